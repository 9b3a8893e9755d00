// Part of the stand-in for SQL Server, which executes T-SQL through SQLite: each T-SQL statement is
// rewritten into SQLite (names, literals, functions, CREATE/ALTER TABLE, OUTPUT, TRUNCATE), and the
// statements on whole databases (CREATE DATABASE, USE, BACKUP, RESTORE, ALTER DATABASE) work on the
// catalog files. The engine knows no table of any program: it reads the schema SQLite holds.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using static SqlServerStandIn.TSqlLexer;

namespace SqlServerStandIn
{
    public sealed partial class Session
    {
        const string Now = "strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')";
        const string BackupTable = "standin_backup_header";

        void Statement(List<Tok> s, List<BatchResult> results)
        {
            bitParams.Clear();
            string w0 = s[0].K == TK.Word ? s[0].Up : "", w1 = s.Count > 1 && s[1].K == TK.Word ? s[1].Up : "";
            if (w0 is "INSERT" or "UPDATE" or "DELETE" or "TRUNCATE" || w0 is "CREATE" or "ALTER" or "DROP" && w1 != "DATABASE") BorrowWriter();
            switch (w0)
            {
                // A SET that names a variable (SET @x = 1) raises error 102 here, while SQL Server
                // assigns the variable.
                case "SET":   // IDENTITY_INSERT, NOCOUNT, ANSI_NULLS, QUOTED_IDENTIFIER ...: SQLite has nothing to switch
                    if (s.Count > 1 && s[1].K == TK.Var) throw Unsupported(s);
                    return;
                // PRINT sends no message at all, unlike SQL Server, which passes the text to the
                // client as an informational message.
                case "PRINT": return;
                case "IF":   // IF @@TRANCOUNT > 0 (before COMMIT/ROLLBACK, which do nothing outside a transaction)
                    // The whole IF statement is skipped without evaluating the condition, so its
                    // body never runs, even when SQL Server would run it because a transaction is
                    // open.
                    if (s.Count > 1 && s[1].T == "@@trancount") return;
                    break;
                case "USE": Use(NameAt(s, 1, out _)); return;
                case "BEGIN":
                    if (w1 is "TRAN" or "TRANSACTION") { BeginTransaction(); return; }
                    break;
                case "COMMIT": Commit(); return;
                case "ROLLBACK": Rollback(); return;
                case "CREATE":
                    if (w1 == "DATABASE") { CreateDatabase(s); return; }
                    if (w1 == "TABLE") { Run(CreateTable(s), results, false); return; }
                    if (w1 == "VIEW") { string v = NameAt(s, 2, out int k); Run("CREATE VIEW " + Ident(v) + " " + Rewrite(s, k, s.Count), results, false); return; }
                    if (CreateIndex(s, results)) return;
                    break;
                case "ALTER":
                    if (w1 == "DATABASE")
                    {   // SET SINGLE_USER / MULTI_USER / options: nothing to do on a SQLite file
                        string d = NameAt(s, 2, out _);
                        if (!d.Equals("CURRENT", StringComparison.OrdinalIgnoreCase) && !Exists(d))
                            throw new SqlErrorException(5011, "User does not have permission to alter database '" + d + "', the database does not exist, or the database is not in a state that allows access checks.", 14);
                        return;
                    }
                    if (w1 == "TABLE") { AlterTable(s, results); return; }
                    if (w1 == "VIEW")
                    {
                        string v = NameAt(s, 2, out int k);
                        Run("DROP VIEW " + Ident(v), results, false);
                        Run("CREATE VIEW " + Ident(v) + " " + Rewrite(s, k, s.Count), results, false);
                        return;
                    }
                    break;
                case "DROP":
                    if (w1 == "DATABASE") { DropDatabase(NameAt(s, 2, out _)); return; }
                    break;
                case "BACKUP": Backup(s); return;
                case "RESTORE": Restore(s, results); return;
                case "TRUNCATE":
                    {
                        string t = NameAt(s, w1 == "TABLE" ? 2 : 1, out _);
                        Run("DELETE FROM " + Ident(t), results, false);
                        if (Scalar("SELECT 1 FROM sqlite_master WHERE name = 'sqlite_sequence'") != null)
                            Run("DELETE FROM sqlite_sequence WHERE name = " + Lit(t) + " COLLATE NOCASE", results, false);
                        return;
                    }
                case "INSERT": Insert(s, results); return;
            }
            MarkBitParams(s, 0, s.Count);
            Run(Rewrite(s, 0, s.Count), results, w0 is "UPDATE" or "DELETE");
        }

        static SqlErrorException Unsupported(List<Tok> s) =>
            new SqlErrorException(102, "Incorrect syntax near '" + (s.Count > 1 ? s[1].T : s[0].T) + "' (not supported by this server).", 15);

