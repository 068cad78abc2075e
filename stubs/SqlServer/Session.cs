// Stand-in for SQL Server with the ERP's account databases: one client connection speaking TDS 7.x (MS-TDS).
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
    /// <summary>An error SQL Server would answer with (number, message), sent as an ERROR token.</summary>
    sealed class SqlError : Exception
    {
        public readonly int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
    }

    /// <summary>
    /// Messages: PRELOGIN (answered: encryption not supported), LOGIN7 (LOGINACK, ENVCHANGE, DONE), SQL batch, RPC
    /// (sp_executesql; any other procedure does not exist: error 2812), attention. Results: COLMETADATA/ROW/DONE.
    /// </summary>
    sealed class Session
    {
        // Chinese_PRC_CI_AS: LCID 0x0804, ignore case, kana and width; sort id 0.
        static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };
        const byte DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF;
        const ushort MORE = 0x01, ERROR = 0x02, COUNT = 0x10, ATTN = 0x20;

        readonly Server server;
        readonly Stream net;
        MemoryStream outBuf = new MemoryStream();
        BinaryWriter w;
        long lastDone = -1;
        int packetSize = 4096;
        SQLiteConnection db;
        string database;
        readonly HashSet<string> attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public Session(Server server, Stream net) { this.server = server; this.net = net; w = new BinaryWriter(outBuf, Encoding.Unicode); }

        public void Run()
        {
            try
            {
                byte type;
                byte[] msg;
                while ((msg = Read(out type)) != null)
                {
                    BinaryReader r = new BinaryReader(new MemoryStream(msg), Encoding.Unicode);
                    try
                    {
                        switch (type)
                        {
                            case 0x12: Prelogin(); break;
                            case 0x10: if (!Login(msg)) { Send(); return; } break;
                            case 0x01: SkipHeaders(r); Batch(Encoding.Unicode.GetString(msg, (int)r.BaseStream.Position, msg.Length - (int)r.BaseStream.Position), null, DONE); break;
                            case 0x03: SkipHeaders(r); Rpc(r); break;
                            case 0x06: Done(DONE, ATTN, 0); break;
                            default: Error(new SqlError(40000, "The stand-in does not support TDS message type " + type + ".")); Done(DONE, ERROR, 0); break;
                        }
                    }
                    catch (SqlError e) { Error(e); Done(DONE, ERROR, 0); }
                    Send();
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            finally { if (db != null) db.Dispose(); }
        }

        #region packets
        /// <summary>Reads one message (all packets up to end-of-message); null when the client has gone.</summary>
        byte[] Read(out byte type)
        {
            MemoryStream m = new MemoryStream();
            byte[] h = new byte[8];
            type = 0;
            while (true)
            {
                if (!Fill(h, 8)) return null;
                type = h[0];
                byte[] data = new byte[(h[2] << 8 | h[3]) - 8];
                if (!Fill(data, data.Length)) return null;
                m.Write(data, 0, data.Length);
                if ((h[1] & 1) != 0) return m.ToArray();
            }
        }

        bool Fill(byte[] b, int n)
        {
            for (int got = 0, k; got < n; got += k)
                if ((k = net.Read(b, got, n - got)) <= 0) return false;
            return true;
        }

        /// <summary>Sends what was written as a tabular result (type 4), split into packets of the agreed size.</summary>
        void Send()
        {
            byte[] all = outBuf.ToArray();
            int size = packetSize - 8, id = 1;
            for (int off = 0; off < all.Length || off == 0; off += size, id++)
            {
                int n = Math.Min(size, all.Length - off);
                bool last = off + n >= all.Length;
                byte[] p = new byte[n + 8];
                p[0] = 4; p[1] = (byte)(last ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[5] = 51; p[6] = (byte)id;
                Buffer.BlockCopy(all, off, p, 8, n);
                net.Write(p, 0, p.Length);
                if (last) break;
            }
            outBuf = new MemoryStream();
            w = new BinaryWriter(outBuf, Encoding.Unicode);
            lastDone = -1;
        }
        #endregion

        #region login
        void Prelogin()
        {
            // Options VERSION (11.0), ENCRYPTION (2 = not supported), INSTOPT, MARS (off), then the terminator.
            byte[] opts = { 0, 1, 2, 4 }, lens = { 6, 1, 1, 1 };
            byte[][] vals = { new byte[] { 11, 0, 0x0B, 0xB8, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
            int off = opts.Length * 5 + 1;
            for (int i = 0; i < opts.Length; off += lens[i], i++) { w.Write(opts[i]); w.Write((byte)(off >> 8)); w.Write((byte)off); w.Write((byte)0); w.Write(lens[i]); }
            w.Write((byte)0xFF);
            foreach (byte[] v in vals) w.Write(v);
        }

        /// <summary>LOGIN7: any user and password are let in; the database must have a file.</summary>
        bool Login(byte[] msg)
        {
            uint version = BitConverter.ToUInt32(msg, 4);
            packetSize = Math.Max(512, Math.Min(32767, BitConverter.ToInt32(msg, 8)));
            int dbOff = BitConverter.ToUInt16(msg, 68), dbLen = BitConverter.ToUInt16(msg, 70);
            string name = Encoding.Unicode.GetString(msg, dbOff, dbLen * 2);
            if (name == "") name = "ufsystem";
            string file = server.FileOf(name);
            if (file == null)
            {
                Error(new SqlError(4060, "Cannot open database \"" + name + "\" requested by the login. The login failed."));
                Done(DONE, ERROR, 0);
                return false;
            }
            db = Server.Open(file);
            database = Path.GetFileNameWithoutExtension(file);
            if (!database.Equals("ufsystem", StringComparison.OrdinalIgnoreCase)) Attach("ufsystem");
            long start = Token(0xAD);
            w.Write((byte)1);
            w.Write(new[] { (byte)(version >> 24), (byte)(version >> 16), (byte)(version >> 8), (byte)version });
            BVarChar("Microsoft SQL Server");
            w.Write(new byte[] { 11, 0, 0x0B, 0xB8 });
            EndToken(start);
            EnvChange(1, database, "master");
            start = Token(0xE3); w.Write((byte)7); w.Write((byte)5); w.Write(Collation); w.Write((byte)0); EndToken(start);
            EnvChange(4, packetSize.ToString(), "4096");
            Done(DONE, 0, 0);
            return true;
        }

        static void SkipHeaders(BinaryReader r) { r.BaseStream.Position = r.ReadInt32(); }
        #endregion

        #region requests
        /// <summary>Runs each statement of a batch on SQLite; stops at the first error.</summary>
        void Batch(string sql, Dictionary<string, object> args, byte doneToken)
        {
            lock (server.Trace) server.Trace.Add(sql);
            foreach (string statement in TSql.Split(sql))
            {
                try { Statement(statement, args, doneToken); }
                catch (Exception e)
                {
                    SQLiteException lite = e as SQLiteException;
                    Error(e as SqlError ?? (lite != null ? new SqlError(lite.ErrorCode, lite.Message.Split('\n').Last().Trim()) : new SqlError(50000, e.Message)));
                    Done(doneToken, ERROR, 0);
                    return;
                }
            }
            if (lastDone < 0) Done(doneToken, MORE, 0);
            if (doneToken == DONE) { outBuf.Position = lastDone; w.Write((ushort)(Status() & ~MORE)); outBuf.Position = outBuf.Length; }
        }

        ushort Status() { long p = outBuf.Position; outBuf.Position = lastDone; ushort s = new BinaryReader(outBuf).ReadUInt16(); outBuf.Position = p; return s; }

        void Statement(string statement, Dictionary<string, object> args, byte doneToken)
        {
            string q = TSql.Rewrite(statement, database, Schema);
            if (q == null) { Done(doneToken, MORE, 0); return; }
            using (SQLiteCommand cmd = new SQLiteCommand(q, db))
            {
                if (args != null)
                    foreach (KeyValuePair<string, object> a in args)
                        if (Regex.IsMatch(q, Regex.Escape(a.Key) + @"(?![\w@#$])", RegexOptions.IgnoreCase)) cmd.Parameters.AddWithValue(a.Key, a.Value);
                using (SQLiteDataReader rd = cmd.ExecuteReader())
                {
                    if (rd.FieldCount == 0) { Done(doneToken, (ushort)(MORE | (rd.RecordsAffected >= 0 ? COUNT : 0)), Math.Max(0, rd.RecordsAffected), 0); return; }
                    List<object[]> rows = new List<object[]>();
                    while (rd.Read()) { object[] v = new object[rd.FieldCount]; rd.GetValues(v); rows.Add(v); }
                    Result(rd, rows);
                    Done(doneToken, MORE | COUNT, rows.Count);
                }
            }
        }

        /// <summary>The SQLite schema a T-SQL database name stands for: main, ufsystem, or another database attached on first use.</summary>
        string Schema(string name)
        {
            if (name.Equals(database, StringComparison.OrdinalIgnoreCase)) return "main";
            if (!attached.Contains(name) && server.FileOf(name) != null) Attach(name);
            return "[" + name + "]";
        }

        void Attach(string name)
        {
            using (SQLiteCommand cmd = new SQLiteCommand("attach database @f as [" + name + "]", db))
            {
                cmd.Parameters.AddWithValue("@f", server.FileOf(name));
                cmd.ExecuteNonQuery();
            }
            attached.Add(name);
        }

        /// <summary>RPC: sp_executesql (statement, parameter list, named values); any other procedure does not exist here.</summary>
        void Rpc(BinaryReader r)
        {
            ushort len = r.ReadUInt16();
            string proc = len == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "#proc") : Param.Str(r, len);
            r.ReadUInt16();
            string bare = Regex.Replace(proc, @"^(\[?(sys|dbo)\]?\.)|[\[\]]", "");
            if (!bare.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                lock (server.Trace) server.Trace.Add("exec " + bare);
                Error(new SqlError(2812, "Could not find stored procedure '" + bare + "'."));
                Done(DONEPROC, ERROR, 0);
                return;
            }
            List<KeyValuePair<string, object>> ps = new List<KeyValuePair<string, object>>();
            while (r.BaseStream.Position < r.BaseStream.Length)
            {
                string pname = Param.Str(r, r.ReadByte());
                r.ReadByte();
                ps.Add(new KeyValuePair<string, object>(pname, Param.Read(r)));
            }
            Dictionary<string, object> args = ps.Skip(2).ToDictionary(p => p.Key.StartsWith("@") ? p.Key : "@" + p.Key, p => p.Value);
            Batch(ps.Count > 0 ? Convert.ToString(ps[0].Value) : "", args, DONEINPROC);
            bool failed = lastDone >= 0 && (Status() & ERROR) != 0;
            if (!failed) { w.Write((byte)0x79); w.Write(0); }
            Done(DONEPROC, (ushort)(failed ? ERROR : 0), 0);
        }
        #endregion

        #region tokens
        long Token(byte t) { w.Write(t); w.Write((ushort)0); return outBuf.Position; }

        void EndToken(long start)
        {
            long end = outBuf.Position;
            outBuf.Position = start - 2; w.Write((ushort)(end - start)); outBuf.Position = end;
        }

        void BVarChar(string s) { w.Write((byte)s.Length); w.Write(s.ToCharArray()); }

        void EnvChange(byte type, string value, string old)
        {
            long start = Token(0xE3);
            w.Write(type); BVarChar(value); BVarChar(old);
            EndToken(start);
        }

        /// <summary>DONE, DONEPROC or DONEINPROC; command 0xC1 is a SELECT (its count is of rows read, not of rows affected).</summary>
        void Done(byte token, ushort status, long count, ushort command = 0xC1)
        {
            w.Write(token);
            lastDone = outBuf.Position;
            w.Write(status); w.Write(command); w.Write(count);
        }

        void Error(SqlError e)
        {
            long start = Token(0xAA);
            w.Write(e.Number); w.Write((byte)1); w.Write((byte)16);
            w.Write((ushort)e.Message.Length); w.Write(e.Message.ToCharArray());
            BVarChar("127.0.0.1"); BVarChar(""); w.Write(1);
            EndToken(start);
        }

        enum Kind { Int, Long, Bit, Float, Date, Text, Binary }

        /// <summary>COLMETADATA and ROWs; each column's type follows its values (declared type when all are NULL).</summary>
        void Result(SQLiteDataReader rd, List<object[]> rows)
        {
            int n = rd.FieldCount;
            Kind[] kinds = new Kind[n];
            bool[] max = new bool[n];
            for (int c = 0; c < n; c++)
            {
                List<object> vals = rows.Select(v => v[c]).Where(v => !(v is DBNull)).ToList();
                kinds[c] = vals.Count == 0 ? Declared(rd.GetDataTypeName(c)) : vals.Select(Of).Distinct().Aggregate((a, b) =>
                    a == b ? a : (a <= Kind.Long && b <= Kind.Long) ? Kind.Long : (a <= Kind.Float && b <= Kind.Float) ? Kind.Float : Kind.Text);
                if (kinds[c] == Kind.Text && string.IsNullOrEmpty(rd.GetDataTypeName(c)) && vals.Count > 0 && vals.All(v => v is string && Regex.IsMatch((string)v, @"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d(\.\d+)?$")))
                    kinds[c] = Kind.Date;
                for (int i = 0; i < rows.Count; i++) if (!(rows[i][c] is DBNull)) rows[i][c] = Cast(rows[i][c], kinds[c]);
                max[c] = vals.Count > 0 && rows.Any(v => v[c] is string && ((string)v[c]).Length > 4000 || v[c] is byte[] && ((byte[])v[c]).Length > 8000);
            }
            w.Write((byte)0x81); w.Write((ushort)n);
            for (int c = 0; c < n; c++)
            {
                w.Write(0); w.Write((ushort)1);
                switch (kinds[c])
                {
                    case Kind.Int: w.Write((byte)0x26); w.Write((byte)4); break;
                    case Kind.Long: w.Write((byte)0x26); w.Write((byte)8); break;
                    case Kind.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
                    case Kind.Float: w.Write((byte)0x6D); w.Write((byte)8); break;
                    case Kind.Date: w.Write((byte)0x6F); w.Write((byte)8); break;
                    case Kind.Text: w.Write((byte)0xE7); w.Write((ushort)(max[c] ? 0xFFFF : 8000)); w.Write(Collation); break;
                    case Kind.Binary: w.Write((byte)0xA5); w.Write((ushort)(max[c] ? 0xFFFF : 8000)); break;
                }
                // An expression without a name has none on SQL Server (SQLite names it after its text).
                string name = Regex.IsMatch(rd.GetName(c) ?? "", @"^[\p{L}_#@$][\w#@$ ]*$") ? rd.GetName(c) : "";
                w.Write((byte)Math.Min(name.Length, 128)); w.Write(name.Take(128).ToArray());
            }
            foreach (object[] row in rows)
            {
                w.Write((byte)0xD1);
                for (int c = 0; c < n; c++) Value(kinds[c], max[c], row[c]);
            }
        }

        static Kind Of(object v)
        {
            if (v is bool) return Kind.Bit;
            if (v is long || v is int || v is short || v is byte) return Convert.ToInt64(v) == (int)Convert.ToInt64(v) ? Kind.Int : Kind.Long;
            if (v is double || v is float || v is decimal) return Kind.Float;
            if (v is DateTime) return Kind.Date;
            return v is byte[] ? Kind.Binary : Kind.Text;
        }

        static Kind Declared(string type)
        {
            type = (type ?? "").ToUpperInvariant();
            if (type.Contains("BIT") || type.Contains("BOOL")) return Kind.Bit;
            if (type.Contains("INT")) return Kind.Int;
            if (new[] { "REAL", "FLOA", "DOUB", "DEC", "NUM", "MONEY" }.Any(type.Contains)) return Kind.Float;
            if (type.Contains("DATE") || type.Contains("TIME")) return Kind.Date;
            return type.Contains("BLOB") || type.Contains("BINARY") ? Kind.Binary : Kind.Text;
        }

        static object Cast(object v, Kind k)
        {
            switch (k)
            {
                case Kind.Int: case Kind.Long: return Convert.ToInt64(v);
                case Kind.Bit: return Convert.ToBoolean(v);
                case Kind.Float: return Convert.ToDouble(v, CultureInfo.InvariantCulture);
                case Kind.Date: return v is DateTime ? v : DateTime.Parse((string)v, CultureInfo.InvariantCulture);
                case Kind.Binary: return v;
                default: return v is byte[] ? Encoding.UTF8.GetString((byte[])v) : v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff") : Convert.ToString(v, CultureInfo.InvariantCulture);
            }
        }

        void Value(Kind k, bool max, object v)
        {
            bool isNull = v is DBNull;
            switch (k)
            {
                case Kind.Int: w.Write((byte)(isNull ? 0 : 4)); if (!isNull) w.Write((int)(long)v); break;
                case Kind.Long: w.Write((byte)(isNull ? 0 : 8)); if (!isNull) w.Write((long)v); break;
                case Kind.Bit: w.Write((byte)(isNull ? 0 : 1)); if (!isNull) w.Write((byte)((bool)v ? 1 : 0)); break;
                case Kind.Float: w.Write((byte)(isNull ? 0 : 8)); if (!isNull) w.Write((double)v); break;
                case Kind.Date:
                    w.Write((byte)(isNull ? 0 : 8));
                    if (isNull) break;
                    TimeSpan t = (DateTime)v - new DateTime(1900, 1, 1);
                    w.Write((int)Math.Floor(t.TotalDays)); w.Write((uint)Math.Round((t.TotalDays - Math.Floor(t.TotalDays)) * 86400 * 300));
                    break;
                default:
                    byte[] b = isNull ? null : v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
                    if (!max) { w.Write((ushort)(isNull ? 0xFFFF : b.Length)); if (!isNull) w.Write(b); break; }
                    if (isNull) { w.Write(ulong.MaxValue); break; }
                    w.Write((ulong)b.Length);
                    if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
                    w.Write(0);
                    break;
            }
        }
        #endregion
    }
}
