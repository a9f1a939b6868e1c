namespace KDS
{
    partial class frmPrincipal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrCicloAtualizacao = new System.Windows.Forms.Timer(this.components);
            this.pnlLateral = new System.Windows.Forms.Panel();
            this.cbSetor = new System.Windows.Forms.ComboBox();
            this.lblSetor = new System.Windows.Forms.Label();
            this.panelInfo = new System.Windows.Forms.Panel();
            this.tableLayoutPanelSuperior = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelModulo = new System.Windows.Forms.TableLayoutPanel();
            this.lblMonitor = new System.Windows.Forms.Label();
            this.lblKds = new System.Windows.Forms.Label();
            this.btnFechar = new System.Windows.Forms.Button();
            this.lblTxtResumo = new System.Windows.Forms.Label();
            this.pnlResumo = new System.Windows.Forms.Panel();
            this.tblItemPedido = new System.Windows.Forms.TableLayoutPanel();
            this.btnAtualizar = new System.Windows.Forms.Button();
            this.btnConfiguracao = new System.Windows.Forms.Button();
            this.btnLiberado = new System.Windows.Forms.Button();
            this.btnAberto = new System.Windows.Forms.Button();
            this.btnProximo = new System.Windows.Forms.Button();
            this.lblPageNum = new System.Windows.Forms.Label();
            this.pnlPedido = new System.Windows.Forms.Panel();
            this.tabelaItens = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlNavegador = new System.Windows.Forms.Panel();
            this.tblControles = new System.Windows.Forms.TableLayoutPanel();
            this.btnAnterior = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblData = new System.Windows.Forms.Label();
            this.lblHora = new System.Windows.Forms.Label();
            this.tmrDataHora = new System.Windows.Forms.Timer(this.components);
            this.pnlLateral.SuspendLayout();
            this.panelInfo.SuspendLayout();
            this.tableLayoutPanelSuperior.SuspendLayout();
            this.tableLayoutPanelModulo.SuspendLayout();
            this.pnlResumo.SuspendLayout();
            this.pnlPedido.SuspendLayout();
            this.pnlNavegador.SuspendLayout();
            this.tblControles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrCicloAtualizacao
            // 
            this.tmrCicloAtualizacao.Tick += new System.EventHandler(this.tmrCicloAtualizacao_Tick);
            // 
            // pnlLateral
            // 
            this.pnlLateral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(173)))), ((int)(((byte)(221)))));
            this.pnlLateral.Controls.Add(this.cbSetor);
            this.pnlLateral.Controls.Add(this.lblSetor);
            this.pnlLateral.Controls.Add(this.panelInfo);
            this.pnlLateral.Controls.Add(this.pnlResumo);
            this.pnlLateral.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlLateral.Location = new System.Drawing.Point(464, 0);
            this.pnlLateral.Name = "pnlLateral";
            this.pnlLateral.Padding = new System.Windows.Forms.Padding(1);
            this.pnlLateral.Size = new System.Drawing.Size(327, 497);
            this.pnlLateral.TabIndex = 0;
            // 
            // cbSetor
            // 
            this.cbSetor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSetor.FormattingEnabled = true;
            this.cbSetor.Location = new System.Drawing.Point(63, 102);
            this.cbSetor.Name = "cbSetor";
            this.cbSetor.Size = new System.Drawing.Size(227, 21);
            this.cbSetor.TabIndex = 11;
            this.cbSetor.SelectedIndexChanged += new System.EventHandler(this.cbSetor_SelectedIndexChanged);
            // 
            // lblSetor
            // 
            this.lblSetor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(115)))));
            this.lblSetor.Font = new System.Drawing.Font("Segoe UI", 11.5F, System.Drawing.FontStyle.Bold);
            this.lblSetor.ForeColor = System.Drawing.SystemColors.Control;
            this.lblSetor.Location = new System.Drawing.Point(3, 98);
            this.lblSetor.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblSetor.Name = "lblSetor";
            this.lblSetor.Size = new System.Drawing.Size(319, 28);
            this.lblSetor.TabIndex = 11;
            this.lblSetor.Text = "Setor:";
            this.lblSetor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelInfo
            // 
            this.panelInfo.Controls.Add(this.tableLayoutPanelSuperior);
            this.panelInfo.Controls.Add(this.lblTxtResumo);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInfo.Location = new System.Drawing.Point(1, 1);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.panelInfo.Size = new System.Drawing.Size(325, 91);
            this.panelInfo.TabIndex = 8;
            // 
            // tableLayoutPanelSuperior
            // 
            this.tableLayoutPanelSuperior.AutoSize = true;
            this.tableLayoutPanelSuperior.ColumnCount = 2;
            this.tableLayoutPanelSuperior.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSuperior.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelSuperior.Controls.Add(this.tableLayoutPanelModulo, 0, 0);
            this.tableLayoutPanelSuperior.Controls.Add(this.btnFechar, 1, 0);
            this.tableLayoutPanelSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelSuperior.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelSuperior.Name = "tableLayoutPanelSuperior";
            this.tableLayoutPanelSuperior.RowCount = 1;
            this.tableLayoutPanelSuperior.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelSuperior.Size = new System.Drawing.Size(319, 60);
            this.tableLayoutPanelSuperior.TabIndex = 8;
            this.tableLayoutPanelSuperior.TabStop = true;
            // 
            // tableLayoutPanelModulo
            // 
            this.tableLayoutPanelModulo.ColumnCount = 1;
            this.tableLayoutPanelModulo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelModulo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelModulo.Controls.Add(this.lblMonitor, 0, 1);
            this.tableLayoutPanelModulo.Controls.Add(this.lblKds, 0, 0);
            this.tableLayoutPanelModulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelModulo.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelModulo.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelModulo.Name = "tableLayoutPanelModulo";
            this.tableLayoutPanelModulo.RowCount = 2;
            this.tableLayoutPanelModulo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelModulo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelModulo.Size = new System.Drawing.Size(259, 60);
            this.tableLayoutPanelModulo.TabIndex = 11;
            // 
            // lblMonitor
            // 
            this.lblMonitor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(115)))));
            this.lblMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMonitor.Font = new System.Drawing.Font("Segoe UI", 11.5F, System.Drawing.FontStyle.Bold);
            this.lblMonitor.ForeColor = System.Drawing.SystemColors.Control;
            this.lblMonitor.Location = new System.Drawing.Point(0, 30);
            this.lblMonitor.Margin = new System.Windows.Forms.Padding(0);
            this.lblMonitor.Name = "lblMonitor";
            this.lblMonitor.Size = new System.Drawing.Size(259, 30);
            this.lblMonitor.TabIndex = 2;
            this.lblMonitor.Text = "Monitor";
            this.lblMonitor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblKds
            // 
            this.lblKds.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(115)))));
            this.lblKds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblKds.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.lblKds.ForeColor = System.Drawing.SystemColors.Control;
            this.lblKds.Location = new System.Drawing.Point(0, 0);
            this.lblKds.Margin = new System.Windows.Forms.Padding(0);
            this.lblKds.Name = "lblKds";
            this.lblKds.Size = new System.Drawing.Size(259, 30);
            this.lblKds.TabIndex = 1;
            this.lblKds.Text = "KDS v1.0";
            this.lblKds.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnFechar
            // 
            this.btnFechar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnFechar.BackgroundImage = global::KDS.Properties.Resources.btnClose;
            this.btnFechar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFechar.FlatAppearance.BorderSize = 0;
            this.btnFechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFechar.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.btnFechar.ForeColor = System.Drawing.Color.White;
            this.btnFechar.Location = new System.Drawing.Point(259, 0);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(60, 60);
            this.btnFechar.TabIndex = 8;
            this.btnFechar.UseVisualStyleBackColor = false;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            this.btnFechar.Enter += new System.EventHandler(this.btnAberto_Enter);
            this.btnFechar.Leave += new System.EventHandler(this.btnAberto_Leave);
            this.btnFechar.MouseEnter += new System.EventHandler(this.btnAberto_Enter);
            this.btnFechar.MouseLeave += new System.EventHandler(this.btnAberto_Leave);
            // 
            // lblTxtResumo
            // 
            this.lblTxtResumo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(115)))));
            this.lblTxtResumo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTxtResumo.Font = new System.Drawing.Font("Segoe UI", 11.5F, System.Drawing.FontStyle.Bold);
            this.lblTxtResumo.ForeColor = System.Drawing.SystemColors.Control;
            this.lblTxtResumo.Location = new System.Drawing.Point(3, 66);
            this.lblTxtResumo.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblTxtResumo.Name = "lblTxtResumo";
            this.lblTxtResumo.Size = new System.Drawing.Size(319, 25);
            this.lblTxtResumo.TabIndex = 10;
            this.lblTxtResumo.Text = "Resumo dos Pedidos";
            this.lblTxtResumo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTxtResumo.Click += new System.EventHandler(this.tblItemPedido_Click);
            // 
            // pnlResumo
            // 
            this.pnlResumo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlResumo.AutoScroll = true;
            this.pnlResumo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(115)))));
            this.pnlResumo.Controls.Add(this.tblItemPedido);
            this.pnlResumo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlResumo.Location = new System.Drawing.Point(1, 130);
            this.pnlResumo.Margin = new System.Windows.Forms.Padding(0);
            this.pnlResumo.Name = "pnlResumo";
            this.pnlResumo.Padding = new System.Windows.Forms.Padding(5);
            this.pnlResumo.Size = new System.Drawing.Size(319, 385);
            this.pnlResumo.TabIndex = 7;
            this.pnlResumo.TabStop = true;
            this.pnlResumo.Click += new System.EventHandler(this.tblItemPedido_Click);
            this.pnlResumo.Enter += new System.EventHandler(this.pnlResumo_MouseEnter);
            this.pnlResumo.Leave += new System.EventHandler(this.pnlResumo_MouseLeave);
            this.pnlResumo.MouseEnter += new System.EventHandler(this.pnlResumo_MouseEnter);
            this.pnlResumo.MouseLeave += new System.EventHandler(this.pnlResumo_MouseLeave);
            // 
            // tblItemPedido
            // 
            this.tblItemPedido.AutoSize = true;
            this.tblItemPedido.BackColor = System.Drawing.SystemColors.Control;
            this.tblItemPedido.ColumnCount = 2;
            this.tblItemPedido.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tblItemPedido.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tblItemPedido.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblItemPedido.Location = new System.Drawing.Point(5, 5);
            this.tblItemPedido.Margin = new System.Windows.Forms.Padding(0);
            this.tblItemPedido.Name = "tblItemPedido";
            this.tblItemPedido.RowCount = 1;
            this.tblItemPedido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblItemPedido.Size = new System.Drawing.Size(309, 32);
            this.tblItemPedido.TabIndex = 7;
            this.tblItemPedido.TabStop = true;
            this.tblItemPedido.Click += new System.EventHandler(this.tblItemPedido_Click);
            this.tblItemPedido.Enter += new System.EventHandler(this.pnlResumo_MouseEnter);
            this.tblItemPedido.Leave += new System.EventHandler(this.pnlResumo_MouseLeave);
            this.tblItemPedido.MouseEnter += new System.EventHandler(this.pnlResumo_MouseEnter);
            this.tblItemPedido.MouseLeave += new System.EventHandler(this.pnlResumo_MouseLeave);
            this.tblItemPedido.MouseHover += new System.EventHandler(this.tblItemPedido_MouseHover);
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(115)))));
            this.btnAtualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAtualizar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAtualizar.FlatAppearance.BorderSize = 0;
            this.btnAtualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAtualizar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btnAtualizar.ForeColor = System.Drawing.Color.White;
            this.btnAtualizar.Location = new System.Drawing.Point(528, 3);
            this.btnAtualizar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnAtualizar.Name = "btnAtualizar";
            this.tblControles.SetRowSpan(this.btnAtualizar, 2);
            this.btnAtualizar.Size = new System.Drawing.Size(85, 54);
            this.btnAtualizar.TabIndex = 6;
            this.btnAtualizar.Text = "&Atualizar Agora";
            this.btnAtualizar.UseVisualStyleBackColor = false;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            this.btnAtualizar.Enter += new System.EventHandler(this.btnAberto_Enter);
            this.btnAtualizar.Leave += new System.EventHandler(this.btnAberto_Leave);
            this.btnAtualizar.MouseEnter += new System.EventHandler(this.btnAberto_Enter);
            this.btnAtualizar.MouseLeave += new System.EventHandler(this.btnAberto_Leave);
            // 
            // btnConfiguracao
            // 
            this.btnConfiguracao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(115)))));
            this.btnConfiguracao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnConfiguracao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnConfiguracao.FlatAppearance.BorderSize = 0;
            this.btnConfiguracao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfiguracao.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btnConfiguracao.ForeColor = System.Drawing.Color.White;
            this.btnConfiguracao.Location = new System.Drawing.Point(440, 3);
            this.btnConfiguracao.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnConfiguracao.Name = "btnConfiguracao";
            this.tblControles.SetRowSpan(this.btnConfiguracao, 2);
            this.btnConfiguracao.Size = new System.Drawing.Size(85, 54);
            this.btnConfiguracao.TabIndex = 5;
            this.btnConfiguracao.Text = "&Configuração";
            this.btnConfiguracao.UseVisualStyleBackColor = false;
            this.btnConfiguracao.Click += new System.EventHandler(this.btnConfiguracao_Click);
            this.btnConfiguracao.Enter += new System.EventHandler(this.btnAberto_Enter);
            this.btnConfiguracao.Leave += new System.EventHandler(this.btnAberto_Leave);
            this.btnConfiguracao.MouseEnter += new System.EventHandler(this.btnAberto_Enter);
            this.btnConfiguracao.MouseLeave += new System.EventHandler(this.btnAberto_Leave);
            // 
            // btnLiberado
            // 
            this.btnLiberado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(115)))));
            this.btnLiberado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnLiberado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLiberado.FlatAppearance.BorderSize = 0;
            this.btnLiberado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLiberado.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btnLiberado.ForeColor = System.Drawing.Color.White;
            this.btnLiberado.Location = new System.Drawing.Point(91, 3);
            this.btnLiberado.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btnLiberado.Name = "btnLiberado";
            this.tblControles.SetRowSpan(this.btnLiberado, 2);
            this.btnLiberado.Size = new System.Drawing.Size(85, 54);
            this.btnLiberado.TabIndex = 1;
            this.btnLiberado.Text = "Pedidos &Liberados";
            this.btnLiberado.UseVisualStyleBackColor = false;
            this.btnLiberado.Click += new System.EventHandler(this.btnLiberado_Click);
            this.btnLiberado.Enter += new System.EventHandler(this.btnAberto_Enter);
            this.btnLiberado.Leave += new System.EventHandler(this.btnAberto_Leave);
            this.btnLiberado.MouseEnter += new System.EventHandler(this.btnAberto_Enter);
            this.btnLiberado.MouseLeave += new System.EventHandler(this.btnAberto_Leave);
            // 
            // btnAberto
            // 
            this.btnAberto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(115)))));
            this.btnAberto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAberto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAberto.FlatAppearance.BorderSize = 0;
            this.btnAberto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAberto.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btnAberto.ForeColor = System.Drawing.Color.White;
            this.btnAberto.Location = new System.Drawing.Point(3, 3);
            this.btnAberto.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btnAberto.Name = "btnAberto";
            this.tblControles.SetRowSpan(this.btnAberto, 2);
            this.btnAberto.Size = new System.Drawing.Size(85, 54);
            this.btnAberto.TabIndex = 0;
            this.btnAberto.Text = "&Pedidos Abertos";
            this.btnAberto.UseVisualStyleBackColor = false;
            this.btnAberto.Click += new System.EventHandler(this.btnAberto_Click);
            this.btnAberto.Enter += new System.EventHandler(this.btnAberto_Enter);
            this.btnAberto.Leave += new System.EventHandler(this.btnAberto_Leave);
            this.btnAberto.MouseEnter += new System.EventHandler(this.btnAberto_Enter);
            this.btnAberto.MouseLeave += new System.EventHandler(this.btnAberto_Leave);
            // 
            // btnProximo
            // 
            this.btnProximo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(115)))));
            this.btnProximo.BackgroundImage = global::KDS.Properties.Resources.btnArrowL1;
            this.btnProximo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnProximo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProximo.FlatAppearance.BorderSize = 0;
            this.btnProximo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProximo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProximo.Location = new System.Drawing.Point(352, 3);
            this.btnProximo.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnProximo.Name = "btnProximo";
            this.tblControles.SetRowSpan(this.btnProximo, 2);
            this.btnProximo.Size = new System.Drawing.Size(85, 54);
            this.btnProximo.TabIndex = 4;
            this.btnProximo.UseVisualStyleBackColor = false;
            this.btnProximo.Click += new System.EventHandler(this.btnProximo_Click);
            this.btnProximo.Enter += new System.EventHandler(this.btnAberto_Enter);
            this.btnProximo.Leave += new System.EventHandler(this.btnAberto_Leave);
            this.btnProximo.MouseEnter += new System.EventHandler(this.btnAberto_Enter);
            this.btnProximo.MouseLeave += new System.EventHandler(this.btnAberto_Leave);
            // 
            // lblPageNum
            // 
            this.lblPageNum.AutoSize = true;
            this.lblPageNum.BackColor = System.Drawing.Color.Transparent;
            this.lblPageNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPageNum.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.lblPageNum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(115)))));
            this.lblPageNum.Location = new System.Drawing.Point(264, 0);
            this.lblPageNum.Margin = new System.Windows.Forms.Padding(0);
            this.lblPageNum.Name = "lblPageNum";
            this.tblControles.SetRowSpan(this.lblPageNum, 2);
            this.lblPageNum.Size = new System.Drawing.Size(88, 60);
            this.lblPageNum.TabIndex = 3;
            this.lblPageNum.Text = "1 / 1";
            this.lblPageNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPedido
            // 
            this.pnlPedido.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPedido.AutoScroll = true;
            this.pnlPedido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPedido.Controls.Add(this.pnlLateral);
            this.pnlPedido.Controls.Add(this.tabelaItens);
            this.pnlPedido.Location = new System.Drawing.Point(0, 0);
            this.pnlPedido.Name = "pnlPedido";
            this.pnlPedido.Size = new System.Drawing.Size(785, 516);
            this.pnlPedido.TabIndex = 1;
            // 
            // tabelaItens
            // 
            this.tabelaItens.AutoScroll = true;
            this.tabelaItens.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(115)))));
            this.tabelaItens.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabelaItens.Location = new System.Drawing.Point(0, 0);
            this.tabelaItens.Name = "tabelaItens";
            this.tabelaItens.Size = new System.Drawing.Size(464, 497);
            this.tabelaItens.TabIndex = 11;
            this.tabelaItens.TabStop = true;
            // 
            // pnlNavegador
            // 
            this.pnlNavegador.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(173)))), ((int)(((byte)(221)))));
            this.pnlNavegador.Controls.Add(this.tblControles);
            this.pnlNavegador.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlNavegador.Location = new System.Drawing.Point(0, 516);
            this.pnlNavegador.Name = "pnlNavegador";
            this.pnlNavegador.Size = new System.Drawing.Size(785, 60);
            this.pnlNavegador.TabIndex = 0;
            // 
            // tblControles
            // 
            this.tblControles.BackColor = System.Drawing.Color.White;
            this.tblControles.ColumnCount = 9;
            this.tblControles.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblControles.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblControles.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblControles.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblControles.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblControles.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblControles.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblControles.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tblControles.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tblControles.Controls.Add(this.btnAnterior, 2, 0);
            this.tblControles.Controls.Add(this.btnProximo, 4, 0);
            this.tblControles.Controls.Add(this.lblPageNum, 3, 0);
            this.tblControles.Controls.Add(this.btnAtualizar, 6, 0);
            this.tblControles.Controls.Add(this.btnLiberado, 1, 0);
            this.tblControles.Controls.Add(this.btnConfiguracao, 5, 0);
            this.tblControles.Controls.Add(this.btnAberto, 0, 0);
            this.tblControles.Controls.Add(this.pictureBox1, 7, 0);
            this.tblControles.Controls.Add(this.lblData, 8, 0);
            this.tblControles.Controls.Add(this.lblHora, 8, 1);
            this.tblControles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblControles.Location = new System.Drawing.Point(0, 0);
            this.tblControles.Name = "tblControles";
            this.tblControles.RowCount = 2;
            this.tblControles.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblControles.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblControles.Size = new System.Drawing.Size(785, 60);
            this.tblControles.TabIndex = 0;
            // 
            // btnAnterior
            // 
            this.btnAnterior.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(115)))));
            this.btnAnterior.BackgroundImage = global::KDS.Properties.Resources.btnArrowR1;
            this.btnAnterior.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAnterior.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAnterior.FlatAppearance.BorderSize = 0;
            this.btnAnterior.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAnterior.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnterior.Location = new System.Drawing.Point(179, 3);
            this.btnAnterior.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btnAnterior.Name = "btnAnterior";
            this.tblControles.SetRowSpan(this.btnAnterior, 2);
            this.btnAnterior.Size = new System.Drawing.Size(85, 54);
            this.btnAnterior.TabIndex = 2;
            this.btnAnterior.UseVisualStyleBackColor = false;
            this.btnAnterior.Click += new System.EventHandler(this.btnAnterior_Click);
            this.btnAnterior.Enter += new System.EventHandler(this.btnAberto_Enter);
            this.btnAnterior.Leave += new System.EventHandler(this.btnAberto_Leave);
            this.btnAnterior.MouseEnter += new System.EventHandler(this.btnAberto_Enter);
            this.btnAnterior.MouseLeave += new System.EventHandler(this.btnAberto_Leave);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::KDS.Properties.Resources.DRABERIX;
            this.pictureBox1.Location = new System.Drawing.Point(621, 5);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(5);
            this.pictureBox1.Name = "pictureBox1";
            this.tblControles.SetRowSpan(this.pictureBox1, 2);
            this.pictureBox1.Size = new System.Drawing.Size(78, 50);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblData.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(115)))));
            this.lblData.Location = new System.Drawing.Point(707, 0);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(75, 30);
            this.lblData.TabIndex = 8;
            this.lblData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHora
            // 
            this.lblHora.AutoSize = true;
            this.lblHora.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHora.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHora.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(115)))));
            this.lblHora.Location = new System.Drawing.Point(707, 30);
            this.lblHora.Name = "lblHora";
            this.lblHora.Size = new System.Drawing.Size(75, 30);
            this.lblHora.TabIndex = 9;
            this.lblHora.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tmrDataHora
            // 
            this.tmrDataHora.Interval = 500;
            this.tmrDataHora.Tick += new System.EventHandler(this.tmrDataHora_Tick);
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(115)))));
            this.ClientSize = new System.Drawing.Size(785, 576);
            this.Controls.Add(this.pnlNavegador);
            this.Controls.Add(this.pnlPedido);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmPrincipal";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KDS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.frmPrincipal_Activated);
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPrincipal_KeyDown);
            this.Resize += new System.EventHandler(this.frmPrincipal_Resize);
            this.pnlLateral.ResumeLayout(false);
            this.panelInfo.ResumeLayout(false);
            this.panelInfo.PerformLayout();
            this.tableLayoutPanelSuperior.ResumeLayout(false);
            this.tableLayoutPanelModulo.ResumeLayout(false);
            this.pnlResumo.ResumeLayout(false);
            this.pnlResumo.PerformLayout();
            this.pnlPedido.ResumeLayout(false);
            this.pnlNavegador.ResumeLayout(false);
            this.tblControles.ResumeLayout(false);
            this.tblControles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer tmrCicloAtualizacao;
        private System.Windows.Forms.Panel pnlLateral;
        private System.Windows.Forms.Button btnProximo;
        private System.Windows.Forms.Panel pnlPedido;
        private System.Windows.Forms.Label lblPageNum;
        private System.Windows.Forms.Label lblTxtResumo;
        private System.Windows.Forms.Button btnAtualizar;
        private System.Windows.Forms.Button btnConfiguracao;
        private System.Windows.Forms.Button btnLiberado;
        private System.Windows.Forms.Button btnAberto;
        private System.Windows.Forms.Panel panelInfo;
        private System.Windows.Forms.Panel pnlResumo;
        private System.Windows.Forms.TableLayoutPanel tblItemPedido;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSuperior;
        private System.Windows.Forms.Button btnFechar;
        private System.Windows.Forms.Panel pnlNavegador;
        private System.Windows.Forms.TableLayoutPanel tblControles;
        private System.Windows.Forms.Button btnAnterior;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelModulo;
        private System.Windows.Forms.Label lblKds;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblMonitor;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.Timer tmrDataHora;
        private System.Windows.Forms.Label lblHora;
        private System.Windows.Forms.FlowLayoutPanel tabelaItens;
        private System.Windows.Forms.ComboBox cbSetor;
        private System.Windows.Forms.Label lblSetor;
    }
}
