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
                case 0x26: case 0x68: case 0x6F: // INTN BITN DATETIMN
                    r.ReadByte();
                    if ((len = r.ReadByte()) == 0) return DBNull.Value;
                    byte[] b = r.ReadBytes(len);
                    if (type == 0x68) return b[0] != 0 ? 1 : 0;
                    if (type == 0x6F)
                        return Date(len == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2))
                            : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(BitConverter.ToUInt32(b, 4) * 10 / 3.0));
                    return len == 1 ? b[0] : len == 2 ? BitConverter.ToInt16(b, 0) : len == 4 ? BitConverter.ToInt32(b, 0) : BitConverter.ToInt64(b, 0);
                case 0xE7: case 0xA7: // NVARCHAR VARCHAR
                    int max = r.ReadUInt16();
                    Encoding enc = type == 0xE7 ? Encoding.Unicode : CodePage(r.ReadBytes(5));
                    if (type == 0xE7) r.ReadBytes(5);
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
                    return enc.GetString(v);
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
