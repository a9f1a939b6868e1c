/*
 * A modal dialog that the caller fills through public fields before calling ShowDialogs. For an
 * order, it loads the order's items into one table per sector, each with a checkbox, and gathers
 * them into an infoPedido. The usrOperItem in the bottom panel works on that infoPedido, and it
 * can change the items' flags. On closing, GravarStatus compares each item's flags with the status
 * it had at opening and writes only the changed ones. For the summary, it shows the monitor's
 * totals with no operations. Colours depend on whether the released or the open view is shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using KDS.Classes;
using Draberix.Class;

namespace KDS
{
    /// <summary>
    /// Details of an order (painel "P"), with the operations of usrOperItem, or the summary of the
    /// monitor shown larger (painel "R").
    /// </summary>
    public partial class frmDetalhes : Form
    {
        #region Propriedades da classe

        /// <summary>
        /// These fields are set by the caller before ShowDialogs and are read only while the dialog
        /// is built and closed.
        /// </summary>
        public string origem;
        public string tipo;
        /// <summary>
        /// Parsed with Convert.ToDateTime for the header time and for the late time of
        /// MarcarAtraso, so it must hold a valid date.
        /// </summary>
        public string data;
        public string pedido;
        /// <summary>
        /// Parsed with Convert.ToInt32 both to load the items and to write their statuses.
        /// </summary>
        public string codPedido;
        public string dataAlterado;
        public string dataFinalizado;
        public string obs;
        public string senha;
        public string vendedor;
        /// <summary>
        /// "P" an order, "R" the summary.
        /// </summary>
        public string painel;
        /// <summary>
        /// Read once, when the form is created, so a later change of the setting does not reach a
        /// dialog already built.
        /// </summary>
        public string idMonitor = Config.MonitorID;
        /// <summary>
        /// Set by usrOperItem; the callers reload the main screen when it is true.
        /// </summary>
        public bool alterouStatus = false;

        /// <summary>
        /// Null until MontarPedido runs, and again after GravarStatus. The summary never sets it,
        /// so it writes no status.
        /// </summary>
        private infoPedido info;
        /// <summary>
        /// Status of each item when the dialog opened, by ID_KDS_ITEM.
        /// </summary>
        private Dictionary<int, string> statusInicial = new Dictionary<int, string>();

        #endregion

        public frmDetalhes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the dialog for its painel and shows it modally.
        /// </summary>
        public void ShowDialogs()
        {
            try
            {
                // The released and the open views use different palettes for the background and
                // the operations panel.
                Color corFundo = Variaveis.liberados ? Cores.c_lib_esc : Cores.AbertoDark;
                this.BackColor = this.tblCabecalho.BackColor = this.btnFechar.BackColor = corFundo;
                this.pnlOperacoes.BackColor = Variaveis.liberados ? Cores.c_lib_pnl : Cores.AbertoPanel;
                this.AgrupadorItens.Font = new Font(Variaveis.nomeFonte, Variaveis.tamFonte);

                // Any painel other than "R", null included, builds the order view.
                if (painel == "R")
                    MontarResumo();
                else
                    MontarPedido();
            }
            catch (Exception erro)
            {
                // When building fails, the error is logged and the dialog is not shown.
                MessageBox.Show("Ocorreu um erro na aplicação, um arquivo de log para esse formulário foi gerado com sucesso.", "KDS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                GerarLog(erro.Message + "- Método ShowDialogs");
                return;
            }
            // ShowDialog blocks until the dialog closes. Dispose is called after it because the
            // Dispose override does nothing while the form is still Modal.
            this.ShowDialog();
            this.Dispose();
        }

        #region Métodos adicionais

        private void MontarPedido()
        {
            lblTipo.Text = tipo;
            // For example, pedido "12", origem "Balcão" and a data at 14:05:09 give "Pedido 12
            // Balcão   14:05:09".
            lblPedido.Text = "Pedido " + pedido + "   " + origem + "   " + Convert.ToDateTime(data).ToString("HH:mm:ss");
            lblVendedor.Text = (string.IsNullOrEmpty(vendedor) ? "" : "Vendedor: " + vendedor) +
                               (string.IsNullOrEmpty(senha) ? "" : "   Senha: " + senha);
            if (!string.IsNullOrEmpty(obs))
            {
                lblObs.Text = obs;
                lblObs.ForeColor = Cores.c_item_lblObsFore;
                lblObs.BackColor = Cores.c_item_lblObsCapa;
                lblObs.Visible = true;
            }

            info = new infoPedido();
            info.titulo = tipo + " " + pedido;
            info.interpretador = Config.Interpretador;
            info.porta = Config.PortaImpressao;
            info.obs = obs;
            info.senha = senha;

            // A one column table whose rows are the sector tables.
            TableLayoutPanel tblItens = NovaTabela(1);
            tblItens.Dock = DockStyle.Top;

            Pedido ped = new Pedido();
            DataTable dtItens = ped.ListarTodosItens(Convert.ToInt32(idMonitor), Variaveis.liberados, Convert.ToInt32(codPedido));
            foreach (DataRow row in dtItens.Rows)
            {
                string codSetor = ConvertValue.ToInt(row["CODSETORKDS"]).ToString();
                // Each sector table is created on the first item of its code and then found by
                // name, so items of one sector are grouped together even when rows of different
                // sectors alternate.
                TableLayoutPanel tblSetor = (TableLayoutPanel)tblItens.Controls["tblSetor" + codSetor] ?? NovoSetor(tblItens, codSetor);
                string status = row["STATUS"].ToString();
                string obsItem = row["OBS"].ToString();
                decimal qtde = Convert.ToDecimal(row["QUANTIDADE"]);
                // RowCount++ gives the old count as this row's index and grows the table. In a new
                // sector, row 0 holds lblTempoAtraso, so the first item goes to row 1.
                int linha = tblSetor.RowCount++;

                CheckBox chk = new CheckBox();
                chk.AutoSize = true;
                chk.Margin = new Padding(6, 4, 6, 0);
                chk.BackColor = Color.White;

                Label lblQtde = new Label();
                lblQtde.AutoSize = true;
                lblQtde.Dock = DockStyle.Fill;
                lblQtde.Margin = new Padding(0);
                lblQtde.Padding = new Padding(3);
                lblQtde.Text = TextoQuantidade(row["QUANTIDADE"], Config.CasaDecimal, row["UNIDADE"]);

                GrowLabel lblDesc = new GrowLabel();
                lblDesc.Dock = DockStyle.Fill;
                lblDesc.Margin = new Padding(0);
                lblDesc.Padding = new Padding(3);
                lblDesc.Text = row["DESCRICAO"].ToString();

                // Orange for "PR", light grey for "ST", white otherwise.
                lblQtde.BackColor = lblDesc.BackColor = status == "PR" ? Color.Orange : status == "ST" ? Color.LightGray : Color.White;
                // Ticking the item from its text too.
                lblQtde.Click += (s, e) => chk.Checked = !chk.Checked;
                lblDesc.Click += (s, e) => chk.Checked = !chk.Checked;

                tblSetor.Controls.Add(chk, 0, linha);
                tblSetor.Controls.Add(lblQtde, 1, linha);
                tblSetor.Controls.Add(lblDesc, 2, linha);

                string linhaObs = obsItem;
                // For a cancelled item, the cancel time comes first and its own note follows on
                // the next line.
                if (status == "CA")
                {
                    lblQtde.ForeColor = lblDesc.ForeColor = Cores.c_item_Cancel;
                    linhaObs = "CANCELADO ÀS " + Convert.ToDateTime(row["DATAHORA_ALTERADO"]).ToString("HH:mm:ss") +
                               (string.IsNullOrEmpty(obsItem) ? "" : Environment.NewLine + obsItem);
                }
                if (!string.IsNullOrEmpty(linhaObs))
                {
                    GrowLabel lblObsItem = new GrowLabel();
                    lblObsItem.Dock = DockStyle.Fill;
                    lblObsItem.Margin = new Padding(0, 0, 0, 2);
                    lblObsItem.TextAlign = ContentAlignment.MiddleCenter;
                    lblObsItem.Font = new Font(Variaveis.nomeFonte, Variaveis.tamFonte, FontStyle.Bold);
                    lblObsItem.ForeColor = status == "CA" ? Cores.c_item_Cancel : Cores.c_item_lblObsFore;
                    lblObsItem.BackColor = status == "CA" ? Cores.c_item_lblCancelBack : Cores.c_item_lblObsBack;
                    lblObsItem.Text = linhaObs;
                    // The note gets a row of its own under the item and spans the quantity and
                    // description columns, leaving the checkbox column empty.
                    int linhaObsItem = tblSetor.RowCount++;
                    tblSetor.Controls.Add(lblObsItem, 1, linhaObsItem);
                    tblSetor.SetColumnSpan(lblObsItem, 2);
                }

                int idItem = Convert.ToInt32(row["ID_KDS_ITEM"]);
                // infoItem keeps the checkbox and labels so that usrOperItem can change them. Its
                // flags come from the status read here.
                info.itens.Add(new infoItem(idItem, chk, qtde, lblDesc.Text, obsItem, status == "CA", status == "PR", lblQtde, lblDesc, codSetor, status == "ST"));
                // Keyed by item ID; GravarStatus needs an entry for every item in info.itens.
                statusInicial[idItem] = status;
            }
            AgrupadorItens.Controls.Add(tblItens);
            MarcarAtraso(tblItens);

            usrOperItem oper = new usrOperItem(info, this);
            oper.Dock = DockStyle.Fill;
            pnlOperacoes.Controls.Add(oper);
        }

        /// <summary>
        /// A sector table: the sector colour around its items, and a hidden lblTempoAtraso in its
        /// first row for the late time.
        /// </summary>
        private TableLayoutPanel NovoSetor(TableLayoutPanel tblItens, string codSetor)
        {
            TableLayoutPanel tblSetor = NovaTabela(3);
            tblSetor.Name = "tblSetor" + codSetor;
            // MarcarAtraso reads the sector code back from Tag.
            tblSetor.Tag = Convert.ToInt32(codSetor);
            tblSetor.Dock = DockStyle.Fill;
            tblSetor.Margin = new Padding(0, 0, 0, 6);
            tblSetor.Padding = new Padding(8, 0, 0, 0);
            // Without a sector list, or when no colour is found, the table is white.
            Color corSetor = Variaveis.ListaSetores == null ? Color.Empty : new Pedido().GetSetorColor(Convert.ToInt32(codSetor));
            tblSetor.BackColor = corSetor.IsEmpty ? Color.White : corSetor;
            // The description column takes the width the other two leave.
            tblSetor.ColumnStyles[2] = new ColumnStyle(SizeType.Percent, 100F);

            Label lblTempoAtraso = new Label();
            lblTempoAtraso.Name = "lblTempoAtraso";
            lblTempoAtraso.AutoSize = true;
            lblTempoAtraso.Dock = DockStyle.Fill;
            lblTempoAtraso.Margin = new Padding(0);
            lblTempoAtraso.BackColor = Color.White;
            lblTempoAtraso.ForeColor = Color.Red;
            lblTempoAtraso.TextAlign = ContentAlignment.MiddleRight;
            lblTempoAtraso.Visible = false;
            // Row 0 is reserved for the late time, before any item is added.
            tblSetor.RowCount = 1;
            tblSetor.Controls.Add(lblTempoAtraso, 0, 0);
            tblSetor.SetColumnSpan(lblTempoAtraso, 3);

            tblItens.Controls.Add(tblSetor, 0, tblItens.RowCount++);
            return tblSetor;
        }

        private TableLayoutPanel NovaTabela(int colunas)
        {
            TableLayoutPanel tbl = new TableLayoutPanel();
            tbl.AutoSize = true;
            tbl.ColumnCount = colunas;
            tbl.RowCount = 0;
            tbl.GrowStyle = TableLayoutPanelGrowStyle.AddRows;
            for (int i = 0; i < colunas; i++)
                tbl.ColumnStyles.Add(new ColumnStyle(colunas == 1 ? SizeType.Percent : SizeType.AutoSize, 100F));
            return tbl;
        }

        /// <summary>
        /// In the open view, a sector whose items wait longer than its limit shows how far past it
        /// the order is, as frmPrincipal.DesenhaComponente reckons it.
        /// </summary>
        private void MarcarAtraso(TableLayoutPanel tblItens)
        {
            if (Variaveis.liberados)
                return;
            // Time elapsed since the order's time.
            TimeSpan ts = DateTime.Now - Convert.ToDateTime(data);
            foreach (Control control in tblItens.Controls)
            {
                // Each control of tblItens is a sector table from NovoSetor, so Tag always holds
                // an int.
                int codSetor = Convert.ToInt32(control.Tag);
                // A null ListaSetores, or a sector not in it, skips that sector.
                SetorKds setKds = Variaveis.ListaSetores?.Find(n => n.CODSETORKDS == codSetor);
                if (setKds == null)
                    continue;
                // Only the hour and minute of TempoAtraso count; 00:15 gives a 15-minute limit.
                TimeSpan TimeAtraso = TimeSpan.Parse(setKds.TempoAtraso.ToString("HH:mm"));
                if (ts > TimeAtraso)
                {
                    Label lblTempo = (Label)control.Controls["lblTempoAtraso"];
                    // The difference is negative once the limit has passed, and the custom format
                    // drops the sign. With a 15-minute limit and 20 minutes elapsed, it shows
                    // 00:05:00.
                    lblTempo.Text = (TimeAtraso - ts).ToString(@"hh\:mm\:ss");
                    lblTempo.Visible = true;
                }
            }
        }

        /// <summary>
        /// The monitor's item totals for the view shown, larger and read only.
        /// </summary>
        private void MontarResumo()
        {
            lblTipo.Text = "Resumo dos Pedidos";
            // The summary is read only, so the operations panel is hidden.
            pnlOperacoes.Visible = false;

            TableLayoutPanel tbl = NovaTabela(2);
            tbl.Dock = DockStyle.Top;
            tbl.ColumnStyles[1] = new ColumnStyle(SizeType.Percent, 100F);
            // The summary uses text half again as large as the cards' font.
            Font fonte = new Font(Variaveis.nomeFonte, Variaveis.tamFonte * 1.5f);

            DataTable dtResumo = new Pedido().ListarResumo(Convert.ToInt32(idMonitor), Variaveis.liberados);
            foreach (DataRow row in dtResumo.Rows)
            {
                Label lblQtde = new Label();
                lblQtde.AutoSize = true;
                lblQtde.Font = fonte;
                lblQtde.Text = TextoQuantidade(row["QUANTIDADE"], Config.CasaDecimal, row["UNIDADE"]);
                GrowLabel lblDesc = new GrowLabel();
                lblDesc.Dock = DockStyle.Fill;
                lblDesc.Font = fonte;
                lblDesc.Text = row["DESCRICAO"].ToString();
                // An item note is added under the description in the same cell.
                if (row["OBS"].ToString() != "")
                    lblDesc.Text += Environment.NewLine + "Obs: " + row["OBS"];
                int linha = tbl.RowCount++;
                tbl.Controls.Add(lblQtde, 0, linha);
                tbl.Controls.Add(lblDesc, 1, linha);
            }
            AgrupadorItens.Controls.Add(tbl);
        }

        /// <summary>
        /// A quantity as the cards show it: a whole one without decimals, otherwise with casaDecimal
        /// places, then the unit. With 2 places, 3.000 shows as "3 UN" and 1.5 as "1,50 UN".
        /// </summary>
        public static string TextoQuantidade(object quantidade, string casaDecimal, object unidade)
        {
            decimal qtde = Convert.ToDecimal(quantidade);
            // The "N" format follows the current culture and adds group separators; with 2 places
            // under pt-BR, 1234.5 shows "1.234,50 UN".
            return (qtde % 1 == 0 ? Convert.ToInt32(qtde).ToString() : qtde.ToString("N" + casaDecimal)) + " " + unidade;
        }

        /// <summary>
        /// Writes the status of each item changed in the dialog: "PR" in production, "ST" stopped,
        /// "AB" otherwise. An item cancelled in the database by then is left as it is.
        /// </summary>
        private void GravarStatus()
        {
            if (info == null)
                return;
            Pedido ped = new Pedido();
            int monitor = Convert.ToInt32(idMonitor);
            int capa = Convert.ToInt32(codPedido);
            foreach (infoItem item in info.itens)
            {
                // produzindo takes precedence, so an item flagged both in production and stopped
                // is written as "PR".
                string status = item.produzindo ? "PR" : item.itemParado ? "ST" : "AB";
                // Items left as they were at opening are not written.
                if (status == statusInicial[item.id_kds_item])
                    continue;
                // The status is read again just before each write, so a cancellation made
                // meanwhile elsewhere is not overwritten.
                if (ped.RetornaStatusPedido(capa, monitor, item.id_kds_item) == "CA")
                    continue;
                ped.AtualizaStatus(status, monitor, capa, item.id_kds_item);
            }
            // Written once: Close and Dispose both come through here.
            info = null;
        }

        private void GerarLog(string mensagem)
        {
            StreamWriter sw = new StreamWriter(Application.StartupPath + @"\Log_frmDetalhes_" + DateTime.Now.ToString("ddMMyyyy") + ".txt", true);
            sw.WriteLine(mensagem);
            sw.Flush();
            sw.Close();
        }

        #endregion

        #region Eventos

        private void frmDetalhes_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Every way of closing, whether Escape, the X button or any Close call, comes
                // through here, so the statuses are written once on closing.
                GravarStatus();
            }
            catch (Exception erro)
            {
                // The close is not cancelled; statuses that were not written yet are lost.
                MessageBox.Show("Ocorreu um erro na aplicação, um arquivo de log para esse formulário foi gerado com sucesso.", "KDS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                GerarLog(erro.Message + "- Método frmDetalhes_FormClosing");
            }
        }

        private void frmDetalhes_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape reaches it even when a child control has
            // focus.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
