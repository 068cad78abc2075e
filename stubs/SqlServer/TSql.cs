// Stand-in for SQL Server with the ERP's account databases: the few T-SQL rewrites part 001's SQL needs to run on SQLite.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
    /// <summary>
    /// Rewrites one T-SQL statement for SQLite: db..table and db.dbo.table (db: the login's database, ufsystem or another
    /// database file), dbo./[dbo]. dropped, N'...', isnull( and getdate(), select top n, + joining strings (a chain of +
    /// with a string literal in it becomes || and compares ignoring trailing spaces), SET statements ignored,
    /// "if exists(select ... from sysobjects ...) drop procedure|table name" (no procedure exists here).
    /// </summary>
    static class TSql
    {
        static readonly Regex Token = new Regex(@"\s+|--[^\n]*|/\*[\s\S]*?\*/|[Nn]?'(?:[^']|'')*'|\[[^\]]*\]|""[^""]*""|@@?[\w$#]+|[\w$#]+|\S");
        static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "select", "from", "where", "and", "or", "not", "in", "like", "as", "on", "then", "else", "when", "case", "end", "by",
            "union", "all", "is", "distinct", "order", "group", "having", "join", "left", "right", "inner", "outer", "exists",
            "between", "desc", "asc", "top", "into", "values", "set", "null" };

        static List<string> Tokens(string sql) { return Token.Matches(sql).Cast<Match>().Select(m => m.Value).ToList(); }

        static bool Blank(string t) { return char.IsWhiteSpace(t[0]) || t.StartsWith("--") || t.StartsWith("/*"); }

        /// <summary>The statements of a batch (split at ';' outside literals and comments), without empty ones.</summary>
        public static IEnumerable<string> Split(string sql)
        {
            StringBuilder cur = new StringBuilder();
            foreach (string t in Tokens(sql))
            {
                if (t == ";") { if (cur.ToString().Trim() != "") yield return cur.ToString(); cur.Clear(); }
                else cur.Append(t);
            }
            if (Tokens(cur.ToString()).Any(t => !Blank(t))) yield return cur.ToString();
        }

        /// <summary>The SQLite text of a statement, or null when there is nothing to run; schema maps a database name to its SQLite schema.</summary>
        public static string Rewrite(string statement, string database, Func<string, string> schema)
        {
            List<string> all = Tokens(statement);
            List<int> idx = Enumerable.Range(0, all.Count).Where(i => !Blank(all[i])).ToList();
            if (idx.Count == 0) return null;
            string[] s = idx.Select(i => all[i]).ToArray();
            int n = s.Length;
            string first = s[0].ToLowerInvariant();
            if (first == "set") return null;
            Match drop = Regex.Match(statement, @"^\s*if\s+exists\s*\(\s*select\b.*\bfrom\s+(\w+\.)?sysobjects\b.*\)\s*drop\s+(procedure|proc|table|view)\s+((?:\[?\w+\]?\.)?\[?\w+\]?)\s*$",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (drop.Success)
                return drop.Groups[2].Value.StartsWith("proc", StringComparison.OrdinalIgnoreCase) ? null
                    : "drop " + drop.Groups[2].Value + " if exists " + Regex.Replace(drop.Groups[3].Value, @"^\[?dbo\]?\.", "", RegexOptions.IgnoreCase);

            string[] before = new string[n], after = new string[n];
            for (int k = 0; k < n; k++)
            {
                string t = s[k], low = t.ToLowerInvariant();
                if (t.Length > 1 && (t[0] == 'N' || t[0] == 'n') && t[1] == '\'') s[k] = t.Substring(1);
                else if (low == "isnull" && k + 1 < n && s[k + 1] == "(") s[k] = "ifnull";
                else if (low == "getdate" && k + 2 < n && s[k + 1] == "(" && s[k + 2] == ")") { s[k] = "datetime('now', 'localtime')"; s[k + 1] = s[k + 2] = ""; }
                else if (Ident(t) && k + 3 < n && s[k + 1] == "." && (s[k + 2] == "." || IsDbo(s[k + 2]) && s[k + 3] == ".") && (k == 0 || s[k - 1] != "."))
                {
                    // db..table or db.dbo.table
                    s[k] = schema(Unquote(t));
                    if (s[k + 2] != ".") { s[k + 2] = ""; s[k + 3] = ""; } else s[k + 2] = "";
                }
                else if (IsDbo(t) && k + 2 < n && s[k + 1] == "." && Ident(s[k + 2]) && (k == 0 || s[k - 1] != ".")) { s[k] = ""; s[k + 1] = ""; }
            }
            // select [distinct] top n ... -> select [distinct] ... limit n
            if (first == "select")
            {
                int k = n > 1 && (s[1].Equals("distinct", StringComparison.OrdinalIgnoreCase) || s[1].Equals("all", StringComparison.OrdinalIgnoreCase)) ? 2 : 1;
                if (k + 1 < n && s[k].Equals("top", StringComparison.OrdinalIgnoreCase))
                {
                    bool paren = s[k + 1] == "(";
                    string count = s[k + (paren ? 2 : 1)];
                    for (int j = k; j <= k + (paren ? 3 : 1); j++) s[j] = "";
                    after[n - 1] += " limit " + count;
                }
            }
            Concatenations(s, before, after);

            StringBuilder sb = new StringBuilder();
            int p = 0;
            for (int i = 0; i < all.Count; i++)
            {
                if (p < n && idx[p] == i) { sb.Append(before[p]).Append(s[p]).Append(after[p]); p++; }
                else sb.Append(all[i]);
            }
            return sb.ToString();
        }

        static bool Ident(string t) { return t.Length > 0 && (t[0] == '[' || t[0] == '"' || char.IsLetter(t[0]) || t[0] == '_' || t[0] == '#'); }
        static bool IsDbo(string t) { return Unquote(t).Equals("dbo", StringComparison.OrdinalIgnoreCase); }
        static string Unquote(string t) { return t.Trim('[', ']', '"'); }

        /// <summary>A chain a + b + ... with a string literal among its operands joins strings: + becomes ||, and the whole
        /// compares ignoring trailing spaces (as SQL Server compares strings).</summary>
        static void Concatenations(string[] s, string[] before, string[] after)
        {
            int n = s.Length;
            bool[] taken = new bool[n];
            for (int k = 0; k < n; k++)
            {
                if (taken[k]) continue;
                int e = Operand(s, k);
                if (e < 0 || e >= n || s[e] != "+") continue;
                List<int[]> ops = new List<int[]> { new[] { k, e } };
                while (e < n && s[e] == "+")
                {
                    int e2 = e + 1 < n ? Operand(s, e + 1) : -1;
                    if (e2 < 0) break;
                    ops.Add(new[] { e + 1, e2 });
                    e = e2;
                }
                if (ops.Count < 2 || !ops.Any(o => o[1] - o[0] == 1 && s[o[0]].StartsWith("'"))) continue;
                for (int i = 0; i < ops.Count - 1; i++) s[ops[i][1]] = "||";
                before[k] = "(" + before[k];
                after[e - 1] += ") COLLATE RTRIM";
                for (int j = k, depth = 0; j < e; j++)
                {
                    if (s[j] == ")") depth--;
                    if (depth == 0) taken[j] = true;
                    if (s[j] == "(") depth++;
                }
            }
        }

        /// <summary>The end (exclusive) of the operand starting at k: a literal, number, variable, (...) or a name (dotted, maybe called); -1 if none.</summary>
        static int Operand(string[] s, int k)
        {
            string t = s[k];
            if (t == "") return -1;
            if (t == "(") return Close(s, k) + 1;
            if (t[0] == '\'' || char.IsDigit(t[0]) || t[0] == '@') return k + 1;
            if (!Ident(t) || Keywords.Contains(t)) return -1;
            int e = k + 1;
            while (e + 1 < s.Length && s[e] == "." && Ident(s[e + 1])) e += 2;
            return e < s.Length && s[e] == "(" ? Close(s, e) + 1 : e;
        }

        static int Close(string[] s, int k)
        {
            for (int depth = 0; k < s.Length; k++)
                if (s[k] == "(") depth++;
                else if (s[k] == ")" && --depth == 0) return k;
            return s.Length - 1;
        }
    }
}
