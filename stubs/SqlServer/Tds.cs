// TDS (the SQL Server wire protocol, version 7.4) for the SQL Server stand-in: packets, PRELOGIN without
// encryption, LOGIN7, and the tokens of a reply (LOGINACK, ENVCHANGE, COLMETADATA, ROW, DONE, ERROR).
using System.Buffers.Binary;
using System.Globalization;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

/// <summary>
/// The session id bytes of every packet header stay 0 here, where SQL Server puts the session's
/// SPID in each packet it sends.
/// </summary>
class TdsMessage { public byte Type; public byte Status; public byte[] Data; }

class Tds
{
    readonly NetworkStream s;
    public int PacketSize = 4096;
    readonly MemoryStream o = new();
    public Tds(NetworkStream stream) { s = stream; }

    // ---- packets ----
    public TdsMessage Read()
    {
        var msg = new TdsMessage(); var body = new MemoryStream(); var h = new byte[8];
        while (true)
        {
            if (!Fill(h)) return null;
            int len = BinaryPrimitives.ReadUInt16BigEndian(h.AsSpan(2));
            var p = new byte[len - 8];
            if (!Fill(p)) return null;
            if (body.Length == 0) { msg.Type = h[0]; msg.Status = h[1]; }
            body.Write(p);
            if ((h[1] & 1) != 0) break;
        }
        msg.Data = body.ToArray();
        return msg;
    }

    bool Fill(byte[] b)
    {
        int n = 0;
        while (n < b.Length) { int r = s.Read(b, n, b.Length - n); if (r <= 0) return false; n += r; }
        return true;
    }

