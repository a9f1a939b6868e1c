namespace KDS
{
    partial class frmConfigBanco
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Under Mono, a dialog disposed inside its own modal loop keeps ShowDialog from returning,
            // so it is disposed once the loop has ended.
            if (disposing && Modal)
                return;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigBanco));
            this.tablePrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelRight = new System.Windows.Forms.Panel();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.panelTop = new System.Windows.Forms.Panel();
            this.tableSuperior = new System.Windows.Forms.TableLayoutPanel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            this.tableBotoes = new System.Windows.Forms.TableLayoutPanel();
            this.picVirtualKeyboard = new System.Windows.Forms.PictureBox();
            this.panelUc = new System.Windows.Forms.Panel();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnBanco = new System.Windows.Forms.Button();
            this.tablePrincipal.SuspendLayout();
            this.tableSuperior.SuspendLayout();
            this.tableBotoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVirtualKeyboard)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePrincipal
            // 
            this.tablePrincipal.ColumnCount = 3;
            this.tablePrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tablePrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tablePrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tablePrincipal.Controls.Add(this.panelRight, 2, 1);
            this.tablePrincipal.Controls.Add(this.panelLeft, 0, 1);
            this.tablePrincipal.Controls.Add(this.panelTop, 0, 0);
            this.tablePrincipal.Controls.Add(this.tableSuperior, 1, 1);
            this.tablePrincipal.Controls.Add(this.tableBotoes, 1, 3);
            this.tablePrincipal.Controls.Add(this.panelUc, 1, 5);
            this.tablePrincipal.Controls.Add(this.panelBottom, 0, 6);
            this.tablePrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePrincipal.Location = new System.Drawing.Point(0, 0);
            this.tablePrincipal.Name = "tablePrincipal";
            this.tablePrincipal.RowCount = 7;
            this.tablePrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tablePrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tablePrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tablePrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tablePrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tablePrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tablePrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tablePrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tablePrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tablePrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tablePrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tablePrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tablePrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tablePrincipal.Size = new System.Drawing.Size(640, 424);
            this.tablePrincipal.TabIndex = 0;
            // 
            // panelRight
            // 
            this.panelRight.BackColor = System.Drawing.Color.Black;
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(630, 10);
            this.panelRight.Margin = new System.Windows.Forms.Padding(0);
            this.panelRight.Name = "panelRight";
            this.tablePrincipal.SetRowSpan(this.panelRight, 5);
            this.panelRight.Size = new System.Drawing.Size(10, 404);
            this.panelRight.TabIndex = 13;
            // 
            // panelLeft
            // 
            this.panelLeft.BackColor = System.Drawing.Color.Black;
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLeft.Location = new System.Drawing.Point(0, 10);
            this.panelLeft.Margin = new System.Windows.Forms.Padding(0);
            this.panelLeft.Name = "panelLeft";
            this.tablePrincipal.SetRowSpan(this.panelLeft, 5);
            this.panelLeft.Size = new System.Drawing.Size(10, 404);
            this.panelLeft.TabIndex = 12;
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.Black;
            this.tablePrincipal.SetColumnSpan(this.panelTop, 4);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Margin = new System.Windows.Forms.Padding(0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(640, 10);
            this.panelTop.TabIndex = 11;
            // 
            // tableSuperior
            // 
            this.tableSuperior.ColumnCount = 5;
            this.tableSuperior.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableSuperior.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableSuperior.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableSuperior.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableSuperior.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableSuperior.Controls.Add(this.lblTitulo, 0, 0);
            this.tableSuperior.Controls.Add(this.btnSalvar, 4, 0);
            this.tableSuperior.Controls.Add(this.btnFechar, 2, 0);
            this.tableSuperior.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableSuperior.Location = new System.Drawing.Point(13, 13);
            this.tableSuperior.Name = "tableSuperior";
            this.tableSuperior.RowCount = 1;
            this.tableSuperior.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableSuperior.Size = new System.Drawing.Size(614, 54);
            this.tableSuperior.TabIndex = 7;
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 24F);
            this.lblTitulo.ForeColor = System.Drawing.Color.White;
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(294, 54);
            this.lblTitulo.TabIndex = 13;
            this.lblTitulo.Text = "Conexão DB";
            // 
            // btnSalvar
            // 
            this.btnSalvar.BackColor = System.Drawing.Color.FromArgb(0, 110, 160);
            this.btnSalvar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSalvar.FlatAppearance.BorderSize = 0;
            this.btnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btnSalvar.ForeColor = System.Drawing.Color.White;
            this.btnSalvar.Location = new System.Drawing.Point(464, 0);
            this.btnSalvar.Margin = new System.Windows.Forms.Padding(0);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(150, 54);
            this.btnSalvar.TabIndex = 12;
            this.btnSalvar.Text = "&Salvar";
            this.btnSalvar.UseVisualStyleBackColor = false;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.BackColor = System.Drawing.Color.FromArgb(0, 110, 160);
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFechar.FlatAppearance.BorderSize = 0;
            this.btnFechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFechar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btnFechar.ForeColor = System.Drawing.Color.White;
            this.btnFechar.Location = new System.Drawing.Point(304, 0);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(150, 54);
            this.btnFechar.TabIndex = 11;
            this.btnFechar.Text = "&Fechar";
            this.btnFechar.UseVisualStyleBackColor = false;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // tableBotoes
            // 
            this.tableBotoes.ColumnCount = 9;
            this.tableBotoes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableBotoes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableBotoes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableBotoes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableBotoes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableBotoes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableBotoes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableBotoes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableBotoes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableBotoes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableBotoes.Controls.Add(this.btnBanco, 0, 0);
            this.tableBotoes.Controls.Add(this.picVirtualKeyboard, 8, 0);
            this.tableBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableBotoes.Location = new System.Drawing.Point(13, 83);
            this.tableBotoes.Name = "tableBotoes";
            this.tableBotoes.RowCount = 1;
            this.tableBotoes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableBotoes.Size = new System.Drawing.Size(614, 34);
            this.tableBotoes.TabIndex = 8;
            // 
            // picVirtualKeyboard
            // 
            this.picVirtualKeyboard.Dock = System.Windows.Forms.DockStyle.Right;
            this.picVirtualKeyboard.Image = ((System.Drawing.Image)(resources.GetObject("picVirtualKeyboard.Image")));
            this.picVirtualKeyboard.Location = new System.Drawing.Point(555, 3);
            this.picVirtualKeyboard.Name = "picVirtualKeyboard";
            this.picVirtualKeyboard.Size = new System.Drawing.Size(56, 28);
            this.picVirtualKeyboard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picVirtualKeyboard.TabIndex = 15;
            this.picVirtualKeyboard.TabStop = false;
            this.picVirtualKeyboard.Click += new System.EventHandler(this.picVirtualKeyboard_Click);
            // 
            // panelUc
            // 
            this.panelUc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelUc.Location = new System.Drawing.Point(13, 133);
            this.panelUc.Name = "panelUc";
            this.panelUc.Size = new System.Drawing.Size(614, 278);
            this.panelUc.TabIndex = 9;
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.Black;
            this.tablePrincipal.SetColumnSpan(this.panelBottom, 4);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBottom.Location = new System.Drawing.Point(0, 414);
            this.panelBottom.Margin = new System.Windows.Forms.Padding(0);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(640, 10);
            this.panelBottom.TabIndex = 10;
            // 
            // btnBanco
            // 
            this.btnBanco.BackColor = System.Drawing.Color.FromArgb(0, 110, 160);
            this.btnBanco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBanco.FlatAppearance.BorderSize = 0;
            this.btnBanco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBanco.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btnBanco.ForeColor = System.Drawing.Color.White;
            this.btnBanco.Location = new System.Drawing.Point(0, 0);
            this.btnBanco.Margin = new System.Windows.Forms.Padding(0);
            this.btnBanco.Name = "btnBanco";
            this.btnBanco.Size = new System.Drawing.Size(114, 34);
            this.btnBanco.TabIndex = 16;
            this.btnBanco.Text = "&Banco";
            this.btnBanco.UseVisualStyleBackColor = false;
            // 
            // frmConfigBanco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 79, 115);
            this.ClientSize = new System.Drawing.Size(640, 424);
            this.Controls.Add(this.tablePrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmConfigBanco";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmConfig";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConfig_FormClosing);
            this.Load += new System.EventHandler(this.frmConfig_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmConfig_KeyDown);
            this.tablePrincipal.ResumeLayout(false);
            this.tableSuperior.ResumeLayout(false);
            this.tableSuperior.PerformLayout();
            this.tableBotoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picVirtualKeyboard)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tablePrincipal;
        private System.Windows.Forms.TableLayoutPanel tableSuperior;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnFechar;
        private System.Windows.Forms.TableLayoutPanel tableBotoes;
        private System.Windows.Forms.Panel panelUc;
        private System.Windows.Forms.PictureBox picVirtualKeyboard;
        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Button btnBanco;
    }
}
