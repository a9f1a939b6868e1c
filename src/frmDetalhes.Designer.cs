namespace KDS
{
    partial class frmDetalhes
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
            this.tblCabecalho = new System.Windows.Forms.TableLayoutPanel();
            this.lblTipo = new System.Windows.Forms.Label();
            this.btnFechar = new System.Windows.Forms.Button();
            this.lblPedido = new System.Windows.Forms.Label();
            this.lblVendedor = new System.Windows.Forms.Label();
            this.lblObs = new KDS.Classes.GrowLabel();
            this.AgrupadorItens = new System.Windows.Forms.Panel();
            this.pnlOperacoes = new System.Windows.Forms.Panel();
            this.tblCabecalho.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblCabecalho
            // 
            this.tblCabecalho.AutoSize = true;
            this.tblCabecalho.ColumnCount = 2;
            this.tblCabecalho.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblCabecalho.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tblCabecalho.Controls.Add(this.lblTipo, 0, 0);
            this.tblCabecalho.Controls.Add(this.btnFechar, 1, 0);
            this.tblCabecalho.Controls.Add(this.lblPedido, 0, 1);
            this.tblCabecalho.Controls.Add(this.lblVendedor, 0, 2);
            this.tblCabecalho.Controls.Add(this.lblObs, 0, 3);
            this.tblCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblCabecalho.Location = new System.Drawing.Point(0, 0);
            this.tblCabecalho.Margin = new System.Windows.Forms.Padding(0);
            this.tblCabecalho.Name = "tblCabecalho";
            this.tblCabecalho.RowCount = 4;
            this.tblCabecalho.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblCabecalho.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblCabecalho.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblCabecalho.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblCabecalho.Size = new System.Drawing.Size(800, 120);
            this.tblCabecalho.TabIndex = 0;
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTipo.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.lblTipo.ForeColor = System.Drawing.Color.White;
            this.lblTipo.Margin = new System.Windows.Forms.Padding(0);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Padding = new System.Windows.Forms.Padding(6);
            this.lblTipo.TabIndex = 0;
            this.lblTipo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnFechar
            // 
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFechar.FlatAppearance.BorderSize = 0;
            this.btnFechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFechar.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.btnFechar.ForeColor = System.Drawing.Color.White;
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Text = "X";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // lblPedido
            // 
            this.lblPedido.AutoSize = true;
            this.tblCabecalho.SetColumnSpan(this.lblPedido, 2);
            this.lblPedido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPedido.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.lblPedido.ForeColor = System.Drawing.Color.White;
            this.lblPedido.Margin = new System.Windows.Forms.Padding(0);
            this.lblPedido.Name = "lblPedido";
            this.lblPedido.Padding = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.lblPedido.TabIndex = 2;
            // 
            // lblVendedor
            // 
            this.lblVendedor.AutoSize = true;
            this.tblCabecalho.SetColumnSpan(this.lblVendedor, 2);
            this.lblVendedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVendedor.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblVendedor.ForeColor = System.Drawing.Color.White;
            this.lblVendedor.Margin = new System.Windows.Forms.Padding(0);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Padding = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.lblVendedor.TabIndex = 3;
            // 
            // lblObs
            // 
            this.tblCabecalho.SetColumnSpan(this.lblObs, 2);
            this.lblObs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblObs.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblObs.Margin = new System.Windows.Forms.Padding(0);
            this.lblObs.Name = "lblObs";
            this.lblObs.Padding = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.lblObs.TabIndex = 4;
            this.lblObs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblObs.Visible = false;
            // 
            // AgrupadorItens
            // 
            this.AgrupadorItens.AutoScroll = true;
            this.AgrupadorItens.BackColor = System.Drawing.Color.White;
            this.AgrupadorItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AgrupadorItens.Name = "AgrupadorItens";
            this.AgrupadorItens.Padding = new System.Windows.Forms.Padding(6);
            this.AgrupadorItens.TabIndex = 1;
            // 
            // pnlOperacoes
            // 
            this.pnlOperacoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlOperacoes.Name = "pnlOperacoes";
            this.pnlOperacoes.Size = new System.Drawing.Size(800, 102);
            this.pnlOperacoes.TabIndex = 2;
            // 
            // frmDetalhes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 640);
            this.Controls.Add(this.AgrupadorItens);
            this.Controls.Add(this.pnlOperacoes);
            this.Controls.Add(this.tblCabecalho);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmDetalhes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detalhes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDetalhes_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDetalhes_KeyDown);
            this.tblCabecalho.ResumeLayout(false);
            this.tblCabecalho.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblCabecalho;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.Button btnFechar;
        private System.Windows.Forms.Label lblPedido;
        private System.Windows.Forms.Label lblVendedor;
        private KDS.Classes.GrowLabel lblObs;
        public System.Windows.Forms.Panel AgrupadorItens;
        private System.Windows.Forms.Panel pnlOperacoes;
    }
}
