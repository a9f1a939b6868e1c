namespace KDS
{
    partial class usrPedido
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tbTempo = new System.Windows.Forms.TableLayoutPanel();
            this.lblTempo = new System.Windows.Forms.Label();
            this.lblAtualizado = new System.Windows.Forms.Label();
            this.tblDataPedido = new System.Windows.Forms.TableLayoutPanel();
            this.lblOrigem = new System.Windows.Forms.Label();
            this.lblVendedor = new System.Windows.Forms.Label();
            this.lblData = new System.Windows.Forms.Label();
            this.tbDados = new System.Windows.Forms.TableLayoutPanel();
            this.lblTipo = new System.Windows.Forms.Label();
            this.pnlLinha = new System.Windows.Forms.Panel();
            this.tbTempo.SuspendLayout();
            this.tblDataPedido.SuspendLayout();
            this.tbDados.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbTempo
            // 
            this.tbTempo.AutoSize = true;
            this.tbTempo.ColumnCount = 2;
            this.tbTempo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68.58237F));
            this.tbTempo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.41763F));
            this.tbTempo.Controls.Add(this.lblTempo, 1, 0);
            this.tbTempo.Controls.Add(this.lblAtualizado, 0, 0);
            this.tbTempo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbTempo.Location = new System.Drawing.Point(3, 70);
            this.tbTempo.Name = "tbTempo";
            this.tbTempo.RowCount = 1;
            this.tbTempo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbTempo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tbTempo.Size = new System.Drawing.Size(240, 33);
            this.tbTempo.TabIndex = 0;
            this.tbTempo.Click += new System.EventHandler(this.usrPedido_Click);
            // 
            // lblTempo
            // 
            this.lblTempo.AutoSize = true;
            this.lblTempo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTempo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblTempo.ForeColor = System.Drawing.Color.Crimson;
            this.lblTempo.Location = new System.Drawing.Point(164, 0);
            this.lblTempo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.lblTempo.Name = "lblTempo";
            this.lblTempo.Size = new System.Drawing.Size(76, 21);
            this.lblTempo.TabIndex = 5;
            this.lblTempo.Text = "00:13:45";
            this.lblTempo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTempo.Click += new System.EventHandler(this.usrPedido_Click);
            // 
            // lblAtualizado
            // 
            this.lblAtualizado.AutoSize = true;
            this.lblAtualizado.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAtualizado.ForeColor = System.Drawing.Color.FromArgb(21, 86, 168);
            this.lblAtualizado.Location = new System.Drawing.Point(0, 0);
            this.lblAtualizado.Margin = new System.Windows.Forms.Padding(0);
            this.lblAtualizado.Name = "lblAtualizado";
            this.lblAtualizado.Size = new System.Drawing.Size(0, 19);
            this.lblAtualizado.TabIndex = 7;
            this.lblAtualizado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tblDataPedido
            // 
            this.tblDataPedido.AutoSize = true;
            this.tblDataPedido.BackColor = System.Drawing.Color.FromArgb(207, 231, 245);
            this.tblDataPedido.ColumnCount = 2;
            this.tblDataPedido.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblDataPedido.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblDataPedido.Controls.Add(this.lblOrigem, 0, 0);
            this.tblDataPedido.Controls.Add(this.lblVendedor, 0, 1);
            this.tblDataPedido.Controls.Add(this.lblData, 1, 0);
            this.tblDataPedido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblDataPedido.Location = new System.Drawing.Point(3, 24);
            this.tblDataPedido.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tblDataPedido.Name = "tblDataPedido";
            this.tblDataPedido.RowCount = 2;
            this.tblDataPedido.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblDataPedido.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblDataPedido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tblDataPedido.Size = new System.Drawing.Size(243, 34);
            this.tblDataPedido.TabIndex = 5;
            this.tblDataPedido.Click += new System.EventHandler(this.usrPedido_Click);
            // 
            // lblOrigem
            // 
            this.lblOrigem.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblOrigem.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.lblOrigem.ForeColor = System.Drawing.Color.FromArgb(21, 86, 168);
            this.lblOrigem.Location = new System.Drawing.Point(0, 0);
            this.lblOrigem.Margin = new System.Windows.Forms.Padding(0);
            this.lblOrigem.Name = "lblOrigem";
            this.lblOrigem.Size = new System.Drawing.Size(79, 17);
            this.lblOrigem.TabIndex = 6;
            this.lblOrigem.Text = "Origem";
            this.lblOrigem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVendedor
            // 
            this.lblVendedor.AutoSize = true;
            this.tblDataPedido.SetColumnSpan(this.lblVendedor, 2);
            this.lblVendedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVendedor.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.lblVendedor.ForeColor = System.Drawing.Color.FromArgb(21, 86, 168);
            this.lblVendedor.Location = new System.Drawing.Point(0, 17);
            this.lblVendedor.Margin = new System.Windows.Forms.Padding(0);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(243, 17);
            this.lblVendedor.TabIndex = 4;
            this.lblVendedor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVendedor.Click += new System.EventHandler(this.usrPedido_Click);
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblData.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.lblData.ForeColor = System.Drawing.Color.FromArgb(21, 86, 168);
            this.lblData.Location = new System.Drawing.Point(117, 0);
            this.lblData.Margin = new System.Windows.Forms.Padding(0);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(126, 17);
            this.lblData.TabIndex = 3;
            this.lblData.Text = "10/03/2014 12:13:45";
            this.lblData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblData.Click += new System.EventHandler(this.usrPedido_Click);
            // 
            // tbDados
            // 
            this.tbDados.AutoSize = true;
            this.tbDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tbDados.BackColor = System.Drawing.Color.Transparent;
            this.tbDados.ColumnCount = 1;
            this.tbDados.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbDados.Controls.Add(this.lblTipo, 0, 0);
            this.tbDados.Controls.Add(this.tblDataPedido, 0, 1);
            this.tbDados.Controls.Add(this.tbTempo, 0, 2);
            this.tbDados.Controls.Add(this.pnlLinha, 0, 2);
            this.tbDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDados.Location = new System.Drawing.Point(0, 0);
            this.tbDados.Name = "tbDados";
            this.tbDados.RowCount = 5;
            this.tbDados.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbDados.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbDados.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbDados.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbDados.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbDados.Size = new System.Drawing.Size(246, 106);
            this.tbDados.TabIndex = 0;
            this.tbDados.TabStop = true;
            this.tbDados.Click += new System.EventHandler(this.usrPedido_Click);
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.BackColor = System.Drawing.SystemColors.Highlight;
            this.lblTipo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTipo.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblTipo.ForeColor = System.Drawing.Color.White;
            this.lblTipo.Location = new System.Drawing.Point(3, 0);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(240, 21);
            this.lblTipo.TabIndex = 7;
            this.lblTipo.Text = "Balcão";
            this.lblTipo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlLinha
            // 
            this.pnlLinha.AutoSize = true;
            this.pnlLinha.BackColor = System.Drawing.Color.White;
            this.pnlLinha.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLinha.Location = new System.Drawing.Point(3, 64);
            this.pnlLinha.Name = "pnlLinha";
            this.pnlLinha.Size = new System.Drawing.Size(240, 0);
            this.pnlLinha.TabIndex = 6;
            this.pnlLinha.Click += new System.EventHandler(this.usrPedido_Click);
            // 
            // usrPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackColor = System.Drawing.Color.FromArgb(207, 231, 245);
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.tbDados);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Margin = new System.Windows.Forms.Padding(0, 0, 2, 2);
            this.MinimumSize = new System.Drawing.Size(248, 50);
            this.Name = "usrPedido";
            this.Size = new System.Drawing.Size(246, 106);
            this.Click += new System.EventHandler(this.usrPedido_Click);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.usrPedido_Paint);
            this.Enter += new System.EventHandler(this.usrPedido_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.usrPedido_KeyDown);
            this.Leave += new System.EventHandler(this.usrPedido_Leave);
            this.MouseEnter += new System.EventHandler(this.usrPedido_Enter);
            this.MouseLeave += new System.EventHandler(this.usrPedido_Leave);
            this.MouseHover += new System.EventHandler(this.usrPedido_MouseHover);
            this.tbTempo.ResumeLayout(false);
            this.tbTempo.PerformLayout();
            this.tblDataPedido.ResumeLayout(false);
            this.tblDataPedido.PerformLayout();
            this.tbDados.ResumeLayout(false);
            this.tbDados.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.TableLayoutPanel tbTempo;
        public System.Windows.Forms.Label lblTempo;
        public System.Windows.Forms.Label lblAtualizado;
        public System.Windows.Forms.TableLayoutPanel tblDataPedido;
        public System.Windows.Forms.Label lblData;
        public System.Windows.Forms.TableLayoutPanel tbDados;
        public System.Windows.Forms.Panel pnlLinha;
        public System.Windows.Forms.Label lblVendedor;
        public System.Windows.Forms.Label lblOrigem;
        public System.Windows.Forms.Label lblTipo;
    }
}
