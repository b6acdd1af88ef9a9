// Stand-in for SQL Server: part of the SQLite provider that replaces SQL Server in tests and on
// machines without one. It turns the T-SQL the DAL writes into SQLite SQL; the DAL's SQL stays as it is.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace JALVIREN.SqlServerStandIn
{
    /// <summary>
    /// Rewrites T-SQL for SQLite. String literals and comments are masked first, so only code changes:
    /// TOP n (to LIMIT n at the end of its SELECT), ISNULL (IFNULL), CONVERT(varchar, x) (CAST(x AS TEXT)),
    /// LEFT/RIGHT (functions of TSqlFunctions), N'..' literals, binary literals 0x.. (X'..'), varchar(max), the dbo schema prefix,
    /// "+" next to a string literal ("||"), case-insensitive collations (COLLATE NOCASE) and ORDER BY
    /// names that the select list holds only qualified (T.x), and the string aggregation
    /// (SELECT x FROM ... FOR XML PATH(''), TYPE).value(..) (group_concat); CAST(x AS hierarchyid) sorts by
    /// the collation HIERARCHYID. GETDATE, NEWID, LEN, CHARINDEX, ISNUMERIC, STUFF and SUSER_NAME are SQLite
    /// functions registered by TSqlFunctions. Calls of the database's SQL functions are first replaced by their
    /// bodies (TSqlRoutines), so their text is rewritten with the rest.
    /// </summary>
    public static class TSqlRewriter
    {
        private const char Lit = '\u0001';   // masked string literal: \u0001<index>\u0001
        private const char Other = '\u0002'; // masked comment

        private static readonly Regex Top = new Regex(@"\bSELECT(\s+DISTINCT)?\s+TOP\s*(?:\(\s*(\d+|@\w+)\s*\)|(\d+|@\w+))\s*", RegexOptions.IgnoreCase);
        private static readonly Regex OrderBy = new Regex(@"\bORDER\s+BY\s+[^;)]*", RegexOptions.IgnoreCase);
        private static readonly Regex Convert = new Regex(@"\bCONVERT\s*\(\s*n?(?:var)?char\s*(?:\(\s*(?:\d+|max)\s*\))?\s*,", RegexOptions.IgnoreCase);
        private static readonly Regex[] Patterns =
        {
            new Regex(@"\bISNULL\s*\(", RegexOptions.IgnoreCase),
            new Regex(@"\b(LEFT|RIGHT)\s*\(", RegexOptions.IgnoreCase),
            new Regex(@"\bN(?=" + Lit + ")"),
            new Regex(@"\b(n?varchar|varbinary)\s*\(\s*max\s*\)", RegexOptions.IgnoreCase),
            new Regex(@"(?:\[dbo\]|\bdbo)\s*\.\s*(?=[\[\w])", RegexOptions.IgnoreCase),
            new Regex("(" + Lit + @"\d+" + Lit + @")\s*\+(?!=)"),
            new Regex(@"(?<![+\-*/%=<>!])\+\s*(" + Lit + @"\d+" + Lit + ")"),
            new Regex(@"\bCOLLATE\s+\w*_CI_\w*", RegexOptions.IgnoreCase),
            new Regex(@"\bAS\s+hierarchyid\s*\)", RegexOptions.IgnoreCase),
            new Regex(@"\b0x([0-9A-Fa-f]+)\b"),
            new Regex(@"\(\s*SELECT\s+([^()]+?)\s+FROM\b((?:[^()]|\((?<d>)|\)(?<-d>))*?(?(d)(?!)))\s*FOR\s+XML\s+PATH\s*\(\s*" + Lit + @"\d+" + Lit + @"\s*\)\s*,\s*TYPE\s*\)\s*\.\s*value\s*\([^)]*\)", RegexOptions.IgnoreCase),
        };
        private static readonly string[] Replacements = { "IFNULL(", "TSQL_$1(", "", "$1(2147483647)", "", "$1 || ", "|| $1", "COLLATE NOCASE", "AS TEXT) COLLATE HIERARCHYID", "X'$1'", "(SELECT group_concat($1, '') FROM$2)" };

        public static string Rewrite(string sql)
        {
            if (string.IsNullOrEmpty(sql)) { return sql; }
            List<string> masked = new List<string>();
            string code = TSqlRoutines.Expand(Mask(sql, masked), masked);

            for (int i = 0; i < Patterns.Length; i++)
            {
                code = Patterns[i].Replace(code, Replacements[i]);
            }
            code = RewriteConvert(code);
            code = RewriteTop(code);
            code = RewriteOrderBy(code);

            return Unmask(code, masked);
        }

        /// <summary>Replaces string literals and comments by numbered markers, added to masked.</summary>
        internal static string Mask(string sql, List<string> masked)
        {
            StringBuilder code = new StringBuilder(sql.Length);
            int i = 0;
            while (i < sql.Length)
            {
                int end = -1;
                char marker = Other;
                if (sql[i] == '\'')
                {
                    end = i + 1;
                    while (end < sql.Length && !(sql[end] == '\'' && (end + 1 >= sql.Length || sql[end + 1] != '\''))) { end += sql[end] == '\'' ? 2 : 1; }
                    end = System.Math.Min(end + 1, sql.Length);
                    marker = Lit;
                }
                else if (sql[i] == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    end = sql.IndexOf('\n', i);
                    if (end < 0) { end = sql.Length; }
                }
                else if (sql[i] == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    end = sql.IndexOf("*/", i + 2);
                    end = end < 0 ? sql.Length : end + 2;
                }
                if (end < 0)
                {
                    code.Append(sql[i++]);
                    continue;
                }
                code.Append(marker).Append(masked.Count).Append(marker);
                masked.Add(sql.Substring(i, end - i));
                i = end;
            }
            return code.ToString();
        }

        /// <summary>Puts the masked string literals and comments back.</summary>
        internal static string Unmask(string code, List<string> masked)
        {
            return Regex.Replace(code, "[" + Lit + Other + @"](\d+)[" + Lit + Other + "]", m => masked[int.Parse(m.Groups[1].Value)]);
        }

        /// <summary>
        /// The index of the ")" that closes the scope open at start (or of a ";" or the end of the text);
        /// with stopAtComma also of a "," at that depth.
        /// </summary>
        internal static int ScopeEnd(string code, int start, bool stopAtComma)
        {
            int depth = 0;
            for (int i = start; i < code.Length; i++)
            {
                char c = code[i];
                if (c == '(') { depth++; }
                else if (c == ')') { if (depth == 0) { return i; } depth--; }
                else if (depth == 0 && (c == ';' || (stopAtComma && c == ','))) { return i; }
            }
            return code.Length;
        }

        /// <summary>SELECT TOP n ... becomes SELECT ... LIMIT n, at the end of the SELECT's scope.</summary>
        private static string RewriteTop(string code)
        {
            Match m;
            while ((m = Top.Match(code)).Success)
            {
                string count = m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value;
                int end = ScopeEnd(code, m.Index + m.Length, false);
                string body = code.Substring(m.Index + m.Length, end - m.Index - m.Length).TrimEnd();
                code = code.Substring(0, m.Index) + "SELECT" + m.Groups[1].Value + " " + body + " LIMIT " + count + " " + code.Substring(end);
            }
            return code;
        }

        /// <summary>
        /// ORDER BY x in a statement of one SELECT whose select list names x only as T.x (no alias x):
        /// SQL Server sorts by that select-list column, SQLite calls x ambiguous when more than one
        /// joined table holds it. Such an x becomes T.x.
        /// </summary>
        private static string RewriteOrderBy(string code)
        {
            MatchCollection selects = Regex.Matches(code, @"\bSELECT\b", RegexOptions.IgnoreCase);
            Match from = Regex.Match(code, @"\bFROM\b", RegexOptions.IgnoreCase);
            Match orderBy = OrderBy.Match(code);
            if (selects.Count != 1 || !from.Success || !orderBy.Success || from.Index < selects[0].Index) { return code; }
            string list = code.Substring(selects[0].Index, from.Index - selects[0].Index) + ",";
            string terms = Regex.Replace(orderBy.Value, @"(?<=\bBY\s+|,\s*)(\w+)\b(?!\s*[.(])", term =>
            {
                string name = Regex.Escape(term.Value);
                Match column = Regex.Match(list, @"(?:\bSELECT(?:\s+DISTINCT)?|,)\s*(\w+)\.\[?" + name + @"\]?\s*,", RegexOptions.IgnoreCase);
                bool alias = Regex.IsMatch(list, @"\bAS\s+\[?" + name + @"\]?\s*,", RegexOptions.IgnoreCase);
                return column.Success && !alias ? column.Groups[1].Value + "." + term.Value : term.Value;
            });
            return code.Substring(0, orderBy.Index) + terms + code.Substring(orderBy.Index + orderBy.Length);
        }

        /// <summary>CONVERT(varchar[(n)], x[, style]) becomes CAST(x AS TEXT).</summary>
        private static string RewriteConvert(string code)
        {
            Match m;
            while ((m = Convert.Match(code)).Success)
            {
                int start = m.Index + m.Length;
                int exprEnd = ScopeEnd(code, start, true);
                int close = exprEnd < code.Length && code[exprEnd] == ',' ? ScopeEnd(code, exprEnd + 1, false) : exprEnd;
                string expr = code.Substring(start, exprEnd - start).Trim();
                code = code.Substring(0, m.Index) + "CAST(" + expr + " AS TEXT)" + (close < code.Length ? code.Substring(close + 1) : "");
            }
            return code;
        }
    }
}
