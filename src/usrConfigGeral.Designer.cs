namespace KDS
{
    partial class usrConfigGeral
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableConfigGeral = new System.Windows.Forms.TableLayoutPanel();
            this.txtManutencao = new System.Windows.Forms.TextBox();
            this.lblManutencao = new System.Windows.Forms.Label();
            this.txtHrMovimento = new System.Windows.Forms.TextBox();
            this.lblHora = new System.Windows.Forms.Label();
            this.txtDecimal = new System.Windows.Forms.TextBox();
            this.lblDecimal = new System.Windows.Forms.Label();
            this.txtAlerta = new System.Windows.Forms.TextBox();
            this.lblTempo = new System.Windows.Forms.Label();
            this.txtIntervalo = new System.Windows.Forms.TextBox();
            this.lblIntervalo = new System.Windows.Forms.Label();
            this.txtLinha = new System.Windows.Forms.TextBox();
            this.lblLinha = new System.Windows.Forms.Label();
            this.tableChecks = new System.Windows.Forms.TableLayoutPanel();
            this.chkExibirVendedor = new System.Windows.Forms.CheckBox();
            this.chkExibirObsResumo = new System.Windows.Forms.CheckBox();
            this.chkAgruparItens = new System.Windows.Forms.CheckBox();
            this.chkFracionarPedidos = new System.Windows.Forms.CheckBox();
            this.lblMonitorID = new System.Windows.Forms.Label();
            this.txtMonitorID = new System.Windows.Forms.TextBox();
            this.tableConfigGeral.SuspendLayout();
            this.tableChecks.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableConfigGeral
            // 
            this.tableConfigGeral.ColumnCount = 3;
            this.tableConfigGeral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableConfigGeral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableConfigGeral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableConfigGeral.Controls.Add(this.txtManutencao, 0, 1);
            this.tableConfigGeral.Controls.Add(this.lblManutencao, 0, 0);
            this.tableConfigGeral.Controls.Add(this.txtHrMovimento, 2, 7);
            this.tableConfigGeral.Controls.Add(this.lblHora, 2, 6);
            this.tableConfigGeral.Controls.Add(this.txtDecimal, 0, 7);
            this.tableConfigGeral.Controls.Add(this.lblDecimal, 0, 6);
            this.tableConfigGeral.Controls.Add(this.txtAlerta, 2, 4);
            this.tableConfigGeral.Controls.Add(this.lblTempo, 2, 3);
            this.tableConfigGeral.Controls.Add(this.txtIntervalo, 0, 4);
            this.tableConfigGeral.Controls.Add(this.lblIntervalo, 0, 3);
            this.tableConfigGeral.Controls.Add(this.txtLinha, 2, 1);
            this.tableConfigGeral.Controls.Add(this.lblLinha, 2, 0);
            this.tableConfigGeral.Controls.Add(this.tableChecks, 0, 13);
            this.tableConfigGeral.Controls.Add(this.chkFracionarPedidos, 0, 16);
            this.tableConfigGeral.Controls.Add(this.lblMonitorID, 0, 9);
            this.tableConfigGeral.Controls.Add(this.txtMonitorID, 0, 10);
            this.tableConfigGeral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableConfigGeral.Location = new System.Drawing.Point(0, 0);
            this.tableConfigGeral.Name = "tableConfigGeral";
            this.tableConfigGeral.RowCount = 19;
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableConfigGeral.Size = new System.Drawing.Size(1850, 879);
            this.tableConfigGeral.TabIndex = 0;
            // 
            // txtManutencao
            // 
            this.txtManutencao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(220)))), ((int)(((byte)(227)))));
            this.txtManutencao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtManutencao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtManutencao.Font = new System.Drawing.Font("Segoe UI Semilight", 12F);
            this.txtManutencao.Location = new System.Drawing.Point(3, 33);
            this.txtManutencao.Name = "txtManutencao";
            this.txtManutencao.Size = new System.Drawing.Size(914, 22);
            this.txtManutencao.TabIndex = 35;
            // 
            // lblManutencao
            // 
            this.lblManutencao.AutoSize = true;
            this.lblManutencao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblManutencao.Font = new System.Drawing.Font("Segoe UI Semilight", 13F);
            this.lblManutencao.ForeColor = System.Drawing.Color.White;
            this.lblManutencao.Location = new System.Drawing.Point(0, 5);
            this.lblManutencao.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblManutencao.Name = "lblManutencao";
            this.lblManutencao.Size = new System.Drawing.Size(917, 25);
            this.lblManutencao.TabIndex = 34;
            this.lblManutencao.Text = "Manut. dos registros em dias";
            // 
            // txtHrMovimento
            // 
            this.txtHrMovimento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(220)))), ((int)(((byte)(227)))));
            this.txtHrMovimento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHrMovimento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHrMovimento.Font = new System.Drawing.Font("Segoe UI Semilight", 12F);
            this.txtHrMovimento.Location = new System.Drawing.Point(933, 167);
            this.txtHrMovimento.Name = "txtHrMovimento";
            this.txtHrMovimento.Size = new System.Drawing.Size(914, 22);
            this.txtHrMovimento.TabIndex = 27;
            this.txtHrMovimento.Validated += new System.EventHandler(this.txtHrMovimento_Validated);
            // 
            // lblHora
            // 
            this.lblHora.AutoSize = true;
            this.lblHora.Font = new System.Drawing.Font("Segoe UI Semilight", 13F);
            this.lblHora.ForeColor = System.Drawing.Color.White;
            this.lblHora.Location = new System.Drawing.Point(933, 134);
            this.lblHora.Name = "lblHora";
            this.lblHora.Size = new System.Drawing.Size(213, 25);
            this.lblHora.TabIndex = 28;
            this.lblHora.Text = "Hora limite data de movto";
            // 
            // txtDecimal
            // 
            this.txtDecimal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(220)))), ((int)(((byte)(227)))));
            this.txtDecimal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDecimal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDecimal.Font = new System.Drawing.Font("Segoe UI Semilight", 12F);
            this.txtDecimal.Location = new System.Drawing.Point(3, 167);
            this.txtDecimal.Name = "txtDecimal";
            this.txtDecimal.Size = new System.Drawing.Size(914, 22);
            this.txtDecimal.TabIndex = 26;
            // 
            // lblDecimal
            // 
            this.lblDecimal.AutoSize = true;
            this.lblDecimal.Font = new System.Drawing.Font("Segoe UI Semilight", 13F);
            this.lblDecimal.ForeColor = System.Drawing.Color.White;
            this.lblDecimal.Location = new System.Drawing.Point(0, 134);
            this.lblDecimal.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblDecimal.Name = "lblDecimal";
            this.lblDecimal.Size = new System.Drawing.Size(208, 25);
            this.lblDecimal.TabIndex = 25;
            this.lblDecimal.Text = "Decimais na qtde do item";
            // 
            // txtAlerta
            // 
            this.txtAlerta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(220)))), ((int)(((byte)(227)))));
            this.txtAlerta.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAlerta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAlerta.Font = new System.Drawing.Font("Segoe UI Semilight", 12F);
            this.txtAlerta.Location = new System.Drawing.Point(933, 100);
            this.txtAlerta.Name = "txtAlerta";
            this.txtAlerta.Size = new System.Drawing.Size(914, 22);
            this.txtAlerta.TabIndex = 23;
            // 
            // lblTempo
            // 
            this.lblTempo.AutoSize = true;
            this.lblTempo.Font = new System.Drawing.Font("Segoe UI Semilight", 13F);
            this.lblTempo.ForeColor = System.Drawing.Color.White;
            this.lblTempo.Location = new System.Drawing.Point(930, 67);
            this.lblTempo.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblTempo.Name = "lblTempo";
            this.lblTempo.Size = new System.Drawing.Size(157, 25);
            this.lblTempo.TabIndex = 24;
            this.lblTempo.Text = "Atraso em minutos";
            // 
            // txtIntervalo
            // 
            this.txtIntervalo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(220)))), ((int)(((byte)(227)))));
            this.txtIntervalo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIntervalo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIntervalo.Font = new System.Drawing.Font("Segoe UI Semilight", 12F);
            this.txtIntervalo.Location = new System.Drawing.Point(3, 100);
            this.txtIntervalo.Name = "txtIntervalo";
            this.txtIntervalo.Size = new System.Drawing.Size(914, 22);
            this.txtIntervalo.TabIndex = 12;
            this.txtIntervalo.Validated += new System.EventHandler(this.txtIntervalo_Validated);
            // 
            // lblIntervalo
            // 
            this.lblIntervalo.AutoSize = true;
            this.lblIntervalo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblIntervalo.Font = new System.Drawing.Font("Segoe UI Semilight", 13F);
            this.lblIntervalo.ForeColor = System.Drawing.Color.White;
            this.lblIntervalo.Location = new System.Drawing.Point(0, 72);
            this.lblIntervalo.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblIntervalo.Name = "lblIntervalo";
            this.lblIntervalo.Size = new System.Drawing.Size(917, 25);
            this.lblIntervalo.TabIndex = 11;
            this.lblIntervalo.Text = "Atualização em segundos";
            // 
            // txtLinha
            // 
            this.txtLinha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(220)))), ((int)(((byte)(227)))));
            this.txtLinha.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLinha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLinha.Font = new System.Drawing.Font("Segoe UI Semilight", 12F);
            this.txtLinha.Location = new System.Drawing.Point(933, 33);
            this.txtLinha.Name = "txtLinha";
            this.txtLinha.Size = new System.Drawing.Size(914, 22);
            this.txtLinha.TabIndex = 9;
            // 
            // lblLinha
            // 
            this.lblLinha.AutoSize = true;
            this.lblLinha.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblLinha.Font = new System.Drawing.Font("Segoe UI Semilight", 13F);
            this.lblLinha.ForeColor = System.Drawing.Color.White;
            this.lblLinha.Location = new System.Drawing.Point(930, 5);
            this.lblLinha.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblLinha.Name = "lblLinha";
            this.lblLinha.Size = new System.Drawing.Size(917, 25);
            this.lblLinha.TabIndex = 10;
            this.lblLinha.Text = "Linhas por tela";
            // 
            // tableChecks
            // 
            this.tableChecks.ColumnCount = 5;
            this.tableConfigGeral.SetColumnSpan(this.tableChecks, 3);
            this.tableChecks.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableChecks.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableChecks.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableChecks.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableChecks.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableChecks.Controls.Add(this.chkExibirVendedor, 2, 0);
            this.tableChecks.Controls.Add(this.chkExibirObsResumo, 4, 0);
            this.tableChecks.Controls.Add(this.chkAgruparItens, 0, 0);
            this.tableChecks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableChecks.Location = new System.Drawing.Point(3, 281);
            this.tableChecks.Name = "tableChecks";
            this.tableChecks.RowCount = 1;
            this.tableConfigGeral.SetRowSpan(this.tableChecks, 2);
            this.tableChecks.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableChecks.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tableChecks.Size = new System.Drawing.Size(1844, 52);
            this.tableChecks.TabIndex = 29;
            // 
            // chkExibirVendedor
            // 
            this.chkExibirVendedor.AutoSize = true;
            this.chkExibirVendedor.BackColor = System.Drawing.Color.Transparent;
            this.chkExibirVendedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkExibirVendedor.Font = new System.Drawing.Font("Segoe UI Semilight", 11F);
            this.chkExibirVendedor.ForeColor = System.Drawing.Color.White;
            this.chkExibirVendedor.Location = new System.Drawing.Point(621, 3);
            this.chkExibirVendedor.Name = "chkExibirVendedor";
            this.chkExibirVendedor.Size = new System.Drawing.Size(602, 46);
            this.chkExibirVendedor.TabIndex = 13;
            this.chkExibirVendedor.Text = "Exibir Vendedor";
            this.chkExibirVendedor.UseVisualStyleBackColor = false;
            // 
            // chkExibirObsResumo
            // 
            this.chkExibirObsResumo.AutoSize = true;
            this.chkExibirObsResumo.BackColor = System.Drawing.Color.Transparent;
            this.chkExibirObsResumo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkExibirObsResumo.Font = new System.Drawing.Font("Segoe UI Semilight", 11F);
            this.chkExibirObsResumo.ForeColor = System.Drawing.Color.White;
            this.chkExibirObsResumo.Location = new System.Drawing.Point(1239, 3);
            this.chkExibirObsResumo.Name = "chkExibirObsResumo";
            this.chkExibirObsResumo.Size = new System.Drawing.Size(602, 46);
            this.chkExibirObsResumo.TabIndex = 12;
            this.chkExibirObsResumo.Text = "Exibir obs. resumo";
            this.chkExibirObsResumo.UseVisualStyleBackColor = false;
            // 
            // chkAgruparItens
            // 
            this.chkAgruparItens.AutoSize = true;
            this.chkAgruparItens.BackColor = System.Drawing.Color.Transparent;
            this.chkAgruparItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAgruparItens.Font = new System.Drawing.Font("Segoe UI Semilight", 11F);
            this.chkAgruparItens.ForeColor = System.Drawing.Color.White;
            this.chkAgruparItens.Location = new System.Drawing.Point(3, 3);
            this.chkAgruparItens.Name = "chkAgruparItens";
            this.chkAgruparItens.Size = new System.Drawing.Size(602, 46);
            this.chkAgruparItens.TabIndex = 10;
            this.chkAgruparItens.Text = "Agrupar Itens";
            this.chkAgruparItens.UseVisualStyleBackColor = false;
            // 
            // chkFracionarPedidos
            // 
            this.chkFracionarPedidos.AutoSize = true;
            this.chkFracionarPedidos.BackColor = System.Drawing.Color.Transparent;
            this.chkFracionarPedidos.Font = new System.Drawing.Font("Segoe UI Semilight", 11F);
            this.chkFracionarPedidos.ForeColor = System.Drawing.Color.White;
            this.chkFracionarPedidos.Location = new System.Drawing.Point(5, 346);
            this.chkFracionarPedidos.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.chkFracionarPedidos.Name = "chkFracionarPedidos";
            this.chkFracionarPedidos.Size = new System.Drawing.Size(139, 24);
            this.chkFracionarPedidos.TabIndex = 36;
            this.chkFracionarPedidos.Text = "Quebrar pedidos";
            this.chkFracionarPedidos.UseVisualStyleBackColor = false;
            // 
            // lblMonitorID
            // 
            this.lblMonitorID.AutoSize = true;
            this.lblMonitorID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMonitorID.Font = new System.Drawing.Font("Segoe UI Semilight", 13F);
            this.lblMonitorID.ForeColor = System.Drawing.Color.White;
            this.lblMonitorID.Location = new System.Drawing.Point(0, 201);
            this.lblMonitorID.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblMonitorID.Name = "lblMonitorID";
            this.lblMonitorID.Size = new System.Drawing.Size(917, 30);
            this.lblMonitorID.TabIndex = 37;
            this.lblMonitorID.Text = "ID Monitor";
            // 
            // txtMonitorID
            // 
            this.txtMonitorID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(220)))), ((int)(((byte)(227)))));
            this.txtMonitorID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMonitorID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMonitorID.Font = new System.Drawing.Font("Segoe UI Semilight", 12F);
            this.txtMonitorID.Location = new System.Drawing.Point(3, 234);
            this.txtMonitorID.Name = "txtMonitorID";
            this.txtMonitorID.Size = new System.Drawing.Size(914, 22);
            this.txtMonitorID.TabIndex = 38;
            // 
            // usrConfigGeral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(115)))));
            this.Controls.Add(this.tableConfigGeral);
            this.Name = "usrConfigGeral";
            this.Size = new System.Drawing.Size(1850, 879);
            this.tableConfigGeral.ResumeLayout(false);
            this.tableConfigGeral.PerformLayout();
            this.tableChecks.ResumeLayout(false);
            this.tableChecks.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableConfigGeral;
        private System.Windows.Forms.TextBox txtLinha;
        private System.Windows.Forms.Label lblLinha;
        private System.Windows.Forms.TextBox txtIntervalo;
        private System.Windows.Forms.Label lblIntervalo;
        private System.Windows.Forms.TextBox txtAlerta;
        private System.Windows.Forms.Label lblTempo;
        private System.Windows.Forms.TextBox txtDecimal;
        private System.Windows.Forms.Label lblDecimal;
        private System.Windows.Forms.TextBox txtHrMovimento;
        private System.Windows.Forms.Label lblHora;
        private System.Windows.Forms.TableLayoutPanel tableChecks;
        private System.Windows.Forms.CheckBox chkAgruparItens;
        private System.Windows.Forms.CheckBox chkExibirVendedor;
        private System.Windows.Forms.CheckBox chkExibirObsResumo;
        private System.Windows.Forms.Label lblManutencao;
        private System.Windows.Forms.TextBox txtManutencao;
        private System.Windows.Forms.CheckBox chkFracionarPedidos;
        private System.Windows.Forms.Label lblMonitorID;
        private System.Windows.Forms.TextBox txtMonitorID;
    }
}
