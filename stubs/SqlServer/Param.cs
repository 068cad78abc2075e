// Stand-in for SQL Server with the ERP's account databases: reads the RPC parameter values a client sends (MS-TDS TYPE_INFO and data).
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace SqlServer
{
    static class Param
    {
        public static string Str(BinaryReader r, int chars) { return Encoding.Unicode.GetString(r.ReadBytes(chars * 2)); }

        /// <summary>One parameter's TYPE_INFO and value, as a value SQLite binds (DBNull for NULL).</summary>
        public static object Read(BinaryReader r)
        {
            byte type = r.ReadByte();
            int len;
            switch (type)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: // INTN BITN FLTN MONEYN DATETIMN GUID
                    r.ReadByte();
                    if ((len = r.ReadByte()) == 0) return DBNull.Value;
                    byte[] b = r.ReadBytes(len);
                    if (type == 0x24) return new Guid(b).ToString();
                    if (type == 0x68) return b[0] != 0 ? 1 : 0;
                    if (type == 0x6D) return len == 4 ? BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                    if (type == 0x6E) return (double)(len == 4 ? BitConverter.ToInt32(b, 0) : ((long)BitConverter.ToInt32(b, 0) << 32 | BitConverter.ToUInt32(b, 4))) / 10000;
                    if (type == 0x6F)
                        return Date(len == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2))
                            : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(BitConverter.ToUInt32(b, 4) * 10 / 3.0));
                    return len == 1 ? b[0] : len == 2 ? BitConverter.ToInt16(b, 0) : len == 4 ? BitConverter.ToInt32(b, 0) : BitConverter.ToInt64(b, 0);
                case 0x6A: case 0x6C: // DECIMALN NUMERICN
                    r.ReadByte(); r.ReadByte();
                    byte scale = r.ReadByte();
                    if ((len = r.ReadByte()) == 0) return DBNull.Value;
                    bool positive = r.ReadByte() == 1;
                    byte[] m = new byte[16];
                    r.ReadBytes(len - 1).CopyTo(m, 0);
                    decimal d = new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), !positive, scale);
                    return (double)d;
                case 0x28: case 0x29: case 0x2A: case 0x2B: // DATEN TIMEN DATETIME2N DATETIMEOFFSETN
                    byte sc = type == 0x28 ? (byte)0 : r.ReadByte();
                    if ((len = r.ReadByte()) == 0) return DBNull.Value;
                    byte[] t = r.ReadBytes(len);
                    int timeLen = type == 0x28 ? 0 : sc <= 2 ? 3 : sc <= 4 ? 4 : 5;
                    ulong ticks = 0;
                    for (int i = timeLen - 1; i >= 0; i--) ticks = ticks << 8 | t[i];
                    TimeSpan time = TimeSpan.FromTicks((long)(ticks * (ulong)Math.Pow(10, 7 - sc)));
                    if (type == 0x29) return time.ToString();
                    DateTime date = new DateTime(1, 1, 1).AddDays(t[timeLen] | t[timeLen + 1] << 8 | t[timeLen + 2] << 16);
                    return type == 0x28 ? date.ToString("yyyy-MM-dd") : Date(date + time);
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD: // N/VARCHAR N/CHAR VARBINARY BINARY
                    int max = r.ReadUInt16();
                    Encoding enc = type == 0xE7 || type == 0xEF ? Encoding.Unicode : type == 0xA7 || type == 0xAF ? CodePage(r.ReadBytes(5)) : null;
                    if (type == 0xE7 || type == 0xEF) r.ReadBytes(5);
                    byte[] v;
                    if (max == 0xFFFF)
                    {
                        if (r.ReadUInt64() == ulong.MaxValue) return DBNull.Value;
                        MemoryStream plp = new MemoryStream();
                        for (int chunk; (chunk = r.ReadInt32()) != 0; ) plp.Write(r.ReadBytes(chunk), 0, chunk);
                        v = plp.ToArray();
                    }
                    else if ((len = r.ReadUInt16()) == 0xFFFF) return DBNull.Value;
                    else v = r.ReadBytes(len);
                    return enc == null ? (object)v : enc.GetString(v);
                case 0x63: case 0x23: case 0x22: // NTEXT TEXT IMAGE
                    r.ReadInt32();
                    Encoding e = type == 0x63 ? Encoding.Unicode : type == 0x23 ? CodePage(r.ReadBytes(5)) : null;
                    if (type == 0x63) r.ReadBytes(5);
                    if ((len = r.ReadInt32()) == -1) return DBNull.Value;
                    byte[] x = r.ReadBytes(len);
                    return e == null ? (object)x : e.GetString(x);
                default:
                    throw new SqlError(8016, "The stand-in does not read parameters of TDS type 0x" + type.ToString("X2") + ".");
            }
        }

        static string Date(DateTime d) { return d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture); }

        /// <summary>The code page of a collation's LCID (a VARCHAR's bytes are in it).</summary>
        static Encoding CodePage(byte[] collation)
        {
            int lcid = (collation[0] | collation[1] << 8 | collation[2] << 16) & 0xFFFFF;
            try { return Encoding.GetEncoding(CultureInfo.GetCultureInfo(lcid).TextInfo.ANSICodePage); }
            catch (Exception) { return Encoding.GetEncoding(1252); }
        }
    }
}
