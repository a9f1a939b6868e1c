namespace KDS
{
    partial class usrOperItem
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrOperItem));
            this.tbPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.lblParar = new System.Windows.Forms.Label();
            this.lblLiberar = new System.Windows.Forms.Label();
            this.lblImprimir = new System.Windows.Forms.Label();
            this.lblDesmarcar = new System.Windows.Forms.Label();
            this.lblMarcar = new System.Windows.Forms.Label();
            this.lblProduzir = new System.Windows.Forms.Label();
            this.lblAbrir = new System.Windows.Forms.Label();
            this.picParar = new System.Windows.Forms.PictureBox();
            this.picAbrir = new System.Windows.Forms.PictureBox();
            this.picLiberar = new System.Windows.Forms.PictureBox();
            this.picImprimir = new System.Windows.Forms.PictureBox();
            this.picDesmarcar = new System.Windows.Forms.PictureBox();
            this.picMarcar = new System.Windows.Forms.PictureBox();
            this.picProduzir = new System.Windows.Forms.PictureBox();
            this.tbPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picParar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAbrir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLiberar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImprimir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDesmarcar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMarcar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProduzir)).BeginInit();
            this.SuspendLayout();
            // 
            // tbPrincipal
            // 
            this.tbPrincipal.ColumnCount = 13;
            this.tbPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.05544F));
            this.tbPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tbPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.51964F));
            this.tbPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.tbPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.56364F));
            this.tbPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tbPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.84184F));
            this.tbPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tbPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.14511F));
            this.tbPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tbPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.66832F));
            this.tbPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tbPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.206F));
            this.tbPrincipal.Controls.Add(this.picParar, 8, 1);
            this.tbPrincipal.Controls.Add(this.lblParar, 8, 2);
            this.tbPrincipal.Controls.Add(this.picAbrir, 10, 1);
            this.tbPrincipal.Controls.Add(this.lblLiberar, 12, 2);
            this.tbPrincipal.Controls.Add(this.lblImprimir, 4, 2);
            this.tbPrincipal.Controls.Add(this.lblDesmarcar, 2, 2);
            this.tbPrincipal.Controls.Add(this.picLiberar, 12, 1);
            this.tbPrincipal.Controls.Add(this.picImprimir, 4, 1);
            this.tbPrincipal.Controls.Add(this.picDesmarcar, 2, 1);
            this.tbPrincipal.Controls.Add(this.picMarcar, 0, 1);
            this.tbPrincipal.Controls.Add(this.lblMarcar, 0, 2);
            this.tbPrincipal.Controls.Add(this.picProduzir, 6, 1);
            this.tbPrincipal.Controls.Add(this.lblProduzir, 6, 2);
            this.tbPrincipal.Controls.Add(this.lblAbrir, 10, 2);
            this.tbPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tbPrincipal.Margin = new System.Windows.Forms.Padding(2);
            this.tbPrincipal.Name = "tbPrincipal";
            this.tbPrincipal.RowCount = 4;
            this.tbPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tbPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tbPrincipal.Size = new System.Drawing.Size(646, 102);
            this.tbPrincipal.TabIndex = 0;
            // 
            // lblParar
            // 
            this.lblParar.AutoSize = true;
            this.lblParar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblParar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblParar.Location = new System.Drawing.Point(399, 75);
            this.lblParar.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblParar.Name = "lblParar";
            this.lblParar.Size = new System.Drawing.Size(71, 19);
            this.lblParar.TabIndex = 34;
            this.lblParar.Text = "Parado";
            this.lblParar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblParar.Click += new System.EventHandler(this.lblParar_Click);
            // 
            // lblLiberar
            // 
            this.lblLiberar.AutoSize = true;
            this.lblLiberar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLiberar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLiberar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblLiberar.Location = new System.Drawing.Point(574, 75);
            this.lblLiberar.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLiberar.Name = "lblLiberar";
            this.lblLiberar.Size = new System.Drawing.Size(70, 19);
            this.lblLiberar.TabIndex = 28;
            this.lblLiberar.Text = "Liberar";
            this.lblLiberar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLiberar.Click += new System.EventHandler(this.lblLiberar_Click);
            // 
            // lblImprimir
            // 
            this.lblImprimir.AutoSize = true;
            this.lblImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblImprimir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblImprimir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblImprimir.Location = new System.Drawing.Point(205, 75);
            this.lblImprimir.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblImprimir.Name = "lblImprimir";
            this.lblImprimir.Size = new System.Drawing.Size(85, 19);
            this.lblImprimir.TabIndex = 27;
            this.lblImprimir.Text = "Imprimir";
            this.lblImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblImprimir.Click += new System.EventHandler(this.lblImprimir_Click);
            // 
            // lblDesmarcar
            // 
            this.lblDesmarcar.AutoSize = true;
            this.lblDesmarcar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDesmarcar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDesmarcar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDesmarcar.Location = new System.Drawing.Point(90, 75);
            this.lblDesmarcar.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDesmarcar.Name = "lblDesmarcar";
            this.lblDesmarcar.Size = new System.Drawing.Size(97, 19);
            this.lblDesmarcar.TabIndex = 26;
            this.lblDesmarcar.Text = "Desmarcar";
            this.lblDesmarcar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDesmarcar.Click += new System.EventHandler(this.lblDesmarcar_Click);
            // 
            // lblMarcar
            // 
            this.lblMarcar.AutoSize = true;
            this.lblMarcar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMarcar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMarcar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblMarcar.Location = new System.Drawing.Point(2, 75);
            this.lblMarcar.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblMarcar.Name = "lblMarcar";
            this.lblMarcar.Size = new System.Drawing.Size(71, 19);
            this.lblMarcar.TabIndex = 25;
            this.lblMarcar.Text = "Marcar";
            this.lblMarcar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMarcar.Click += new System.EventHandler(this.lblMarcar_Click);
            // 
            // lblProduzir
            // 
            this.lblProduzir.AutoSize = true;
            this.lblProduzir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblProduzir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProduzir.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduzir.Location = new System.Drawing.Point(307, 75);
            this.lblProduzir.Name = "lblProduzir";
            this.lblProduzir.Size = new System.Drawing.Size(79, 19);
            this.lblProduzir.TabIndex = 30;
            this.lblProduzir.Text = "Produzir";
            this.lblProduzir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblProduzir.Click += new System.EventHandler(this.lblProduzir_Click);
            // 
            // lblAbrir
            // 
            this.lblAbrir.AutoSize = true;
            this.lblAbrir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAbrir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAbrir.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbrir.Location = new System.Drawing.Point(484, 75);
            this.lblAbrir.Name = "lblAbrir";
            this.lblAbrir.Size = new System.Drawing.Size(72, 19);
            this.lblAbrir.TabIndex = 33;
            this.lblAbrir.Text = "Reabrir";
            this.lblAbrir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAbrir.Click += new System.EventHandler(this.lblAbrir_Click);
            // 
            // picParar
            // 
            this.picParar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picParar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picParar.Image = ((System.Drawing.Image)(resources.GetObject("picParar.Image")));
            this.picParar.Location = new System.Drawing.Point(399, 6);
            this.picParar.Margin = new System.Windows.Forms.Padding(2);
            this.picParar.Name = "picParar";
            this.picParar.Size = new System.Drawing.Size(71, 67);
            this.picParar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picParar.TabIndex = 35;
            this.picParar.TabStop = false;
            this.picParar.Click += new System.EventHandler(this.picParar_Click);
            // 
            // picAbrir
            // 
            this.picAbrir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAbrir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picAbrir.Image = global::KDS.Properties.Resources.icone_reabrir;
            this.picAbrir.Location = new System.Drawing.Point(481, 4);
            this.picAbrir.Margin = new System.Windows.Forms.Padding(0);
            this.picAbrir.Name = "picAbrir";
            this.picAbrir.Size = new System.Drawing.Size(78, 71);
            this.picAbrir.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picAbrir.TabIndex = 32;
            this.picAbrir.TabStop = false;
            this.picAbrir.Click += new System.EventHandler(this.picAbrir_Click);
            // 
            // picLiberar
            // 
            this.picLiberar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLiberar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picLiberar.Location = new System.Drawing.Point(574, 6);
            this.picLiberar.Margin = new System.Windows.Forms.Padding(2);
            this.picLiberar.Name = "picLiberar";
            this.picLiberar.Size = new System.Drawing.Size(70, 67);
            this.picLiberar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLiberar.TabIndex = 24;
            this.picLiberar.TabStop = false;
            this.picLiberar.Click += new System.EventHandler(this.picLiberar_Click);
            // 
            // picImprimir
            // 
            this.picImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picImprimir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picImprimir.Image = ((System.Drawing.Image)(resources.GetObject("picImprimir.Image")));
            this.picImprimir.Location = new System.Drawing.Point(205, 6);
            this.picImprimir.Margin = new System.Windows.Forms.Padding(2);
            this.picImprimir.Name = "picImprimir";
            this.picImprimir.Size = new System.Drawing.Size(85, 67);
            this.picImprimir.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picImprimir.TabIndex = 23;
            this.picImprimir.TabStop = false;
            this.picImprimir.Click += new System.EventHandler(this.picImprimir_Click);
            // 
            // picDesmarcar
            // 
            this.picDesmarcar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDesmarcar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picDesmarcar.Image = ((System.Drawing.Image)(resources.GetObject("picDesmarcar.Image")));
            this.picDesmarcar.Location = new System.Drawing.Point(90, 9);
            this.picDesmarcar.Margin = new System.Windows.Forms.Padding(2, 5, 2, 2);
            this.picDesmarcar.Name = "picDesmarcar";
            this.picDesmarcar.Size = new System.Drawing.Size(97, 64);
            this.picDesmarcar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picDesmarcar.TabIndex = 22;
            this.picDesmarcar.TabStop = false;
            this.picDesmarcar.Click += new System.EventHandler(this.picDesmarcar_Click);
            // 
            // picMarcar
            // 
            this.picMarcar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMarcar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picMarcar.Image = ((System.Drawing.Image)(resources.GetObject("picMarcar.Image")));
            this.picMarcar.Location = new System.Drawing.Point(2, 6);
            this.picMarcar.Margin = new System.Windows.Forms.Padding(2);
            this.picMarcar.Name = "picMarcar";
            this.picMarcar.Size = new System.Drawing.Size(71, 67);
            this.picMarcar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picMarcar.TabIndex = 21;
            this.picMarcar.TabStop = false;
            this.picMarcar.Click += new System.EventHandler(this.picMarcar_Click);
            // 
            // picProduzir
            // 
            this.picProduzir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picProduzir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picProduzir.Image = ((System.Drawing.Image)(resources.GetObject("picProduzir.Image")));
            this.picProduzir.Location = new System.Drawing.Point(304, 4);
            this.picProduzir.Margin = new System.Windows.Forms.Padding(0);
            this.picProduzir.Name = "picProduzir";
            this.picProduzir.Size = new System.Drawing.Size(85, 71);
            this.picProduzir.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picProduzir.TabIndex = 29;
            this.picProduzir.TabStop = false;
            this.picProduzir.Click += new System.EventHandler(this.picProduzir_Click);
            // 
            // usrOperItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tbPrincipal);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "usrOperItem";
            this.Size = new System.Drawing.Size(646, 102);
            this.tbPrincipal.ResumeLayout(false);
            this.tbPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picParar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAbrir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLiberar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImprimir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDesmarcar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMarcar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProduzir)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tbPrincipal;
        private System.Windows.Forms.PictureBox picLiberar;
        private System.Windows.Forms.PictureBox picImprimir;
        private System.Windows.Forms.PictureBox picDesmarcar;
        private System.Windows.Forms.PictureBox picMarcar;
        private System.Windows.Forms.Label lblMarcar;
        private System.Windows.Forms.Label lblLiberar;
        private System.Windows.Forms.Label lblImprimir;
        private System.Windows.Forms.Label lblDesmarcar;
        private System.Windows.Forms.PictureBox picProduzir;
        private System.Windows.Forms.Label lblProduzir;
        private System.Windows.Forms.PictureBox picAbrir;
        private System.Windows.Forms.Label lblAbrir;
        private System.Windows.Forms.PictureBox picParar;
        private System.Windows.Forms.Label lblParar;
    }
}
