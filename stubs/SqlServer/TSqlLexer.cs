// Part of the stand-in for SQL Server, which executes T-SQL through SQLite: the T-SQL tokenizer and the
// splitter that cuts a batch into statements (at ';' and, as SQL Server does, where a new statement's
// keyword starts without one).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace SqlServerStandIn
{
    enum TK { Word, Name, Str, Num, Var, Op }

    // Word: bare identifier or keyword; Name: [quoted] or "quoted" identifier (T holds the name itself);
    // Str: string literal (T holds the text, N marks N'...'); Var: @name (lower case); Op: punctuation.
    sealed class Tok
    {
        public TK K; public string T; public bool N;
        public Tok(TK k, string t) { K = k; T = t; }
        public bool Is(string w) => K == TK.Word && string.Equals(T, w, StringComparison.OrdinalIgnoreCase);
        public bool IsOp(string o) => K == TK.Op && T == o;
        public bool IsName => K == TK.Word || K == TK.Name;
        public string Up => T.ToUpperInvariant();
        public string Sql => K switch
        {
            TK.Name => "\"" + T.Replace("\"", "\"\"") + "\"",
            TK.Str => "'" + T.Replace("'", "''") + "'",
            _ => T
        };
        public override string ToString() => Sql;
    }

    static class TSqlLexer
    {
        static bool WordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$';

        public static List<Tok> Tokenize(string s)
        {
            var r = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? n : e + 2; continue; }
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; r.Add(new Tok(TK.Str, Quoted(s, ref i, '\'')) { N = true }); continue; }
                if (c == '\'') { r.Add(new Tok(TK.Str, Quoted(s, ref i, '\''))); continue; }
                if (c == '[') { r.Add(new Tok(TK.Name, Quoted(s, ref i, ']'))); continue; }
                // Double-quoted text is always read as an identifier in this stub, whatever the
                // QUOTED_IDENTIFIER setting, whereas SQL Server reads it as a string literal when
                // QUOTED_IDENTIFIER is OFF.
                if (c == '"') { r.Add(new Tok(TK.Name, Quoted(s, ref i, '"'))); continue; }
                if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                {
                    int j = i + 2; while (j < n && Uri.IsHexDigit(s[j])) j++;
                    string hex = s.Substring(i + 2, j - i - 2);
                    r.Add(new Tok(TK.Num, "X'" + (hex.Length % 2 == 1 ? "0" : "") + hex + "'")); i = j; continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    int j = i; while (j < n && (char.IsDigit(s[j]) || s[j] == '.')) j++;
                    if (j < n && (s[j] == 'e' || s[j] == 'E') && j + 1 < n && (char.IsDigit(s[j + 1]) || ((s[j + 1] == '+' || s[j + 1] == '-') && j + 2 < n && char.IsDigit(s[j + 2]))))
                    { j += 2; while (j < n && char.IsDigit(s[j])) j++; }
                    r.Add(new Tok(TK.Num, s.Substring(i, j - i))); i = j; continue;
                }
                if (c == '@')
                {
                    int j = i + 1; while (j < n && (s[j] == '@' || WordChar(s[j]))) j++;
                    r.Add(new Tok(TK.Var, s.Substring(i, j - i).ToLowerInvariant())); i = j; continue;
                }
                if (WordChar(c))
                {
                    int j = i; while (j < n && WordChar(s[j])) j++;
                    r.Add(new Tok(TK.Word, s.Substring(i, j - i))); i = j; continue;
                }
                if (i + 1 < n)
                {
                    string two = s.Substring(i, 2);
                    if (two is "<>" or "!=" or ">=" or "<=" or "!<" or "!>" or "||")
                    { r.Add(new Tok(TK.Op, two == "!<" ? ">=" : two == "!>" ? "<=" : two)); i += 2; continue; }
                }
                r.Add(new Tok(TK.Op, c.ToString())); i++;
            }
            return r;
        }

        // Reads a quoted run starting at s[i] (the opening quote); a doubled closing quote stands for itself.
        static string Quoted(string s, ref int i, char close)
        {
            var sb = new StringBuilder();
            int start = i++;
            while (true)
            {
                if (i >= s.Length)
                    throw close == '\'' ? new SqlErrorException(105, "Unclosed quotation mark after the character string '" + s.Substring(start + 1) + "'.", 15)
                                        : new SqlErrorException(1038, "An object or column name is missing or empty.", 15);
                if (s[i] == close)
                {
                    if (i + 1 < s.Length && s[i + 1] == close) { sb.Append(close); i += 2; continue; }
                    i++; return sb.ToString();
                }
                sb.Append(s[i++]);
            }
        }

        static readonly HashSet<string> Starters = new(StringComparer.OrdinalIgnoreCase)
        { "SELECT", "INSERT", "UPDATE", "DELETE", "TRUNCATE", "SET", "USE", "ALTER", "CREATE", "DROP", "BACKUP", "RESTORE",
          "DECLARE", "EXEC", "EXECUTE", "BEGIN", "COMMIT", "ROLLBACK", "PRINT" };

        // Splits a batch into statements: at ';' and before a statement keyword that cannot go on the current statement.
        public static List<List<Tok>> Split(List<Tok> t)
        {
            var res = new List<List<Tok>>();
            var cur = new List<Tok>();
            int depth = 0; bool seenValues = false, seenSet = false;
            void Flush() { if (cur.Count > 0) res.Add(cur); cur = new List<Tok>(); seenValues = seenSet = false; }
            for (int i = 0; i < t.Count; i++)
            {
                var k = t[i];
                if (depth == 0 && k.IsOp(";")) { Flush(); continue; }
                if (depth == 0 && cur.Count > 0 && k.K == TK.Word && Starters.Contains(k.T) && StartsNew(cur, k, i + 1 < t.Count ? t[i + 1] : null, seenValues, seenSet))
                    Flush();
                if (k.IsOp("(")) depth++;
                else if (k.IsOp(")")) depth = Math.Max(0, depth - 1);
                else if (depth == 0 && k.Is("VALUES")) seenValues = true;
                else if (depth == 0 && k.Is("SET")) seenSet = true;
                cur.Add(k);
            }
            Flush();
            return res;
        }

        static bool StartsNew(List<Tok> cur, Tok k, Tok next, bool seenValues, bool seenSet)
        {
            string first = cur[0].Up; Tok prev = cur[^1];
            switch (k.Up)
            {
                case "SELECT":
                    if (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT") || prev.Is("AS")) return false;
                    return !(first == "INSERT" && !seenValues);
                case "SET": return !((first == "UPDATE" || first == "ALTER") && !seenSet);
                case "UPDATE": case "DELETE": return !prev.Is("ON");
                case "ALTER": case "DROP": return !(first == "ALTER" && next != null && (next.Is("COLUMN") || next.Is("CONSTRAINT")));
                case "ROLLBACK": case "COMMIT": return !prev.Is("WITH");
                default: return true;
            }
        }

        // Index of the ')' matching the '(' at t[open].
        public static int Close(List<Tok> t, int open, int end = -1)
        {
            if (end < 0) end = t.Count;
            int d = 0;
            for (int i = open; i < end; i++)
            {
                if (t[i].IsOp("(")) d++;
                else if (t[i].IsOp(")") && --d == 0) return i;
            }
            throw new SqlErrorException(102, "Incorrect syntax near '" + t[end - 1].T + "'.", 15);
        }

        // Ranges [a,b) of the comma-separated items in t[from..to) at parenthesis depth 0.
        public static List<(int a, int b)> Items(List<Tok> t, int from, int to)
        {
            var r = new List<(int, int)>();
            int d = 0, s = from;
            for (int i = from; i < to; i++)
            {
                if (t[i].IsOp("(")) d++;
                else if (t[i].IsOp(")")) d--;
                else if (d == 0 && t[i].IsOp(",")) { r.Add((s, i)); s = i + 1; }
            }
            if (to > s) r.Add((s, to));
            return r;
        }

        public static string Text(List<Tok> t, int a, int b)
        {
            var sb = new StringBuilder();
            for (int i = a; i < b; i++)
            {
                if (i > a && !(t[i].K == TK.Op && t[i].T is "(" or ")" or ",") && !t[i - 1].IsOp("(")) sb.Append(' ');
                sb.Append(t[i].Sql);
            }
            return sb.ToString();
        }

        public static string Lit(string s) => "'" + s.Replace("'", "''") + "'";
        public static string Ident(string s) => "\"" + s.Replace("\"", "\"\"") + "\"";
        public static string Inv(double d) => d.ToString("R", CultureInfo.InvariantCulture);
    }
}
