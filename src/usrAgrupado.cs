using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using KDS.Classes;

namespace KDS
{
    /// <summary>
    /// Holds the order cards (usrPedido) of the page shown on the main screen. Controls[0] is one
    /// panel with only the cards, in columns from top to bottom.
    /// </summary>
    public partial class usrAgrupado : UserControl
    {
        #region Propriedades da classe

        /// <summary>
        /// Columns of cards that fit on a page.
        /// </summary>
        public double tamanho;
        public double widthPedido;
        public int altura;
        public int tabelaItensWidth;
        public int paginaSolicitada;
        /// <summary>
        /// The page shown before this load.
        /// </summary>
        public int paginaCorrente;
        /// <summary>
        /// Number of pages, read after CarregarPedido.
        /// </summary>
        public int pagina;

        private frmPrincipal frmPrincipal = null;
        /// <summary>
        /// The cards of the page shown, column by column.
        /// </summary>
        private List<List<usrPedido>> colunasExibidas = new List<List<usrPedido>>();

        /// <summary>
        /// One card of an order in a column: its header row and the item rows it shows.
        /// </summary>
        private class Cartao
        {
            public DataRow pedido;
            public DataRow[] itens;
        }

        #endregion

        public usrAgrupado(frmPrincipal formPrincipal)
        {
            this.frmPrincipal = formPrincipal;
            this.Margin = new Padding(0);
        }

        /// <summary>
        /// Reads this monitor's orders for the view shown and builds the cards of the page asked
        /// for. A database error is logged and gives false.
        /// </summary>
        public bool CarregarPedido(bool resetarDados)
        {
            DataTable dtPedidos;
            DataTable dtItens;
            try
            {
                int idMonitor = Convert.ToInt32(Config.MonitorID);
                Pedido ped = new Pedido();
                dtPedidos = ped.ListarPedido(idMonitor, Variaveis.liberados);
                dtItens = ped.ListarTodosItens(idMonitor, Variaveis.liberados);
            }
            catch (Exception erro)
            {
                GerarLog(erro.Message + "- Método CarregarPedido");
                return false;
            }

            List<List<List<Cartao>>> paginas = Paginar(dtPedidos, dtItens);
            this.pagina = Math.Max(1, paginas.Count);
            int paginaExibida = Math.Max(1, Math.Min(paginaSolicitada, this.pagina));

            Panel pnlPedidos = new Panel();
            pnlPedidos.Margin = new Padding(0);
            pnlPedidos.Size = new Size(tabelaItensWidth, altura);
            pnlPedidos.SuspendLayout();

            int index = 0;
            if (paginas.Count > 0)
            {
                foreach (List<Cartao> coluna in paginas[paginaExibida - 1])
                {
                    List<usrPedido> cards = new List<usrPedido>();
                    foreach (Cartao cartao in coluna)
                    {
                        usrPedido card = MontarCartao(cartao, index++);
                        pnlPedidos.Controls.Add(card);
                        cards.Add(card);
                    }
                    colunasExibidas.Add(cards);
                }
            }
            // The cards grow as their contents are laid out, so each layout stacks them again.
            pnlPedidos.Layout += (s, e) => Empilhar();
            pnlPedidos.ResumeLayout();

            this.Size = pnlPedidos.Size;
            this.Controls.Clear();
            this.Controls.Add(pnlPedidos);

            frmPrincipal.AtualizaNumeroPaginas(paginaExibida, this.pagina);
            return true;
        }

