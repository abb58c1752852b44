// A stand-in for Microsoft SQL Server (not the maker's code): a stored-procedure call runs the
// PostgreSQL function or procedure of the same name (conventions in README.md beside this file).
using System;
using System.Collections.Generic;
using System.Linq;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    partial class Session
    {
        static string BareName(string name)
        {
            // Only the last dot-separated part is kept, so a database or schema prefix is ignored
            // and the routine is looked up in PostgreSQL's search path instead, unlike SQL Server,
            // which resolves the qualified name.
            var parts = name.Split('.');
            string n = parts[parts.Length - 1].Trim();
            if (n.StartsWith("[") && n.EndsWith("]")) n = n.Substring(1, n.Length - 2);
            if (n.StartsWith("\"") && n.EndsWith("\"")) n = n.Substring(1, n.Length - 2);
            // A ';number' suffix is dropped here, so numbered procedures such as name;1 and name;2
            // all reach the same routine, whereas SQL Server keeps them apart.
            int semi = n.IndexOf(';');
            if (semi > 0) n = n.Substring(0, semi);
            return n;
        }

        static string Plain(string n)
        {
            n = (n ?? "").TrimStart('@').ToLowerInvariant();
            if (n.StartsWith("p_")) n = n.Substring(2);
            else if (n.StartsWith("_")) n = n.Substring(1);
            return n;
        }

        static string Q(string ident) => "\"" + ident.Replace("\"", "\"\"") + "\"";

        List<Routine> LoadRoutines(string bare)
        {
            if (routines.TryGetValue(bare, out var list)) return list;
            list = new List<Routine>();
            const string sql =
                "select p.proname, p.prokind::text, p.proretset, format_type(p.prorettype, null), " +
                "coalesce(p.proargnames, '{}'::text[]), coalesce(p.proargmodes::text[], '{}'::text[]), " +
                "array(select format_type(t, null) from unnest(coalesce(p.proallargtypes, p.proargtypes::oid[])) with ordinality u(t, o) order by o), " +
                "p.pronargdefaults " +
                "from pg_proc p join pg_namespace n on n.oid = p.pronamespace " +
                "where lower(p.proname) = lower($1) and n.nspname = any(current_schemas(false)) and p.prokind in ('f', 'p')";
            using (var c = new NpgsqlCommand(sql, pg, tx))
            {
                c.Parameters.Add(new NpgsqlParameter { Value = bare });
                using var rd = c.ExecuteReader();
                while (rd.Read())
                    list.Add(new Routine
                    {
                        Name = rd.GetString(0), Kind = rd.GetString(1), RetSet = rd.GetBoolean(2), RetType = rd.GetString(3),
                        ArgNames = rd.GetFieldValue<string[]>(4), ArgModes = rd.GetFieldValue<string[]>(5),
                        ArgTypes = rd.GetFieldValue<string[]>(6), NumDefaults = rd.GetInt16(7),
                    });
            }
            routines[bare] = list;
            return list;
        }

        static int ArgIndex(Routine r, string clientName, bool inputs)
        {
            // Names are compared lowercased, without '@', and without a leading 'p_' or '_', so
            // @Id, @p_id and @_id all match the argument id; SQL Server matches only the declared
            // parameter name.
            string want = Plain(clientName);
            foreach (int i in inputs ? r.InArgs : r.OutArgs)
                if (Plain(r.ArgName(i)) == want) return i;
            return -1;
        }

        Routine FindRoutine(string bare, List<RpcParam> ps)
        {
            var list = LoadRoutines(bare);
            if (list.Count == 0) throw new TdsError(2812, "Could not find stored procedure '" + bare + "'.");
            if (list.Count == 1) return list[0];
            return list.OrderBy(r => ps.Count(p => !string.IsNullOrEmpty(p.Name) && ArgIndex(r, p.Name, true) < 0))
                       .ThenBy(r => Math.Abs(r.InArgs.Count() - ps.Count)).First();
        }

        static NpgsqlDbType? NullType(RpcParam p)
        {
            switch (p.AsColType().Kind)
            {
                case ColType.K.Int1: case ColType.K.Int2: return NpgsqlDbType.Smallint;
                case ColType.K.Int4: return NpgsqlDbType.Integer;
                case ColType.K.Int8: return NpgsqlDbType.Bigint;
                case ColType.K.Bit: return NpgsqlDbType.Boolean;
                case ColType.K.Flt4: return NpgsqlDbType.Real;
                case ColType.K.Flt8: return NpgsqlDbType.Double;
                case ColType.K.Decimal: case ColType.K.Money: return NpgsqlDbType.Numeric;
                case ColType.K.DateTime: case ColType.K.DateTime2: return NpgsqlDbType.Timestamp;
                case ColType.K.Date: return NpgsqlDbType.Date;
                case ColType.K.Guid: return NpgsqlDbType.Uuid;
                case ColType.K.VarBinary: return NpgsqlDbType.Bytea;
                default: return NpgsqlDbType.Unknown;
            }
        }

        static object ClientValue(RpcParam p)
        {
            // tinyint arrives as a byte-sized number; PostgreSQL has no unsigned byte
            return p.Value is byte b ? (short)b : p.Value;
        }

        /// <summary>Runs a procedure call; returns its return status.</summary>
        int CallProc(Reply rep, string name, List<RpcParam> ps, Dictionary<string, object> outs, BatchCtx caller)
        {
            string bare = BareName(name);
            if (bare.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)) return ExecuteSql(rep, ps, caller);
            if (bare.StartsWith("sp_prep", StringComparison.OrdinalIgnoreCase) || bare.Equals("sp_execute", StringComparison.OrdinalIgnoreCase) || bare.Equals("sp_unprepare", StringComparison.OrdinalIgnoreCase))
                throw new TdsError(50000, bare + " (prepared statements) is not supported by the stand-in.");

            var r = FindRoutine(bare, ps);
            var args = new List<(int idx, string text)>();
            var nps = new List<NpgsqlParameter>();
            var inArgs = r.InArgs.ToList();
            int positional = 0;
            var given = new HashSet<int>();
            // PostgreSQL takes at most 100 arguments: the parameters a routine has no argument for
            // go to its jsonb argument "params", as one object (name without '@' -> value)
            int rest = ArgIndex(r, "params", true);
            if (rest >= 0 && r.ArgTypes[rest] != "jsonb") rest = -1;
            var restVals = new Dictionary<string, object>();
            foreach (var p in ps)
            {
                int idx;
                if (string.IsNullOrEmpty(p.Name) || p.Name == "@")
                {
                    if (positional >= inArgs.Count) throw new TdsError(8144, "Procedure or function " + bare + " has too many arguments specified.");
                    idx = inArgs[positional++];
                }
                else
                {
                    idx = ArgIndex(r, p.Name, true);
                    if (idx < 0)
                    {
                        if (p.Output && ArgIndex(r, p.Name, false) >= 0) continue; // an OUT-only argument: filled below
                        if (rest >= 0) { restVals[Plain(p.Name)] = ClientValue(p); continue; }
                        throw new TdsError(8145, p.Name + " is not a parameter for procedure " + bare + ".");
                    }
                }
                // A second value for the same argument is silently skipped here, while SQL Server
                // fails the call with error 8143.
                if (!given.Add(idx)) continue;
                var v = ClientValue(p);
                nps.Add(Param(v, v == null ? NullType(p) : (NpgsqlDbType?)null));
                args.Add((idx, "$" + nps.Count + "::" + r.ArgTypes[idx]));
            }
            if (restVals.Count > 0 && given.Add(rest))
            {
                nps.Add(new NpgsqlParameter { Value = System.Text.Json.JsonSerializer.Serialize(restVals), NpgsqlDbType = NpgsqlDbType.Jsonb });
                args.Add((rest, "$" + nps.Count + "::jsonb"));
            }
            if (r.Kind == "p")
                for (int i = 0; i < r.ArgTypes.Length; i++)
                    if (r.Mode(i) == "o")
                        args.Add((i, "NULL::" + r.ArgTypes[i]));
            // unnamed arguments go first, by position; the others by name
            var parts = args.Where(a => string.IsNullOrEmpty(r.ArgName(a.idx))).OrderBy(a => a.idx).Select(a => a.text)
                .Concat(args.Where(a => !string.IsNullOrEmpty(r.ArgName(a.idx))).Select(a => Q(r.ArgName(a.idx)) + " => " + a.text));
            string call = Q(r.Name) + "(" + string.Join(", ", parts) + ")";
            bool outStyle = r.Kind == "p" || (!r.RetSet && r.OutArgs.Any());
            bool cursorRet = r.RetType == "refcursor";
            bool isVoid = r.RetType == "void" && !outStyle;
            string sql = r.Kind == "p" ? "CALL " + call : isVoid || cursorRet ? "SELECT " + call : "SELECT * FROM " + call;
            Program.Log("pg: " + sql);

            byte inner = TdsConst.TokDoneInProc;
            int status = 0;
            var outVals = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            bool own = tx == null;
            var t = own ? pg.BeginTransaction() : tx;
            // On an error, the routine's work is rolled back to this savepoint. SQL Server without
            // XACT_ABORT instead keeps the statements that succeeded before a statement-level
            // error.
            if (!own) t.Save("tds_proc");
            try
            {
                var cursors = new List<string>();
                using (var c = new NpgsqlCommand(sql, pg, t))
                {
                    foreach (var p in nps) c.Parameters.Add(p);
                    using var rd = c.ExecuteReader();
                    if (isVoid) { while (rd.Read()) { } }
                    else if (cursorRet) { while (rd.Read()) if (!rd.IsDBNull(0)) cursors.Add(rd.GetString(0)); }
                    else if (!outStyle) lastRowCount = WriteResultSet(rep, rd, null, inner);
                    else if (rd.FieldCount > 0 && rd.Read())
                    {
                        for (int i = 0; i < rd.FieldCount; i++)
                        {
                            object v = ReadValue(rd, i);
                            string cn = rd.GetName(i);
                            if (rd.GetDataTypeName(i) == "refcursor") { if (v != null) cursors.Add((string)v); }
                            else if (Plain(cn) == "return_value" || Plain(cn) == "returnvalue") status = v == null ? 0 : Convert.ToInt32(v);
                            else outVals[Plain(cn)] = v;
                        }
                    }
                }
                foreach (var cur in cursors)
                {
                    using (var c = new NpgsqlCommand("FETCH ALL FROM " + Q(cur), pg, t))
                    using (var rd = c.ExecuteReader())
                        lastRowCount = WriteResultSet(rep, rd, null, inner);
                    using (var c = new NpgsqlCommand("CLOSE " + Q(cur), pg, t)) c.ExecuteNonQuery();
                }
                if (own) t.Commit(); else t.Release("tds_proc");
            }
            catch
            {
                try { if (own) t.Rollback(); else t.Rollback("tds_proc"); } catch { }
                throw;
            }
            finally { if (own) t.Dispose(); }

            if (outs != null) foreach (var kv in outVals) outs[kv.Key] = kv.Value;
            rep.W.ReturnStatus(status);
            if (caller == null)
                for (int i = 0; i < ps.Count; i++)
                {
                    var p = ps[i];
                    if (!p.Output) continue;
                    object v = outVals.TryGetValue(Plain(p.Name), out var ov) ? ov : p.Value;
                    WriteReturnValue(rep, i, p, v);
                }
            rep.Done(TdsConst.TokDoneProc, 0, 0, 0);
            return status;
        }

        static void WriteReturnValue(Reply rep, int ordinal, RpcParam p, object v)
        {
            var ct = p.AsColType();
            if (ct.Kind == ColType.K.NVarChar && v != null)
            {
                int bytes = ColType.ToText(v).Length * 2;
                if (ct.Len >= 0 && bytes > ct.Len) ct.Len = bytes <= 8000 ? bytes : -1;
            }
            if (ct.Kind == ColType.K.VarBinary && v is byte[] bb && ct.Len >= 0 && bb.Length > ct.Len) ct.Len = bb.Length <= 8000 ? bb.Length : -1;
            var w = rep.W;
            w.Byte(TdsConst.TokReturnValue);
            w.UShort(ordinal);
            w.BVarChar(p.Name);
            w.Byte(0x01);
            w.Int(0);
            w.UShort(0x0009);
            ct.WriteTypeInfo(w);
            ct.WriteValue(w, v);
        }

        /// <summary>sp_executesql @stmt, @params, @p1 = ..., ...: the statement runs as a batch with those variables.</summary>
        int ExecuteSql(Reply rep, List<RpcParam> ps, BatchCtx caller)
        {
            if (ps.Count == 0) throw new TdsError(201, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.");
            string text = ColType.ToText(ps[0].Value);
            var ctx = new BatchCtx { Rep = rep, InProc = true };
            // The caller's variables are copied in, so the statement can read them; in SQL Server,
            // sp_executesql sees only the variables declared in @params.
            if (caller != null) foreach (var kv in caller.Vars) ctx.Vars[kv.Key] = kv.Value;
            // The declarations in ps[1] are never read. Each later parameter becomes a variable
            // under its own name without being checked against them, and the return status is
            // always 0.
            for (int i = 2; i < ps.Count; i++)
            {
                var p = ps[i];
                var v = ClientValue(p);
                ctx.Vars[p.Name] = new Var { Value = v, DbType = v == null ? NullType(p) : null };
            }
            Program.Log("sql: " + text);
            RunBatch(text, ctx);
            if (caller == null)
            {
                rep.W.ReturnStatus(0);
                for (int i = 2; i < ps.Count; i++)
                    if (ps[i].Output) WriteReturnValue(rep, i, ps[i], ctx.Vars[ps[i].Name].Value);
            }
            rep.Done(TdsConst.TokDoneProc, 0, 0, 0);
            return 0;
        }
    }
}
