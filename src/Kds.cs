/*
 * Holds an order's text fields and its list of items, where each item keeps its data plus
 * references to its CheckBox and labels. Selection is not stored separately: an item counts as
 * selected when its CheckBox is checked, and the order filters its items by that state. The order
 * can also turn the ids of the selected items into a parenthesized, comma-separated text list.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace KDS
{
    public class infoPedido
    {
        public string titulo;
        public string interpretador;
        public string porta;
        public string obs;
        public string senha;
        public List<infoItem> itens;

        public infoPedido()
        {
            // The list starts empty, so the selection properties work straight after construction.
            this.itens = new List<infoItem>();
        }

        public List<infoItem> itensSelecionados
        {
            get
            {
                // Each read builds a new list from the current CheckBox states, so it reflects any
                // check made since the last read.
                return this.itens.FindAll(i => i.selecionado);
            }
        }

        
        public string idsSelecionados
        {
            get
            {
                // Returns null rather than "()" when nothing is checked, so callers must test for
                // null.
                if (itensSelecionados.Count > 0)
                {
                    string lista = "(";

                    itensSelecionados.ForEach(delegate(infoItem i)
                    {
                        lista += i.id_kds_item.ToString() + ",";
                    });
                    // Drops the trailing comma, which always exists because at least one id was
                    // added; for ids 3 and 7, "(3,7," becomes "(3,7" and then "(3,7)".
                    lista = lista.Remove(lista.Length - 1);
                    lista += ")";

                    return lista;
                }
                else
                {
                    return null;
                }
            }
        }

        

    }

    public class infoItem
    {
        /// <summary>
        /// The CheckBox holds this item's selection state, so it must be set before selecionado is
        /// used.
        /// </summary>
        public CheckBox chkBox;
        private int idKdsItem;
        private decimal _qtde;
        private string _descricao;
        private string _obs;
        private bool _cancelado;
        private bool _produzindo;
        private System.Windows.Forms.Label _lblqtd;
        private KDS.Classes.GrowLabel _lblDesc;
        private string _codSetorKds;
        private bool _itemParado;

        public infoItem(int id_kds_item, CheckBox chkBox, decimal aQtde, string aDescricao, string aObs, bool aCancelado, bool produzindo, System.Windows.Forms.Label Labelqtd, KDS.Classes.GrowLabel LabelDesc, string codkds, bool itemparado)
        {
            this.chkBox = chkBox;
            this.idKdsItem = id_kds_item;
            this._qtde = aQtde;
            this._descricao = aDescricao;
            this._obs = aObs;
            this._cancelado = aCancelado;
            this._produzindo = produzindo;
            this._lblqtd = Labelqtd;
            this._lblDesc = LabelDesc;
            this._codSetorKds = codkds;
            this._itemParado = itemparado;
        }


        public bool selecionado
        {
            get{ return chkBox.Checked; }
            // Writing this checks or unchecks the on-screen box itself.
            set { chkBox.Checked = value;}
        }

        /// <summary>
        /// Quantity, description, notes, id and cancelled flag are set only by the constructor,
        /// while production state, labels, sector code and the stopped flag can change later.
        /// </summary>
        public decimal qtde
        {
            get { return this._qtde; }
        }
        
        public string descricao
        {
            get { return this._descricao; }
        }

        public string obs
        {
            get { return this._obs; }
        }

        public int id_kds_item
        {
            get { return this.idKdsItem; }
        }

        public bool cancelado
        {
            get { return this._cancelado; }
        }

        public bool produzindo
        {
            get { return _produzindo; }
            set { _produzindo = value; }
        }

        public Label lblqtd
        {
            get { return _lblqtd; }
            set { _lblqtd = value; }
        }
        public KDS.Classes.GrowLabel lblDesc
        {
            get { return _lblDesc; }
            set { _lblDesc = value; }
        }

        public string CodSetorKds
        {
            get { return _codSetorKds; }
            set { _codSetorKds = value; }
        }

        public bool itemParado
        {
            get { return _itemParado; }
            set { _itemParado = value; }
        }

    }
}
