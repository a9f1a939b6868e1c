using System.Drawing;
using System.Windows.Forms;

namespace KDS
{
    partial class usrConfigBanco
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableConfigGeral = new System.Windows.Forms.TableLayoutPanel();
            this.txtIdMonitor = new System.Windows.Forms.TextBox();
            this.lblIdMonitor = new System.Windows.Forms.Label();
            this.txtEndereco = new System.Windows.Forms.TextBox();
            this.lblTipo = new System.Windows.Forms.Label();
            this.lblServidor = new System.Windows.Forms.Label();
            this.lblBD = new System.Windows.Forms.Label();
            this.txtBanco = new System.Windows.Forms.TextBox();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.txtUsuario = new System.Windows.Forms.TextBox();
            this.lblSenha = new System.Windows.Forms.Label();
            this.txtSenha = new System.Windows.Forms.TextBox();
            this.cmbTipo = new System.Windows.Forms.ComboBox();
            this.tableConfigGeral.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableConfigGeral
            // 
            this.tableConfigGeral.ColumnCount = 3;
            this.tableConfigGeral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableConfigGeral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableConfigGeral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableConfigGeral.Controls.Add(this.txtIdMonitor, 2, 7);
            this.tableConfigGeral.Controls.Add(this.lblIdMonitor, 2, 6);
            this.tableConfigGeral.Controls.Add(this.txtEndereco, 0, 1);
            this.tableConfigGeral.Controls.Add(this.lblTipo, 0, 6);
            this.tableConfigGeral.Controls.Add(this.lblServidor, 0, 0);
            this.tableConfigGeral.Controls.Add(this.lblBD, 2, 0);
            this.tableConfigGeral.Controls.Add(this.txtBanco, 2, 1);
            this.tableConfigGeral.Controls.Add(this.lblUsuario, 0, 3);
            this.tableConfigGeral.Controls.Add(this.txtUsuario, 0, 4);
            this.tableConfigGeral.Controls.Add(this.lblSenha, 2, 3);
            this.tableConfigGeral.Controls.Add(this.txtSenha, 2, 4);
            this.tableConfigGeral.Controls.Add(this.cmbTipo, 0, 7);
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
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableConfigGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableConfigGeral.Size = new System.Drawing.Size(1302, 577);
            this.tableConfigGeral.TabIndex = 1;
            // 
            // txtIdMonitor
            // 
            this.txtIdMonitor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(220)))), ((int)(((byte)(227)))));
            this.txtIdMonitor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIdMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIdMonitor.Font = new System.Drawing.Font("Segoe UI Semilight", 12F);
            this.txtIdMonitor.Location = new System.Drawing.Point(659, 167);
            this.txtIdMonitor.Name = "txtIdMonitor";
            this.txtIdMonitor.Size = new System.Drawing.Size(640, 22);
            this.txtIdMonitor.TabIndex = 38;
            // 
            // lblIdMonitor
            // 
            this.lblIdMonitor.AutoSize = true;
            this.lblIdMonitor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblIdMonitor.Font = new System.Drawing.Font("Segoe UI Semilight", 13F);
            this.lblIdMonitor.ForeColor = System.Drawing.Color.White;
            this.lblIdMonitor.Location = new System.Drawing.Point(656, 139);
            this.lblIdMonitor.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblIdMonitor.Name = "lblIdMonitor";
            this.lblIdMonitor.Size = new System.Drawing.Size(643, 25);
            this.lblIdMonitor.TabIndex = 37;
            this.lblIdMonitor.Text = "ID do Monitor";
            // 
            // txtEndereco
            // 
            this.txtEndereco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(220)))), ((int)(((byte)(227)))));
            this.txtEndereco.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEndereco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEndereco.Font = new System.Drawing.Font("Segoe UI Semilight", 12F);
            this.txtEndereco.Location = new System.Drawing.Point(3, 33);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(640, 22);
            this.txtEndereco.TabIndex = 36;
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTipo.Font = new System.Drawing.Font("Segoe UI Semilight", 13F);
            this.lblTipo.ForeColor = System.Drawing.Color.White;
            this.lblTipo.Location = new System.Drawing.Point(0, 139);
            this.lblTipo.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(643, 25);
            this.lblTipo.TabIndex = 34;
            this.lblTipo.Text = "Tipo";
            // 
            // lblServidor
            // 
            this.lblServidor.AutoSize = true;
            this.lblServidor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblServidor.Font = new System.Drawing.Font("Segoe UI Semilight", 13F);
            this.lblServidor.ForeColor = System.Drawing.Color.White;
            this.lblServidor.Location = new System.Drawing.Point(0, 5);
            this.lblServidor.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblServidor.Name = "lblServidor";
            this.lblServidor.Size = new System.Drawing.Size(643, 25);
            this.lblServidor.TabIndex = 14;
            this.lblServidor.Text = "Endereço";
            // 
            // lblBD
            // 
            this.lblBD.AutoSize = true;
            this.lblBD.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBD.Font = new System.Drawing.Font("Segoe UI Semilight", 13F);
            this.lblBD.ForeColor = System.Drawing.Color.White;
            this.lblBD.Location = new System.Drawing.Point(656, 5);
            this.lblBD.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblBD.Name = "lblBD";
            this.lblBD.Size = new System.Drawing.Size(643, 25);
            this.lblBD.TabIndex = 21;
            this.lblBD.Text = "Nome";
            // 
            // txtBanco
            // 
            this.txtBanco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(220)))), ((int)(((byte)(227)))));
            this.txtBanco.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBanco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBanco.Font = new System.Drawing.Font("Segoe UI Semilight", 12F);
            this.txtBanco.Location = new System.Drawing.Point(659, 33);
            this.txtBanco.Name = "txtBanco";
            this.txtBanco.Size = new System.Drawing.Size(640, 22);
            this.txtBanco.TabIndex = 16;
            // 
            // lblUsuario
            // 
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblUsuario.Font = new System.Drawing.Font("Segoe UI Semilight", 13F);
            this.lblUsuario.ForeColor = System.Drawing.Color.White;
            this.lblUsuario.Location = new System.Drawing.Point(0, 72);
            this.lblUsuario.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(643, 25);
            this.lblUsuario.TabIndex = 19;
            this.lblUsuario.Text = "Usuário";
            // 
            // txtUsuario
            // 
            this.txtUsuario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(220)))), ((int)(((byte)(227)))));
            this.txtUsuario.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUsuario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUsuario.Font = new System.Drawing.Font("Segoe UI Semilight", 12F);
            this.txtUsuario.Location = new System.Drawing.Point(3, 100);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(640, 22);
            this.txtUsuario.TabIndex = 17;
            // 
            // lblSenha
            // 
            this.lblSenha.AutoSize = true;
            this.lblSenha.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblSenha.Font = new System.Drawing.Font("Segoe UI Semilight", 13F);
            this.lblSenha.ForeColor = System.Drawing.Color.White;
            this.lblSenha.Location = new System.Drawing.Point(656, 72);
            this.lblSenha.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(643, 25);
            this.lblSenha.TabIndex = 20;
            this.lblSenha.Text = "Senha";
            // 
            // txtSenha
            // 
            this.txtSenha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(220)))), ((int)(((byte)(227)))));
            this.txtSenha.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSenha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSenha.Font = new System.Drawing.Font("Segoe UI Semilight", 12F);
            this.txtSenha.Location = new System.Drawing.Point(659, 100);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(640, 22);
            this.txtSenha.TabIndex = 18;
            this.txtSenha.UseSystemPasswordChar = true;
            // 
            // cmbTipo
            // 
            this.cmbTipo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(220)))), ((int)(((byte)(227)))));
            this.cmbTipo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTipo.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Location = new System.Drawing.Point(3, 167);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(640, 23);
            this.cmbTipo.TabIndex = 35;
            // 
            // usrConfigBanco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(115)))));
            this.Controls.Add(this.tableConfigGeral);
            this.Name = "usrConfigBanco";
            this.Size = new System.Drawing.Size(1302, 577);
            this.tableConfigGeral.ResumeLayout(false);
            this.tableConfigGeral.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private TableLayoutPanel tableConfigGeral;
        private Label lblServidor;
        private Label lblBD;
        private TextBox txtBanco;
        private Label lblUsuario;
        private TextBox txtUsuario;
        private Label lblSenha;
        private TextBox txtSenha;
        private Label lblTipo;
        private ComboBox cmbTipo;
        private TextBox txtEndereco;
        private Label lblIdMonitor;
        private TextBox txtIdMonitor;
    }
}
