namespace KDS
{
    partial class usrConfigImpressao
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
            this.txtLinhasAvanco = new System.Windows.Forms.TextBox();
            this.cmbEstilo = new System.Windows.Forms.ComboBox();
            this.lblEstilo = new System.Windows.Forms.Label();
            this.lblLinhasAvanco = new System.Windows.Forms.Label();
            this.chkConfImpressao = new System.Windows.Forms.CheckBox();
            this.chkConfLiberacao = new System.Windows.Forms.CheckBox();
            this.lblInterpretador = new System.Windows.Forms.Label();
            this.lblPorta = new System.Windows.Forms.Label();
            this.chkHabilitar = new System.Windows.Forms.CheckBox();
            this.txtPorta = new System.Windows.Forms.TextBox();
            this.cmbInterpretador = new System.Windows.Forms.ComboBox();
            this.chkImprimirAposLiberar = new System.Windows.Forms.CheckBox();
            this.tableConfigGeral.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableConfigGeral
            // 
            this.tableConfigGeral.ColumnCount = 3;
            this.tableConfigGeral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableConfigGeral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableConfigGeral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableConfigGeral.Controls.Add(this.txtLinhasAvanco, 0, 7);
            this.tableConfigGeral.Controls.Add(this.cmbEstilo, 2, 7);
            this.tableConfigGeral.Controls.Add(this.lblEstilo, 2, 6);
            this.tableConfigGeral.Controls.Add(this.lblLinhasAvanco, 0, 6);
            this.tableConfigGeral.Controls.Add(this.chkConfImpressao, 2, 3);
            this.tableConfigGeral.Controls.Add(this.chkConfLiberacao, 2, 0);
            this.tableConfigGeral.Controls.Add(this.lblInterpretador, 2, 9);
            this.tableConfigGeral.Controls.Add(this.lblPorta, 0, 9);
            this.tableConfigGeral.Controls.Add(this.chkHabilitar, 0, 0);
            this.tableConfigGeral.Controls.Add(this.txtPorta, 0, 10);
            this.tableConfigGeral.Controls.Add(this.cmbInterpretador, 2, 10);
            this.tableConfigGeral.Controls.Add(this.chkImprimirAposLiberar, 0, 3);
            this.tableConfigGeral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableConfigGeral.Location = new System.Drawing.Point(0, 0);
            this.tableConfigGeral.Name = "tableConfigGeral";
            this.tableConfigGeral.RowCount = 15;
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
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableConfigGeral.Size = new System.Drawing.Size(1216, 609);
            this.tableConfigGeral.TabIndex = 0;
            // 
            // txtLinhasAvanco
            // 
            this.txtLinhasAvanco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(220)))), ((int)(((byte)(227)))));
            this.txtLinhasAvanco.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLinhasAvanco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLinhasAvanco.Font = new System.Drawing.Font("Segoe UI Semilight", 12F);
            this.txtLinhasAvanco.Location = new System.Drawing.Point(3, 167);
            this.txtLinhasAvanco.Name = "txtLinhasAvanco";
            this.txtLinhasAvanco.Size = new System.Drawing.Size(597, 22);
            this.txtLinhasAvanco.TabIndex = 36;
            // 
            // cmbEstilo
            // 
            this.cmbEstilo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(220)))), ((int)(((byte)(227)))));
            this.cmbEstilo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbEstilo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstilo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEstilo.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.cmbEstilo.FormattingEnabled = true;
            this.cmbEstilo.Location = new System.Drawing.Point(616, 167);
            this.cmbEstilo.Name = "cmbEstilo";
            this.cmbEstilo.Size = new System.Drawing.Size(597, 23);
            this.cmbEstilo.TabIndex = 35;
            // 
            // lblEstilo
            // 
            this.lblEstilo.AutoSize = true;
            this.lblEstilo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblEstilo.Font = new System.Drawing.Font("Segoe UI Semilight", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstilo.ForeColor = System.Drawing.Color.White;
            this.lblEstilo.Location = new System.Drawing.Point(613, 139);
            this.lblEstilo.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblEstilo.Name = "lblEstilo";
            this.lblEstilo.Size = new System.Drawing.Size(600, 25);
            this.lblEstilo.TabIndex = 34;
            this.lblEstilo.Text = "Estilo de impressão";
            // 
            // lblLinhasAvanco
            // 
            this.lblLinhasAvanco.AutoSize = true;
            this.lblLinhasAvanco.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblLinhasAvanco.Font = new System.Drawing.Font("Segoe UI Semilight", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLinhasAvanco.ForeColor = System.Drawing.Color.White;
            this.lblLinhasAvanco.Location = new System.Drawing.Point(0, 139);
            this.lblLinhasAvanco.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblLinhasAvanco.Name = "lblLinhasAvanco";
            this.lblLinhasAvanco.Size = new System.Drawing.Size(600, 25);
            this.lblLinhasAvanco.TabIndex = 33;
            this.lblLinhasAvanco.Text = "Linhas de avanço";
            // 
            // chkConfImpressao
            // 
            this.chkConfImpressao.AutoSize = true;
            this.chkConfImpressao.BackColor = System.Drawing.Color.Transparent;
            this.chkConfImpressao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkConfImpressao.Font = new System.Drawing.Font("Segoe UI Semilight", 11F);
            this.chkConfImpressao.ForeColor = System.Drawing.Color.White;
            this.chkConfImpressao.Location = new System.Drawing.Point(616, 70);
            this.chkConfImpressao.Name = "chkConfImpressao";
            this.tableConfigGeral.SetRowSpan(this.chkConfImpressao, 2);
            this.chkConfImpressao.Size = new System.Drawing.Size(597, 54);
            this.chkConfImpressao.TabIndex = 32;
            this.chkConfImpressao.Text = "Confirmar impressão";
            this.chkConfImpressao.UseVisualStyleBackColor = false;
            // 
            // chkConfLiberacao
            // 
            this.chkConfLiberacao.AutoSize = true;
            this.chkConfLiberacao.BackColor = System.Drawing.Color.Transparent;
            this.chkConfLiberacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkConfLiberacao.Font = new System.Drawing.Font("Segoe UI Semilight", 11F);
            this.chkConfLiberacao.ForeColor = System.Drawing.Color.White;
            this.chkConfLiberacao.Location = new System.Drawing.Point(616, 3);
            this.chkConfLiberacao.Name = "chkConfLiberacao";
            this.tableConfigGeral.SetRowSpan(this.chkConfLiberacao, 2);
            this.chkConfLiberacao.Size = new System.Drawing.Size(597, 54);
            this.chkConfLiberacao.TabIndex = 31;
            this.chkConfLiberacao.Text = "Confirmar liberação";
            this.chkConfLiberacao.UseVisualStyleBackColor = false;
            // 
            // lblInterpretador
            // 
            this.lblInterpretador.AutoSize = true;
            this.lblInterpretador.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblInterpretador.Font = new System.Drawing.Font("Segoe UI Semilight", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterpretador.ForeColor = System.Drawing.Color.White;
            this.lblInterpretador.Location = new System.Drawing.Point(613, 206);
            this.lblInterpretador.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblInterpretador.Name = "lblInterpretador";
            this.lblInterpretador.Size = new System.Drawing.Size(600, 25);
            this.lblInterpretador.TabIndex = 10;
            this.lblInterpretador.Text = "Interpretador";
            // 
            // lblPorta
            // 
            this.lblPorta.AutoSize = true;
            this.lblPorta.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblPorta.Font = new System.Drawing.Font("Segoe UI Semilight", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPorta.ForeColor = System.Drawing.Color.White;
            this.lblPorta.Location = new System.Drawing.Point(0, 206);
            this.lblPorta.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblPorta.Name = "lblPorta";
            this.lblPorta.Size = new System.Drawing.Size(600, 25);
            this.lblPorta.TabIndex = 8;
            this.lblPorta.Text = "Porta";
            // 
            // chkHabilitar
            // 
            this.chkHabilitar.AutoSize = true;
            this.chkHabilitar.BackColor = System.Drawing.Color.Transparent;
            this.chkHabilitar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkHabilitar.Font = new System.Drawing.Font("Segoe UI Semilight", 11F);
            this.chkHabilitar.ForeColor = System.Drawing.Color.White;
            this.chkHabilitar.Location = new System.Drawing.Point(3, 3);
            this.chkHabilitar.Name = "chkHabilitar";
            this.tableConfigGeral.SetRowSpan(this.chkHabilitar, 2);
            this.chkHabilitar.Size = new System.Drawing.Size(597, 54);
            this.chkHabilitar.TabIndex = 10;
            this.chkHabilitar.Text = "Habilitar";
            this.chkHabilitar.UseVisualStyleBackColor = false;
            // 
            // txtPorta
            // 
            this.txtPorta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(220)))), ((int)(((byte)(227)))));
            this.txtPorta.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPorta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPorta.Font = new System.Drawing.Font("Segoe UI Semilight", 12F);
            this.txtPorta.Location = new System.Drawing.Point(3, 234);
            this.txtPorta.Name = "txtPorta";
            this.txtPorta.Size = new System.Drawing.Size(597, 22);
            this.txtPorta.TabIndex = 7;
            // 
            // cmbInterpretador
            // 
            this.cmbInterpretador.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(220)))), ((int)(((byte)(227)))));
            this.cmbInterpretador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbInterpretador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInterpretador.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbInterpretador.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.cmbInterpretador.FormattingEnabled = true;
            this.cmbInterpretador.Location = new System.Drawing.Point(616, 234);
            this.cmbInterpretador.Name = "cmbInterpretador";
            this.cmbInterpretador.Size = new System.Drawing.Size(597, 23);
            this.cmbInterpretador.TabIndex = 30;
            // 
            // chkImprimirAposLiberar
            // 
            this.chkImprimirAposLiberar.AutoSize = true;
            this.chkImprimirAposLiberar.BackColor = System.Drawing.Color.Transparent;
            this.chkImprimirAposLiberar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkImprimirAposLiberar.Font = new System.Drawing.Font("Segoe UI Semilight", 11F);
            this.chkImprimirAposLiberar.ForeColor = System.Drawing.Color.White;
            this.chkImprimirAposLiberar.Location = new System.Drawing.Point(3, 70);
            this.chkImprimirAposLiberar.Name = "chkImprimirAposLiberar";
            this.tableConfigGeral.SetRowSpan(this.chkImprimirAposLiberar, 2);
            this.chkImprimirAposLiberar.Size = new System.Drawing.Size(597, 54);
            this.chkImprimirAposLiberar.TabIndex = 13;
            this.chkImprimirAposLiberar.Text = "Imprimir após liberar";
            this.chkImprimirAposLiberar.UseVisualStyleBackColor = false;
            // 
            // usrConfigImpressao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(115)))));
            this.Controls.Add(this.tableConfigGeral);
            this.Name = "usrConfigImpressao";
            this.Size = new System.Drawing.Size(1216, 609);
            this.tableConfigGeral.ResumeLayout(false);
            this.tableConfigGeral.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableConfigGeral;
        private System.Windows.Forms.Label lblPorta;
        private System.Windows.Forms.TextBox txtPorta;
        private System.Windows.Forms.Label lblInterpretador;
        private System.Windows.Forms.CheckBox chkHabilitar;
        private System.Windows.Forms.CheckBox chkImprimirAposLiberar;
        private System.Windows.Forms.ComboBox cmbInterpretador;
        private System.Windows.Forms.CheckBox chkConfImpressao;
        private System.Windows.Forms.CheckBox chkConfLiberacao;
        private System.Windows.Forms.ComboBox cmbEstilo;
        private System.Windows.Forms.Label lblEstilo;
        private System.Windows.Forms.Label lblLinhasAvanco;
        private System.Windows.Forms.TextBox txtLinhasAvanco;
    }
}
