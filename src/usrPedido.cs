/*
 * Shows one order as a clickable card and colours it by whether the list shows released orders
 * (Variaveis.liberados). The caller sets the string properties, then calls CarregarPedido to fill
 * the header and MontarDetalhes to add one sector-striped table per item row into pnlLinha; both
 * methods read the same properties. Mouse and keyboard focus share the isFocus flag, which changes
 * the background and makes Paint draw a border. A click or Enter opens frmDetalhes with the same
 * fields, and a status change there makes the main form reload its orders. Errors in either
 * loading method are shown in a message box and appended to a daily log file.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Threading;
using System.IO;

using KDS.Classes;

using Draberix.Class;

namespace KDS
{
    public partial class usrPedido : UserControl
    {
        #region Propriedades da classe
        private Color corInicial;
        /// <summary>
        /// Backing fields for the public properties below. All values are strings as supplied by
        /// the caller. The timestamp fields use the empty string to mean "not set"; any other value
        /// must parse as a date, or the loading methods fall into their error handler.
        /// </summary>
        private string _origem;
        private string _tipo;
        private string _pedido;
        private string _data;
        private string _dataAlterado;
        private string _informacoes;
        private string _dataFinalizado;
        private string _codPedido;
        private string _index;
        private string _obs;
        private string _senha;
        private string _vendedor;
        /// <summary>
        /// Read once in the constructor. Together with a non-empty vendedor, it decides whether
        /// CarregarPedido fills the seller label.
        /// </summary>
        private bool ExibirVendedor;

        /// <summary>
        /// Plain pass-through properties with no validation. They must be set before CarregarPedido
        /// or MontarDetalhes runs and before the card is clicked, since all three read them
        /// directly.
        /// </summary>
        public string origem
        {
            get { return _origem; }
            set { _origem = value; }
        }

        public string tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        public string pedido
        {
            get { return _pedido; }
            set { _pedido = value; }
        }

        public string data
        {
            get { return _data; }
            set { _data = value; }
        }

        /// <summary>
        /// An empty value means the order was not changed. Any other value turns the type banner
        /// orange and shows an "Alterado às" time.
        /// </summary>
        public string dataAlterado
        {
            get { return _dataAlterado; }
            set { _dataAlterado = value; }
        }

        public string informacoes
        {
            get { return _informacoes; }
            set { _informacoes = value; }
        }

        /// <summary>
        /// Used only when released orders are shown: a non-empty value becomes the "Liberado às"
        /// time in HH:mm:ss.
        /// </summary>
        public string dataFinalizado
        {
            get { return _dataFinalizado; }
            set { _dataFinalizado = value; }
        }

        public string codPedido
        {
            get { return _codPedido; }
            set { _codPedido = value; }
        }

        /// <summary>
        /// Holds a number as text. CarregarPedido converts it to the TabIndex of the inner table,
        /// so a non-numeric value ends up in the error handler.
        /// </summary>
        public string index
        {
            get { return _index; }
            set { _index = value; }
        }

        public string obs
        {
            get { return _obs; }
            set { _obs = value; }
        }

        public string senha
        {
            get { return _senha; }
            set { _senha = value; }
        }

        public string vendedor
        {
            get { return _vendedor; }
            set { _vendedor = value; }
        }

        /// <summary>
        /// These field initializers run before the constructor body, so a Config value that cannot
        /// be converted to an int fails construction outside the constructor's try block.
        /// CasaDecimal sets how many decimals fractional quantities show.
        /// </summary>
        int CasaDecimal = Convert.ToInt32(Config.CasaDecimal);
        public int limiteAtraso = Convert.ToInt32(Config.LimiteAtraso);
        /// <summary>
        /// Shared by the Enter/Leave handlers and Paint. It must be set before the forced repaint,
        /// or the border would lag one state behind.
        /// </summary>
        private bool isFocus = false;
        private frmPrincipal frmPrincipal = null;
        /// <summary>
        /// Set from outside. The click handler stops and clears it after a status change, and only
        /// while it is in the Running state.
        /// </summary>
        public System.Threading.Thread ThreadPedido;
        #endregion

        #region Métodos do contrutor
        /// <summary>
        /// Any exception while reading Config.ExibirVendedor leaves the seller line hidden instead
        /// of failing construction. The form reference is kept so a status change in the details
        /// dialog can trigger the reload.
        /// </summary>
        public usrPedido(frmPrincipal formPrincipal)
        {
            InitializeComponent();
            try
            {
                ExibirVendedor = Config.ExibirVendedor;
            }
            catch
            {
                ExibirVendedor = false;
            }
            this.frmPrincipal = formPrincipal;
        }

        #endregion
        #region Funções adicionais

        private void usrPedido_Click(object sender, EventArgs e)
        {
            // Copies the card's fields into a new details dialog and marks it with painel "P". The
            // dialog is shown modally through ShowDialogs, so the code below runs only after it
            // closes.
            frmDetalhes frmDetalhes = new frmDetalhes();
            frmDetalhes.origem = origem;
            frmDetalhes.tipo = tipo;
            frmDetalhes.data = data;
            frmDetalhes.pedido = pedido;
            frmDetalhes.codPedido = codPedido;
            frmDetalhes.dataAlterado = dataAlterado;
            frmDetalhes.dataFinalizado = dataFinalizado;
            frmDetalhes.painel = "P";
            frmDetalhes.obs = obs;
            frmDetalhes.senha = senha;
            frmDetalhes.vendedor = vendedor;
            frmDetalhes.ShowDialogs();

            // The reload is requested only when the dialog reports a status change. Closing it
            // without a change leaves the list and the worker thread as they are.
            if (frmDetalhes.alterouStatus)
            {
                frmPrincipal.CarregarPedidoTimer();

                // The thread is stopped only if it is currently Running; a sleeping or waiting
                // thread keeps its reference here.
                if (ThreadPedido != null)
                    if (ThreadPedido.ThreadState == ThreadState.Running)
                    {
                        ThreadPedido.Abort();
                        ThreadPedido.Interrupt();
                        ThreadPedido = null;
                    }
            }
        }
        /// <summary>
        /// Giving the control focus on hover raises Enter as well, so hovering highlights the card
        /// the same way tabbing to it does.
        /// </summary>
        private void usrPedido_MouseHover(object sender, EventArgs e)
        {
            this.Focus();
        }

        /// <summary>
        /// Enter opens the same dialog as a click, with the same data.
        /// </summary>
        private void usrPedido_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                usrPedido_Click(sender, e);
            }
        }

        /// <summary>
        /// Also wired to MouseLeave. isFocus is cleared before Update forces the repaint, so Paint
        /// no longer draws the border; the background then returns to the unfocused colour that
        /// CarregarPedido uses for the same mode.
        /// </summary>
        private void usrPedido_Leave(object sender, EventArgs e)
        {
            isFocus = false;
            this.BackColor = corInicial;
            this.Update();

            if (Variaveis.liberados)
            {
                this.BackColor = Cores.c_lib_pnl;
            }
            else
            {
                this.BackColor = Cores.AbertoPanel;
            }
        }

        /// <summary>
        /// Also wired to MouseEnter. It picks the focused background for released or open mode,
        /// then sets isFocus before Update so the synchronous repaint draws the border.
        /// </summary>
        private void usrPedido_Enter(object sender, EventArgs e)
        {
            if (KDS.Classes.Variaveis.liberados)
            {
                this.BackColor = Cores.c_lib_foc;
            }
            else
            {
                this.BackColor = Cores.AbertoFocus;
            }
            isFocus = true;
            this.Update();
        }

        private void usrPedido_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 2-pixel solid yellow border on all four edges of the client area while the
            // card holds focus.
            if (isFocus)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.Yellow, 2, ButtonBorderStyle.Solid, Color.Yellow, 2, ButtonBorderStyle.Solid, Color.Yellow, 2, ButtonBorderStyle.Solid, Color.Yellow, 2, ButtonBorderStyle.Solid);
        }

        private void tableLayoutPanel_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
        }
        #endregion
        #region Métodos adicionais
        /// <summary>
        /// Fills the header from the properties. Released mode uses the c_lib_* palette, hides the
        /// elapsed-time label and shows the release time. Open mode uses the Aberto* palette, shows
        /// the elapsed-time label and turns the banner orange when dataAlterado is set. Any
        /// exception, such as an unparsable data or index, skips the remaining steps, keeps the
        /// changes already made and is reported and logged.
        /// </summary>
        public void CarregarPedido()
        {
            try
            {
                if (Variaveis.liberados)
                {
                    this.BackColor = Cores.c_lib_pnl;
                    tblDataPedido.BackColor = Cores.c_lib_pnl;
                    lblData.ForeColor = Cores.c_lib_esc;
                    lblOrigem.ForeColor = Cores.c_lib_esc;
                    lblVendedor.ForeColor = Cores.c_lib_esc;
                    lblTipo.BackColor = Cores.c_lib_cla;
                    // An empty dataFinalizado clears the label. Otherwise only the time part is
                    // shown; for example, a value at quarter past two in the afternoon gives
                    // "Liberado às 14:15:00".
                    lblAtualizado.Text = (dataFinalizado != "") ? "Liberado às " + Convert.ToDateTime(dataFinalizado).ToString("HH:mm:ss") : null;
                    lblTempo.Visible = false;
                }
                else
                {
                    this.BackColor = Cores.AbertoPanel;
                    tblDataPedido.BackColor = Cores.AbertoPanel;
                    lblData.ForeColor = Cores.AbertoDark;
                    lblOrigem.ForeColor = Cores.AbertoDark;
                    lblVendedor.ForeColor = Cores.AbertoDark;
                    lblTipo.BackColor = Cores.AbertoColor;

                    lblTempo.Visible = true;
                    // In open mode with no dataAlterado, lblAtualizado keeps whatever text it
                    // already had.
                    if (dataAlterado != "")
                    {
                        lblAtualizado.Text = "Alterado às " + Convert.ToDateTime(dataAlterado).ToString("HH:mm:ss");
                        lblTipo.BackColor = Color.Orange;
                        lblTipo.ForeColor = Cores.AlertaDark;
                    }
                }

                lblTipo.Text = tipo;
                lblTipo.Font = new Font(Variaveis.nomeFonte, Variaveis.tamFonte);
                // Only the time of day is kept from data. The date part is dropped.
                lblData.Text = Convert.ToDateTime(data).ToString("HH:mm:ss");
                lblOrigem.Text = origem;
                // The seller label is filled only when the option is on and a seller is present.
                // In that case the first row's stored height is also doubled, and a second call
                // would double it again.
                if (ExibirVendedor && !string.IsNullOrEmpty(vendedor))
                {
                    lblVendedor.Text = vendedor;
                    tbDados.RowStyles[0].Height = (2 * tbDados.RowStyles[0].Height);
                }

                // A non-empty order observation gets its own panel in row 3 of tbDados, below the
                // rows the designer created. Each call adds a new panel and nothing removes an
                // earlier one. Both the panel and the label forward clicks, so clicking the note
                // still opens the details.
                if (!String.IsNullOrEmpty(obs))
                {
                    TableLayoutPanel tplObs = new TableLayoutPanel();
                    tplObs.Click += new System.EventHandler(this.usrPedido_Click);

                    GrowLabel glblObs = new GrowLabel();
                    glblObs.Text = obs;
                    glblObs.ForeColor = Cores.c_item_lblObsFore;
                    glblObs.BackColor = Cores.c_item_lblObsCapa;
                    glblObs.Dock = System.Windows.Forms.DockStyle.Fill;
                    glblObs.TextAlign = ContentAlignment.MiddleCenter;
                    glblObs.Font = new Font(Variaveis.nomeFonte, Variaveis.tamFonte, FontStyle.Bold);
                    glblObs.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    glblObs.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    glblObs.Click += new System.EventHandler(this.usrPedido_Click);

                    tplObs.AutoSize = true;
                    tplObs.Dock = DockStyle.Fill;
                    tplObs.SetColumnSpan(glblObs, 1);
                    tplObs.Controls.Add(glblObs, 0, 0);

                    tbDados.Controls.Add(tplObs, 0, 3);
                }

                // The inner table's tab order follows the order's position as given by index.
                tbDados.TabIndex = Convert.ToInt32(index);
            }
            catch (Exception erro)
            {
                MessageBox.Show("Ocorreu um erro na aplicação, um arquivo de log para esse formulário foi gerado com sucesso.", "KDS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                GerarLog(erro.Message + "- Método CarregarPedido");
            }
        }

        /// <summary>
        /// Builds the item list. Each DataRow gets its own three-column table: an 8-pixel sector
        /// colour stripe, then quantity and description. Rows below it are added as needed for the
        /// finish time, the observation or cancellation note, and a hidden delay label. All tables
        /// are collected in mainPanel, whose layout stays suspended until the end, and mainPanel is
        /// added to pnlLinha. An empty array adds an empty mainPanel.
        /// </summary>
        public void MontarDetalhes(DataRow[] dtrItem)
        {
            try
            {
                TableLayoutPanel mainPanel = new TableLayoutPanel();
                mainPanel.SuspendLayout();
                mainPanel.Click += new System.EventHandler(this.usrPedido_Click);

                // Adiciona dados na TableLayOut do item.
                mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
                mainPanel.AutoSize = true;

                for (int numRecord = 0; numRecord < dtrItem.Length; numRecord++)
                {
                    // CRIA A TABELA DO SETOR.
                    TableLayoutPanel tableSetor = GetPainelSetor(dtrItem[numRecord]["codsetorkds"].ToString());
                    // Inside the loop the array is never empty, so this is always 3. Later cells
                    // are placed by explicit row numbers that can go past it.
                    tableSetor.RowCount = 2 + (dtrItem.Length == 0 ? 0 : 1);
                    tableSetor.ColumnCount = 3;
                    tableSetor.Dock = DockStyle.Fill;
                    tableSetor.AutoSize = true;
                    tableSetor.Height = 10;
                    tableSetor.Width = KDS.Classes.Variaveis.larguraPedido;
                    tableSetor.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 8f));
                    tableSetor.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                    tableSetor.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                    tableSetor.RowStyles.Add(new RowStyle(SizeType.AutoSize));


                    KDS.Classes.Pedido ped = new Classes.Pedido();
                    // The stripe colour comes from the sector code of the row. The stripe spans 7
                    // rows so it runs beside every row the item may use.
                    Color setorColor = ped.GetSetorColor(ConvertValue.ToInt(dtrItem[numRecord]["codsetorkds"]));
                    Label lblSetorCor = new Label();
                    lblSetorCor.AutoSize = true;
                    lblSetorCor.Dock = System.Windows.Forms.DockStyle.Fill;
                    lblSetorCor.BackColor = setorColor;
                    lblSetorCor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    tableSetor.SetColumnSpan(lblSetorCor, 1);
                    tableSetor.SetRowSpan(lblSetorCor, 7);
                    tableSetor.Controls.Add(lblSetorCor, 0, 0);


                    // rowLayOut moves down one slot per section. Quantity and description go on
                    // row 0 and the finish time on row 1. An observation goes on row 3, a
                    // cancellation note one row below, and the delay label two rows further. For
                    // an open item with no note the delay label lands on row 4.
                    int rowLayOut = 0 , colunaLayOut = 1;


                    Label lblQuantidade = new Label();
                    GrowLabel lblDescricao = new GrowLabel();
                    GrowLabel lblObs = new GrowLabel();
                    String qtde = dtrItem[numRecord]["quantidade"].ToString();
                    // An empty quantity counts as 0. Whole values drop their decimals (2.0 gives
                    // "2"); fractional values use CasaDecimal places with the current culture (1.5
                    // with CasaDecimal 2 gives "1.50"). A space and the unit column follow.
                    decimal qtdeDecimal = String.IsNullOrEmpty(qtde) ? 0 : Convert.ToDecimal(qtde);
                    qtde = qtdeDecimal % 1 == 0 ? Convert.ToInt32(qtdeDecimal) + "" : qtdeDecimal.ToString("N" + CasaDecimal);
                    lblQuantidade.Text = qtde + " " + dtrItem[numRecord]["unidade"].ToString();
                    lblQuantidade.Name = "Qtde" + numRecord;
                    lblQuantidade.TextAlign = ContentAlignment.TopLeft;
                    lblQuantidade.Font = new Font(Variaveis.nomeFonte, Variaveis.tamFonte);
                    lblQuantidade.AutoSize = true;
                    lblQuantidade.Dock = DockStyle.Fill;
                    lblQuantidade.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    lblQuantidade.Click += new System.EventHandler(this.usrPedido_Click);

                    tableSetor.SetColumnSpan(lblQuantidade, 1);
                    tableSetor.Controls.Add(lblQuantidade, colunaLayOut, rowLayOut);

                    lblDescricao.Text = dtrItem[numRecord]["descricao"].ToString();
                    lblDescricao.Name = "Desc" + numRecord;
                    lblDescricao.TextAlign = ContentAlignment.TopRight;
                    lblDescricao.Font = new Font(Variaveis.nomeFonte, Variaveis.tamFonte);
                    lblDescricao.Click += new System.EventHandler(this.usrPedido_Click);
                    lblDescricao.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    lblDescricao.Dock = DockStyle.Fill;

                    tableSetor.SetColumnSpan(lblDescricao, 1);
                    tableSetor.Controls.Add(lblDescricao, colunaLayOut + 1, rowLayOut);
                    rowLayOut++;

                    if (Variaveis.liberados)
                    {
                        // The finish time is shown only in released mode and only when the row has
                        // one. It spans both data columns and reuses the header's update colour.
                        String finalizado = dtrItem[numRecord]["datahora_finalizado"].ToString();
                        if (!String.IsNullOrEmpty(finalizado))
                        {
                            Label lblFinalizado = new Label();
                            lblFinalizado.Text = "Finalizado às " + Convert.ToDateTime(finalizado).ToString("HH:mm:ss");
                            lblFinalizado.Name = "Final" + numRecord;
                            lblFinalizado.TextAlign = ContentAlignment.BottomRight;
                            lblFinalizado.Font = new Font(Variaveis.nomeFonte, Variaveis.tamFonte);
                            lblFinalizado.Dock = DockStyle.Fill;
                            lblFinalizado.AutoSize = true;
                            lblFinalizado.ForeColor = lblAtualizado.ForeColor;
                            lblFinalizado.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);

                            tableSetor.SetColumnSpan(lblFinalizado, 2);
                            tableSetor.Controls.Add(lblFinalizado, colunaLayOut, rowLayOut);
                        }
                    }
                    rowLayOut++;
                    // The observation label is always created but added to the table only here or
                    // in the cancellation branch below. An item with neither keeps it out of the
                    // layout.
                    if (dtrItem[numRecord]["obs"].ToString() != "")
                    {
                        lblObs.Name = "Obse";
                        lblObs.Text = lblObs.Text + dtrItem[numRecord]["obs"].ToString();
                        lblObs.ForeColor = Cores.c_item_lblObsFore;
                        lblObs.BackColor = Cores.c_item_lblObsBack;
                        lblObs.TextAlign = ContentAlignment.MiddleCenter;
                        lblObs.Font = new Font(Variaveis.nomeFonte, Variaveis.tamFonte, FontStyle.Bold);
                        lblObs.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
                        lblObs.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
                        lblObs.Click += new System.EventHandler(this.usrPedido_Click);
                        lblObs.Dock = DockStyle.Fill;

                        rowLayOut++;

                        mainPanel.Width = Variaveis.larguraPedido;
                        mainPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                        mainPanel.SetColumnSpan(lblObs, 2);

                        tableSetor.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                        tableSetor.Width = Variaveis.larguraPedido;
                        tableSetor.SetColumnSpan(lblObs, 2);
                        tableSetor.Controls.Add(lblObs, colunaLayOut, rowLayOut);
                    }

                    // Cancellation is detected from the first column of the row, and the cancel
                    // time is read from the eighth (index 7). This code relies on the column order
                    // of the data rows. The same lblObs is reused, so the cancellation line is put
                    // in front of any observation, separated by a line break, and the label moves
                    // to the cancellation row.
                    if (dtrItem[numRecord].ItemArray[0].ToString() == "CA")
                    {
                        string canceladoEm = dtrItem[numRecord].ItemArray[7].ToString();
                        lblQuantidade.ForeColor = Cores.c_item_Cancel;
                        lblDescricao.ForeColor = Cores.c_item_Cancel;

                        if (lblObs.Text == "")
                            lblObs.Text = "CANCELADO ÀS " + Convert.ToDateTime(canceladoEm).ToString("HH:mm:ss") + lblObs.Text;
                        else
                            lblObs.Text = "CANCELADO ÀS " + Convert.ToDateTime(canceladoEm).ToString("HH:mm:ss") + Environment.NewLine + lblObs.Text;
                        rowLayOut++;

                        lblObs.ForeColor = Cores.c_item_Cancel;
                        lblObs.BackColor = Cores.c_item_lblCancelBack;
                        lblObs.AutoSize = true;
                        lblObs.Dock = DockStyle.Fill;
                        lblObs.TextAlign = ContentAlignment.TopCenter;
                        lblObs.Font = new Font(Variaveis.nomeFonte, Variaveis.tamFonte, FontStyle.Bold);

                        tableSetor.SetColumnSpan(lblObs, 2);
                        tableSetor.Controls.Add(lblObs, colunaLayOut, rowLayOut);
                    }
                    rowLayOut++;
                    rowLayOut++;
                    mainPanel.Controls.Add(tableSetor);

                    // Only open orders colour item status: "PR" rows get an orange background and
                    // "ST" rows light gray. Other statuses keep the default.
                    if (!Variaveis.liberados)
                    {
                        bool produzindo = Convert.ToString(dtrItem[numRecord]["status"]) == "PR";
                        if (produzindo)
                        {
                            lblQuantidade.BackColor = Color.Orange;
                            lblDescricao.BackColor = Color.Orange;
                        }
                        bool emEspera = Convert.ToString(dtrItem[numRecord]["status"]) == "ST";
                        if (emEspera)
                        {
                            lblQuantidade.BackColor = Color.LightGray;
                            lblDescricao.BackColor = Color.LightGray;
                        }
                    }

                    // Cancelled items get no delay label. For the others it is created hidden and
                    // red, docked at the bottom of the last row and spanning both data columns.
                    if (dtrItem[numRecord].ItemArray[0].ToString() != "CA")
                    {
                        Label lblTempoAtraso = new Label();
                        lblTempoAtraso.AutoSize = true;
                        lblTempoAtraso.Dock = DockStyle.Bottom;
                        lblTempoAtraso.Name = "lblTempoAtraso";
                        lblTempoAtraso.ForeColor = Color.Red;
                        lblTempoAtraso.Visible = false;
                        lblTempoAtraso.TextAlign = ContentAlignment.BottomCenter;
                        lblTempoAtraso.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

                        tableSetor.SetColumnSpan(lblTempoAtraso, 2);
                        tableSetor.Controls.Add(lblTempoAtraso, colunaLayOut, rowLayOut);
                    }
                }
                pnlLinha.Controls.Add(mainPanel);

                if (!Variaveis.liberados)
                {
                    // Open orders whose type starts with "REIMP" after trimming get a yellow
                    // background on the inner table; all others stay transparent. A null tipo
                    // throws here and lands in the catch.
                    tbDados.BackColor = tipo.Trim().StartsWith("REIMP") ? Color.Yellow : Color.Transparent;
                    if (dataAlterado != "")
                    {
                        lblAtualizado.Text = "Alterado às " + Convert.ToDateTime(dataAlterado).ToString("HH:mm:ss");
                        lblTipo.BackColor = Color.Orange;
                    }
                }
                mainPanel.ResumeLayout();
            }
            catch (Exception erro)
            {
                MessageBox.Show("Ocorreu um erro na aplicação, um arquivo de log para esse formulário foi gerado com sucesso.", "KDS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                GerarLog(erro.Message + "- Método MontarDetalhes");
            }
        }
        /// <summary>
        /// Appends one line to a log file in the application folder, one file per day named with
        /// the day, month and year. Because it is called from inside the catch blocks, any I/O
        /// error while writing escapes from those handlers.
        /// </summary>
        private void GerarLog(string mensagem)
        {
            StreamWriter sw = new StreamWriter(Application.StartupPath + @"\Log_usrPedido_" + DateTime.Now.ToString("ddMMyyyy") + ".txt", true);
            sw.WriteLine(mensagem);
            sw.Flush();
            sw.Close();
        }

        /// <summary>
        /// Creates an empty table per sector. Its name is "tblSetor" plus the sector id, and its
        /// Tag holds the id as an int, so it can be looked up by either one.
        /// </summary>
        private TableLayoutPanel GetPainelSetor(string idSetor)
        {
            TableLayoutPanel tableSetor = new TableLayoutPanel();
            string nomeSetor = "tblSetor" + idSetor;
            tableSetor.Name = nomeSetor;
            tableSetor.Tag = ConvertValue.ToInt(idSetor);
            return tableSetor;
        }
        #endregion
    }

}
