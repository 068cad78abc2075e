// Stand-in for the maker's web-service data: the knowledge base (KD_Data, SpusmsData) and the records the program sends, in one SQLite file.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace WebServices
{
    /// <summary>The stand-in's SQLite file: seeded knowledge base, stored records.</summary>
    public sealed class Store
    {
        readonly string connection;

        public Store(string file)
        {
            bool fresh = !File.Exists(file);
            connection = "Data Source=" + file + ";Version=3;Default Timeout=30;";
            if (!fresh) return;
            using (Stream s = typeof(Store).Assembly.GetManifestResourceStream("seed.sql"))
                Execute(new StreamReader(s, Encoding.UTF8).ReadToEnd());
        }

        void Execute(string sql)
        {
            using (var conn = new SQLiteConnection(connection))
            using (var cmd = new SQLiteCommand(sql, conn))
            {
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Runs a query, its values as parameters, into a DataSet the way a data adapter fills one.</summary>
        public DataSet Query(string sql, IDictionary<string, object> values = null)
        {
            using (var conn = new SQLiteConnection(connection))
            using (var cmd = new SQLiteCommand(sql, conn))
            {
                if (values != null)
                    foreach (var v in values) cmd.Parameters.AddWithValue(v.Key, v.Value ?? "");
                conn.Open();
                var ds = new DataSet("NewDataSet");
                var table = new DataTable("Table");
                using (var reader = cmd.ExecuteReader()) table.Load(reader);
                ds.Tables.Add(table);
                return ds;
            }
        }

        const string KwdSql = "select aid, kProductClass, kProductField, kProductMoudule, kProblemDescribe, kSolution from KD_Data" +
            " where kProductLine = 'U8' and (@flag = '' or substr(kCreateDate, 1, 4) = @flag) and (@line = '' or kProductField = @line)" +
            " and (@moudle = '' or kProductMoudule = @moudle) and (kProblemDescribe || ' ' || kSolution) like @def1" +
            " and (kProblemDescribe || ' ' || kSolution) like @def2 and (kProblemDescribe || ' ' || kSolution) like @def3 order by aid";
        const string SpSql = "select versionflag as spusmsFlag, mouduleInfo as spusmsMoudle, spusmsNo, spusmsPublishDate, Spusmsdetail from SpusmsData" +
            " where versionflag like '%' || @flag || '%' and (@line = '' or productline = @line) and (@moudle = '' or mouduleInfo = @moudle)" +
            " and (spusmsNo || ' ' || Spusmsdetail) like @def1 and (spusmsNo || ' ' || Spusmsdetail) like @def2" +
            " and (spusmsNo || ' ' || Spusmsdetail) like @def3 order by spusmsPublishDate desc, spusmsNo";

        /// <summary>The JSON query (ProName, spusFlag, spusLine, spusmsMoudle, spusDef1-3): knowledge base by year, patches by version.</summary>
        public DataSet QueryJson(string json)
        {
            JObject q = JObject.Parse(json);
            Func<string, string> f = name => ((string)q[name] ?? "").Trim();
            string proc = f("ProName");
            string sql = proc == "CP_KWDData_Query_BQ" ? KwdSql : proc == "CP_SPData_Query_BQ" ? SpSql : null;
            if (sql == null) throw new InvalidOperationException("Could not find stored procedure '" + proc + "'.");
            return Query(sql, new Dictionary<string, object> {
                { "@flag", f("spusFlag") }, { "@line", f("spusLine") }, { "@moudle", f("spusmsMoudle") },
                { "@def1", "%" + f("spusDef1") + "%" }, { "@def2", "%" + f("spusDef2") + "%" }, { "@def3", "%" + f("spusDef3") + "%" } });
        }

        static readonly Regex InsertHead = new Regex(@"^\s*insert\s+into\s+(?:dbo\.)?\[?(\w+)\]?\s*\(([^)]*)\)\s*values\s*\(",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        /// <summary>
        /// Stores the record an InsertBQ_GetUseLogs text carries: "insert into T(c1,..,cn) values('v1',..,'vk'" with k &lt;= n
        /// (quoted values with '' for a quote, numbers or NULL; the closing parenthesis may be left off); columns left
        /// without a value take the server's time, as the program's Intime column does. The table is made on first use.
        /// </summary>
        public void StoreRecord(string text)
        {
            Match m = InsertHead.Match(text ?? "");
            if (!m.Success) throw new InvalidOperationException("Not a record: " + text);
            var cols = new List<string>();
            foreach (string c in m.Groups[2].Value.Split(',')) cols.Add(c.Trim().Trim('[', ']'));
            List<object> vals = Values(text.Substring(m.Length));
            if (vals.Count > cols.Count) throw new InvalidOperationException("More values than columns: " + text);
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            while (vals.Count < cols.Count) vals.Add(now);
            string table = "\"" + m.Groups[1].Value + "\"";
            string colList = "\"" + string.Join("\", \"", cols) + "\"";
            var ps = new Dictionary<string, object>();
            for (int i = 0; i < vals.Count; i++) ps["@p" + i] = vals[i];
            using (var conn = new SQLiteConnection(connection))
            {
                conn.Open();
                using (var cmd = new SQLiteCommand("create table if not exists " + table + " (" + colList + ")", conn))
                    cmd.ExecuteNonQuery();
                using (var cmd = new SQLiteCommand("insert into " + table + " (" + colList + ") values (" + string.Join(", ", ps.Keys) + ")", conn))
                {
                    foreach (var p in ps) cmd.Parameters.AddWithValue(p.Key, p.Value);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        static List<object> Values(string s)
        {
            var vals = new List<object>();
            int i = 0;
            while (true)
            {
                while (i < s.Length && (char.IsWhiteSpace(s[i]) || s[i] == ',')) i++;
                if (i >= s.Length || s[i] == ')' || s[i] == ';') return vals;
                if (s[i] == 'N' && i + 1 < s.Length && s[i + 1] == '\'') i++;
                if (s[i] == '\'')
                {
                    var sb = new StringBuilder();
                    for (i++; i < s.Length; i++)
                    {
                        if (s[i] != '\'') sb.Append(s[i]);
                        else if (i + 1 < s.Length && s[i + 1] == '\'') sb.Append(s[++i]);
                        else { i++; break; }
                    }
                    vals.Add(sb.ToString());
                }
                else
                {
                    int j = i;
                    while (j < s.Length && s[j] != ',' && s[j] != ')') j++;
                    string bare = s.Substring(i, j - i).Trim();
                    vals.Add(bare.Equals("null", StringComparison.OrdinalIgnoreCase) ? (object)DBNull.Value : bare);
                    i = j;
                }
            }
        }
    }
}
