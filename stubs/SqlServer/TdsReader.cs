// Part of the stand-in for Microsoft SQL Server (TDS over SQLite): reads the client's messages
// (MS-TDS 2.2.6): ALL_HEADERS, UCS-2 text and the typed values of RPC parameters.
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    sealed class TdsReader
    {
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);
        readonly byte[] b;
        public int Pos;

        public TdsReader(byte[] data) { b = data; }

        public bool End => Pos >= b.Length;
        public byte Byte() => b[Pos++];
        public int UShort() { int v = b[Pos] | b[Pos + 1] << 8; Pos += 2; return v; }
        public int Int() { int v = BitConverter.ToInt32(b, Pos); Pos += 4; return v; }
        public long Long() { long v = BitConverter.ToInt64(b, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var r = new byte[n]; Array.Copy(b, Pos, r, 0, n); Pos += n; return r; }
        public string Unicode(int chars) { string s = Encoding.Unicode.GetString(b, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarChar() => Unicode(Byte());
        public string Rest() => Unicode((b.Length - Pos) / 2);

        // ALL_HEADERS (TDS 7.2+): total length including itself; the transaction descriptor in it is not
        // needed, since every request of a TDS session runs on that session's one SQLite connection.
        public void SkipAllHeaders() { int length = Int(); Pos += length - 4; }

        // One TYPE_INFO followed by its value, as the client sends RPC parameters.
        public object Value()
        {
            byte t = Byte();
            switch (t)
            {
                case 0x1F: return null;                                              // NULLTYPE
                case 0x30: return Byte();                                            // INT1
                case 0x34: return (short)UShort();                                   // INT2
                case 0x38: return Int();                                             // INT4
                case 0x7F: return Long();                                            // INT8
                case 0x32: return Byte() != 0;                                       // BIT
                case 0x3B: return BitConverter.Int32BitsToSingle(Int());             // FLT4
                case 0x3E: return BitConverter.Int64BitsToDouble(Long());            // FLT8
                case 0x3D: return DateTime8();                                       // DATETIME
                case 0x3A: return DateTime4();                                       // DATETIM4
                case 0x3C: return Money8();                                          // MONEY
                case 0x7A: return Int() / 10000m;                                    // MONEY4
                case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E: case 0x24:   // INTN BITN FLTN DATETIMN MONEYN GUID
                    {
                        Byte();
                        int n = Byte();
                        return n == 0 ? null : Fixed(t, n);
                    }
                case 0x6A: case 0x6C:                                                // DECIMALN NUMERICN
                    {
                        Byte(); Byte();
                        int scale = Byte(), n = Byte();
                        return n == 0 ? null : Decimal(n, scale);
                    }
                case 0x28:                                                           // DATEN
                    return Byte() == 0 ? null : Date3();
                case 0x2A:                                                           // DATETIME2N
                    {
                        int scale = Byte(), n = Byte();
                        if (n == 0) return null;
                        long ticks = Time(n - 3, scale);
                        return Date3().AddTicks(ticks);
                    }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:   // NVARCHAR NCHAR VARCHAR CHAR VARBINARY BINARY
                    {
                        int max = UShort();
                        byte[] collation = t == 0xA5 || t == 0xAD ? null : Bytes(5);
                        byte[] data = max == 0xFFFF ? Plp() : ShortLenBytes();
                        if (data == null) return null;
                        if (t == 0xE7 || t == 0xEF) return Encoding.Unicode.GetString(data);
                        if (t == 0xA7 || t == 0xAF) return Ansi(collation).GetString(data);
                        return data;
                    }
                default:
                    // TIME, DATETIMEOFFSET, XML, SQL_VARIANT, TEXT, NTEXT, IMAGE, table-valued and
                    // user-defined types all end here with error 8009, though SQL Server accepts
                    // them as RPC parameters.
                    throw new SqlErrorException(8009, "The incoming TDS RPC protocol stream is incorrect. Parameter type 0x" + t.ToString("X2") + " is not supported.");
            }
        }

        object Fixed(byte t, int n)
        {
            switch (t)
            {
                case 0x26: return n == 1 ? Byte() : n == 2 ? (short)UShort() : n == 4 ? Int() : (object)Long();
                case 0x68: return Byte() != 0;
                case 0x6D: return n == 4 ? BitConverter.Int32BitsToSingle(Int()) : (object)BitConverter.Int64BitsToDouble(Long());
                case 0x6F: return n == 4 ? DateTime4() : DateTime8();
                case 0x6E: return n == 4 ? Int() / 10000m : Money8();
                default: return new Guid(Bytes(16)).ToString().ToUpperInvariant();
            }
        }

        // datetime: days since 1900-01-01, then 1/300 seconds since midnight
        DateTime DateTime8()
        {
            int days = Int();
            uint ticks = (uint)Int();
            return Base1900.AddDays(days).AddTicks((long)(ticks / 0.3 + 0.5) * TimeSpan.TicksPerMillisecond);
        }

        DateTime DateTime4()
        {
            int days = UShort(), minutes = UShort();
            return Base1900.AddDays(days).AddMinutes(minutes);
        }

        decimal Money8()
        {
            long high = Int();
            uint low = (uint)Int();
            return (high << 32 | low) / 10000m;
        }

        DateTime Date3()
        {
            int days = b[Pos] | b[Pos + 1] << 8 | b[Pos + 2] << 16;
            Pos += 3;
            return new DateTime(days * TimeSpan.TicksPerDay);
        }

        long Time(int n, int scale)
        {
            long v = 0;
            for (int i = 0; i < n; i++) v |= (long)Byte() << 8 * i;
            for (int i = scale; i < 7; i++) v *= 10;
            return v;
        }

        decimal Decimal(int n, int scale)
        {
            bool positive = Byte() == 1;
            var m = new byte[16];
            Array.Copy(b, Pos, m, 0, n - 1);
            Pos += n - 1;
            decimal d;
            if (BitConverter.ToInt32(m, 12) == 0 && scale <= 28)
                d = new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), false, (byte)scale);
            else
                d = (decimal)((double)new System.Numerics.BigInteger(m, true) / Math.Pow(10, scale));
            return positive ? d : -d;
        }

        byte[] ShortLenBytes()
        {
            int n = UShort();
            return n == 0xFFFF ? null : Bytes(n);
        }

        // PLP (max types): 8-byte total length (all ones for NULL), chunks each with a 4-byte length, a 0 ends them
        byte[] Plp()
        {
            if (Long() == -1) return null;
            var ms = new MemoryStream();
            for (int n; (n = Int()) != 0;) ms.Write(Bytes(n), 0, n);
            return ms.ToArray();
        }

        static Encoding Ansi(byte[] collation)
        {
            try { return Encoding.GetEncoding(CultureInfo.GetCultureInfo(collation[0] | collation[1] << 8 | (collation[2] & 0x0F) << 16).TextInfo.ANSICodePage); }
            catch (Exception) { return Encoding.GetEncoding(1252); }
        }
    }
}