        /// <summary>
        /// Spreads the orders over columns of Config.Linha lines (one for the header and one for
        /// each item), tamanho columns to a page. An order that does not fit in what is left of a
        /// column starts the next one, or, with Config.PermFracionarPedido, goes on there in another
        /// card with the items that did not fit.
        /// </summary>
        private List<List<List<Cartao>>> Paginar(DataTable dtPedidos, DataTable dtItens)
        {
            int linhasColuna = Math.Max(2, Convert.ToInt32(Config.Linha));
            int colunasPagina = Math.Max(1, Convert.ToInt32(tamanho));
            bool fracionar = Config.PermFracionarPedido;

            List<List<Cartao>> colunas = new List<List<Cartao>>();
            List<Cartao> coluna = new List<Cartao>();
            int livres = linhasColuna;
            colunas.Add(coluna);

            foreach (DataRow pedido in dtPedidos.Rows)
            {
                DataRow[] itens = dtItens.Select("ID_KDS_CAPA = " + pedido["ID_KDS_CAPA"]);
                int inicio = 0;
                while (true)
                {
                    int restantes = itens.Length - inicio;
                    int cabem;
                    if (1 + restantes <= livres)
                        cabem = restantes;
                    else if (fracionar && livres >= 2)
                        cabem = livres - 1;
                    else if (coluna.Count == 0)
                        cabem = restantes;  // larger than a whole column
                    else
                    {
                        coluna = new List<Cartao>();
                        colunas.Add(coluna);
                        livres = linhasColuna;
                        continue;
                    }
                    DataRow[] parte = new DataRow[cabem];
                    Array.Copy(itens, inicio, parte, 0, cabem);
                    coluna.Add(new Cartao { pedido = pedido, itens = parte });
                    livres -= 1 + cabem;
                    inicio += cabem;
                    if (inicio >= itens.Length)
                        break;
                    coluna = new List<Cartao>();
                    colunas.Add(coluna);
                    livres = linhasColuna;
                }
            }

            List<List<List<Cartao>>> paginas = new List<List<List<Cartao>>>();
            colunas.RemoveAll(c => c.Count == 0);
            for (int i = 0; i < colunas.Count; i += colunasPagina)
                paginas.Add(colunas.GetRange(i, Math.Min(colunasPagina, colunas.Count - i)));
            return paginas;
        }

        /// <summary>
        /// Each column widthPedido from the previous one, each card below the one before it.
        /// </summary>
        private void Empilhar()
        {
            int x = 0;
            foreach (List<usrPedido> coluna in colunasExibidas)
            {
                int y = 0;
                foreach (usrPedido card in coluna)
                {
                    card.Location = new Point(x, y);
                    y += card.Height + card.Margin.Bottom;
                }
                x += Convert.ToInt32(widthPedido);
            }
        }

        private usrPedido MontarCartao(Cartao cartao, int index)
        {
            DataRow row = cartao.pedido;
            usrPedido pedido = new usrPedido(frmPrincipal);
            pedido.origem = row["ORIGEM"].ToString();
            pedido.tipo = row["TIPO"].ToString();
            pedido.pedido = row["CODIGO"].ToString();
            pedido.data = row["DATAHORA_INSERIDO"].ToString();
            pedido.dataAlterado = row["DATAHORA_ALTERADO"].ToString();
            // In the released view an order whose header is still open shows the time of its last
            // released item.
            pedido.dataFinalizado = row.Table.Columns.Contains("DATAHORA_ORDENACAO") ? row["DATAHORA_ORDENACAO"].ToString() : row["DATAHORA_FINALIZADO"].ToString();
            pedido.codPedido = row["ID_KDS_CAPA"].ToString();
            pedido.index = index.ToString();
            pedido.obs = row["OBS"].ToString();
            pedido.senha = row["SENHA"].ToString();
            pedido.vendedor = row["VENDEDOR"].ToString();
            pedido.MinimumSize = new Size(Convert.ToInt32(widthPedido), pedido.MinimumSize.Height);
            pedido.MaximumSize = new Size(Convert.ToInt32(widthPedido), 0);
            pedido.CarregarPedido();
            pedido.MontarDetalhes(cartao.itens);
            return pedido;
        }

        /// <summary>
        /// Appends to one file per day in the startup folder.
        /// </summary>
        private void GerarLog(string mensagem)
        {
            StreamWriter sw = new StreamWriter(Application.StartupPath + @"\Log_usrAgrupado_" + DateTime.Now.ToString("ddMMyyyy") + ".txt", true);
            sw.WriteLine(mensagem);
            sw.Flush();
            sw.Close();
        }
    }
}