        // The last part of a dotted name at s[i] (catalog.dbo.x, [dbo].[x], x); next is the index after it.
        static string NameAt(List<Tok> s, int i, out int next)
        {
            if (i >= s.Count || !(s[i].IsName || s[i].K == TK.Str)) throw new SqlErrorException(102, "Incorrect syntax near '" + (i < s.Count ? s[i].T : s[^1].T) + "'.", 15);
            string n = s[i].T; i++;
            while (i + 1 < s.Count && s[i].IsOp(".") && (s[i + 1].IsName || s[i + 1].IsOp(".")))
            {
                if (s[i + 1].IsOp(".")) { i++; continue; }
                n = s[i + 1].T; i += 2;
            }
            next = i;
            return n;
        }

        static bool IsDbo(Tok t) => t.IsName && t.T.Equals("dbo", StringComparison.OrdinalIgnoreCase);

        // ---- expressions ----

        // T-SQL tokens t[a..b) as SQLite text.
        string Rewrite(List<Tok> t, int a, int b)
        {
            var sb = new StringBuilder();
            void Add(string x)
            {
                if (sb.Length > 0 && !(x is "." or "," or ")") && sb[^1] != '(' && sb[^1] != '.') sb.Append(' ');
                sb.Append(x);
            }
            bool Dot(int i) => i < b && t[i].IsOp(".");
            for (int i = a; i < b; i++)
            {
                var k = t[i];
                if (IsDbo(k) && Dot(i + 1) && i + 2 < b && (t[i + 2].IsName || t[i + 2].IsOp("*")) && !(i > a && t[i - 1].IsOp("."))) { i++; continue; }
                if (k.IsName && Dot(i + 1) && i + 3 < b && IsDbo(t[i + 2]) && Dot(i + 3)) { i += 3; continue; }   // catalog.dbo.
                if (k.IsName && Dot(i + 1) && Dot(i + 2)) { i += 2; continue; }                                 // catalog..
                if (k.Is("INFORMATION_SCHEMA") && Dot(i + 1) && i + 2 < b && (t[i + 2].Is("TABLES") || t[i + 2].Is("COLUMNS")))
                { Add(t[i + 2].Is("TABLES") ? InfoTables() : InfoColumns()); i += 2; continue; }
                switch (k.K)
                {
                    case TK.Str:
                        // Every 'true' or 'false' string literal becomes 1 or 0 wherever it
                        // stands, so SELECT 'true' yields 1 here but the string in SQL Server,
                        // which converts it only where a bit is expected.
                        Add(k.T.Equals("true", StringComparison.OrdinalIgnoreCase) ? "1" : k.T.Equals("false", StringComparison.OrdinalIgnoreCase) ? "0" : k.Sql);
                        continue;
                    case TK.Var:
                        // @@TRANCOUNT is only ever 0 or 1 here, while SQL Server counts each
                        // nested BEGIN TRAN.
                        Add(k.T == "@@identity" ? "last_insert_rowid()" : k.T == "@@rowcount" ? "changes()" : k.T == "@@trancount" ? (InTransaction ? "1" : "0") : k.T);
                        continue;
                    case TK.Word:
                        if (i + 1 < b && t[i + 1].IsOp("(") && !(i > a && t[i - 1].IsOp(".")))
                        {
                            string f = Function(t, i, b, out int end);
                            if (f != null) { Add(f); i = end; continue; }
                        }
                        // CURRENT_TIMESTAMP becomes local time as text with fractional seconds,
                        // not a datetime value as in SQL Server.
                        if (k.Is("CURRENT_TIMESTAMP")) { Add(Now); continue; }
                        // TOP (n) PERCENT is dropped for any n, so no rows are cut, unlike SQL
                        // Server, which keeps that share of the rows.
                        if (k.Is("TOP") && i + 4 < b && t[i + 1].IsOp("(") && t[i + 3].IsOp(")") && t[i + 4].Is("PERCENT")) { i += 4; continue; }   // TOP (100) PERCENT of a view
                        break;
                }
                Add(k.Sql);
            }
            return sb.ToString();
        }

