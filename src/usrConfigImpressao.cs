/*
 * Settings panel for printing that exposes its check boxes and text fields as plain properties,
 * and fills its two drop-down lists from enum names when constructed. The printer list shows
 * display names obtained from DLL_DUAL, and Interpretador converts between those names and
 * IT_-prefixed identifiers in both directions. Estilo passes layout style names through
 * Enum.Parse. Both lists must be filled before any setter runs, because the setters select among
 * items already in the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IT_ABS;
using IT_OBJNF;

namespace KDS
{
    public partial class usrConfigImpressao : usrConfigPadrao
    {
        #region [ DECLARAÇÕES ]
        /// <summary>
        /// A single instance serves both to turn enum names into display names when filling the
        /// list and to map a selected display name back in Interpretador.
        /// </summary>
        IT_OBJNF.IT_OBJNF DLL_DUAL = new IT_OBJNF.IT_OBJNF();
        #endregion

        #region [ CONSTRUTORES ]
        public usrConfigImpressao()
        {
            InitializeComponent();

            // Filling both lists right after InitializeComponent lets callers assign Interpretador
            // and Estilo as soon as the control is constructed.
            this.CarregarImpDual();
            this.CarregarEstilo();
        }
        #endregion

        #region [ PROPRIEDADES ]

        #region Habilitar
        public bool Habilitar
        {
            get { return chkHabilitar.Checked; }
            set { chkHabilitar.Checked = value; }
        }
        #endregion

        #region ImprimirAposLiberar
        public bool ImprimirAposLiberar
        {
            get { return chkImprimirAposLiberar.Checked; }
            set { chkImprimirAposLiberar.Checked = value; }
        }
        #endregion        

        #region ConfirmarImpressao
        public bool ConfirmarImpressao
        {
            get { return chkConfImpressao.Checked; }
            set { chkConfImpressao.Checked = value; }
        }
        #endregion

        #region ConfirmarLiberacao
        public bool ConfirmarLiberacao
        {
            get { return chkConfLiberacao.Checked; }
            set { chkConfLiberacao.Checked = value; }
        }
        #endregion

        #region Porta
        public string Porta
        {
            get { return txtPorta.Text; }
            set { txtPorta.Text = value; }
        }
        #endregion

        #region NomeInterpretador
        /// <summary>
        /// Returns the selected entry's display text as shown, or an empty string when nothing is
        /// selected, with no mapping through DLL_DUAL.
        /// </summary>
        public string NomeInterpretador
        {
            get { return (cmbInterpretador.SelectedItem ?? "").ToString(); }            
        }
        #endregion

        #region Interpretador
        public string Interpretador
        {
            // Maps the displayed name back through DLL_DUAL.getImpressora and returns that
            // result's text; no selection or an empty item gives an empty string.
            get {
                if ((cmbInterpretador.SelectedItem != null) && (!string.IsNullOrEmpty(cmbInterpretador.SelectedItem.ToString())))
                    return DLL_DUAL.getImpressora(cmbInterpretador.SelectedItem.ToString()).ToString();
                else
                    return string.Empty;
            }
            set
            {
                // Any exception raised while mapping or selecting clears the selection instead of
                // propagating, so a bad stored value leaves the list blank.
                try
                {
                    if ((value != null) && (!string.IsNullOrEmpty(value)))
                    {
                        if (value.ToUpper().StartsWith("IT_"))//Caso esteja passando o nome da impressora integration aplica no combobox (ex.: IT_EPSON_TM88IIIP312 - NF-E Compatível)
                        {
                            string nomeImpressora = DLL_DUAL.getNomeImpressora(value);
                            cmbInterpretador.SelectedItem = nomeImpressora;
                        }
                        else//Caso esteja passando o  nome da impressora no windows aplica no combobox
                        {
                            // A value not starting with IT_, in any letter case, is taken as a
                            // display name, such as one previously returned by NomeInterpretador.
                            cmbInterpretador.SelectedItem = value;
                        }
                    }
                    else
                        cmbInterpretador.SelectedIndex = -1;
                }
                catch
                {
                    cmbInterpretador.SelectedIndex = -1;
                }
            }
        }
        #endregion

        #region Estilo

        public string Estilo
        {
            get
            {
                // Because the list is built from the enum's names, parsing the selected text
                // yields the same member name again.
                if ((cmbEstilo.SelectedItem != null) && (!string.IsNullOrEmpty(cmbEstilo.SelectedItem.ToString())))
                    return Enum.Parse(typeof(LayoutImpressao.Layout.EstiloLayoutImpressao), cmbEstilo.SelectedItem.ToString()).ToString();
                else
                    return string.Empty;
            }
            set
            {
                try
                {
                    if ((value != null) && (!string.IsNullOrEmpty(value)))
                    {
                        // Enum.Parse is case-sensitive here and also accepts a numeric string,
                        // which picks the member with that value; an unknown name throws and the
                        // catch clears the selection.
                        LayoutImpressao.Layout.EstiloLayoutImpressao estilo = (LayoutImpressao.Layout.EstiloLayoutImpressao)Enum.Parse(typeof(LayoutImpressao.Layout.EstiloLayoutImpressao), value);
                        cmbEstilo.SelectedItem = estilo.ToString();
                    }
                    else
                        cmbEstilo.SelectedIndex = -1;
                }
                catch
                {
                    cmbEstilo.SelectedIndex = -1;
                }

            }
        }

        #endregion

        #region LinhasAvanco
        public string LinhasAvanco
        {
            // Kept as raw text; nothing here checks that it holds a number.
            get { return txtLinhasAvanco.Text; }
            set { txtLinhasAvanco.Text = value; }
        }
        #endregion

        #endregion

        #region [ HANDLES ]

        /// <summary>
        /// Lists every enmImpDual member except NULL and IT_RPIEPS88001 by its display name, sorted
        /// alphabetically, so list order does not follow enum order.
        /// </summary>
        private void CarregarImpDual()
        {
            cmbInterpretador.Items.Clear();

            string[] names = Enum.GetNames(typeof(IT_ABS.enmImpDual));

            List<string> lstDuals = names.ToList();

            List<string> lstNomes = new List<string>();

            foreach (string dua in lstDuals)
            {
                if ((dua != "NULL")&&(dua != enmImpDual.IT_RPIEPS88001.ToString()))
                {
                    string nomePrinter = DLL_DUAL.getNomeImpressora(dua);
                    lstNomes.Add(nomePrinter);
                }
            }

            lstNomes.Sort();

            cmbInterpretador.Items.AddRange(lstNomes.ToArray());
        }

        private void CarregarEstilo()
        {
            cmbEstilo.Items.Clear();

            string[] names = Enum.GetNames(typeof(LayoutImpressao.Layout.EstiloLayoutImpressao));

            List<string> lstEstilos = names.ToList();

            List<string> lstNomes = new List<string>();

            foreach (string estilo in lstEstilos)
            {
                // Only NULL is left out; the other names are shown exactly as declared, which is
                // the text Estilo compares against.
                if (estilo != "NULL")
                {                    
                        lstNomes.Add(estilo);
                }
            }

            lstNomes.Sort();

            cmbEstilo.Items.AddRange(lstNomes.ToArray());
        }

        #endregion
    }
}
