// Part of the stand-in for Microsoft SQL Server (TDS over SQLite): builds the server's token stream
// (MS-TDS 2.2.7: ENVCHANGE, INFO/ERROR, LOGINACK, COLMETADATA, ROW, DONE...) and sends it in packets.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    sealed class TdsWriter
    {
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
        static readonly string ServerName = Environment.MachineName;
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        readonly MemoryStream ms = new MemoryStream();

        public void Byte(int v) => ms.WriteByte((byte)v);
        public void UShort(int v) { Byte(v); Byte(v >> 8); }
        public void Int(int v) { UShort(v); UShort(v >> 16); }
        public void Long(long v) { Int((int)v); Int((int)(v >> 32)); }
        public void Bytes(byte[] b) => ms.Write(b, 0, b.Length);
        public void BVarChar(string s) { Byte(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        static byte[] BVarByte(byte[] b) { var r = new byte[b.Length + 1]; r[0] = (byte)b.Length; b.CopyTo(r, 1); return r; }

        // a token with a 2-byte length before its body
        void Token(int token, Action<TdsWriter> body)
        {
            var w = new TdsWriter();
            body(w);
            Byte(token);
            UShort((int)w.ms.Length);
            w.ms.WriteTo(ms);
        }

        public void EnvChange(int type, string newValue, string oldValue) =>
            Token(0xE3, w => { w.Byte(type); w.BVarChar(newValue); w.BVarChar(oldValue); });

        public void EnvChange(int type, byte[] newValue, byte[] oldValue) =>
            Token(0xE3, w => { w.Byte(type); w.Bytes(BVarByte(newValue)); w.Bytes(BVarByte(oldValue)); });

        // ERROR (0xAA) or INFO (0xAB)
        public void Message(int token, int number, int state, int cls, string text)
        {
            if (text.Length > 4000) text = text.Substring(0, 4000);
            Token(token, w =>
            {
                w.Int(number); w.Byte(state); w.Byte(cls);
                w.UShort(text.Length); w.Bytes(Encoding.Unicode.GetBytes(text));
                w.BVarChar(ServerName.Length > 128 ? ServerName.Substring(0, 128) : ServerName);
                // The procedure name is always empty and the line number always 1, whereas SQL
                // Server reports where in the batch or procedure the message arose.
                w.BVarChar("");
                w.Int(1);
            });
        }

        // interface SQL, TDS 7.4, program name and version 15.0.2000
        public void LoginAck() => Token(0xAD, w =>
        {
            // TDS 7.4 is acknowledged whatever version the client's LOGIN7 asked for, while SQL
            // Server answers with the version both sides support.
            w.Byte(1); w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            w.BVarChar("Microsoft SQL Server");
            w.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
        });

        // DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF)
        public void Done(int token, int status, int curCmd, long count)
        {
            Byte(token); UShort(status); UShort(curCmd); Long(count);
        }

        public void ReturnStatus(int value) { Byte(0x79); Int(value); }

        public void Send(Stream s, int packetSize, int spid)
        {
            byte[] data = ms.GetBuffer();
            int len = (int)ms.Length, pos = 0, id = 1;
            var packet = new byte[packetSize];
            do
            {
                int n = Math.Min(packetSize - 8, len - pos);
                packet[0] = 0x04;
                packet[1] = (byte)(pos + n == len ? 1 : 0);
                packet[2] = (byte)((n + 8) >> 8); packet[3] = (byte)(n + 8);
                packet[4] = (byte)(spid >> 8); packet[5] = (byte)spid;
                packet[6] = (byte)id++; packet[7] = 0;
                Array.Copy(data, pos, packet, 8, n);
                s.Write(packet, 0, n + 8);
                pos += n;
            } while (pos < len);
            s.Flush();
        }

        // ---- result sets: COLMETADATA, then one ROW per row ----

        sealed class Col { public string Name, Type; public int Max; public bool Plp; public byte Prec, Scale; }

        public void RowSet(RowSet rs)
        {
            if (rs.Columns.Count == 0) return;
            var cols = new Col[rs.Columns.Count];
            for (int i = 0; i < cols.Length; i++) cols[i] = Prepare(rs.Columns[i], rs.Rows, i);
            Byte(0x81); UShort(cols.Length);
            foreach (Col c in cols)
            {
                Int(0);              // user type
                UShort(0x0009);      // nullable, updatability unknown (so loaded columns stay writable)
                TypeInfo(c);
                BVarChar(c.Name.Length > 128 ? c.Name.Substring(0, 128) : c.Name);
            }
            foreach (object[] row in rs.Rows)
            {
                Byte(0xD1);
                for (int i = 0; i < cols.Length; i++) Value(cols[i], i < row.Length ? row[i] : null);
            }
        }

        // The wire type of a column; its size and decimal precision grow where a value would not fit.
        static Col Prepare(ResultColumn rc, List<object[]> rows, int i)
        {
            var c = new Col { Name = rc.Name ?? "", Prec = rc.Precision, Scale = rc.Scale };
            // Several declared types travel as another one here: smallmoney as money, datetime2
            // and smalldatetime as datetime, binary and image as varbinary, and every character or
            // unknown type as nvarchar, while SQL Server sends each type in its own wire format.
            switch ((rc.SqlType ?? "").ToLowerInvariant())
            {
                case "int": case "bigint": case "smallint": case "tinyint": case "bit": case "float": case "real":
                case "money": case "datetime": case "date": case "uniqueidentifier": case "varbinary":
                    c.Type = rc.SqlType.ToLowerInvariant(); break;
                case "decimal": case "numeric": c.Type = "decimal"; break;
                case "smallmoney": c.Type = "money"; break;
                case "datetime2": case "smalldatetime": c.Type = "datetime"; break;
                case "binary": case "image": c.Type = "varbinary"; break;
                default: c.Type = "nvarchar"; break;   // nvarchar, varchar, nchar, char, text, ntext, ...
            }
            if (c.Type == "nvarchar" || c.Type == "varbinary")
            {
                bool bin = c.Type == "varbinary";
                int limit = bin ? 8000 : 4000, size = rc.Size == 0 ? limit : rc.Size;
                c.Plp = size < 0 || size > limit;
                foreach (object[] row in rows)
                {
                    if (c.Plp) break;
                    object v = i < row.Length ? row[i] : null;
                    int n = v == null ? 0 : bin ? Bin(v).Length : Text(v).Length;
                    if (n > size) { size = limit; c.Plp = n > limit; }
                }
                c.Max = c.Plp ? 0xFFFF : bin ? size : size * 2;
            }
            // When no precision is declared, the precision and scale are taken from the values.
            // The precision also grows past the declared one when a value needs more digits. SQL
            // Server always reports the declared ones.
            if (c.Type == "decimal")
            {
                bool free = c.Prec == 0;
                if (free) c.Prec = 38;
                if (free && c.Scale == 0)
                    foreach (object[] row in rows)
                        if (i < row.Length && row[i] != null) c.Scale = Math.Max(c.Scale, (byte)(decimal.GetBits(ToDecimal(row[i]))[3] >> 16 & 0xFF));
                if (c.Prec > 38) c.Prec = 38;
                if (c.Scale > c.Prec) c.Prec = Math.Min((byte)38, c.Scale);
                foreach (object[] row in rows)
                    if (i < row.Length && row[i] != null)
                    {
                        int digits = BigInteger.Abs(Mantissa(ToDecimal(row[i]), c.Scale)).ToString().Length;
                        if (digits > c.Prec) c.Prec = (byte)Math.Min(38, digits);
                    }
            }
            return c;
        }

        void TypeInfo(Col c)
        {
            switch (c.Type)
            {
                case "bigint": Byte(0x26); Byte(8); break;
                case "int": Byte(0x26); Byte(4); break;
                case "smallint": Byte(0x26); Byte(2); break;
                case "tinyint": Byte(0x26); Byte(1); break;
                case "bit": Byte(0x68); Byte(1); break;
                case "float": Byte(0x6D); Byte(8); break;
                case "real": Byte(0x6D); Byte(4); break;
                case "money": Byte(0x6E); Byte(8); break;
                case "datetime": Byte(0x6F); Byte(8); break;
                case "date": Byte(0x28); break;
                case "uniqueidentifier": Byte(0x24); Byte(16); break;
                case "decimal": Byte(0x6A); Byte(DecimalLength(c.Prec)); Byte(c.Prec); Byte(c.Scale); break;
                case "varbinary": Byte(0xA5); UShort(c.Max); break;
                // Every text column carries the one collation above, where SQL Server sends each
                // column's own collation.
                default: Byte(0xE7); UShort(c.Max); Bytes(Collation); break;
            }
        }

        static int DecimalLength(int prec) => prec <= 9 ? 5 : prec <= 19 ? 9 : prec <= 28 ? 13 : 17;

        void Value(Col c, object v)
        {
            if (v == null || v is DBNull)
            {
                if (c.Plp) Long(-1);
                else if (c.Type == "nvarchar" || c.Type == "varbinary") UShort(0xFFFF);
                else Byte(0);
                return;
            }
            switch (c.Type)
            {
                case "bigint": Byte(8); Long(ToLong(v)); break;
                case "int": Byte(4); Int(checked((int)ToLong(v))); break;
                case "smallint": Byte(2); UShort(checked((short)ToLong(v))); break;
                case "tinyint": Byte(1); Byte(checked((byte)ToLong(v))); break;
                case "bit": Byte(1); Byte(ToBool(v) ? 1 : 0); break;
                case "float": Byte(8); Long(BitConverter.DoubleToInt64Bits(ToDouble(v))); break;
                case "real": Byte(4); Int(BitConverter.SingleToInt32Bits((float)ToDouble(v))); break;
                case "money":
                    {
                        long m = (long)Math.Round(ToDecimal(v) * 10000m);
                        Byte(8); Int((int)(m >> 32)); Int((int)m);
                        break;
                    }
                case "datetime":
                    {
                        DateTime d = ToDate(v);
                        int days = (d.Date - Base1900).Days;
                        long t = (long)(d.TimeOfDay.Ticks / (double)TimeSpan.TicksPerMillisecond * 0.3 + 0.5);
                        if (t >= 300L * 86400) { days++; t = 0; }
                        Byte(8); Int(days); Int((int)t);
                        break;
                    }
                case "date":
                    {
                        int days = (int)(ToDate(v).Ticks / TimeSpan.TicksPerDay);
                        Byte(3); Byte(days); Byte(days >> 8); Byte(days >> 16);
                        break;
                    }
                case "uniqueidentifier":
                    Byte(16); Bytes(v is byte[] g && g.Length == 16 ? g : Guid.Parse(Text(v)).ToByteArray());
                    break;
                case "decimal":
                    {
                        BigInteger m = Mantissa(ToDecimal(v), c.Scale);
                        int len = DecimalLength(c.Prec);
                        var bytes = new byte[len - 1];
                        byte[] mb = BigInteger.Abs(m).ToByteArray(true);
                        Array.Copy(mb, bytes, Math.Min(mb.Length, bytes.Length));
                        Byte(len); Byte(m.Sign < 0 ? 0 : 1); Bytes(bytes);
                        break;
                    }
                case "varbinary": Blob(c, Bin(v)); break;
                default: Blob(c, Encoding.Unicode.GetBytes(Text(v))); break;
            }
        }

        void Blob(Col c, byte[] data)
        {
            if (!c.Plp) { UShort(data.Length); Bytes(data); return; }
            Long(data.Length);
            if (data.Length > 0) { Int(data.Length); Bytes(data); }
            Int(0);
        }

        // the value scaled to an integer at the column's scale
        static BigInteger Mantissa(decimal d, int scale)
        {
            if (scale <= 28) d = Math.Round(d, scale, MidpointRounding.AwayFromZero);
            int[] bits = decimal.GetBits(d);
            var m = new BigInteger((uint)bits[0]) | new BigInteger((uint)bits[1]) << 32 | new BigInteger((uint)bits[2]) << 64;
            int have = bits[3] >> 16 & 0xFF;
            m = scale >= have ? m * BigInteger.Pow(10, scale - have) : m / BigInteger.Pow(10, have - scale);
            return bits[3] < 0 ? -m : m;
        }

        // ---- the engine's cell values (null, long, int, double, decimal, string, bool, DateTime, byte[]) ----

        static long ToLong(object v) => v is bool b ? (b ? 1 : 0) : v is string s ? (long)decimal.Parse(s, NumberStyles.Float, Inv) : Convert.ToInt64(v, Inv);
        static double ToDouble(object v) => v is bool b ? (b ? 1 : 0) : Convert.ToDouble(v, Inv);
        static decimal ToDecimal(object v) => v is bool b ? (b ? 1 : 0) : v is string s ? decimal.Parse(s, NumberStyles.Float, Inv) : Convert.ToDecimal(v, Inv);
        static DateTime ToDate(object v) => v is DateTime d ? d : Convert.ToDateTime(v, Inv);
        static byte[] Bin(object v) => v as byte[] ?? Encoding.UTF8.GetBytes(Text(v));

        static bool ToBool(object v)
        {
            if (v is bool b) return b;
            if (v is string s)
            {
                s = s.Trim();
                if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
                if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return false;
            }
            return ToDouble(v) != 0;
        }

        static string Text(object v)
        {
            if (v is string s) return s;
            if (v is DateTime d) return d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
            if (v is byte[] b) return "0x" + Convert.ToHexString(b);
            return Convert.ToString(v, Inv);
        }
    }
}
