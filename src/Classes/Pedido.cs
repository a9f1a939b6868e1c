/*
 * Reads and updates rows in three SQL Server tables: KDS_CAPA, its child KDS_ITEM rows and the
 * KDS_ITEM_MONITOR links, always filtered by one monitor code. The listing methods build SQL text,
 * bind Variaveis.dtMovto as @dtMovimento and fill a DataTable. Their bool flag picks either items
 * with no DATAHORA_FINALIZADO or items that have one. Liberar stamps items as finished and closes
 * the KDS_CAPA row once no unfinished item remains, and Reenviar clears those stamps and reopens
 * the row. The other methods update status and delay values of one item on one monitor, or read
 * CDSETORKDS sector rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Collections.Generic;

namespace KDS.Classes
{
    public class Pedido
    {
        /// <summary>
        /// Returns one row per KDS_CAPA record that has an item linked to the monitor on the
        /// movement date; DISTINCT collapses the rows the item join multiplies. A record with both
        /// finished and unfinished items on the monitor appears in both the pending and the
        /// released list.
        /// </summary>
        public DataTable ListarPedido(int idMonitor, bool pedidoLiberado)
        {
            try
            {
                DataTable dt = new DataTable();

                StringBuilder sqlSelect = new StringBuilder();
                // Only in released mode is DATAHORA_ORDENACAO selected: the record's own finish
                // time or, while that is still null, the latest item finish time of the record, so
                // the DESC ordering still works before the whole record is closed. The pending
                // ORDER BY does not use this column, so leaving it out there is harmless.
                string dataHoraOrdenacao = !pedidoLiberado ? "" : " isnull(C.DATAHORA_FINALIZADO, (select top 1 DATAHORA_FINALIZADO from KDS_ITEM as i where i.id_kds_capa = c.id_kds_capa order by i.datahora_finalizado desc)) as DATAHORA_ORDENACAO, ";
                sqlSelect.Append("SELECT DISTINCT C.REENVIADO,C.ID_KDS_CAPA,C.ID_REFERENCIA,C.CODIGO,UPPER(TIPO) AS TIPO,UPPER(ORIGEM) AS ORIGEM,C.DATAHORA_INSERIDO,C.DATAHORA_ALTERADO,DATA_MOVIMENTO, UPPER(O.OBS) AS OBS,  C.DATAHORA_FINALIZADO, " + dataHoraOrdenacao + " UPPER(C.VENDEDOR) AS VENDEDOR, C.SENHA ");
                sqlSelect.Append("FROM KDS_CAPA C INNER JOIN KDS_ITEM I ON I.ID_KDS_CAPA = C.ID_KDS_CAPA INNER JOIN KDS_ITEM_MONITOR M ON I.ID_KDS_ITEM = M.ID_KDS_ITEM ");
                // TIPO_REFERENCIA 'C' limits the join to notes keyed by the KDS_CAPA id; a record
                // with two such notes yields two rows even after DISTINCT.
                sqlSelect.Append("LEFT JOIN KDS_OBSERVACAO O ON I.ID_KDS_CAPA = O.ID_REFERENCIA AND O.TIPO_REFERENCIA = 'C' ");
                string dtMovimento = Variaveis.dtMovto;
                if (pedidoLiberado == false)
                {
                    // Style 103 turns DATA_MOVIMENTO into dd/mm/yyyy text, so the bound movement
                    // date must use that exact text form or nothing matches; ties on insertion
                    // time put rows with higher REENVIADO first.
                    sqlSelect.Append(" WHERE CONVERT(nvarchar(10), C.DATA_MOVIMENTO,103) = @dtMovimento AND I.DATAHORA_FINALIZADO IS NULL AND COD_MONITOR = " + idMonitor + " ORDER BY DATAHORA_INSERIDO ASC, REENVIADO DESC ");
                }
                else
                {
                    sqlSelect.Append(" WHERE CONVERT(nvarchar(10), C.DATA_MOVIMENTO,103)= @dtMovimento AND I.DATAHORA_FINALIZADO IS NOT NULL AND COD_MONITOR = " + idMonitor + " ORDER BY  DATAHORA_ORDENACAO DESC ");
                }


                // Database
                SqlConnection sqlConexao = new SqlConnection(Database.strConnection);
                string sqlConsulta = sqlSelect.ToString();
                SqlDataAdapter sqlAdapter = new SqlDataAdapter(sqlConsulta, sqlConexao);
                // A null movement date is bound as DBNull, so the comparison is never true and the
                // table comes back empty instead of failing.
                sqlAdapter.SelectCommand.Parameters.AddWithValue("@dtMovimento", (object)dtMovimento ?? DBNull.Value);
                sqlAdapter.Fill(dt);

                // End Database

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the item rows linked to the monitor on the movement date, for every KDS_CAPA
        /// record or, when idCapa is given, only that one. With Config.AgrupaItens the quantities
        /// are summed per group; ID_KDS_ITEM is a grouping column, so different items never merge.
        /// In that mode DESCRICAO is uppercased, a null CODSETORKDS becomes 0, and the query sets
        /// no row order.
        /// </summary>
        public DataTable ListarTodosItens(int idMonitor, bool pedidoLiberado, int? idCapa = null)
        {
            try
            {
                DataTable dt = new DataTable();

                StringBuilder sqlSelect = new StringBuilder();
                if (Config.AgrupaItens)
                    sqlSelect.Append("SELECT I.STATUS, I.ID_KDS_CAPA,I.CODIGO,UPPER(DESCRICAO) AS DESCRICAO,SUM(QUANTIDADE) AS QUANTIDADE,I.UNIDADE,I.DATAHORA_INSERIDO,I.DATAHORA_ALTERADO,  UPPER(O.obs) AS OBS, I.ID_KDS_ITEM, isnull(I.CODSETORKDS,0) as 'CODSETORKDS',I.DATAHORA_FINALIZADO ");
                else
                    sqlSelect.Append("SELECT I.STATUS, I.ID_KDS_CAPA,I.CODIGO,DESCRICAO, QUANTIDADE,I.UNIDADE,I.DATAHORA_INSERIDO,I.DATAHORA_ALTERADO,  UPPER(O.obs) AS OBS, I.ID_KDS_ITEM, I.CODSETORKDS,I.DATAHORA_FINALIZADO ");
                // This note join matches on the item id alone, with no TIPO_REFERENCIA filter, so
                // an item with several notes gives several rows.
                sqlSelect.Append("FROM KDS_ITEM I LEFT JOIN kds_observacao O ON I.ID_KDS_ITEM = O.id_referencia INNER JOIN KDS_CAPA C ON ");
                sqlSelect.Append("I.ID_KDS_CAPA = C.ID_KDS_CAPA INNER JOIN KDS_ITEM_MONITOR M ON I.ID_KDS_ITEM = M.ID_KDS_ITEM ");
                string dtMovimento = Variaveis.dtMovto;
                if (pedidoLiberado == false)
                {
                    sqlSelect.Append(" WHERE CONVERT(nvarchar(10), C.DATA_MOVIMENTO,103) = @dtMovimento AND I.DATAHORA_FINALIZADO IS NULL AND COD_MONITOR = " + idMonitor);
                }
                else
                {
                    sqlSelect.Append(" WHERE CONVERT(nvarchar(10), C.DATA_MOVIMENTO,103) = @dtMovimento AND I.DATAHORA_FINALIZADO IS NOT NULL AND COD_MONITOR = " + idMonitor);
                }

                // A null idCapa adds no filter, so every record of the monitor and date is
                // returned.
                if (idCapa.HasValue)
                    sqlSelect.Append(" AND C.ID_KDS_CAPA = " + idCapa);

                // Every non-aggregated column in the grouped SELECT must be listed here, or SQL
                // Server rejects the query.
                if (Config.AgrupaItens)
                    sqlSelect.Append(" GROUP BY I.ID_KDS_CAPA,I.CODIGO,DESCRICAO,I.UNIDADE,I.DATAHORA_INSERIDO,I.DATAHORA_ALTERADO, O.obs, I.STATUS, I.ID_KDS_ITEM, I.DATAHORA_FINALIZADO, I.CODSETORKDS ");
                else
                    sqlSelect.Append(" ORDER BY I.ID_KDS_ITEM ASC ");


                // Database
                SqlConnection sqlConexao = new SqlConnection(Database.strConnection);
                string sqlConsulta = sqlSelect.ToString();
                SqlDataAdapter sqlAdapter = new SqlDataAdapter(sqlConsulta, sqlConexao);
                sqlAdapter.SelectCommand.Parameters.AddWithValue("@dtMovimento", (object)dtMovimento ?? DBNull.Value);
                sqlAdapter.Fill(dt);

                // End Database

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Totals quantities per unit, description and sector, plus note when enabled, across all
        /// records of the monitor and date, largest first. Pending rows need both the item and its
        /// KDS_CAPA row unfinished. Released rows need both finished and the item STATUS equal to
        /// 'AB'.
        /// </summary>
        public DataTable ListarResumo(int idMonitor, bool pedidoLiberado)
        {
            try
            {
                bool ExibirObsResumo;
                // If reading the setting throws, the summary falls back to no notes instead of
                // failing.
                try
                {
                    ExibirObsResumo = Config.ExibirObsResumo;
                }
                catch
                {
                    ExibirObsResumo = false;
                }

                DataTable dt = new DataTable();

                StringBuilder sqlSelect = new StringBuilder();
                // With notes off the query still selects NULL AS OBS, so the result always has an
                // OBS column.
                sqlSelect.Append("SELECT UPPER(UNIDADE) AS UNIDADE,UPPER(DESCRICAO) AS DESCRICAO,SUM(QUANTIDADE) AS QUANTIDADE,isnull(CODSETORKDS,0) as 'CODSETORKDS', " + (ExibirObsResumo ? "UPPER(O.OBS) AS OBS" : "NULL AS OBS") + " FROM KDS_ITEM I ");
                sqlSelect.Append("INNER JOIN KDS_CAPA C ON I.ID_KDS_CAPA = C.ID_KDS_CAPA ");
                sqlSelect.Append("INNER JOIN KDS_ITEM_MONITOR M ON I.ID_KDS_ITEM = M.ID_KDS_ITEM ");
                if (ExibirObsResumo)
                {
                    sqlSelect.Append("LEFT JOIN kds_observacao O ON I.ID_KDS_ITEM = O.id_referencia ");
                }
                string dtMovimento = Variaveis.dtMovto;
                if (pedidoLiberado == false) // Itens Pendentes
                {
                    sqlSelect.Append("WHERE CONVERT(nvarchar(10), C.DATA_MOVIMENTO,103) = @dtMovimento AND I.DATAHORA_FINALIZADO IS NULL AND C.DATAHORA_FINALIZADO IS NULL  AND COD_MONITOR = " + idMonitor);
                }
                else // Itens Liberados
                {
                    sqlSelect.Append("WHERE CONVERT(nvarchar(10), C.DATA_MOVIMENTO,103) = @dtMovimento AND I.DATAHORA_FINALIZADO IS NOT NULL AND C.DATAHORA_FINALIZADO IS NOT NULL AND I.STATUS = 'AB' AND COD_MONITOR = " + idMonitor);
                }
                // Concatenating null adds nothing; with notes on, the same item with different
                // notes becomes separate summary lines.
                sqlSelect.Append(" GROUP BY UNIDADE, DESCRICAO,CODSETORKDS" + (ExibirObsResumo ? ",O.OBS" : null) + " ORDER BY QUANTIDADE DESC");


                // Database
                SqlConnection sqlConexao = new SqlConnection(Database.strConnection);
                string sqlConsulta = sqlSelect.ToString();
                SqlDataAdapter sqlAdapter = new SqlDataAdapter(sqlConsulta, sqlConexao);
                sqlAdapter.SelectCommand.Parameters.AddWithValue("@dtMovimento", (object)dtMovimento ?? DBNull.Value);
                sqlAdapter.Fill(dt);

                // End Database

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sets DATAHORA_FINALIZADO to server time on the monitor's items of the record, or only on
        /// the ids in info.idsSelecionados. It then counts unfinished items of the record across
        /// all monitors. Only a count of zero finishes the KDS_CAPA row and sets REENVIADO to 0.
        /// Example: items on monitors 1 and 2; releasing on monitor 1 leaves the count above zero,
        /// so the record stays open until monitor 2 releases.
        /// </summary>
        public void Liberar(int idCapa, int idMonitor, infoPedido info)
        {
            SqlConnection sqlConexao = new SqlConnection(Database.strConnection);
            try
            {
                SqlCommand sqlComando = new SqlCommand();

                string sqlUpdate = string.Empty;

                sqlUpdate = "UPDATE I SET I.DATAHORA_FINALIZADO = GETDATE() FROM KDS_ITEM I INNER JOIN KDS_ITEM_MONITOR M ON I.ID_KDS_ITEM = M.ID_KDS_ITEM WHERE COD_MONITOR = " + idMonitor + " AND ID_KDS_CAPA = " + idCapa;

                string idsSelecionados = info.idsSelecionados;
                if (!string.IsNullOrEmpty(idsSelecionados))
                {
                    // MontarListaIds adds @idItemN parameters to this same command, so they must
                    // be in place before it runs; the later statements reuse the command without
                    // referring to them.
                    sqlUpdate += string.Concat(" AND I.ID_KDS_ITEM IN ", MontarListaIds(sqlComando, idsSelecionados));
                }

                sqlConexao.Open();
                sqlComando.CommandText = sqlUpdate;
                sqlComando.Connection = sqlConexao;
                sqlComando.ExecuteNonQuery();

                // No COD_MONITOR filter here, so unfinished items on any monitor keep the record
                // open; items with no monitor link are not counted because of the inner join.
                string sql = "SELECT COUNT(*) FROM KDS_ITEM I INNER JOIN KDS_ITEM_MONITOR M ON I.ID_KDS_ITEM = M.ID_KDS_ITEM WHERE I.DATAHORA_FINALIZADO IS NULL AND I.ID_KDS_CAPA = " + idCapa;

                sqlComando.CommandText = sql;

                int qtd = Convert.ToInt32(sqlComando.ExecuteScalar());

                if (qtd == 0)
                {
                    sql = "UPDATE KDS_CAPA SET DATAHORA_FINALIZADO = GETDATE(), REENVIADO = 0 WHERE ID_KDS_CAPA = " + idCapa;

                    sqlComando.CommandText = sql;
                    sqlComando.ExecuteNonQuery();
                }

                sqlConexao.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlConexao.Close();
            }
        }
        /// <summary>
        /// Clears DATAHORA_FINALIZADO on the monitor's items of the record, or only the selected
        /// ids, then reopens the KDS_CAPA row with REENVIADO = 1. When comHorarioLancamento is true
        /// the insertion times are assigned to themselves and stay unchanged. When false they
        /// become GETDATE(), which moves the record to the end of ListarPedido's pending order by
        /// insertion time.
        /// </summary>
        public void Reenviar(int idCapa, int idMonitor, infoPedido info,bool comHorarioLancamento)
        {
            SqlConnection sqlConexao = new SqlConnection(Database.strConnection);
            try
            {
                SqlCommand sqlComando = new SqlCommand();

                string sqlUpdate = string.Empty;

                sqlUpdate = "UPDATE I SET I.DATAHORA_INSERIDO = " + (comHorarioLancamento ? "I.DATAHORA_INSERIDO" : "GETDATE()") + ", I.DATAHORA_FINALIZADO = NULL  FROM KDS_ITEM I INNER JOIN KDS_ITEM_MONITOR M ON I.ID_KDS_ITEM = M.ID_KDS_ITEM WHERE COD_MONITOR = " + idMonitor + " AND ID_KDS_CAPA = " + idCapa;

                string idsSelecionados = info.idsSelecionados;
                if (!string.IsNullOrEmpty(idsSelecionados))
                {
                    sqlUpdate += string.Concat(" AND I.ID_KDS_ITEM IN ", MontarListaIds(sqlComando, idsSelecionados));
                }

                sqlConexao.Open();
                sqlComando.CommandText = sqlUpdate;
                sqlComando.Connection = sqlConexao;

                sqlComando.ExecuteNonQuery();

                // The KDS_CAPA row is reopened whether or not any item rows were updated,
                // including when only some items were selected.
                sqlUpdate = "UPDATE KDS_CAPA SET DATAHORA_FINALIZADO = NULL, DATAHORA_INSERIDO = " + (comHorarioLancamento ? "DATAHORA_INSERIDO" : "GETDATE()") + ", REENVIADO = 1 WHERE ID_KDS_CAPA = " + idCapa;

                sqlComando.CommandText = sqlUpdate;
                sqlComando.ExecuteNonQuery();

                sqlConexao.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlConexao.Close();
            }
        }

        /// <summary>
        /// Returns the STATUS of one item linked to the monitor; TOP 1 keeps a single value if
        /// several links match. Convert.ToString turns both no row (null) and a NULL column
        /// (DBNull) into an empty string. The tabs in the query text are only whitespace. Errors
        /// propagate after the connection is closed.
        /// </summary>
        public string RetornaStatusPedido(int idCapa, int idMonitor, int idItem)
        {
            SqlConnection sqlConexao = new SqlConnection(Database.strConnection);
            SqlCommand sqlComando = new SqlCommand();

            string sqlstatus = String.Format("\tselect\ttop 1 status\t\t\t\t    \tFROM\tKDS_ITEM I \t\t\t\t\t    \tINNER\tJOIN KDS_ITEM_MONITOR M \t    \tON\t\t(I.ID_KDS_ITEM = M.ID_KDS_ITEM) \tWHERE\tid_kds_capa = {0} \t\t\t\t\tand\t\tcod_monitor = {1} \t\t\t\t\tand\t\ti.id_kds_item = {2}\t\t\t\t", idCapa, idMonitor, idItem);

            string status;
            try
            {
                sqlConexao.Open();
                sqlComando.CommandText = sqlstatus;
                sqlComando.Connection = sqlConexao;
                status = Convert.ToString(sqlComando.ExecuteScalar());
            }
            finally
            {
                sqlConexao.Close();
            }

            return status;
        }

        /// <summary>
        /// The new value is passed through ValorStatus, so callers may send plain text, a quoted
        /// SQL literal or the word NULL.
        /// </summary>
        public void AtualizaStatus(string status, int idMonitor, int idCapa, int idItem)
        {
            SqlConnection sqlConexao = new SqlConnection(Database.strConnection);
            try
            {
                SqlCommand sqlComando = new SqlCommand();

                string sqlUpdate = string.Empty;

                sqlUpdate = "UPDATE KDS_ITEM set status = @status FROM KDS_ITEM I INNER JOIN KDS_ITEM_MONITOR M ON  (I.ID_KDS_ITEM = M.ID_KDS_ITEM) WHERE id_kds_capa = " + idCapa + " and cod_monitor = " + idMonitor + " and i.id_kds_item = " + idItem;
                sqlComando.Parameters.AddWithValue("@status", ValorStatus(status));

                sqlConexao.Open();
                sqlComando.CommandText = sqlUpdate;
                sqlComando.Connection = sqlConexao;
                sqlComando.ExecuteNonQuery();
                sqlConexao.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlConexao.Close();
            }
        }

        private static string MontarListaIds(SqlCommand comando, string idsSelecionados)
        {
            List<string> nomes = new List<string>();
            string[] partes = idsSelecionados.Trim().TrimStart('(').TrimEnd(')').Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string parte in partes)
            {
                int id = int.Parse(parte.Trim().Trim('\'').Trim());
                // The name is numbered by the entries added so far, so names are unique within one
                // call.
                string nome = "@idItem" + nomes.Count;
                comando.Parameters.AddWithValue(nome, id);
                nomes.Add(nome);
            }
            return "(" + string.Join(",", nomes) + ")";
        }

        /// <summary>
        /// Maps a status argument to a parameter value: null or NULL in any case becomes DBNull. A
        /// quoted literal is unwrapped with doubled quotes undone, so "'O''K'" becomes O'K. Any
        /// other text is returned trimmed.
        /// </summary>
        private static object ValorStatus(string status)
        {
            if (status == null)
                return DBNull.Value;
            string valor = status.Trim();
            if (valor.Equals("NULL", StringComparison.OrdinalIgnoreCase))
                return DBNull.Value;
            // The length check keeps a lone "'" from counting as both the opening and the closing
            // quote.
            if (valor.Length >= 2 && valor.StartsWith("'") && valor.EndsWith("'"))
                valor = valor.Substring(1, valor.Length - 2).Replace("''", "'");
            return valor;
        }

        public DataTable GetListaSetores()
        {
            try
            {
                DataTable dt = new DataTable();

                string sqlSelect = "SELECT CODSETORKDS,DESCRICAO FROM CDSETORKDS WHERE INATIVO <> 'S' ORDER BY CODSETORKDS";
                SqlConnection Conexao = new SqlConnection(Database.strConnection);
                SqlDataAdapter Adapter = new SqlDataAdapter(sqlSelect, Conexao);
                Adapter.Fill(dt);

                DataRow dtrTodos = dt.NewRow();
                dtrTodos["CODSETORKDS"] = "999";
                dtrTodos["DESCRICAO"] = "TODOS";
                dt.Rows.InsertAt(dtrTodos, 0);

                DataRow dtrNenhum = dt.NewRow();
                dtrNenhum["CODSETORKDS"] = "0";
                dtrNenhum["DESCRICAO"] = "NENHUM";
                dt.Rows.InsertAt(dtrNenhum, 1);

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Looks the sector up in Variaveis.ListaSetores and returns Color.Empty when no entry has
        /// that code.
        /// </summary>
        public Color GetSetorColor(int idSetor)
        {
                Color cor = Color.Empty;
                SetorKds setor = Variaveis.ListaSetores.FirstOrDefault(p => p.CODSETORKDS == idSetor);
                if (setor != null)
                {
                    cor = setor.Cor;
                }
                return cor;
        }

        /// <summary>
        /// Reads every CDSETORKDS row, inactive ones included, into SetorKds objects. TEMPO_ATRASO
        /// goes through its text form and Convert.ToDateTime, so parsing follows the current
        /// culture, and a NULL value gives "" and throws. cor_setor must be "R.G.B", e.g.
        /// "255.128.0" gives an opaque Color.FromArgb(255,128,0). Fewer than three parts throws
        /// IndexOutOfRangeException, and a part outside 0–255 throws ArgumentException.
        /// </summary>
        public List<SetorKds> ListarSetores()
        {
            using (var conn = new SqlConnection(Database.strConnection))
            {
                List<SetorKds> setores = new List<SetorKds>();
            
            try
            {
                string sql = "select CODSETORKDS,TEMPO_ATRASO, cor_setor from CDSETORKDS";
                conn.Open();
                SqlCommand cmd = new SqlCommand(sql, conn);
                SqlDataReader dr = cmd.ExecuteReader();

                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        var setor = new SetorKds()
                        {
                            CODSETORKDS = Convert.ToInt32(dr["CODSETORKDS"]),
                            TempoAtraso = Convert.ToDateTime(dr["TEMPO_ATRASO"].ToString())
                        };
                        string color = dr["cor_setor"].ToString();
                        string[] codcolor = color.Split('.');
                        setor.Cor = Color.FromArgb(Convert.ToInt32(codcolor[0]), Convert.ToInt32(codcolor[1]), Convert.ToInt32(codcolor[2]));
                        
                        setores.Add(setor);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return setores;
        }
        }

        /// <summary>
        /// Parses tempoAtraso with TimeSpan.Parse and stores its tick count, in 100-nanosecond
        /// units. Example: "00:05:30" is 330 seconds, which is 3,300,000,000 ticks. Text that does
        /// not parse throws FormatException before the connection is opened.
        /// </summary>
        public void GravaTempoAtraso(string tempoAtraso, int idMonitor, int idCapa, int idItem)
        {
            using (var conn = new SqlConnection(Database.strConnection))
            {
                try
                {
                    TimeSpan ts = TimeSpan.Parse(tempoAtraso);
                    string sqlUpdate = "UPDATE KDS_ITEM set tempo_atraso = " + ts.Ticks.ToString() + " FROM KDS_ITEM I INNER JOIN KDS_ITEM_MONITOR M ON  (I.ID_KDS_ITEM = M.ID_KDS_ITEM) WHERE id_kds_capa = " + idCapa + " and cod_monitor = " + idMonitor + " and i.id_kds_item = " + idItem;
                
                SqlCommand cmd = new SqlCommand(sqlUpdate,conn);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        }

        /// <summary>
        /// Sets tempo_atraso to NULL for one item linked to the monitor; the using block disposes
        /// the connection even when the update throws.
        /// </summary>
        public void RetiraTempoAtraso(int idMonitor, int idCapa, int idItem)
        {
            using (var conn = new SqlConnection(Database.strConnection))
            {
                try
                {
                    string sqlUpdate;

                    sqlUpdate = "UPDATE KDS_ITEM set tempo_atraso = NULL FROM KDS_ITEM I INNER JOIN KDS_ITEM_MONITOR M ON  (I.ID_KDS_ITEM = M.ID_KDS_ITEM) WHERE id_kds_capa = " + idCapa + " and cod_monitor = " + idMonitor + " and i.id_kds_item = " + idItem;
                    SqlCommand cmd = new SqlCommand(sqlUpdate, conn);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }
    }

}
