/*
 * Checks the settings that Config keeps. It covers saving the database screen to the settings file
 * and to the static properties, the validation message that names each missing field, the monitor
 * parameters stored in kds_param and read back from it, and moving a monitor's row to a new code.
 * Every test starts from Preparar, which rewrites the settings file for monitor 1 and empties the
 * tables.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using KDS.Classes;
using Xunit;

namespace KDS.Tests
{
    public class ConfigTests
    {
        public ConfigTests()
        {
            Banco.Preparar();
        }

        /// <summary>
        /// The settings file sits next to the assembly under its name plus ".config"; the test
        /// reads it directly to see what salvar wrote.
        /// </summary>
        private static string ArquivoConfig
        {
            get { return typeof(Config).Assembly.Location + ".config"; }
        }

        [Fact]
        public void SalvarOBancoGravaOsValoresEASenhaCriptografada()
        {
            usrConfigBanco banco = Banco.TelaBanco();
            banco.idMonitor = "7";
            string msg;

            Assert.True(Config.salvar(null, banco, null, false, out msg), msg);

            // The properties give back every value from the screen, the password included, as
            // plain text.
            Assert.Equal("7", Config.MonitorID);
            Assert.Equal(Banco.Servidor, Config.ServidorBD);
            Assert.Equal(Banco.Nome, Config.NomeBD);
            Assert.Equal(Banco.Usuario, Config.UsuarioBD);
            Assert.Equal(Banco.Senha, Config.SenhaBD);
            Assert.Equal("SqlServer", Config.TipoBD);
            string arquivo = File.ReadAllText(ArquivoConfig);
            // The file holds the password in the form that Util.Criptografar produces, and salvar
            // also leaves a dllmap element in it.
            Assert.Contains(Util.Criptografar(Banco.Senha), arquivo);
            Assert.Contains("<dllmap", arquivo);
            // Called with no arguments, ChecarConexaoBD connects with the values just saved.
            Assert.True(new Util().ChecarConexaoBD());

            // "(W)" before the server's name selects Windows authentication on that server.
            banco.Endereco = "(w)" + Banco.Servidor;
            // The prefix is matched in lower case too, and it is stripped from the server name
            // that goes into the connection string.
            Assert.True(Config.salvar(null, banco, null, false, out msg), msg);
            SqlConnectionStringBuilder dados = new SqlConnectionStringBuilder(Database.strConnection);
            Assert.Equal(Banco.Servidor, dados.DataSource);
            Assert.True(dados.IntegratedSecurity);
        }

        [Fact]
        public void ChecarConfiguracaoNomeiaOQueFalta()
        {
            usrConfigGeral geral = Banco.Geral();
            geral.Alerta = "";
            usrConfigImpressao impressao = new usrConfigImpressao();
            impressao.Habilitar = true;
            impressao.Estilo = "PC";
            impressao.LinhasAvanco = "2";
            string msg;
            Assert.True(Config.salvar(geral, null, impressao, false, out msg), msg);

            // An empty Alerta is reported as "Atraso em minutos". Printing enabled with no port
            // and no interpreter adds "Porta" and "Interpretador", one per line and in that order.
            Assert.False(Config.ChecarConfiguracao(true, true, true, true, false, out msg));
            Assert.Equal(new[] { "Atraso em minutos", "Porta", "Interpretador" }, msg.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
            // With the first two flags off, none of the three lines is reported, so those flags
            // switch on the checks that found them.
            Assert.True(Config.ChecarConfiguracao(false, false, true, true, false, out msg), msg);
        }

        [Fact]
        public void OsParametrosDoMonitorVoltamDoBanco()
        {
            usrConfigGeral geral = Banco.Geral();
            geral.Linhas = "12";
            geral.Intervalo = "45";
            geral.AgruparItens = true;
            usrConfigImpressao impressao = new usrConfigImpressao();
            impressao.Porta = "/tmp/impressora";
            impressao.Interpretador = "IT_EPSON_TM88IIIP312";
            string msg;
            // A true last argument also writes the parameters to monitor 1's row in kds_param.
            Assert.True(Config.salvar(geral, null, impressao, true, out msg), msg);
            Assert.Equal("12", Banco.Escalar("SELECT Linha FROM kds_param WHERE COD_MONITOR = 1"));

            geral.Linhas = "99";
            geral.AgruparItens = false;
            impressao.Porta = "";
            // With false only the settings file changes, so Config.Linha reads 99 while the row in
            // kds_param still holds 12.
            Assert.True(Config.salvar(geral, null, impressao, false, out msg), msg);
            Assert.Equal("99", Config.Linha);

            // A true last argument loads the monitor's row from kds_param, so the values from the
            // first save come back even though the file now has other ones, such as the empty
            // port.
            Assert.True(Config.ChecarConfiguracao(true, true, true, true, true, out msg), msg);
            Assert.Equal("12", Config.Linha);
            Assert.True(Config.AgrupaItens);
            Assert.Equal("/tmp/impressora", Config.PortaImpressao);
            Assert.Equal("IT_EPSON_TM88IIIP312", Config.Interpretador);

            // A second save updates the same row.
            Assert.True(Config.salvar(geral, null, impressao, true, out msg), msg);
            // The row count stays at one and its Linha becomes 99.
            Assert.Equal(1, Convert.ToInt32(Banco.Escalar("SELECT COUNT(*) FROM kds_param")));
            Assert.Equal("99", Banco.Escalar("SELECT Linha FROM kds_param WHERE COD_MONITOR = 1"));
        }

        [Fact]
        public void ValidarCodMonitorKdsRecusaZeroELevaALinhaDoMonitor()
        {
            // valido starts as true, so the false seen afterwards proves that the call returned
            // false. The single message box that it opens is answered with Ok.
            bool valido = true;
            Dialogos dialogos = Dialogos.Responder(() => valido = Config.ValidarCodMonitorKds(0, 1), Dialogos.Ok);
            Assert.False(valido);
            Assert.Equal("O ID do Monitor deve ser um número maior que zero.", Assert.Single(dialogos.Mensagens));

            Banco.Executar("INSERT INTO kds_param (COD_MONITOR, EM_MANUTENCAO, Linha) VALUES (1, 0, '10')");
            Banco.Executar("INSERT INTO kds_param (COD_MONITOR, EM_MANUTENCAO, Linha) VALUES (3, 0, '30')");
            // Monitor 1's row is carried over to code 2: row 2 has Linha 10, and row 1 is gone, so
            // Escalar returns null for it.
            Assert.True(Config.ValidarCodMonitorKds(2, 1));
            Assert.Equal("10", Banco.Escalar("SELECT Linha FROM kds_param WHERE COD_MONITOR = 2"));
            Assert.Null(Banco.Escalar("SELECT Linha FROM kds_param WHERE COD_MONITOR = 1"));

            // The new code has its row already: it keeps it, and the old one stays.
            Assert.True(Config.ValidarCodMonitorKds(3, 2));
            // Each code keeps its own value, 30 for code 3 and 10 for code 2.
            Assert.Equal("30", Banco.Escalar("SELECT Linha FROM kds_param WHERE COD_MONITOR = 3"));
            Assert.Equal("10", Banco.Escalar("SELECT Linha FROM kds_param WHERE COD_MONITOR = 2"));
        }
    }
}
