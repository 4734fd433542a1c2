// Stand-in for SQL Server, used by this project's start command and tests:
// rewrites the T-SQL forms this project sends into SQLite's dialect and splits batches into statements.
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStub;

static class TSql
{
    const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant | RegexOptions.Compiled;

    // String literals and comments are kept as they are; the rules apply to the code between them.
    static readonly Regex Verbatim = new(@"'(?:[^']|'')*'|--[^\n]*|/\*.*?\*/", Options | RegexOptions.Singleline);

    /// <summary>
    /// SET LANGUAGE and SET IDENTITY_INSERT are removed outright, so the session language never
    /// changes and explicit values go into identity columns without the ON that SQL Server
    /// requires.
    /// </summary>
    static readonly (Regex Pattern, string Replacement)[] Rules =
    {
        (new Regex(@"\[dbo\]\.|\bdbo\.", Options), ""),
        (new Regex(@"\bSET\s+LANGUAGE\s+\w+\s*;?", Options), ""),
        (new Regex(@"\bSET\s+IDENTITY_INSERT\s+\w+\s+(?:ON|OFF)\s*;?", Options), ""),
        (new Regex(@"(?<=\b\d+)(?=(?:ORDER|GROUP|AND|OR|UNION)\b)", Options), " "),
        (new Regex(@"\bGETDATE\s*\(\s*\)", Options), "(datetime('now','localtime'))"),
        (new Regex(@";?\s*\bSELECT\s+SCOPE_IDENTITY\s*\(\s*\)", Options), "; SELECT last_insert_rowid()"),
        (new Regex(@"\bCONVERT\s*\(\s*n?varchar\s*(?:\(\s*\d+\s*\))?\s*,\s*([^,()]+?)\s*,\s*108\s*\)", Options), "strftime('%H:%M:%S', $1)"),
        (new Regex(@"\bINT\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)\s+PRIMARY\s+KEY\b", Options), "INTEGER PRIMARY KEY AUTOINCREMENT"),
    };

    public static string Rewrite(string sql)
    {
        var result = new StringBuilder(sql.Length + 32);
        int at = 0;
        foreach (Match m in Verbatim.Matches(sql))
        {
            result.Append(RewriteCode(sql[at..m.Index])).Append(m.Value);
            at = m.Index + m.Length;
        }
        return result.Append(RewriteCode(sql[at..])).ToString();
    }

    static string RewriteCode(string code)
    {
        foreach (var (pattern, replacement) in Rules)
            code = pattern.Replace(code, replacement);
        return code;
    }

    // Splits at ';' outside literals, quoted identifiers and comments; drops comments and empty statements.
    public static List<string> Split(string sql)
    {
        // SQL Server runs a batch as one unit, while here each statement found between semicolons
        // becomes a separate command.
        var statements = new List<string>();
        var current = new StringBuilder();
        for (int i = 0; i < sql.Length; i++)
        {
            char c = sql[i];
            char next = i + 1 < sql.Length ? sql[i + 1] : '\0';
            if (c == '-' && next == '-')
            {
                while (i + 1 < sql.Length && sql[i + 1] != '\n') i++;
                current.Append(' ');
            }
            else if (c == '/' && next == '*')
            {
                int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                i = end < 0 ? sql.Length : end + 1;
                current.Append(' ');
            }
            else if (c is '\'' or '"' or '[')
            {
                char close = c == '[' ? ']' : c;
                int end = i + 1;
                while (end < sql.Length && (sql[end] != close || (end + 1 < sql.Length && sql[end + 1] == close)))
                    end += sql[end] == close ? 2 : 1;
                end = Math.Min(end, sql.Length - 1);
                current.Append(sql, i, end - i + 1);
                i = end;
            }
            else if (c == ';')
            {
                Flush(statements, current);
            }
            else
            {
                current.Append(c);
            }
        }
        Flush(statements, current);
        return statements;
    }

    static void Flush(List<string> statements, StringBuilder current)
    {
        string statement = current.ToString().Trim();
        if (statement.Length > 0) statements.Add(statement);
        current.Clear();
    }
}
