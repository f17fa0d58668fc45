// Stands in for SQL Server: turns the few T-SQL forms the project's SQL uses into SQLite's dialect:
// ISNULL, SCOPE_IDENTITY(), '+' joining text, OFFSET .. FETCH, IDENTITY columns, text columns that
// compare case-insensitively as SQL Server's default collation does, and 'yyyy/MM/dd' date literals.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public enum TokKind { Space, Str, Ident, Var, Num, Sym }

    public class Tok
    {
        public TokKind Kind;
        public string Text;
        public Tok(TokKind kind, string text) { Kind = kind; Text = text; }
        public bool Is(string word) { return Kind == TokKind.Ident && string.Equals(Bare, word, StringComparison.OrdinalIgnoreCase); }
        public bool IsSym(string s) { return Kind == TokKind.Sym && Text == s; }
        /// <summary>Identifier without its [brackets].</summary>
        public string Bare { get { return Text.StartsWith("[") ? Text.Substring(1, Text.Length - 2) : Text; } }
        public override string ToString() { return Text; }
    }

    public static class TSql
    {
        /// <summary>Splits T-SQL into tokens; comments become a space, N'..' becomes '..'.</summary>
        public static List<Tok> Tokenize(string sql)
        {
            var list = new List<Tok>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < n && char.IsWhiteSpace(sql[i])) i++;
                    list.Add(new Tok(TokKind.Space, " "));
                }
                else if (c == '-' && i + 1 < n && sql[i + 1] == '-')
                {
                    while (i < n && sql[i] != '\n') i++;
                    list.Add(new Tok(TokKind.Space, " "));
                }
                else if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? n : end + 2;
                    list.Add(new Tok(TokKind.Space, " "));
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\''))
                {
                    if (c != '\'') { i++; start = i; }
                    i++;
                    while (i < n && !(sql[i] == '\'' && (i + 1 >= n || sql[i + 1] != '\''))) i += sql[i] == '\'' ? 2 : 1;
                    i++;
                    list.Add(new Tok(TokKind.Str, sql.Substring(start, Math.Min(i, n) - start)));
                }
                else if (c == '[')
                {
                    int end = sql.IndexOf(']', i);
                    i = end < 0 ? n : end + 1;
                    list.Add(new Tok(TokKind.Ident, sql.Substring(start, i - start)));
                }
                else if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
                {
                    i++;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
                    list.Add(new Tok(c == '@' ? TokKind.Var : TokKind.Ident, sql.Substring(start, i - start)));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '.')) i++;
                    list.Add(new Tok(TokKind.Num, sql.Substring(start, i - start)));
                }
                else
                {
                    string two = i + 1 < n ? sql.Substring(i, 2) : "";
                    i += two == "!=" || two == "<>" || two == "<=" || two == ">=" || two == "||" ? 2 : 1;
                    list.Add(new Tok(TokKind.Sym, sql.Substring(start, i - start)));
                }
            }
            return list;
        }

        /// <summary>Splits tokens into statements at semicolons outside parentheses.</summary>
        public static List<List<Tok>> Statements(List<Tok> toks)
        {
            var result = new List<List<Tok>>();
            var current = new List<Tok>();
            int depth = 0;
            foreach (Tok t in toks)
            {
                if (t.IsSym("(")) depth++;
                if (t.IsSym(")")) depth--;
                if (t.IsSym(";") && depth == 0)
                {
                    if (current.Any(x => x.Kind != TokKind.Space)) result.Add(current);
                    current = new List<Tok>();
                }
                else current.Add(t);
            }
            if (current.Any(x => x.Kind != TokKind.Space)) result.Add(current);
            return result;
        }

        public static List<Tok> Significant(IEnumerable<Tok> toks) { return toks.Where(t => t.Kind != TokKind.Space).ToList(); }

        public static string Join(IEnumerable<Tok> toks) { return string.Concat(toks.Select(t => t.Text)).Trim(); }

        /// <summary>Rewrites one statement's tokens into SQLite; returns the SQL text.</summary>
        public static string Translate(List<Tok> stmt)
        {
            var t = Significant(stmt).Select(x => new Tok(x.Kind, x.Text)).ToList();
            // A '+' becomes '||' only when a string literal stands right beside it, so '+' between
            // two text columns or variables stays numeric addition in SQLite. SQL Server instead
            // chooses concatenation from the operand types.
            bool createTable = t.Count > 1 && t[0].Is("CREATE") && t[1].Is("TABLE");
            bool autoIncrement = false;
            int depth = 0;
            for (int i = 0; i < t.Count; i++)
            {
                Tok k = t[i];
                Tok next = i + 1 < t.Count ? t[i + 1] : null;
                if (k.IsSym("(")) depth++;
                else if (k.IsSym(")")) depth--;
                else if (k.Kind == TokKind.Str && Regex.IsMatch(k.Text, @"^'\d{4}/\d{1,2}/\d{1,2}"))
                    k.Text = k.Text.Replace('/', '-');
                else if (k.Is("ISNULL")) k.Text = "IFNULL";
                else if (k.Is("SCOPE_IDENTITY") && next != null && next.IsSym("("))
                {
                    // SQLite's last_insert_rowid() is the connection's latest inserted rowid,
                    // including rows inserted by triggers. SQL Server's SCOPE_IDENTITY() only sees
                    // identity values from the current scope.
                    k.Text = "last_insert_rowid";
                }
                else if (k.IsSym("+") && ((i > 0 && t[i - 1].Kind == TokKind.Str) || (next != null && next.Kind == TokKind.Str)))
                    k.Text = "||";
                else if (k.Is("OFFSET") && !createTable)
                {
                    // OFFSET a ROWS FETCH NEXT b ROWS ONLY -> LIMIT (b) OFFSET (a)
                    int rows = FindWord(t, i + 1, "ROWS", "ROW");
                    if (rows < 0) continue;
                    string offset = JoinSpaced(t.GetRange(i + 1, rows - i - 1));
                    string fetch = null;
                    int end = rows;
                    if (rows + 2 < t.Count && t[rows + 1].Is("FETCH"))
                    {
                        int rows2 = FindWord(t, rows + 3, "ROWS", "ROW");
                        fetch = JoinSpaced(t.GetRange(rows + 3, rows2 - rows - 3));
                        end = rows2 + 1;
                    }
                    t.RemoveRange(i, end - i + 1);
                    t.Insert(i, new Tok(TokKind.Ident, "LIMIT (" + (fetch ?? "-1") + ") OFFSET (" + offset + ")"));
                }
                else if (createTable && k.Is("IDENTITY"))
                {
                    // The IDENTITY(seed, increment) arguments are dropped here, so numbering
                    // follows SQLite's AUTOINCREMENT. SQL Server would start at the given seed and
                    // step by the given increment.
                    t[i - 1].Text = "INTEGER";
                    t.RemoveRange(i, next != null && next.IsSym("(") ? Close(t, i + 1) - i + 1 : 1);
                    i--;
                    autoIncrement = true;
                }
                else if (createTable && k.Is("KEY") && t[i - 1].Is("PRIMARY") && autoIncrement)
                {
                    k.Text = "KEY AUTOINCREMENT";
                    autoIncrement = false;
                }
                else if (createTable && depth == 1 && k.Kind == TokKind.Ident && Regex.IsMatch(k.Bare, "^n?(var)?char$", RegexOptions.IgnoreCase))
                {
                    int end = next != null && next.IsSym("(") ? Close(t, i + 1) : i;
                    // SQLite's NOCASE ignores case only for ASCII letters. SQL Server's default
                    // case-insensitive collation also matches other letters regardless of case.
                    t.Insert(end + 1, new Tok(TokKind.Ident, "COLLATE NOCASE"));
                    i = end + 1;
                }
            }
            return JoinSpaced(t);
        }

        static string JoinSpaced(List<Tok> t)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < t.Count; i++)
            {
                if (i > 0 && !t[i].IsSym(".") && !t[i - 1].IsSym(".") && !t[i].IsSym(",") && !t[i].IsSym(")") && !t[i - 1].IsSym("(") && !(t[i].IsSym("(") && t[i - 1].Kind == TokKind.Ident))
                    sb.Append(' ');
                sb.Append(t[i].Text);
            }
            return sb.ToString();
        }

        static int FindWord(List<Tok> t, int from, string a, string b)
        {
            for (int i = from; i < t.Count; i++) if (t[i].Is(a) || t[i].Is(b)) return i;
            return -1;
        }

        /// <summary>Index of the ")" that closes the "(" at open.</summary>
        public static int Close(List<Tok> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].IsSym("(")) depth++;
                if (t[i].IsSym(")") && --depth == 0) return i;
            }
            return t.Count - 1;
        }
    }
}
