/*
 * Builds and caches the database connection string from the settings in Config, choosing its
 * format from the configured database type. GetTypeDatabase turns the type code in Config.TipoBD
 * into an enum value. GetStrConnection formats the matching string from the server, database name,
 * user and password. The strConnection property builds it on first read and reuses it after that.
 * atualizaStrConnection throws the cached value away and rebuilds it, so it must be called after
 * any of those Config values change.
 */
using System;

namespace KDS.Classes
{
    public static class Database
    {
        /// <summary>
        /// Cache behind strConnection. Null means the string has not been built yet, so the next
        /// read of the property builds it again.
        /// </summary>
        private static string _strConnection = null;
        public static string strConnection
        {
            get
            {
                if (_strConnection == null)
                {
                    _strConnection = GetStrConnection();
                }
                return _strConnection;
            }
        }

        /// <summary>
        /// Clears the cache and reads the property at once, so the string is rebuilt from the
        /// current Config values right away and not on the next use.
        /// </summary>
        public static void atualizaStrConnection()
        {
            _strConnection = null;
            string a = strConnection;
        }

        public enum enmTypeDatabase
        {
            Access,
            Interbase,
            MySql,
            Odbc,
            OleDb,
            Oracle,
            Postgres,
            SqlServer
        }

        /// <summary>
        /// The comparison ignores case because the code is upper-cased first: "f", "Firebird" and
        /// "I" all give Interbase. A null code throws a NullReferenceException from ToUpper before
        /// any case is tested.
        /// </summary>
        public static enmTypeDatabase GetTypeDatabase(String aTypeDatabase)
        {
            switch (aTypeDatabase.ToUpper())
            {
                case "I":
                case "F":
                case "INTERBASE":
                case "FIREBIRD":
                    return enmTypeDatabase.Interbase;
                case "A":
                case "ACCESS":
                    return enmTypeDatabase.Access;
                case "P":
                case "POSTGRES":
                    return enmTypeDatabase.Postgres;
                case "O":
                case "ORA":
                case "ORACLE":
                    return enmTypeDatabase.Oracle;
                case "D":
                case "ODBC":
                    return enmTypeDatabase.Odbc;
                case "L":
                case "OLE":
                case "OLEDB":
                    return enmTypeDatabase.OleDb;
                case "S":
                case "SQL":
                case "SQLSERVER":
                    return enmTypeDatabase.SqlServer;
                case "M":
                case "MY":
                case "MYSQL":
                    return enmTypeDatabase.MySql;
                default:
                    // Any code that no case matches, including an empty string, is treated as SQL
                    // Server.
                    return enmTypeDatabase.SqlServer;
            }
        }

        /// <summary>
        /// All eight enum values have a case, and GetTypeDatabase only returns enum values, so the
        /// result is never left null. Each format takes only the Config values it places in the
        /// string.
        /// </summary>
        private static string GetStrConnection()
        {
            enmTypeDatabase typeDatabase = GetTypeDatabase(Config.TipoBD);
            string strConnection = null;
            switch (typeDatabase)
            {
                case enmTypeDatabase.Interbase:
                    strConnection = String.Format("User={0};Password={1};Database={2};DataSource={3};Port=3050;Dialect=3;Charset=NONE;Role=;Connection lifetime=0;Connection timeout=15;Pooling=True;Packet Size=8192;Server Type=0",
                                                Config.UsuarioBD, Config.SenhaBD, Config.NomeBD, Config.ServidorBD);
                    break;
                case enmTypeDatabase.SqlServer:
                    String dadosSeguranca = "Data Source={0};Initial Catalog={1};Integrated Security=True";
                    String dadosUsuario = "packet size=4096;user id={0};password={1};data source={2};persist security info=false;initial catalog={3}";

                    // A server name starting with "(W)", in any case, selects Windows
                    // authentication. The name after the prefix is passed as Data Source.
                    if (Config.ServidorBD.ToUpper().StartsWith("(W)"))
                        strConnection = String.Format(dadosSeguranca, Config.ServidorBD.Substring(3), Config.NomeBD);
                    else
                        strConnection = String.Format(dadosUsuario, Config.UsuarioBD, Config.SenhaBD, Config.ServidorBD, Config.NomeBD);
                    break;
                case enmTypeDatabase.Oracle:
                    strConnection = String.Format("Data Source={0}/{1};User Id={2};Password={3};", Config.ServidorBD, Config.NomeBD, Config.UsuarioBD, Config.SenhaBD);
                    break;
                case enmTypeDatabase.OleDb:
                    strConnection = String.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}", Config.NomeBD);
                    break;
                case enmTypeDatabase.Odbc:
                    // The ODBC string uses only NomeBD, as the DSN name. ServidorBD is passed but
                    // no placeholder uses it.
                    strConnection = String.Format("Dsn={0}", Config.NomeBD, Config.ServidorBD);
                    break;
                case enmTypeDatabase.Access:
                    strConnection = String.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Persist Security Info=False;", Config.NomeBD);
                    break;
                case enmTypeDatabase.Postgres:
                    // NomeBD fills both the DSN and the database placeholders, and ServidorBD
                    // fills server. Port and user are fixed in the text.
                    strConnection = String.Format("Dsn={0};database={0};server={1};port=5432;uid=postgres;sslmode=disable;readonly=0;protocol=7.4;fakeoidindex=0;showoidcolumn=0;rowversioning=0;showsystemtables=0;fetch=100;socket=4096;unknownsizes=0;maxvarcharsize=255;maxlongvarcharsize=8190;debug=0;commlog=0;optimizer=1;ksqo=1;usedeclarefetch=0;textaslongvarchar=1;unknownsaslongvarchar=0;boolsaschar=1;parse=0;cancelasfreestmt=0;extrasystableprefixes=dd_;lfconversion=1;updatablecursors=1;disallowpremature=0;trueisminus1=0;bi=0;byteaaslongvarbinary=0;useserversideprepare=0;lowercaseidentifier=0;xaopt=1", Config.NomeBD, Config.ServidorBD);
                    break;

                case enmTypeDatabase.MySql:
                    strConnection = String.Format("Server={0};Database={1};Uid={2};Pwd={3};", Config.ServidorBD, Config.NomeBD, Config.UsuarioBD, Config.SenhaBD);
                    break;
            }
            return strConnection;
        }
    }
}
