// Part of the SQL Server stand-in: turns the T-SQL that KDS sends into PostgreSQL, and only that:
// GETDATE(), ISNULL, TOP n, CONVERT(nvarchar(n), x, 103), DATEDIFF(day, a, b), AS 'alias', N'...',
// UPDATE ... FROM ... INNER JOIN, SQL Server's NULL ordering, the column types of sql/kds.sql, and
// the parts of the maintenance batch (DECLARE @v = expression with +, FOR XML PATH(''), EXECUTE(@v)).
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer;

public static class Tradutor
{
    private const RegexOptions Opcoes = RegexOptions.IgnoreCase | RegexOptions.Singleline;

    /// <summary>
    /// Splits a batch into statements: at a semicolon, or at a keyword that starts a statement,
    /// outside strings and parentheses. An INSERT keeps its SELECT.
    /// </summary>
    public static List<string> Dividir(string lote)
    {
        lote = SemComentarios(lote);
        var inicioComando = new Regex(@"\G(DECLARE|EXECUTE|EXEC|DELETE|UPDATE|INSERT|CREATE|SELECT)\b", Opcoes);
        var comandos = new List<string>();
        var atual = new StringBuilder();
        int profundidade = 0;
        for (int i = 0; i < lote.Length; i++)
        {
            char c = lote[i];
            if (c == '\'')
            {
                int fim = FimDaString(lote, i);
                atual.Append(lote, i, fim - i + 1);
                i = fim;
                continue;
            }
            if (c == '(') profundidade++;
            if (c == ')') profundidade--;
            if (profundidade == 0 && c == ';')
            {
                Fechar(comandos, atual);
                continue;
            }
            if (profundidade == 0 && (i == 0 || !char.IsLetterOrDigit(lote[i - 1]) && lote[i - 1] != '_' && lote[i - 1] != '@'))
            {
                var palavra = inicioComando.Match(lote, i);
                if (palavra.Success)
                {
                    string inicio = atual.ToString().TrimStart();
                    bool parteDoAtual = palavra.Value.Equals("SELECT", StringComparison.OrdinalIgnoreCase)
                                        && (inicio.StartsWith("INSERT", StringComparison.OrdinalIgnoreCase)
                                            || Regex.IsMatch(atual.ToString(), @"\b(UNION|ALL)\s*$", Opcoes));
                    if (!parteDoAtual)
                        Fechar(comandos, atual);
                }
            }
            atual.Append(c);
        }
        Fechar(comandos, atual);
        return comandos;
    }

    private static void Fechar(List<string> comandos, StringBuilder atual)
    {
        if (atual.ToString().Trim().Length > 0)
            comandos.Add(atual.ToString().Trim());
        atual.Clear();
    }

    /// <summary>
    /// Index of the quote that closes the string opened at inicio ('' stands for a quote).
    /// </summary>
    private static int FimDaString(string sql, int inicio)
    {
        int i = inicio + 1;
        while (i < sql.Length)
        {
            if (sql[i] == '\'')
            {
                if (i + 1 < sql.Length && sql[i + 1] == '\'')
                    i += 2;
                else
                    return i;
            }
            else
                i++;
        }
        return sql.Length - 1;
    }

