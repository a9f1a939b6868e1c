// Stand-in for SQL Server, which cannot be had on these machines. It listens on 127.0.0.1 (port 1433
// unless --porta or KDS_SQLSERVER_PORTA says otherwise), speaks TDS as Mono's SqlClient needs it and
// runs each statement on PostgreSQL (--pg, an Npgsql connection string without login, default
// Host=127.0.0.1;Port=5432). The login's name, password and database are PostgreSQL's.
// With --script FILE --usuario U --senha S --banco B it runs a T-SQL file (sql/kds.sql) and ends.
using System.Net;
using System.Net.Sockets;
using Npgsql;
using SqlServer;

string Opcao(string nome, string padrao)
{
    int i = Array.IndexOf(args, nome);
    return i >= 0 && i + 1 < args.Length ? args[i + 1] : padrao;
}

string servidorPg = Opcao("--pg", "Host=127.0.0.1;Port=5432");

if (args.Contains("--script"))
{
    var dados = new NpgsqlConnectionStringBuilder(servidorPg)
    {
        Username = Opcao("--usuario", "kds"),
        Password = Opcao("--senha", "kds"),
        Database = Opcao("--banco", "kds")
    };
    using var conexao = new NpgsqlConnection(dados.ConnectionString);
    conexao.Open();
    foreach (string comando in Tradutor.Dividir(File.ReadAllText(Opcao("--script", ""))))
    {
        using var cmd = new NpgsqlCommand(Tradutor.Traduzir(comando), conexao);
        cmd.ExecuteNonQuery();
    }
    return;
}

int porta = int.Parse(Opcao("--porta", Environment.GetEnvironmentVariable("KDS_SQLSERVER_PORTA") ?? "1433"));
var ouvinte = new TcpListener(IPAddress.Loopback, porta);
ouvinte.Start();
Console.WriteLine("SQL Server stand-in on 127.0.0.1:" + porta);
while (true)
{
    TcpClient cliente = ouvinte.AcceptTcpClient();
    var sessao = new Sessao(cliente, servidorPg);
    new Thread(sessao.Atender) { IsBackground = true }.Start();
}
