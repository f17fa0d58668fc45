// Stands in for SQL Server: runs T-SQL batches, stored procedures and transactions on SQLite.
using Mono.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    /// <summary>A failed statement, reported to the client as a SQL Server error.</summary>
    public class SqlFailure : Exception
    {
        public int Number;
        public SqlFailure(int number, string message) : base(message) { Number = number; }
    }

    /// <summary>What one statement gave: a result set (SELECT) and/or a row count.</summary>
    public class StatementResult
    {
        public string[] Names;
        /// <summary>T-SQL type of each column: bigint, int, bit, datetime, time, decimal(p,s), float, nvarchar(n|max).</summary>
        public string[] Types;
        public List<object[]> Rows;
        public ushort CurCmd;
        public long Count;
        public bool Counted;
    }

    public class SqlEngine
    {
        readonly string connectionString;

        public SqlEngine(string path)
        {
            connectionString = "Data Source=" + path + ";Version=3;Default Timeout=30";
            using (var s = Open())
                s.Exec("PRAGMA journal_mode=WAL; CREATE TABLE IF NOT EXISTS StandInProcedure (Name TEXT PRIMARY KEY COLLATE NOCASE, Definition TEXT NOT NULL)");
        }

        public SqlSession Open() { return new SqlSession(connectionString); }
    }

    /// <summary>One client's SQLite connection, with its own transaction.</summary>
    public class SqlSession : IDisposable
    {
        readonly SqliteConnection conn;
        public bool InTransaction;

        public SqlSession(string connectionString)
        {
            conn = new SqliteConnection(connectionString);
            conn.Open();
            Exec("PRAGMA foreign_keys=ON; PRAGMA busy_timeout=30000");
        }

        public void Dispose() { conn.Dispose(); }

        public void Exec(string sql)
        {
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Runs a script whose batches are separated by GO lines.</summary>
        public void RunScript(string script)
        {
            foreach (string batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                Execute(batch, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase), new List<StatementResult>());
        }

        /// <summary>
        /// BEGIN IMMEDIATE takes SQLite's write lock on the whole database, so another session's
        /// writes wait up to the busy timeout. SQL Server locks only what a transaction touches.
        /// </summary>
        public void Begin() { Exec("BEGIN IMMEDIATE"); InTransaction = true; }

        public void Commit() { Exec("COMMIT"); InTransaction = false; }

        public void Rollback()
        {
            if (InTransaction) Exec("ROLLBACK");
            InTransaction = false;
        }

        /// <summary>Runs one batch with the given variables; a CREATE PROCEDURE batch is kept for later calls.</summary>
        public void Execute(string tsql, IDictionary<string, object> vars, List<StatementResult> results)
        {
            List<Tok> toks = TSql.Tokenize(tsql);
            List<Tok> sig = TSql.Significant(toks);
            if (sig.Count > 1 && sig[0].Is("CREATE") && (sig[1].Is("PROCEDURE") || sig[1].Is("PROC")))
            {
                // INSERT OR REPLACE lets a second CREATE PROCEDURE with the same name, compared
                // without case, overwrite the first. SQL Server refuses it with error 2714.
                Run("INSERT OR REPLACE INTO StandInProcedure (Name, Definition) VALUES (@n, @d)",
                    new Dictionary<string, object> { { "@n", sig[2].Bare }, { "@d", tsql.Trim() } }, false);
                return;
            }
            foreach (List<Tok> stmt in TSql.Statements(toks))
            {
                List<Tok> s = TSql.Significant(stmt);
                var used = s.Where(t => t.Kind == TokKind.Var && !t.Text.StartsWith("@@")).Select(t => t.Text).Distinct(StringComparer.OrdinalIgnoreCase);
                var args = new Dictionary<string, object>();
                foreach (string name in used)
                {
                    object value;
                    if (!vars.TryGetValue(name, out value)) throw new SqlFailure(137, "Must declare the scalar variable \"" + name + "\".");
                    args[name] = value;
                }
                bool select = s[0].Is("SELECT") || s[0].Is("WITH");
                StatementResult r = Run(TSql.Translate(stmt), args, select);
                r.CurCmd = select ? (ushort)0xC1 : s[0].Is("INSERT") ? (ushort)0xC3 : s[0].Is("DELETE") ? (ushort)0xC4 : s[0].Is("UPDATE") ? (ushort)0xC5 : (ushort)0xC6;
                r.Counted = r.CurCmd != 0xC6;
                results.Add(r);
            }
        }

        /// <summary>Calls a kept procedure: its parameters take the passed values or their defaults.</summary>
        public void Call(string name, IDictionary<string, object> passed, List<StatementResult> results)
        {
            StatementResult found = Run("SELECT Definition FROM StandInProcedure WHERE Name = @n", new Dictionary<string, object> { { "@n", name } }, true);
            if (found.Rows.Count == 0) throw new SqlFailure(2812, "Could not find stored procedure '" + name + "'.");

            List<Tok> toks = TSql.Tokenize((string)found.Rows[0][0]);
            int i = 0, depth = 0;
            var vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            // Parameters run from the procedure name to AS: @Name type [= default], ...
            while (!(toks[i].Is("AS") && depth == 0))
            {
                if (toks[i].IsSym("(")) depth++;
                if (toks[i].IsSym(")")) depth--;
                if (toks[i].Kind == TokKind.Var)
                {
                    string param = toks[i].Text;
                    object value = DBNull.Value;
                    int j = i + 1, d = 0;
                    for (; j < toks.Count && !(d == 0 && (toks[j].IsSym(",") || toks[j].Is("AS"))); j++)
                    {
                        if (toks[j].IsSym("(")) d++;
                        if (toks[j].IsSym(")")) d--;
                        if (toks[j].IsSym("=") && d == 0)
                        {
                            Tok v = TSql.Significant(toks.Skip(j + 1)).First();
                            value = v.Kind == TokKind.Str ? (object)v.Text.Substring(1, v.Text.Length - 2).Replace("''", "'")
                                : v.Kind == TokKind.Num ? (object)decimal.Parse(v.Text, CultureInfo.InvariantCulture) : DBNull.Value;
                        }
                    }
                    object given;
                    vars[param] = passed.TryGetValue(param, out given) ? given : value;
                    i = j;
                    continue;
                }
                i++;
            }
            List<Tok> body = toks.Skip(i + 1).ToList();
            List<Tok> sig = TSql.Significant(body);
            if (sig.Count > 1 && sig[0].Is("BEGIN") && sig[sig.Count - 1].Is("END"))
            {
                body.Remove(sig[0]);
                body.Remove(sig[sig.Count - 1]);
            }
            Execute(TSql.Join(body), vars, results);
        }

        /// <summary>Runs one SQLite statement; a SELECT's rows are read whole with their T-SQL column types.</summary>
        StatementResult Run(string sql, IDictionary<string, object> args, bool select)
        {
            try
            {
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    foreach (var a in args) cmd.Parameters.Add(new SqliteParameter(a.Key, ToSqlite(a.Value)));
                    using (var reader = cmd.ExecuteReader())
                    {
                        var r = new StatementResult();
                        if (reader.FieldCount == 0 && !select)
                        {
                            r.Count = reader.RecordsAffected;
                            return r;
                        }
                        int n = reader.FieldCount;
                        r.Names = new string[n];
                        r.Types = new string[n];
                        r.Rows = new List<object[]>();
                        for (int c = 0; c < n; c++)
                        {
                            r.Names[c] = reader.GetName(c);
                            r.Types[c] = DeclaredType(reader.GetDataTypeName(c));
                        }
                        while (reader.Read())
                        {
                            var row = new object[n];
                            for (int c = 0; c < n; c++) row[c] = reader.GetValue(c);
                            r.Rows.Add(row);
                        }
                        for (int c = 0; c < n; c++)
                        {
                            // SQLite keeps longer text than a column declares; such a column is sent as nvarchar(max).
                            int max = r.Types[c] != null && r.Types[c].StartsWith("nvarchar(") && r.Types[c] != "nvarchar(max)" ? int.Parse(r.Types[c].Substring(9).TrimEnd(')')) : int.MaxValue;
                            if (r.Rows.Any(x => x[c] is string && ((string)x[c]).Length > max)) r.Types[c] = "nvarchar(max)";
                        }
                        for (int c = 0; c < n; c++) if (r.Types[c] == null) r.Types[c] = InferredType(r.Rows.Select(x => x[c]).Where(v => v != DBNull.Value).ToList());
                        r.Count = r.Rows.Count;
                        return r;
                    }
                }
            }
            catch (SqliteException ex)
            {
                string message = ex.Message.Replace("\r", "").Split('\n').Last().Trim();
                // Unique index and unique constraint failures both give 2627 here. SQL Server
                // gives 2601 for a duplicate in a unique index.
                throw new SqlFailure(message.Contains("FOREIGN KEY") ? 547 : message.Contains("UNIQUE") ? 2627 : message.Contains("NOT NULL") ? 515
                    : message.StartsWith("no such table") ? 208 : message.Contains("syntax error") ? 102 : 50000, message);
            }
        }

        static string DeclaredType(string decl)
        {
            string d = (decl ?? "").ToLowerInvariant().Replace(" ", "");
            if (d == "") return null;
            string name = d.Split('(')[0];
            switch (name)
            {
                case "integer":
                case "bigint": return "bigint";
                case "int": return "int";
                case "bit": return "bit";
                case "datetime": return "datetime";
                case "time": return "time";
                case "decimal":
                case "numeric": return d.Contains("(") ? "decimal" + d.Substring(d.IndexOf('(')) : "decimal(18,0)";
                case "float":
                case "real": return "float";
            }
            var m = Regex.Match(d, @"\((\d+)\)");
            return m.Success && int.Parse(m.Groups[1].Value) <= 4000 ? "nvarchar(" + m.Groups[1].Value + ")" : "nvarchar(max)";
        }

        /// <summary>A column without a declared type (an expression) takes its type from its values.</summary>
        static string InferredType(List<object> values)
        {
            if (values.Count == 0) return "int";
            if (values.All(v => v is long || v is int)) return values.All(v => Convert.ToInt64(v) >= int.MinValue && Convert.ToInt64(v) <= int.MaxValue) ? "int" : "bigint";
            if (values.All(v => v is long || v is int || v is double)) return "float";
            if (values.All(v => v is bool)) return "bit";
            if (values.All(v => v is DateTime)) return "datetime";
            if (values.All(v => v is decimal)) return "decimal(38,10)";
            return values.Max(v => Convert.ToString(v, CultureInfo.InvariantCulture).Length) <= 4000 ? "nvarchar(4000)" : "nvarchar(max)";
        }

        /// <summary>Values are stored as SQL Server would compare them: flags 0/1, dates and times as sortable text.</summary>
        static object ToSqlite(object v)
        {
            if (v == null || v == DBNull.Value) return DBNull.Value;
            if (v is bool) return (bool)v ? 1L : 0L;
            // Stored to the millisecond, whereas SQL Server datetime rounds to steps of about 3
            // ms.
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            if (v is TimeSpan)
            {
                var t = (TimeSpan)v;
                return t.Ticks % TimeSpan.TicksPerSecond == 0 ? t.ToString(@"hh\:mm\:ss") : t.ToString(@"hh\:mm\:ss\.fffffff");
            }
            // Whole decimals become long and all others become double, so digits beyond double
            // precision are lost. SQL Server decimal stays exact up to 38 digits.
            if (v is decimal) return decimal.Truncate((decimal)v) == (decimal)v && Math.Abs((decimal)v) < long.MaxValue ? (object)(long)(decimal)v : (double)(decimal)v;
            if (v is int) return Convert.ToInt64(v);
            return v;
        }
    }
}
