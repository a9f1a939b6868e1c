/*
 * Drives the main form and its order grid against a prepared database, covering column and page
 * layout, order splitting, the released-orders view, a failing connection, the item summary, the
 * detail dialog, and background reloads. xUnit builds a new instance for each test, so the
 * constructor's database preparation and the fresh form apply to every test. Settings saved
 * through Config.salvar and static fields in Variaveis carry state into the form. Any test that
 * changes static state puts it back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using KDS.Classes;
using Xunit;

namespace KDS.Tests
{
    public class PrincipalTests
    {
        private readonly frmPrincipal principal;

        public PrincipalTests()
        {
            Banco.Preparar();
            // Sectors 1 and 2 are the values the summary test's sector combo filters on.
            Banco.InserirSetor(1, "COZINHA", 15);
            Banco.InserirSetor(2, "BAR", 15);
            principal = new frmPrincipal();
        }

        /// <summary>
        /// linhas is the per-column line limit, saved as text; the threading test later saves an
        /// empty string to produce a setting the load cannot read.
        /// </summary>
        private static void Parametros(string linhas, bool quebrarPedidos)
        {
            usrConfigGeral geral = Banco.Geral();
            geral.Linhas = linhas;
            geral.PermFracionarPedido = quebrarPedidos;
            string msg;
            // The save must succeed, and its message becomes the failure text if it does not.
            Assert.True(Config.salvar(geral, null, null, false, out msg), msg);
        }

        /// <summary>
        /// Orders A to D with 2, 3, 1 and 4 items, sent in that order.
        /// </summary>
        private static void QuatroPedidos()
        {
            int[] itens = { 2, 3, 1, 4 };
            for (int p = 0; p < itens.Length; p++)
            {
                // Order times run from 10 minutes ago upward, so A is the oldest and D the newest.
                int capa = Banco.InserirPedido(((char)('A' + p)).ToString(), DateTime.Now.AddMinutes(p - 10));
                for (int i = 0; i < itens[p]; i++)
                    Banco.InserirItem(capa, "ITEM " + i);
            }
        }

        /// <summary>
        /// Builds a two-column group for the requested page, refreshing the sector list first, and
        /// requires the load to succeed.
        /// </summary>
        private usrAgrupado Carregar(int pagina)
        {
            Variaveis.ListaSetores = new Pedido().ListarSetores();
            usrAgrupado agrupado = new usrAgrupado(principal);
            agrupado.tamanho = 2;
            agrupado.widthPedido = Variaveis.larguraPedido;
            agrupado.altura = 700;
            agrupado.tabelaItensWidth = 2 * Variaveis.larguraPedido + 23;
            // Requesting a page past the end is clamped: asking for page 9 of 2 shows page 2.
            agrupado.paginaSolicitada = pagina;
            agrupado.paginaCorrente = pagina;
            Assert.True(agrupado.CarregarPedido(true));
            // Laid out as on the screen.
            agrupado.CreateControl();
            return agrupado;
        }

        private static List<usrPedido> Cartoes(usrAgrupado agrupado)
        {
            // Cards are the children of the group's first child control, in the order they were
            // placed.
            return agrupado.Controls[0].Controls.Cast<usrPedido>().ToList();
        }

        private static int Itens(usrPedido cartao)
        {
            // An order's visible item count is the number of rows inside the first child of its
            // pnlLinha panel.
            return cartao.pnlLinha.Controls[0].Controls.Count;
        }

        private string Texto(string nome)
        {
            // Find searches nested controls, and Single fails unless exactly one control has that
            // name.
            return principal.Controls.Find(nome, true).Single().Text;
        }

        [Fact]
        public void PedidoQueNaoCabeNaColunaComecaAProxima()
        {
            // With a five-line limit and no splitting, A fills column 1. B, with 3 items, starts
            // column 2 instead of going under A, so C and D move to page 2.
            Parametros("5", false);
            QuatroPedidos();

            List<usrPedido> pagina1 = Cartoes(Carregar(1));
            Assert.Equal(new[] { "A", "B" }, pagina1.Select(c => c.pedido));
            Assert.True(pagina1[1].Left >= pagina1[0].Right);
            Assert.Equal(Variaveis.larguraPedido, pagina1[0].Width);
            Assert.Equal("1 / 2", Texto("lblPageNum"));

            usrAgrupado ultima = Carregar(9);
            Assert.Equal(2, ultima.pagina);
            Assert.Equal(new[] { "C", "D" }, Cartoes(ultima).Select(c => c.pedido));
            Assert.Equal(new[] { 1, 4 }, Cartoes(ultima).Select(Itens));
            Assert.Equal("2 / 2", Texto("lblPageNum"));
        }

        [Fact]
        public void QuebrarPedidosContinuaOPedidoNaProximaColuna()
        {
            // With splitting allowed, B's first item goes under A in column 1 and its other two go
            // to the top of column 2, followed by C. D does not fit, so pagina, which holds the
            // page count, is 2 even though page 1 was loaded.
            Parametros("5", true);
            QuatroPedidos();

            usrAgrupado agrupado = Carregar(1);
            List<usrPedido> cartoes = Cartoes(agrupado);
            Assert.Equal(new[] { "A", "B", "B", "C" }, cartoes.Select(c => c.pedido));
            Assert.Equal(new[] { 2, 1, 2, 1 }, cartoes.Select(Itens));
            Assert.Equal(cartoes[0].Left, cartoes[1].Left);
            Assert.True(cartoes[1].Top >= cartoes[0].Bottom);
            Assert.True(cartoes[2].Left >= cartoes[1].Right);
            Assert.True(cartoes[2].Top <= cartoes[1].Top);
            Assert.Equal(2, agrupado.pagina);
        }

        [Fact]
        public void PedidosLiberadosMostraSoOsLiberados()
        {
            Parametros("20", false);
            int liberado = Banco.InserirPedido("10", DateTime.Now.AddMinutes(-5));
            Banco.InserirItem(liberado, "PIZZA");
            // These updates have no WHERE clause, so they must run before order 11 is inserted;
            // otherwise that order would be finished too.
            Banco.Executar("UPDATE KDS_ITEM SET DATAHORA_FINALIZADO = @p0", DateTime.Now);
            Banco.Executar("UPDATE KDS_CAPA SET DATAHORA_FINALIZADO = @p0", DateTime.Now);
            Banco.InserirItem(Banco.InserirPedido("11", DateTime.Now), "SUCO");

            // The flag switches the grid to show only finished orders, and their cards show the
            // release time instead of the update time.
            Variaveis.liberados = true;
            usrPedido cartao = Assert.Single(Cartoes(Carregar(1)));
            Assert.Equal("10", cartao.pedido);
            Assert.StartsWith("Liberado às ", cartao.lblAtualizado.Text);

            Variaveis.liberados = false;
            Assert.Equal("11", Assert.Single(Cartoes(Carregar(1))).pedido);
        }

        [Fact]
        public void ErroDoBancoDaFalsoSemCartoes()
        {
            usrConfigBanco banco = Banco.TelaBanco();
            banco.Banco = "kds_inexistente";
            string msg;
            // Saving a database name that does not exist still succeeds; the failure only appears
            // when loading.
            Assert.True(Config.salvar(null, banco, null, false, out msg), msg);

            usrAgrupado agrupado = new usrAgrupado(principal);
            agrupado.tamanho = 2;
            agrupado.paginaSolicitada = 1;
            // The load reports failure through its return value and adds no cards.
            Assert.False(agrupado.CarregarPedido(true));
            Assert.Empty(agrupado.Controls);
        }

        [Fact]
        public void ResumoSomaOsItensFiltraPorSetorEOrdena()
        {
            int a = Banco.InserirPedido("1", DateTime.Now);
            // The third argument is the quantity and the fourth the sector, so the summary totals
            // X-BURGUER at 2 + 1 = 3 UN in sector 1.
            Banco.InserirItem(a, "X-BURGUER", 2, 1);
            Banco.InserirItem(a, "SUCO", 1, 2);
            Banco.InserirItem(a, "AGUA", 2, 2);
            Banco.InserirItem(Banco.InserirPedido("2", DateTime.Now), "X-BURGUER", 1, 1);

            DataTable resumo = new Pedido().ListarResumo(1, false);
            // The summary table is set in a private field, and the combo is filled by reflection,
            // so Resumo can run without the form's own loading.
            typeof(frmPrincipal).GetField("dtbResumo", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(principal, resumo);
            typeof(frmPrincipal).GetMethod("CarregaComboSetor", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(principal, null);
            principal.Resumo();
            Assert.Equal(new[] { "X-BURGUER", "AGUA", "SUCO" }, Descricoes());
            Assert.Equal(new[] { "3 UN", "2 UN", "1 UN" }, Quantidades());
            // A label is kept from before the sector change to show that the change rebuilds the
            // summary and disposes the old controls.
            Control anterior = principal.Controls.Find("lblSortQtde", true).Single();

            ComboBox setor = (ComboBox)principal.Controls.Find("cbSetor", true).Single();
            setor.SelectedValue = 2;
            Assert.Equal(new[] { "AGUA", "SUCO" }, Descricoes());
            Assert.True(anterior.IsDisposed);

            // Each click reverses the order. Quantity starts descending, so the first click gives
            // SUCO (1) then AGUA (2). Description's first click sorts ascending, which matches the
            // current order, and its second click reverses it.
            Dialogos.Clicar(principal, "lblSortQtde");
            Assert.Equal(new[] { "SUCO", "AGUA" }, Descricoes());
            Dialogos.Clicar(principal, "lblSortQtde");
            Assert.Equal(new[] { "AGUA", "SUCO" }, Descricoes());
            Dialogos.Clicar(principal, "lblSortDescricao");
            Assert.Equal(new[] { "AGUA", "SUCO" }, Descricoes());
            Dialogos.Clicar(principal, "lblSortDescricao");
            Assert.Equal(new[] { "SUCO", "AGUA" }, Descricoes());
        }

        [Fact]
        public void EnterNoCartaoAbreOMesmoDetalheQueOClique()
        {
            Parametros("20", false);
            Banco.InserirItem(Banco.InserirPedido("1", DateTime.Now, obs: "SEM CEBOLA"), "PIZZA");
            usrPedido cartao = Assert.Single(Cartoes(Carregar(1)));
            // The card's protected OnClick or OnKeyDown is called by reflection. The dialog that
            // opens has its observation and vendor labels read, and is then closed, so both ways
            // in can be compared.
            Func<string, object, string[]> abrir = (evento, argumentos) =>
            {
                string[] textos = null;
                Dialogos.Responder(() => typeof(Control).GetMethod(evento, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cartao, new[] { argumentos }), f =>
                {
                    textos = new[] { "lblObs", "lblVendedor" }.Select(nome => f.Controls.Find(nome, true).Single().Text).ToArray();
                    f.Close();
                });
                return textos;
            };

            Assert.Equal(new[] { "SEM CEBOLA", "Vendedor: ANA   Senha: S1" }, abrir("OnClick", EventArgs.Empty));
            Assert.Equal(new[] { "SEM CEBOLA", "Vendedor: ANA   Senha: S1" }, abrir("OnKeyDown", new KeyEventArgs(Keys.Enter)));
        }

        /// <summary>
        /// The screen as the program starts it, with .NET's check on controls changed from another
        /// thread, which a debugger turns on.
        /// </summary>
        [Fact]
        public void AtualizacaoMarcaOAtrasoESegueNoGrupoDaRecarga()
        {
            Parametros("20", false);
            Banco.InserirItem(Banco.InserirPedido("1", DateTime.Now.AddMinutes(-20)), "PIZZA");
            // The flag is static, so the finally block resets it to avoid affecting other tests.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                principal.Show();
                // A 20-minute-old order has to turn the form's background to the alert colour once
                // the first load ends.
                Esperar(() => principal.BackColor == Cores.AlertaPanel);
                usrAgrupado primeiro = Grupo();

                principal.CarregarPedidoTimer();
                // A reload replaces the group with a new one and disposes the old one.
                Esperar(() => Grupo() != primeiro);
                Assert.True(primeiro.IsDisposed);
                usrPedido cartao = Assert.Single(Cartoes(Grupo()));
                string tempo = cartao.lblTempo.Text;
                // The card's elapsed-time label keeps updating after the load, without another
                // reload.
                Esperar(() => cartao.lblTempo.Text != tempo);

                // A setting that the load can't read: it is logged, and the screen stays in use.
                Parametros("", false);
                principal.CarregarPedidoTimer();
                // The reload's thread is read from a private field, and the test waits for it to
                // end before checking that the grid was left enabled.
                Esperar(() => !Carregando("_threadTimer"));
                Assert.True(principal.Controls.Find("tabelaItens", true).Single().Enabled);

                // The startup load with the bad setting shows exactly one error message box. It is
                // answered with Ok, and the collected texts are compared.
                Dialogos dialogos = Dialogos.Responder(() =>
                {
                    principal.CargaInicial();
                    Esperar(() => !Carregando("_threadCargaInicial"));
                }, Dialogos.Ok);
                Assert.Equal(new[] { "Ocorreu um erro na aplicação, um arquivo de log para esse formulário foi gerado com sucesso." }, dialogos.Mensagens);
                Assert.True(principal.Controls.Find("tabelaItens", true).Single().Enabled);
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = false;
                principal.Close();
            }
        }

        private usrAgrupado Grupo()
        {
            // The group is the only child of tabelaItens; SingleOrDefault gives null while none is
            // present.
            return (usrAgrupado)principal.Controls.Find("tabelaItens", true).Single().Controls.Cast<Control>().SingleOrDefault();
        }

        private bool Carregando(string campo)
        {
            Thread thread = (Thread)typeof(frmPrincipal).GetField(campo, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(principal);
            return thread.IsAlive;
        }

        private static void Esperar(Func<bool> condicao)
        {
            DateTime limite = DateTime.Now.AddSeconds(10);
            // Polls for up to 10 seconds, pumping messages with DoEvents so that work queued to
            // the UI thread by loading threads can run. The final assert fails if the time ran
            // out.
            while (!condicao() && DateTime.Now < limite)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(condicao());
        }

        private List<string> Descricoes()
        {
            // Descriptions come from labels named lblDesc, in the summary table's child order.
            return principal.Controls.Find("tblItemPedido", true).Single().Controls.Cast<Control>()
                            .Where(c => c.Name.StartsWith("lblDesc")).Select(c => c.Text).ToList();
        }

        private List<string> Quantidades()
        {
            TableLayoutPanel resumo = (TableLayoutPanel)principal.Controls.Find("tblItemPedido", true).Single();
            // Each quantity is the text in column 0 of the row holding a description label, so
            // quantities line up with Descricoes.
            return resumo.Controls.Cast<Control>().Where(c => c.Name.StartsWith("lblDesc"))
                         .Select(c => resumo.GetControlFromPosition(0, resumo.GetRow(c)).Text).ToList();
        }
    }
}
