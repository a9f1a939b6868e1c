/*
 * Runs the database helpers against the test database. It covers the connection check with a right
 * and a wrong password, the clock sync with the server, and the archiving of old orders by
 * Manutencao.moveRegistros, both when it succeeds and when the history table no longer matches.
 * Each test first empties the tables and saves monitor 1's settings.
 */
using System;
using KDS.Classes;
using Xunit;

namespace KDS.Tests
{
    public class BancoTests
    {
        /// <summary>
        /// xUnit builds a new instance for every fact, so Preparar runs before each test and no
        /// test sees rows left by another.
        /// </summary>
        public BancoTests()
        {
            Banco.Preparar();
        }

        [Fact]
        public void ChecarConexaoBDAceitaASenhaCertaERecusaAErrada()
        {
            Util util = new Util();
            Assert.True(util.ChecarConexaoBD(Banco.Nome, Banco.Servidor, Banco.Usuario, Banco.Senha));
            // Only the password differs from the call above, so the false result comes from the
            // login being refused, not from the server or database name.
            Assert.False(util.ChecarConexaoBD(Banco.Nome, Banco.Servidor, Banco.Usuario, "errada"));
        }

        [Fact]
        public void SincronizaComAHoraDoServidor()
        {
            Util util = new Util();
            // The server runs on this machine, so its clock should match the local one; five
            // seconds either way covers the time the call takes.
            Assert.InRange(util.GetDateTimeServer(), DateTime.Now.AddSeconds(-5), DateTime.Now.AddSeconds(5));
            Assert.True(util.SincronizarDataHora());
        }

        [Fact]
        public void MoveRegistrosArquivaOsPedidosAntigosEMantemOsNovos()
        {
            // The flag starts at 0. The two tests together show it: it is cleared again after a
            // move that succeeds, and left at 1 when the move fails.
            Banco.Executar("INSERT INTO kds_param (COD_MONITOR, EM_MANUTENCAO) VALUES (1, 0)");
            // Both the movement day and the insertion time are 40 days back. With the item's own
            // note this gives two notes, one of each reference type, for the history.
            int antigo = Banco.InserirPedido("1", DateTime.Now.AddDays(-40), DateTime.Today.AddDays(-40), "VIAGEM");
            int itemAntigo = Banco.InserirItem(antigo, "PIZZA", obs: "BORDA");
            int novo = Banco.InserirPedido("2", DateTime.Now, obs: "MESA");
            int itemNovo = Banco.InserirItem(novo, "SUCO");

            string msg;
            Assert.True(Manutencao.moveRegistros(out msg), msg);

            // The history gets exactly one order, the old one, together with its item, its monitor
            // link, both of its notes and a data_hora stamp.
            Assert.Equal(antigo, Convert.ToInt32(Banco.Escalar("SELECT ID_KDS_CAPA FROM kds_historico_capa")));
            Assert.Equal(itemAntigo, Convert.ToInt32(Banco.Escalar("SELECT ID_KDS_ITEM FROM kds_historico_item WHERE ID_KDS_CAPA = @p0", antigo)));
            Assert.Equal(1, Convert.ToInt32(Banco.Escalar("SELECT COUNT(*) FROM kds_historico_item_monitor WHERE ID_KDS_ITEM = @p0", itemAntigo)));
            Assert.Equal(2, Convert.ToInt32(Banco.Escalar("SELECT COUNT(*) FROM kds_historico_observacao")));
            Assert.NotNull(Banco.Escalar("SELECT data_hora FROM kds_historico_capa"));
            Assert.Equal(1, Convert.ToInt32(Banco.Escalar("SELECT COUNT(*) FROM kds_historico_capa")));

            // The live tables keep only the new order, its item, its monitor link and its header
            // note.
            Assert.Equal(novo, Convert.ToInt32(Banco.Escalar("SELECT ID_KDS_CAPA FROM KDS_CAPA")));
            Assert.Equal(itemNovo, Convert.ToInt32(Banco.Escalar("SELECT ID_KDS_ITEM FROM KDS_ITEM")));
            Assert.Equal(itemNovo, Convert.ToInt32(Banco.Escalar("SELECT ID_KDS_ITEM FROM KDS_ITEM_MONITOR")));
            Assert.Equal("MESA", Banco.Escalar("SELECT OBS FROM KDS_OBSERVACAO"));
            Assert.Equal(0, Convert.ToInt32(Banco.Escalar("SELECT EM_MANUTENCAO FROM kds_param")));
        }

        [Fact]
        public void MoveRegistrosQueFalhaNaoDaSucessoENemLiberaAManutencao()
        {
            Banco.Executar("INSERT INTO kds_param (COD_MONITOR, EM_MANUTENCAO) VALUES (1, 0)");
            int antigo = Banco.InserirPedido("1", DateTime.Now.AddDays(-40), DateTime.Today.AddDays(-40));
            Banco.InserirItem(antigo, "PIZZA");
            // A history table that no longer matches its order table.
            Banco.Executar("ALTER TABLE kds_historico_capa ADD EXTRA INT NULL");
            // The column is dropped in finally because every test shares this database and
            // Preparar only deletes rows, so the altered table would break the tests that run
            // after this one.
            try
            {
                string msg;
                Assert.False(Manutencao.moveRegistros(out msg));
                Assert.StartsWith("Exceção ao mover os registros", msg);
            }
            finally
            {
                Banco.Executar("ALTER TABLE kds_historico_capa DROP COLUMN EXTRA");
            }
            // A failed move leaves the old order in KDS_CAPA and leaves the maintenance flag at 1.
            Assert.Equal(antigo, Convert.ToInt32(Banco.Escalar("SELECT ID_KDS_CAPA FROM KDS_CAPA")));
            Assert.Equal(1, Convert.ToInt32(Banco.Escalar("SELECT EM_MANUTENCAO FROM kds_param")));
        }
    }
}
