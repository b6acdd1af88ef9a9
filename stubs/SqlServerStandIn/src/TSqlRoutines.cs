// Stand-in for SQL Server: part of the SQLite provider that replaces SQL Server in tests and on machines
// without one. SQLite has no user-defined SQL functions; the database's functions are kept as their T-SQL
// CREATE FUNCTION text under database/functions, and their calls are replaced here by their bodies.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace JALVIREN.SqlServerStandIn
{
    /// <summary>
    /// The SQL functions of the schema folder's subfolder "functions" (one CREATE FUNCTION schema.name
    /// (@parameters) RETURNS ... AS [BEGIN] RETURN body [END] per *.sql file; the database creation does not run
    /// them). A call schema.name(arguments) becomes "(body)" with each @parameter replaced by "(argument)": the
    /// RETURN expression of a scalar function is then a (correlated) subquery expression, the RETURN select of an
    /// inline table function a subquery in FROM. Calls are replaced in masked text (TSqlRewriter.Mask), before the
    /// other rewrites, so arguments and bodies are rewritten with the rest of the statement.
    /// </summary>
    internal static class TSqlRoutines
    {
        private static readonly Regex Definition = new Regex(@"\bCREATE\s+FUNCTION\s+\[?(\w+)\]?\s*\.\s*\[?(\w+)\]?\s*\((.*?)\)\s*RETURNS\b.*?\bAS\s+(BEGIN\s+)?RETURN\b(.*?)(?(4)\bEND)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex Call = new Regex(@"\[?(\w+)\]?\s*\.\s*\[?(\w+)\]?\s*\(");
        private static string LoadedFolder;
        private static Dictionary<string, Function> Functions = new Dictionary<string, Function>();

        private class Function
        {
            public string[] Parameters;
            public string Body;
        }

        /// <summary>Reads the functions of schemaFolder's "functions" folder, once per schema folder.</summary>
        public static void Load(string schemaFolder)
        {
            if (schemaFolder == LoadedFolder) { return; }
            Dictionary<string, Function> functions = new Dictionary<string, Function>(StringComparer.OrdinalIgnoreCase);
            string folder = schemaFolder == null ? null : Path.Combine(schemaFolder, "functions");
            if (folder != null && Directory.Exists(folder))
            {
                foreach (string file in Directory.GetFiles(folder, "*.sql"))
                {
                    List<string> masked = new List<string>();
                    Match m = Definition.Match(TSqlRewriter.Mask(File.ReadAllText(file), masked));
                    if (!m.Success) { continue; }
                    functions[m.Groups[1].Value + "." + m.Groups[2].Value] = new Function
                    {
                        Parameters = Regex.Matches(m.Groups[3].Value, @"@(\w+)").Cast<Match>().Select(p => p.Groups[1].Value).ToArray(),
                        Body = TSqlRewriter.Unmask(m.Groups[5].Value.Trim(), masked),
                    };
                }
            }
            Functions = functions;
            LoadedFolder = schemaFolder;
        }

        /// <summary>Replaces the calls of the loaded functions in code (masked into masked) by their bodies.</summary>
        public static string Expand(string code, List<string> masked)
        {
            Dictionary<string, Function> functions = Functions;
            int at = 0;
            Match m;
            while ((m = Call.Match(code, at)).Success)
            {
                Function function;
                if (!functions.TryGetValue(m.Groups[1].Value + "." + m.Groups[2].Value, out function))
                {
                    at = m.Index + m.Length;
                    continue;
                }
                List<string> arguments = new List<string>();
                int end = m.Index + m.Length - 1;
                do
                {
                    int start = end + 1;
                    end = TSqlRewriter.ScopeEnd(code, start, true);
                    arguments.Add(code.Substring(start, end - start).Trim());
                }
                while (end < code.Length && code[end] == ',');

                string body = TSqlRewriter.Mask(function.Body, masked);
                for (int i = 0; i < function.Parameters.Length; i++)
                {
                    string argument = "(" + arguments[i] + ")";
                    body = Regex.Replace(body, "@" + function.Parameters[i] + @"\b", p => argument, RegexOptions.IgnoreCase);
                }
                // The body can hold calls too: the search goes on from the start of the replacement.
                code = code.Substring(0, m.Index) + "(" + body + ")" + code.Substring(Math.Min(end + 1, code.Length));
                at = m.Index;
            }
            return code;
        }
    }
}
