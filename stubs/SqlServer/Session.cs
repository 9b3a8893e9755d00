// Part of the stand-in for SQL Server: one client session of the T-SQL engine, which executes T-SQL
// through SQLite (one SQLite file per catalog in the data folder). The TDS side (Program.cs, Tds*.cs)
// calls only the types in this file; TSqlLexer.cs and TSqlStatements.cs rewrite the T-SQL.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn
{
    // SqlType: "int","bigint","smallint","tinyint","bit","float","real","decimal","money","datetime","date",
    // "nvarchar","varchar","varbinary","uniqueidentifier". Size: declared length of nvarchar/varchar (in
    // characters) and varbinary (in bytes), -1 for (max); 0 for the other types.
    public sealed class ResultColumn { public string Name; public string SqlType; public int Size; public byte Precision; public byte Scale; }

    public abstract class BatchResult { }

    // Cell values: null (SQL NULL), long, int, double, decimal, string, bool, DateTime, byte[]. This engine
    // gives int for int/smallint/tinyint, long for bigint, bool for bit, double for float, decimal for
    // decimal/money, DateTime for datetime/date, string for nvarchar, byte[] for varbinary.
    public sealed class RowSet : BatchResult { public List<ResultColumn> Columns = new(); public List<object[]> Rows = new(); }

    public sealed class RowCount : BatchResult { public long Count; }

    public sealed class SqlErrorException : Exception
    {
        public int Number; public byte Class;
        public SqlErrorException(int number, string message, byte cls = 16) : base(message) { Number = number; Class = cls; }
    }

    public sealed partial class Session : IDisposable
    {
        readonly string dataFolder, loginCatalog;
        SqliteConnection conn;

        public Session(string dataFolder, string catalog)
        {
            this.dataFolder = Path.GetFullPath(dataFolder);
            Directory.CreateDirectory(this.dataFolder);
            loginCatalog = string.IsNullOrEmpty(catalog) ? "master" : catalog;
            Open(loginCatalog);
        }

        public string Database { get; private set; }

        public bool InTransaction => conn != null && raw.sqlite3_get_autocommit(conn.Handle) == 0;

        string DataPath => dataFolder.EndsWith(Path.DirectorySeparatorChar) ? dataFolder : dataFolder + Path.DirectorySeparatorChar;

        // A catalog lives in <data folder>/<name in lower case>.db; master always exists.
        string FileOf(string catalog)
        {
            var name = catalog.ToLowerInvariant();
            foreach (var c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            return Path.Combine(dataFolder, name + ".db");
        }

        bool Exists(string catalog) => IsMaster(catalog) || File.Exists(FileOf(catalog));
        static bool IsMaster(string catalog) => string.Equals(catalog, "master", StringComparison.OrdinalIgnoreCase);

        static SqliteConnection OpenFile(string file, bool readOnly = false)
        {
            var c = new SqliteConnection(new SqliteConnectionStringBuilder
            { DataSource = file, Pooling = false, Mode = readOnly ? SqliteOpenMode.ReadOnly : SqliteOpenMode.ReadWriteCreate }.ToString());
            c.Open();
            using var cmd = c.CreateCommand();
            cmd.CommandText = readOnly ? "PRAGMA busy_timeout=10000" : "PRAGMA busy_timeout=10000; PRAGMA journal_mode=WAL";
            cmd.ExecuteNonQuery();
            return c;
        }

        void Open(string catalog)
        {
            if (!Exists(catalog))
                throw new SqlErrorException(4060, "Cannot open database \"" + catalog + "\" requested by the login. The login failed.", 11);
            var c = OpenFile(FileOf(catalog));
            c.CreateFunction("tsql_type", (string d) => ParseDecl(d)?.Name);
            c.CreateFunction("tsql_len", (string d) => ParseDecl(d) is SqlTypeInfo t && t.IsText ? t.Len : (int?)null);
            c.CreateFunction("tsql_prec", (string d) => ParseDecl(d) is SqlTypeInfo t && t.Prec > 0 ? t.Prec : (int?)null);
            c.CreateFunction("tsql_scale", (string d) => ParseDecl(d) is SqlTypeInfo t && t.Prec > 0 ? t.Scale : (int?)null);
            conn?.Dispose();
            conn = c;
            Database = catalog;
            bitCols = null;
        }

        public List<BatchResult> Execute(string sql, IReadOnlyList<KeyValuePair<string, object>> parameters)
        {
            var results = new List<BatchResult>();
            lock (gate)
            {
                prm = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                if (parameters != null)
                    foreach (var p in parameters) prm[p.Key.StartsWith("@") ? p.Key : "@" + p.Key] = p.Value;
                try
                {
                    foreach (var st in TSqlLexer.Split(TSqlLexer.Tokenize(sql ?? "")))
                        Statement(st, results);
                }
                catch (SqliteException e) { throw Err(e.Message); }
                finally { prm = null; ReleaseWriter(); Publish(); }
            }
            return results;
        }

        public void BeginTransaction() { lock (gate) { ReleaseWriter(); if (!InTransaction) ExecOn(conn, "BEGIN IMMEDIATE"); Publish(); } }
        public void Commit() { lock (gate) { if (InTransaction) ExecOn(conn, "COMMIT"); Publish(); } }
        public void Rollback() { lock (gate) { if (InTransaction) ExecOn(conn, "ROLLBACK"); Publish(); } }

        public void Reset()
        {
            lock (gate)
            {
                Rollback();
                if (!string.Equals(Database, loginCatalog, StringComparison.OrdinalIgnoreCase)) Open(loginCatalog);
            }
        }

        public void Dispose() { lock (gate) { conn?.Dispose(); conn = null; Publish(); } }

        // ---- one writer per catalog ----
        // SQLite lets one connection write at a time, where SQL Server locks rows. While a session holds a
        // transaction, a statement that writes from another session of that catalog (the program logs a
        // move on a second connection inside its bill transaction) runs, with the rest of its batch, on
        // the holder's connection instead of waiting for a commit that waits for it.

        static readonly Dictionary<string, Session> writers = new();
        readonly object gate = new();
        Session borrowed;     // the writer whose connection this batch uses
        SqliteConnection Conn => borrowed?.conn ?? conn;

        void Publish()
        {
            lock (writers)
            {
                foreach (var k in new List<string>(writers.Keys)) if (writers[k] == this) writers.Remove(k);
                if (InTransaction) writers[FileOf(Database)] = this;
            }
        }

        void BorrowWriter()
        {
            if (borrowed != null || InTransaction) return;
            Session w;
            lock (writers) writers.TryGetValue(FileOf(Database), out w);
            if (w == null || w == this) return;
            System.Threading.Monitor.Enter(w.gate);
            if (w.InTransaction && string.Equals(w.Database, Database, StringComparison.OrdinalIgnoreCase)) borrowed = w;
            else System.Threading.Monitor.Exit(w.gate);
        }

        void ReleaseWriter()
        {
            if (borrowed == null) return;
            var w = borrowed; borrowed = null;
            System.Threading.Monitor.Exit(w.gate);
        }

        // ---- running SQLite statements ----

        Dictionary<string, object> prm;          // the batch's parameters
        readonly HashSet<string> bitParams = new(StringComparer.OrdinalIgnoreCase);   // string parameters given to bit columns

        void Exec(string sql) => ExecOn(Conn, sql);

        static void ExecOn(SqliteConnection c, string sql)
        {
            using var cmd = c.CreateCommand();
            cmd.CommandText = sql;
            try { cmd.ExecuteNonQuery(); } catch (SqliteException e) { throw Err(e.Message); }
        }

        // First cell of an internal query (arguments bound as @p0, @p1, ...).
        object Scalar(string sql, params object[] args)
        {
            using var cmd = Conn.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            var v = cmd.ExecuteScalar();
            return v is DBNull ? null : v;
        }

        List<string> Strings(string sql, params object[] args)
        {
            using var cmd = Conn.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            var l = new List<string>();
            using var r = cmd.ExecuteReader();
            while (r.Read()) l.Add(r.IsDBNull(0) ? null : r.GetString(0));
            return l;
        }

        // Runs one SQLite statement with the batch's parameters; adds its rows (typed as SQL Server types
        // them) and, for INSERT/UPDATE/DELETE, its row count.
        void Run(string sql, List<BatchResult> results, bool dml)
        {
            var db = Conn.Handle;
            int rc = raw.sqlite3_prepare_v2(db, sql, out sqlite3_stmt stmt, out string _);
            if (rc != raw.SQLITE_OK) throw Err(raw.sqlite3_errmsg(db).utf8_to_string(), sql);
            using (stmt)
            {
                for (int i = 1, np = raw.sqlite3_bind_parameter_count(stmt); i <= np; i++)
                {
                    string name = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string();
                    if (name == null || prm == null || !prm.TryGetValue(name, out object v))
                        throw new SqlErrorException(137, "Must declare the scalar variable \"" + name + "\".", 15);
                    Bind(stmt, i, v, bitParams.Contains(name));
                }
                int n = raw.sqlite3_column_count(stmt);
                var names = new string[n]; var decl = new string[n];
                for (int i = 0; i < n; i++)
                {
                    names[i] = raw.sqlite3_column_name(stmt, i).utf8_to_string() ?? "";
                    decl[i] = raw.sqlite3_column_decltype(stmt, i).utf8_to_string();
                    // SQL Server gives an expression without an alias no name; SQLite names it by its text
                    if (!SimpleName.IsMatch(names[i]) && raw.sqlite3_column_origin_name(stmt, i).utf8_to_string() == null) names[i] = "";
                }
                var rows = new List<object[]>();
                while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
                {
                    var row = new object[n];
                    for (int i = 0; i < n; i++)
                        row[i] = raw.sqlite3_column_type(stmt, i) switch
                        {
                            raw.SQLITE_INTEGER => raw.sqlite3_column_int64(stmt, i),
                            raw.SQLITE_FLOAT => raw.sqlite3_column_double(stmt, i),
                            raw.SQLITE_TEXT => raw.sqlite3_column_text(stmt, i).utf8_to_string(),
                            raw.SQLITE_BLOB => raw.sqlite3_column_blob(stmt, i).ToArray(),
                            _ => null
                        };
                    rows.Add(row);
                }
                if (rc != raw.SQLITE_DONE) throw Err(raw.sqlite3_errmsg(db).utf8_to_string(), sql);
                if (n > 0) results.Add(MakeRowSet(names, decl, rows));
                if (dml) results.Add(new RowCount { Count = raw.sqlite3_changes(db) });
            }
        }

        static readonly Regex SimpleName = new(@"^[\p{L}_#@$][\p{L}\p{Nd}_#@$]*$", RegexOptions.Compiled);

        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

        static void Bind(sqlite3_stmt s, int i, object v, bool bit)
        {
            switch (v)
            {
                case null: case DBNull: raw.sqlite3_bind_null(s, i); break;
                case bool b: raw.sqlite3_bind_int64(s, i, b ? 1 : 0); break;
                case int or long or short or byte or sbyte or ushort or uint: raw.sqlite3_bind_int64(s, i, System.Convert.ToInt64(v)); break;
                case ulong u: raw.sqlite3_bind_int64(s, i, (long)u); break;
                case double or float: raw.sqlite3_bind_double(s, i, System.Convert.ToDouble(v)); break;
                case decimal d: if (d == decimal.Truncate(d) && Math.Abs(d) < long.MaxValue) raw.sqlite3_bind_int64(s, i, (long)d); else raw.sqlite3_bind_double(s, i, (double)d); break;
                case DateTime t: raw.sqlite3_bind_text(s, i, t.ToString(DateFormat, CultureInfo.InvariantCulture)); break;
                case byte[] b: raw.sqlite3_bind_blob(s, i, b); break;
                case string str:
                    string tr = str.Trim();
                    if (bit && tr.Equals("true", StringComparison.OrdinalIgnoreCase)) raw.sqlite3_bind_int64(s, i, 1);
                    else if (bit && tr.Equals("false", StringComparison.OrdinalIgnoreCase)) raw.sqlite3_bind_int64(s, i, 0);
                    else raw.sqlite3_bind_text(s, i, str);
                    break;
                default: raw.sqlite3_bind_text(s, i, System.Convert.ToString(v, CultureInfo.InvariantCulture)); break;
            }
        }

        static readonly Regex NearRx = new("near \"([^\"]*)\"", RegexOptions.Compiled);

        static SqlErrorException Err(string msg, string sql = null)
        {
            Match m;
            if ((m = Regex.Match(msg, @"no such table: (?:main\.)?(\S+)")).Success) return new SqlErrorException(208, "Invalid object name '" + m.Groups[1].Value + "'.");
            if ((m = Regex.Match(msg, @"no such (?:column|function): (\S+)")).Success)
            {
                string nm = m.Groups[1].Value; nm = nm.Substring(nm.LastIndexOf('.') + 1);
                return msg.Contains("function") ? new SqlErrorException(195, "'" + nm + "' is not a recognized built-in function name.", 15)
                                                : new SqlErrorException(207, "Invalid column name '" + nm + "'.");
            }
            if ((m = Regex.Match(msg, @"NOT NULL constraint failed: (\w+)\.(\w+)")).Success)
                return new SqlErrorException(515, "Cannot insert the value NULL into column '" + m.Groups[2].Value + "', table '" + m.Groups[1].Value + "'; column does not allow nulls. INSERT fails.");
            if (msg.Contains("UNIQUE constraint failed")) return new SqlErrorException(2627, "Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key (" + msg + ").", 14);
            if ((m = Regex.Match(msg, @"(?:table|view|index) (\S+) already exists")).Success) return new SqlErrorException(2714, "There is already an object named '" + m.Groups[1].Value.Trim('"') + "' in the database.");
            if ((m = Regex.Match(msg, @"duplicate column name: (\S+)")).Success) return new SqlErrorException(2705, "Column names in each table must be unique. Column name '" + m.Groups[1].Value + "' is specified more than once.");
            if (msg.Contains("database is locked") || msg.Contains("database table is locked")) return new SqlErrorException(1222, "Lock request time out period exceeded.");
            if ((m = NearRx.Match(msg)).Success) return new SqlErrorException(102, "Incorrect syntax near '" + m.Groups[1].Value + "'.", 15);
            if (msg.Contains("syntax error") || msg.Contains("incomplete input")) return new SqlErrorException(102, "Incorrect syntax: " + msg, 15);
            return new SqlErrorException(50000, msg);
        }

        // ---- types ----

        internal readonly struct SqlTypeInfo
        {
            public readonly string Name; public readonly int Len; public readonly byte Prec, Scale;
            public SqlTypeInfo(string name, int len = 0, int prec = 0, int scale = 0) { Name = name; Len = len; Prec = (byte)prec; Scale = (byte)scale; }
            public bool IsText => Name is "nvarchar" or "varchar" or "nchar" or "char" or "ntext" or "text";
            public bool IsBinary => Name is "varbinary" or "binary" or "image";
            // Bytes, as COL_LENGTH gives them.
            public int Bytes => Name switch
            {
                "int" => 4, "bigint" => 8, "smallint" => 2, "tinyint" => 1, "bit" => 1, "float" => 8, "real" => 4,
                "money" => 8, "smallmoney" => 4, "datetime" => 8, "smalldatetime" => 4, "date" => 3, "datetime2" => 8, "uniqueidentifier" => 16,
                "decimal" or "numeric" => Prec <= 9 ? 5 : Prec <= 19 ? 9 : Prec <= 28 ? 13 : 17,
                "nvarchar" or "nchar" => Len < 0 ? -1 : Len * 2,
                "ntext" or "text" or "image" => 16,
                _ => Len
            };
        }

        // The SQL Server type kept as a column's SQLite declared type ("decimal(18,3)", "nvarchar(-1)" for (max)).
        internal static SqlTypeInfo? ParseDecl(string decl)
        {
            if (string.IsNullOrWhiteSpace(decl)) return null;
            string d = decl.Trim().ToLowerInvariant(), b = d;
            var a = new List<int>();
            int lp = d.IndexOf('(');
            if (lp >= 0)
            {
                b = d.Substring(0, lp).Trim();
                foreach (var x in d.Substring(lp + 1).TrimEnd(')', ' ').Split(','))
                    a.Add(x.Trim() == "max" ? -1 : int.TryParse(x.Trim(), out int v) ? v : 0);
            }
            int A(int i, int def) => a.Count > i ? a[i] : def;
            return b switch
            {
                "int" or "integer" => new SqlTypeInfo("int"),
                "bigint" or "smallint" or "tinyint" or "bit" or "float" or "real" or "money" or "smallmoney" or "datetime" or "smalldatetime"
                    or "datetime2" or "date" or "uniqueidentifier" or "ntext" or "text" or "image" => new SqlTypeInfo(b, b is "ntext" or "text" or "image" ? -1 : 0, b == "float" ? 53 : b == "real" ? 24 : b is "money" or "smallmoney" ? 19 : 0, b is "money" or "smallmoney" ? 4 : 0),
                "decimal" or "numeric" => new SqlTypeInfo(b, 0, A(0, 18), A(1, 0)),
                "nvarchar" or "varchar" or "nchar" or "char" or "varbinary" or "binary" => new SqlTypeInfo(b, A(0, 1)),
                "sysname" => new SqlTypeInfo("nvarchar", 128),
                _ => null
            };
        }

        static readonly Regex IsoDate = new(@"^\d{4}-\d\d-\d\d( \d\d:\d\d(:\d\d(\.\d+)?)?)?$", RegexOptions.Compiled);

        static RowSet MakeRowSet(string[] names, string[] decl, List<object[]> rows)
        {
            var rs = new RowSet { Rows = rows };
            for (int c = 0; c < names.Length; c++)
            {
                var col = new ResultColumn { Name = names[c] ?? "" };
                var t = ParseDecl(decl[c]);
                if (t is SqlTypeInfo ti)
                {
                    switch (ti.Name)
                    {
                        case "int": case "smallint": case "tinyint": case "bigint": case "bit": case "datetime": case "date": col.SqlType = ti.Name; break;
                        case "decimal": case "numeric": col.SqlType = "decimal"; col.Precision = ti.Prec; col.Scale = ti.Scale; break;
                        case "money": case "smallmoney": col.SqlType = "money"; col.Precision = 19; col.Scale = 4; break;
                        case "float": case "real": col.SqlType = "float"; break;
                        case "smalldatetime": case "datetime2": col.SqlType = "datetime"; break;
                        case "uniqueidentifier": col.SqlType = "nvarchar"; col.Size = 36; break;
                        default:
                            if (ti.IsBinary) { col.SqlType = "varbinary"; col.Size = ti.Len < 0 || ti.Len > 8000 ? -1 : ti.Len; }
                            else { col.SqlType = "nvarchar"; col.Size = ti.Len < 0 || ti.Len > 4000 ? -1 : Math.Max(1, ti.Len); }
                            break;
                    }
                }
                else Infer(col, rows, c);
                if (!ConvertColumn(col, rows, c, t == null))
                {   // values that the declared type cannot hold: hand them over as text
                    col.SqlType = "nvarchar"; col.Size = -1; col.Precision = col.Scale = 0;
                    foreach (var r in rows) r[c] = r[c] switch { null => null, byte[] b => System.Convert.ToBase64String(b), double d => TSqlLexer.Inv(d), var v => System.Convert.ToString(v, CultureInfo.InvariantCulture) };
                }
                rs.Columns.Add(col);
            }
            return rs;
        }

        // The type of an expression column, from its values (count → int, sum of decimals → float, dates → datetime).
        static void Infer(ResultColumn col, List<object[]> rows, int c)
        {
            bool l = false, d = false, s = false, b = false, dates = true, big = false;
            foreach (var r in rows)
                switch (r[c])
                {
                    case long v: l = true; if (v < int.MinValue || v > int.MaxValue) big = true; break;
                    case double: d = true; break;
                    case string v: s = true; if (!IsoDate.IsMatch(v)) dates = false; break;
                    case byte[]: b = true; break;
                }
            if (s && !l && !d && !b) { col.SqlType = dates ? "datetime" : "nvarchar"; col.Size = dates ? 0 : 4000; }
            else if (b && !l && !d && !s) { col.SqlType = "varbinary"; col.Size = -1; }
            else if (s || b) { col.SqlType = "nvarchar"; col.Size = -1; }
            else if (d) col.SqlType = "float";
            else col.SqlType = big ? "bigint" : "int";
        }

        // Converts column c of every row to the .NET type of col.SqlType; false if a value does not fit.
        // A computed float (sums of decimal columns, which SQLite adds as doubles) loses the binary noise
        // below 1e-9 that SQL Server's decimal arithmetic would not have.
        static bool ConvertColumn(ResultColumn col, List<object[]> rows, int c, bool computed)
        {
            var inv = CultureInfo.InvariantCulture;
            var conv = new object[rows.Count];
            try
            {
                int maxLen = 0, maxDigits = 0;
                for (int i = 0; i < rows.Count; i++)
                {
                    object v = rows[i][c], o;
                    if (v == null) { conv[i] = null; continue; }
                    switch (col.SqlType)
                    {
                        case "int": case "smallint": case "tinyint":
                            o = v is long l ? checked((int)l) : v is double d ? checked((int)d) : int.Parse(((string)v).Trim(), inv); break;
                        case "bigint":
                            o = v is long l2 ? l2 : v is double d2 ? checked((long)d2) : long.Parse(((string)v).Trim(), inv); break;
                        case "bit":
                            o = v switch
                            {
                                long l3 => l3 != 0, double d3 => d3 != 0,
                                string t when t.Trim() is "1" || t.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) => true,
                                string t when t.Trim() is "0" || t.Trim().Equals("false", StringComparison.OrdinalIgnoreCase) => false,
                                _ => throw new FormatException()
                            };
                            break;
                        case "decimal": case "money":
                            decimal m = v is long l4 ? l4 : v is double d4 ? (decimal)d4 : decimal.Parse(((string)v).Trim(), NumberStyles.Float, inv);
                            m = Math.Round(m, col.Scale, MidpointRounding.AwayFromZero);
                            maxDigits = Math.Max(maxDigits, Math.Truncate(Math.Abs(m)).ToString(inv).Length);
                            o = m; break;
                        case "float":
                            double f = v is long l5 ? l5 : v is double d5 ? d5 : double.Parse(((string)v).Trim(), NumberStyles.Float, inv);
                            o = computed && Math.Abs(f) < 1e15 ? Math.Round(f, 9) : f; break;
                        case "datetime": case "date":
                            var dt = DateTime.Parse((string)v, inv, DateTimeStyles.None);
                            o = col.SqlType == "date" ? dt.Date : dt; break;
                        case "varbinary":
                            var bytes = (byte[])v; maxLen = Math.Max(maxLen, bytes.Length); o = bytes; break;
                        default:
                            string str = v switch { double d6 => TSqlLexer.Inv(d6), byte[] => throw new FormatException(), _ => System.Convert.ToString(v, inv) };
                            maxLen = Math.Max(maxLen, str.Length); o = str; break;
                    }
                    conv[i] = o;
                }
                if (col.Size > 0 && maxLen > col.Size) col.Size = -1;
                if (col.SqlType == "decimal" && maxDigits > col.Precision - col.Scale) col.Precision = 38;
            }
            catch (Exception e) when (e is FormatException or OverflowException or InvalidCastException) { return false; }
            for (int i = 0; i < rows.Count; i++) rows[i][c] = conv[i];
            return true;
        }
    }
}
