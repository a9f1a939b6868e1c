/*
 * Base page for the settings screens: during construction it fills its parent and paints itself
 * and its descendant controls with the shared Cores palette. Coloring walks the control tree
 * recursively and changes only leaf controls, so it affects only controls that exist when this
 * constructor runs.
 */
using KDS.Classes;
using System.Drawing;
using System.Windows.Forms;

namespace KDS
{
    public partial class usrConfigPadrao : UserControl
    {
        public usrConfigPadrao()
        {
            InitializeComponent();
            iniciaUc();
        }
        private void iniciaUc()
        {
            setaCores();
            Dock = DockStyle.Fill;
        }
        private void setaCores()
        {
            BackColor = Cores.cor_fundo_form;
            setaCoresFontes(this, Cores.cor_texto);
            setaCoresFundo(this, Cores.cor_fundo_control);
        }
        /// <summary>
        /// Containers are recursed into but keep their own ForeColor. Only leaf controls are
        /// recolored, and a setter that throws is ignored so the walk goes on.
        /// </summary>
        private void setaCoresFontes(Control controle, Color cor)
        {
            foreach (Control ctr in controle.Controls)
            {
                if (ctr.HasChildren)
                {
                    setaCoresFontes(ctr, cor);
                }
                else
                {
                    try
                    {
                        ctr.ForeColor = cor;
                    }
                    catch { }
                }

            }
        }
        private void setaCoresFundo(Control controle, Color cor)
        {
            foreach (Control ctr in controle.Controls)
            {
                if (ctr.HasChildren)
                {
                    setaCoresFundo(ctr, cor);
                }
                else 
                {
                    // Only leaf text boxes and combo boxes get the control background; labels and
                    // check boxes keep theirs.
                    if (ctr is TextBox || ctr is ComboBox)
                    {
                        try
                        {
                            ctr.BackColor = cor;
                        }
                        catch { }
                    }                    
                }
            }
        }       
    }
}
