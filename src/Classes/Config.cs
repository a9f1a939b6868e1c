/*
 * Reads and writes the program's settings in the appSettings element of the XML file beside the
 * assembly, and copies this monitor's parameters to and from its row of kds_param. AppSettings
 * parses the file and keeps the result until the file's write time changes. Every property reads
 * through ler or lerBool, so a missing key reads as empty or false. gravar and
 * validaExistenciaAppConfig clear the cache after writing, so the next read sees the new values.
 * salvar writes the screens' values first and only then pushes them to the database.
 * ChecarConfiguracao can pull them from the database before it checks what is missing.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Draberix.Class;

namespace KDS.Classes
{
    /// <summary>
    /// Settings of the program, kept in the appSettings of its settings file (KDS.exe.config). The
    /// file is read and written here with System.Xml, so the rest of it (the kernel32 dllmap under
    /// Mono) is kept as it is.
    /// </summary>
    public static class Config
    {
        #region Chaves

        /// <summary>
        /// These keys exist only in the file, never in kds_param, and are used here only to write
        /// the blank file in validaExistenciaAppConfig.
        /// </summary>
        private static readonly string[] chavesBanco = { "MonitorID", "ServidorBD", "NomeBD", "UsuarioBD", "SenhaBD", "TipoBD" };

        /// <summary>
        /// Parameters of the Geral and Impressão tabs; they are also the columns of kds_param, one row
        /// per monitor.
        /// </summary>
        private static readonly string[] chavesParametros =
        {
            "Manutencao", "Linha", "CasaDecimal", "CicloAtualizacao", "LimiteAtraso", "AgrupaItens",
            "ExibirObsResumo", "ExibirVendedor", "HrMovimento", "PermFracionarPedido",
            "HabilitarImpressao", "ImprimirAposLiberar", "PortaImpressao", "Interpretador",
            "EstiloImpressao", "LinhasAvanco", "ConfirmarImpressao", "ConfirmarLiberacao"
        };

        #endregion

        #region Arquivo de configuração

        /// <summary>
        /// Null means the file must be parsed on the next read of AppSettings.
        /// </summary>
        private static NameValueCollection _appSettings;
        /// <summary>
        /// The file's write time when the cache was filled, or DateTime.MinValue when the file was
        /// missing then.
        /// </summary>
        private static DateTime _lidoEm;

        /// <summary>
        /// The settings file beside the program (KDS.exe.config).
        /// </summary>
        private static string ArquivoConfig
        {
            // Built from the assembly's own location, so the file is found whatever the working
            // directory is.
            get { return typeof(Config).Assembly.Location + ".config"; }
        }

        /// <summary>
        /// The appSettings of the settings file, read again when the file changes. Keys.Count is 0
        /// when the file is missing.
        /// </summary>
        public static NameValueCollection AppSettings
        {
            get
            {
                // A missing file gives MinValue, so a file deleted after a read no longer matches
                // _lidoEm and the cache becomes an empty collection.
                DateTime alteradoEm = File.Exists(ArquivoConfig) ? File.GetLastWriteTimeUtc(ArquivoConfig) : DateTime.MinValue;
                // The test is for inequality, not for a later time, so a file replaced by an older
                // copy is also read again.
                if (_appSettings == null || alteradoEm != _lidoEm)
                {
                    NameValueCollection lidos = new NameValueCollection();
                    if (File.Exists(ArquivoConfig))
                    {
                        // Indexer assignment replaces a value, so when a key appears twice the
                        // last add element wins.
                        foreach (XmlElement add in carregarXml().SelectNodes("/configuration/appSettings/add"))
                            lidos[add.GetAttribute("key")] = add.GetAttribute("value");
                    }
                    // The whole collection is replaced rather than updated, so a caller still
                    // holding the old reference keeps the old values.
                    _appSettings = lidos;
                    _lidoEm = alteradoEm;
                }
                return _appSettings;
            }
        }

        private static XmlDocument carregarXml()
        {
            XmlDocument xml = new XmlDocument();
            // Keeping whitespace lets gravar save the file back with its own indentation and line
            // breaks.
            xml.PreserveWhitespace = true;
            xml.Load(ArquivoConfig);
            return xml;
        }

        /// <summary>
        /// Writes the values into the appSettings of the settings file, adding the keys it lacks.
        /// </summary>
        private static void gravar(Dictionary<string, string> valores)
        {
            XmlDocument xml = carregarXml();
            // A file with no appSettings element gets one appended to the root, so the write still
            // succeeds.
            XmlNode appSettings = xml.SelectSingleNode("/configuration/appSettings");
            if (appSettings == null)
                appSettings = xml.DocumentElement.AppendChild(xml.CreateElement("appSettings"));
            foreach (KeyValuePair<string, string> valor in valores)
            {
                // Looks only among appSettings' direct add children. When a key is repeated, only
                // its first element is updated.
                XmlElement add = (XmlElement)appSettings.SelectSingleNode("add[@key='" + valor.Key + "']");
                if (add == null)
                {
                    add = (XmlElement)appSettings.AppendChild(xml.CreateElement("add"));
                    add.SetAttribute("key", valor.Key);
                }
                // A null value is written as an empty attribute, which ler later returns as "",
                // the same as a missing key.
                add.SetAttribute("value", valor.Value ?? string.Empty);
            }
            // The whole document is saved, so the other elements, such as dllmap, stay as they
            // were.
            xml.Save(ArquivoConfig);
            // Clearing the cache makes the next read parse the file instead of relying on the
            // write time alone.
            _appSettings = null;
        }

        /// <summary>
        /// When the settings file is missing, it is written with every key, blank.
        /// </summary>
        public static void validaExistenciaAppConfig(string[] args)
        {
            // An existing file is never rewritten, even when keys are missing; gravar adds those
            // keys when they are first saved.
            if (File.Exists(ArquivoConfig))
                return;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            sb.AppendLine("<configuration>");
            sb.AppendLine("  <dllmap dll=\"i:kernel32.dll\" target=\"libkernel32.so\" />");
            sb.AppendLine("  <appSettings>");
            foreach (string chave in chavesBanco)
                sb.AppendLine("    <add key=\"" + chave + "\" value=\"\" />");
            foreach (string chave in chavesParametros)
                sb.AppendLine("    <add key=\"" + chave + "\" value=\"\" />");
            sb.AppendLine("  </appSettings>");
            sb.AppendLine("</configuration>");
            // Every value starts empty, so ChecarConfiguracao reports every required field as
            // missing until the screens are saved.
            File.WriteAllText(ArquivoConfig, sb.ToString());
            _appSettings = null;
        }

        private static string ler(string chave)
        {
            // A missing key gives "", so no property ever returns null.
            return AppSettings[chave] ?? string.Empty;
        }

        private static bool lerBool(string chave)
        {
            bool valor;
            // bool.TryParse accepts "True" or "false" in any case. An empty or other text gives
            // false. bool.ToString in salvar writes "True"/"False", which read back correctly.
            return bool.TryParse(ler(chave), out valor) && valor;
        }

        #endregion

        #region Propriedades

        public static string MonitorID { get { return ler("MonitorID"); } }
        public static string ServidorBD { get { return ler("ServidorBD"); } }
        public static string NomeBD { get { return ler("NomeBD"); } }
        public static string UsuarioBD { get { return ler("UsuarioBD"); } }
        /// <summary>
        /// Kept encrypted in the file (Util.Criptografar).
        /// </summary>
        public static string SenhaBD { get { return Util.Descriptografar(ler("SenhaBD")); } }
        public static string TipoBD { get { return ler("TipoBD"); } }
        public static string Manutencao { get { return ler("Manutencao"); } }
        public static string Linha { get { return ler("Linha"); } }
        public static string CasaDecimal { get { return ler("CasaDecimal"); } }
        public static string CicloAtualizacao { get { return ler("CicloAtualizacao"); } }
        public static string LimiteAtraso { get { return ler("LimiteAtraso"); } }
        public static bool AgrupaItens { get { return lerBool("AgrupaItens"); } }
        public static bool ExibirObsResumo { get { return lerBool("ExibirObsResumo"); } }
        public static bool ExibirVendedor { get { return lerBool("ExibirVendedor"); } }
        public static string HrMovimento { get { return ler("HrMovimento"); } }
        public static bool PermFracionarPedido { get { return lerBool("PermFracionarPedido"); } }
        public static bool HabilitarImpressao { get { return lerBool("HabilitarImpressao"); } }
        public static bool ImprimirAposLiberar { get { return lerBool("ImprimirAposLiberar"); } }
        public static string PortaImpressao { get { return ler("PortaImpressao"); } }
        public static string Interpretador { get { return ler("Interpretador"); } }
        public static string EstiloImpressao { get { return ler("EstiloImpressao"); } }
        public static string LinhasAvanco { get { return ler("LinhasAvanco"); } }
        public static bool ConfirmarImpressao { get { return lerBool("ConfirmarImpressao"); } }
        public static bool ConfirmarLiberacao { get { return lerBool("ConfirmarLiberacao"); } }

        #endregion

        #region Métodos

        /// <summary>
        /// Copies the values of the screens that are not null into the settings file. With
        /// gravarBanco true, this monitor's parameters are also stored in its row of kds_param.
        /// </summary>
        public static bool salvar(usrConfigGeral geral, usrConfigBanco banco, usrConfigImpressao impressao, bool gravarBanco, out string msgRetorno)
        {
            // Stays null on success; it is only set when an exception is caught.
            msgRetorno = null;
            try
            {
                // One dictionary for all groups. When both geral and banco are given, banco's
                // MonitorID is assigned later and is the one written.
                Dictionary<string, string> valores = new Dictionary<string, string>();
                if (geral != null)
                {
                    valores["MonitorID"] = geral.MonitorID;
                    valores["Manutencao"] = geral.Manutencao;
                    valores["Linha"] = geral.Linhas;
                    valores["CasaDecimal"] = geral.Decimais;
                    valores["CicloAtualizacao"] = geral.Intervalo;
                    valores["LimiteAtraso"] = geral.Alerta;
                    valores["AgrupaItens"] = geral.AgruparItens.ToString();
                    valores["ExibirObsResumo"] = geral.ExibirObsResumo.ToString();
                    valores["ExibirVendedor"] = geral.ExibirVendedor.ToString();
                    valores["HrMovimento"] = geral.HrMovimento;
                    valores["PermFracionarPedido"] = geral.PermFracionarPedido.ToString();
                }
                if (banco != null)
                {
                    valores["MonitorID"] = banco.idMonitor;
                    valores["ServidorBD"] = banco.Endereco;
                    valores["NomeBD"] = banco.Banco;
                    valores["UsuarioBD"] = banco.Usuario;
                    // Stored encrypted; the SenhaBD property decrypts it on every read.
                    valores["SenhaBD"] = Util.Criptografar(banco.Senha);
                    valores["TipoBD"] = banco.Tipo;
                }
                if (impressao != null)
                {
                    valores["HabilitarImpressao"] = impressao.Habilitar.ToString();
                    valores["ImprimirAposLiberar"] = impressao.ImprimirAposLiberar.ToString();
                    valores["PortaImpressao"] = impressao.Porta;
                    valores["Interpretador"] = impressao.Interpretador;
                    valores["EstiloImpressao"] = impressao.Estilo;
                    valores["LinhasAvanco"] = impressao.LinhasAvanco;
                    valores["ConfirmarImpressao"] = impressao.ConfirmarImpressao.ToString();
                    valores["ConfirmarLiberacao"] = impressao.ConfirmarLiberacao.ToString();
                }
                // One load and save of the file for all groups. A missing file makes the load
                // throw, and the catch below reports it.
                gravar(valores);
                // The connection string is rebuilt only when the database fields may have changed,
                // and after the file holds them.
                if (banco != null)
                    Database.atualizaStrConnection();

                // Runs after gravar, which cleared the cache, so the parameters sent to the
                // database are the ones just written.
                if (gravarBanco)
                    gravarParametrosBanco();
                return true;
            }
            catch (Exception ex)
            {
                // File and database errors both end here. If the database step failed, the file
                // has already been saved.
                msgRetorno = "Exceção ao salvar a configuração.\n" + ex.Message;
                gerarLog(msgRetorno + "\nStackTrace:" + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Updates this monitor's row of kds_param with the parameters of the settings file, or
        /// inserts it when there is none.
        /// </summary>
        private static void gravarParametrosBanco()
        {
            using (SqlConnection conexao = new SqlConnection(Database.strConnection))
            {
                SqlCommand comando = new SqlCommand();
                comando.Connection = conexao;
                comando.Parameters.AddWithValue("@COD_MONITOR", ConvertValue.ToInt(MonitorID));
                // Each parameter is named after its key, which is also its column name. All values
                // are sent as the strings from the file.
                foreach (string chave in chavesParametros)
                    comando.Parameters.AddWithValue("@" + chave, ler(chave));

                // Produces "UPDATE kds_param SET Manutencao = @Manutencao, Linha = @Linha, ...
                // WHERE COD_MONITOR = @COD_MONITOR".
                comando.CommandText = "UPDATE kds_param SET " + string.Join(", ", Array.ConvertAll(chavesParametros, c => c + " = @" + c)) +
                                      " WHERE COD_MONITOR = @COD_MONITOR";
                conexao.Open();
                // No row affected means this monitor has no row yet. The same command and
                // parameters are then reused for the INSERT.
                if (comando.ExecuteNonQuery() == 0)
                {
                    // EM_MANUTENCAO is not among the keys: a new row starts it at 0, and the
                    // UPDATE above never changes it.
                    comando.CommandText = "INSERT INTO kds_param (COD_MONITOR, EM_MANUTENCAO, " + string.Join(", ", chavesParametros) +
                                          ") VALUES (@COD_MONITOR, 0, @" + string.Join(", @", chavesParametros) + ")";
                    comando.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Reads this monitor's row of kds_param, when there is one, into the settings file.
        /// </summary>
        private static void lerParametrosBanco()
        {
            using (SqlConnection conexao = new SqlConnection(Database.strConnection))
            {
                SqlCommand comando = new SqlCommand("SELECT " + string.Join(", ", chavesParametros) + " FROM kds_param WHERE COD_MONITOR = @COD_MONITOR", conexao);
                comando.Parameters.AddWithValue("@COD_MONITOR", ConvertValue.ToInt(MonitorID));
                conexao.Open();
                Dictionary<string, string> valores = new Dictionary<string, string>();
                using (SqlDataReader dr = comando.ExecuteReader())
                {
                    // Without a row for this monitor, nothing is written and the file keeps its
                    // values.
                    if (!dr.Read())
                        return;
                    foreach (string chave in chavesParametros)
                        valores[chave] = Convert.ToString(dr[chave]);
                }
                // Goes through gravar, so the database values replace those in the file and the
                // cache is cleared.
                gravar(valores);
            }
        }

        /// <summary>
        /// True when the groups asked for are filled; msg lists what is missing, one per line, in
        /// the words of the screens. With bancoDeDados true (the connection works), this monitor's
        /// parameters are first read from the database.
        /// </summary>
        public static bool ChecarConfiguracao(bool geral, bool impressao, bool banco, bool monitor, bool bancoDeDados, out string msg)
        {
            // The database is read first, so the checks below see the parameters stored for this
            // monitor.
            if (bancoDeDados)
            {
                try
                {
                    // A failure here is only logged; the checks then run on what the file already
                    // holds.
                    lerParametrosBanco();
                }
                catch (Exception ex)
                {
                    gerarLog("Exceção ao ler os parâmetros do monitor no banco de dados.\nExceção: " + ex.Message + "\nStackTrace:" + ex.StackTrace);
                }
            }

            StringBuilder faltando = new StringBuilder();
            // Adds the screen label of each empty value as its own line.
            Action<string, string> exigir = (valor, nome) =>
            {
                if (string.IsNullOrEmpty(valor))
                    faltando.AppendLine(nome);
            };
            if (monitor)
                exigir(MonitorID, "ID do Monitor");
            if (banco)
            {
                exigir(TipoBD, "Tipo");
                exigir(ServidorBD, "Endereço");
                exigir(NomeBD, "Nome");
                exigir(UsuarioBD, "Usuário");
                // The raw, still encrypted value is checked, so no decryption is needed just to
                // test for emptiness.
                exigir(ler("SenhaBD"), "Senha");
            }
            if (geral)
            {
                exigir(Linha, "Linhas por tela");
                exigir(CicloAtualizacao, "Atualização em segundos");
                exigir(LimiteAtraso, "Atraso em minutos");
                exigir(CasaDecimal, "Decimais na qtde do item");
                exigir(HrMovimento, "Hora limite data de movto");
                exigir(Manutencao, "Manut. dos registros em dias");
            }
            // The printing fields are required only when printing is enabled.
            if (impressao && HabilitarImpressao)
            {
                exigir(PortaImpressao, "Porta");
                exigir(Interpretador, "Interpretador");
                exigir(EstiloImpressao, "Estilo de impressão");
                exigir(LinhasAvanco, "Linhas de avanço");
            }
            msg = faltando.ToString();
            // For example, with only monitor true and MonitorID empty, msg is "ID do Monitor" plus
            // a newline, and the result is false.
            return msg.Length == 0;
        }

        /// <summary>
        /// Refuses a monitor code that is not a positive number. When the code changed, the previous
        /// code's row of kds_param becomes the new code's, unless the new code has one already.
        /// </summary>
        public static bool ValidarCodMonitorKds(int codNovo, int codAnterior)
        {
            if (codNovo <= 0)
            {
                MessageBox.Show("O ID do Monitor deve ser um número maior que zero.", "KDS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // With no previous code (first setup) or an unchanged code, there is no row to move.
            if (codAnterior <= 0 || codAnterior == codNovo)
                return true;
            try
            {
                using (SqlConnection conexao = new SqlConnection(Database.strConnection))
                {
                    // NOT EXISTS keeps the new code from getting a second row. Moving 3 to 5
                    // renames row 3 only when 5 has none; otherwise row 3 stays under 3.
                    SqlCommand comando = new SqlCommand("UPDATE kds_param SET COD_MONITOR = @novo WHERE COD_MONITOR = @anterior " +
                                                        "AND NOT EXISTS (SELECT 1 FROM kds_param WHERE COD_MONITOR = @novo)", conexao);
                    comando.Parameters.AddWithValue("@novo", codNovo);
                    comando.Parameters.AddWithValue("@anterior", codAnterior);
                    conexao.Open();
                    // The row count is not checked, so a move that changed nothing also returns
                    // true.
                    comando.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                string msg = "Exceção ao alterar o ID do Monitor no banco de dados.\n";
                gerarLog(msg + "Exceção: " + ex.Message + "\nStackTrace:" + ex.StackTrace);
                MessageBox.Show(msg, "KDS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private static void gerarLog(string mensagem)
        {
            // One log file per day, named with the day, month and year, and appended to.
            StreamWriter sw = new StreamWriter(Application.StartupPath + "\\Log_Config_" + DateTime.Now.ToString("ddMMyyyy") + ".txt", true);
            sw.WriteLine(mensagem);
            sw.Flush();
            sw.Close();
        }

        #endregion
    }
}