    public void Send(byte type = 4)
    {
        var data = o.ToArray(); o.SetLength(0);
        int max = PacketSize - 8, off = 0; byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - off);
            var h = new byte[8] { type, (byte)(off + n >= data.Length ? 1 : 0), 0, 0, 0, 0, id++, 0 };
            BinaryPrimitives.WriteUInt16BigEndian(h.AsSpan(2), (ushort)(n + 8));
            s.Write(h); s.Write(data, off, n); off += n;
        } while (off < data.Length);
        s.Flush();
    }

    // ---- primitives ----
    void B(byte v) => o.WriteByte(v);
    void U16(int v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, (ushort)v); o.Write(b); }
    void I32(int v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, v); o.Write(b); }
    void I64(long v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, v); o.Write(b); }
    void BVar(string v) { B((byte)v.Length); o.Write(Encoding.Unicode.GetBytes(v)); }
    void UsVar(string v) { U16(v.Length); o.Write(Encoding.Unicode.GetBytes(v)); }
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // Latin1_General_CI_AS

    // ---- PRELOGIN and LOGIN7 ----
    public void PreloginReply()
    {
        // VERSION, ENCRYPTION (ENCRYPT_NOT_SUP), INSTOPT, MARS (off)
        byte[][] vals = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
        // Encryption is always answered as not supported, so no TLS handshake follows; SQL Server
        // can negotiate encryption at this step.
        byte[] ids = { 0, 1, 2, 4 };
        int off = ids.Length * 5 + 1;
        for (int k = 0; k < ids.Length; k++)
        {
            B(ids[k]); B((byte)(off >> 8)); B((byte)off); B(0); B((byte)vals[k].Length); off += vals[k].Length;
        }
        B(0xFF);
        foreach (var v in vals) o.Write(v);
        Send(4);
    }

    /// <summary>The database named in a LOGIN7 record (empty when none) and the packet size asked for.</summary>
    public static (string db, string user, int packet) ParseLogin(byte[] d)
    {
        string Str(int at) { int off = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(at)), n = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(at + 2)); return Encoding.Unicode.GetString(d, off, n * 2); }
        return (Str(68), Str(40), BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(8)));
    }

    public void LoginAck(string db)
    {
        EnvChange(1, db, "master");
        // Language, collation and the product version in LOGINACK are fixed values here, where SQL
        // Server sends the login's language, the database collation and its own build.
        EnvChange(2, "us_english", "");
        B(0xE3); U16(1 + 1 + 5 + 1); B(7); B(5); o.Write(Collation); B(0);
        EnvChange(4, PacketSize.ToString(), PacketSize.ToString());
        string prog = "Microsoft SQL Server";
        B(0xAD); U16(1 + 4 + 1 + prog.Length * 2 + 4); B(1); B(0x74); B(0); B(0); B(4); BVar(prog); B(15); B(0); B(0x07); B(0xD0);
        Done(0, false, false);
        Send();
    }

    public void EnvChange(byte type, string nv, string old)
    {
        B(0xE3); U16(1 + 1 + nv.Length * 2 + 1 + old.Length * 2); B(type); BVar(nv); BVar(old);
    }

    /// <summary>ENVCHANGE 8 (begin), 9 (commit) or 10 (rollback) of a transaction.</summary>
    public void TranChange(byte type, long descriptor)
    {
        B(0xE3); U16(1 + 1 + 8 + 1); B(type);
        if (type == 8) { B(8); I64(descriptor); B(0); } else { B(0); B(8); I64(descriptor); }
    }

    // ---- results ----
    public void Done(long count, bool hasCount, bool more, bool error = false, byte token = 0xFD, bool attn = false)
    {
        // The current-command field is the same fixed value in every DONE, where SQL Server sends
        // the code of the statement that actually ran.
        B(token); U16((more ? 1 : 0) | (error ? 2 : 0) | (hasCount ? 0x10 : 0) | (attn ? 0x20 : 0)); U16(0xC1); I64(count);
    }

    public void ReturnStatus(int v) { B(0x79); I32(v); }

    public void Error(string msg, int number = 50000)
    {
        if (msg.Length > 2000) msg = msg[..2000];
        string srv = "SQLSTANDIN";
        B(0xAA); U16(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + srv.Length * 2 + 1 + 4);
        // Severity is always 16, and state and line are always 1, with no procedure name, whatever
        // the error; SQL Server sends the real severity, state, procedure and line.
        I32(number); B(1); B(16); UsVar(msg); BVar(srv); BVar(""); I32(1);
    }

    enum Col { Int1, Int2, Int4, Int8, Bit, Float4, Float8, Decimal, DateTime, Guid, NVarChar, NVarMax, VarBin, VarBinMax }

    /// <summary>COLMETADATA and ROW tokens for rows read from PostgreSQL (types from the .NET types of the values).</summary>
    public void Rows(string[] names, Type[] types, int[] scales, List<object[]> rows)
    {
        int n = names.Length;
        var cols = new Col[n];
        var sc = new byte[n];
        for (int c = 0; c < n; c++)
        {
            Type t = types[c];
            cols[c] = t == typeof(int) ? Col.Int4 : t == typeof(long) ? Col.Int8 : t == typeof(short) ? Col.Int2 : t == typeof(byte) ? Col.Int1
                : t == typeof(bool) ? Col.Bit : t == typeof(float) ? Col.Float4 : t == typeof(double) ? Col.Float8 : t == typeof(decimal) ? Col.Decimal
                : t == typeof(DateTime) || t == typeof(DateTimeOffset) || t == typeof(DateOnly) ? Col.DateTime : t == typeof(Guid) ? Col.Guid
                : t == typeof(byte[]) ? (rows.Any(r => r[c] is byte[] b && b.Length > 8000) ? Col.VarBinMax : Col.VarBin)
                : rows.Any(r => !(r[c] is DBNull) && Text(r[c]).Length > 4000) ? Col.NVarMax : Col.NVarChar;
            if (cols[c] == Col.Decimal)
                sc[c] = (byte)Math.Min(18, scales[c] >= 0 ? scales[c] : rows.Select(r => r[c] is decimal d ? d.Scale : 0).DefaultIfEmpty(0).Max());
        }
        B(0x81); U16(n);
        for (int c = 0; c < n; c++)
        {
            // Every column gets the same user type and flags, where SQL Server sets nullability,
            // identity and updatability column by column.
            I32(0); U16(0x0009);
            switch (cols[c])
            {
                case Col.Int1: B(0x26); B(1); break;
                case Col.Int2: B(0x26); B(2); break;
                case Col.Int4: B(0x26); B(4); break;
                case Col.Int8: B(0x26); B(8); break;
                case Col.Bit: B(0x68); B(1); break;
                case Col.Float4: B(0x6D); B(4); break;
                case Col.Float8: B(0x6D); B(8); break;
                // Every decimal is declared with precision 38 and a scale of at most 18, where SQL
                // Server declares each column's own precision and scale.
                case Col.Decimal: B(0x6A); B(17); B(38); B(sc[c]); break;
                // Dates, timestamps and offsets all go out as datetime, so fractions finer than
                // 1/300 s are rounded away, which SQL Server does only for datetime columns.
                case Col.DateTime: B(0x6F); B(8); break;
                case Col.Guid: B(0x24); B(16); break;
                // Text always carries the one fixed collation, where SQL Server sends the
                // collation of each column.
                case Col.NVarChar: B(0xE7); U16(8000); o.Write(Collation); break;
                case Col.NVarMax: B(0xE7); U16(0xFFFF); o.Write(Collation); break;
                case Col.VarBin: B(0xA5); U16(8000); break;
                case Col.VarBinMax: B(0xA5); U16(0xFFFF); break;
            }
            BVar(names[c]);
        }
        foreach (var r in rows)
        {
            B(0xD1);
            for (int c = 0; c < n; c++)
            {
                object v = r[c];
                bool nul = v is DBNull || v == null;
                switch (cols[c])
                {
                    case Col.NVarChar:
                        if (nul) U16(0xFFFF); else { var b = Encoding.Unicode.GetBytes(Text(v)); U16(b.Length); o.Write(b); }
                        break;
                    case Col.VarBin:
                        if (nul) U16(0xFFFF); else { var b = (byte[])v; U16(b.Length); o.Write(b); }
                        break;
                    case Col.NVarMax: case Col.VarBinMax:
                        if (nul) { I64(-1); break; }
                        var bytes = cols[c] == Col.NVarMax ? Encoding.Unicode.GetBytes(Text(v)) : (byte[])v;
                        I64(bytes.Length); if (bytes.Length > 0) { I32(bytes.Length); o.Write(bytes); } I32(0);
                        break;
                    default:
                        if (nul) { B(0); break; }
                        switch (cols[c])
                        {
                            case Col.Int1: B(1); B(System.Convert.ToByte(v)); break;
                            case Col.Int2: B(2); U16(System.Convert.ToInt16(v)); break;
                            case Col.Int4: B(4); I32(System.Convert.ToInt32(v)); break;
                            case Col.Int8: B(8); I64(System.Convert.ToInt64(v)); break;
                            case Col.Bit: B(1); B((bool)v ? (byte)1 : (byte)0); break;
                            case Col.Float4: B(4); o.Write(BitConverter.GetBytes((float)v)); break;
                            case Col.Float8: B(8); o.Write(BitConverter.GetBytes((double)v)); break;
                            case Col.Guid: B(16); o.Write(((Guid)v).ToByteArray()); break;
                            case Col.DateTime:
                                DateTime dt = v is DateTimeOffset dto ? dto.LocalDateTime : v is DateOnly dd ? dd.ToDateTime(TimeOnly.MinValue) : (DateTime)v;
                                if (dt.Kind == DateTimeKind.Utc) dt = dt.ToLocalTime();   // timestamptz: the server's local time, as SQL Server's
                                long ticks = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                                if (ticks >= 25920000) ticks = 25919999;
                                B(8); I32((dt.Date - new DateTime(1900, 1, 1)).Days); I32((int)ticks); break;
                            case Col.Decimal:
                                decimal m = Math.Round((decimal)v, sc[c]);
                                var digits = BigInteger.Parse(Math.Abs(m).ToString("F" + sc[c], CultureInfo.InvariantCulture).Replace(".", ""));
                                var mag = new byte[16]; var db = digits.ToByteArray(isUnsigned: true); Array.Copy(db, mag, Math.Min(16, db.Length));
                                B(17); B(m < 0 ? (byte)0 : (byte)1); o.Write(mag); break;
                        }
                        break;
                }
            }
        }
    }

    static string Text(object v) => v switch
    {
        string s => s,
        IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
        _ => v.ToString()
    };

    // ---- requests ----
    /// <summary>Skips ALL_HEADERS at the start of a batch, RPC or transaction request.</summary>
    public static int SkipHeaders(byte[] d) => d.Length >= 4 ? BinaryPrimitives.ReadInt32LittleEndian(d) : 0;

    /// <summary>An RPC request: procedure name (or sp_executesql's id 10) and its parameters as .NET values.</summary>
    public static (string proc, List<(string name, object value)> pars) ParseRpc(byte[] d)
    {
        int p = SkipHeaders(d);
        string proc;
        int nameLen = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(p)); p += 2;
        if (nameLen == 0xFFFF)
        {
            int id = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(p)); p += 2;
            proc = id == 10 ? "sp_executesql" : "proc#" + id;
        }
        else { proc = Encoding.Unicode.GetString(d, p, nameLen * 2); p += nameLen * 2; }
        p += 2; // option flags
        var pars = new List<(string, object)>();
        while (p < d.Length && d[p] != 0x80 && d[p] != 0xFF && d[p] != 0xFE)
        {
            int nl = d[p++]; string name = Encoding.Unicode.GetString(d, p, nl * 2); p += nl * 2;
            p++; // status flags
            pars.Add((name, ReadValue(d, ref p)));
        }
        return (proc, pars);
    }

    static object ReadValue(byte[] d, ref int p)
    {
        byte t = d[p++];
        int U16At(int at) => BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(at));
        switch (t)
        {
            case 0x30: return d[p++];
            case 0x32: return d[p++] != 0;
            case 0x34: { var v = BinaryPrimitives.ReadInt16LittleEndian(d.AsSpan(p)); p += 2; return v; }
            case 0x38: { var v = BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(p)); p += 4; return v; }
            case 0x7F: { var v = BinaryPrimitives.ReadInt64LittleEndian(d.AsSpan(p)); p += 8; return v; }
            case 0x3E: { var v = BitConverter.ToDouble(d, p); p += 8; return v; }
            case 0x3D: { var v = DateTimeOf(d, p); p += 8; return v; }
            case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x24: case 0x6E:
                {
                    p++; int len = d[p++]; if (len == 0) return DBNull.Value;
                    var sp = d.AsSpan(p, len); p += len;
                    return t switch
                    {
                        0x24 => new Guid(sp),
                        0x68 => sp[0] != 0,
                        0x6D => len == 4 ? (object)BitConverter.ToSingle(sp) : BitConverter.ToDouble(sp),
                        0x6F => len == 8 ? DateTimeOf(d, p - len) : new DateTime(1900, 1, 1).AddDays(BinaryPrimitives.ReadUInt16LittleEndian(sp)).AddMinutes(BinaryPrimitives.ReadUInt16LittleEndian(sp[2..])),
                        0x6E => len == 8 ? (decimal)(((long)BinaryPrimitives.ReadInt32LittleEndian(sp) << 32) | BinaryPrimitives.ReadUInt32LittleEndian(sp[4..])) / 10000m : BinaryPrimitives.ReadInt32LittleEndian(sp) / 10000m,
                        _ => len switch { 1 => sp[0], 2 => BinaryPrimitives.ReadInt16LittleEndian(sp), 4 => BinaryPrimitives.ReadInt32LittleEndian(sp), _ => (object)BinaryPrimitives.ReadInt64LittleEndian(sp) }
                    };
                }
            case 0x6A: case 0x6C:
                {
                    p++; byte scale = d[p + 1]; p += 2; int len = d[p++]; if (len == 0) return DBNull.Value;
                    bool pos = d[p] == 1; var mag = new BigInteger(d.AsSpan(p + 1, len - 1), isUnsigned: true); p += len;
                    var v = (decimal)mag / (decimal)BigInteger.Pow(10, scale);
                    return pos ? v : -v;
                }
            case 0x28: { int len = d[p++]; if (len == 0) return DBNull.Value; int days = d[p] | d[p + 1] << 8 | d[p + 2] << 16; p += 3; return new DateTime(1, 1, 1).AddDays(days); }
            case 0x2A:
                {
                    byte scale = d[p++]; int len = d[p++]; if (len == 0) return DBNull.Value;
                    long time = 0; for (int k = len - 4; k >= 0; k--) time = time << 8 | d[p + k];
                    int days = d[p + len - 3] | d[p + len - 2] << 8 | d[p + len - 1] << 16; p += len;
                    return new DateTime(1, 1, 1).AddDays(days).AddTicks(time * (long)Math.Pow(10, 7 - scale));
                }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                {
                    int max = U16At(p); p += 2;
                    bool text = t != 0xA5 && t != 0xAD;
                    if (text) p += 5;
                    byte[] raw;
                    if (max == 0xFFFF)
                    {
                        long total = BinaryPrimitives.ReadInt64LittleEndian(d.AsSpan(p)); p += 8;
                        if (total == -1) return DBNull.Value;
                        var ms = new MemoryStream();
                        while (true) { int cl = BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(p)); p += 4; if (cl == 0) break; ms.Write(d, p, cl); p += cl; }
                        raw = ms.ToArray();
                    }
                    else
                    {
                        int len = U16At(p); p += 2; if (len == 0xFFFF) return DBNull.Value;
                        raw = d.AsSpan(p, len).ToArray(); p += len;
                    }
                    if (!text) return raw;
                    return t == 0xE7 || t == 0xEF ? Encoding.Unicode.GetString(raw) : Encoding.Latin1.GetString(raw);
                }
            // Parameter types outside the cases above throw here, where SQL Server accepts every
            // TDS parameter type.
            default: throw new NotSupportedException($"parameter type 0x{t:X2}");
        }
    }

    static DateTime DateTimeOf(byte[] d, int p) => new DateTime(1900, 1, 1).AddDays(BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(p)))
        .AddTicks((long)Math.Round(BinaryPrimitives.ReadUInt32LittleEndian(d.AsSpan(p + 4)) * (TimeSpan.TicksPerSecond / 300.0)));
}
