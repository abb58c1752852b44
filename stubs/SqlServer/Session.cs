// A stand-in for Microsoft SQL Server (not the maker's code): one client connection. It reads
// TDS requests (prelogin, login, SQL batches, RPC calls, transaction requests) and answers
// each from PostgreSQL through Npgsql.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    /// <summary>The tokens of one reply; the last DONE loses its "more" bit at the end.</summary>
    class Reply
    {
        public readonly TokenWriter W = new TokenWriter();
        long lastDoneStatus = -1;
        public bool Failed;

        public void Done(byte token, ushort status, ushort cmd, long rows)
        {
            W.Byte(token);
            lastDoneStatus = W.Length;
            W.UShort(status | TdsConst.DoneMore);
            W.UShort(cmd);
            W.Long(rows);
        }

        public byte[] Finish()
        {
            if (lastDoneStatus < 0) Done(TdsConst.TokDone, 0, 0, 0);
            var b = W.ToArray();
            b[lastDoneStatus] = (byte)(b[lastDoneStatus] & ~TdsConst.DoneMore);
            return b;
        }
    }

    /// <summary>An error to send back as an ERROR token.</summary>
    class TdsError : Exception
    {
        public int Number;
        public TdsError(int number, string msg) : base(msg) { Number = number; }
    }

    class Var
    {
        public object Value;
        public string PgType;      // declared type (DECLARE), or null
        public NpgsqlDbType? DbType;
    }

    partial class Session
    {
        readonly TcpClient client;
        TdsPackets io;
        NpgsqlConnection pg;
        NpgsqlTransaction tx;
        long txId;
        string database, loginDatabase, user, password;
        long lastRowCount;
        HashSet<string> relations;

        public Session(TcpClient c) { client = c; }

        public void Run()
        {
            io = new TdsPackets(client.GetStream());
            try
            {
                while (true)
                {
                    byte type = io.ReadMessage(out var body);
                    if (type == 0) break;
                    Program.Log("packet type 0x" + type.ToString("X2") + " (" + body.Length + " bytes)");
                    switch (type)
                    {
                        case TdsConst.PktPrelogin: Prelogin(); break;
                        case TdsConst.PktLogin7: if (!Login(body)) return; break;
                        case TdsConst.PktBatch: Batch(body); break;
                        case TdsConst.PktRpc: Rpc(body); break;
                        case TdsConst.PktTm: Tm(body); break;
                        // An attention gets an acknowledging DONE but cancels nothing. Each
                        // request on this connection has already run to its end on this thread
                        // before the next message is read, whereas the real server stops the
                        // request that is running.
                        case TdsConst.PktAttention:
                        {
                            var r = new Reply();
                            r.W.Done(TdsConst.TokDone, TdsConst.DoneAttn, 0, 0);
                            io.WriteMessage(TdsConst.PktReply, r.W.ToArray());
                            break;
                        }
                        default:
                        {
                            var r = new Reply();
                            r.W.Message(true, 50000, 1, 16, "Unsupported request type 0x" + type.ToString("X2"), "", 1);
                            r.Done(TdsConst.TokDone, TdsConst.DoneError, 0, 0);
                            io.WriteMessage(TdsConst.PktReply, r.Finish());
                            break;
                        }
                    }
                }
            }
            finally
            {
                try { tx?.Dispose(); } catch { }
                try { pg?.Dispose(); } catch { }
            }
        }

        void Prelogin()
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS
            var opts = new List<(byte tok, byte[] data)> {
                (0, new byte[] { 12, 0, 0x10, 0x00, 0, 0 }),
                (1, new byte[] { 2 }),
                (2, new byte[] { 0 }),
                (3, new byte[0]),
                (4, new byte[] { 0 }),
            };
            int off = opts.Count * 5 + 1;
            var head = new List<byte>();
            var data = new List<byte>();
            foreach (var (tok, d) in opts)
            {
                head.Add(tok);
                head.Add((byte)(off >> 8)); head.Add((byte)off);
                head.Add((byte)(d.Length >> 8)); head.Add((byte)d.Length);
                data.AddRange(d);
                off += d.Length;
            }
            head.Add(0xFF);
            head.AddRange(data);
            io.WriteMessage(TdsConst.PktReply, head.ToArray());
        }

        static string LoginString(byte[] b, int at)
        {
            int off = b[at] | (b[at + 1] << 8);
            int len = b[at + 2] | (b[at + 3] << 8);
            return len == 0 ? "" : Encoding.Unicode.GetString(b, off, len * 2);
        }

        /// <summary>
        /// The password is not checked here. It only goes into the PostgreSQL connection, so
        /// PostgreSQL's own roles and authentication decide whether the login succeeds.
        /// </summary>
        bool Login(byte[] b)
        {
            int packetSize = BitConverter.ToInt32(b, 8);
            user = LoginString(b, 40);
            int pOff = b[44] | (b[45] << 8), pLen = b[46] | (b[47] << 8);
            var pw = new byte[pLen * 2];
            for (int i = 0; i < pw.Length; i++)
            {
                int x = b[pOff + i] ^ 0xA5;
                pw[i] = (byte)(((x << 4) & 0xF0) | ((x >> 4) & 0x0F));
            }
            password = Encoding.Unicode.GetString(pw);
            database = LoginString(b, 68);
            // An empty database name becomes master, whereas the real server would use the login's
            // default database.
            if (string.IsNullOrEmpty(database)) database = "master";
            loginDatabase = database;
            var r = new Reply();
            try
            {
                Connect(database);
            }
            catch (PostgresException ex)
            {
                int num = ex.SqlState == "3D000" ? 4060 : 18456;
                string msg = ex.SqlState == "3D000"
                    ? "Cannot open database \"" + database + "\" requested by the login. The login failed. (" + ex.MessageText + ")"
                    : "Login failed for user '" + user + "'. (" + ex.MessageText + ")";
                r.W.Message(true, num, 1, 14, msg, "", 1);
                r.Done(TdsConst.TokDone, TdsConst.DoneError, 0, 0);
                io.WriteMessage(TdsConst.PktReply, r.Finish());
                return false;
            }
            catch (Exception ex)
            {
                r.W.Message(true, 18456, 1, 14, "Login failed for user '" + user + "'. (" + ex.Message + ")", "", 1);
                r.Done(TdsConst.TokDone, TdsConst.DoneError, 0, 0);
                io.WriteMessage(TdsConst.PktReply, r.Finish());
                return false;
            }
            if (packetSize < 512 || packetSize > 32767) packetSize = 4096;
            r.W.EnvChange(1, database, "master");
            r.W.EnvChangeBytes(7, TokenWriter.Collation, null);
            r.W.EnvChange(2, "us_english", "");
            r.W.LoginAck();
            r.W.EnvChange(4, packetSize.ToString(), "4096");
            r.Done(TdsConst.TokDone, 0, 0, 0);
            io.WriteMessage(TdsConst.PktReply, r.Finish());
            io.PacketSize = packetSize;
            Program.Log("login " + user + " to " + database);
            return true;
        }

        void Connect(string db)
        {
            var csb = new NpgsqlConnectionStringBuilder
            {
                Host = Program.PgHost,
                Port = Program.PgPort,
                Database = db,
                Username = user,
                Password = password,
                Enlist = false,
                ApplicationName = "SqlServerStandIn",
                // a database made anew ends the old connections; each session opens its own
                Pooling = false,
            };
            var c = new NpgsqlConnection(csb.ConnectionString);
            c.Open();
            using (var cmd = new NpgsqlCommand("SET DateStyle = 'ISO, MDY'", c)) cmd.ExecuteNonQuery();
            pg?.Dispose();
            pg = c;
            tx = null;
            relations = null;
            routines.Clear();
        }

        void ResetIfAsked()
        {
            if (!io.ResetRequested) return;
            // A reset request only rolls back an open transaction. Nothing else is reset here: the
            // current database and session settings stay as they are, though the real server's
            // reset also restores them.
            if (tx != null) { try { tx.Rollback(); } catch { } tx = null; }
        }

        // ---------------------------------------------------------------- requests

        void Batch(byte[] body)
        {
            ResetIfAsked();
            var rd = new TdsReader(body);
            rd.SkipAllHeaders();
            string text = Encoding.Unicode.GetString(body, rd.Pos, body.Length - rd.Pos);
            Program.Log("batch: " + text);
            var rep = new Reply();
            var ctx = new BatchCtx { Rep = rep };
            try { RunBatch(text, ctx); }
            catch (Exception ex) { WriteError(rep, ex, false); }
            io.WriteMessage(TdsConst.PktReply, rep.Finish());
        }

        void Rpc(byte[] body)
        {
            ResetIfAsked();
            var rd = new TdsReader(body);
            rd.SkipAllHeaders();
            var rep = new Reply();
            while (!rd.Eof)
            {
                string name;
                ushort nlen = rd.UShort();
                if (nlen == 0xFFFF)
                {
                    ushort id = rd.UShort();
                    // Procedure IDs other than these five, such as the cursor procedures, get a
                    // name made of procid and the number instead of the real procedure name.
                    name = id == 10 ? "sp_executesql" : id == 13 ? "sp_prepexec" : id == 11 ? "sp_prepare" : id == 12 ? "sp_execute" : id == 15 ? "sp_unprepare" : "procid" + id;
                }
                else name = rd.UcsString(nlen);
                rd.UShort(); // option flags
                var ps = new List<RpcParam>();
                while (!rd.Eof && rd.Pos < int.MaxValue)
                {
                    byte peek = body[rd.Pos];
                    if (peek == 0x80 || peek == 0xFF || peek == 0xFE) { rd.Pos++; break; }
                    ps.Add(rd.ReadParam());
                }
                Program.Log("rpc " + name + "(" + string.Join(", ", ps.Select(p => p.Name + "=" + (p.Value ?? "NULL") + (p.Output ? " out" : ""))) + ")");
                try { CallProc(rep, name, ps, null, null); }
                catch (Exception ex) { WriteError(rep, ex, true); rep.Done(TdsConst.TokDoneProc, TdsConst.DoneError, 0, 0); }
            }
            io.WriteMessage(TdsConst.PktReply, rep.Finish());
        }

        void Tm(byte[] body)
        {
            ResetIfAsked();
            var rd = new TdsReader(body);
            rd.SkipAllHeaders();
            ushort req = rd.UShort();
            var rep = new Reply();
            try
            {
                switch (req)
                {
                    case 5: // begin
                    {
                        byte iso = rd.Byte();
                        Begin(rep, iso);
                        break;
                    }
                    case 7: // commit
                        Commit(rep);
                        break;
                    case 8: // rollback (to a savepoint when named)
                    {
                        string nm = rd.Eof ? "" : rd.BVarChar();
                        if (!string.IsNullOrEmpty(nm) && tx != null) tx.Rollback(SaveName(nm));
                        else Rollback(rep);
                        break;
                    }
                    case 9: // save
                    {
                        string nm = rd.BVarChar();
                        if (tx == null) throw new TdsError(628, "Cannot issue SAVE TRANSACTION when there is no active transaction.");
                        tx.Save(SaveName(nm));
                        break;
                    }
                    default:
                        throw new TdsError(50000, "Transaction manager request " + req + " is not supported");
                }
                rep.Done(TdsConst.TokDone, 0, 0, 0);
            }
            catch (Exception ex) { WriteError(rep, ex, false); }
            io.WriteMessage(TdsConst.PktReply, rep.Finish());
        }

        static string SaveName(string n) => "sp_" + new string(n.Where(char.IsLetterOrDigit).ToArray()).ToLowerInvariant();

        byte[] TxBytes() => BitConverter.GetBytes(txId);

        void Begin(Reply rep, byte iso)
        {
            if (tx != null) return; // nested BEGIN TRAN: one PostgreSQL transaction
            var level = iso switch
            {
                1 => IsolationLevel.ReadUncommitted,
                3 => IsolationLevel.RepeatableRead,
                4 => IsolationLevel.Serializable,
                5 => IsolationLevel.Snapshot,
                _ => IsolationLevel.ReadCommitted,
            };
            tx = pg.BeginTransaction(level);
            txId++;
            rep.W.EnvChangeBytes(8, TxBytes(), null);
        }

        void Commit(Reply rep)
        {
            if (tx == null) throw new TdsError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            var t = tx; tx = null;
            t.Commit();
            rep.W.EnvChangeBytes(9, null, TxBytes());
        }

        void Rollback(Reply rep)
        {
            if (tx == null) throw new TdsError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            var t = tx; tx = null;
            t.Rollback();
            rep.W.EnvChangeBytes(10, null, TxBytes());
        }

        // ---------------------------------------------------------------- errors

        static int SqlNumber(string state)
        {
            switch (state)
            {
                case "23505": return 2627;   // unique key
                case "23503": return 547;    // foreign key
                case "23502": return 515;    // not null
                case "42P01": return 208;    // invalid object name
                case "42703": return 207;    // invalid column name
                case "42883": return 2812;   // no such function / procedure
                case "22012": return 8134;   // divide by zero
                case "42601": return 102;    // syntax
                case "22003": return 8115;   // overflow
                case "40P01": return 1205;   // deadlock
                case "P0001": return 50000;  // RAISE EXCEPTION
                // Any SQLSTATE not listed above, and every RAISE EXCEPTION, becomes 50000. A
                // client that waits for some other specific error number therefore never sees it.
                default: return 50000;
            }
        }

        void WriteError(Reply rep, Exception ex, bool inProc)
        {
            // Every error goes out with severity 16 and state 1, whereas the real server gives
            // each error its own severity and state.
            int num; string msg; byte cls = 16;
            switch (ex)
            {
                case PostgresException pe: num = SqlNumber(pe.SqlState); msg = pe.MessageText; break;
                case TdsError te: num = te.Number; msg = te.Message; break;
                case NpgsqlException ne: num = 50000; msg = ne.Message; break;
                default: num = 50000; msg = ex.Message; Program.Log(ex.ToString()); break;
            }
            Program.Log("error " + num + ": " + msg);
            rep.W.Message(true, num, 1, cls, msg, "", 1);
            rep.Failed = true;
            rep.Done(inProc ? TdsConst.TokDoneInProc : TdsConst.TokDone, TdsConst.DoneError, 0, 0);
            if (tx == null) return;
            // PostgreSQL aborts the whole transaction on an error; statements run under a savepoint
        }
    }
}
