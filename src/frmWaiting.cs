/*
 * Borderless splash form showing the product version and a status message; setarAviso swaps the
 * message and pumps window messages so it repaints.
 */
using System.Windows.Forms;

namespace KDS
{
    public partial class frmWaiting : Form
    {
        public frmWaiting(string msg)
        {
            InitializeComponent();
            lblKdsVersion.Text = "KDS v"+Application.ProductVersion;
            lblAviso.Text = msg;
        }

        public void setarAviso(string msg)
        {
            this.lblAviso.Text = msg;
            Application.DoEvents();
        }
    }
}
