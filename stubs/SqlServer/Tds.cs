// A stand-in for Microsoft SQL Server (not the maker's code): the TDS wire format,
// written from the public MS-TDS specification: packets, the tokens a server sends and
// the TYPE_INFO / values a client sends in RPC parameters.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    static class TdsConst
    {
        // packet types
        public const byte PktBatch = 0x01, PktRpc = 0x03, PktReply = 0x04, PktAttention = 0x06,
            PktTm = 0x0E, PktLogin7 = 0x10, PktPrelogin = 0x12;
        // tokens
        public const byte TokColMetadata = 0x81, TokRow = 0xD1, TokDone = 0xFD, TokDoneProc = 0xFE,
            TokDoneInProc = 0xFF, TokReturnStatus = 0x79, TokReturnValue = 0xAC, TokError = 0xAA,
            TokInfo = 0xAB, TokLoginAck = 0xAD, TokEnvChange = 0xE3;
        // DONE status
        public const ushort DoneFinal = 0x00, DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
        // DONE curcmd
        public const ushort CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5, CmdNone = 0x00;
    }

    /// <summary>Reads and writes whole TDS messages (one or more packets).</summary>
    class TdsPackets
    {
        readonly NetworkStream stream;
        public int PacketSize = 4096;
        byte nextId = 1;
        public bool ResetRequested;

        public TdsPackets(NetworkStream s) { stream = s; }

        void ReadExact(byte[] buf, int off, int count)
        {
            while (count > 0)
            {
                int n = stream.Read(buf, off, count);
                if (n <= 0) throw new EndOfStreamException();
                off += n; count -= n;
            }
        }

        /// <summary>Returns the type and the body of the next message, or type 0 at end of stream.</summary>
        public byte ReadMessage(out byte[] body)
        {
            var ms = new MemoryStream();
            byte type = 0;
            var hdr = new byte[8];
            ResetRequested = false;
            while (true)
            {
                try { ReadExact(hdr, 0, 8); }
                catch (EndOfStreamException) { body = null; return 0; }
                catch (IOException) { body = null; return 0; }
                type = hdr[0];
                byte status = hdr[1];
                if ((status & 0x18) != 0) ResetRequested = true;
                int len = (hdr[2] << 8) | hdr[3];
                var data = new byte[len - 8];
                ReadExact(data, 0, data.Length);
                ms.Write(data, 0, data.Length);
                if ((status & 0x01) != 0) break;
            }
            body = ms.ToArray();
            return type;
        }

        public void WriteMessage(byte type, byte[] body)
        {
            int max = PacketSize - 8;
            int off = 0;
            do
            {
                int n = Math.Min(max, body.Length - off);
                bool last = off + n >= body.Length;
                var pkt = new byte[n + 8];
                pkt[0] = type;
                pkt[1] = (byte)(last ? 0x01 : 0x00);
                pkt[2] = (byte)((n + 8) >> 8);
                pkt[3] = (byte)((n + 8) & 0xFF);
                // Bytes 4 and 5 of every packet header are always zero in this stub, unlike SQL
                // Server, which puts the session's server process id there.
                pkt[4] = 0; pkt[5] = 0;
                pkt[6] = nextId++;
                pkt[7] = 0;
                Buffer.BlockCopy(body, off, pkt, 8, n);
                stream.Write(pkt, 0, pkt.Length);
                off += n;
            } while (off < body.Length);
            stream.Flush();
        }
    }

    /// <summary>Builds the body of a reply: a stream of tokens.</summary>
    class TokenWriter
    {
        public readonly MemoryStream Ms = new MemoryStream();
        /// <summary>
        /// Every nvarchar column and output parameter goes out with this one fixed collation in
        /// this stub, unlike SQL Server, which sends the collation of each column or parameter.
        /// </summary>
        public static readonly byte[] Collation = { 0x29, 0x04, 0x30, 0x00, 0x00 }; // LCID 0x0429 (fa-IR), case and accent insensitive, sort id 0

        public void Byte(byte b) => Ms.WriteByte(b);
        public void UShort(int v) { Ms.WriteByte((byte)v); Ms.WriteByte((byte)(v >> 8)); }
        public void Int(int v) { UShort(v & 0xFFFF); UShort((v >> 16) & 0xFFFF); }
        public void Long(long v) { Int((int)(v & 0xFFFFFFFF)); Int((int)(v >> 32)); }
        public void Bytes(byte[] b) => Ms.Write(b, 0, b.Length);
        public void BVarChar(string s) { s ??= ""; Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void USVarChar(string s) { s ??= ""; UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public byte[] ToArray() => Ms.ToArray();
        public long Length => Ms.Length;

        public void EnvChange(byte type, string newVal, string oldVal)
        {
            var t = new TokenWriter();
            t.Byte(type); t.BVarChar(newVal); t.BVarChar(oldVal);
            Byte(TdsConst.TokEnvChange); UShort((int)t.Length); Bytes(t.ToArray());
        }

        public void EnvChangeBytes(byte type, byte[] newVal, byte[] oldVal)
        {
            var t = new TokenWriter();
            t.Byte(type);
            t.Byte((byte)(newVal?.Length ?? 0)); if (newVal != null) t.Bytes(newVal);
            t.Byte((byte)(oldVal?.Length ?? 0)); if (oldVal != null) t.Bytes(oldVal);
            Byte(TdsConst.TokEnvChange); UShort((int)t.Length); Bytes(t.ToArray());
        }

        public void Message(bool error, int number, byte state, byte cls, string text, string proc, int line)
        {
            var t = new TokenWriter();
            t.Int(number); t.Byte(state); t.Byte(cls);
            if (text != null && text.Length > 4000) text = text.Substring(0, 4000);
            // The server name in every error and info token is fixed here, unlike SQL Server,
            // which sends the name of the instance that raised the message.
            t.USVarChar(text); t.BVarChar("SqlServerStandIn"); t.BVarChar(proc ?? ""); t.Int(line);
            Byte(error ? TdsConst.TokError : TdsConst.TokInfo); UShort((int)t.Length); Bytes(t.ToArray());
        }

        public void LoginAck()
        {
            var t = new TokenWriter();
            t.Byte(1);                       // SQL_TSQL
            // The login acknowledgement always reports TDS 7.4 whatever version the client asked
            // for in its Login7 packet, unlike SQL Server, which answers with the version it
            // agrees on with that client.
            t.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // TDS 7.4
            t.BVarChar("Microsoft SQL Server");
            // The product version sent back is a fixed value in this stub, unlike SQL Server,
            // which reports its own build.
            t.Bytes(new byte[] { 12, 0, 0x10, 0x00 }); // 12.0.4096
            Byte(TdsConst.TokLoginAck); UShort((int)t.Length); Bytes(t.ToArray());
        }

        public void Done(byte token, ushort status, ushort curCmd, long rows)
        {
            Byte(token); UShort(status); UShort(curCmd); Long(rows);
        }

        public void ReturnStatus(int v) { Byte(TdsConst.TokReturnStatus); Int(v); }
    }

    /// <summary>The type of a column or output parameter as sent to the client.</summary>
    class ColType
    {
        public enum K { Int1, Int2, Int4, Int8, Bit, Flt4, Flt8, Decimal, Money, DateTime, Date, Time, DateTime2, Guid, NVarChar, VarBinary }
        public K Kind;
        public int Len;          // for NVarChar / VarBinary: max length in bytes, -1 = MAX
        public byte Prec = 38, Scale;

        public static int DecLen(int prec) => prec <= 9 ? 5 : prec <= 19 ? 9 : prec <= 28 ? 13 : 17;

        public void WriteTypeInfo(TokenWriter w)
        {
            switch (Kind)
            {
                case K.Int1: w.Byte(0x26); w.Byte(1); break;
                case K.Int2: w.Byte(0x26); w.Byte(2); break;
                case K.Int4: w.Byte(0x26); w.Byte(4); break;
                case K.Int8: w.Byte(0x26); w.Byte(8); break;
                case K.Bit: w.Byte(0x68); w.Byte(1); break;
                case K.Flt4: w.Byte(0x6D); w.Byte(4); break;
                case K.Flt8: w.Byte(0x6D); w.Byte(8); break;
                case K.Decimal: w.Byte(0x6A); w.Byte((byte)DecLen(Prec)); w.Byte(Prec); w.Byte(Scale); break;
                case K.Money: w.Byte(0x6E); w.Byte(8); break;
                case K.DateTime: w.Byte(0x6F); w.Byte(8); break;
                case K.Date: w.Byte(0x28); break;
                // Time and datetime2 are always described with scale 7 and written with 5 time
                // bytes, unlike SQL Server, which uses the declared scale of the column or
                // parameter.
                case K.Time: w.Byte(0x29); w.Byte(7); break;
                case K.DateTime2: w.Byte(0x2A); w.Byte(7); break;
                case K.Guid: w.Byte(0x24); w.Byte(16); break;
                case K.NVarChar: w.Byte(0xE7); w.UShort(Len < 0 ? 0xFFFF : Len); w.Bytes(TokenWriter.Collation); break;
                case K.VarBinary: w.Byte(0xA5); w.UShort(Len < 0 ? 0xFFFF : Len); break;
            }
        }

        static readonly DateTime Epoch1900 = new DateTime(1900, 1, 1);

        public void WriteValue(TokenWriter w, object v)
        {
            bool isNull = v == null || v is DBNull;
            switch (Kind)
            {
                case K.Int1: case K.Int2: case K.Int4: case K.Int8:
                {
                    int n = Kind == K.Int1 ? 1 : Kind == K.Int2 ? 2 : Kind == K.Int4 ? 4 : 8;
                    if (isNull) { w.Byte(0); return; }
                    long l = Convert.ToInt64(v is bool b0 ? (b0 ? 1 : 0) : v);
                    w.Byte((byte)n);
                    for (int i = 0; i < n; i++) w.Byte((byte)(l >> (8 * i)));
                    return;
                }
                case K.Bit:
                    if (isNull) { w.Byte(0); return; }
                    w.Byte(1); w.Byte((byte)(Convert.ToBoolean(v) ? 1 : 0)); return;
                case K.Flt4:
                    if (isNull) { w.Byte(0); return; }
                    w.Byte(4); w.Bytes(BitConverter.GetBytes(Convert.ToSingle(v))); return;
                case K.Flt8:
                    if (isNull) { w.Byte(0); return; }
                    w.Byte(8); w.Bytes(BitConverter.GetBytes(Convert.ToDouble(v))); return;
                case K.Decimal:
                {
                    if (isNull) { w.Byte(0); return; }
                    decimal d = Math.Round(Convert.ToDecimal(v), Scale, MidpointRounding.AwayFromZero);
                    var bits = decimal.GetBits(d);
                    int sc = (bits[3] >> 16) & 0xFF;
                    var mag = new System.Numerics.BigInteger(new byte[] {
                        (byte)bits[0], (byte)(bits[0] >> 8), (byte)(bits[0] >> 16), (byte)(bits[0] >> 24),
                        (byte)bits[1], (byte)(bits[1] >> 8), (byte)(bits[1] >> 16), (byte)(bits[1] >> 24),
                        (byte)bits[2], (byte)(bits[2] >> 8), (byte)(bits[2] >> 16), (byte)(bits[2] >> 24), 0 });
                    for (int i = sc; i < Scale; i++) mag *= 10;
                    int len = DecLen(Prec);
                    w.Byte((byte)len);
                    w.Byte((byte)(d < 0 ? 0 : 1));
                    var mb = mag.ToByteArray();
                    for (int i = 0; i < len - 1; i++) w.Byte(i < mb.Length ? mb[i] : (byte)0);
                    return;
                }
                case K.Money:
                {
                    if (isNull) { w.Byte(0); return; }
                    long m = (long)Math.Round(Convert.ToDecimal(v) * 10000m);
                    w.Byte(8); w.Int((int)(m >> 32)); w.Int((int)(m & 0xFFFFFFFF));
                    return;
                }
                case K.DateTime:
                {
                    if (isNull) { w.Byte(0); return; }
                    var dt = ToDateTime(v);
                    if (dt < new DateTime(1753, 1, 1)) dt = new DateTime(1753, 1, 1);
                    int days = (int)Math.Floor((dt - Epoch1900).TotalDays);
                    var rest = dt - Epoch1900.AddDays(days);
                    uint ticks = (uint)Math.Round(rest.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                    if (ticks >= 25920000) { days++; ticks = 0; }
                    w.Byte(8); w.Int(days); w.Int((int)ticks);
                    return;
                }
                case K.Date:
                {
                    if (isNull) { w.Byte(0); return; }
                    int days = (int)(ToDateTime(v).Date - DateTime.MinValue).TotalDays;
                    w.Byte(3); w.Byte((byte)days); w.Byte((byte)(days >> 8)); w.Byte((byte)(days >> 16));
                    return;
                }
                case K.Time:
                {
                    if (isNull) { w.Byte(0); return; }
                    long t = v is TimeSpan ts ? ts.Ticks : ToDateTime(v).TimeOfDay.Ticks;
                    w.Byte(5); for (int i = 0; i < 5; i++) w.Byte((byte)(t >> (8 * i)));
                    return;
                }
                case K.DateTime2:
                {
                    if (isNull) { w.Byte(0); return; }
                    var dt = ToDateTime(v);
                    long t = dt.TimeOfDay.Ticks;
                    int days = (int)(dt.Date - DateTime.MinValue).TotalDays;
                    w.Byte(8); for (int i = 0; i < 5; i++) w.Byte((byte)(t >> (8 * i)));
                    w.Byte((byte)days); w.Byte((byte)(days >> 8)); w.Byte((byte)(days >> 16));
                    return;
                }
                case K.Guid:
                    if (isNull) { w.Byte(0); return; }
                    w.Byte(16); w.Bytes(v is Guid g ? g.ToByteArray() : Guid.Parse(v.ToString()).ToByteArray());
                    return;
                case K.NVarChar:
                {
                    byte[] b = isNull ? null : Encoding.Unicode.GetBytes(ToText(v));
                    WriteVar(w, b);
                    return;
                }
                case K.VarBinary:
                {
                    byte[] b = isNull ? null : v as byte[] ?? Encoding.Unicode.GetBytes(ToText(v));
                    WriteVar(w, b);
                    return;
                }
            }
        }

        void WriteVar(TokenWriter w, byte[] b)
        {
            if (Len >= 0)
            {
                if (b == null) { w.UShort(0xFFFF); return; }
                w.UShort(b.Length); w.Bytes(b);
                return;
            }
            if (b == null) { w.Long(-1); return; }
            w.Long(b.Length);
            if (b.Length > 0) { w.Int(b.Length); w.Bytes(b); }
            w.Int(0);
        }

        public static DateTime ToDateTime(object v)
        {
            switch (v)
            {
                case DateTime d: return d;
                case DateTimeOffset o: return o.LocalDateTime;
                case DateOnly d: return d.ToDateTime(TimeOnly.MinValue);
                default: return Convert.ToDateTime(v, System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string ToText(object v)
        {
            switch (v)
            {
                case string s: return s;
                case DateTime d: return d.ToString("yyyy-MM-dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture);
                case bool b: return b ? "1" : "0";
                case IFormattable f: return f.ToString(null, System.Globalization.CultureInfo.InvariantCulture);
                default: return Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public void WriteColumn(TokenWriter w, string name)
        {
            w.Int(0);              // user type
            // Every column is flagged nullable with user type 0, unlike SQL Server, which reports
            // each column's actual nullability and flags in COLMETADATA.
            w.UShort(0x0009);      // nullable, updatable-unknown
            WriteTypeInfo(w);
            w.BVarChar(name);
        }
    }

    /// <summary>A parameter as a client sends it in an RPC request.</summary>
    class RpcParam
    {
        public string Name;          // as sent, with '@'
        public bool Output;
        public byte TdsType;
        public int MaxLen;
        public byte Prec, Scale;
        public object Value;         // null = SQL NULL
        public ColType AsColType()
        {
            var c = new ColType();
            switch (TdsType)
            {
                case 0x30: c.Kind = ColType.K.Int1; break;
                case 0x34: c.Kind = ColType.K.Int2; break;
                case 0x38: c.Kind = ColType.K.Int4; break;
                case 0x7F: c.Kind = ColType.K.Int8; break;
                case 0x26: c.Kind = MaxLen == 1 ? ColType.K.Int1 : MaxLen == 2 ? ColType.K.Int2 : MaxLen == 8 ? ColType.K.Int8 : ColType.K.Int4; break;
                case 0x32: case 0x68: c.Kind = ColType.K.Bit; break;
                case 0x3B: c.Kind = ColType.K.Flt4; break;
                case 0x3E: c.Kind = ColType.K.Flt8; break;
                case 0x6D: c.Kind = MaxLen == 4 ? ColType.K.Flt4 : ColType.K.Flt8; break;
                case 0x6A: case 0x6C: case 0x37: case 0x3F: c.Kind = ColType.K.Decimal; c.Prec = Prec == 0 ? (byte)18 : Prec; c.Scale = Scale; break;
                case 0x3C: case 0x7A: case 0x6E: c.Kind = ColType.K.Money; break;
                case 0x3A: case 0x3D: case 0x6F: c.Kind = ColType.K.DateTime; break;
                case 0x28: c.Kind = ColType.K.Date; break;
                case 0x29: c.Kind = ColType.K.Time; break;
                case 0x2A: case 0x2B: c.Kind = ColType.K.DateTime2; break;
                case 0x24: c.Kind = ColType.K.Guid; break;
                case 0x22: case 0x25: case 0x2D: case 0xA5: case 0xAD: c.Kind = ColType.K.VarBinary; c.Len = MaxLen > 0 && MaxLen <= 8000 ? MaxLen : -1; break;
                default: c.Kind = ColType.K.NVarChar; c.Len = MaxLen > 0 && MaxLen <= 8000 ? Math.Max(2, MaxLen) : -1;
                    if (TdsType == 0xA7 || TdsType == 0xAF || TdsType == 0x27 || TdsType == 0x2F) c.Len = MaxLen > 0 && MaxLen <= 4000 ? MaxLen * 2 : -1;
                    break;
            }
            return c;
        }
    }

    /// <summary>Reads a request body.</summary>
    class TdsReader
    {
        readonly byte[] b;
        public int Pos;
        public TdsReader(byte[] body, int pos = 0) { b = body; Pos = pos; }
        public bool Eof => Pos >= b.Length;
        public byte Byte() => b[Pos++];
        public ushort UShort() { var v = (ushort)(b[Pos] | (b[Pos + 1] << 8)); Pos += 2; return v; }
        public int Int() { var v = BitConverter.ToInt32(b, Pos); Pos += 4; return v; }
        public long Long() { var v = BitConverter.ToInt64(b, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var r = new byte[n]; Buffer.BlockCopy(b, Pos, r, 0, n); Pos += n; return r; }
        public string UcsString(int chars) { var s = Encoding.Unicode.GetString(b, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarChar() => UcsString(Byte());
        public string USVarChar() => UcsString(UShort());

        public void SkipAllHeaders()
        {
            if (b.Length - Pos < 4) return;
            int total = BitConverter.ToInt32(b, Pos);
            if (total >= 4 && total <= b.Length - Pos) Pos += total;
        }

        static Encoding CollationEncoding(byte[] coll)
        {
            int lcid = coll[0] | (coll[1] << 8) | ((coll[2] & 0x0F) << 16);
            int sortId = coll[4];
            int cp = 1252;
            // Only code page 1256 or 1252 is ever chosen here, unlike SQL Server, which maps each
            // collation to its own code page.
            if (sortId == 0 && (lcid == 0x0429 || (lcid & 0x3FF) == 0x01)) cp = 1256;
            try { return Encoding.GetEncoding(cp); } catch { return Encoding.Latin1; }
        }

        byte[] ReadPlp()
        {
            long total = Long();
            if (total == -1) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int n = Int();
                if (n == 0) break;
                ms.Write(b, Pos, n); Pos += n;
            }
            return ms.ToArray();
        }

        public RpcParam ReadParam()
        {
            var p = new RpcParam();
            p.Name = BVarChar();
            byte status = Byte();
            p.Output = (status & 0x01) != 0;
            byte t = p.TdsType = Byte();
            byte[] coll = null;
            switch (t)
            {
                case 0x1F: p.Value = null; return p;
                case 0x30: p.Value = (short)Byte(); return p;
                case 0x32: p.Value = Byte() != 0; return p;
                case 0x34: p.Value = (short)UShort(); return p;
                case 0x38: p.Value = Int(); return p;
                case 0x7F: p.Value = Long(); return p;
                case 0x3B: p.Value = BitConverter.ToSingle(Bytes(4), 0); return p;
                case 0x3E: p.Value = BitConverter.ToDouble(Bytes(8), 0); return p;
                case 0x3C: p.Value = ReadMoney(8); return p;
                case 0x7A: p.Value = ReadMoney(4); return p;
                case 0x3D: p.Value = ReadDateTime(8); return p;
                case 0x3A: p.Value = ReadDateTime(4); return p;
                case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F:
                {
                    p.MaxLen = Byte();
                    int len = Byte();
                    if (len == 0) { p.Value = null; return p; }
                    switch (t)
                    {
                        case 0x24: p.Value = new Guid(Bytes(16)); break;
                        case 0x26:
                            p.Value = len == 1 ? (object)(short)Byte() : len == 2 ? (object)(short)UShort() : len == 4 ? (object)Int() : (object)Long();
                            break;
                        case 0x68: p.Value = Byte() != 0; break;
                        case 0x6D: p.Value = len == 4 ? (object)BitConverter.ToSingle(Bytes(4), 0) : BitConverter.ToDouble(Bytes(8), 0); break;
                        case 0x6E: p.Value = ReadMoney(len); break;
                        case 0x6F: p.Value = ReadDateTime(len); break;
                    }
                    return p;
                }
                case 0x37: case 0x3F: case 0x6A: case 0x6C:
                {
                    p.MaxLen = Byte(); p.Prec = Byte(); p.Scale = Byte();
                    int len = Byte();
                    if (len == 0) { p.Value = null; return p; }
                    bool pos = Byte() == 1;
                    var mag = new System.Numerics.BigInteger(Concat(Bytes(len - 1), new byte[] { 0 }));
                    decimal d = (decimal)mag;
                    for (int i = 0; i < p.Scale; i++) d /= 10m;
                    p.Value = pos ? d : -d;
                    return p;
                }
                case 0x28:
                {
                    int len = Byte();
                    if (len == 0) { p.Value = null; return p; }
                    var x = Bytes(3);
                    p.Value = DateTime.MinValue.AddDays(x[0] | (x[1] << 8) | (x[2] << 16));
                    return p;
                }
                case 0x29: case 0x2A: case 0x2B:
                {
                    p.Scale = Byte();
                    int len = Byte();
                    if (len == 0) { p.Value = null; return p; }
                    int tlen = p.Scale <= 2 ? 3 : p.Scale <= 4 ? 4 : 5;
                    var tb = Bytes(tlen);
                    long units = 0;
                    for (int i = tlen - 1; i >= 0; i--) units = (units << 8) | tb[i];
                    for (int i = p.Scale; i < 7; i++) units *= 10;
                    var tod = new TimeSpan(units);
                    if (t == 0x29) { p.Value = tod; return p; }
                    var x = Bytes(3);
                    var dt = DateTime.MinValue.AddDays(x[0] | (x[1] << 8) | (x[2] << 16)).Add(tod);
                    if (t == 0x2B) { int off = (short)UShort(); dt = dt.AddMinutes(off); }
                    p.Value = dt;
                    return p;
                }
                case 0x27: case 0x2F: case 0x25: case 0x2D:
                {
                    p.MaxLen = Byte();
                    if (t == 0x27 || t == 0x2F) coll = Bytes(5);
                    int len = Byte();
                    if (len == 0xFF) { p.Value = null; return p; }
                    var data = Bytes(len);
                    p.Value = coll != null ? CollationEncoding(coll).GetString(data) : data;
                    return p;
                }
                case 0xA5: case 0xA7: case 0xAD: case 0xAF: case 0xE7: case 0xEF:
                {
                    p.MaxLen = UShort();
                    if (t == 0xA7 || t == 0xAF || t == 0xE7 || t == 0xEF) coll = Bytes(5);
                    byte[] data;
                    if (p.MaxLen == 0xFFFF) { p.MaxLen = -1; data = ReadPlp(); }
                    else
                    {
                        int len = UShort();
                        data = len == 0xFFFF ? null : Bytes(len);
                    }
                    if (data == null) { p.Value = null; return p; }
                    if (t == 0xE7 || t == 0xEF) p.Value = Encoding.Unicode.GetString(data);
                    else if (coll != null) p.Value = CollationEncoding(coll).GetString(data);
                    else p.Value = data;
                    return p;
                }
                case 0x22: case 0x23: case 0x63:
                {
                    p.MaxLen = Int();
                    if (t != 0x22) coll = Bytes(5);
                    int len = Int();
                    if (len == -1) { p.Value = null; return p; }
                    var data = Bytes(len);
                    p.Value = t == 0x63 ? Encoding.Unicode.GetString(data) : t == 0x23 ? CollationEncoding(coll).GetString(data) : (object)data;
                    return p;
                }
                case 0xF1:
                {
                    byte schemaPresent = Byte();
                    if (schemaPresent != 0) { BVarChar(); BVarChar(); USVarChar(); }
                    var data = ReadPlp();
                    p.Value = data == null ? null : Encoding.Unicode.GetString(data);
                    return p;
                }
                default:
                    throw new NotSupportedException("parameter type 0x" + t.ToString("X2") + " is not supported");
            }
        }

        static byte[] Concat(byte[] a, byte[] c) { var r = new byte[a.Length + c.Length]; a.CopyTo(r, 0); c.CopyTo(r, a.Length); return r; }

        decimal ReadMoney(int len)
        {
            if (len == 4) return Int() / 10000m;
            long hi = (uint)Int(); long lo = (uint)Int();
            return ((hi << 32) | lo) / 10000m;
        }

        DateTime ReadDateTime(int len)
        {
            var epoch = new DateTime(1900, 1, 1);
            if (len == 4) { int days = UShort(); int mins = UShort(); return epoch.AddDays(days).AddMinutes(mins); }
            int d = Int(); uint ticks = (uint)Int();
            return epoch.AddDays(d).AddTicks((long)Math.Round(ticks * (TimeSpan.TicksPerSecond / 300.0)));
        }
    }
}
