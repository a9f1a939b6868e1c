/*
 * Drives the order details dialog the way a user does: marking item checkboxes, clicking the
 * release, produce, stop, reopen and print controls, and then reading KDS_ITEM and KDS_CAPA to see
 * what was saved. It also opens the orders summary from the main window. The constructor builds
 * one order, inserted ten minutes ago, with one PIZZA in COZINHA (a 1-minute delay limit) and two
 * SUCO in BAR (a 60-minute limit). Every step lambda runs on the open dialog through
 * Dialogos.Responder, which also answers and records the message boxes opened inside it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using KDS.Classes;
using Xunit;

namespace KDS.Tests
{
    public class DetalhesTests
    {
        /// <summary>
        /// Ten minutes back, COZINHA is late by about 10 − 1 = 9 minutes while BAR, with a
        /// 60-minute limit, is not late. LiberarGravaOAtrasoDoSetorAtrasado depends on this.
        /// </summary>
        private readonly DateTime inserido = DateTime.Now.AddMinutes(-10);
        private readonly int capa;
        private readonly int pizza;
        private readonly int suco;

        public DetalhesTests()
        {
            Banco.Preparar();
            Banco.InserirSetor(1, "COZINHA", 1);
            Banco.InserirSetor(2, "BAR", 60);
            // The list is read after both sectors are inserted, so the dialog gets both of them
            // and their delay limits.
            Variaveis.ListaSetores = new Pedido().ListarSetores();
            capa = Banco.InserirPedido("1", inserido);
            pizza = Banco.InserirItem(capa, "PIZZA", 1, 1);
            suco = Banco.InserirItem(capa, "SUCO", 2, 2);
        }

        /// <summary>
        /// The dialog as a click on the order's card opens it.
        /// </summary>
        private frmDetalhes Detalhes()
        {
            // The fields repeat the values of the order row from the constructor; codPedido is its
            // ID_KDS_CAPA.
            frmDetalhes detalhes = new frmDetalhes();
            detalhes.origem = "SALAO";
            detalhes.tipo = "MESA";
            detalhes.data = inserido.ToString();
            detalhes.pedido = "1";
            detalhes.codPedido = capa.ToString();
            detalhes.dataAlterado = "";
            detalhes.dataFinalizado = "";
            detalhes.painel = "P";
            detalhes.obs = "";
            detalhes.senha = "S1";
            detalhes.vendedor = "ANA";
            return detalhes;
        }

        /// <summary>
        /// Finds the first GrowLabel whose text is the description anywhere under AgrupadorItens,
        /// then checks the CheckBox in column 0 of the same row of its sector table. If two items
        /// had the same description, only the first would be marked.
        /// </summary>
        private static void Marcar(Form detalhes, string descricao)
        {
            Control desc = Todos(((frmDetalhes)detalhes).AgrupadorItens).First(c => c is GrowLabel && c.Text == descricao);
            TableLayoutPanel setor = (TableLayoutPanel)desc.Parent;
            ((CheckBox)setor.GetControlFromPosition(0, setor.GetRow(desc))).Checked = true;
        }

        /// <summary>
        /// Walks the tree depth first, giving each control before its children.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Todos(Control raiz)
        {
            foreach (Control c in raiz.Controls)
            {
                yield return c;
                foreach (Control filho in Todos(c))
                    yield return filho;
            }
        }

        /// <summary>
        /// The column name is joined into the SQL, so only fixed column names are passed. Escalar
        /// returns DBNull for a null column and null when there is no such row.
        /// </summary>
        private static object Valor(string coluna, int item)
        {
            return Banco.Escalar("SELECT " + coluna + " FROM KDS_ITEM WHERE ID_KDS_ITEM = @p0", item);
        }

        private object Capa(string coluna)
        {
            return Banco.Escalar("SELECT " + coluna + " FROM KDS_CAPA WHERE ID_KDS_CAPA = @p0", capa);
        }

        [Fact]
        public void LiberarFinalizaOsItensMarcadosEOPedidoQuandoNaoSobraNenhum()
        {
            frmDetalhes primeira = Detalhes();
            // Releasing marks PIZZA as finished, but SUCO stays open, so the order itself is not
            // finished yet.
            Dialogos.Responder(primeira.ShowDialogs, f => { Marcar(f, "PIZZA"); Dialogos.Clicar(f, "lblLiberar"); });
            Assert.True(primeira.alterouStatus);
            Assert.IsType<DateTime>(Valor("DATAHORA_FINALIZADO", pizza));
            Assert.IsType<DBNull>(Valor("DATAHORA_FINALIZADO", suco));
            Assert.IsType<DBNull>(Capa("DATAHORA_FINALIZADO"));

            // With nothing marked, the click opens a message box inside the step; the second step
            // answers it with Ok, and only then does f.Close run.
            Dialogos nada = Dialogos.Responder(Detalhes().ShowDialogs, f => { Dialogos.Clicar(f, "picLiberar"); f.Close(); }, Dialogos.Ok);
            Assert.Equal(new[] { "Não existem itens selecionados para liberar." }, nada.Mensagens);

            string msg;
            usrConfigImpressao impressao = new usrConfigImpressao();
            impressao.ConfirmarLiberacao = true;
            // Once ConfirmarLiberacao is saved, releasing asks first, and Sim allows it. Because
            // SUCO is the last item still open, the order header is finished as well.
            Assert.True(Config.salvar(null, null, impressao, false, out msg), msg);
            Dialogos confirmacao = Dialogos.Responder(Detalhes().ShowDialogs, f => { Marcar(f, "SUCO"); Dialogos.Clicar(f, "picLiberar"); }, Dialogos.Sim);
            Assert.Equal(new[] { "Confirma a liberação dos itens selecionados?" }, confirmacao.Mensagens);
            Assert.IsType<DateTime>(Valor("DATAHORA_FINALIZADO", suco));
            Assert.IsType<DateTime>(Capa("DATAHORA_FINALIZADO"));
        }

        [Fact]
        public void ReabrirDevolveOPedidoLiberadoSemOAtrasoGravado()
        {
            // Every item and the header start out finished, with a stored delay of 600000000
            // ticks, which is 60 seconds. With liberados set, lblLiberar reopens what is marked
            // instead of releasing it.
            Banco.Executar("UPDATE KDS_ITEM SET DATAHORA_FINALIZADO = @p0, TEMPO_ATRASO = 600000000", DateTime.Now);
            Banco.Executar("UPDATE KDS_CAPA SET DATAHORA_FINALIZADO = @p0", DateTime.Now);
            Variaveis.liberados = true;

            // Answering Nao resets PIZZA's insertion time to now and clears its finish time and
            // stored delay. SUCO stays finished, while the header is reopened with REENVIADO set
            // to 1.
            Dialogos dialogos = Dialogos.Responder(Detalhes().ShowDialogs, f => { Marcar(f, "PIZZA"); Dialogos.Clicar(f, "lblLiberar"); }, Dialogos.Nao);

            Assert.Equal(new[] { "Deseja que retorne com o horário de lançamento?" }, dialogos.Mensagens);
            Assert.IsType<DBNull>(Valor("DATAHORA_FINALIZADO", pizza));
            Assert.IsType<DBNull>(Valor("TEMPO_ATRASO", pizza));
            Assert.InRange((DateTime)Valor("DATAHORA_INSERIDO", pizza), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
            Assert.IsType<DateTime>(Valor("DATAHORA_FINALIZADO", suco));
            Assert.IsType<DBNull>(Capa("DATAHORA_FINALIZADO"));
            Assert.Equal(1, Convert.ToInt32(Capa("REENVIADO")));
        }

        [Fact]
        public void ProduzirEPararSaoGravadosAoFecharSemMexerNoCancelado()
        {
            // AGUA starts out cancelled in BAR, and BOLO starts out open in COZINHA.
            int agua = Banco.InserirItem(capa, "AGUA", 1, 2, "CA");
            int bolo = Banco.InserirItem(capa, "BOLO", 1, 1);
            // Clearing the marks first makes each button act on one item only.
            Action<Form, string, string> aplicar = (f, item, botao) =>
            {
                Dialogos.Clicar(f, "lblDesmarcar");
                Marcar(f, item);
                Dialogos.Clicar(f, botao);
            };

            // Both the picture and the label version of produce and stop are used. The statuses
            // are written when the dialog closes. AGUA stays CA even though produce was clicked
            // for it. BOLO, cancelled in the database while the dialog is open, stays CA even
            // though stop was clicked for it.
            Dialogos.Responder(Detalhes().ShowDialogs, f =>
            {
                aplicar(f, "PIZZA", "picProduzir");
                aplicar(f, "SUCO", "picParar");
                aplicar(f, "AGUA", "lblProduzir");
                aplicar(f, "BOLO", "lblParar");
                // Cancelled by the point of sale while the dialog is open.
                Banco.Executar("UPDATE KDS_ITEM SET STATUS = 'CA', DATAHORA_ALTERADO = @p1 WHERE ID_KDS_ITEM = @p0", bolo, DateTime.Now);
                Dialogos.Clicar(f, "btnFechar");
            });

            Assert.Equal("PR", Valor("STATUS", pizza));
            Assert.Equal("ST", Valor("STATUS", suco));
            Assert.Equal("CA", Valor("STATUS", agua));
            Assert.Equal("CA", Valor("STATUS", bolo));

            // Closing with f.Close also saves, and picAbrir sets PIZZA back to AB without touching
            // SUCO.
            Dialogos.Responder(Detalhes().ShowDialogs, f => { aplicar(f, "PIZZA", "picAbrir"); f.Close(); });
            Assert.Equal("AB", Valor("STATUS", pizza));
            Assert.Equal("ST", Valor("STATUS", suco));
        }

        [Fact]
        public void LiberarGravaOAtrasoDoSetorAtrasado()
        {
            string atraso = null;
            Dialogos.Responder(Detalhes().ShowDialogs, f =>
            {
                // Each sector's table has its own delay label; only the late sector shows it. Its
                // text is read while the dialog is still open.
                Label cozinha = (Label)f.Controls.Find("tblSetor1", true).Single().Controls["lblTempoAtraso"];
                Assert.False(f.Controls.Find("tblSetor2", true).Single().Controls["lblTempoAtraso"].Visible);
                atraso = cozinha.Visible ? cozinha.Text : null;
                // lblMarcar marks every item before the release.
                Dialogos.Clicar(f, "lblMarcar");
                Dialogos.Clicar(f, "lblLiberar");
            });

            Assert.NotNull(atraso);
            // The delay is stored as ticks. It equals the shown label text parsed as a TimeSpan
            // and is about 9 minutes; the window leaves room for the time the test takes.
            TimeSpan gravado = TimeSpan.FromTicks(Convert.ToInt64(Valor("TEMPO_ATRASO", pizza)));
            Assert.Equal(TimeSpan.Parse(atraso), gravado);
            Assert.InRange(gravado, TimeSpan.FromMinutes(8.9), TimeSpan.FromMinutes(9.2));
            Assert.IsType<DBNull>(Valor("TEMPO_ATRASO", suco));
        }

        [Fact]
        public void ImprimeOsItensMarcadosNaPorta()
        {
            // A temporary file serves as the printer port, so the printed output can be read back.
            string porta = Path.GetTempFileName();
            usrConfigImpressao impressao = new usrConfigImpressao();
            impressao.Habilitar = true;
            impressao.ConfirmarImpressao = true;
            impressao.ImprimirAposLiberar = true;
            impressao.Porta = porta;
            impressao.Interpretador = "IT_EPSON_TM88IIIP312";
            impressao.Estilo = "PC";
            impressao.LinhasAvanco = "1";
            string msg;
            Assert.True(Config.salvar(null, null, impressao, false, out msg), msg);

            // Each print asks for confirmation, once for picImprimir and once for printing after
            // the release, so there are two Sim answers.
            Dialogos dialogos = Dialogos.Responder(Detalhes().ShowDialogs, f =>
            {
                Marcar(f, "PIZZA");
                Dialogos.Clicar(f, "picImprimir");
                Marcar(f, "SUCO");
                Dialogos.Clicar(f, "lblLiberar");
            }, Dialogos.Sim, Dialogos.Sim);

            Assert.Equal(new[] { "Confirma a impressão dos itens selecionados?", "Confirma a impressão dos itens selecionados?" }, dialogos.Mensagens);
            // Each ticket starts with "MESA 1", so splitting on it gives one piece per ticket. The
            // first holds only PIZZA, and the second holds only SUCO, with its quantity printed as
            // "2,00".
            string[] tickets = File.ReadAllText(porta).Split(new[] { "MESA 1" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(2, tickets.Length);
            Assert.Contains("PIZZA", tickets[0]);
            Assert.DoesNotContain("SUCO", tickets[0]);
            Assert.Contains("2,00 SUCO", tickets[1]);
            Assert.DoesNotContain("PIZZA", tickets[1]);
        }

        [Fact]
        public void CliqueNoResumoAbreOResumoDosPedidos()
        {
            // A second order adds two PIZZA, so the summary's totals span both orders: 1 + 2 = 3
            // UN of PIZZA and 2 UN of SUCO.
            Banco.InserirItem(Banco.InserirPedido("2", DateTime.Now), "PIZZA", 2, 1);
            frmPrincipal principal = new frmPrincipal();
            string[] textos = null;
            Dialogos.Responder(() => Dialogos.Clicar(principal, "lblTxtResumo"), f =>
            {
                // The visible texts are collected while the summary is open; the absence of
                // "Liberar" shows that it offers no release control.
                textos = Todos(f).Where(c => c.Visible && c.Text != "").Select(c => c.Text).ToArray();
                f.Close();
            });

            Assert.Contains("Resumo dos Pedidos", textos);
            Assert.Contains("3 UN", textos);
            Assert.Contains("PIZZA", textos);
            Assert.Contains("2 UN", textos);
            Assert.Contains("SUCO", textos);
            Assert.DoesNotContain("Liberar", textos);
        }
    }
}
