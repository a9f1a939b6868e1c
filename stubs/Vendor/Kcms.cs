// Stand-in for the vendor libraries Kcms.Database and Kcms.Solus.Param: only the members KDS calls.
using System;
using System.Data.SqlClient;

namespace Kcms.Database
{
    public enum enmDatabaseStatus
    {
        Ok,
        Erro
    }

    /// <summary>
    /// Opens a connection with the given values; only SQL Server ("sqlserver" in any case) is served.
    /// </summary>
    public class DatabaseConnection
    {
        public enmDatabaseStatus Status { get; private set; }

        public DatabaseConnection(string tipo, string banco, string servidor, string usuario, string senha)
        {
            Status = enmDatabaseStatus.Erro;
            if (!string.Equals(tipo, "sqlserver", StringComparison.OrdinalIgnoreCase))
                return;
            var dados = new SqlConnectionStringBuilder
            {
                DataSource = servidor,
                InitialCatalog = banco,
                UserID = usuario,
                Password = senha
            };
            try
            {
                using (var conexao = new SqlConnection(dados.ConnectionString))
                {
                    conexao.Open();
                    Status = enmDatabaseStatus.Ok;
                }
            }
            catch (Exception)
            {
                Status = enmDatabaseStatus.Erro;
            }
        }
    }
}

namespace Kcms.Solus.Param
{
    public class ParamGeral
    {
        /// <summary>
        /// Casas decimais da quantidade, como gravado na configuração.
        /// </summary>
        public string DigitsQtde { get; set; }
    }
}
