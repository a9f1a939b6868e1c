using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KDS;
using KDS.Classes;
using Xunit;

// The tests share the settings file and the database, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KDS.Tests
{
    /// <summary>
    /// The database of the tests: the SQL Server stand-in that tests/run starts, configured the way
    /// the database screen does it, emptied before each test class that uses it.
    /// </summary>
    public static class Banco
    {
        public const string Servidor = "127.0.0.1";
        public const string Nome = "kds_testes";
        public const string Usuario = "kds";
        public const string Senha = "kds";

        /// <summary>
        /// Monitor 1 on the stand-in, with the parameters that the program ships with, and empty
        /// tables.
        /// </summary>
        public static void Preparar()
        {
            string msg;
            Assert.True(Config.salvar(null, TelaBanco(), null, false, out msg), msg);
            usrConfigGeral geral = Geral();
            usrConfigImpressao impressao = new usrConfigImpressao();
            impressao.LinhasAvanco = "2";
            impressao.Estilo = "PC";
            Assert.True(Config.salvar(geral, null, impressao, false, out msg), msg);

            foreach (string tabela in new[] { "KDS_CAPA", "KDS_ITEM", "KDS_ITEM_MONITOR", "KDS_OBSERVACAO", "CDSETORKDS", "kds_param",
                                              "kds_historico_capa", "kds_historico_item", "kds_historico_item_monitor", "kds_historico_observacao" })
                Executar("DELETE FROM " + tabela);
            Variaveis.liberados = false;
            Variaveis.dtMovto = null;
        }

        /// <summary>
        /// The database screen filled as README says, for the tests' database.
        /// </summary>
        public static usrConfigBanco TelaBanco()
        {
            usrConfigBanco banco = new usrConfigBanco();
            banco.idMonitor = "1";
            banco.Endereco = Servidor;
            banco.Banco = Nome;
            banco.Usuario = Usuario;
            banco.Senha = Senha;
            banco.Tipo = "SqlServer";
            return banco;
        }

        /// <summary>
        /// The Geral tab of the parameters screen, filled with the values that the program ships with.
        /// </summary>
        public static usrConfigGeral Geral()
        {
            usrConfigGeral geral = new usrConfigGeral();
            geral.MonitorID = "1";
            geral.Manutencao = "30";
            geral.Linhas = "20";
            geral.Decimais = "2";
            geral.Intervalo = "30";
            geral.Alerta = "15";
            geral.HrMovimento = "00:00";
            return geral;
        }

        public static int Executar(string sql, params object[] valores)
        {
            using (SqlConnection conexao = new SqlConnection(Database.strConnection))
            {
                conexao.Open();
                return Comando(sql, conexao, valores).ExecuteNonQuery();
            }
        }

        public static object Escalar(string sql, params object[] valores)
        {
            using (SqlConnection conexao = new SqlConnection(Database.strConnection))
            {
                conexao.Open();
                return Comando(sql, conexao, valores).ExecuteScalar();
            }
        }

        /// <summary>
        /// The values go in as @p0, @p1, ...
        /// </summary>
        private static SqlCommand Comando(string sql, SqlConnection conexao, object[] valores)
        {
            SqlCommand cmd = new SqlCommand(sql, conexao);
            for (int i = 0; i < valores.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, valores[i] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>
        /// An order of today (or of the movement day given), sent at inserido, with its header note.
        /// </summary>
        public static int InserirPedido(string codigo, DateTime inserido, DateTime? movimento = null, string obs = null)
        {
            Executar("INSERT INTO KDS_CAPA (CODIGO, TIPO, ORIGEM, VENDEDOR, SENHA, DATA_MOVIMENTO, DATAHORA_INSERIDO, REENVIADO) " +
                     "VALUES (@p0, 'MESA', 'SALAO', 'ANA', @p1, @p2, @p3, 0)", codigo, "S" + codigo, movimento ?? DateTime.Today, inserido);
            int id = Convert.ToInt32(Escalar("SELECT MAX(ID_KDS_CAPA) FROM KDS_CAPA"));
            if (obs != null)
                Executar("INSERT INTO KDS_OBSERVACAO (TIPO_REFERENCIA, ID_REFERENCIA, OBS) VALUES ('C', @p0, @p1)", id, obs);
            return id;
        }

        /// <summary>
        /// An item of the order shown on monitor 1, with its note.
        /// </summary>
        public static int InserirItem(int capa, string descricao, decimal quantidade = 1, int setor = 1, string status = "AB", string obs = null)
        {
            Executar("INSERT INTO KDS_ITEM (ID_KDS_CAPA, CODIGO, DESCRICAO, QUANTIDADE, UNIDADE, STATUS, CODSETORKDS, DATAHORA_INSERIDO, DATAHORA_ALTERADO) " +
                     "SELECT ID_KDS_CAPA, '1', @p1, @p2, 'UN', @p3, @p4, DATAHORA_INSERIDO, @p5 FROM KDS_CAPA WHERE ID_KDS_CAPA = @p0",
                     capa, descricao, quantidade, status, setor, status == "CA" ? (object)DateTime.Now : null);
            int id = Convert.ToInt32(Escalar("SELECT MAX(ID_KDS_ITEM) FROM KDS_ITEM"));
            Executar("INSERT INTO KDS_ITEM_MONITOR (ID_KDS_ITEM, COD_MONITOR) VALUES (@p0, 1)", id);
            if (obs != null)
                Executar("INSERT INTO KDS_OBSERVACAO (TIPO_REFERENCIA, ID_REFERENCIA, OBS) VALUES ('I', @p0, @p1)", id, obs);
            return id;
        }

        /// <summary>
        /// A sector whose delay limit is the given number of minutes.
        /// </summary>
        public static void InserirSetor(int codigo, string descricao, int minutosAtraso)
        {
            Executar("INSERT INTO CDSETORKDS (CODSETORKDS, DESCRICAO, INATIVO, TEMPO_ATRASO, COR_SETOR) VALUES (@p0, @p1, 'N', @p2, '255.128.0')",
                     codigo, descricao, new DateTime(1900, 1, 1).AddMinutes(minutosAtraso));
        }
    }

    /// <summary>
    /// Answers the modal windows (dialogs and message boxes) that a call opens, one step for each
    /// window in the order they open, and keeps the text of each message box.
    /// </summary>
    public class Dialogos
    {
        private readonly Queue<Action<Form>> passos;
        private readonly HashSet<Form> vistos = new HashSet<Form>();
        private Exception erro;
        public readonly List<string> Mensagens = new List<string>();

        public static readonly Action<Form> Ok = f => f.DialogResult = DialogResult.OK;
        public static readonly Action<Form> Sim = f => f.DialogResult = DialogResult.Yes;
        public static readonly Action<Form> Nao = f => f.DialogResult = DialogResult.No;

        private Dialogos(Action<Form>[] passos)
        {
            this.passos = new Queue<Action<Form>>(passos);
        }

        /// <summary>
        /// Runs chamada and answers its windows; a window left without a step is closed, and the
        /// test fails for it.
        /// </summary>
        public static Dialogos Responder(Action chamada, params Action<Form>[] passos)
        {
            Dialogos dialogos = new Dialogos(passos);
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) => dialogos.Verificar();
            timer.Start();
            try
            {
                chamada();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            if (dialogos.erro != null)
                throw new Exception("Passo falhou; mensagens: " + string.Join(" | ", dialogos.Mensagens), dialogos.erro);
            Assert.True(dialogos.passos.Count == 0, "Janelas esperadas que não abriram: " + dialogos.passos.Count);
            return dialogos;
        }

        private void Verificar()
        {
            Form janela = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !vistos.Contains(f));
            if (janela == null)
                return;
            vistos.Add(janela);
            FieldInfo texto = janela.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (texto != null)
                Mensagens.Add((string)texto.GetValue(janela));
            Action<Form> passo = passos.Count > 0 ? passos.Dequeue() : f => { Mensagens.Add("Janela sem resposta: " + f.Text); f.DialogResult = DialogResult.Cancel; };
            // Run from the message loop, not from this tick, so the windows that the step opens are
            // answered too. A step that fails closes its window, so the test fails instead of waiting.
            janela.BeginInvoke((Action)(() =>
            {
                try
                {
                    passo(janela);
                }
                catch (Exception e)
                {
                    erro = erro ?? e;
                    janela.DialogResult = DialogResult.Cancel;
                }
            }));
        }

        /// <summary>
        /// A click as the user makes it: the control's Click event, through the handlers the
        /// designer wired.
        /// </summary>
        public static void Clicar(Control raiz, string nome)
        {
            Control controle = raiz.Controls.Find(nome, true).Single();
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(controle, new object[] { EventArgs.Empty });
        }
    }
}
