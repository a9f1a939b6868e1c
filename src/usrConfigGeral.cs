/*
 * Settings page that exposes the general options as properties backed by its text boxes and check
 * boxes, and checks two fields when the user leaves them. Callers load and read values only
 * through these properties, and text values stay unparsed strings, so any conversion is the
 * caller's job. The base constructor runs before InitializeComponent here, so the base's recursive
 * coloring finds none of this page's controls, and the colors set in the designer stay.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace KDS
{
    public partial class usrConfigGeral : usrConfigPadrao
    {
        /// <summary>
        /// InitializeComponent must run before any property is used, because each property reads or
        /// writes a control the designer creates.
        /// </summary>
        public usrConfigGeral()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns the box text as typed, with no number or range check, so an empty or non-numeric
        /// value reaches the caller.
        /// </summary>
        public string Linhas
        {
            get { return txtLinha.Text; }
            set { this.txtLinha.Text = value; }
        }
        public string Intervalo
        {
            get { return txtIntervalo.Text; }
            set { this.txtIntervalo.Text = value; }
        }
        public string Alerta
        {
            get { return txtAlerta.Text; }
            set { this.txtAlerta.Text = value; }
        }
        public string Decimais
        {
            get { return txtDecimal.Text; }
            set { this.txtDecimal.Text = value; }
        }
        public string HrMovimento
        {
            get { return txtHrMovimento.Text; }
            set { this.txtHrMovimento.Text = value; }
        }
        public bool AgruparItens
        {
            get { return this.chkAgruparItens.Checked; }
            set { this.chkAgruparItens.Checked = value; }
        }
        public bool ExibirVendedor
        {
            get { return this.chkExibirVendedor.Checked; }
            set { this.chkExibirVendedor.Checked = value; }
        }
        public bool ExibirObsResumo
        {
            get { return this.chkExibirObsResumo.Checked; }
            set { this.chkExibirObsResumo.Checked = value; }
        }
        public string Manutencao
        {
            get { return txtManutencao.Text; }
            set { this.txtManutencao.Text = value; }
        }
        public bool PermFracionarPedido
        {
            get { return this.chkFracionarPedidos.Checked; }
            set { this.chkFracionarPedidos.Checked = value; }
        }
        public string MonitorID
        {
            get { return txtMonitorID.Text; }
            set { txtMonitorID.Text = value; }
        }

        /// <summary>
        /// Runs after focus leaves the box; Convert.ToInt32 only tests the text, and its result is
        /// discarded. For example "15" passes, while "", "1.5" or a value beyond Int32 range
        /// throws, which shows a warning chosen by the sender's Name and puts focus back in the
        /// box.
        /// </summary>
        private void txtIntervalo_Validated(object sender, EventArgs e)
        {
            try
            {
                Convert.ToInt32((sender as TextBox).Text);
            }            
            catch (Exception)
            {
                if ((sender as TextBox).Name == "txtAlerta")
                {
                    MessageBox.Show("Apenas número inteiro no campo (Tempo de Atraso)","KDS",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    (sender as TextBox).Focus();
                }
                else
                {
                    MessageBox.Show("Apenas número inteiro no campo (Intervalo de atualização)", "KDS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    (sender as TextBox).Focus();
                }
            }
        }

        /// <summary>
        /// Parses with pt-BR rules, so "06:30" passes, while "25:00" or an empty box shows the
        /// warning and refocuses the field; any text that culture reads as a date-time is accepted,
        /// not only hh:mm.
        /// </summary>
        private void txtHrMovimento_Validated(object sender, EventArgs e)
        {
            try
            {
                Convert.ToDateTime((sender as TextBox).Text, System.Globalization.CultureInfo.GetCultureInfo("pt-BR"));
            }
            catch (Exception)
            {
                MessageBox.Show("Apenas no padrão hh:mm (Hora limite para a data de movimento)", "KDS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtHrMovimento.Focus();
            }
        }
    }
}
