// A stand-in for Microsoft SQL Server (not the maker's code): turns the T-SQL dialect of a
// batch into PostgreSQL by general rules (see README.md beside this file).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    enum TK { Word, QIdent, Str, Num, Var, SysVar, Op, LPar, RPar, Comma, Dot, Semi, WS, Comment }

    class Tok
    {
        public TK K;
        public string Text;   // as written
        public string Val;    // identifier without quotes / string contents
        public string Up => K == TK.Word ? Val.ToUpperInvariant() : "";
        public override string ToString() => Text;
    }

    static class Lexer
    {
        public static List<Tok> Lex(string s)
        {
            var r = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                int st = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < n && char.IsWhiteSpace(s[i])) i++;
                    r.Add(new Tok { K = TK.WS, Text = s.Substring(st, i - st) });
                }
                else if (c == '-' && i + 1 < n && s[i + 1] == '-')
                {
                    while (i < n && s[i] != '\n') i++;
                    r.Add(new Tok { K = TK.Comment, Text = " " });
                }
                else if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? n : e + 2;
                    r.Add(new Tok { K = TK.Comment, Text = " " });
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    i++;
                    var sb = new StringBuilder();
                    while (i < n)
                    {
                        if (s[i] == '\'')
                        {
                            if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
                            i++; break;
                        }
                        sb.Append(s[i++]);
                    }
                    r.Add(new Tok { K = TK.Str, Val = sb.ToString(), Text = "'" + sb.ToString().Replace("'", "''") + "'" });
                }
                else if (c == '[')
                {
                    int e = s.IndexOf(']', i + 1);
                    if (e < 0) e = n - 1;
                    string v = s.Substring(i + 1, e - i - 1);
                    i = e + 1;
                    r.Add(new Tok { K = TK.QIdent, Val = v, Text = s.Substring(st, i - st) });
                }
                else if (c == '"')
                {
                    int e = s.IndexOf('"', i + 1);
                    if (e < 0) e = n - 1;
                    string v = s.Substring(i + 1, e - i - 1);
                    i = e + 1;
                    r.Add(new Tok { K = TK.QIdent, Val = v, Text = s.Substring(st, i - st) });
                }
                else if (c == '@')
                {
                    bool sys = i + 1 < n && s[i + 1] == '@';
                    i += sys ? 2 : 1;
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$' || s[i] == '@')) i++;
                    string t = s.Substring(st, i - st);
                    r.Add(new Tok { K = sys ? TK.SysVar : TK.Var, Text = t, Val = t });
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                    {
                        i += 2;
                        while (i < n && Uri.IsHexDigit(s[i])) i++;
                        string hex = s.Substring(st + 2, i - st - 2);
                        r.Add(new Tok { K = TK.Str, Val = null, Text = "'\\x" + hex + "'::bytea" });
                        continue;
                    }
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+'))
                    {
                        i += 2;
                        while (i < n && char.IsDigit(s[i])) i++;
                    }
                    r.Add(new Tok { K = TK.Num, Text = s.Substring(st, i - st), Val = s.Substring(st, i - st) });
                    // T-SQL reads "0and" as 0 followed by and; PostgreSQL wants the space
                    if (i < n && char.IsLetter(s[i])) r.Add(new Tok { K = TK.WS, Text = " " });
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                    string t = s.Substring(st, i - st);
                    r.Add(new Tok { K = TK.Word, Text = t, Val = t });
                }
                else if (c == '(') { i++; r.Add(new Tok { K = TK.LPar, Text = "(" }); }
                else if (c == ')') { i++; r.Add(new Tok { K = TK.RPar, Text = ")" }); }
                else if (c == ',') { i++; r.Add(new Tok { K = TK.Comma, Text = "," }); }
                else if (c == '.') { i++; r.Add(new Tok { K = TK.Dot, Text = "." }); }
                else if (c == ';') { i++; r.Add(new Tok { K = TK.Semi, Text = ";" }); }
                else
                {
                    string two = i + 1 < n ? s.Substring(i, 2) : null;
                    if (two == "<>" || two == "!=" || two == ">=" || two == "<=" || two == "!<" || two == "!>" ||
                        two == "+=" || two == "-=" || two == "*=" || two == "/=" || two == "||")
                    {
                        i += 2;
                        string t = two == "!<" ? ">=" : two == "!>" ? "<=" : two;
                        r.Add(new Tok { K = TK.Op, Text = t, Val = t });
                    }
                    else { i++; r.Add(new Tok { K = TK.Op, Text = c.ToString(), Val = c.ToString() }); }
                }
            }
            return r;
        }
    }

    /// <summary>A statement of a batch: a simple one, or IF / WHILE / BEGIN..END.</summary>
    class Stmt
    {
        public string Kind;                       // "simple", "if", "while", "block"
        public List<Tok> Toks = new List<Tok>();  // simple: the statement; if/while: the condition
        public List<Stmt> Then = new List<Stmt>(), Else;
        public string First => Toks.FirstOrDefault(t => t.K != TK.WS && t.K != TK.Comment)?.Up ?? "";
    }

    static class Splitter
    {
        internal static readonly HashSet<string> Starters = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "SELECT", "INSERT", "UPDATE", "DELETE", "EXEC", "EXECUTE", "DECLARE", "SET", "IF", "WHILE",
            "BEGIN", "END", "TRUNCATE", "CREATE", "DROP", "ALTER", "PRINT", "RETURN", "COMMIT", "ROLLBACK",
            "USE", "ELSE", "WITH", "BREAK", "CONTINUE", "RAISERROR", "GO", "MERGE", "SAVE" };

        public static List<Stmt> Split(List<Tok> toks)
        {
            int i = 0;
            var r = new List<Stmt>();
            while (true)
            {
                SkipTrivia(toks, ref i);
                if (i >= toks.Count) break;
                var s = ParseOne(toks, ref i);
                if (s != null) r.Add(s);
            }
            return r;
        }

        static void SkipTrivia(List<Tok> t, ref int i)
        {
            while (i < t.Count && (t[i].K == TK.WS || t[i].K == TK.Comment || t[i].K == TK.Semi)) i++;
        }

        static string UpAt(List<Tok> t, int i)
        {
            while (i < t.Count && (t[i].K == TK.WS || t[i].K == TK.Comment)) i++;
            return i < t.Count ? t[i].Up : "";
        }

        static Stmt ParseOne(List<Tok> t, ref int i)
        {
            string up = t[i].Up;
            // CREATE / ALTER FUNCTION is alone in its batch: the rest of the batch is its body
            if ((up == "CREATE" || up == "ALTER") && UpAt(t, i + 1) == "FUNCTION")
            {
                var f = new Stmt { Kind = "simple" };
                while (i < t.Count) f.Toks.Add(t[i++]);
                return f;
            }
            if (up == "BEGIN")
            {
                string nx = UpAt(t, i + 1);
                if (nx == "TRAN" || nx == "TRANSACTION" || nx == "DISTRIBUTED") return Simple(t, ref i);
                if (nx == "TRY") { i++; SkipTo(t, ref i); return ParseBlockUntil(t, ref i, "TRY"); }
                i++;
                return ParseBlockUntil(t, ref i, null);
            }
            if (up == "IF" || up == "WHILE")
            {
                var s = new Stmt { Kind = up == "IF" ? "if" : "while" };
                i++;
                s.Toks = Expr(t, ref i);
                SkipTrivia(t, ref i);
                if (i < t.Count) s.Then.Add(ParseOne(t, ref i));
                if (up == "IF")
                {
                    int save = i;
                    SkipTrivia(t, ref i);
                    if (i < t.Count && t[i].Up == "ELSE")
                    {
                        i++;
                        SkipTrivia(t, ref i);
                        s.Else = new List<Stmt>();
                        if (i < t.Count) s.Else.Add(ParseOne(t, ref i));
                    }
                    else i = save;
                }
                return s;
            }
            return Simple(t, ref i);
        }

        static void SkipTo(List<Tok> t, ref int i) { }

        static Stmt ParseBlockUntil(List<Tok> t, ref int i, string tryWord)
        {
            var b = new Stmt { Kind = "block" };
            while (true)
            {
                SkipTrivia(t, ref i);
                if (i >= t.Count) break;
                if (t[i].Up == "END")
                {
                    i++;
                    if (tryWord != null && UpAt(t, i) == "TRY")
                    {
                        // END TRY BEGIN CATCH ... END CATCH: the CATCH part is skipped (errors end the batch)
                        while (i < t.Count && !(t[i].Up == "END" && UpAt(t, i + 1) == "CATCH")) i++;
                        i += 1;
                        while (i < t.Count && t[i].Up != "CATCH") i++;
                        i++;
                    }
                    break;
                }
                var s = ParseOne(t, ref i);
                if (s != null) b.Then.Add(s);
            }
            return b;
        }

        /// <summary>The condition of IF / WHILE: up to the first statement keyword at depth 0.</summary>
        static List<Tok> Expr(List<Tok> t, ref int i)
        {
            var r = new List<Tok>();
            int depth = 0;
            bool any = false;
            while (i < t.Count)
            {
                var k = t[i];
                if (k.K == TK.LPar) depth++;
                if (k.K == TK.RPar) depth--;
                if (depth == 0 && any && k.K == TK.Word && Starters.Contains(k.Val)) break;
                if (k.K != TK.WS && k.K != TK.Comment) any = true;
                r.Add(k); i++;
            }
            return r;
        }

        static Stmt Simple(List<Tok> t, ref int i)
        {
            var s = new Stmt { Kind = "simple" };
            int depth = 0, caseDepth = 0;
            string first = t[i].Up;
            bool sawSet = false, sawSelect = false, sawValues = false, withMain = false;
            string prev = "";
            bool firstTok = true;
            while (i < t.Count)
            {
                var k = t[i];
                if (k.K == TK.Semi && depth == 0) { i++; break; }
                if (k.K == TK.LPar) depth++;
                if (k.K == TK.RPar) depth--;
                if (k.K == TK.Word)
                {
                    string u = k.Up;
                    if (u == "CASE") caseDepth++;
                    else if (u == "END" && caseDepth > 0) { caseDepth--; s.Toks.Add(k); i++; prev = u; continue; }
                    if (!firstTok && depth == 0 && caseDepth == 0 && Starters.Contains(u))
                    {
                        bool cont = false;
                        if (u == "SELECT" && (prev == "UNION" || prev == "ALL" || prev == "EXCEPT" || prev == "INTERSECT")) cont = true;
                        else if (u == "SELECT" && first == "INSERT" && !sawSelect && !sawValues) { cont = true; sawSelect = true; }
                        else if (u == "SET" && first == "UPDATE" && !sawSet) { cont = true; sawSet = true; }
                        else if (first == "WITH" && !withMain && (u == "SELECT" || u == "INSERT" || u == "UPDATE" || u == "DELETE")) { cont = true; withMain = true; }
                        else if (u == "WITH" && (prev == ")" || prev == "" || Ident(t, i - 1))) cont = true; // table hints
                        else if ((u == "TRAN" || u == "TRANSACTION")) cont = true;
                        else if (first == "DELETE" && u == "SELECT" && prev == "(") cont = true;
                        if (!cont) break;
                    }
                    if (u == "VALUES") sawValues = true;
                    if (u == "SELECT" && depth == 0) sawSelect = true;
                    prev = u;
                }
                else if (k.K != TK.WS && k.K != TK.Comment) prev = k.Text;
                s.Toks.Add(k);
                firstTok = false;
                i++;
            }
            return s;
        }

        static bool Ident(List<Tok> t, int i)
        {
            while (i >= 0 && (t[i].K == TK.WS || t[i].K == TK.Comment)) i--;
            return i >= 0 && (t[i].K == TK.QIdent);
        }
    }

    /// <summary>Translates one simple statement's tokens into PostgreSQL text.</summary>
    class Translator
    {
        public Func<string, bool> IsRelation = _ => false;
        /// <summary>Called for each @variable; returns the text to put in its place (a $n placeholder).</summary>
        public Func<string, string> Variable;
        public Func<string, string> SysVariable;
        public readonly Dictionary<string, string> Spelling = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        // words PostgreSQL reserves and T-SQL does not: quoted where they name something
        static readonly HashSet<string> PgOnlyReserved = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "analyse", "analyze", "array", "asymmetric", "both", "do", "freeze", "ilike", "lateral",
            "limit", "localtime", "notnull", "offset", "only", "placing", "returning", "similar",
            "symmetric", "variadic", "verbose", "window", "leading", "trailing", "concurrently", "overlaps",
            "natural", "cast", "isnull", "localtimestamp", "current_role", "current_catalog", "current_schema" };

        static readonly HashSet<string> DatePartFns = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "DATEADD", "DATEDIFF", "DATEPART", "DATENAME" };

        public string Translate(List<Tok> t) => Range(t.Where(x => x.K != TK.Comment).ToList(), 0, -1);

        static int Next(List<Tok> t, int i)
        {
            i++;
            while (i < t.Count && (t[i].K == TK.WS || t[i].K == TK.Comment)) i++;
            return i;
        }

        static int Prev(List<Tok> t, int i)
        {
            i--;
            while (i >= 0 && (t[i].K == TK.WS || t[i].K == TK.Comment)) i--;
            return i;
        }

        static int Close(List<Tok> t, int open)
        {
            int d = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].K == TK.LPar) d++;
                else if (t[i].K == TK.RPar) { d--; if (d == 0) return i; }
            }
            return t.Count;
        }

        /// <summary>Splits the tokens between open+1 and close-1 at top-level commas.</summary>
        static List<List<Tok>> Args(List<Tok> t, int open, int close)
        {
            var r = new List<List<Tok>> { new List<Tok>() };
            int d = 0;
            for (int i = open + 1; i < close; i++)
            {
                if (t[i].K == TK.LPar) d++;
                if (t[i].K == TK.RPar) d--;
                if (d == 0 && t[i].K == TK.Comma) { r.Add(new List<Tok>()); continue; }
                r[r.Count - 1].Add(t[i]);
            }
            return r;
        }

        string Sub(List<Tok> t) => Range(t, 0, -1);

        string Ident(Tok k)
        {
            string v = k.Val;
            if (v.StartsWith("#")) return "\"" + v.ToLowerInvariant() + "\"";
            if (!Spelling.ContainsKey(v)) Spelling[v] = v;
            bool plain = v.Length > 0 && (char.IsLetter(v[0]) || v[0] == '_') && v.All(ch => char.IsLetterOrDigit(ch) || ch == '_');
            if (plain && !PgOnlyReserved.Contains(v) && !Keywords.Contains(v)) return v;
            return "\"" + v.ToLowerInvariant().Replace("\"", "\"\"") + "\"";
        }

        public static string MapType(List<Tok> t)
        {
            var words = t.Where(x => x.K != TK.WS && x.K != TK.Comment).ToList();
            if (words.Count == 0) return "text";
            string name = words[0].Val.ToLowerInvariant();
            if (words.Count > 2 && words[1].K == TK.Dot) name = words[2].Val.ToLowerInvariant();
            var nums = words.Where(x => x.K == TK.Num).Select(x => x.Val).ToList();
            bool max = words.Any(x => x.K == TK.Word && x.Up == "MAX");
            switch (name)
            {
                case "int": case "integer": return "integer";
                case "bigint": return "bigint";
                // tinyint becomes smallint, so values below 0 or above 255, which T-SQL rejects
                // for tinyint, are accepted.
                case "smallint": case "tinyint": return "smallint";
                case "bit": return "boolean";
                case "decimal": case "numeric": case "dec":
                    return nums.Count == 0 ? "numeric(18,0)" : nums.Count == 1 ? "numeric(" + nums[0] + ",0)" : "numeric(" + nums[0] + "," + nums[1] + ")";
                case "money": case "smallmoney": return "numeric(19,4)";
                case "float": return nums.Count == 1 && int.Parse(nums[0]) <= 24 ? "real" : "double precision";
                case "real": return "real";
                // In T-SQL, datetime keeps steps of about 1/300 second and smalldatetime whole
                // minutes, but timestamp keeps microseconds. 12:00:00.001 stays as written here,
                // whereas datetime would round it to 12:00:00.000.
                case "datetime": case "datetime2": case "smalldatetime": return "timestamp";
                // timestamptz keeps the instant but not the offset it was written with. A value
                // entered with +02:00 comes back in the session's time zone.
                case "datetimeoffset": return "timestamptz";
                case "date": return "date";
                case "time": return "time";
                // A char or nchar with no length becomes varchar(30). In T-SQL it is a
                // space-padded char(1) in a declaration and char(30) in CAST or CONVERT.
                case "char": case "nchar": return nums.Count == 1 ? "char(" + nums[0] + ")" : "varchar(30)";
                case "varchar": case "nvarchar": case "sysname":
                    // A varchar or nvarchar with no length becomes unbounded text. T-SQL gives
                    // such a declaration length 1 and a CAST or CONVERT length 30, cutting longer
                    // values, so DECLARE @x varchar = 'abc' holds 'a' there.
                    return max || nums.Count == 0 ? "text" : "varchar(" + nums[0] + ")";
                case "text": case "ntext": case "sql_variant": case "xml": return "text";
                case "uniqueidentifier": return "uuid";
                // timestamp and rowversion become plain bytea, so the column gets no value of its
                // own on insert or update as a T-SQL rowversion column does.
                case "binary": case "varbinary": case "image": case "timestamp": case "rowversion": return "bytea";
                default: return string.Join("", words.Select(x => x.Text));
            }
        }

        /// <summary>Translates t[start..end) (end = -1: to the end).</summary>
        public string Range(List<Tok> t, int start, int end)
        {
            if (end < 0) end = t.Count;
            var o = new StringBuilder();
            var limits = new Dictionary<int, string>();   // paren depth -> LIMIT text pending
            int depth = 0;
            for (int i = start; i < end; i++)
            {
                var k = t[i];
                switch (k.K)
                {
                    case TK.LPar: depth++; o.Append('('); continue;
                    case TK.RPar:
                        if (limits.TryGetValue(depth, out var lim)) { o.Append(" LIMIT " + lim + " "); limits.Remove(depth); }
                        depth--; o.Append(')'); continue;
                    case TK.Var: o.Append(Variable(k.Val)); continue;
                    case TK.SysVar: o.Append(SysVariable(k.Val)); continue;
                    case TK.Op:
                        if (k.Val == "||") { o.Append("||"); continue; }
                        if (k.Val.Length == 2 && k.Val[1] == '=' && "+-*/".Contains(k.Val[0]))
                        {
                            // a += b  ->  a = a + b
                            int p = Prev(t, i);
                            string lhs = p >= 0 ? Range(t, p, p + 1) : "";
                            o.Append("= " + lhs + " " + k.Val[0] + " ");
                            continue;
                        }
                        // Plus passes through as written. String concatenation with +, which T-SQL
                        // allows, therefore reaches PostgreSQL as + between text values, and
                        // PostgreSQL defines no such operator.
                        o.Append(k.Text); continue;
                    case TK.QIdent:
                    case TK.Word:
                    {
                        // schema and database qualifiers: dbo.x, db.dbo.x, db..x
                        int q1 = Next(t, i);
                        if (q1 < end && t[q1].K == TK.Dot)
                        {
                            int q2 = Next(t, q1);
                            if (k.Val.Equals("dbo", StringComparison.OrdinalIgnoreCase)) { i = q1; continue; }
                            if (q2 < end && t[q2].K == TK.Dot) { i = q2; continue; }
                            if (q2 < end && (t[q2].K == TK.Word || t[q2].K == TK.QIdent) && t[q2].Val.Equals("dbo", StringComparison.OrdinalIgnoreCase)
                                && Next(t, q2) < end && t[Next(t, q2)].K == TK.Dot) { i = Next(t, q2); continue; }
                        }
                        if (k.K == TK.QIdent) { o.Append(Ident(k)); continue; }
                        break;
                    }
                    default: o.Append(k.Text); continue;
                }

                string u = k.Up;
                int nx = Next(t, i);
                bool call = nx < end && t[nx].K == TK.LPar;
                if (u.StartsWith("#")) { o.Append(Ident(k)); continue; }
                switch (u)
                {
                    // COALESCE types its result from all its arguments, while T-SQL's ISNULL takes
                    // the first argument's type. ISNULL(x, 'abc') with x a NULL varchar(2) gives
                    // 'ab' in T-SQL but 'abc' here.
                    case "ISNULL": if (call) { o.Append("COALESCE"); continue; } break;
                    // In PostgreSQL, LOCALTIMESTAMP and now() are the start time of the current
                    // transaction. Every statement in one transaction sees the same time, whereas
                    // T-SQL's GETDATE gives the time at which the statement runs.
                    case "GETDATE": case "SYSDATETIME": case "CURRENT_TIMESTAMP":
                        o.Append("LOCALTIMESTAMP");
                        if (call) i = Close(t, nx);
                        continue;
                    case "GETUTCDATE": case "SYSUTCDATETIME":
                        o.Append("(now() at time zone 'utc')");
                        if (call) i = Close(t, nx);
                        continue;
                    case "COUNT":
                        // T-SQL's COUNT is an int, PostgreSQL's a bigint
                        if (call)
                        {
                            int c = Close(t, nx);
                            int after = Next(t, c);
                            if (!(after < end && t[after].Up == "OVER"))
                            {
                                o.Append("CAST(count(" + Range(t, nx + 1, c) + ") AS integer)");
                                i = c;
                                continue;
                            }
                        }
                        break;
                    case "NEWID":
                        if (call) { o.Append("gen_random_uuid()"); i = Close(t, nx); continue; }
                        break;
                    case "SCOPE_IDENTITY": case "IDENT_CURRENT":
                        // lastval() gives the last value drawn from any sequence in this session.
                        // IDENT_CURRENT loses its table argument, SCOPE_IDENTITY loses its limit
                        // to the current scope, and an insert made by a trigger can change the
                        // result.
                        if (call) { o.Append("lastval()"); i = Close(t, nx); continue; }
                        break;
                    // Dropping the hints also drops their effect. NOLOCK still reads no
                    // uncommitted rows under PostgreSQL, and UPDLOCK or TABLOCK take no extra
                    // locks.
                    case "NOLOCK": case "READUNCOMMITTED": case "ROWLOCK": case "UPDLOCK": case "HOLDLOCK": case "READPAST": case "TABLOCK": case "TABLOCKX": case "XLOCK": case "PAGLOCK": case "NOWAIT":
                        // table hints: "WITH (NOLOCK)" / "(NOLOCK)" - the parentheses are dropped below
                        continue;
                    case "WITH":
                        if (call)
                        {
                            int c = Close(t, nx);
                            var inner = t.Skip(nx + 1).Take(c - nx - 1).Where(x => x.K == TK.Word).Select(x => x.Up).ToList();
                            if (inner.Count > 0 && inner.All(w => w == "NOLOCK" || w == "READUNCOMMITTED" || w == "ROWLOCK" || w == "UPDLOCK" || w == "HOLDLOCK" || w == "READPAST" || w == "TABLOCK" || w == "TABLOCKX" || w == "XLOCK" || w == "PAGLOCK" || w == "NOWAIT" || w == "INDEX"))
                            { i = c; continue; }
                        }
                        break;
                    // TOP after UPDATE, DELETE or INSERT is left as written, and PostgreSQL has no
                    // TOP.
                    case "TOP":
                    {
                        int p = Prev(t, i);
                        if (p >= 0 && (t[p].Up == "SELECT" || t[p].Up == "DISTINCT" || t[p].Up == "ALL"))
                        {
                            string n;
                            int j;
                            if (call) { int c = Close(t, nx); n = "(" + Range(t, nx + 1, c) + ")"; j = c; }
                            else { n = nx < end ? Range(t, nx, nx + 1) : "ALL"; j = nx; }
                            int n1 = Next(t, j);
                            bool percent = n1 < end && t[n1].Up == "PERCENT";
                            if (percent) j = n1;
                            n1 = Next(t, j);
                            // WITH TIES is skipped, so exactly n rows come back even when later
                            // rows tie with the last one.
                            if (n1 < end && t[n1].Up == "WITH" && Next(t, n1) < end && t[Next(t, n1)].Up == "TIES") j = Next(t, n1);
                            // TOP n PERCENT sets no limit at all. TOP 10 PERCENT of 200 rows
                            // returns all 200 rows, not 20.
                            if (!percent) limits[depth] = n;
                            i = j;
                            continue;
                        }
                        break;
                    }
                    case "CONVERT": case "TRY_CONVERT":
                        if (call)
                        {
                            int c = Close(t, nx);
                            var a = Args(t, nx, c);
                            if (a.Count >= 2)
                            {
                                // A third argument, the style, is ignored. CONVERT(varchar, d,
                                // 112) becomes CAST(d AS text) and does not give T-SQL's yyyymmdd
                                // form. TRY_CONVERT raises on a failed conversion instead of
                                // returning NULL.
                                string ty = MapType(a[0]);
                                o.Append("CAST(" + Sub(a[1]) + " AS " + ty + ")");
                                i = c;
                                continue;
                            }
                        }
                        break;
                    case "CAST": case "TRY_CAST":
                        if (call)
                        {
                            int c = Close(t, nx);
                            // CAST( expr AS type )
                            int asAt = -1, d = 0;
                            for (int j = nx + 1; j < c; j++)
                            {
                                if (t[j].K == TK.LPar) d++;
                                if (t[j].K == TK.RPar) d--;
                                if (d == 0 && t[j].Up == "AS") asAt = j;
                            }
                            if (asAt > 0)
                            {
                                // TRY_CAST likewise becomes a plain CAST, which raises on failure
                                // where T-SQL would give NULL.
                                o.Append("CAST(" + Range(t, nx + 1, asAt) + " AS " + MapType(t.Skip(asAt + 1).Take(c - asAt - 1).ToList()) + ")");
                                i = c;
                                continue;
                            }
                            if (Next(t, nx) == c) { o.Append(Ident(k)); i = c; continue; } // cast() used as a table
                        }
                        else { o.Append(Ident(k)); continue; }
                        break;
                }
                if (call && DatePartFns.Contains(u))
                {
                    int c = Close(t, nx);
                    var a = Args(t, nx, c);
                    var part = a[0].FirstOrDefault(x => x.K == TK.Word || x.K == TK.Str);
                    if (part != null)
                    {
                        o.Append(u.ToLowerInvariant() + "('" + (part.Val ?? "").ToLowerInvariant() + "'");
                        for (int j = 1; j < a.Count; j++) o.Append(", " + Sub(a[j]));
                        o.Append(")");
                        i = c;
                        continue;
                    }
                }
                // a parameterless table-valued function used as a table: fn() -> the relation fn when it exists
                if (call && Next(t, nx) < end && t[Next(t, nx)].K == TK.RPar && IsRelation(k.Val))
                {
                    o.Append(Ident(k));
                    i = Next(t, nx);
                    continue;
                }
                // column aliases keep their spelling
                int pv = Prev(t, i);
                if (pv >= start && t[pv].Up == "AS" && !call && !IsKeyword(u))
                {
                    Spelling[k.Val] = k.Val;
                    o.Append(Ident(k));
                    continue;
                }
                if (!call && PgOnlyReserved.Contains(k.Val) && !IsKeyword(u)) { o.Append(Ident(k)); continue; }
                if (!IsKeyword(u)) Spelling.TryAdd(k.Val, k.Val);
                o.Append(k.Text);
            }
            foreach (var lim in limits.OrderByDescending(x => x.Key)) o.Append(" LIMIT " + lim.Value);
            return o.ToString();
        }

        static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "ORDER", "GROUP", "BY", "HAVING", "AS", "ON", "JOIN",
            "INNER", "LEFT", "RIGHT", "OUTER", "FULL", "CROSS", "UNION", "ALL", "DISTINCT", "INSERT", "INTO",
            "VALUES", "UPDATE", "SET", "DELETE", "CASE", "WHEN", "THEN", "ELSE", "END", "IN", "IS", "NULL",
            "LIKE", "BETWEEN", "EXISTS", "ASC", "DESC", "TABLE", "CREATE", "DROP", "ALTER", "DEFAULT", "CHECK",
            "KEY", "PRIMARY", "FOREIGN", "REFERENCES", "COLUMN", "TRUNCATE", "WITH", "OVER", "PARTITION", "TOP",
            "USER", "CAST", "OFFSET", "ROWS", "FETCH", "NEXT", "ONLY", "LIMIT", "FOR", "PROCEDURE", "FUNCTION", "VIEW", "INDEX", "GRANT", "TO", "UNIQUE", "CONSTRAINT", "BEGIN", "COMMIT", "ROLLBACK", "TRANSACTION", "WHILE", "IF", "RETURN", "DECLARE", "EXEC", "EXECUTE" };

        static bool IsKeyword(string u) => Keywords.Contains(u) && u != "CAST" && u != "OFFSET" && u != "ONLY" && u != "LIMIT";
    }
}
