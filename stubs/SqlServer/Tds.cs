using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStub
{
    /// <summary>TDS 7.4 constants used by the stand-in.</summary>
    static class TdsConst
    {
        public const byte PktSqlBatch = 1, PktRpc = 3, PktReply = 4, PktAttention = 6, PktTm = 14, PktLogin7 = 16, PktPrelogin = 18;
        public const byte TokColMetadata = 0x81, TokRow = 0xD1, TokDone = 0xFD, TokDoneProc = 0xFE, TokDoneInProc = 0xFF,
            TokError = 0xAA, TokInfo = 0xAB, TokLoginAck = 0xAD, TokEnvChange = 0xE3, TokReturnStatus = 0x79, TokReturnValue = 0xAC;
        public const ushort DoneMore = 0x1, DoneError = 0x2, DoneInXact = 0x4, DoneCount = 0x10, DoneAttn = 0x20;
        public const ushort CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5;
        // Chinese_PRC_CI_AS: LCID 0x0804, ignore case/kana/width; code page 936 for varchar data.
        public static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };
        /// <summary>
        /// Sent as the server name in every ERROR and INFO token, where SQL Server sends its own
        /// instance name.
        /// </summary>
        public const string ServerName = "SQLSTANDIN";
    }

    /// <summary>A result column as sent: name and the SQL type chosen for it.</summary>
    public sealed class WireColumn
    {
        public string Name;
        public SqlType Type;
        public bool Max;     // nvarchar(max)/varbinary(max) sent as PLP
        public WireColumn(string name, SqlType type) { Name = name; Type = type; }
    }

    /// <summary>Builds the token stream of one reply in memory.</summary>
    public sealed class TokenWriter
    {
        readonly MemoryStream ms = new MemoryStream();
        int lastDoneStatusPos = -1;
        public bool Empty => ms.Length == 0;

        public void B(byte b) => ms.WriteByte(b);
        public void U16(int v) { ms.WriteByte((byte)v); ms.WriteByte((byte)(v >> 8)); }
        public void I32(int v) { for (int i = 0; i < 4; i++) ms.WriteByte((byte)(v >> (8 * i))); }
        public void I64(long v) { for (int i = 0; i < 8; i++) ms.WriteByte((byte)(v >> (8 * i))); }
        public void Bytes(byte[] b) => ms.Write(b, 0, b.Length);
        public void BVarchar(string s) { s ??= ""; if (s.Length > 255) s = s.Substring(0, 255); B((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarchar(string s) { s ??= ""; U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        public byte[] ToArray() => ms.ToArray();

        /// <summary>Token with a 2-byte length: body is written by the callback.</summary>
        void Sized(byte token, Action<TokenWriter> body)
        {
            var inner = new TokenWriter(); body(inner); var b = inner.ToArray();
            B(token); U16(b.Length); Bytes(b);
        }

        public void EnvChange(byte type, string newValue, string oldValue) => Sized(TdsConst.TokEnvChange, w => { w.B(type); w.BVarchar(newValue); w.BVarchar(oldValue); });
        public void EnvChangeBin(byte type, byte[] newValue, byte[] oldValue) => Sized(TdsConst.TokEnvChange, w =>
        {
            w.B(type); w.B((byte)(newValue?.Length ?? 0)); if (newValue != null) w.Bytes(newValue);
            w.B((byte)(oldValue?.Length ?? 0)); if (oldValue != null) w.Bytes(oldValue);
        });

        public void LoginAck() => Sized(TdsConst.TokLoginAck, w =>
        {
            // Reports TDS 7.4 and a fixed program name and version whatever the client asked for,
            // where SQL Server reports its own build and the version it agreed with the client.
            w.B(1); w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); w.BVarchar("Microsoft SQL Server");
            w.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
        });

        public void Info(int number, string message) => Message(TdsConst.TokInfo, number, 1, 0, message, "", 1);
        public void Error(int number, byte cls, string message, string proc, int line) => Message(TdsConst.TokError, number, 1, cls, message, proc, line);

        void Message(byte token, int number, byte state, byte cls, string message, string proc, int line) => Sized(token, w =>
        {
            w.I32(number); w.B(state); w.B(cls); w.UsVarchar(message); w.BVarchar(TdsConst.ServerName); w.BVarchar(proc ?? ""); w.I32(line);
        });

        public void Done(byte token, ushort status, ushort cmd, long count)
        {
            B(token);
            lastDoneStatusPos = (int)ms.Length;
            U16(status | TdsConst.DoneMore); U16(cmd); I64(count);
        }

        /// <summary>Clears DONE_MORE on the last DONE token (adding a DONE when there is none) so the client stops reading.</summary>
        public void Finish(ushort extraStatus = 0)
        {
            if (lastDoneStatusPos < 0 || lastDoneStatusPos != ms.Length - 12) Done(TdsConst.TokDone, extraStatus, 0, 0);
            var buf = ms.GetBuffer();
            int st = (buf[lastDoneStatusPos] | buf[lastDoneStatusPos + 1] << 8) & ~TdsConst.DoneMore | extraStatus;
            buf[lastDoneStatusPos] = (byte)st; buf[lastDoneStatusPos + 1] = (byte)(st >> 8);
        }

        public void ReturnStatus(int v) { B(TdsConst.TokReturnStatus); I32(v); }

        // ---- result sets ----
        public void ColMetadata(IList<WireColumn> cols)
        {
            B(TdsConst.TokColMetadata); U16(cols.Count);
            foreach (var c in cols)
            {
                // Every column is flagged nullable, with user type 0 and no identity flag, unlike
                // SQL Server, which reports each column's real nullability and identity.
                I32(0); U16(0x0001 | 0x0008); // user type; flags: nullable, updateable unknown
                TypeInfo(c);
                BVarchar(c.Name);
            }
        }

        public void Row(IList<WireColumn> cols, object[] values)
        {
            B(TdsConst.TokRow);
            for (int i = 0; i < cols.Count; i++) Value(cols[i], values[i]);
        }

        public void ReturnValue(int ordinal, string name, WireColumn c, object value)
        {
            B(TdsConst.TokReturnValue); U16(ordinal); BVarchar(name); B(1); I32(0); U16(0x0001);
            TypeInfo(c); Value(c, value);
        }

        public void TypeInfo(WireColumn c)
        {
            var t = c.Type;
            switch (t.Kind)
            {
                case SqlKind.Int: B(0x26); B(4); break;
                case SqlKind.BigInt: B(0x26); B(8); break;
                case SqlKind.SmallInt: B(0x26); B(2); break;
                case SqlKind.TinyInt: B(0x26); B(1); break;
                case SqlKind.Bit: B(0x68); B(1); break;
                case SqlKind.Float: B(0x6D); B(8); break;
                case SqlKind.Real: B(0x6D); B(4); break;
                case SqlKind.Decimal: B(t.Name == "numeric" ? (byte)0x6C : (byte)0x6A); B(17); B(t.Precision); B(t.Scale); break;
                case SqlKind.Money: B(0x6E); B(8); break;
                case SqlKind.DateTime: B(0x6F); B(8); break;
                case SqlKind.Guid: B(0x24); B(16); break;
                case SqlKind.VarBinary: B(0xA5); U16(c.Max ? 0xFFFF : 8000); break;
                // All character columns go out as nvarchar of 8000 bytes (or max) with the fixed
                // collation, whatever their declared type and length, where SQL Server sends
                // varchar, char or nchar with the column's own length and collation.
                default: B(0xE7); U16(c.Max ? 0xFFFF : 8000); Bytes(TdsConst.Collation); break;
            }
        }

        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        /// <summary>Writes one value (already converted with Conv.To to the column's type) in the column's wire form.</summary>
        public void Value(WireColumn c, object v)
        {
            var t = c.Type;
            if (v is DBNull) v = null;
            switch (t.Kind)
            {
                case SqlKind.Int: case SqlKind.BigInt: case SqlKind.SmallInt: case SqlKind.TinyInt:
                    {
                        int n = t.Kind == SqlKind.Int ? 4 : t.Kind == SqlKind.BigInt ? 8 : t.Kind == SqlKind.SmallInt ? 2 : 1;
                        if (v == null) { B(0); return; }
                        long l = Conv.TryLong(v, out var x) ? x : 0;
                        B((byte)n); for (int i = 0; i < n; i++) B((byte)(l >> (8 * i)));
                        return;
                    }
                case SqlKind.Bit:
                    if (v == null) { B(0); return; }
                    B(1); B((byte)(Conv.TryLong(v, out var bl) && bl != 0 ? 1 : 0)); return;
                case SqlKind.Float: case SqlKind.Real:
                    {
                        if (v == null) { B(0); return; }
                        Conv.TryDouble(v, out var d);
                        if (t.Kind == SqlKind.Real) { B(4); Bytes(BitConverter.GetBytes((float)d)); }
                        else { B(8); Bytes(BitConverter.GetBytes(d)); }
                        return;
                    }
                case SqlKind.Decimal:
                    {
                        if (v == null) { B(0); return; }
                        decimal m = ToDecimal(v, t.Scale);
                        // Always uses the 17-byte decimal form, where SQL Server picks 5, 9, 13 or
                        // 17 bytes from the precision; a value whose conversion to decimal
                        // overflows is sent as 0 instead of raising an error.
                        B(17); B((byte)(m < 0 ? 0 : 1));
                        var unscaled = new BigInteger(decimal.Truncate(Math.Abs(m) * Pow10(t.Scale)));
                        var bytes = unscaled.ToByteArray(true, false);
                        var outb = new byte[16]; Array.Copy(bytes, outb, Math.Min(16, bytes.Length)); Bytes(outb);
                        return;
                    }
                case SqlKind.Money:
                    {
                        if (v == null) { B(0); return; }
                        long units = (long)decimal.Round(ToDecimal(v, 4) * 10000m);
                        B(8); I32((int)(units >> 32)); I32((int)(uint)units);
                        return;
                    }
                case SqlKind.DateTime:
                    {
                        if (v == null || !Conv.TryParseDate(v as string ?? Conv.ToText(v), out var d)) { B(0); return; }
                        // Dates before 1753-01-01 are clamped here, and a value that does not
                        // parse as a date goes out as NULL; SQL Server's datetime cannot hold such
                        // values and it reports an error instead.
                        if (d < new DateTime(1753, 1, 1)) d = new DateTime(1753, 1, 1);
                        int days = (d.Date - Base1900).Days;
                        long ticks = (long)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3);
                        if (ticks >= 25920000) { days++; ticks = 0; }
                        B(8); I32(days); I32((int)ticks);
                        return;
                    }
                case SqlKind.Guid:
                    {
                        // A value that is not a GUID is sent as NULL here instead of raising a
                        // conversion error as SQL Server does.
                        if (v == null || !Guid.TryParse(Conv.ToText(v), out var g)) { B(0); return; }
                        B(16); Bytes(g.ToByteArray()); return;
                    }
                case SqlKind.VarBinary:
                    {
                        byte[] b = v == null ? null : v as byte[] ?? (byte[])Conv.To(v, SqlType.VarBinary);
                        Var(b, c.Max); return;
                    }
                default:
                    {
                        string s = v == null ? null : Conv.ToText(v);
                        Var(s == null ? null : Encoding.Unicode.GetBytes(s), c.Max); return;
                    }
            }
        }

        void Var(byte[] b, bool plp)
        {
            if (!plp) { if (b == null) U16(0xFFFF); else { U16(b.Length); Bytes(b); } return; }
            if (b == null) { I64(-1); return; }
            I64(b.Length);
            if (b.Length > 0) { I32(b.Length); Bytes(b); }
            I32(0);
        }

        static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }

        static decimal ToDecimal(object v, int scale)
        {
            try
            {
                decimal m = v switch
                {
                    long l => l,
                    double d => (decimal)d,
                    string s when decimal.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var x) => x,
                    _ => Conv.TryDouble(v, out var dd) ? (decimal)dd : 0m
                };
                return decimal.Round(m, Math.Min(scale, 28), MidpointRounding.AwayFromZero);
            }
            catch (OverflowException) { return 0m; }
        }
    }

    /// <summary>Reads little-endian TDS fields from a request payload.</summary>
    public sealed class TdsReader
    {
        public readonly byte[] Buf; public int Pos;
        public TdsReader(byte[] buf, int pos = 0) { Buf = buf; Pos = pos; }
        public bool Eof => Pos >= Buf.Length;
        public byte U8() => Buf[Pos++];
        public ushort U16() { var v = (ushort)(Buf[Pos] | Buf[Pos + 1] << 8); Pos += 2; return v; }
        public int I32() { var v = BitConverter.ToInt32(Buf, Pos); Pos += 4; return v; }
        public uint U32() { var v = BitConverter.ToUInt32(Buf, Pos); Pos += 4; return v; }
        public long I64() { var v = BitConverter.ToInt64(Buf, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var b = new byte[n]; Array.Copy(Buf, Pos, b, 0, n); Pos += n; return b; }
        public string Chars(int n) { var s = Encoding.Unicode.GetString(Buf, Pos, n * 2); Pos += n * 2; return s; }
        public string BVarchar() => Chars(U8());
        public string UsVarchar() => Chars(U16());
        public void SkipAllHeaders() { if (Buf.Length - Pos >= 4) { uint n = BitConverter.ToUInt32(Buf, Pos); if (n >= 4 && n <= Buf.Length - Pos) Pos += (int)n; } }

        public byte[] Plp()
        {
            ulong total = (ulong)I64();
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            while (true) { uint n = U32(); if (n == 0) break; ms.Write(Buf, Pos, (int)n); Pos += (int)n; }
            return ms.ToArray();
        }
    }

    /// <summary>One parameter of an RPC request: its name, whether it is OUTPUT, its type and value.</summary>
    public sealed class RpcParam
    {
        public string Name;
        public bool Output;
        public SqlType Type;
        public object Value;   // SQLite-style value: long, double, string, byte[], null
        public int MaxLength;  // declared length in characters/bytes, 0 when none
    }

    public sealed class RpcRequest
    {
        public string ProcName;
        public List<RpcParam> Params = new List<RpcParam>();
    }

    static class RpcParser
    {
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        public static List<RpcRequest> Parse(byte[] payload)
        {
            var r = new TdsReader(payload);
            r.SkipAllHeaders();
            var list = new List<RpcRequest>();
            while (!r.Eof)
            {
                var req = new RpcRequest();
                int nameLen = r.U16();
                if (nameLen == 0xFFFF)
                {
                    int id = r.U16();
                    req.ProcName = id switch { 10 => "sp_executesql", 11 => "sp_prepare", 12 => "sp_execute", 13 => "sp_prepexec", 15 => "sp_unprepare", 1 => "sp_cursor", _ => "sp_proc" + id };
                }
                else req.ProcName = r.Chars(nameLen);
                r.U16(); // option flags
                while (!r.Eof)
                {
                    byte peek = r.Buf[r.Pos];
                    if (peek == 0xFF || peek == 0x80 || peek == 0xFE) { r.Pos++; break; }
                    req.Params.Add(ReadParam(r));
                }
                list.Add(req);
            }
            return list;
        }

        static RpcParam ReadParam(TdsReader r)
        {
            var p = new RpcParam { Name = r.BVarchar() };
            byte status = r.U8();
            p.Output = (status & 1) != 0;
            byte type = r.U8();
            switch (type)
            {
                case 0x30: p.Type = SqlType.Parse("tinyint"); p.Value = (long)r.U8(); break;
                case 0x34: p.Type = SqlType.Parse("smallint"); p.Value = (long)(short)r.U16(); break;
                case 0x38: p.Type = SqlType.Int; p.Value = (long)r.I32(); break;
                case 0x7F: p.Type = SqlType.BigInt; p.Value = r.I64(); break;
                case 0x32: p.Type = SqlType.Bit; p.Value = (long)(r.U8() != 0 ? 1 : 0); break;
                case 0x3B: p.Type = SqlType.Parse("real"); p.Value = (double)BitConverter.ToSingle(r.Bytes(4), 0); break;
                case 0x3E: p.Type = SqlType.Float; p.Value = BitConverter.ToDouble(r.Bytes(8), 0); break;
                case 0x3C: p.Type = SqlType.Parse("money"); p.Value = Money(r, 8); break;
                case 0x7A: p.Type = SqlType.Parse("smallmoney"); p.Value = Money(r, 4); break;
                case 0x3D: p.Type = SqlType.DateTime; p.Value = DateTime8(r); break;
                case 0x3A: p.Type = SqlType.DateTime; p.Value = DateTime4(r); break;
                case 0x26: // INTN
                    {
                        int max = r.U8();
                        p.Type = max switch { 1 => SqlType.Parse("tinyint"), 2 => SqlType.Parse("smallint"), 8 => SqlType.BigInt, _ => SqlType.Int };
                        int n = r.U8();
                        p.Value = n switch { 0 => null, 1 => (long)r.U8(), 2 => (long)(short)r.U16(), 4 => (long)r.I32(), _ => (object)r.I64() };
                        break;
                    }
                case 0x68: { r.U8(); p.Type = SqlType.Bit; int n = r.U8(); p.Value = n == 0 ? null : (object)(long)(r.U8() != 0 ? 1 : 0); break; }
                case 0x6D:
                    {
                        int max = r.U8(); p.Type = max == 4 ? SqlType.Parse("real") : SqlType.Float;
                        int n = r.U8();
                        p.Value = n == 0 ? null : n == 4 ? (object)(double)BitConverter.ToSingle(r.Bytes(4), 0) : BitConverter.ToDouble(r.Bytes(8), 0);
                        break;
                    }
                case 0x6E:
                    {
                        int max = r.U8(); p.Type = SqlType.Parse(max == 4 ? "smallmoney" : "money");
                        int n = r.U8(); p.Value = n == 0 ? null : Money(r, n); break;
                    }
                case 0x6F:
                    {
                        r.U8(); p.Type = SqlType.DateTime;
                        int n = r.U8(); p.Value = n == 0 ? null : n == 4 ? DateTime4(r) : DateTime8(r); break;
                    }
                case 0x6A: case 0x6C: case 0x37: case 0x3F:
                    {
                        r.U8(); byte prec = r.U8(), scale = r.U8();
                        p.Type = SqlType.Decimal(prec, scale);
                        int n = r.U8();
                        if (n == 0) { p.Value = null; break; }
                        byte sign = r.U8();
                        var mag = new BigInteger(r.Bytes(n - 1), true, false);
                        var dec = (decimal)mag;
                        for (int i = 0; i < scale; i++) dec /= 10m;
                        if (sign == 0) dec = -dec;
                        p.Value = scale == 0 && dec >= long.MinValue && dec <= long.MaxValue ? (object)(long)dec : (double)dec;
                        break;
                    }
                case 0x24:
                    {
                        r.U8(); p.Type = SqlType.Guid; int n = r.U8();
                        p.Value = n == 0 ? null : new Guid(r.Bytes(16)).ToString("D").ToUpperInvariant(); break;
                    }
                case 0x28: // DATE
                    {
                        p.Type = SqlType.Parse("date"); int n = r.U8();
                        p.Value = n == 0 ? null : Conv.FormatDate(DateTime.MinValue.AddDays(Days3(r))); break;
                    }
                case 0x29: case 0x2A: case 0x2B: // TIME, DATETIME2, DATETIMEOFFSET
                    {
                        byte scale = r.U8(); p.Type = SqlType.DateTime; int n = r.U8();
                        if (n == 0) { p.Value = null; break; }
                        int tlen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                        var tb = r.Bytes(tlen); long tv = 0; for (int i = tlen - 1; i >= 0; i--) tv = tv << 8 | tb[i];
                        for (int i = scale; i < 7; i++) tv *= 10;
                        DateTime d = type == 0x29 ? new DateTime(1900, 1, 1) : DateTime.MinValue.AddDays(Days3(r));
                        d = d.AddTicks(tv);
                        if (type == 0x2B) d = d.AddMinutes((short)r.U16());
                        p.Value = Conv.FormatDate(d); break;
                    }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    {
                        int max = r.U16(); var coll = r.Bytes(5);
                        bool unicode = type == 0xE7 || type == 0xEF;
                        byte[] b = max == 0xFFFF ? r.Plp() : Short(r);
                        p.MaxLength = max == 0xFFFF ? -1 : unicode ? max / 2 : max;
                        p.Type = new SqlType(SqlKind.NVarChar, unicode ? (type == 0xEF ? "nchar" : "nvarchar") : (type == 0xAF ? "char" : "varchar")) { Length = p.MaxLength };
                        p.Value = b == null ? null : unicode ? Encoding.Unicode.GetString(b) : EncodingFor(coll).GetString(b);
                        break;
                    }
                case 0xA5: case 0xAD:
                    {
                        int max = r.U16();
                        p.MaxLength = max == 0xFFFF ? -1 : max;
                        p.Type = new SqlType(SqlKind.VarBinary, "varbinary") { Length = p.MaxLength };
                        p.Value = max == 0xFFFF ? r.Plp() : Short(r);
                        break;
                    }
                case 0x23: case 0x63: case 0x22: // TEXT, NTEXT, IMAGE
                    {
                        r.U32(); byte[] coll = type == 0x22 ? null : r.Bytes(5);
                        uint n = r.U32();
                        byte[] b = n == 0xFFFFFFFF ? null : r.Bytes((int)n);
                        p.MaxLength = -1;
                        if (type == 0x22) { p.Type = SqlType.Parse("image"); p.Value = b; }
                        else
                        {
                            p.Type = SqlType.Parse(type == 0x63 ? "ntext" : "text");
                            p.Value = b == null ? null : type == 0x63 ? Encoding.Unicode.GetString(b) : EncodingFor(coll).GetString(b);
                        }
                        break;
                    }
                case 0xF1: // XML
                    {
                        if (r.U8() != 0) { r.BVarchar(); r.BVarchar(); r.UsVarchar(); }
                        var b = r.Plp(); p.Type = SqlType.Parse("xml"); p.Value = b == null ? null : Encoding.Unicode.GetString(b); break;
                    }
                default:
                    // Types with no case above, such as sql_variant, UDT and table-valued
                    // parameters, make the whole request fail here, while SQL Server accepts them.
                    throw new InvalidDataException($"RPC parameter type 0x{type:X2} is not supported by the SQL Server stand-in");
            }
            return p;
        }

        static byte[] Short(TdsReader r) { int n = r.U16(); return n == 0xFFFF ? null : r.Bytes(n); }
        static int Days3(TdsReader r) { var b = r.Bytes(3); return b[0] | b[1] << 8 | b[2] << 16; }
        static object Money(TdsReader r, int n)
        {
            long units = n == 4 ? r.I32() : ((long)r.I32() << 32) | r.U32();
            // money and smallmoney become a double, so amounts with more than about 15 significant
            // digits lose the exactness that SQL Server's money type keeps.
            return (double)(units / 10000m);
        }
        static object DateTime8(TdsReader r)
        {
            int days = r.I32(); uint ticks = r.U32();
            return Conv.FormatDate(Base1900.AddDays(days).AddMilliseconds(Math.Round(ticks / 0.3)));
        }
        static object DateTime4(TdsReader r)
        {
            int days = r.U16(), mins = r.U16();
            return Conv.FormatDate(Base1900.AddDays(days).AddMinutes(mins));
        }

        /// <summary>The encoding of non-Unicode character data for a 5-byte TDS collation.</summary>
        public static Encoding EncodingFor(byte[] coll)
        {
            try
            {
                int lcid = coll[0] | coll[1] << 8 | (coll[2] & 0x0F) << 16;
                int sortId = coll[4];
                // Every SQL collation (nonzero sort id) is read as code page 1252, and a locale
                // that cannot be resolved falls back to 936, while SQL Server maps each collation
                // to its own code page.
                if (sortId != 0) return Encoding.GetEncoding(1252);
                int cp = lcid switch { 0x0804 => 936, 0x1004 => 936, 0x0404 => 950, 0x0C04 => 950, 0x0411 => 932, 0x0412 => 949, 0x0409 => 1252, _ => 0 };
                if (cp == 0) cp = new CultureInfo(lcid).TextInfo.ANSICodePage;
                return Encoding.GetEncoding(cp);
            }
            catch { return Encoding.GetEncoding(936); }
        }
    }

    /// <summary>Reads and writes TDS packets on one client socket.</summary>
    public sealed class TdsStream
    {
        readonly Stream s;
        public int PacketSize = 4096;
        byte packetId;
        public TdsStream(Stream s) { this.s = s; }

        void ReadExact(byte[] b, int off, int n)
        {
            while (n > 0) { int k = s.Read(b, off, n); if (k <= 0) throw new EndOfStreamException(); off += k; n -= k; }
        }

        /// <summary>Reads one message (all packets up to end-of-message). Returns false on a closed connection.</summary>
        public bool ReadMessage(out byte type, out byte status, out byte[] payload)
        {
            type = 0; status = 0; payload = null;
            var ms = new MemoryStream();
            var h = new byte[8];
            try
            {
                while (true)
                {
                    ReadExact(h, 0, 8);
                    int len = h[2] << 8 | h[3];
                    if (len < 8) throw new InvalidDataException("bad TDS packet length");
                    var body = new byte[len - 8];
                    ReadExact(body, 0, body.Length);
                    if (ms.Length == 0) { type = h[0]; status = h[1]; }
                    ms.Write(body, 0, body.Length);
                    if ((h[1] & 1) != 0) break;
                }
            }
            catch (IOException) { return false; }
            catch (ObjectDisposedException) { return false; }
            catch (SocketException) { return false; }
            payload = ms.ToArray();
            return true;
        }

        public void WriteMessage(byte type, byte[] payload)
        {
            int max = Math.Max(512, PacketSize) - 8, off = 0;
            var outb = new MemoryStream();
            do
            {
                int n = Math.Min(max, payload.Length - off);
                bool last = off + n >= payload.Length;
                int len = n + 8;
                outb.WriteByte(type); outb.WriteByte((byte)(last ? 1 : 0));
                outb.WriteByte((byte)(len >> 8)); outb.WriteByte((byte)len);
                // Every packet carries the same fixed SPID in its header, where SQL Server sends
                // the id of the session.
                outb.WriteByte(0); outb.WriteByte(0x33); outb.WriteByte(++packetId); outb.WriteByte(0);
                outb.Write(payload, off, n);
                off += n;
            } while (off < payload.Length);
            var all = outb.ToArray();
            s.Write(all, 0, all.Length);
            s.Flush();
        }
    }
}