        string Function(List<Tok> t, int i, int b, out int end)
        {
            int close = Close(t, i + 1, b);
            end = close;
            var args = Items(t, i + 2, close);
            string A(int n) => n < args.Count ? Rewrite(t, args[n].a, args[n].b) : "NULL";
            string Part(string fmt, string x) => "CAST(strftime('" + fmt + "', " + x + ") AS INTEGER)";
            switch (t[i].Up)
            {
                case "GETDATE": case "SYSDATETIME": return Now;
                // last_insert_rowid() follows the latest insert into any table, even one with no
                // identity column, while SQL Server's SCOPE_IDENTITY changes only on inserts into
                // identity columns.
                case "SCOPE_IDENTITY": return "nullif(last_insert_rowid(), 0)";
                case "ISNULL": return "ifnull(" + A(0) + ", " + A(1) + ")";
                case "YEAR": return Part("%Y", A(0));
                case "MONTH": return Part("%m", A(0));
                case "DAY": return Part("%d", A(0));
                case "DATEDIFF":
                    {
                        string x = A(1), y = A(2);
                        switch (t[args[0].a].T.ToLowerInvariant())
                        {
                            // Only the day, month and year units are rewritten; for any other unit
                            // (hour, minute...) the call is left as written.
                            case "day": case "dd": case "d": return "CAST(julianday(date(" + y + ")) - julianday(date(" + x + ")) AS INTEGER)";
                            case "month": case "mm": case "m": return "((" + Part("%Y", y) + " - " + Part("%Y", x) + ") * 12 + " + Part("%m", y) + " - " + Part("%m", x) + ")";
                            case "year": case "yy": case "yyyy": return "(" + Part("%Y", y) + " - " + Part("%Y", x) + ")";
                        }
                        return null;
                    }
                case "CONVERT":
                    // Any third (style) argument of CONVERT is ignored, so CONVERT(varchar, d,
                    // 112) gives the same text as with no style, unlike SQL Server.
                    return args.Count >= 2 ? CastTo(t[args[0].a].T, A(1)) : null;
                case "CAST":
                    {
                        int asAt = -1, d = 0;
                        for (int j = i + 2; j < close; j++)
                        {
                            if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")")) d--;
                            else if (d == 0 && t[j].Is("AS")) asAt = j;
                        }
                        return asAt < 0 ? null : CastTo(t[asAt + 1].T, Rewrite(t, i + 2, asAt));
                    }
                case "COL_LENGTH":
                    {
                        if (args.Count < 2) return null;
                        string tb = ArgText(t, args[0]), col = ArgText(t, args[1]);
                        if (tb == null || col == null) return "NULL";
                        tb = tb.Substring(tb.LastIndexOf('.') + 1).Trim('[', ']');
                        var ti = ParseDecl((string)Scalar("SELECT type FROM pragma_table_info(@p0) WHERE name = @p1 COLLATE NOCASE", tb, col));
                        return ti is SqlTypeInfo x ? x.Bytes.ToString() : "NULL";
                    }
                case "SERVERPROPERTY":
                    {
                        string p = args.Count > 0 ? ArgText(t, args[0]) : null;
                        // Only these four properties give a value; others that SQL Server answers,
                        // such as 'ProductVersion', give NULL here.
                        return p is "InstanceDefaultDataPath" or "InstanceDefaultLogPath" ? Lit(DataPath)
                             : p is "ServerName" or "MachineName" ? Lit(Environment.MachineName) : "NULL";
                    }
                case "DB_NAME": return args.Count == 0 ? Lit(Database) : null;
                case "LEN": return "length(rtrim(" + A(0) + "))";
            }
            return null;
        }

        // A string argument: a literal or a parameter.
        string ArgText(List<Tok> t, (int a, int b) r) =>
            r.b - r.a != 1 ? null : t[r.a].K == TK.Str ? t[r.a].T : t[r.a].K == TK.Var && prm != null && prm.TryGetValue(t[r.a].T, out var v) ? v as string : null;

        /// <summary>
        /// decimal, numeric and money become floating-point REAL, not exact values as in SQL
        /// Server; types not listed (uniqueidentifier, varbinary...) leave the expression
        /// unconverted.
        /// </summary>
        static string CastTo(string type, string x) => type.ToLowerInvariant() switch
        {
            "sysname" or "nvarchar" or "varchar" or "nchar" or "char" or "text" or "ntext" => "CAST(" + x + " AS TEXT)",
            "int" or "bigint" or "smallint" or "tinyint" or "bit" => "CAST(" + x + " AS INTEGER)",
            "decimal" or "numeric" or "float" or "real" or "money" => "CAST(" + x + " AS REAL)",
            "date" => "date(" + x + ")",
            "datetime" or "datetime2" or "smalldatetime" => "strftime('%Y-%m-%d %H:%M:%f', " + x + ")",
            _ => x
        };

        /// <summary>
        /// Only INFORMATION_SCHEMA.TABLES and COLUMNS are offered, and TABLE_SCHEMA is always
        /// 'dbo', whatever schema SQL Server would show.
        /// </summary>
        string InfoTables() =>
            "(SELECT " + Lit(Database) + " AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name COLLATE NOCASE AS TABLE_NAME, " +
            "CASE type WHEN 'table' THEN 'BASE TABLE' ELSE 'VIEW' END AS TABLE_TYPE FROM sqlite_master " +
            "WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite!_%' ESCAPE '!' AND name <> '" + BackupTable + "')";

        string InfoColumns() =>
            "(SELECT " + Lit(Database) + " AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name COLLATE NOCASE AS TABLE_NAME, " +
            "p.name COLLATE NOCASE AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION, p.dflt_value AS COLUMN_DEFAULT, " +
            "CASE WHEN p.\"notnull\" OR p.pk THEN 'NO' ELSE 'YES' END AS IS_NULLABLE, tsql_type(p.type) AS DATA_TYPE, " +
            "tsql_len(p.type) AS CHARACTER_MAXIMUM_LENGTH, tsql_prec(p.type) AS NUMERIC_PRECISION, tsql_scale(p.type) AS NUMERIC_SCALE " +
            "FROM sqlite_master m JOIN pragma_table_info(m.name) p " +
            "WHERE m.type IN ('table', 'view') AND m.name NOT LIKE 'sqlite!_%' ESCAPE '!' AND m.name <> '" + BackupTable + "')";

        // ---- bit columns given 'True'/'False' as string parameters ----

        HashSet<string> bitCols; long bitColsVersion;

        HashSet<string> BitColumns()
        {
            long v = (long)Scalar("PRAGMA schema_version");
            if (bitCols == null || v != bitColsVersion)
            {
                bitCols = new HashSet<string>(Strings("SELECT DISTINCT p.name FROM sqlite_master m JOIN pragma_table_info(m.name) p " +
                    "WHERE m.type = 'table' AND lower(p.type) = 'bit'"), StringComparer.OrdinalIgnoreCase);
                bitColsVersion = v;
            }
            return bitCols;
        }

        bool AnyBoolTextParam()
        {
            if (prm != null)
                foreach (var v in prm.Values)
                    if (v is string str && (str.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) || str.Trim().Equals("false", StringComparison.OrdinalIgnoreCase))) return true;
            return false;
        }

        // Marks the parameters compared with or assigned to a bit column (bitcol = @p, @p = bitcol).
        void MarkBitParams(List<Tok> t, int a, int b)
        {
            if (!AnyBoolTextParam()) return;
            var bits = BitColumns();
            static bool Cmp(Tok x) => x.K == TK.Op && x.T is "=" or "<>" or "!=";
            for (int i = a; i < b; i++)
            {
                if (t[i].K != TK.Var) continue;
                if (i - 2 >= a && Cmp(t[i - 1]) && t[i - 2].IsName && bits.Contains(t[i - 2].T)) bitParams.Add(t[i].T);
                if (i + 2 < b && Cmp(t[i + 1]) && t[i + 2].IsName && bits.Contains(t[i + 2].T)) bitParams.Add(t[i].T);
            }
        }

        // ---- INSERT: OUTPUT Inserted.x → RETURNING, a missing column list skips the identity column ----

        List<(string name, string type, long pk)> TableColumns(string table)
        {
            var l = new List<(string, string, long)>();
            using var cmd = Conn.CreateCommand();
            cmd.CommandText = "SELECT name, type, pk FROM pragma_table_info(@p0)";
            cmd.Parameters.AddWithValue("@p0", table);
            using var r = cmd.ExecuteReader();
            while (r.Read()) l.Add((r.GetString(0), r.IsDBNull(1) ? "" : r.GetString(1), r.GetInt64(2)));
            return l;
        }

        void Insert(List<Tok> s, List<BatchResult> results)
        {
            int i = 1;
            if (i < s.Count && s[i].Is("INTO")) i++;
            string table = NameAt(s, i, out i);
            List<string> cols = null;
            if (i < s.Count && s[i].IsOp("("))
            {
                int c = Close(s, i);
                cols = Items(s, i + 1, c).Select(r => s[r.a].T).ToList();
                i = c + 1;
            }
            string returning = "";
            if (i < s.Count && s[i].Is("OUTPUT"))
            {
                int j = i + 1;
                while (j < s.Count && !(s[j].Is("VALUES") || s[j].Is("SELECT") || s[j].Is("DEFAULT"))) j++;
                returning = " RETURNING " + string.Join(", ", Items(s, i + 1, j).Select(r =>
                {
                    int a = r.a;
                    if (a + 1 < r.b && s[a].Is("INSERTED") && s[a + 1].IsOp(".")) a += 2;
                    return Rewrite(s, a, r.b);
                }));
                i = j;
            }
            if (i < s.Count && s[i].Is("VALUES"))
            {
                var tuples = new List<List<(int a, int b)>>();
                for (int j = i + 1; j < s.Count && s[j].IsOp("(");)
                {
                    int c = Close(s, j);
                    tuples.Add(Items(s, j + 1, c));
                    j = c + 1;
                    if (j < s.Count && s[j].IsOp(",")) j++;
                }
                if (cols == null && tuples.Count > 0)
                {
                    var tc = TableColumns(table);
                    var ident = tc.Where(x => x.pk == 1 && x.type.Equals("INTEGER", StringComparison.OrdinalIgnoreCase)).ToList();
                    if (ident.Count == 1 && tc.Count(x => x.pk > 0) == 1 && tuples[0].Count == tc.Count - 1)
                        cols = tc.Where(x => x.name != ident[0].name).Select(x => x.name).ToList();
                }
                if (cols != null && AnyBoolTextParam())
                {
                    var bits = BitColumns();
                    foreach (var tu in tuples)
                        for (int k = 0; k < tu.Count && k < cols.Count; k++)
                            if (tu[k].b - tu[k].a == 1 && s[tu[k].a].K == TK.Var && bits.Contains(cols[k])) bitParams.Add(s[tu[k].a].T);
                }
            }
            MarkBitParams(s, i, s.Count);
            string sql = "INSERT INTO " + Ident(table) + (cols != null ? " (" + string.Join(", ", cols.Select(Ident)) + ")" : "") + " " + Rewrite(s, i, s.Count) + returning;
            Run(sql, results, true);
        }

        // ---- CREATE TABLE / INDEX, ALTER TABLE ----

        // Keeps the SQL Server type as SQLite's declared type: "decimal(18,3)", "nvarchar(-1)" for nvarchar(max).
        static string TypeText(List<Tok> s, ref int k, int b)
        {
            if (k >= b || !s[k].IsName) return "";
            if (IsDbo(s[k]) && k + 2 < b && s[k + 1].IsOp(".")) k += 2;
            string t = s[k++].T.ToLowerInvariant();
            if (t == "double" && k < b && s[k].Is("PRECISION")) { t = "float"; k++; }
            if (k < b && s[k].IsOp("("))
            {
                int c = Close(s, k, b);
                var parts = new List<string>();
                foreach (var r in Items(s, k + 1, c)) parts.Add(s[r.a].Is("MAX") ? "-1" : string.Concat(s.Skip(r.a).Take(r.b - r.a).Select(x => x.T)));
                t += "(" + string.Join(",", parts) + ")";
                k = c + 1;
            }
            return t;
        }

        static string ColSql(string name, string type, bool notNull, string dflt, string extra) =>
            Ident(name) + (type.Length > 0 ? " " + type : "") + (ParseDecl(type) is SqlTypeInfo ti && ti.IsText ? " COLLATE NOCASE" : "")
            + (notNull ? " NOT NULL" : "") + (dflt != null ? " DEFAULT " + dflt : "") + extra;

        // One column definition of CREATE TABLE / ALTER TABLE ADD, in SQLite.
        string ColumnDef(List<Tok> s, int a, int b, out string name, out bool identity, out bool pk)
        {
            name = s[a].T; identity = pk = false;
            int k = a + 1;
            if (k < b && s[k].Is("AS")) return Ident(name) + " AS (" + Rewrite(s, k + 1, b) + ")";   // computed column
            string type = TypeText(s, ref k, b);
            bool notNull = false; string dflt = null;
            while (k < b)
            {
                var x = s[k];
                // The seed and increment of IDENTITY(seed, increment) are skipped, so numbering
                // follows SQLite's AUTOINCREMENT (from 1, step 1), whereas IDENTITY(100, 5) starts
                // at 100 in SQL Server.
                if (x.Is("IDENTITY")) { identity = true; k++; if (k < b && s[k].IsOp("(")) k = Close(s, k, b) + 1; }
                else if (x.Is("NOT") && k + 1 < b && s[k + 1].Is("NULL")) { notNull = true; k += 2; }
                else if (x.Is("CONSTRAINT") || x.Is("COLLATE")) k += 2;
                else if (x.Is("DEFAULT"))
                {
                    int e = ++k;
                    if (e < b && s[e].IsOp("(")) e = Close(s, e, b) + 1;
                    else { if (e < b && (s[e].IsOp("-") || s[e].IsOp("+"))) e++; e++; }
                    dflt = "(" + Rewrite(s, k, Math.Min(e, b)) + ")";
                    k = e;
                }
                else if (x.Is("PRIMARY")) { pk = true; k += 2; }
                else if (x.Is("CHECK") || x.Is("WITH")) { k++; if (k < b && s[k].IsOp("(")) k = Close(s, k, b) + 1; }
                else if (x.Is("REFERENCES")) { NameAt(s, k + 1, out k); if (k < b && s[k].IsOp("(")) k = Close(s, k, b) + 1; }
                else k++;   // NULL, CLUSTERED, UNIQUE, ROWGUIDCOL, SPARSE, ON DELETE ..., ON [PRIMARY]
            }
            if (identity) return Ident(name) + " INTEGER PRIMARY KEY AUTOINCREMENT";
            return ColSql(name, type, notNull, dflt, "");
        }

        static List<string> ColumnList(List<Tok> s, int open)
        {
            int c = Close(s, open);
            return Items(s, open + 1, c).Select(r => s[r.a].T).ToList();
        }

        string CreateTable(List<Tok> s)
        {
            string name = NameAt(s, 2, out int i);
            if (i >= s.Count || !s[i].IsOp("(")) throw Unsupported(s);
            int close = Close(s, i);
            var cols = new List<string>(); var cons = new List<string>();
            string identity = null; List<string> pk = null;
            foreach (var (a, b) in Items(s, i + 1, close))
            {
                int k = a;
                if (s[k].Is("CONSTRAINT")) k += 2;
                if (s[k].Is("PRIMARY") || s[k].Is("UNIQUE"))
                {
                    int p = k; while (p < b && !s[p].IsOp("(")) p++;
                    var list = ColumnList(s, p);
                    if (s[k].Is("PRIMARY")) pk = list; else cons.Add("UNIQUE (" + string.Join(", ", list.Select(Ident)) + ")");
                    continue;
                }
                // Table-level FOREIGN KEY, CHECK and INDEX items are left out of the table.
                if (s[k].Is("FOREIGN") || s[k].Is("CHECK") || s[k].Is("INDEX")) continue;
                cols.Add(ColumnDef(s, a, b, out string cn, out bool ident, out bool inlinePk));
                if (ident) identity = cn;
                else if (inlinePk) pk = new List<string> { cn };
            }
            if (pk != null && !(identity != null && pk.Count == 1 && pk[0].Equals(identity, StringComparison.OrdinalIgnoreCase)))
                cons.Add((identity != null ? "UNIQUE (" : "PRIMARY KEY (") + string.Join(", ", pk.Select(Ident)) + ")");
            return "CREATE TABLE " + Ident(name) + " (\n  " + string.Join(",\n  ", cols.Concat(cons)) + "\n)";
        }

        bool CreateIndex(List<Tok> s, List<BatchResult> results)
        {
            int x = 1; bool unique = false;
            while (x < s.Count && (s[x].Is("UNIQUE") || s[x].Is("CLUSTERED") || s[x].Is("NONCLUSTERED"))) unique |= s[x++].Is("UNIQUE");
            if (x + 3 >= s.Count || !s[x].Is("INDEX") || !s[x + 2].Is("ON")) return false;
            string table = NameAt(s, x + 3, out int p);
            int c = Close(s, p);
            // CLUSTERED and NONCLUSTERED have no effect, and anything after the column list
            // (INCLUDE, a filtering WHERE, WITH options) is dropped, so a filtered index covers
            // all rows, unlike in SQL Server.
            Run("CREATE " + (unique ? "UNIQUE " : "") + "INDEX " + Ident(s[x + 1].T) + " ON " + Ident(table) + " (" + Rewrite(s, p + 1, c) + ")", results, false);
            return true;
        }

        void AlterTable(List<Tok> s, List<BatchResult> results)
        {
            string t = NameAt(s, 2, out int i);
            if (i < s.Count && s[i].Is("WITH")) i += 2;   // WITH CHECK / NOCHECK ADD CONSTRAINT ... (foreign keys are not kept)
            if (i >= s.Count) throw Unsupported(s);
            switch (s[i].Up)
            {
                // These forms do nothing; enabling or disabling constraints has no effect because
                // constraints other than keys are not kept.
                case "CHECK": case "NOCHECK": case "ENABLE": case "DISABLE": case "SET": return;
                case "ADD":
                    {
                        int k = i + 1;
                        if (s[k].Is("CONSTRAINT")) k += 2;
                        if (s[k].Is("DEFAULT"))
                        {   // ADD [CONSTRAINT x] DEFAULT (expr) FOR col
                            int f = k + 1; while (f < s.Count && !s[f].Is("FOR")) f++;
                            if (f + 1 >= s.Count) throw Unsupported(s);
                            EditColumn(t, s[f + 1].T, null, "(" + Rewrite(s, k + 1, f) + ")");
                            return;
                        }
                        // Adding a primary key, foreign key, unique or check constraint afterwards
                        // is accepted but not enforced, unlike SQL Server.
                        if (s[k].Is("PRIMARY") || s[k].Is("FOREIGN") || s[k].Is("UNIQUE") || s[k].Is("CHECK")) return;
                        if (k > i + 1) throw Unsupported(s);
                        foreach (var (a, b) in Items(s, i + 1, s.Count))
                        {
                            string def = ColumnDef(s, a, b, out string cn, out bool ident, out _);
                            // An added IDENTITY column becomes a plain int that gets no generated
                            // values, while SQL Server numbers existing and new rows.
                            if (ident) def = Ident(cn) + " int";
                            Run("ALTER TABLE " + Ident(t) + " ADD COLUMN " + def, results, false);
                        }
                        return;
                    }
                case "ALTER":
                    {
                        if (i + 2 >= s.Count || !s[i + 1].Is("COLUMN")) throw Unsupported(s);
                        int k = i + 3;
                        string type = TypeText(s, ref k, s.Count);
                        // NOT NULL is written into the definition without checking existing rows,
                        // while SQL Server fails the ALTER when the column holds NULLs.
                        bool notNull = k + 1 < s.Count && s[k].Is("NOT") && s[k + 1].Is("NULL");
                        EditColumn(t, s[i + 2].T, type, null, notNull);
                        return;
                    }
                case "DROP":
                    if (i + 1 < s.Count && s[i + 1].Is("COLUMN"))
                        foreach (var (a, _) in Items(s, i + 2, s.Count))
                            Run("ALTER TABLE " + Ident(t) + " DROP COLUMN " + Ident(s[a].T), results, false);
                    return;   // DROP CONSTRAINT: constraints other than keys are not kept
            }
            throw Unsupported(s);
        }

        // Changes a column's declared type or default in the table's stored definition (SQLite keeps the
        // values as they are, as SQL Server's ALTER COLUMN to a wider numeric type would).
        void EditColumn(string table, string col, string newType, string newDefault, bool notNull = false)
        {
            var row = Strings("SELECT sql FROM sqlite_master WHERE type = 'table' AND name = @p0 COLLATE NOCASE", table);
            if (row.Count == 0) throw new SqlErrorException(4902, "Cannot find the object \"" + table + "\" because it does not exist or you do not have permissions.");
            var t = Tokenize(row[0]);
            int open = t.FindIndex(x => x.IsOp("(")), close = Close(t, open);
            var parts = new List<string>(); bool found = false;
            foreach (var (a, b) in Items(t, open + 1, close))
            {
                if (!(t[a].IsName && t[a].T.Equals(col, StringComparison.OrdinalIgnoreCase))) { parts.Add(Text(t, a, b)); continue; }
                found = true;
                int k = a + 1;
                string type = TypeText(t, ref k, b);
                string rest = Text(t, k, b);
                // ALTER COLUMN on the identity column changes nothing and raises no error.
                if (rest.Contains("PRIMARY KEY")) { parts.Add(Text(t, a, b)); continue; }   // the identity column keeps its form
                bool nn = false; string dflt = null; var extra = new StringBuilder();
                while (k < b)
                {
                    if (t[k].Is("COLLATE")) k += 2;
                    else if (t[k].Is("NOT") && k + 1 < b && t[k + 1].Is("NULL")) { nn = true; k += 2; }
                    else if (t[k].Is("DEFAULT")) { int e = k + 1; e = t[e].IsOp("(") ? Close(t, e, b) + 1 : e + 1; dflt = Text(t, k + 1, e); k = e; }
                    else extra.Append(' ').Append(t[k++].Sql);
                }
                parts.Add(ColSql(t[a].T, newType ?? type, newType != null ? notNull : nn, newDefault ?? dflt, extra.ToString()));
            }
            if (!found) throw new SqlErrorException(4924, "ALTER TABLE ALTER COLUMN failed because column '" + col + "' does not exist in table '" + table + "'.");
            string sql = Text(t, 0, open) + " (\n  " + string.Join(",\n  ", parts) + "\n)";
            long v = (long)Scalar("PRAGMA schema_version");
            Exec("PRAGMA writable_schema = ON");
            try
            {
                Scalar("UPDATE sqlite_master SET sql = @p0 WHERE type = 'table' AND name = @p1 COLLATE NOCASE", sql, table);
                Exec("PRAGMA schema_version = " + (v + 1));
            }
            finally { Exec("PRAGMA writable_schema = OFF"); }
        }

        // ---- whole databases ----

        void Use(string name)
        {
            if (!Exists(name)) throw new SqlErrorException(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            if (!name.Equals(Database, StringComparison.OrdinalIgnoreCase)) { ReleaseWriter(); Open(name); }
        }

        // CREATE DATABASE [x] ON PRIMARY (... FILENAME = '...') LOG ON (...): the file names are the server's
        // business; the catalog is <data folder>/<x>.db.
        void CreateDatabase(List<Tok> s)
        {
            string name = NameAt(s, 2, out _);
            if (Exists(name)) throw new SqlErrorException(1801, "Database '" + name + "' already exists. Choose a different database name.");
            using var c = OpenFile(FileOf(name));
        }

        void DropDatabase(string name)
        {
            if (!Exists(name) || IsMaster(name)) throw new SqlErrorException(3701, "Cannot drop the database '" + name + "', because it does not exist or you do not have permission.", 11);
            if (name.Equals(Database, StringComparison.OrdinalIgnoreCase)) throw new SqlErrorException(3702, "Cannot drop database \"" + name + "\" because it is currently in use.");
            DeleteDbFile(FileOf(name));
        }

        static void DeleteDbFile(string file)
        {
            foreach (var f in new[] { file, file + "-wal", file + "-shm", file + "-journal" }) if (File.Exists(f)) File.Delete(f);
        }

        // A client path ('C:\dir\x.bak', '/home/u/x.bak', 'dir\x.bak'): '\' becomes '/', a drive letter a
        // folder of that name in the data folder, a relative path one under the data folder.
        string MapPath(string p)
        {
            p = p.Trim().Replace('\\', '/');
            var m = Regex.Match(p, @"^([A-Za-z]):/*(.*)$");
            if (m.Success) p = Path.Combine(dataFolder, m.Groups[1].Value.ToUpperInvariant(), m.Groups[2].Value);
            else if (!Path.IsPathRooted(p)) p = Path.Combine(dataFolder, p);
            return Path.GetFullPath(p);
        }

        string DiskPath(List<Tok> s, int from, out string given)
        {
            for (int i = from; i + 2 < s.Count; i++)
                if (s[i].Is("DISK") && s[i + 1].IsOp("=") && ArgText(s, (i + 2, i + 3)) is string p)
                { given = p; return MapPath(p); }
            throw Unsupported(s);
        }

        void NotInTransaction()
        {
            if (InTransaction) throw new SqlErrorException(3021, "Cannot perform a backup or restore operation within a transaction.");
        }

        // BACKUP DATABASE [x] TO DISK = 'path': a copy of the catalog file that keeps the catalog's name.
        void Backup(List<Tok> s)
        {
            if (s.Count < 3 || !s[1].Is("DATABASE")) throw Unsupported(s);
            string name = NameAt(s, 2, out int i);
            if (!Exists(name)) throw new SqlErrorException(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            string file = DiskPath(s, i, out string given);
            NotInTransaction();
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                DeleteDbFile(file);
            }
            catch (Exception e) when (e is IOException or UnauthorizedAccessException)
            {
                // Any I/O or permission failure is reported as operating system error 5, whatever
                // the actual cause.
                throw new SqlErrorException(3201, "Cannot open backup device '" + given + "'. Operating system error 5(Access is denied.).");
            }
            using var src = OpenFile(FileOf(name));
            using var dst = OpenFile(file);
            // The backup file is always replaced, whereas SQL Server's BACKUP by default appends
            // to an existing media set.
            src.BackupDatabase(dst);
            using var cmd = dst.CreateCommand();
            cmd.CommandText = "PRAGMA journal_mode = DELETE; CREATE TABLE " + BackupTable + " (database_name TEXT, backup_date TEXT); " +
                              "INSERT INTO " + BackupTable + " VALUES (@n, @d)";
            cmd.Parameters.AddWithValue("@n", name);
            cmd.Parameters.AddWithValue("@d", DateTime.Now.ToString(DateFormat));
            cmd.ExecuteNonQuery();
        }

        (string name, DateTime date) BackupHeader(string file, string given)
        {
            if (!File.Exists(file))
                throw new SqlErrorException(3201, "Cannot open backup device '" + given + "'. Operating system error 2(The system cannot find the file specified.).");
            try
            {
                using var c = OpenFile(file, true);
                using var cmd = c.CreateCommand();
                cmd.CommandText = "SELECT database_name, backup_date FROM " + BackupTable;
                using var r = cmd.ExecuteReader();
                if (r.Read()) return (r.GetString(0), DateTime.Parse(r.GetString(1), System.Globalization.CultureInfo.InvariantCulture));
            }
            catch (Microsoft.Data.Sqlite.SqliteException) { }
            throw new SqlErrorException(3241, "The media family on device '" + given + "' is incorrectly formed. SQL Server cannot process this media family.");
        }

        void Restore(List<Tok> s, List<BatchResult> results)
        {
            if (s.Count < 2) throw Unsupported(s);
            if (s[1].Is("HEADERONLY") || s[1].Is("FILELISTONLY") || s[1].Is("VERIFYONLY"))
            {
                string file = DiskPath(s, 2, out string given);
                var (dbName, date) = BackupHeader(file, given);
                if (s[1].Is("VERIFYONLY")) return;
                var rs = new RowSet();
                void Col(string n, string type, int size = 0) => rs.Columns.Add(new ResultColumn { Name = n, SqlType = type, Size = size });
                if (s[1].Is("HEADERONLY"))
                {
                    Col("BackupName", "nvarchar", 128); Col("BackupDescription", "nvarchar", 255); Col("BackupType", "smallint"); Col("Position", "smallint");
                    Col("DeviceType", "tinyint"); Col("UserName", "nvarchar", 128); Col("ServerName", "nvarchar", 128); Col("DatabaseName", "nvarchar", 128);
                    Col("DatabaseCreationDate", "datetime"); Col("BackupSize", "bigint"); Col("BackupStartDate", "datetime"); Col("BackupFinishDate", "datetime");
                    // The header row has fixed values (user 'sa', backup type 1, position 1), the
                    // backup date also serves as creation date, and far fewer columns are returned
                    // than SQL Server gives.
                    rs.Rows.Add(new object[] { dbName + "-Full Database Backup", null, 1, 1, 2, "sa", Environment.MachineName, dbName, date, new FileInfo(file).Length, date, date });
                }
                else
                {
                    Col("LogicalName", "nvarchar", 128); Col("PhysicalName", "nvarchar", 260); Col("Type", "nvarchar", 1); Col("FileGroupName", "nvarchar", 128);
                    // Only the data file is listed; SQL Server also returns a row for the log
                    // file.
                    rs.Rows.Add(new object[] { dbName, FileOf(dbName), "D", "PRIMARY" });
                }
                results.Add(rs);
                return;
            }
            if (!s[1].Is("DATABASE")) throw Unsupported(s);
            string name = NameAt(s, 2, out int i);
            // WITH options such as MOVE, REPLACE or RECOVERY are never read; the target catalog is
            // simply overwritten.
            string bak = DiskPath(s, i, out string given2);
            BackupHeader(bak, given2);
            NotInTransaction();
            if (name.Equals(Database, StringComparison.OrdinalIgnoreCase))
                throw new SqlErrorException(3102, "RESTORE cannot process database '" + name + "' because it is in use by this session. It is recommended that the master database be used when performing this operation.");
            // The SQLite backup API writes the pages through the catalog's own locking, so the other
            // sessions on this catalog read the restored data from their next statement on.
            using var src = OpenFile(bak, true);
            using var dst = OpenFile(FileOf(name));
            src.BackupDatabase(dst);
            using var cmd = dst.CreateCommand();
            cmd.CommandText = "PRAGMA journal_mode = WAL; DROP TABLE IF EXISTS " + BackupTable;
            cmd.ExecuteNonQuery();
        }
    }
}
