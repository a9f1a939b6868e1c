/*
 * Helpers for checking database connectivity, encrypting and decrypting passwords with Triple DES,
 * working out the movement date and matching the local clock to the SQL Server clock.
 * SincronizarDataHora gets the server time from GetDateTimeServer and writes it through
 * NativeMethods. Failures in either method go to a daily log file beside the executable and to a
 * message box. Criptografar and Descriptografar derive the same key, so each reverses the other.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Kcms.Database;
using System.Windows.Forms;
using System.Globalization;

namespace KDS.Classes
{
    public class Util
    {
        #region Metodos
        /// <summary>
        /// Verifica se existe comunicacao com o BD.
        /// </summary>
        /// <returns>Booleano</returns>
        public bool ChecarConexaoBD()
        {
            // Only SqlException gives false; other exceptions from opening, such as a malformed
            // connection string, propagate to the caller.
            bool ChecandoConexao = true;
            SqlConnection conn = new SqlConnection(Database.strConnection);
            try
            {
                conn.Open();
                ChecandoConexao = true;
                conn.Close();
            }
            catch (SqlException)
            {
                ChecandoConexao = false;
            }

           return ChecandoConexao;
        }

        /// <summary>
        /// Verifica se existe comunicacao com o BD passando os parametros.
        /// </summary>
        /// <returns>Booleano</returns>
        public bool ChecarConexaoBD(string dbname, string dbserver, string dbuser, string dbpassword)
        {
            // True only when the DatabaseConnection built from these values reports
            // enmDatabaseStatus.Ok.
            DatabaseConnection dbTestar = new DatabaseConnection("sqlserver", dbname, dbserver, dbuser, dbpassword);
            return dbTestar.Status == enmDatabaseStatus.Ok;
        }
        		
		/// <summary>
		/// Criptografa uma string utilizando o algoritmo Triple DES.
		/// </summary>
		/// <param name="senha">String contendo a senha.</param>
		/// <returns>String com a senha criptografada.</returns>
		public static string Criptografar(string senha)
		{
			// The key is the 16-byte MD5 hash of fixed text, used as two-key Triple DES in ECB
			// mode with PKCS7 padding, and the result is Base64. Because ECB uses no IV, equal
			// input always gives equal output. Example: an 8-byte password pads to 16 bytes, which
			// gives 24 Base64 characters.
			UTF8Encoding encoderUTF8 = new UTF8Encoding();
			MD5CryptoServiceProvider cryptoMD5 = new MD5CryptoServiceProvider();

            var chave = cryptoMD5.ComputeHash(encoderUTF8.GetBytes("<CHAVE_USUARIOS>"));
			TripleDESCryptoServiceProvider cryptoDES3 = new TripleDESCryptoServiceProvider();
			cryptoDES3.Key = chave;
			cryptoDES3.Mode = CipherMode.ECB;
			cryptoDES3.Padding = PaddingMode.PKCS7;
            byte[] dataToEncrypt = encoderUTF8.GetBytes(senha);
            byte[] results;
            try
            {
                ICryptoTransform encryptor = cryptoDES3.CreateEncryptor();
                results = encryptor.TransformFinalBlock(dataToEncrypt,0,dataToEncrypt.Length);
            }
            finally
            {
                // Clear runs even when encryption throws, releasing both providers' resources.
                cryptoDES3.Clear();
                cryptoMD5.Clear();
            }

			return Convert.ToBase64String(results);
		}                  
		
		/// <summary>
		/// Descriptografa uma string utilizando o algoritmo Triple DES.
		/// </summary>
		/// <param name="senha">String contendo a senha criptografada.</param>
		/// <returns>String com a senha já descriptografada.</returns>
		public static string Descriptografar(string senha)
		{
            // Null or empty input returns an empty string without decrypting. Bad Base64 throws
            // FormatException, and data made with another key usually fails the padding check with
            // CryptographicException.
            if (!string.IsNullOrEmpty(senha))
            {
                UTF8Encoding encoderUTF8 = new UTF8Encoding();
                MD5CryptoServiceProvider cryptoMD5 = new MD5CryptoServiceProvider();
                var chave = cryptoMD5.ComputeHash(encoderUTF8.GetBytes("<CHAVE_USUARIOS>"));
                TripleDESCryptoServiceProvider cryptoDES3 = new TripleDESCryptoServiceProvider();
                cryptoDES3.Key = chave;
                cryptoDES3.Mode = CipherMode.ECB;
                cryptoDES3.Padding = PaddingMode.PKCS7;
                byte[] dataToDecrypt = Convert.FromBase64String(senha);

                byte[] results;
                try
                {
                    ICryptoTransform decryptor = cryptoDES3.CreateDecryptor();
                    results = decryptor.TransformFinalBlock(dataToDecrypt, 0, dataToDecrypt.Length);
                }
                finally
                {
                    cryptoDES3.Clear();
                    cryptoMD5.Clear();
                }

                return encoderUTF8.GetString(results);
            }

            else
                return string.Empty; 
		}

        /// <summary>
        /// The movement day starts at the hour of Config.HrMovimento, parsed as pt-BR. Example:
        /// with "06:00", 03:15 gives 3 &lt; 6, so yesterday's date; from 06:00 on it is today.
        /// Minutes are ignored, so "06:45" also switches at 06:00. The result uses the current
        /// culture's short date pattern, and any failure returns today.
        /// </summary>
        public static string getDtMovtoAtual()
        {
            try
            {
                DateTime HrMov = Convert.ToDateTime(Config.HrMovimento, CultureInfo.GetCultureInfo("pt-BR"));
                int HrInicioMovimento = HrMov.Hour;
                DateTime DtAgora = DateTime.Now;
                int HrAgora = DtAgora.Hour;
                if (HrAgora >= HrInicioMovimento)
                {
                    return DtAgora.ToShortDateString();
                }
                else
                {
                    return DtAgora.AddDays(-1).ToShortDateString();
                }
            }
            catch
            {
                return DateTime.Now.ToShortDateString();
            }
        }

        private static void GerarLog(string mensagem)
        {
            // Appends to one file per day, named by ddMMyyyy, in the application's startup folder.
            StreamWriter sw = new StreamWriter(System.Windows.Forms.Application.StartupPath + @"\Log_frmPrincipal_" + DateTime.Now.ToString("ddMMyyyy") + ".txt", true);
            sw.WriteLine(mensagem);
            sw.Flush();
            sw.Close();
        }
        /// <summary>
        /// Adds one second to the server time before comparing. Equality needs identical ticks, so
        /// the clock is set in nearly every call. Returns SetLocalTime's result, true when nothing
        /// had to be set, and false after logging and showing any exception.
        /// </summary>
        public bool SincronizarDataHora()
        {
            try
            {
                DateTime dataHoraLocal = DateTime.Now;

                DateTime dataHoraServidor = GetDateTimeServer();
                dataHoraServidor = dataHoraServidor.AddSeconds(1);

                if (dataHoraServidor != dataHoraLocal)
                {
                    SystemTime.SYSTEMTIME st;
                    st = new SystemTime.SYSTEMTIME();

                    // Reading the current local time first leaves wMilliseconds at the local
                    // value, because it is not overwritten below.
                    NativeMethods.GetLocalTime(ref st);
                    st.wYear = (System.UInt16)dataHoraServidor.Year;
                    st.wMonth = (System.UInt16)dataHoraServidor.Month;
                    // DayOfWeek numbers Sunday as 0 through Saturday as 6, the same as SYSTEMTIME.
                    st.wDayOfWeek = (System.UInt16)dataHoraServidor.DayOfWeek;
                    st.wDay = (System.UInt16)dataHoraServidor.Day;
                    st.wHour = (System.UInt16)dataHoraServidor.Hour;
                    st.wMinute = (System.UInt16)dataHoraServidor.Minute;
                    st.wSecond = (System.UInt16)dataHoraServidor.Second;
                    bool ok = NativeMethods.SetLocalTime(ref st);

                    if (!ok)
                    {
                        string msg = "Não foi possível sincronizar a data e hora com o servidor.";
                        GerarLog(msg);
                        MessageBox.Show(msg, "KDS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return ok;
                }
                return true;

            }
            catch (Exception ex)
            {
                string msg = "Erro ao sincronizar a data e hora com o servidor.";
                GerarLog(msg + (string.IsNullOrEmpty(ex.Message) ?  null:" Exceção = " + ex.Message));
                MessageBox.Show(msg, "KDS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Returns the server's GETDATE() value. On any error it logs, shows a message and returns
        /// the DateTime.Now taken before the query, so SincronizarDataHora goes on with local time.
        /// </summary>
        public DateTime GetDateTimeServer()
        {
            string sql = "SELECT GETDATE() AS DATA";
            SqlConnection cn = new SqlConnection(Database.strConnection);
            SqlCommand cmd = new SqlCommand(sql, cn);

            SqlDataReader dr = null;
            DateTime dt = DateTime.Now;
            try
            {
                cn.Open();
                dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    dr.Read();
                    dt = dr.GetDateTime(0);
                }
            }
            catch (Exception ex)
            {
                string msg = "Erro ao recuperar a data e hora com o servidor.";
                GerarLog(msg + (string.IsNullOrEmpty(ex.Message) ? null : " Exceção = " + ex.Message));
                MessageBox.Show(msg, "KDS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return dt;
            }
            finally
            {
                cn.Close();
            }
            return dt;
        }
        #endregion
        
    }
}