    private static string SemComentarios(string sql)
    {
        var sb = new StringBuilder();
        for (int i = 0; i < sql.Length; i++)
        {
            if (sql[i] == '\'')
            {
                int fim = FimDaString(sql, i);
                sb.Append(sql, i, fim - i + 1);
                i = fim;
            }
            else if (sql[i] == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
            {
                while (i < sql.Length && sql[i] != '\n')
                    i++;
                sb.Append('\n');
            }
            else
                sb.Append(sql[i]);
        }
        return sb.ToString();
    }

    /// <summary>
    /// Applies troca to the text outside string literals, leaving the literals as they are.
    /// </summary>
    private static string ForaDasStrings(string sql, Func<string, string> troca)
    {
        var sb = new StringBuilder();
        int inicio = 0;
        for (int i = 0; i < sql.Length; i++)
        {
            if (sql[i] != '\'')
                continue;
            int fim = FimDaString(sql, i);
            // N'...' is a plain string on PostgreSQL.
            string antes = sql.Substring(inicio, i - inicio);
            if (antes.EndsWith("N", StringComparison.OrdinalIgnoreCase) && (antes.Length == 1 || !char.IsLetterOrDigit(antes[^2]) && antes[^2] != '_'))
                antes = antes.Substring(0, antes.Length - 1);
            sb.Append(troca(antes)).Append(sql, i, fim - i + 1);
            inicio = fim + 1;
            i = fim;
        }
        sb.Append(troca(sql.Substring(Math.Min(inicio, sql.Length))));
        return sb.ToString();
    }

    /// <summary>
    /// Translates one statement.
    /// </summary>
    public static string Traduzir(string sql)
    {
        sql = SemComentarios(sql).Trim();
        sql = Regex.Replace(sql, @"\bAS\s+'([^']*)'", "AS \"$1\"", Opcoes);
        sql = ForaDasStrings(sql, trecho =>
        {
            trecho = Regex.Replace(trecho, @"\bGETDATE\s*\(\s*\)", "LOCALTIMESTAMP", Opcoes);
            trecho = Regex.Replace(trecho, @"\bISNULL\s*\(", "COALESCE(", Opcoes);
            trecho = Regex.Replace(trecho, @"\b(ASC|DESC)\b(?!\s+NULLS)", m => m.Value.ToUpperInvariant() == "ASC" ? "ASC NULLS FIRST" : "DESC NULLS LAST", Opcoes);
            return trecho;
        });
        sql = TrocarChamada(sql, "CONVERT", a => a.Count == 3 && a[2] == "103"
            ? "to_char(" + a[1] + ", 'DD/MM/YYYY')"
            : "CONVERT(" + string.Join(", ", a) + ")");
        sql = TrocarChamada(sql, "DATEDIFF", a => "(CAST(" + a[2] + " AS date) - CAST(" + a[1] + " AS date))");
        sql = ForXmlPath(sql);
        sql = Top(sql);
        if (Regex.IsMatch(sql, @"^CREATE\s+TABLE\b", Opcoes))
            sql = ForaDasStrings(sql, Tipo);
        return Update(sql);
    }

    /// <summary>
    /// A DECLARE expression: + joins strings.
    /// </summary>
    public static string TraduzirExpressao(string expressao)
    {
        return Traduzir("SELECT " + ForaDasStrings(expressao, t => t.Replace("+", "||")));
    }

    /// <summary>
    /// The column types of sql/kds.sql.
    /// </summary>
    private static string Tipo(string tipos)
    {
        tipos = Regex.Replace(tipos, @"\bINT\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)", "integer GENERATED BY DEFAULT AS IDENTITY", Opcoes);
        tipos = Regex.Replace(tipos, @"\bN?VARCHAR\s*\(\s*MAX\s*\)", "text", Opcoes);
        tipos = Regex.Replace(tipos, @"\bNVARCHAR\b", "varchar", Opcoes);
        tipos = Regex.Replace(tipos, @"\bNCHAR\b", "char", Opcoes);
        tipos = Regex.Replace(tipos, @"\bDATETIME\b", "timestamp(3)", Opcoes);
        return Regex.Replace(tipos, @"\bBIT\b", "smallint", Opcoes);
    }

    /// <summary>
    /// Replaces each call nome(args) outside strings, innermost first.
    /// </summary>
    private static string TrocarChamada(string sql, string nome, Func<List<string>, string> troca)
    {
        var regex = new Regex(@"\b" + nome + @"\s*\(", Opcoes);
        int de = 0;
        while (true)
        {
            var m = regex.Match(sql, de);
            if (!m.Success)
                return sql;
            if (DentroDeString(sql, m.Index))
            {
                de = m.Index + m.Length;
                continue;
            }
            int abre = m.Index + m.Length - 1;
            int fecha = Fecha(sql, abre);
            var argumentos = Argumentos(sql.Substring(abre + 1, fecha - abre - 1)).Select(a => TrocarChamada(a, nome, troca)).ToList();
            string nova = troca(argumentos);
            sql = sql.Substring(0, m.Index) + nova + sql.Substring(fecha + 1);
            de = m.Index + nova.Length;
        }
    }

    private static bool DentroDeString(string sql, int posicao)
    {
        for (int i = 0; i < posicao; i++)
        {
            if (sql[i] == '\'')
            {
                i = FimDaString(sql, i);
                if (i >= posicao)
                    return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Index of the parenthesis that closes the one at abre.
    /// </summary>
    private static int Fecha(string sql, int abre)
    {
        int profundidade = 0;
        for (int i = abre; i < sql.Length; i++)
        {
            if (sql[i] == '\'')
                i = FimDaString(sql, i);
            else if (sql[i] == '(')
                profundidade++;
            else if (sql[i] == ')' && --profundidade == 0)
                return i;
        }
        return sql.Length - 1;
    }

    /// <summary>
    /// The parts of a list separated by commas outside strings and parentheses.
    /// </summary>
    private static List<string> Argumentos(string lista)
    {
        var partes = new List<string>();
        int profundidade = 0, inicio = 0;
        for (int i = 0; i < lista.Length; i++)
        {
            if (lista[i] == '\'')
                i = FimDaString(lista, i);
            else if (lista[i] == '(')
                profundidade++;
            else if (lista[i] == ')')
                profundidade--;
            else if (lista[i] == ',' && profundidade == 0)
            {
                partes.Add(lista.Substring(inicio, i - inicio).Trim());
                inicio = i + 1;
            }
        }
        partes.Add(lista.Substring(inicio).Trim());
        return partes;
    }

    /// <summary>
    /// (SELECT x FROM ... FOR XML PATH('')) joins the values of x into one string.
    /// </summary>
    private static string ForXmlPath(string sql)
    {
        var regex = new Regex(@"\bFOR\s+XML\s+PATH\s*\(\s*''\s*\)\s*\)", Opcoes);
        Match m;
        while ((m = regex.Match(sql)).Success)
        {
            int fecha = m.Index + m.Length - 1;
            int abre = Abre(sql, fecha);
            string dentro = sql.Substring(abre + 1, m.Index - abre - 1);
            var select = Regex.Match(dentro, @"^\s*SELECT\s+(.*?)\s+FROM\s+(.*)$", Opcoes);
            string nova = "(SELECT string_agg((" + select.Groups[1].Value + ")::text, '') FROM " + select.Groups[2].Value + ")";
            sql = sql.Substring(0, abre) + nova + sql.Substring(fecha + 1);
        }
        return sql;
    }

    private static int Abre(string sql, int fecha)
    {
        int profundidade = 0;
        for (int i = fecha; i >= 0; i--)
        {
            if (sql[i] == ')')
                profundidade++;
            else if (sql[i] == '(' && --profundidade == 0)
                return i;
        }
        return 0;
    }

    /// <summary>
    /// SELECT TOP n ... becomes SELECT ... LIMIT n, at the end of the query or subquery.
    /// </summary>
    private static string Top(string sql)
    {
        var regex = new Regex(@"\bSELECT\s+(DISTINCT\s+)?(TOP\s+(\d+)\s+)", Opcoes);
        Match m;
        while ((m = regex.Match(sql)).Success)
        {
            var top = m.Groups[2];
            int profundidade = 0, fim = sql.Length;
            for (int i = top.Index; i < sql.Length; i++)
            {
                if (sql[i] == '\'')
                    i = FimDaString(sql, i);
                else if (sql[i] == '(')
                    profundidade++;
                else if (sql[i] == ')' && --profundidade < 0)
                {
                    fim = i;
                    break;
                }
            }
            sql = sql.Substring(0, fim).TrimEnd() + " LIMIT " + m.Groups[3].Value + sql.Substring(fim);
            sql = sql.Remove(top.Index, top.Length);
        }
        return sql;
    }

    /// <summary>
    /// UPDATE a SET a.x = ... FROM T a INNER JOIN U b ON ... WHERE ..., with the target named by
    /// its alias or its table, becomes PostgreSQL's UPDATE T a SET x = ... FROM U b WHERE ... AND ....
    /// </summary>
    private static string Update(string sql)
    {
        var m = Regex.Match(sql, @"^UPDATE\s+(\w+)\s+SET\s+(.+?)\s+FROM\s+(\w+)\s+(?:AS\s+)?(\w+)\s+INNER\s+JOIN\s+(\w+)\s+(?:AS\s+)?(\w+)\s+ON\s+(.+?)\s+WHERE\s+(.+)$", Opcoes);
        if (!m.Success)
            return sql;
        var sets = Argumentos(m.Groups[2].Value).Select(s => Regex.Replace(s, @"^\w+\.", ""));
        return "UPDATE " + m.Groups[3].Value + " " + m.Groups[4].Value + " SET " + string.Join(", ", sets) +
               " FROM " + m.Groups[5].Value + " " + m.Groups[6].Value + " WHERE " + m.Groups[7].Value + " AND (" + m.Groups[8].Value + ")";
    }
}
