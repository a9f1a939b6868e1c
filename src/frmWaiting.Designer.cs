namespace KDS
{
    public partial class frmWaiting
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

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblAviso = new System.Windows.Forms.Label();
            this.lblKdsVersion = new System.Windows.Forms.Label();
            this.picImagem = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImagem)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblAviso);
            this.panel1.Controls.Add(this.lblKdsVersion);
            this.panel1.Controls.Add(this.picImagem);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(307, 218);
            this.panel1.TabIndex = 4;
            // 
            // lblAviso
            // 
            this.lblAviso.BackColor = System.Drawing.Color.Transparent;
            this.lblAviso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAviso.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAviso.ForeColor = System.Drawing.Color.Black;
            this.lblAviso.Location = new System.Drawing.Point(0, 37);
            this.lblAviso.Margin = new System.Windows.Forms.Padding(0);
            this.lblAviso.Name = "lblAviso";
            this.lblAviso.Size = new System.Drawing.Size(305, 114);
            this.lblAviso.TabIndex = 4;
            this.lblAviso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblKdsVersion
            // 
            this.lblKdsVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblKdsVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblKdsVersion.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKdsVersion.ForeColor = System.Drawing.Color.Black;
            this.lblKdsVersion.Location = new System.Drawing.Point(0, 0);
            this.lblKdsVersion.Margin = new System.Windows.Forms.Padding(0);
            this.lblKdsVersion.Name = "lblKdsVersion";
            this.lblKdsVersion.Size = new System.Drawing.Size(305, 37);
            this.lblKdsVersion.TabIndex = 3;
            this.lblKdsVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // picImagem
            // 
            this.picImagem.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.picImagem.Image = global::KDS.Properties.Resources.splash;
            this.picImagem.Location = new System.Drawing.Point(0, 151);
            this.picImagem.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.picImagem.Name = "picImagem";
            this.picImagem.Size = new System.Drawing.Size(305, 65);
            this.picImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picImagem.TabIndex = 1;
            this.picImagem.TabStop = false;
            // 
            // frmWaiting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(307, 218);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frmWaiting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmWaiting";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picImagem)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblAviso;
        private System.Windows.Forms.Label lblKdsVersion;
        private System.Windows.Forms.PictureBox picImagem;
    }
}
