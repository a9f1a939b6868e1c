// Part of the SQL Server stand-in: one client connection. It speaks TDS as Mono's SqlClient needs
// it (PRELOGIN without encryption, LOGIN7, SQL batches, RPC sp_executesql, attention) and runs each
// statement on PostgreSQL through Npgsql, with the login's name, password and database.
using System.Buffers.Binary;
using System.Data;
using System.Globalization;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServer;

public class Sessao
{
    private const byte Resposta = 0x04;
    private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    private static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

    private readonly NetworkStream rede;
    private readonly string servidorPg;
    private int tamanhoPacote = 4096;
    private NpgsqlConnection pg;

    public Sessao(TcpClient cliente, string servidorPg)
    {
        rede = cliente.GetStream();
        this.servidorPg = servidorPg;
    }

    public void Atender()
    {
        try
        {
            byte tipo;
            byte[] mensagem;
            while ((mensagem = LerMensagem(out tipo)) != null)
            {
                switch (tipo)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: if (!Login(mensagem)) return; break;
                    case 0x01: Lote(Encoding.Unicode.GetString(mensagem, TamanhoCabecalhos(mensagem), mensagem.Length - TamanhoCabecalhos(mensagem))); break;
                    case 0x03: Rpc(mensagem); break;
                    case 0x06: Enviar(new Tokens().Done(0x0020, 0, 0)); break;
                    // Packet types other than these, such as bulk load (0x07) or transaction
                    // manager requests (0x0E), get an error here. SQL Server would carry them out.
                    default: Enviar(new Tokens().Erro(50000, "Tipo de pacote TDS não suportado: " + tipo).Done(0x0002, 0, 0)); break;
                }
            }
        }
        catch (IOException) { }
        catch (SocketException) { }
        finally
        {
            pg?.Dispose();
            rede.Dispose();
        }
    }

    #region Pacotes

    private byte[] LerMensagem(out byte tipo)
    {
        tipo = 0;
        var mensagem = new MemoryStream();
        var cabecalho = new byte[8];
        while (true)
        {
            if (!LerTudo(cabecalho))
                return null;
            tipo = cabecalho[0];
            int tamanho = BinaryPrimitives.ReadUInt16BigEndian(cabecalho.AsSpan(2));
            var corpo = new byte[tamanho - 8];
            if (!LerTudo(corpo))
                return null;
            mensagem.Write(corpo);
            if ((cabecalho[1] & 0x01) != 0)
                return mensagem.ToArray();
        }
    }

    private bool LerTudo(byte[] buffer)
    {
        int lidos = 0;
        while (lidos < buffer.Length)
        {
            int n = rede.Read(buffer, lidos, buffer.Length - lidos);
            if (n == 0)
                return false;
            lidos += n;
        }
        return true;
    }

    private void Enviar(Tokens tokens, byte tipo = Resposta)
    {
        byte[] dados = tokens.ToArray();
        int maximo = tamanhoPacote - 8, posicao = 0;
        byte numero = 1;
        do
        {
            int parte = Math.Min(maximo, dados.Length - posicao);
            var pacote = new byte[parte + 8];
            pacote[0] = tipo;
            pacote[1] = (byte)(posicao + parte >= dados.Length ? 0x01 : 0x00);
            BinaryPrimitives.WriteUInt16BigEndian(pacote.AsSpan(2), (ushort)pacote.Length);
            pacote[6] = numero++;
            Array.Copy(dados, posicao, pacote, 8, parte);
            rede.Write(pacote);
            posicao += parte;
        } while (posicao < dados.Length);
    }

    private static int TamanhoCabecalhos(byte[] mensagem)
    {
        return (int)BinaryPrimitives.ReadUInt32LittleEndian(mensagem);
    }

    #endregion

    #region Login

    /// <summary>
    /// Always reports encryption as not supported, so the login and all later traffic go in clear.
    /// A real SQL Server can offer or require TLS at this step.
    /// </summary>
    private void PreLogin()
    {
        // VERSION, ENCRYPTION (NOT_SUP), INSTOPT, THREADID, MARS.
        byte[][] valores = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, Array.Empty<byte>(), new byte[] { 0 } };
        var tokens = new Tokens();
        int posicao = valores.Length * 5 + 1;
        for (int i = 0; i < valores.Length; i++)
        {
            tokens.Byte((byte)i).UInt16BE((ushort)posicao).UInt16BE((ushort)valores[i].Length);
            posicao += valores[i].Length;
        }
        tokens.Byte(0xFF);
        foreach (var valor in valores)
            tokens.Bytes(valor);
        Enviar(tokens);
    }

    private bool Login(byte[] m)
    {
        uint versao = BinaryPrimitives.ReadUInt32LittleEndian(m.AsSpan(4));
        tamanhoPacote = (int)Math.Clamp(BinaryPrimitives.ReadUInt32LittleEndian(m.AsSpan(8)), 512, 32767);
        string usuario = Texto(m, 40);
        byte[] senhaCodificada = m.AsSpan(BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(44)), BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(46)) * 2).ToArray();
        // LOGIN7 carries the password with each byte's halves swapped and XORed with 0xA5.
        for (int i = 0; i < senhaCodificada.Length; i++)
        {
            byte b = (byte)(senhaCodificada[i] ^ 0xA5);
            senhaCodificada[i] = (byte)((b << 4) | (b >> 4));
        }
        string senha = Encoding.Unicode.GetString(senhaCodificada);
        string banco = Texto(m, 68);
        // With no database in LOGIN7, the user name is taken as the database. SQL Server would use
        // the login's default database instead. Name, password and database are all checked by
        // PostgreSQL, not by any SQL Server login.
        if (banco == "")
            banco = usuario;

        var dados = new NpgsqlConnectionStringBuilder(servidorPg)
        {
            Username = usuario,
            Password = senha,
            Database = banco,
            Timezone = TimeZoneInfo.Local.Id
        };
        try
        {
            pg = new NpgsqlConnection(dados.ConnectionString);
            pg.Open();
        }
        catch (Exception ex)
        {
            Console.Error.WriteLine("Login recusado para " + usuario + ": " + ex.Message);
            Enviar(new Tokens().Erro(18456, "Login failed for user '" + usuario + "'.", 14).Done(0x0002, 0, 0));
            return false;
        }

        var tokens = new Tokens();
        tokens.EnvChange(1, banco, "master").EnvChange(4, tamanhoPacote.ToString(), "4096");
        tokens.Byte(0xE3).UInt16((ushort)(1 + 1 + Collation.Length + 1)).Byte(7).Byte((byte)Collation.Length).Bytes(Collation).Byte(0);
        string programa = "Microsoft SQL Server";
        tokens.Byte(0xAD).UInt16((ushort)(1 + 4 + 1 + programa.Length * 2 + 4)).Byte(1).UInt32BE(versao).BVarChar(programa).Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
        Enviar(tokens.Done(0, 0, 0));
        return true;
    }

    private static string Texto(byte[] m, int posicao)
    {
        int inicio = BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(posicao));
        int tamanho = BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(posicao + 2));
        return Encoding.Unicode.GetString(m, inicio, tamanho * 2);
    }

    #endregion

    #region Comandos

    private void Lote(string lote)
    {
        var tokens = new Tokens();
        Executar(lote, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase), tokens, 0xFD);
        Enviar(tokens);
    }

    /// <summary>
    /// RPC: sp_executesql (by its number, 10, or by name) with the statement, the declaration of
    /// the parameters and their values.
    /// </summary>
    private void Rpc(byte[] m)
    {
        var leitor = new Leitor(m, TamanhoCabecalhos(m));
        ushort nome = leitor.UInt16();
        string procedimento = nome == 0xFFFF ? (leitor.UInt16() == 10 ? "sp_executesql" : "?") : leitor.Unicode(nome);
        leitor.UInt16();
        var parametros = new List<KeyValuePair<string, object>>();
        while (!leitor.Fim)
        {
            string nomeParametro = leitor.Unicode(leitor.Byte());
            leitor.Byte();
            parametros.Add(new KeyValuePair<string, object>(nomeParametro.TrimStart('@'), leitor.Valor()));
        }

        var tokens = new Tokens();
        // Only sp_executesql with at least one parameter is run. Any other procedure gets error
        // 2812, even one that SQL Server would have.
        if (!procedimento.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || parametros.Count == 0)
        {
            tokens.Erro(2812, "Could not find stored procedure '" + procedimento + "'.").Done(0x0002, 0, 0);
        }
        else
        {
            var variaveis = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            // The first two are the statement and the declaration; named ones follow, and a value
            // without a name takes the name of its place in the declaration.
            var declarados = parametros.Count > 1 ? Regex.Matches(Convert.ToString(parametros[1].Value) ?? "", @"@(\w+)").Select(x => x.Groups[1].Value).ToList() : new List<string>();
            for (int i = 2; i < parametros.Count; i++)
                variaveis[parametros[i].Key != "" ? parametros[i].Key : declarados[i - 2]] = parametros[i].Value;
            bool ok = Executar(Convert.ToString(parametros[0].Value), variaveis, tokens, 0xFF);
            tokens.Byte(0x79).Int32(ok ? 0 : 1);
            tokens.Done(ok ? (ushort)0 : (ushort)0x0002, 0, 0, 0xFE);
        }
        Enviar(tokens);
    }

    /// <summary>
    /// Runs the statements of a batch one after another; DECLARE keeps a value for the statements
    /// that follow, and EXECUTE(@v) runs the text of a variable. It stops at the first error.
    /// </summary>
    private bool Executar(string lote, Dictionary<string, object> variaveis, Tokens tokens, byte done)
    {
        try
        {
            foreach (string comando in Tradutor.Dividir(lote))
            {
                var declare = Regex.Match(comando, @"^DECLARE\s+@(\w+)\s+\w+(\s*\(\s*(\d+|MAX)\s*\))?\s*=\s*(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                var execute = Regex.Match(comando, @"^EXEC(UTE)?\s*\(\s*@(\w+)\s*\)$", RegexOptions.IgnoreCase);
                if (declare.Success)
                {
                    using var cmd = Comando(Tradutor.TraduzirExpressao(declare.Groups[4].Value), variaveis);
                    variaveis[declare.Groups[1].Value] = cmd.ExecuteScalar();
                }
                else if (execute.Success)
                {
                    if (!Executar(Convert.ToString(variaveis[execute.Groups[2].Value]), variaveis, tokens, 0xFF))
                        return false;
                }
                else
                {
                    Resultado(Comando(Tradutor.Traduzir(comando), variaveis), comando, tokens, done);
                }
            }
            if (done == 0xFD)
                tokens.Done(0, 0, 0);
            return true;
        }
        catch (Exception ex)
        {
            string mensagem = ex is PostgresException pe ? pe.MessageText : ex.Message;
            Console.Error.WriteLine("Erro: " + mensagem + "\n  em: " + lote);
            // Every failure is sent as error 50000 with the PostgreSQL message, not SQL Server's
            // own error numbers. The batch also ends at the first error. In SQL Server, many
            // errors end only the statement and the rest of the batch still runs.
            tokens.Erro(50000, mensagem).Done(0x0002, 0, 0, done);
            return false;
        }
    }

    private NpgsqlCommand Comando(string sql, Dictionary<string, object> variaveis)
    {
        var cmd = new NpgsqlCommand(sql, pg);
        foreach (Match m in Regex.Matches(sql, @"@(\w+)"))
        {
            if (variaveis.TryGetValue(m.Groups[1].Value, out object valor) && !cmd.Parameters.Contains(m.Groups[1].Value))
                cmd.Parameters.AddWithValue(m.Groups[1].Value, valor ?? DBNull.Value);
        }
        return cmd;
    }

    /// <summary>
    /// A result set (COLMETADATA and ROWs) or the count of rows changed, then DONE.
    /// </summary>
    private static void Resultado(NpgsqlCommand cmd, string comando, Tokens tokens, byte done)
    {
        using (cmd)
        using (var dr = cmd.ExecuteReader())
        {
            if (dr.FieldCount == 0)
            {
                byte operacao = comando.StartsWith("INSERT", StringComparison.OrdinalIgnoreCase) ? (byte)0xC3
                              : comando.StartsWith("DELETE", StringComparison.OrdinalIgnoreCase) ? (byte)0xC4 : (byte)0xC5;
                tokens.Done(0x0011, operacao, Math.Max(0, dr.RecordsAffected), done);
                return;
            }
            var linhas = new List<object[]>();
            while (dr.Read())
            {
                var valores = new object[dr.FieldCount];
                dr.GetValues(valores);
                linhas.Add(valores);
            }
            var colunas = new List<Coluna>();
            for (int i = 0; i < dr.FieldCount; i++)
                colunas.Add(new Coluna(dr.GetName(i), dr.GetFieldType(i), linhas.Select(l => l[i])));

            tokens.Byte(0x81).UInt16((ushort)colunas.Count);
            foreach (var coluna in colunas)
                coluna.Metadados(tokens);
            foreach (var linha in linhas)
            {
                tokens.Byte(0xD1);
                for (int i = 0; i < colunas.Count; i++)
                    colunas[i].Valor(tokens, linha[i]);
            }
            tokens.Done(0x0011, 0xC1, linhas.Count, done);
        }
    }

    #endregion

    /// <summary>
    /// A column of a result set, with the TDS type that stands for its PostgreSQL type.
    /// </summary>
    private class Coluna
    {
        private readonly string nome;
        private readonly Type tipo;
        private readonly int escala;

        public Coluna(string nome, Type tipo, IEnumerable<object> valores)
        {
            // Names come as the schema writes them (upper case); an unnamed expression has none.
            this.nome = nome == "?column?" ? "" : nome.ToUpperInvariant();
            this.tipo = tipo;
            if (tipo == typeof(decimal))
                escala = valores.OfType<decimal>().Select(v => (int)((decimal.GetBits(v)[3] >> 16) & 0xFF)).DefaultIfEmpty(0).Max();
        }

        public void Metadados(Tokens t)
        {
            t.UInt32(0).UInt16(0x0001);
            if (tipo == typeof(short)) t.Byte(0x26).Byte(2);
            else if (tipo == typeof(int)) t.Byte(0x26).Byte(4);
            else if (tipo == typeof(long)) t.Byte(0x26).Byte(8);
            else if (tipo == typeof(decimal)) t.Byte(0x6A).Byte(17).Byte(38).Byte((byte)escala);
            else if (tipo == typeof(DateTime)) t.Byte(0x6F).Byte(8);
            else if (tipo == typeof(bool)) t.Byte(0x68).Byte(1);
            else if (tipo == typeof(double) || tipo == typeof(float)) t.Byte(0x6D).Byte(8);
            else t.Byte(0xE7).UInt16(8000).Bytes(Collation);
            t.BVarChar(nome);
        }

        public void Valor(Tokens t, object valor)
        {
            bool nulo = valor == null || valor is DBNull;
            if (tipo == typeof(short)) { if (nulo) t.Byte(0); else t.Byte(2).Int16((short)valor); }
            else if (tipo == typeof(int)) { if (nulo) t.Byte(0); else t.Byte(4).Int32((int)valor); }
            else if (tipo == typeof(long)) { if (nulo) t.Byte(0); else t.Byte(8).Int64((long)valor); }
            else if (tipo == typeof(decimal))
            {
                if (nulo) { t.Byte(0); return; }
                decimal d = (decimal)valor;
                var magnitude = BigInteger.Parse(Math.Abs(d).ToString("F" + escala, CultureInfo.InvariantCulture).Replace(".", ""));
                var bytes = new byte[16];
                magnitude.TryWriteBytes(bytes, out _, isUnsigned: true);
                t.Byte(17).Byte((byte)(d < 0 ? 0 : 1)).Bytes(bytes);
            }
            else if (tipo == typeof(DateTime))
            {
                if (nulo) { t.Byte(0); return; }
                DateTime dt = (DateTime)valor;
                uint fracao = (uint)Math.Min(Math.Round(dt.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0)), 25919999);
                t.Byte(8).Int32((dt.Date - Base1900).Days).UInt32(fracao);
            }
            else if (tipo == typeof(bool)) { if (nulo) t.Byte(0); else t.Byte(1).Byte((byte)((bool)valor ? 1 : 0)); }
            else if (tipo == typeof(double) || tipo == typeof(float)) { if (nulo) t.Byte(0); else t.Byte(8).Double(Convert.ToDouble(valor)); }
            else if (nulo) t.UInt16(0xFFFF);
            else
            {
                byte[] texto = Encoding.Unicode.GetBytes(Convert.ToString(valor, CultureInfo.InvariantCulture));
                t.UInt16((ushort)texto.Length).Bytes(texto);
            }
        }
    }

    /// <summary>
    /// Reads the values of RPC parameters.
    /// </summary>
    private class Leitor
    {
        private readonly byte[] m;
        private int p;

        public Leitor(byte[] m, int p)
        {
            this.m = m;
            this.p = p;
        }

        public bool Fim => p >= m.Length;
        public byte Byte() => m[p++];
        public ushort UInt16() { p += 2; return BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(p - 2)); }
        public uint UInt32() { p += 4; return BinaryPrimitives.ReadUInt32LittleEndian(m.AsSpan(p - 4)); }
        public byte[] Bytes(int n) { p += n; return m.AsSpan(p - n, n).ToArray(); }
        public string Unicode(int caracteres) => Encoding.Unicode.GetString(Bytes(caracteres * 2));

        /// <summary>
        /// TYPE_INFO and then the value of one parameter.
        /// </summary>
        public object Valor()
        {
            byte tipo = Byte();
            switch (tipo)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6F:   // INTN, BITN, FLTN, DATETIMN
                    {
                        Byte();
                        int n = Byte();
                        if (n == 0) return DBNull.Value;
                        byte[] b = Bytes(n);
                        if (tipo == 0x68) return b[0] != 0;
                        if (tipo == 0x6D) return n == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b);
                        if (tipo == 0x6F)
                            return n == 4 ? Base1900.AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2))
                                          : Base1900.AddDays(BitConverter.ToInt32(b)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * (TimeSpan.TicksPerSecond / 300.0)));
                        return n == 1 ? b[0] : n == 2 ? BitConverter.ToInt16(b) : n == 4 ? BitConverter.ToInt32(b) : (object)BitConverter.ToInt64(b);
                    }
                case 0x6A: case 0x6C:   // DECIMALN, NUMERICN
                    {
                        Byte(); Byte();
                        int escala = Byte();
                        int n = Byte();
                        if (n == 0) return DBNull.Value;
                        bool positivo = Byte() == 1;
                        var magnitude = new BigInteger(Bytes(n - 1), isUnsigned: true);
                        decimal d = (decimal)magnitude / (decimal)Math.Pow(10, escala);
                        return positivo ? d : -d;
                    }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF:   // NVARCHAR, NCHAR, VARCHAR, CHAR
                    {
                        ushort maximo = UInt16();
                        Bytes(5);
                        byte[] b = maximo == 0xFFFF ? Plp() : Curto();
                        if (b == null) return DBNull.Value;
                        return tipo == 0xE7 || tipo == 0xEF ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
                    }
                case 0x63: case 0x23:   // NTEXT, TEXT
                    {
                        UInt32();
                        Bytes(5);
                        uint n = UInt32();
                        if (n == 0xFFFFFFFF) return DBNull.Value;
                        byte[] b = Bytes((int)n);
                        return tipo == 0x63 ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
                    }
                case 0xA5: case 0xAD:   // VARBINARY, BINARY
                    {
                        ushort maximo = UInt16();
                        return (object)(maximo == 0xFFFF ? Plp() : Curto()) ?? DBNull.Value;
                    }
                default:
                    throw new NotSupportedException("Tipo de parâmetro TDS não suportado: 0x" + tipo.ToString("X2"));
            }
        }

        private byte[] Curto()
        {
            ushort n = UInt16();
            return n == 0xFFFF ? null : Bytes(n);
        }

        private byte[] Plp()
        {
            p += 8;
            if (BinaryPrimitives.ReadUInt64LittleEndian(m.AsSpan(p - 8)) == ulong.MaxValue)
                return null;
            var dados = new MemoryStream();
            uint parte;
            while ((parte = UInt32()) != 0)
                dados.Write(Bytes((int)parte));
            return dados.ToArray();
        }
    }
}
