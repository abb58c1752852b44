// A stand-in for Microsoft SQL Server (not the maker's code): runs batches and procedure calls
// on PostgreSQL and turns what comes back into TDS result sets, return values and DONE tokens.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    class BatchCtx
    {
        public Reply Rep;
        public bool InProc;
        public Dictionary<string, Var> Vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
        public bool Returned;
    }

    class Routine
    {
        public string Name, Kind, RetType;
        public bool RetSet;
        public string[] ArgNames, ArgModes, ArgTypes;
        public int NumDefaults;
        public IEnumerable<int> InArgs => Enumerable.Range(0, ArgTypes.Length).Where(i => Mode(i) == "i" || Mode(i) == "b" || Mode(i) == "v");
        public IEnumerable<int> OutArgs => Enumerable.Range(0, ArgTypes.Length).Where(i => Mode(i) == "o" || Mode(i) == "b" || Mode(i) == "t");
        public string Mode(int i) => ArgModes.Length == 0 ? "i" : ArgModes[i];
        public string ArgName(int i) => i < ArgNames.Length ? ArgNames[i] : "";
    }

    partial class Session
    {
        readonly Dictionary<string, List<Routine>> routines = new Dictionary<string, List<Routine>>(StringComparer.OrdinalIgnoreCase);

        // ---------------------------------------------------------------- running SQL

        NpgsqlCommand Cmd(string sql, List<NpgsqlParameter> ps)
        {
            var c = new NpgsqlCommand(sql, pg, tx);
            if (ps != null) foreach (var p in ps) c.Parameters.Add(p);
            return c;
        }

        /// <summary>Runs f under a savepoint when a client transaction is open, so an error
        /// leaves the transaction usable as SQL Server does.</summary>
        T Guarded<T>(Func<T> f)
        {
            if (tx == null) return f();
            tx.Save("tds_stmt");
            try { var r = f(); tx.Release("tds_stmt"); return r; }
            catch { try { tx.Rollback("tds_stmt"); } catch { } throw; }
        }

        bool IsRelation(string name)
        {
            if (relations == null)
            {
                relations = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                using var c = Cmd("select c.relname from pg_class c join pg_namespace n on n.oid = c.relnamespace " +
                                  "where c.relkind in ('r','v','m','p','f') and (n.nspname = any(current_schemas(false)) or c.relpersistence = 't')", null);
                using var rd = c.ExecuteReader();
                while (rd.Read()) relations.Add(rd.GetString(0));
            }
            return relations.Contains(name);
        }

        static NpgsqlParameter Param(object v, NpgsqlDbType? type = null)
        {
            var p = new NpgsqlParameter { Value = v ?? DBNull.Value };
            if (type.HasValue) p.NpgsqlDbType = type.Value;
            else if (v is string) p.NpgsqlDbType = NpgsqlDbType.Unknown;
            else if (v is DateTime) p.NpgsqlDbType = NpgsqlDbType.Timestamp;
            else if (v == null) p.NpgsqlDbType = NpgsqlDbType.Unknown;
            return p;
        }

        // ---------------------------------------------------------------- result sets

        static ColType TypeFor(NpgsqlDataReader rd, int i, List<object[]> rows, IReadOnlyList<Npgsql.Schema.NpgsqlDbColumn> schema)
        {
            var t = rd.GetFieldType(i);
            string dn = rd.GetDataTypeName(i);
            var c = new ColType();
            if (t == typeof(int)) c.Kind = ColType.K.Int4;
            else if (t == typeof(long)) c.Kind = ColType.K.Int8;
            else if (t == typeof(short)) c.Kind = ColType.K.Int2;
            else if (t == typeof(byte) || t == typeof(sbyte)) c.Kind = ColType.K.Int1;
            else if (t == typeof(bool)) c.Kind = ColType.K.Bit;
            else if (t == typeof(float)) c.Kind = ColType.K.Flt4;
            else if (t == typeof(double)) c.Kind = ColType.K.Flt8;
            else if (t == typeof(decimal))
            {
                c.Kind = ColType.K.Decimal;
                var col = schema?[i];
                if (col?.NumericPrecision > 0 && col.NumericPrecision <= 38 && dn != "money")
                {
                    c.Prec = (byte)col.NumericPrecision.Value;
                    c.Scale = (byte)(col.NumericScale ?? 0);
                }
                else if (dn == "money") { c.Kind = ColType.K.Money; }
                else
                {
                    int scale = 0;
                    foreach (var r in rows) if (r[i] is decimal d) scale = Math.Max(scale, (decimal.GetBits(d)[3] >> 16) & 0xFF);
                    c.Prec = 38; c.Scale = (byte)Math.Min(scale, 18);
                }
            }
            else if (t == typeof(DateTime) || t == typeof(DateTimeOffset) || t == typeof(DateOnly))
                c.Kind = dn == "date" ? ColType.K.Date : ColType.K.DateTime;
            else if (t == typeof(TimeSpan) || t == typeof(TimeOnly)) c.Kind = ColType.K.Time;
            else if (t == typeof(Guid)) c.Kind = ColType.K.Guid;
            else if (t == typeof(byte[]))
            {
                c.Kind = ColType.K.VarBinary;
                c.Len = rows.All(r => !(r[i] is byte[] b) || b.Length <= 8000) ? 8000 : -1;
            }
            else
            {
                c.Kind = ColType.K.NVarChar;
                c.Len = rows.All(r => r[i] == null || ColType.ToText(r[i]).Length <= 4000) ? 8000 : -1;
            }
            return c;
        }

        static object ReadValue(NpgsqlDataReader rd, int i)
        {
            if (rd.IsDBNull(i)) return null;
            object v;
            try { v = rd.GetValue(i); }
            catch (Exception) { v = rd.GetFieldValue<string>(i); }
            if (v is DateTime d && d.Kind == DateTimeKind.Utc) v = d.ToLocalTime();
            if (v is DateTimeOffset o) v = o.LocalDateTime;
            if (v is DateOnly dd) v = dd.ToDateTime(TimeOnly.MinValue);
            if (v is TimeOnly to) v = to.ToTimeSpan();
            if (v is Array a && !(v is byte[])) v = string.Join(",", a.Cast<object>());
            return v;
        }

        /// <summary>Writes the current result of rd as COLMETADATA, ROWs and a DONE; returns the row count.</summary>
        long WriteResultSet(Reply rep, NpgsqlDataReader rd, Dictionary<string, string> spelling, byte doneToken)
        {
            int n = rd.FieldCount;
            var rows = new List<object[]>();
            while (rd.Read())
            {
                var vals = new object[n];
                for (int i = 0; i < n; i++) vals[i] = ReadValue(rd, i);
                rows.Add(vals);
            }
            IReadOnlyList<Npgsql.Schema.NpgsqlDbColumn> schema = null;
            try { schema = rd.GetColumnSchema(); } catch { }
            var cols = new ColType[n];
            for (int i = 0; i < n; i++) cols[i] = TypeFor(rd, i, rows, schema);
            var w = rep.W;
            w.Byte(TdsConst.TokColMetadata);
            w.UShort(n);
            for (int i = 0; i < n; i++)
            {
                string name = rd.GetName(i);
                if (name == "?column?") name = "";
                if (spelling != null && spelling.TryGetValue(name, out var sp)) name = sp;
                cols[i].WriteColumn(w, name);
            }
            foreach (var r in rows)
            {
                w.Byte(TdsConst.TokRow);
                for (int i = 0; i < n; i++) cols[i].WriteValue(w, r[i]);
            }
            rep.Done(doneToken, TdsConst.DoneCount, TdsConst.CmdSelect, rows.Count);
            return rows.Count;
        }

        // ---------------------------------------------------------------- batches

        void RunBatch(string text, BatchCtx ctx)
        {
            var stmts = Splitter.Split(Lexer.Lex(text));
            ExecStmts(stmts, ctx);
        }

        bool ExecStmts(List<Stmt> list, BatchCtx ctx)
        {
            foreach (var s in list)
            {
                if (ctx.Returned) return false;
                switch (s.Kind)
                {
                    case "block":
                        if (!ExecStmts(s.Then, ctx)) return false;
                        break;
                    case "if":
                        if (EvalCond(s.Toks, ctx)) { if (!ExecStmts(s.Then, ctx)) return false; }
                        else if (s.Else != null && !ExecStmts(s.Else, ctx)) return false;
                        break;
                    case "while":
                        // The loop stops after 1,000,000 passes even while its condition still
                        // holds; SQL Server sets no such cap on WHILE.
                        for (int guard = 0; guard < 1000000 && EvalCond(s.Toks, ctx); guard++)
                            if (!ExecStmts(s.Then, ctx)) return false;
                        break;
                    default:
                        if (!ExecSimple(s, ctx)) return false;
                        break;
                }
            }
            return true;
        }

        Translator NewTranslator(BatchCtx ctx, List<NpgsqlParameter> ps)
        {
            var tr = new Translator { IsRelation = IsRelation };
            var seen = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            tr.Variable = name =>
            {
                if (seen.TryGetValue(name, out var ph)) return ph;
                if (!ctx.Vars.TryGetValue(name, out var v))
                    throw new TdsError(137, "Must declare the scalar variable \"" + name + "\".");
                ps.Add(Param(v.Value, v.Value == null || v.PgType != null ? v.DbType : null));
                ph = "$" + ps.Count;
                if (v.PgType != null) ph = "(" + ph + "::" + v.PgType + ")";
                seen[name] = ph;
                return ph;
            };
            tr.SysVariable = name =>
            {
                switch (name.ToUpperInvariant())
                {
                    // Only ExecSimple and SelectAssign change this count. SET @x = ..., DECLARE
                    // and PRINT leave it as it was here, whereas SQL Server sets @@ROWCOUNT to 1
                    // after a simple assignment and to 0 after PRINT.
                    case "@@ROWCOUNT": return lastRowCount.ToString(CultureInfo.InvariantCulture);
                    // @@ERROR is always 0 here, whereas SQL Server gives the number of the error
                    // raised by the last statement.
                    case "@@ERROR": return "0";
                    // @@TRANCOUNT is only ever 0 or 1 here; SQL Server adds one for each nested
                    // BEGIN TRANSACTION.
                    case "@@TRANCOUNT": return tx != null ? "1" : "0";
                    // lastval() is the value most recently given by any sequence's nextval in the
                    // PostgreSQL session, and it raises an error if none has been given yet; SQL
                    // Server's @@IDENTITY is the last identity value inserted, or NULL if there is
                    // none.
                    case "@@IDENTITY": return "lastval()";
                    case "@@SPID": return "pg_backend_pid()";
                    case "@@VERSION": return "'Microsoft SQL Server stand-in on ' || version()";
                    case "@@SERVERNAME": return "'SqlServerStandIn'";
                    // @@FETCH_STATUS is always -1 here, whereas SQL Server gives 0 after a FETCH
                    // that succeeded.
                    case "@@FETCH_STATUS": return "-1";
                    default: throw new TdsError(137, "Must declare the scalar variable \"" + name + "\".");
                }
            };
            return tr;
        }

        /// <summary>Evaluates a T-SQL expression (tokens) to one value.</summary>
        object Eval(List<Tok> expr, BatchCtx ctx, out string pgType)
        {
            var ps = new List<NpgsqlParameter>();
            var tr = NewTranslator(ctx, ps);
            string sql = "select " + tr.Translate(expr);
            string dn = null;
            var v = Guarded(() =>
            {
                using var c = Cmd(sql, ps);
                using var rd = c.ExecuteReader();
                dn = rd.GetDataTypeName(0);
                return rd.Read() ? ReadValue(rd, 0) : null;
            });
            pgType = dn;
            return v;
        }

        bool EvalCond(List<Tok> cond, BatchCtx ctx)
        {
            var ps = new List<NpgsqlParameter>();
            var tr = NewTranslator(ctx, ps);
            string sql = "select case when (" + tr.Translate(cond) + ") then 1 else 0 end";
            return Guarded(() =>
            {
                using var c = Cmd(sql, ps);
                return Convert.ToInt32(c.ExecuteScalar()) == 1;
            });
        }

        static List<Tok> Trim(IEnumerable<Tok> t)
        {
            var l = t.Where(x => x.K != TK.Comment).ToList();
            while (l.Count > 0 && l[0].K == TK.WS) l.RemoveAt(0);
            while (l.Count > 0 && l[l.Count - 1].K == TK.WS) l.RemoveAt(l.Count - 1);
            return l;
        }

        static List<List<Tok>> SplitTop(List<Tok> t, Func<Tok, bool> sep)
        {
            var r = new List<List<Tok>> { new List<Tok>() };
            int d = 0;
            foreach (var k in t)
            {
                if (k.K == TK.LPar) d++;
                if (k.K == TK.RPar) d--;
                if (d == 0 && sep(k)) { r.Add(new List<Tok>()); continue; }
                r[r.Count - 1].Add(k);
            }
            return r;
        }

        static NpgsqlDbType? DbTypeOf(string pgType)
        {
            if (pgType == null) return null;
            string t = pgType.Split('(')[0].Trim();
            switch (t)
            {
                case "integer": return NpgsqlDbType.Integer;
                case "bigint": return NpgsqlDbType.Bigint;
                case "smallint": return NpgsqlDbType.Smallint;
                case "boolean": return NpgsqlDbType.Boolean;
                case "numeric": return NpgsqlDbType.Numeric;
                case "double precision": return NpgsqlDbType.Double;
                case "real": return NpgsqlDbType.Real;
                case "timestamp": return NpgsqlDbType.Timestamp;
                case "date": return NpgsqlDbType.Date;
                case "uuid": return NpgsqlDbType.Uuid;
                case "bytea": return NpgsqlDbType.Bytea;
                default: return NpgsqlDbType.Text;
            }
        }

        object Coerce(object v, string pgType)
        {
            if (v == null || pgType == null) return v;
            try
            {
                switch (DbTypeOf(pgType))
                {
                    case NpgsqlDbType.Integer: return Convert.ToInt32(v is bool b1 ? (b1 ? 1 : 0) : v, CultureInfo.InvariantCulture);
                    case NpgsqlDbType.Bigint: return Convert.ToInt64(v is bool b2 ? (b2 ? 1 : 0) : v, CultureInfo.InvariantCulture);
                    case NpgsqlDbType.Smallint: return Convert.ToInt16(v is bool b3 ? (b3 ? 1 : 0) : v, CultureInfo.InvariantCulture);
                    case NpgsqlDbType.Boolean: return v is string s ? (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase)) : Convert.ToBoolean(v, CultureInfo.InvariantCulture);
                    case NpgsqlDbType.Numeric: return Convert.ToDecimal(v, CultureInfo.InvariantCulture);
                    case NpgsqlDbType.Double: return Convert.ToDouble(v, CultureInfo.InvariantCulture);
                    case NpgsqlDbType.Real: return Convert.ToSingle(v, CultureInfo.InvariantCulture);
                    case NpgsqlDbType.Timestamp: case NpgsqlDbType.Date: return ColType.ToDateTime(v);
                    case NpgsqlDbType.Text: return ColType.ToText(v);
                    default: return v;
                }
            }
            catch (Exception) { throw new TdsError(245, "Conversion failed when converting the value '" + v + "' to data type " + pgType + "."); }
        }

        void SetVar(BatchCtx ctx, string name, object v)
        {
            if (!ctx.Vars.TryGetValue(name, out var var))
                throw new TdsError(137, "Must declare the scalar variable \"" + name + "\".");
            var.Value = Coerce(v, var.PgType);
        }

        static ushort CmdOf(string first)
        {
            switch (first)
            {
                case "SELECT": return TdsConst.CmdSelect;
                case "INSERT": return TdsConst.CmdInsert;
                case "UPDATE": return TdsConst.CmdUpdate;
                case "DELETE": return TdsConst.CmdDelete;
                default: return TdsConst.CmdNone;
            }
        }

        bool ExecSimple(Stmt s, BatchCtx ctx)
        {
            var t = Trim(s.Toks);
            if (t.Count == 0) return true;
            string first = t[0].Up;
            var sig = t.Where(x => x.K != TK.WS).ToList();
            string second = sig.Count > 1 ? sig[1].Up : "";
            var rep = ctx.Rep;
            byte done = ctx.InProc ? TdsConst.TokDoneInProc : TdsConst.TokDone;
            // a statement that is only a procedure's name runs that procedure, as in T-SQL
            if (t[0].K == TK.Word && !Splitter.Starters.Contains(first) && sig.All(x => x.K == TK.Word || x.K == TK.Dot))
                return ExecStatement(new List<Tok> { new Tok { K = TK.Word, Text = "EXEC", Val = "EXEC" }, new Tok { K = TK.WS, Text = " " } }.Concat(t).ToList(), ctx);
            // CREATE / ALTER FUNCTION name() RETURNS TABLE AS RETURN select ...: a parameterless
            // table function is read as the view of its name (see the README), so it becomes that view
            if ((first == "CREATE" || first == "ALTER") && second == "FUNCTION")
            {
                int n = 2;
                while (n + 1 < sig.Count && sig[n + 1].K == TK.Dot) n += 2;
                if (n + 6 < sig.Count && sig[n + 1].K == TK.LPar && sig[n + 2].K == TK.RPar && sig[n + 3].Up == "RETURNS"
                    && sig[n + 4].Up == "TABLE" && sig[n + 5].Up == "AS" && sig[n + 6].Up == "RETURN")
                {
                    string view = Q(sig[n].Val.ToLowerInvariant());
                    var body = Trim(t.Skip(t.IndexOf(sig[n + 6]) + 1).ToList());
                    if (body.Count > 1 && body[0].K == TK.LPar && body[body.Count - 1].K == TK.RPar) body = body.Skip(1).Take(body.Count - 2).ToList();
                    var vps = new List<NpgsqlParameter>();
                    string select = NewTranslator(ctx, vps).Translate(TempTables(body));
                    Guarded(() =>
                    {
                        using (var c = Cmd("DROP VIEW IF EXISTS " + view, vps)) c.ExecuteNonQuery();
                        using (var c = Cmd("CREATE VIEW " + view + " AS " + select, vps)) c.ExecuteNonQuery();
                        return 0;
                    });
                    relations = null; routines.Clear();
                    rep.Done(done, 0, TdsConst.CmdNone, 0);
                    return true;
                }
            }
            switch (first)
            {
                case "DECLARE":
                {
                    // SQL Server accepts cursor and table-variable declarations; here any DECLARE
                    // that holds the word CURSOR or TABLE ends with error 50000.
                    if (sig.Any(x => x.Up == "CURSOR" || x.Up == "TABLE"))
                        throw new TdsError(50000, "DECLARE of a cursor or table variable is not supported by the stand-in.");
                    foreach (var part in SplitTop(t.Skip(1).ToList(), x => x.K == TK.Comma))
                    {
                        var p = Trim(part);
                        if (p.Count == 0 || p[0].K != TK.Var) continue;
                        int eq = p.FindIndex(x => x.K == TK.Op && x.Val == "=");
                        var typeToks = p.Skip(1).Take((eq < 0 ? p.Count : eq) - 1).Where(x => !(x.K == TK.Word && x.Up == "AS")).ToList();
                        string pgType = Translator.MapType(typeToks);
                        var v = new Var { PgType = pgType, DbType = DbTypeOf(pgType) };
                        ctx.Vars[p[0].Val] = v;
                        if (eq > 0) v.Value = Coerce(Eval(p.Skip(eq + 1).ToList(), ctx, out _), pgType);
                    }
                    return true;
                }
                case "SET":
                {
                    if (sig.Count > 1 && sig[1].K == TK.Var)
                    {
                        int eq = t.FindIndex(x => x.K == TK.Op && x.Val.EndsWith("="));
                        if (eq < 0) throw new TdsError(102, "Incorrect syntax near '" + sig[1].Val + "'.");
                        var expr = t.Skip(eq + 1).ToList();
                        object val = Eval(expr, ctx, out _);
                        string op = t[eq].Val;
                        // Compound assignment is worked out in decimal, and SetVar then converts
                        // the result to the variable's type. For an int @i of 7, SET @i /= 2 gives
                        // 3.5, which Convert.ToInt32 rounds to 4; SQL Server's integer division
                        // gives 3.
                        if (op != "=")
                        {
                            var cur = ctx.Vars.TryGetValue(sig[1].Val, out var cv) ? cv.Value : null;
                            if (cur is string cs) val = cs + ColType.ToText(val);
                            else if (cur != null && val != null)
                            {
                                decimal a = Convert.ToDecimal(cur), b = Convert.ToDecimal(val);
                                val = op[0] == '+' ? a + b : op[0] == '-' ? a - b : op[0] == '*' ? a * b : a / b;
                            }
                            else val = null;
                        }
                        SetVar(ctx, sig[1].Val, val);
                        return true;
                    }
                    if (second == "TRANSACTION" || second == "TRAN") return true;
                    // These options have no effect here. For example, SET NOCOUNT ON still lets
                    // DONE tokens carry their row counts, which SQL Server would leave out.
                    return true; // SET NOCOUNT / DATEFORMAT / ANSI_* ...: session options PostgreSQL has no use for
                }
                case "PRINT":
                {
                    object v = Eval(t.Skip(1).ToList(), ctx, out _);
                    rep.W.Message(false, 0, 1, 0, ColType.ToText(v), "", 1);
                    return true;
                }
                case "RETURN":
                    ctx.Returned = true;
                    return false;
                // BREAK and CONTINUE are accepted but do nothing here, so the WHILE goes on; in
                // SQL Server, BREAK leaves the innermost loop and CONTINUE starts its next pass.
                case "BREAK": case "CONTINUE": case "GO":
                    return true;
                case "USE":
                {
                    string db = sig.Count > 1 ? sig[1].Val : database;
                    string old = database;
                    if (tx != null) throw new TdsError(226, "USE statement not allowed within multi-statement transaction.");
                    try { Connect(db); database = db; }
                    catch (PostgresException ex)
                    {
                        Connect(old);
                        throw new TdsError(911, "Database '" + db + "' does not exist. Make sure that the name is entered correctly. (" + ex.MessageText + ")");
                    }
                    rep.W.EnvChange(1, db, old);
                    return true;
                }
                case "BEGIN":
                    Begin(rep, 0);
                    return true;
                case "COMMIT":
                    // Here COMMIT without an open transaction passes silently; SQL Server raises
                    // error 3902.
                    if (tx != null) Commit(rep);
                    return true;
                case "ROLLBACK":
                {
                    string nm = sig.Count > 2 && (second == "TRAN" || second == "TRANSACTION") ? sig[2].Val : null;
                    // Any name that is not a variable is taken as a savepoint here. SQL Server
                    // also accepts the name given in BEGIN TRAN, and then rolls back the whole
                    // transaction.
                    if (nm != null && tx != null && !nm.StartsWith("@")) { tx.Rollback(SaveName(nm)); return true; }
                    Rollback(rep);
                    return true;
                }
                case "SAVE":
                    if (tx == null) throw new TdsError(628, "Cannot issue SAVE TRANSACTION when there is no active transaction.");
                    tx.Save(SaveName(sig.Count > 2 ? sig[2].Val : "s"));
                    return true;
                case "RAISERROR": case "THROW":
                {
                    var inner = t.SkipWhile(x => x.K != TK.LPar).Skip(1).ToList();
                    var args = SplitTop(inner, x => x.K == TK.Comma);
                    if (first == "THROW") args = SplitTop(t.Skip(1).ToList(), x => x.K == TK.Comma);
                    var msgToks = first == "THROW" && args.Count > 1 ? args[1] : args[0];
                    if (first == "RAISERROR" && msgToks.Count > 0 && msgToks[msgToks.Count - 1].K == TK.RPar) msgToks.RemoveAt(msgToks.Count - 1);
                    string msg = ColType.ToText(Eval(Trim(msgToks).Where(x => x.K != TK.RPar || true).ToList(), ctx, out _));
                    // Every RAISERROR and THROW ends the statement here with error 50000, whatever
                    // its severity, state or THROW number. RAISERROR's printf-style arguments are
                    // not filled in. SQL Server returns a RAISERROR of severity 10 or lower as an
                    // informational message and goes on.
                    throw new TdsError(50000, msg);
                }
                case "EXEC": case "EXECUTE":
                    return ExecStatement(t, ctx);
            }

            // SELECT @a = x, @b = y FROM ... : assignment, no result set
            if (first == "SELECT" && sig.Count > 2 && sig[1].K == TK.Var && sig[2].K == TK.Op && sig[2].Val == "=")
                return SelectAssign(t, ctx);

            // temporary tables: #name
            t = TempTables(t);
            var ps = new List<NpgsqlParameter>();
            var tr = NewTranslator(ctx, ps);
            string sql = tr.Translate(t);
            Program.Log("pg: " + sql);
            ushort cmd = CmdOf(first);
            bool ddl = first == "CREATE" || first == "DROP" || first == "ALTER" || first == "TRUNCATE";
            Guarded(() =>
            {
                using var c = Cmd(sql, ps);
                using var rd = c.ExecuteReader();
                bool any = false;
                do
                {
                    if (rd.FieldCount > 0) { lastRowCount = WriteResultSet(rep, rd, tr.Spelling, done); any = true; }
                } while (rd.NextResult());
                if (!any)
                {
                    lastRowCount = Math.Max(0, rd.RecordsAffected);
                    if (cmd != TdsConst.CmdNone) rep.Done(done, TdsConst.DoneCount, cmd, lastRowCount);
                    else rep.Done(done, 0, cmd, 0);
                }
                return 0;
            });
            if (ddl) { relations = null; routines.Clear(); }
            return true;
        }

        static List<Tok> TempTables(List<Tok> t)
        {
            // CREATE TABLE #t -> CREATE TEMP TABLE; SELECT ... INTO #t -> INTO TEMP
            var r = new List<Tok>(t);
            for (int i = 0; i < r.Count; i++)
            {
                if (r[i].K != TK.Word) continue;
                if ((r[i].Up == "TABLE" && i >= 2 && r.Take(i).Last(x => x.K != TK.WS).Up == "CREATE") || r[i].Up == "INTO")
                {
                    int j = i + 1;
                    while (j < r.Count && r[j].K == TK.WS) j++;
                    if (j < r.Count && r[j].K == TK.Word && r[j].Val.StartsWith("#"))
                    {
                        if (r[i].Up == "TABLE") r.Insert(i, new Tok { K = TK.Word, Text = "TEMP ", Val = "TEMP" });
                        else r.Insert(i + 1, new Tok { K = TK.Word, Text = " TEMP", Val = "TEMP" });
                        i++;
                    }
                }
            }
            return r;
        }

        bool SelectAssign(List<Tok> t, BatchCtx ctx)
        {
            // split the select list from the rest at the first top-level FROM
            int d = 0, fromAt = t.Count;
            for (int i = 1; i < t.Count; i++)
            {
                if (t[i].K == TK.LPar) d++;
                if (t[i].K == TK.RPar) d--;
                if (d == 0 && t[i].K == TK.Word && (t[i].Up == "FROM" || t[i].Up == "WHERE" || t[i].Up == "ORDER" || t[i].Up == "GROUP")) { fromAt = i; break; }
            }
            var items = SplitTop(t.Skip(1).Take(fromAt - 1).ToList(), x => x.K == TK.Comma);
            var names = new List<string>();
            var list = new List<Tok>();
            foreach (var it in items)
            {
                var p = Trim(it);
                int eq = p.FindIndex(x => x.K == TK.Op && x.Val == "=");
                names.Add(p[0].Val);
                if (list.Count > 0) list.Add(new Tok { K = TK.Comma, Text = ", " });
                list.AddRange(p.Skip(eq + 1));
            }
            var stmt = new List<Tok> { new Tok { K = TK.Word, Text = "SELECT ", Val = "SELECT" } };
            stmt.AddRange(list);
            stmt.Add(new Tok { K = TK.WS, Text = " " });
            stmt.AddRange(t.Skip(fromAt));
            var ps = new List<NpgsqlParameter>();
            var tr = NewTranslator(ctx, ps);
            string sql = tr.Translate(stmt);
            Program.Log("pg: " + sql);
            Guarded(() =>
            {
                using var c = Cmd(sql, ps);
                using var rd = c.ExecuteReader();
                long n = 0;
                while (rd.Read())
                {
                    n++;
                    for (int i = 0; i < names.Count; i++) SetVar(ctx, names[i], ReadValue(rd, i));
                }
                lastRowCount = n;
                return 0;
            });
            return true;
        }

        /// <summary>EXEC proc @a = 1, @b = @x OUTPUT ... / EXEC ('sql').</summary>
        bool ExecStatement(List<Tok> t, BatchCtx ctx)
        {
            var rest = Trim(t.Skip(1));
            if (rest.Count > 0 && rest[0].K == TK.LPar)
            {
                object sqlText = Eval(rest, ctx, out _);
                var inner = new BatchCtx { Rep = ctx.Rep, InProc = ctx.InProc };
                RunBatch(ColType.ToText(sqlText), inner);
                return true;
            }
            string retVar = null;
            if (rest.Count > 2 && rest[0].K == TK.Var && rest.Skip(1).First(x => x.K != TK.WS).Val == "=")
            {
                retVar = rest[0].Val;
                rest = Trim(rest.Skip(rest.FindIndex(x => x.K == TK.Op && x.Val == "=") + 1));
            }
            // the name: words and dots up to the first whitespace
            var nameSb = new StringBuilder();
            int k = 0;
            while (k < rest.Count && (rest[k].K == TK.Word || rest[k].K == TK.QIdent || rest[k].K == TK.Dot)) { nameSb.Append(rest[k].K == TK.Dot ? "." : rest[k].Val); k++; }
            var ps = new List<RpcParam>();
            var outVars = new Dictionary<RpcParam, string>();
            foreach (var part in SplitTop(rest.Skip(k).ToList(), x => x.K == TK.Comma))
            {
                var p = Trim(part);
                if (p.Count == 0) continue;
                var rp = new RpcParam { Name = "" };
                int eq = p.Count > 1 && p[0].K == TK.Var ? p.FindIndex(x => x.K == TK.Op && x.Val == "=") : -1;
                if (eq > 0) { rp.Name = p[0].Val; p = Trim(p.Skip(eq + 1)); }
                if (p.Count > 0 && p[p.Count - 1].K == TK.Word && (p[p.Count - 1].Up == "OUTPUT" || p[p.Count - 1].Up == "OUT"))
                {
                    rp.Output = true;
                    p = Trim(p.Take(p.Count - 1));
                }
                if (p.Count == 1 && p[0].K == TK.Word && p[0].Up == "DEFAULT") continue;
                if (p.Count == 1 && p[0].K == TK.Var && ctx.Vars.TryGetValue(p[0].Val, out var v))
                {
                    rp.Value = v.Value;
                    if (rp.Output) outVars[rp] = p[0].Val;
                }
                else rp.Value = Eval(p, ctx, out _);
                rp.TdsType = 0xE7; rp.MaxLen = -1;
                if (rp.Value is int) { rp.TdsType = 0x26; rp.MaxLen = 4; }
                ps.Add(rp);
            }
            var outs = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            int status = CallProc(ctx.Rep, nameSb.ToString(), ps, outs, ctx);
            foreach (var kv in outVars)
                if (outs.TryGetValue(kv.Key.Name.TrimStart('@'), out var ov)) SetVar(ctx, kv.Value, ov);
            if (retVar != null) SetVar(ctx, retVar, status);
            return true;
        }
    }
}
