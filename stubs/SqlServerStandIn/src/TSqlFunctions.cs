// Stand-in for SQL Server: T-SQL functions that SQLite lacks, registered with SQLite for the
// SQLite provider that replaces SQL Server.
using System;
using System.Globalization;
using Mono.Data.Sqlite;

namespace JALVIREN.SqlServerStandIn
{
    internal static class TSqlFunctions
    {
        private static bool Registered;

        /// <summary>Registers the functions once; SQLite binds them to every connection opened later.</summary>
        public static void Register()
        {
            lock (typeof(TSqlFunctions))
            {
                if (Registered) { return; }
                foreach (Type type in typeof(TSqlFunctions).GetNestedTypes(System.Reflection.BindingFlags.NonPublic))
                {
                    SqliteFunction.RegisterFunction(type);
                }
                Registered = true;
            }
        }

        private static string Text(object value)
        {
            return value == null || value is DBNull ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        [SqliteFunction(Name = "GETDATE", Arguments = 0, FuncType = FunctionType.Scalar)]
        private class GetDate : SqliteFunction
        {
            public override object Invoke(object[] args) { return DateTime.Now; }
        }

        [SqliteFunction(Name = "NEWID", Arguments = 0, FuncType = FunctionType.Scalar)]
        private class NewId : SqliteFunction
        {
            public override object Invoke(object[] args) { return Guid.NewGuid().ToString(); }
        }

        /// <summary>LEN ignores trailing blanks.</summary>
        [SqliteFunction(Name = "LEN", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class Len : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                string s = Text(args[0]);
                return s == null ? (object)DBNull.Value : (long)s.TrimEnd(' ').Length;
            }
        }

        /// <summary>CHARINDEX(find, text[, start]): 1-based position, 0 when absent; case-insensitive like the default collation.</summary>
        [SqliteFunction(Name = "CHARINDEX", Arguments = -1, FuncType = FunctionType.Scalar)]
        private class CharIndex : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                string find = Text(args[0]), text = args.Length > 1 ? Text(args[1]) : null;
                if (find == null || text == null) { return DBNull.Value; }
                int start = args.Length > 2 && Text(args[2]) != null ? Math.Max(Convert.ToInt32(args[2]), 1) : 1;
                if (start > text.Length) { return 0L; }
                // An empty search string gives 1 here, where SQL Server's CHARINDEX gives 0.
                return (long)(text.IndexOf(find, start - 1, StringComparison.OrdinalIgnoreCase) + 1);
            }
        }

        [SqliteFunction(Name = "ISNUMERIC", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class IsNumeric : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                double d;
                string s = Text(args[0]);
                return s != null && double.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? 1L : 0L;
            }
        }

        /// <summary>STUFF(text, start, length, insert): NULL when start lies outside the text.</summary>
        [SqliteFunction(Name = "STUFF", Arguments = 4, FuncType = FunctionType.Scalar)]
        private class Stuff : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                string s = Text(args[0]);
                if (s == null || Text(args[1]) == null || Text(args[2]) == null) { return DBNull.Value; }
                int start = Convert.ToInt32(args[1]), length = Convert.ToInt32(args[2]);
                if (start < 1 || start > s.Length || length < 0) { return DBNull.Value; }
                return s.Remove(start - 1, Math.Min(length, s.Length - start + 1)).Insert(start - 1, Text(args[3]) ?? "");
            }
        }

        [SqliteFunction(Name = "SUSER_NAME", Arguments = 0, FuncType = FunctionType.Scalar)]
        private class SUserName : SqliteFunction
        {
            /// <summary>
            /// Gives the process's operating-system user name, where SQL Server gives the session's
            /// login name.
            /// </summary>
            public override object Invoke(object[] args) { return Environment.UserName; }
        }

        [SqliteFunction(Name = "TSQL_LEFT", Arguments = 2, FuncType = FunctionType.Scalar)]
        private class Left : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                string s = Text(args[0]);
                if (s == null || Text(args[1]) == null) { return DBNull.Value; }
                // A negative length gives an empty string here, where SQL Server's LEFT raises an
                // error.
                return s.Substring(0, Math.Max(0, Math.Min(s.Length, Convert.ToInt32(args[1]))));
            }
        }

        [SqliteFunction(Name = "TSQL_RIGHT", Arguments = 2, FuncType = FunctionType.Scalar)]
        private class Right : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                string s = Text(args[0]);
                if (s == null || Text(args[1]) == null) { return DBNull.Value; }
                // A negative length gives an empty string, where SQL Server's RIGHT raises an
                // error.
                int n = Math.Max(0, Math.Min(s.Length, Convert.ToInt32(args[1])));
                return s.Substring(s.Length - n);
            }
        }

        /// <summary>Collation of hierarchyid text ('/1/10/'): part by part as numbers, a parent before its children.</summary>
        [SqliteFunction(Name = "HIERARCHYID", FuncType = FunctionType.Collation)]
        private class HierarchyId : SqliteFunction
        {
            public override int Compare(string x, string y)
            {
                string[] a = x.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries), b = y.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < a.Length && i < b.Length; i++)
                {
                    int c = long.Parse(a[i], CultureInfo.InvariantCulture).CompareTo(long.Parse(b[i], CultureInfo.InvariantCulture));
                    if (c != 0) { return c; }
                }
                return a.Length.CompareTo(b.Length);
            }
        }
    }
}
