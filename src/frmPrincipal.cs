/*
 * Runs the kitchen display's main screen: it checks the settings at start, and if they are
 * incomplete or the database can't be reached it opens the setup dialogs, then starts a refresh
 * timer and a clock timer. Each reload builds a new usrAgrupado for the current page, swaps it
 * into tabelaItens, and rebuilds the summary grid from dtbResumo, filtered by the sector combo.
 * CargaInicial and CarregarPedidoTimer start a thread whose body is marshalled straight back onto
 * the UI thread with Invoke, so the loading itself runs on the UI thread. A separate long-lived
 * thread updates each order card once a second with its elapsed time and lateness colours.
 * Variaveis.liberados decides whether open or released orders are shown, which colour scheme is
 * used, and whether that per-second thread is started.
 */
using KDS.Classes;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace KDS
{
    public partial class frmPrincipal : Form
    {
        #region Variaveis

        /// <summary>
        /// Number of order columns, worked out in CargaInicial from the form width and passed to
        /// each new usrAgrupado.
        /// </summary>
        double tamanho = 0;
        /// <summary>
        /// Read once when the form is built, then again on load and after a settings change.
        /// CarregarPedidoTela converts it to int, so it must hold a number by then.
        /// </summary>
        string idMonitor = Config.MonitorID;
        string CasaDecimal = Config.CasaDecimal;
        /// <summary>
        /// Each of these holds the direction the next click on its header will apply, not the
        /// current one. The two toggles are independent.
        /// </summary>
        string direcaoQtde = "ASC";
        string direcaoDesc = "ASC";

        /// <summary>
        /// Refresh cycle in milliseconds, set up on load.
        /// </summary>
        int atualizacao = 0;

        /// <summary>
        /// Page being shown, counted from 1. CargaInicial resets it to 1 and the navigation buttons
        /// keep it between 1 and totalPagina.
        /// </summary>
        int pagina = 0;

        /// <summary>
        /// Page count reported by the last successful load, or set through AtualizaNumeroPaginas.
        /// </summary>
        int totalPagina = 0;

        /// <summary>
        /// Page that was on screen before the latest navigation or refresh. It is passed to
        /// usrAgrupado as paginaCorrente.
        /// </summary>
        int paginaAnterior = 0;

        /// <summary>
        /// Per-second card refresh thread. AtualizaControle starts a new one only when this is null
        /// or no longer alive.
        /// </summary>
        Thread _threadPedido;
        
        /// <summary>
        /// Also set when an iteration fails. The loop reads it after each pass and clears it on
        /// exit, so the next thread starts with it false.
        /// </summary>
        bool interrompeThread; // Interrompe a thread de carregaar controles.

        /// <summary>
        /// Kept, like the next handle, so FinalizaThread can stop it when the form closes.
        /// </summary>
        Thread _threadTimer = null;

        Thread _threadCargaInicial = null;

        /// <summary>
        /// Summary rows for the monitor. Each reload replaces it, and lblSort_Click replaces it
        /// with a sorted copy.
        /// </summary>
        DataTable dtbResumo = new DataTable();

        #endregion

        #region Eventos do Forms
        public frmPrincipal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Startup sequence: validate the settings and show the dialogs if needed, compute the
        /// cycle, apply the fonts, run maintenance, load orders and sectors, and only then turn on
        /// the timers. Any exception is logged and leaves both timers off.
        /// </summary>
        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait form appears first and DoEvents paints it before the slow steps below
                // run.
                frmWaiting espere = new frmWaiting("Carregando configurações...\n Por favor, aguarde.");
                espere.Show();
                Application.DoEvents();

                Util util = new Util();

                string msg;

                // Both setup dialogs are created up front but are shown only when validation
                // fails.
                frmConfigBanco banco = new frmConfigBanco();                
                banco.conectaBdNoCarregar = false;

                frmConfigParametros parametros = new frmConfigParametros();

                bool banderaBd = false;
                // The database is tested only when the monitor ID and all four connection settings
                // are filled in. In any other case banderaBd stays false, which sends the flow to
                // the database dialog below.
                if (!string.IsNullOrEmpty(Classes.Config.MonitorID)
                                            && Classes.Config.ServidorBD != string.Empty
                                            && Classes.Config.NomeBD != string.Empty
                                            && Classes.Config.UsuarioBD != string.Empty
                                            && Classes.Config.SenhaBD != string.Empty)
                {
                    banderaBd = util.ChecarConexaoBD();
                }

                // Pegando o controle da validação das configurações do KDS.
                if (!Classes.Config.ChecarConfiguracao(true, true, true, true, banderaBd, out msg))
                {
                    // Se não conseguiu validar as configurações do MonitorID, Servidor, Usuario ou Senha do BD
                    // por algum motivo como não ter registro da chave MonitorID ou configurações do BD não terem
                    // sido feitas, ou a mensagem informada pelo parâmetro msg, eles carrega a configuração do BD para preencher.
                    
                    if (string.IsNullOrEmpty(Classes.Config.MonitorID) || !banderaBd)
                    {                        
                        // A filled-in monitor ID here means the settings exist but the connection
                        // failed, so the user is told why the dialog is opening.
                        if (!string.IsNullOrEmpty(Classes.Config.MonitorID))
                        {
                            MessageBox.Show("Não foi possivel estabelecer conexão com o banco de dados, por favor verifique suas configurações.", "KDS", MessageBoxButtons.OK,
                                            MessageBoxIcon.Hand);
                        }                        
                        
                        // Cancelling either dialog exits the application. The return stops the
                        // rest of the load from running against settings that were not set.
                        if (banco.ShowDialog() != DialogResult.OK)
                        {
                            Application.Exit();
                            return;
                        }
                        // Mostra o formulario de Configuração de Parametros.
                        if (parametros.ShowDialog() != DialogResult.OK)
                        {
                            Application.Exit();
                            return;
                        }
                    }
                    else
                    {
                        // Mostra o formulario de Configuração de Parametros.
                        if (parametros.ShowDialog() != DialogResult.OK)
                        {
                            Application.Exit();
                            return;
                        }
                    }
                }
                
                // Iniciar Timer
                this.atualizacao = Convert.ToInt32(Config.CicloAtualizacao);
                // The setting is in seconds. For example, 30 becomes 30000 ms. A value of 0 makes
                // the Interval setter throw, which lands in the catch and leaves the timers off.
                this.atualizacao = this.atualizacao * 1000;

                this.tmrCicloAtualizacao.Interval = this.atualizacao;

                this.idMonitor = Classes.Config.MonitorID;
                this.CasaDecimal = Classes.Config.CasaDecimal;

                // The screen always starts in open-orders mode.
                Classes.Variaveis.liberados = false;

                lblKds.Text = "KDS v" + Application.ProductVersion;

                this.lblKds.Font = new Font(Classes.Variaveis.nomeFonte, Classes.Variaveis.tamFonte);
                this.lblSetor.Font = new Font(Classes.Variaveis.nomeFonte, Classes.Variaveis.tamFonte);
                // Maintenance runs only when the clock sync reports true, and the wait form shows
                // its own notice while it runs.
                if (util.SincronizarDataHora())                
                {
                    espere.setarAviso("Executando manutenção no banco de dados...\n Por favor, aguarde.");
                    Manutencao.moveRegistros(out msg);
                    espere.Close();
                }
                // The load body is queued to the UI thread through Invoke. It therefore runs the
                // next time this thread pumps messages, which need not be before the lines below.
                CargaInicial(false);

                // Binding the combo and setting index 0 raises SelectedIndexChanged, which draws
                // the summary for the first sector.
                CarregaComboSetor();

                espere.Close();

                // Fills the per-sector delay list that DesenhaComponente reads for the overdue
                // labels.
                Carrega_AtrasoSetor();
                
                this.tmrCicloAtualizacao.Enabled = true;
                this.tmrDataHora.Enabled = true;
            }
            catch (Exception erro)
            {
                MessageBox.Show(@"Ocorreu um erro na aplicação, um arquivo de log para esse formulário foi gerado com sucesso.", "KDS", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                GerarLog(erro.Message + "- Método frmPrincipal_Load");
            }
        }

        /// <summary>
        /// Only Normal is forced back to Maximized. Minimized, which Esc sets, is allowed to stay.
        /// </summary>
        private void frmPrincipal_Resize(object sender, EventArgs e)
        {
            // Se o WindowState = Normal, obriga a ficar maximizado sempre.
            if (WindowState == FormWindowState.Normal)
                WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Each cycle remembers the current page so the reload can pass it on as paginaCorrente.
        /// The sector delays are refreshed before the cards are reloaded.
        /// </summary>
        private void tmrCicloAtualizacao_Tick(object sender, EventArgs e)
        {
            try
            {
                paginaAnterior = pagina;

                Carrega_AtrasoSetor();

                CarregarPedidoTimer();
            }
            catch (Exception erro)
            {
                MessageBox.Show(@"Ocorreu um erro na aplicação, um arquivo de log para esse formulário foi gerado com sucesso.", "KDS", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                GerarLog(erro.Message + "- Método tmrAtualizacao_Tick");
            }
        }

        /// <summary>
        /// Does nothing on page 1. Otherwise it steps back one page and reloads it, keeping the
        /// current data.
        /// </summary>
        private void btnAnterior_Click(object sender, EventArgs e)
        {
            try
            {
                if (pagina > 1)
                {
                    paginaAnterior = pagina;
                    pagina--;                                        
                    CarregarPedidoTimer();
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(@"Ocorreu um erro na aplicação, um arquivo de log para esse formulário foi gerado com sucesso.", "KDS", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                GerarLog(erro.Message + "- Método btnAnterior_Click");
            }
        }

        /// <summary>
        /// Does nothing on the last page. Otherwise it steps forward one page and reloads it.
        /// </summary>
        private void btnProximo_Click(object sender, EventArgs e)
        {
            try
            {
                if (pagina < totalPagina)
                {
                    paginaAnterior = pagina;
                    pagina++;
                    CarregarPedidoTimer();
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(@"Ocorreu um erro na aplicação, um arquivo de log para esse formulário foi gerado com sucesso.", "KDS", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                GerarLog(erro.Message + "- Método btnProximo_Click");
            }
        }

        /// <summary>
        /// The refresh timer is off while the modal settings dialog is open, so no cycle reloads
        /// under it. It is turned back on even when an error occurs.
        /// </summary>
        private void btnConfiguracao_Click(object sender, EventArgs e)
        {
            tmrCicloAtualizacao.Enabled = false;
            try
            {
                frmConfigParametros formConfig = new frmConfigParametros();
                formConfig.ShowDialog();
                // When Variaveis.recarregar is set once the dialog has closed, the monitor and
                // decimal settings are read again and a full reload runs. The flag is then cleared
                // so the next dialog starts unset.
                if (Classes.Variaveis.recarregar)
                {
                    this.idMonitor = Classes.Config.MonitorID;
                    this.CasaDecimal = Config.CasaDecimal;
                    CargaInicial(false);
                    Classes.Variaveis.recarregar = false;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(@"Ocorreu um erro na aplicação, um arquivo de log para esse formulário foi gerado com sucesso.", "KDS", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                GerarLog(erro.Message + "- Método btnConfiguracao_Click");
            }
            tmrCicloAtualizacao.Enabled = true;
        }

        /// <summary>
        /// Manual refresh of the current page, the same as one timer cycle.
        /// </summary>
        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            try
            {
                paginaAnterior = pagina;
                CarregarPedidoTimer();
            }
            catch (Exception erro)
            {
                MessageBox.Show(@"Ocorreu um erro na aplicação, um arquivo de log para esse formulário foi gerado com sucesso.", "KDS", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                GerarLog(erro.Message + "- Método btnAtualizar_Click");
            }
        }

        /// <summary>
        /// Giving the summary panel focus also fires its Enter handler, which applies the highlight
        /// colour.
        /// </summary>
        private void tblItemPedido_MouseHover(object sender, EventArgs e)
        {
            pnlResumo.Focus();
        }

        private void frmPrincipal_Activated(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception erro)
            {
                MessageBox.Show(@"Ocorreu um erro na aplicação, um arquivo de log para esse formulário foi gerado com sucesso.", "KDS", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                GerarLog(erro.Message + "- Método frmPrincipal_Activated");
            }
        }

        /// <summary>
        /// Switches to released orders and runs a full reload with that colour scheme. A per-second
        /// thread that is already running keeps updating the elapsed times, because
        /// DesenhaComponente skips the delay checks in this mode.
        /// </summary>
        private void btnLiberado_Click(object sender, EventArgs e)
        {
            try
            {
                Variaveis.liberados = true;
                CargaInicial(false);
            }
            catch (Exception erro)
            {
                MessageBox.Show(@"Ocorreu um erro na aplicação, um arquivo de log para esse formulário foi gerado com sucesso.", "KDS", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                GerarLog(erro.Message + "- Método btnLiberado_Click");
            }
        }

        /// <summary>
        /// Returns to open orders. CargaInicial also calls AtualizaControle through
        /// CarregarPedidoTela, so the per-second thread is started again if it has stopped.
        /// </summary>
        private void btnAberto_Click(object sender, EventArgs e)
        {
            try
            {
                this.tmrCicloAtualizacao.Enabled = false;
                Variaveis.liberados = false;
                CargaInicial(false);
                this.tmrCicloAtualizacao.Enabled = true;
            }
            catch (Exception erro)
            {
                MessageBox.Show(@"Ocorreu um erro na aplicação, um arquivo de log para esse formulário foi gerado com sucesso.", "KDS", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                GerarLog(erro.Message + "- Método btnAberto_Click");
            }
        }

        /// <summary>
        /// Opens the details dialog with painel "R". The orders are reloaded only when that dialog
        /// reports a status change.
        /// </summary>
        private void tblItemPedido_Click(object sender, EventArgs e)
        {
            frmDetalhes formDetalhes = new frmDetalhes();
            formDetalhes.painel = "R";
            formDetalhes.ShowDialogs();
            if (formDetalhes.alterouStatus)
            {
                CarregarPedidoTimer();
            }
        }

        /// <summary>
        /// The worker threads are stopped before the form closes and the application exits.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            FinalizaThread();
            Close();
            Application.Exit();
        }

        /// <summary>
        /// ThreadState is compared for equality with Running. A thread that is sleeping, or blocked
        /// in Invoke, is in WaitSleepJoin and is left as it is.
        /// </summary>
        private void FinalizaThread()
        {
            if (_threadTimer != null && _threadTimer.ThreadState == ThreadState.Running)
            {
                _threadTimer.Abort();
                _threadTimer.Interrupt();
            }
            if (_threadCargaInicial != null && _threadCargaInicial.ThreadState == ThreadState.Running)
            {
                _threadCargaInicial.Abort();
                _threadCargaInicial.Interrupt();
            }
            if (_threadPedido != null && _threadPedido.ThreadState == ThreadState.Running)
            {
                _threadPedido.Abort();
                _threadPedido.Interrupt();
            }
        }

        /// <summary>
        /// Esc minimizes the form. Resize does not force it back because the state is not Normal.
        /// </summary>
        private void frmPrincipal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Minimiza o formulario.
                this.WindowState = FormWindowState.Minimized;
            }
        }

        /// <summary>
        /// Down goes to the previous page and Up to the next, through the same guards as the
        /// buttons. The key is still passed on to the base handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Down)
            {
                btnAnterior_Click(null, null);
            }
            else
                if (keyData == Keys.Up)
            {
                btnProximo_Click(null, null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Shared by the close button and every button in the bottom bar, for both focus and mouse
        /// hover. It shows a 1-pixel yellow border.
        /// </summary>
        private void btnAberto_Enter(object sender, EventArgs e)
        {
            Button btn = (Button) sender;
            btn.FlatAppearance.BorderColor = Color.Yellow;
            btn.FlatAppearance.BorderSize = 1;
        }

        /// <summary>
        /// Only the border size is reset. The yellow colour stays set but shows nothing at size 0.
        /// </summary>
        private void btnAberto_Leave(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.FlatAppearance.BorderSize = 0;
        }
        #endregion
        
        
        /// <summary>
        /// Restores the summary colours of the current mode. The same handler serves focus loss and
        /// mouse exit for the panel and its table.
        /// </summary>
        private void pnlResumo_MouseLeave(object sender, EventArgs e)
        {
            if (Variaveis.liberados)
            {
                lblTxtResumo.BackColor = this.pnlResumo.BackColor = Cores.c_lib_cla;
            }
            else
            {
                lblTxtResumo.BackColor = this.pnlResumo.BackColor = Cores.AbertoColor;
            }
        }
        /// <summary>
        /// Highlight colours for the summary, chosen by mode.
        /// </summary>
        private void pnlResumo_MouseEnter(object sender, EventArgs e)
        {
            if (Variaveis.liberados)
            {
                lblTxtResumo.BackColor = this.pnlResumo.BackColor = Cores.c_lib_clf;
            }
            else
            {
                lblTxtResumo.BackColor = this.pnlResumo.BackColor = Cores.AbertoHighlight;
            }
        }

        /// <summary>
        /// Sorts the summary by the clicked header. For example, the first click on QTDE applies
        /// "quantidade asc" and stores DESC, and the second click applies "quantidade desc" and
        /// stores ASC. ToTable turns the sorted view into a new table because Resumo reads Rows by
        /// index, which ignores the view's sort.
        /// </summary>
        private void lblSort_Click(object sender, EventArgs e)
        {
            Label label = (Label)sender;

            if (label.Name == "lblSortQtde")
            {
                if (direcaoQtde == "ASC")
                {
                    dtbResumo.DefaultView.Sort = "quantidade asc";
                    direcaoQtde = "DESC";
                }
                else
                {
                    dtbResumo.DefaultView.Sort = "quantidade desc";
                    direcaoQtde = "ASC";
                }
            }
            else
                if (label.Name == "lblSortDescricao")
            {
                if (direcaoDesc == "ASC")
                {
                    dtbResumo.DefaultView.Sort = "descricao asc";
                    direcaoDesc = "DESC";
                }
                else
                {
                    dtbResumo.DefaultView.Sort = "descricao desc";
                    direcaoDesc = "ASC";
                }
            }

            dtbResumo = dtbResumo.DefaultView.ToTable();

            Resumo();
        }

        /// <summary>
        /// Redraws the summary for the chosen sector without going back to the database.
        /// </summary>
        private void cbSetor_SelectedIndexChanged(object sender, EventArgs e)
        {
            Resumo();
        }

        /// <summary>
        /// Full reload: it applies the mode's colours, works out how many order columns fit, resets
        /// to page 1 and loads with fresh data. The outer catch only covers creating and starting
        /// the thread, and the timer is turned back on right after the start, before the queued
        /// body has run.
        /// </summary>
        public void CargaInicial(bool form = false)
        {
            
            tmrCicloAtualizacao.Enabled = false;
            try
            {
                this._threadCargaInicial = new Thread(() =>
                {
                    this.Invoke((Action)(() =>
                    {
                        try
                        {
                        
                            this.AtualizarDtMovto();
                            this.ExibeProgress();

                            // Released mode uses the c_lib palette and open mode uses the Aberto
                            // palette for the same set of controls.
                            if (Variaveis.liberados)
                            {
                                this.lblTxtResumo.BackColor =
                                this.lblKds.BackColor =
                                this.lblMonitor.BackColor =
                                this.pnlNavegador.BackColor =
                                this.lblSetor.BackColor =
                                pnlResumo.BackColor = Cores.c_lib_cla;

                                this.btnProximo.ForeColor =
                                this.btnLiberado.ForeColor =
                                this.btnConfiguracao.ForeColor =
                                this.btnAtualizar.ForeColor =
                                this.btnAnterior.ForeColor =
                                this.btnAberto.ForeColor = Cores.c_lib_txt;

                                this.pnlLateral.BackColor =
                                this.pnlPedido.BackColor =
                                this.btnAberto.BackColor =
                                this.btnAnterior.BackColor =
                                this.btnAtualizar.BackColor =
                                this.btnConfiguracao.BackColor =
                                this.btnLiberado.BackColor =
                                this.btnProximo.BackColor =
                                this.tabelaItens.BackColor = Cores.c_lib_esc;
                            }
                            else
                            {
                                this.lblTxtResumo.BackColor =
                                this.lblKds.BackColor =
                                this.lblMonitor.BackColor =
                                this.pnlNavegador.BackColor =
                                this.lblSetor.BackColor =
                                pnlResumo.BackColor = Cores.AbertoColor;
                            
                                this.btnProximo.ForeColor =
                                this.btnLiberado.ForeColor =
                                this.btnConfiguracao.ForeColor =
                                this.btnAtualizar.ForeColor =
                                this.btnAnterior.ForeColor =
                                this.btnAberto.ForeColor = Cores.c_abe_txt;

                                this.pnlLateral.BackColor =
                                this.pnlPedido.BackColor =
                                this.btnAberto.BackColor =
                                this.btnAnterior.BackColor =
                                this.btnAtualizar.BackColor =
                                this.btnConfiguracao.BackColor =
                                this.btnLiberado.BackColor =
                                this.btnProximo.BackColor =
                                this.tabelaItens.BackColor = Cores.AbertoDark;
                            }


                            // Lets the new colours paint before the slower load.
                            Application.DoEvents();
                        
                            this.pagina = 1;

                            double larguraPedido = Variaveis.larguraPedido;

                            // Calcula o número de colunas a ser criada na tabela.
                            this.tamanho = this.Width;
                            this.tamanho = this.tamanho / larguraPedido;
                            // Convert.ToInt32 rounds to the nearest whole number instead of
                            // truncating. For example, a width of 1366 with 300-pixel orders gives
                            // 4.55, which becomes 5, and the next line brings it to 4.
                            this.tamanho = Convert.ToInt32(this.tamanho);

                            // One column is given up to make room for the side panel.
                            this.tamanho = this.tamanho - 1;

                            // The order area is the columns times the order width plus 23. In the
                            // example, 300 × 4 + 23 = 1223, which leaves 1366 − 1223 − 2 = 141 for
                            // the side panel.
                            this.tabelaItens.Width = Convert.ToInt32((larguraPedido * tamanho) + 23);
                            this.pnlLateral.Width = this.Width - this.tabelaItens.Width - 2;

                            // If the side panel would be 177 pixels or narrower, one more column
                            // is dropped. In the example, 3 columns give 923 and a 441-pixel side
                            // panel.
                            if (this.pnlLateral.Width <= 177)
                            {
                                this.tamanho = this.tamanho - 1;

                                this.tabelaItens.Width = Convert.ToInt32((larguraPedido * tamanho) + 23);
                                this.pnlLateral.Width = this.Width - this.tabelaItens.Width - 2;
                            }

                            this.CarregarPedidoTela(true);
                            this.EscondeProgress();
                        }
                        catch (Exception erro)
                        {
                            this.EscondeProgress();
                            MessageBox.Show(@"Ocorreu um erro na aplicação, um arquivo de log para esse formulário foi gerado com sucesso.", "KDS", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                            this.GerarLog(erro.Message + "- Método CargaInicial Thread");
                        }
                    }));
                });
                this._threadCargaInicial.Start();
            }
            catch (Exception erro)
            {
                EscondeProgress();
                MessageBox.Show(@"Ocorreu um erro na aplicação, um arquivo de log para esse formulário foi gerado com sucesso.", "KDS", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                GerarLog(erro.Message + "- Método CargaInicial");
            }

            tmrCicloAtualizacao.Enabled = true;
        }

        /// <summary>
        /// Reverses ExibeProgress. Both the success and the error paths of the loads call it, so
        /// the screen is not left locked.
        /// </summary>
        private void EscondeProgress()
        {            
            tblControles.Enabled = true;
            tabelaItens.Enabled = true;
            pnlResumo.Enabled = true;

            SplashForm.CloseSplash();
            
        }

        /// <summary>
        /// Builds a new group for the requested page and asks it to load. The summary, page count,
        /// order area and page label are replaced only when CarregarPedido returns true. Otherwise
        /// the previous cards stay on screen.
        /// </summary>
        private void CarregarPedidoTela(bool resetarDados)
        {
            double larguraPedido = Variaveis.larguraPedido;
            Application.DoEvents();
            

            usrAgrupado agru = new usrAgrupado(this);

            agru.TabStop = true;
            agru.TabIndex = 0;
            agru.tamanho = this.tamanho;
            agru.widthPedido = larguraPedido;
            // The height is the form height minus 18.
            agru.altura = this.Height - 18;
            agru.BackColor = Cores.AbertoColor;
            agru.tabelaItensWidth = this.tabelaItens.Width;
            agru.paginaSolicitada = this.pagina;
            agru.Padding = new Padding(3, 3, 0, 0);
            // For example, on the first full load pagina is 1 and paginaAnterior is 0, so the
            // current page is 1. After a Next click from page 2, it is 2 while 3 is requested.
            agru.paginaCorrente = paginaAnterior == 0 ? pagina : paginaAnterior;
            AtualizarDtMovto();

            if (agru.CarregarPedido(resetarDados))
            {
                Pedido ped = new Pedido();

                // The summary comes from the database for this monitor and mode. A monitor ID that
                // is not numeric throws here.
                dtbResumo = ped.ListarResumo(Convert.ToInt32(idMonitor), Variaveis.liberados);

                Resumo();

                // The group reports the page count it found during CarregarPedido.
                this.totalPagina = agru.pagina;

                // The old group is removed and disposed before the new one is added, so
                // tabelaItens always holds exactly one control, which the refresh thread relies on.
                foreach (Control antigo in this.tabelaItens.Controls.Cast<Control>().ToArray())
                    antigo.Dispose();
                this.tabelaItens.Controls.Clear();
                this.tabelaItens.Controls.Add(agru);
                // Makes sure the per-second thread is running for the new cards.
                AtualizaControle();


                // The total shows as at least 1. For example, page 1 with no pages reported reads
                // "1 / 1".
                this.lblPageNum.Text = pagina.ToString() + " / " + (totalPagina == 0 ? 1 : totalPagina).ToString();
            }
        }

        /// <summary>
        /// Reloads the current page without resetting the data, with the splash shown and the
        /// controls locked. This is the path used by the timer, the navigation, manual refresh and
        /// the details dialog.
        /// </summary>
        public void CarregarPedidoTimer()
        {
            tmrCicloAtualizacao.Enabled = false;
            try
            {

                // The body is invoked back on the UI thread. The outer catch only covers creating
                // and starting the thread. Load errors are logged at the inner catch, which lets
                // the screen be used again, and the next cycle tries once more.
                this._threadTimer = new Thread(() =>
                {
                    this.Invoke((Action)(() =>
                    {
                        try
                        {
                            this.ExibeProgress();
                            this.CarregarPedidoTela(false);
                            this.EscondeProgress();
                        }
                        catch (Exception erro)
                        {
                            this.GerarLog(erro.Message + "- Método CarregarPedidoTimer Thread");
                            this.EscondeProgress();
                        }

                    }));
                });
                this._threadTimer.Start();
            }
            catch (Exception erro)
            {
                EscondeProgress();
                MessageBox.Show(@"Ocorreu um erro na aplicação, um arquivo de log para esse formulário foi gerado com sucesso.", "KDS", MessageBoxButtons.OK, 
                    MessageBoxIcon.Hand);
                GerarLog(erro.Message + "- Método CarregarPedidoTimer");
            }
            tmrCicloAtualizacao.Enabled = true;
        }

        /// <summary>
        /// The splash image is loaded from the startup folder. The bottom bar, order area and
        /// summary are disabled until EscondeProgress turns them back on.
        /// </summary>
        private void ExibeProgress()
        {
            SplashForm.StartSplash(Application.StartupPath + "\\splash.gif", Color.FromArgb(0, 1, 1, 1));
            tblControles.Enabled = false;
            tabelaItens.Enabled = false;
            pnlResumo.Enabled = false;
        }

        /// <summary>
        /// Rebuilds the summary grid. Row 0 holds the two sortable headers, and each matching item
        /// adds a quantity and description row, plus a row spanning both columns for a note when
        /// there is one. The combo value "999" shows every sector. Errors are logged and the grid
        /// is left as far as it got.
        /// </summary>
        public void Resumo()
        {
            try
            {
                Label lblsort = new Label();
                Label lblsortqtde = new Label();
                lblsort.Text = "ITEM ▲▼";
                lblsort.Name = "lblSortDescricao";
                lblsort.TextAlign = ContentAlignment.MiddleLeft;
                lblsort.Click += new EventHandler(lblSort_Click);
                lblsort.AutoSize = lblsortqtde.AutoSize = true;
                lblsort.Dock = lblsortqtde.Dock = DockStyle.Fill;
                lblsort.Margin = lblsortqtde.Margin = new Padding(0, 0, 0, 0);
                lblsort.Padding = lblsortqtde.Padding = new Padding(3, 3, 3, 3);

                lblsortqtde.Text = "QTDE ▲▼";
                lblsortqtde.Name = "lblSortQtde";
                lblsortqtde.TextAlign = ContentAlignment.MiddleLeft;
                lblsortqtde.Click += new EventHandler(lblSort_Click);

                if (Variaveis.liberados)
                {
                    lblsort.BackColor = lblsortqtde.BackColor = Cores.c_lib_pnl;
                    lblsort.ForeColor = lblsortqtde.ForeColor = Cores.c_lib_esc;
                }
                else
                {

                    lblsort.BackColor = lblsortqtde.BackColor = Cores.AbertoPanel;
                    lblsort.ForeColor = lblsortqtde.ForeColor = Cores.AbertoDark;
                }

                // The old styles are cleared and the old labels disposed before the new ones are
                // added. The table stays hidden while it is filled.
                this.tblItemPedido.RowStyles.Clear();
                this.tblItemPedido.ColumnStyles.Clear();
                foreach (Control antigo in this.tblItemPedido.Controls.Cast<Control>().ToArray())
                    antigo.Dispose();
                this.tblItemPedido.Controls.Clear();
                this.tblItemPedido.Font = new Font(Variaveis.nomeFonte, Variaveis.tamFonte);
                this.tblItemPedido.Visible = false;

                this.tblItemPedido.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                this.tblItemPedido.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                this.tblItemPedido.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                this.tblItemPedido.Controls.Add(lblsortqtde, 0, 0);
                this.tblItemPedido.Controls.Add(lblsort, 1, 0);
                this.tblItemPedido.Height = this.tblItemPedido.Height;

                // i alternates the row shading, starting at 1 for white. j is the next free grid
                // row and starts at 1 because row 0 holds the headers. For example, an item with a
                // note takes rows 1 and 2, and the next item starts at row 3.
                int i = 1;
                int j = 1;

                for (int k = 0; k < this.dtbResumo.Rows.Count; k++)
                {

                    // With no bound value the code is null and matches no row, so only headers are
                    // added.
                    string codSetor = cbSetor.SelectedValue != null ? cbSetor.SelectedValue.ToString() : null;
                    if (codSetor == dtbResumo.Rows[k]["CODSETORKDS"].ToString() || codSetor == "999")
                    {
                        // Descrição do item.
                        Application.DoEvents();
                        GrowLabel label = new GrowLabel();
                        Label label2 = new Label();
                        Label label3 = new Label();

                        label.Name = "lblDesc" + k.ToString();
                        label.TextAlign = ContentAlignment.MiddleLeft;
                        label.Text = dtbResumo.Rows[k]["descricao"].ToString();
                        // The quantity text is built from the raw quantity, the decimal-places
                        // setting and the unit.
                        label2.Text = frmDetalhes.TextoQuantidade(dtbResumo.Rows[k]["quantidade"], CasaDecimal, dtbResumo.Rows[k]["unidade"]);
                        label.Click += new EventHandler(tblItemPedido_Click);
                        label.Dock = label2.Dock = label3.Dock = DockStyle.Fill;
                        label.Margin = label2.Margin = label3.Margin = new Padding(0, 0, 0, 0);
                        label.Padding = label2.Padding = label3.Padding = new Padding(3, 3, 3, 3);

                        if (i > 0)
                        {
                            label.BackColor = Color.White;
                            label2.BackColor = Color.White;
                            label3.BackColor = Color.White;
                        }
                        else
                        {
                            label.BackColor = SystemColors.ControlDark;
                            label2.BackColor = SystemColors.ControlDark;
                            label3.BackColor = SystemColors.ControlDark;
                        }

                        string txtObs = dtbResumo.Rows[k]["obs"].ToString();

                        tblItemPedido.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                        tblItemPedido.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                        tblItemPedido.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));

                        tblItemPedido.Controls.Add(label2, 0, j);
                        tblItemPedido.Controls.Add(label, 1, j++);

                        if (!string.IsNullOrEmpty(txtObs))
                        {

                            label3.Name = "lblObs" + k.ToString();
                            label3.AutoSize = true;
                            // A height of 0 leaves the height unlimited, so a long note grows down
                            // while its width is capped.
                            label3.MaximumSize = new Size(label.Width + 12, 0);
                            label3.TextAlign = ContentAlignment.MiddleLeft;
                            label3.Text = "Obs: " + txtObs;
                            label3.Click += new EventHandler(tblItemPedido_Click);
                            tblItemPedido.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                            tblItemPedido.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                            tblItemPedido.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                            tblItemPedido.SetColumnSpan(label3, 2);
                            tblItemPedido.Controls.Add(label3, 0, j++);
                            label3.Dock = DockStyle.Fill;
                        }

                        // Shading flips only for items that pass the filter, so visible rows
                        // alternate even when other sectors are skipped.
                        i = i * -1;
                    }
                    // RowCount and visibility are updated inside the loop. With an empty dtbResumo
                    // the loop never runs and the whole grid, headers included, stays hidden.
                    this.tblItemPedido.RowCount = j;
                    this.tblItemPedido.Visible = true;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(@"Ocorreu um erro na aplicação, um arquivo de log para esse formulário foi gerado com sucesso.", "KDS", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                GerarLog(erro.Message + "- Método Resumo");
            }
        }

        /// <summary>
        /// Appends to one log file per day in the startup folder. For example, a message on 5 March
        /// 2024 goes to Log_frmPrincipal_05032024.txt.
        /// </summary>
        private void GerarLog(string mensagem)
        {
            StreamWriter sw = new StreamWriter(Application.StartupPath + "\\Log_frmPrincipal_" + DateTime.Now.ToString("ddMMyyyy") + ".txt", true);
            sw.WriteLine(mensagem);
            sw.Flush();
            sw.Close();
        }

        /// <summary>
        /// Refreshes the monitor label and the summary heading with the configured font. The
        /// heading falls back to plain text if the date conversion throws.
        /// </summary>
        private void AtualizarDtMovto()
        {
            Variaveis.dtMovto = null;
            
            lblMonitor.Font = new Font(Variaveis.nomeFonte, Variaveis.tamFonte);
            lblMonitor.Text = "Monitor: " + idMonitor;
            try
            {
                string dtMovto = Convert.ToDateTime(Variaveis.dtMovto).ToString("dd/MM");
                lblTxtResumo.Text = "Resumo dos Pedidos " + dtMovto;
            }
            catch
            {
                lblTxtResumo.Text = "Resumo dos Pedidos";
            }
            lblTxtResumo.Font = new Font(Variaveis.nomeFonte, Variaveis.tamFonte);
        }

        /// <summary>
        /// Runs every 500 ms, twice for each second shown. The timer is paused while the labels are
        /// written.
        /// </summary>
        private void tmrDataHora_Tick(object sender, EventArgs e)
        {
            tmrDataHora.Enabled = false;

            DateTime dh = DateTime.Now;
            lblData.Text = dh.ToString("dd/MM/yy");
            lblHora.Text = dh.ToString("HH:mm:ss");

            tmrDataHora.Enabled = true;
        }

        /// <summary>
        /// Public so the page label can be set from outside. A zero page or total is shown as 1.
        /// </summary>
        public void AtualizaNumeroPaginas(int numPagina, int numTotPagina)
        {
            this.pagina = numPagina == 0 ? 1 : numPagina;
            this.totalPagina = numTotPagina == 0 ? 1 : numTotPagina;                        
            lblPageNum.Text = this.pagina.ToString() + " / " + this.totalPagina.ToString();
        }

        /// <summary>
        /// Starts the per-second thread only in open-orders mode and only when none is alive. Each
        /// pass reads the cards on the UI thread, updates each one through DesenhaComponente and
        /// then sleeps one second. A failed card, a count other than one group, or any exception
        /// ends the loop.
        /// </summary>
        private void AtualizaControle()
        {
            try
            {
                if (!Variaveis.liberados && ((_threadPedido == null) || !_threadPedido.IsAlive))
                {
                    _threadPedido = null;

                    _threadPedido = 
                         new Thread(() =>
                         {
                            while (true)
                            {
                                try
                                {
                                    // The loop expects tabelaItens to hold exactly one
                                    // usrAgrupado, which CarregarPedidoTela guarantees by clearing
                                    // before it adds. Any other count ends the thread. The cards
                                    // are read on the UI thread, which replaces the group on each
                                    // reload.
                                    usrPedido[] pedidos = (usrPedido[])this.Invoke((Func<usrPedido[]>)(() => tabelaItens.Controls.Count == 1
                                        ? ((usrAgrupado)this.tabelaItens.Controls[0]).Controls[0].Controls.Cast<usrPedido>().ToArray() : null));
                                    // A null here means the order area does not hold exactly one
                                    // group, so the thread stops and AtualizaControle will start a
                                    // new one on the next reload.
                                    if (pedidos != null)
                                    {
                                        foreach (usrPedido usrPedido in pedidos)
                                        {
                                            if (!DesenhaComponente(usrPedido))
                                            {
                                                InterrompeThreadPedido();
                                                break;
                                            }
                                        }
                                        try
                                        {
                                            // An interrupted sleep is ignored, and the loop goes
                                            // on to its flag check.
                                            Thread.Sleep(1000);
                                        }
                                        catch
                                        { }                                        
                                    }
                                    else
                                    {
                                        InterrompeThreadPedido();
                                        break;
                                    }
                                }
                                catch
                                {
                                    // A failed cast, for example a child that is not a usrPedido,
                                    // or any other error, ends the loop after this pass.
                                    interrompeThread = true;
                                }

                                if (interrompeThread)
                                {
                                    break;
                                }
                            }
                            // Cleared on exit so the next thread does not stop at once.
                            interrompeThread = false;
                         });
                    _threadPedido.Start();
                }
            }
            catch (Exception erro)
            {
                interrompeThread = false;
                string mensagem = @"Ocorreu um erro na aplicação, um arquivo de log para esse formulário foi gerado com sucesso.";
                MessageBox.Show(mensagem, "KDS", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                this.GerarLog(erro.Message + "- Método AtualizaControle");
            }
        }

        /// <summary>
        /// Sets the stop flag and runs a full garbage collection, waiting for finalizers before
        /// returning.
        /// </summary>
        private void InterrompeThreadPedido()
        {
            interrompeThread = true;
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Works out how long ago the order was placed, writes it on the card, and in open mode
        /// shows how far past its sector's delay each sector block is and switches the card to
        /// alert colours once the card's limit is reached. Returns false on any exception, which
        /// stops the calling thread.
        /// </summary>
        private bool DesenhaComponente(usrPedido usrPedido)
        {
            // Variavel de controle de erro.
            bool ok = true;

            try
            {

                // Computed on the worker thread. A date that can't be converted throws and makes
                // the method return false.
                TimeSpan ts = DateTime.Now - Convert.ToDateTime(usrPedido.data);
                this.Invoke((Action)(() =>
                {
                    // A reload disposes the cards of the group it replaces.
                    if (usrPedido.IsDisposed)
                        return;
                    // "hh" is the hours part only, so days drop out. For example, 1 day 2 h 5 min
                    // 0 s shows as 02:05:00.
                    usrPedido.lblTempo.Text = ts.ToString(@"hh\:mm\:ss");
                    if (!Variaveis.liberados)
                    {                        
                        // Each TableLayoutPanel inside the first child of pnlLinha is one sector
                        // block, and its Tag holds the sector code. A card with no pnlLinha throws
                        // on control[0].
                        Control[] control = usrPedido.Controls.Find("pnlLinha", true);
                        Panel pnlLinha = (Panel)control[0];
                        for (int i = 0; i < pnlLinha.Controls[0].Controls.Count; i++)
                        {
                            if (pnlLinha.Controls[0].Controls[i] is TableLayoutPanel)
                            {
                                TableLayoutPanel pnl = (TableLayoutPanel)pnlLinha.Controls[0].Controls[i];
                                int codSetor = Convert.ToInt32(pnl.Tag);
                                SetorKds setKds = Variaveis.ListaSetores?.Find(n => n.CODSETORKDS == codSetor);
                                if (setKds != null)
                                {
                                    // TempoAtraso is taken as a time of day. For example, 00:15 is
                                    // formatted as "00:15" and parsed back as 15 minutes.
                                    string tempoVencimento = setKds.TempoAtraso.ToString("HH:mm");
                                    TimeSpan TimeAtraso = TimeSpan.Parse(tempoVencimento);
                                    if (ts > TimeAtraso)
                                    {
                                        Control[] controlLabel = pnl.Controls.Find("lblTempoAtraso", true);
                                        if (controlLabel != null && controlLabel.Length > 0)
                                        {
                                            Label lblTempo = (Label)controlLabel[0];
                                            // The difference is negative, but a custom TimeSpan
                                            // format prints no sign. For example, a 15-minute
                                            // delay and 20:30 elapsed shows 00:05:30.
                                            TimeSpan tsTempoExcedido = TimeAtraso - ts;
                                            lblTempo.Text = tsTempoExcedido.ToString(@"hh\:mm\:ss");
                                            lblTempo.Visible = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }));

                if (!Variaveis.liberados)
                {
                    // Seconds and days are dropped before comparing. For example, 1 h 7 min 45 s
                    // becomes 67 minutes.
                    ts = new TimeSpan(Convert.ToInt32(ts.ToString("hh")), Convert.ToInt32(ts.ToString("mm")), 0);

                    double timeAtraso = ts.TotalMinutes;

                    // The colours are changed on the UI thread too.
                    this.Invoke((Action)(() =>
                    {
                        // Once the card reaches its limit, the form background and the date label
                        // also take alert colours, and nothing in this method sets them back.
                        if (timeAtraso >= usrPedido.limiteAtraso)
                        {
                            usrPedido.tblDataPedido.BackColor =
                            this.BackColor = Cores.AlertaPanel;

                            lblData.ForeColor =
                            usrPedido.lblVendedor.ForeColor =
                            usrPedido.lblOrigem.ForeColor =
                            usrPedido.lblTipo.BackColor = Cores.AlertaDark;
                        }
                        // A change time that is not empty is shown on the card in orange. If it
                        // can't be converted, the exception comes out of Invoke and the method
                        // returns false.
                        if (usrPedido.dataAlterado != string.Empty)
                        {
                            usrPedido.lblAtualizado.Text = "Alterado às " + Convert.ToDateTime(usrPedido.dataAlterado).ToString("HH:mm:ss");
                            usrPedido.lblTipo.BackColor = Color.Orange;
                            usrPedido.lblTipo.ForeColor = Cores.AlertaDark;
                        }
                    }));
                }
            }
            catch (Exception)
            {
                ok = false;
            }

            return ok;
        }

        /// <summary>
        /// Binding runs before the selection. Setting index 0 redraws the summary, and an empty
        /// sector list makes that assignment throw.
        /// </summary>
        private void CarregaComboSetor()
        {
            Pedido ped = new Pedido();
            cbSetor.DataSource = ped.GetListaSetores();
            cbSetor.DisplayMember = "DESCRICAO";
            cbSetor.ValueMember = "CODSETORKDS";
            cbSetor.SelectedIndex = 0;
        }

        /// <summary>
        /// Replaces the shared sector list that DesenhaComponente reads. A null list skips the
        /// overdue labels because of the ?. lookup.
        /// </summary>
        private void Carrega_AtrasoSetor()
        {
            Pedido ped = new Pedido();
            Variaveis.ListaSetores = ped.ListarSetores();
        }
    }
}
