/*
 * A settings panel that exposes the database connection fields as string properties read from and
 * written straight to its input controls, so nothing is cached. The constructor must build the
 * controls before filling the type list, and Tipo can only select an entry once that list is
 * filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace KDS
{
    public partial class usrConfigBanco : usrConfigPadrao
    {
        public usrConfigBanco()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it needs cmbTipo to exist.
            carregarCmbTipo();
        }

        public string idMonitor
        {
            get
            {
                return txtIdMonitor.Text;
            }
            set
            {
                txtIdMonitor.Text = value;
            }
        }

        public string Endereco
        {
            get
            {
                return txtEndereco.Text;
            }
            set
            {
                txtEndereco.Text = value;
            }
        }

        public string Banco
        {
            get
            {
                return txtBanco.Text;
            }
            set
            {
                txtBanco.Text = value;
            }
        }

        public string Usuario
        {
            get
            {
                return txtUsuario.Text;
            }
            set
            {
                txtUsuario.Text = value;
            }
        }

        public string Senha
        {
            get
            {
                return txtSenha.Text;
            }
            set
            {
                txtSenha.Text = value;
            }
        }

        public string Tipo
        {
            get
            {
                // With no selection, or an item whose text is empty, callers get String.Empty
                // rather than null.
                if (cmbTipo.SelectedItem != null && !String.IsNullOrEmpty(cmbTipo.SelectedItem.ToString()))
                {
                    return cmbTipo.SelectedItem.ToString();
                }
                else
                {
                    return String.Empty;
                }
            }
            set
            {
                try
                {
                    // Null or empty input clears the selection instead of leaving the previous
                    // type selected.
                    if (value != null && !String.IsNullOrEmpty(value))
                    {
                        KDS.Classes.Database.enmTypeDatabase tp = KDS.Classes.Database.GetTypeDatabase(value);
                        // The value is converted to the enum and back to its name, so the selected
                        // text matches the enum names loaded into the list.
                        cmbTipo.SelectedItem = tp.ToString();
                    }
                    else
                    {
                        cmbTipo.SelectedIndex = -1;
                    }
                }
                catch
                {
                    // Any exception from the conversion also clears the selection, so a bad stored
                    // value never reaches the caller as an error.
                    cmbTipo.SelectedIndex = -1;
                }
            }
        }

        private void carregarCmbTipo()
        {
            // Clearing first keeps repeated calls from adding duplicate entries.
            cmbTipo.Items.Clear();

            String[] tipos = Enum.GetNames(typeof(KDS.Classes.Database.enmTypeDatabase));
            List<String> lstTipos = tipos.ToList();
            // Only the SqlServer name survives this filter, so the list offers at most one type.
            lstTipos = lstTipos.FindAll((String n) => n.Equals(KDS.Classes.Database.enmTypeDatabase.SqlServer.ToString()));

            List<String> lstTipos2 = new List<String>();

            foreach (String tipo in lstTipos)
            {
                if (tipo.ToUpper() != "NULL")
                {
                    lstTipos2.Add(tipo);
                }
            }

            lstTipos2.Sort();
            cmbTipo.Items.AddRange(lstTipos2.ToArray());
        }
    }
}
