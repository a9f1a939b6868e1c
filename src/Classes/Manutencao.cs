/*
 * Moves KDS orders and items older than a configured number of days into history tables, then
 * deletes them from the live tables. moveRegistros checks a flag in kds_param and stops if it is
 * already set. Otherwise it sets the flag, runs one large SQL batch and clears the flag. The batch
 * is built by getSqlMover from getSqlInserts and getSqlDeletes, which call getSqlInsert and
 * getSqlDelete once per table. Each step returns its error text through an out parameter and
 * writes details to a daily log file. All access goes through SqlConnection, using the connection
 * string from Database.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Draberix.Class;

namespace KDS.Classes
{
    public static class Manutencao
    {
        /// <summary>
        /// Static initializers run once, when the class is first used. The day limit read through
        /// diasManutencao is therefore fixed at that moment: with Config.Manutencao = "30" the
        /// filter is "&gt; 30" for the rest of the run. This subquery selects orders whose
        /// data_movimento is more than that many days before the server date.
        /// </summary>
        private static string sqlIdsCapa = "select id_kds_capa from kds_capa where DATEDIFF(day, data_movimento, getdate()) > " + diasManutencao() + "";
        /// <summary>
        /// Selects the items that belong to the old orders, found through kds_capa. It only finds
        /// items while their kds_capa rows still exist.
        /// </summary>
        private static string sqlIdsItem = "select id_kds_item from kds_item where id_kds_capa in \n" +
                                          "(select id_kds_capa from kds_capa where DATEDIFF(day," +
                                                                                  "data_movimento, getdate()) > " + diasManutencao() + ")";

        /// <summary>
        /// TryParse leaves dias at 0 when the text is not a number, so the filter becomes "&gt; 0"
        /// and matches every order dated before today.
        /// </summary>
        private static string diasManutencao()
        {
            int dias;
            int.TryParse(Config.Manutencao, out dias);
            return dias.ToString();
        }

        /// <summary>
        /// Returns true when maintenance is turned off (a value of zero or less) or when the move
        /// finished. Returns false with msgErro filled when the flag could not be read or set, when
        /// the move failed, or when the flag was already set.
        /// </summary>
        public static bool moveRegistros(out string msgErro)
        {
            msgErro = null;
            try
            {
                // A non-numeric Config.Manutencao makes Convert.ToInt32 throw. The catch below
                // logs it and returns true.
                if (Convert.ToInt32(Config.Manutencao) <= 0)
                {
                    return true;
                }
                bool bit;
                string erro;
                // Error text is checked before the flag. This matters because manutencaoEmExecucao
                // also returns true when it fails, together with a message.
                bit = manutencaoEmExecucao(out erro);
                if (!string.IsNullOrEmpty(erro))
                {
                    msgErro = msgErro + erro;
                    return false;
                }
                // The flag is set before the move and cleared only after the move succeeds. If the
                // move fails, the flag stays at 1, and later calls return the "being done" message
                // until it is cleared.
                if (bit == false)
                {
                    bit = seta_em_Manutencao(true, out erro);
                    if (bit == false)
                    {
                        msgErro = msgErro + erro;
                        return false;
                    }
                    bit = moverRegistros(Config.Manutencao, out erro);
                    if (bit == false)
                    {
                        msgErro = msgErro + erro;
                        return false;
                    }
                    bit = seta_em_Manutencao(false, out erro);
                    if (bit == false)
                    {
                        msgErro = msgErro + erro;
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                // Reached only when the flag was already 1.
                msgErro = msgErro + "Manutenção do banco de dados sendo realizada no momento.";
                return false;
            }
            catch (Exception ex)
            {
                string mensagem = "Exceção ao mover os registros do banco de dados.\n" +
                                  "Exceção: " + ex.Message +
                                  "\nStackTrace:" + ex.StackTrace;
                gerarLog(mensagem);
                // An exception in this method is logged and reported as success, and msgErro stays
                // null.
                return true;
            }
        }

        /// <summary>
        /// Reads the em_manutencao column of kds_param. ExecuteScalar returns the first column of
        /// the first row, and the result is true only when that value converts to 1.
        /// </summary>
        private static bool manutencaoEmExecucao(out string msgErro)
        {
            msgErro = null;
            string sql = "select em_manutencao from kds_param";
            SqlConnection SqlCon = new SqlConnection(Database.strConnection);
            try
            {
                SqlCommand SqlCmd = new SqlCommand();
                
                SqlCon.Open();
                SqlCmd.CommandText = sql;
                SqlCmd.Connection = SqlCon;
                bool bit = ConvertValue.ToInt(SqlCmd.ExecuteScalar()) == 1;
                SqlCon.Close();

                return bit;
            }
            catch (Exception ex)
            {
                msgErro = "Exceção ao verificar o parâmetro de manutenção do banco de dados.\n";
                string mensagem = msgErro +
                                  "Comando = " + sql + "\n" +
                                  "Exceção: " + ex.Message +
                                  "\nStackTrace:" + ex.StackTrace;
                gerarLog(mensagem);
                // On failure it answers "running" and sets msgErro, so the caller does not start a
                // move.
                return true;
            }
            finally
            {
                // The connection is closed again here so it is also released when an exception
                // occurs. Closing an already closed SqlConnection is allowed.
                SqlCon.Close();
            }
        }

        /// <summary>
        /// The update has no WHERE clause, so every row of kds_param gets the new flag value.
        /// </summary>
        private static bool seta_em_Manutencao(bool bit, out string msgErro)
        {
            msgErro = null;
            string sql = "update kds_param set em_manutencao = " + (bit ? "1" : "0");
            SqlConnection SqlCon = new SqlConnection(Database.strConnection);
            try
            {
                SqlCommand SqlCmd = new SqlCommand();

                SqlCon.Open();
                SqlCmd.CommandText = sql;
                SqlCmd.Connection = SqlCon;
                SqlCmd.ExecuteNonQuery();
                SqlCon.Close();
                return true;
            }
            catch (Exception ex)
            {
                msgErro = "Exceção ao setar o parâmetro de manutenção do banco de dados.\n";
                string mensagem = msgErro + 
                                  "Comando = " + sql + "\n" +
                                  "Exceção: " + ex.Message +
                                  "\nStackTrace:" + ex.StackTrace;
                gerarLog(mensagem);
                return false;
            }
            finally
            {
                SqlCon.Close();
            }
        }

        /// <summary>
        /// Sends all the inserts and deletes to the server as a single command text. An empty batch
        /// returns false, with msgErro taken from getSqlMover.
        /// </summary>
        private static bool moverRegistros(string strDias, out string msgErro)
        {
            msgErro = null;
            // strDias appears only in error messages here and in the methods below. The rows
            // chosen come from the static subqueries sqlIdsCapa and sqlIdsItem.
            string sql = getSqlMover(strDias, out msgErro);
            SqlConnection SqlCon = new SqlConnection(Database.strConnection);
            try
            {
                if (!string.IsNullOrEmpty(sql))
                {
                    SqlCommand SqlCmd = new SqlCommand();

                    SqlCon.Open();
                    SqlCmd.CommandText = sql;
                    SqlCmd.Connection = SqlCon;
                    SqlCmd.ExecuteNonQuery();
                    SqlCon.Close();
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                msgErro = "Exceção ao mover os registros do banco de dados com mais de " + strDias + ".\n";
                string mensagem = msgErro +
                                  "Comando = " + sql + "\n" +
                                  "Exceção: " + ex.Message +
                                  "\nStackTrace:" + ex.StackTrace;
                gerarLog(mensagem);
                return false;
            }
            finally
            {
                SqlCon.Close();
            }
        }

        /// <summary>
        /// The inserts go before the deletes, so every row is copied into history before it is
        /// removed. Either part coming back empty stops the build and returns null.
        /// </summary>
        private static string getSqlMover(string strDias, out string msgErro)
        {
            msgErro = null;
            try
            {
                string erro;
                StringBuilder sbSql = new StringBuilder();
                string sql = getSqlInserts(strDias, out erro);
                if (string.IsNullOrEmpty(sql))
                {
                    msgErro = msgErro + erro;
                    return null;
                }
                sbSql.AppendLine(sql);
                sql = getSqlDeletes(strDias, out erro);
                if (string.IsNullOrEmpty(sql))
                {
                    msgErro = msgErro + erro;
                    return null;
                }
                sbSql.AppendLine(sql);
                sql = sbSql.ToString();

                return sql;
            }
            catch (Exception ex)
            {
                msgErro = "Exceção ao gerar o comando para mover os registros do banco de dados com mais de " + strDias + ".\n";
                string mensagem = msgErro +
                                  "Exceção: " + ex.Message +
                                  "\nStackTrace:" + ex.StackTrace;
                gerarLog(mensagem);
                return null;
            }
        }

        /// <summary>
        /// Order observations and item observations are copied first, then item monitor rows, then
        /// items, then the orders. Each insert is passed the subquery matching the id its filter
        /// column holds.
        /// </summary>
        private static string getSqlInserts(string strDias, out string msgErro)
        {
            msgErro = null;
            try
            {
                string erro;
                StringBuilder sbSql = new StringBuilder();
                string sql = getSqlInsert("kds_historico_observacao", "kds_observacao",
                                          "tipo_referencia = 'C' and id_referencia",
                                          sqlIdsCapa, out erro);
                if (string.IsNullOrEmpty(sql))
                {
                    msgErro = msgErro + erro;
                    return null;
                }
                sbSql.AppendLine(sql);

                sql = getSqlInsert("kds_historico_observacao", "kds_observacao",
                                          "tipo_referencia = 'I' and id_referencia",
                                          sqlIdsItem, out erro);
                if (string.IsNullOrEmpty(sql))
                {
                    msgErro = msgErro + erro;
                    return null;
                }
                sbSql.AppendLine(sql);

                sql = getSqlInsert("kds_historico_item_monitor", "kds_item_monitor",
                                          "id_kds_item",
                                          sqlIdsItem, out erro);
                if (string.IsNullOrEmpty(sql))
                {
                    msgErro = msgErro + erro;
                    return null;
                }
                sbSql.AppendLine(sql);

                sql = getSqlInsert("kds_historico_item", "kds_item",
                                          "id_kds_item",
                                          sqlIdsItem, out erro);
                if (string.IsNullOrEmpty(sql))
                {
                    msgErro = msgErro + erro;
                    return null;
                }
                sbSql.AppendLine(sql);

                sql = getSqlInsert("kds_historico_capa", "kds_capa",
                                          "id_kds_capa",
                                          sqlIdsCapa, out erro);
                if (string.IsNullOrEmpty(sql))
                {
                    msgErro = msgErro + erro;
                    return null;
                }
                sbSql.AppendLine(sql);
                sql = sbSql.ToString();

                return sql;
            }
            catch (Exception ex)
            {
                msgErro = "Exceção ao gerar os comandos para inserir os registros nas tabelas de histórico com mais de " + strDias + ".\n";
                string mensagem = msgErro +
                                  "Exceção: " + ex.Message +
                                  "\nStackTrace:" + ex.StackTrace;
                gerarLog(mensagem);
                return null;
            }
        }

        /// <summary>
        /// Builds dynamic T-SQL that reads the column list of the history table from
        /// INFORMATION_SCHEMA and moves data_hora to the end. The same list without data_hora is
        /// used for the live table. Example: if the history table has a, data_hora, b, FOR XML PATH
        /// gives "a, data_hora, b, ". Removing "data_hora, " and appending data_hora gives "a, b,
        /// data_hora", and the source list becomes "a, b". The statement is then insert into
        /// history (a, b, data_hora) select a, b, getdate() from the live table.
        /// </summary>
        private static string getSqlInsert(string tabelaDestino, string tabelaOrigem, string colunaId, string subSelect, out string msgErro)
        {
            msgErro = null;
            try
            {
                // A GUID without dashes is added to each variable name. This keeps the several
                // Declare statements in the same batch from using the same name twice.
                string sufixoDestino = tabelaDestino + Guid.NewGuid().ToString().Replace("-", "");
                string sufixoOrigem = tabelaOrigem + Guid.NewGuid().ToString().Replace("-", "");
                string sql = @"Declare @colunas" + sufixoDestino + @" varchar(max) =  replace(substring((" +
                             @"  SELECT column_name + ', '" +
                             @"  FROM INFORMATION_SCHEMA.COLUMNS" +
                             @"  WHERE TABLE_NAME = N'" + tabelaDestino + @"' For XML PATH('')), 0, 1000), 'data_hora, ', '') +'data_hora'" +
                             @"  Declare @colunas" + sufixoOrigem + @" varchar(max) = replace(@colunas" + sufixoDestino + @", ', data_hora', '')" +
                             @"  Declare @sql" + sufixoDestino + @" varchar(max) = ";

                // The filter and the subquery are placed inside a quoted string that execute()
                // runs, so their quotes are doubled. For example 'C' becomes ''C''.
                colunaId = colunaId.Replace("'", "''");
                subSelect = subSelect.Replace("'", "''");

                sql = sql + @" 'insert into " + tabelaDestino + @" (' + @colunas" + sufixoDestino + @" + ') select ' + @colunas" + sufixoOrigem + @" + ', getdate() from " + tabelaOrigem + @" where " + colunaId + @" in 
    (" + subSelect + @")' execute(@sql" + sufixoDestino + @")";

                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine("-- Insert na tabela " + tabelaDestino);
                sbSql.AppendLine(sql);

                return sbSql.ToString();
            }
            catch (Exception ex)
            {
                msgErro = "Exceção ao formatar o comando para inserir os registros da tabela " + tabelaOrigem + " na tabela " + tabelaDestino + ".\n";
                string mensagem = msgErro +
                                  "Exceção: " + ex.Message +
                                  "\nStackTrace:" + ex.StackTrace;
                gerarLog(mensagem);
                return null;
            }
        }

        /// <summary>
        /// Observations, item monitor rows and items are deleted before the orders. sqlIdsItem
        /// finds items through their kds_capa rows, so deleting the orders first would leave it
        /// matching nothing.
        /// </summary>
        private static string getSqlDeletes(string strDias, out string msgErro)
        {
            msgErro = null;
            try
            {
                string erro;
                StringBuilder sbSql = new StringBuilder();
                string sql = getSqlDelete("kds_observacao",
                                          "tipo_referencia = 'C' and id_referencia",
                                          sqlIdsCapa, out erro);
                if (string.IsNullOrEmpty(sql))
                {
                    msgErro = msgErro + erro;
                    return null;
                }
                sbSql.AppendLine(sql);

                sql = getSqlDelete("kds_observacao",
                                   "tipo_referencia = 'I' and id_referencia",
                                   sqlIdsItem, out erro);
                if (string.IsNullOrEmpty(sql))
                {
                    msgErro = msgErro + erro;
                    return null;
                }
                sbSql.AppendLine(sql);

                sql = getSqlDelete("kds_item_monitor",
                                   "id_kds_item",
                                   sqlIdsItem, out erro);
                if (string.IsNullOrEmpty(sql))
                {
                    msgErro = msgErro + erro;
                    return null;
                }
                sbSql.AppendLine(sql);

                sql = getSqlDelete("kds_item",
                                   "id_kds_item",
                                   sqlIdsItem, out erro);
                if (string.IsNullOrEmpty(sql))
                {
                    msgErro = msgErro + erro;
                    return null;
                }
                sbSql.AppendLine(sql);

                // The orders go last, after every subquery that reads kds_capa has run.
                sql = getSqlDelete("kds_capa",
                                   "id_kds_capa",
                                   sqlIdsCapa, out erro);
                if (string.IsNullOrEmpty(sql))
                {
                    msgErro = msgErro + erro;
                    return null;
                }
                sbSql.AppendLine(sql);
                sql = sbSql.ToString();

                return sql;
            }
            catch (Exception ex)
            {
                msgErro = "Exceção ao gerar os comandos para deletar os registros nas tabelas de histórico com mais de " + strDias + ".\n";
                string mensagem = msgErro +
                                  "Exceção: " + ex.Message +
                                  "\nStackTrace:" + ex.StackTrace;
                gerarLog(mensagem);
                return null;
            }
        }

        /// <summary>
        /// The delete is sent as plain SQL rather than through execute(), so the quotes in colunaId
        /// and subSelect are left as they are.
        /// </summary>
        private static string getSqlDelete(string tabela, string colunaId, string subSelect, out string msgErro)
        {
            msgErro = null;
            try
            {
                string cmd = @"delete from {0} where {1} in
    ({2})";

                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine("-- Delete na tabela " + tabela);
                sbSql.AppendLine(String.Format(cmd, tabela, colunaId, subSelect));

                return sbSql.ToString();
            }
            catch (Exception ex)
            {
                msgErro = "Exceção ao formatar o comando para deletar os registros da tabela " + tabela + ".\n";
                string mensagem = msgErro +
                                  "Exceção: " + ex.Message +
                                  "\nStackTrace:" + ex.StackTrace;
                gerarLog(mensagem);
                return null;
            }
        }

        /// <summary>
        /// Appends to a log file in the application folder, one file per day, with the date written
        /// as ddMMyyyy in the name.
        /// </summary>
        private static void gerarLog(string mensagem)
        {
            StreamWriter sw = new StreamWriter(Application.StartupPath + "\\Log_Manutencao_" + DateTime.Now.ToString("ddMMyyyy") + ".txt", true);
            sw.WriteLine(mensagem);
            sw.Flush();
            sw.Close();
        }

    }
}
