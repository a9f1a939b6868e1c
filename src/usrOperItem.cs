/*
 * A row of clickable icon-and-label pairs that act on the items of one order shown inside a
 * frmDetalhes form. Each icon and its label call the same helper. Mark and unmark set every item's
 * selecionado flag. Print builds one remote print packet from the selected items. Release or
 * resend calls Pedido and then closes the parent form. Produce, reopen and stop change the flags
 * and row colours of items whose checkbox is ticked. The global Variaveis.liberados switches the
 * control between release mode and resend mode, and failures are written to a daily text log by
 * gerarLog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using KDS.Classes;
using System.IO;

namespace KDS
{
    public partial class usrOperItem : UserControl
    {
        /// <summary>
        /// The order every action reads or changes; both its full item list and its
        /// itensSelecionados list are used below.
        /// </summary>
        private infoPedido info;
        /// <summary>
        /// The hosting detail form. It supplies the seller name, order code, monitor id and the
        /// item grouping panel, and it receives alterouStatus. liberarReenviarItens closes and
        /// disposes it.
        /// </summary>
        private frmDetalhes frmParent;

        public usrOperItem(infoPedido info, frmDetalhes frmParent)
        {
            InitializeComponent();

            this.info = info;
            this.frmParent = frmParent;
            // The chained assignment enables or disables both the print icon and its label from
            // the single setting Config.HabilitarImpressao.
            lblImprimir.Enabled = picImprimir.Enabled = Config.HabilitarImpressao;
            // In resend mode (Variaveis.liberados true) the release pair shows the "Reabrir" text
            // and the order image. The mode is read only here, so a later change to the flag does
            // not update the captions.
            picLiberar.Image = ((Variaveis.liberados) ? Properties.Resources.order : Properties.Resources.servir);
            lblLiberar.Text = ((Variaveis.liberados) ? "Reabrir" : "Liberar");

            // Must run after InitializeComponent, because it disables designer-created controls
            // that would otherwise not exist yet.
            ControleVisual();
        }

        /// <summary>
        /// Define se todos os itens devem ser marcados ou desmarcados
        /// </summary>
        /// <param name="marcar">true para marcar e false para desmarcar</param>
        /// <param name="msgErro">Mensagem de erro se houver alguma exceção</param>
        /// <returns></returns>
        private bool setarItens(bool marcar, out string msgErro)
        {
            // Stays null on success, so callers only read it when the method returns false.
            msgErro = null;
            try
            {
                // Sets the flag on every item of the order, not only on the checked ones; any
                // exception is logged and reported through msgErro.
                this.info.itens.ForEach(c => c.selecionado = marcar);

                return true;
            }
            catch (Exception e)
            {
                msgErro = "Exceção ao " + ((marcar) ? "marcar" : "desmarcar") + " todos os itens.\n";
                string msgLog = msgErro + "Exceção: " + e.Message + "\nStackTrace:" + e.StackTrace;
                this.gerarLog(msgLog);
                return false;
            }
        }

        /// <summary>
        /// Imprime os itens selecionados
        /// </summary>
        /// <param name="msgErro">Mensagem de erro</param>
        /// <returns></returns>
        private bool imprimirItens(out string msgErro)
        {

            msgErro = null;
            frmWaiting fm = null;
            try
            {
                // With nothing selected, nothing is printed and false is returned with an
                // explanatory message.
                if (info.itensSelecionados.Count > 0)
                {
                    bool continuar = true;
                    //habilitado perguntar se deseja imprimir
                    if (Config.ConfirmarImpressao)
                    {
                        // Answering No leaves continuar false, and the method still returns true
                        // at the end. imprimeItens then unmarks all items just as it would after a
                        // real print.
                        continuar = (MessageBox.Show("Confirma a impressão dos itens selecionados?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
                    }

                    if (continuar)
                    {
                        // The waiting form is shown non-modally, and DoEvents lets it paint before
                        // the blocking print work starts.
                        fm = new frmWaiting("Gerando impressão...\n Por favor, aguarde.");
                        fm.Show();
                        Application.DoEvents();


                        LayoutImpressao.PctImpressaoRemota PctImpressaoRemota = new LayoutImpressao.PctImpressaoRemota();
                        PctImpressaoRemota.Titulo = info.titulo;
                        PctImpressaoRemota.senha = info.senha;
                        PctImpressaoRemota.Interpretador = info.interpretador;
                        PctImpressaoRemota.PortaImpressao = info.porta;
                        PctImpressaoRemota.NomeVendedor = this.frmParent.vendedor;
                        PctImpressaoRemota.Items = new List<Draberix.Solus.Prod>();
                        PctImpressaoRemota.Origem = new Draberix.Srv.Imp.PctOrigem();
                        PctImpressaoRemota.Origem.Codigo = 0;
                        PctImpressaoRemota.Origem.Descricao = "KDS " + Config.MonitorID;
                        // The monitor id is converted to an integer identifier. A value
                        // Convert.ToInt32 cannot convert throws here and ends in the catch block
                        // below.
                        PctImpressaoRemota.Origem.IdentificadorPV = Convert.ToInt32(Config.MonitorID);
                        PctImpressaoRemota.Origem.pesquisarImp_Remota = false;
                        PctImpressaoRemota.Origem.PontoVenda = "KDS";

                        // Each selected item becomes one product in the packet. Cancelled items
                        // are still sent, but with Ativo set to false.
                        foreach (infoItem item in info.itensSelecionados)
                        {
                            Draberix.Solus.Prod prod = new Draberix.Solus.Prod();
                            prod.Qtde = item.qtde;
                            prod.DescricaoPDV = item.descricao;
                            prod.Descricao = item.descricao;
                            prod.Obs = item.obs;
                            prod.Ativo = !item.cancelado;
                            PctImpressaoRemota.Items.Add(prod);
                        }
                        Classes.Impressao imp = new Impressao();
                        // Only one packet is ever printed per call, wrapped in a one-element list.
                        imp.Imprimir(new List<LayoutImpressao.PctImpressaoRemota> { PctImpressaoRemota });
                        fm.Close();
                        Application.DoEvents();
                        return true;
                    }
                    return true;
                }

                msgErro = "Não existem itens selecionados para imprimir.";
                return false;
            }
            catch (Exception e)
            {
                msgErro = "Exceção ao imprimir os itens selecionados.\n";
                string msgLog = msgErro + "Exceção: " + e.Message + "\nStackTrace:" + e.StackTrace;
                this.gerarLog(msgLog);
                // fm is still null if the exception happened before the waiting form was created,
                // hence the check.
                if (fm != null)
                    fm.Close();
                return false;
            }
        }


        /// <summary>
        /// Envia itens ou pedido para próxima etapa
        /// </summary>
        /// <param name="itens">true se o envio é dos itens selecionados, false se for do pedido</param>
        /// <param name="msgErro">Mensagem de erro</param>
        /// <returns></returns>
        private bool liberarReenviarItens(bool itens, out string msgErro)
        {
            msgErro = null;
            frmWaiting fm = null;
            try
            {
                // liberaReenviaItens(false) marks every item first, so a whole-order release
                // passes this guard whenever the order has items.
                if (info.itensSelecionados.Count > 0)
                {
                    bool continuar = true;
                    //desabilitado no reenvio
                    if (Config.ConfirmarLiberacao && !Variaveis.liberados)
                    {
                        continuar = (MessageBox.Show("Confirma " +
                            ((Variaveis.liberados) ? "o reenvio" : "a liberação") +
                            ((itens) ? " dos itens selecionados?" : " do pedido?")
                            , "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
                    }

                    if (continuar)
                    {
                        fm = new frmWaiting("Realizando " +
                            ((Variaveis.liberados) ? "reenvio" : "liberação") +
                            "...\n Por favor, aguarde.");
                        fm.Show();
                        Application.DoEvents();

                        // Set before the server call, so the parent sees a status change even if
                        // the call then throws.
                        this.frmParent.alterouStatus = true;
                        Pedido p = new Pedido();
                        if (Variaveis.liberados)
                        {
                            // The resend asks whether the items keep their original launch time;
                            // the answer is passed to Reenviar as manterHora.
                            bool manterHora = MessageBox.Show(this, "Deseja que retorne com o horário de lançamento?",
                                    "Atenção!", MessageBoxButtons.YesNo) == DialogResult.Yes;
                            p.Reenviar(Convert.ToInt32(this.frmParent.codPedido), Convert.ToInt32(this.frmParent.idMonitor), info, manterHora);
                            // SetTempoAtraso reads labels from the parent form, so it must run
                            // before frmParent is closed and disposed further down.
                            SetTempoAtraso(false);
                                       
                        }
                        else
                        {
                            p.Liberar(Convert.ToInt32(this.frmParent.codPedido), Convert.ToInt32(this.frmParent.idMonitor), info);
                            SetTempoAtraso(true);
                        }
                        bool ret = true;
                        // Automatic printing after release happens only in release mode. Its error
                        // message and result become this method's msgErro and return value.
                        if (Config.ImprimirAposLiberar && !Variaveis.liberados)
                        {
                            ret = this.imprimirItens(out msgErro);
                        }
                        Variaveis.recarregar = true;

                        fm.Close();

                        // The parent form is closed and disposed here; nothing after this line
                        // touches frmParent.
                        frmParent.Close();
                        frmParent.Dispose();
                        
                        Application.DoEvents();

                        return ret;
                    }
                    return true;
                }

                msgErro = "Não existem itens selecionados para liberar.";
                return false;
            }
            catch (Exception e)
            {
                msgErro = "Exceção ao liberar os itens selecionados.\n";
                string msgLog = msgErro + "Exceção: " + e.Message + "\nStackTrace:" + e.StackTrace;
                this.gerarLog(msgLog);
                if (fm != null)
                    fm.Close();
                return false;
            }
        }

        /// <summary>
        /// Wraps setarItens and shows its error message in a dialog when it fails.
        /// </summary>
        private void setaItens(bool marcar)
        {
            string msgErro;
            bool ret = setarItens(marcar, out msgErro);
            if (!ret)
            {
                MessageBox.Show(msgErro, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// After a successful print, or a declined confirmation, all items are unmarked. Any error
        /// from that unmarking is ignored.
        /// </summary>
        private void imprimeItens()
        {
            string msgErro;
            bool ret = imprimirItens(out msgErro);
            if (ret)
            {
                setarItens(false, out msgErro);
            }
            else
            {
                MessageBox.Show(msgErro, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Public entry point. With itens false the whole order is meant, so every item is marked
        /// before release or resend.
        /// </summary>
        public void liberaReenviaItens(bool itens)
        {
            string msgErro;
            if (!itens)
            {
                setarItens(true, out msgErro);
            }

            bool ret = liberarReenviarItens(itens, out msgErro);
            if (!ret)
            {
                MessageBox.Show(msgErro, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Grava uma string no log
        /// </summary>
        /// <param name="mensagem"></param>
        private void gerarLog(string mensagem)
        {
            // Appends to one file per day in the application folder, named with day, month and
            // four-digit year. An exception while writing escapes to the catch block that called
            // this method.
            StreamWriter sw = new StreamWriter(Application.StartupPath + "\\Log_usrImpressao_" + DateTime.Now.ToString("ddMMyyyy") + ".txt", true);
            sw.WriteLine(mensagem);
            sw.Flush();
            sw.Close();
        }

        /// <summary>
        /// true marks checked items as producing and paints them orange; false reopens them and
        /// paints them white. Both cases clear itemParado. This method uses chkBox.Checked rather
        /// than selecionado, and exceptions are only logged, never shown.
        /// </summary>
        private void statusProduzir(bool status)
        {
            string msgErro = string.Empty;
            try
            {
                foreach (infoItem c in info.itens)
                {
                    if (c.chkBox.Checked)
                    {
                        frmParent.alterouStatus = true;
                        c.itemParado = false;
                        c.produzindo = status;

                        if (c.produzindo)
                        {
                            c.lblqtd.BackColor = Color.Orange;
                            c.lblDesc.BackColor = Color.Orange;
                        }
                        else
                        {
                            c.lblqtd.BackColor = Color.White;
                            c.lblDesc.BackColor = Color.White;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                msgErro = "Exceção ao Alterar o iten para Producao.\n";
                msgErro += "Exceção: " + e.Message + "\nStackTrace:" + e.StackTrace;
                this.gerarLog(msgErro);

            }
        }

        /// <summary>
        /// In resend mode the produce, reopen and stop pairs are disabled. Nothing in this control
        /// re-enables them.
        /// </summary>
        private void ControleVisual()
        {            
            if (Variaveis.liberados)
            {
                picProduzir.Enabled = false;
                picAbrir.Enabled = false;
                lblAbrir.Enabled = false;
                lblProduzir.Enabled = false;
                picParar.Enabled = false;
                lblParar.Enabled = false;
            }           
        }

        /// <summary>
        /// For each selected item, looks up the lblTempoAtraso label in its sector table. A visible
        /// label's text is stored as the item's delay. A hidden label removes the stored delay only
        /// when gravar is false, which is the resend case. Items whose sector table is missing, or
        /// has no such label, are skipped.
        /// </summary>
        private void SetTempoAtraso(bool gravar)
        {
            Classes.Pedido p = new Classes.Pedido();
            string tempoAtraso;
            foreach (var item in info.itens)
            {
                if (item.selecionado)
                {
                    TableLayoutPanel tb = GetTableSetor(item.CodSetorKds);
                    if (tb != null)
                    {
                        Control[] ctrlLbl = tb.Controls.Find("lblTempoAtraso", true);
                        if(ctrlLbl.Length>0)    
                        {
                            // Find searches all descendants, and only the first match is used.
                            Label lbl = (Label)ctrlLbl[0];
                            if (lbl.Visible)
                            {
                                tempoAtraso = lbl.Text;
                                p.GravaTempoAtraso(tempoAtraso, Convert.ToInt32(this.frmParent.idMonitor), Convert.ToInt32(this.frmParent.codPedido), item.id_kds_item);
                            }
                            else
                            {
                                if (!gravar)
                                {
                                    p.RetiraTempoAtraso(Convert.ToInt32(this.frmParent.idMonitor), Convert.ToInt32(this.frmParent.codPedido), item.id_kds_item);
                                }
                            }
                        }                     
                    }

                }
            }
        }

        /// <summary>
        /// Builds the panel name from the sector code, so code "3" looks for "tblSetor3". Code "0"
        /// returns null without searching.
        /// </summary>
        private TableLayoutPanel GetTableSetor(string codSetor)
        {
            if (codSetor != "0")
            {
                string nomeTable = "tblSetor" + codSetor;
                // Expects the first child of AgrupadorItens to be a TableLayoutPanel; the cast
                // throws if it is not.
                TableLayoutPanel tb1 = (TableLayoutPanel)frmParent.AgrupadorItens.Controls[0];
                Control[] ctrl = tb1.Controls.Find(nomeTable, true);               

                if (ctrl.Length > 0)
                {
                    TableLayoutPanel tb = (TableLayoutPanel)ctrl[0];
                    return tb;

                }
                else
                    return null;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Checked items become stopped. Producing is cleared and their rows turn light grey;
        /// exceptions are only logged.
        /// </summary>
        private void statusParado()
        {
            string msgErro = string.Empty;
            try
            {

                foreach (infoItem c in info.itens)
                {

                    if (c.chkBox.Checked)
                    {
                        frmParent.alterouStatus = true;
                        c.produzindo = false;                       
                        c.itemParado = true;
                        c.lblqtd.BackColor = Color.LightGray;
                        c.lblDesc.BackColor = Color.LightGray;                       
                    }

                }
            }
            catch (Exception e)
            {
                msgErro = "Exceção ao Alterar o iten para Parado.\n";
                msgErro += "Exceção: " + e.Message + "\nStackTrace:" + e.StackTrace;
                this.gerarLog(msgErro);

            }
        }

        #region Eventos

        /// <summary>
        /// Every icon and its label call the same handler, so a change to one action must be made
        /// in both handlers.
        /// </summary>
        private void picMarcar_Click(object sender, EventArgs e)
        {
            setaItens(true);
        }

        private void lblMarcar_Click(object sender, EventArgs e)
        {
            setaItens(true);
        }

        private void picDesmarcar_Click(object sender, EventArgs e)
        {
            setaItens(false);
        }

        private void lblDesmarcar_Click(object sender, EventArgs e)
        {
            setaItens(false);
        }

        private void picImprimir_Click(object sender, EventArgs e)
        {
            this.imprimeItens();
        }

        private void lblImprimir_Click(object sender, EventArgs e)
        {
            this.imprimeItens();
        }

        private void picLiberar_Click(object sender, EventArgs e)
        {
            this.liberaReenviaItens(true);
        }

        private void lblLiberar_Click(object sender, EventArgs e)
        {
            this.liberaReenviaItens(true);
        }
        private void picProduzir_Click(object sender, EventArgs e)
        {
            this.statusProduzir(true);
        }
        private void lblProduzir_Click(object sender, EventArgs e)
        {
            this.statusProduzir(true);
        }

        private void picAbrir_Click(object sender, EventArgs e)
        {
            this.statusProduzir(false);
        }

        private void lblAbrir_Click(object sender, EventArgs e)
        {
            this.statusProduzir(false);
        }

        private void picParar_Click(object sender, EventArgs e)
        {
            this.statusParado();
        }

        private void lblParar_Click(object sender, EventArgs e)
        {
            this.statusParado();
        }

        #endregion Eventos
    }
}
