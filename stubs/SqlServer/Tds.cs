// Stand-in for Microsoft SQL Server, written for this project: TDS 7.4 protocol (as spoken by Mono's SqlClient).
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

// Collects response tokens and sends them as TDS packets.
public class TdsOut
{
    public MemoryStream Buf = new();
    public BinaryWriter W;
    /// <summary>
    /// Every character column, parameter and collation change uses this one fixed collation,
    /// whereas SQL Server sends the collation that belongs to each column or database.
    /// </summary>
    public static readonly byte[] Collation = { 0x1F, 0x04, 0xD0, 0x00, 0x00 }; // Turkish_CI_AS
    public TdsOut() { W = new BinaryWriter(Buf); }

    public void BVarChar(string s) { s ??= ""; W.Write((byte)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }
    public void USVarChar(string s) { s ??= ""; W.Write((ushort)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }

    byte[] Token(byte tok, Action<BinaryWriter> body)
    {
        var ms = new MemoryStream(); var bw = new BinaryWriter(ms); body(bw); bw.Flush();
        var b = ms.ToArray(); W.Write(tok); W.Write((ushort)b.Length); W.Write(b); return b;
    }
    static void BV(BinaryWriter w, string s) { s ??= ""; w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
    static void USV(BinaryWriter w, string s) { s ??= ""; w.Write((ushort)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

    public void EnvChange(byte type, string nv, string ov) => Token(0xE3, w => { w.Write(type); BV(w, nv); BV(w, ov); });
    public void EnvCollation() => Token(0xE3, w => { w.Write((byte)7); w.Write((byte)5); w.Write(Collation); w.Write((byte)0); });
    public void EnvTran(byte type, long newId, long oldId) => Token(0xE3, w =>
    {
        w.Write(type);
        if (newId != 0) { w.Write((byte)8); w.Write(newId); } else w.Write((byte)0);
        if (oldId != 0) { w.Write((byte)8); w.Write(oldId); } else w.Write((byte)0);
    });

    /// <summary>
    /// The server name field is always "STANDIN", whereas SQL Server puts its own instance name in
    /// error and info tokens.
    /// </summary>
    public void Message(bool error, int number, byte state, byte cls, string msg, string proc = "", int line = 1)
        => Token(error ? (byte)0xAA : (byte)0xAB, w => { w.Write(number); w.Write(state); w.Write(cls); USV(w, msg); BV(w, "STANDIN"); BV(w, proc); w.Write(line); });

    /// <summary>
    /// The version bytes and server name are fixed, whatever the client sent, whereas SQL Server
    /// reports its real product version here.
    /// </summary>
    public void LoginAck()
        => Token(0xAD, w => { w.Write((byte)1); w.Write(new byte[] { 0x74, 0, 0, 4 }); BV(w, "Microsoft SQL Server"); w.Write(new byte[] { 11, 0, 0x1B, 0x59 }); });

    public void Done(byte tok, ushort status, ushort curCmd, long count)
    { W.Write(tok); W.Write(status); W.Write(curCmd); W.Write(count); }

    public void ReturnStatus(int v) { W.Write((byte)0x79); W.Write(v); }

    public void ReturnValue(ushort ordinal, string name, TypeSpec t, object v)
    {
        W.Write((byte)0xAC); W.Write(ordinal); BVarChar(name); W.Write((byte)1); W.Write(0u); W.Write((ushort)0);
        var wt = WireType(t); TypeInfo(wt); Value(wt, v);
    }

    // wire type: tds type code + sizes
    public class WT { public byte Code; public int Len; public byte Prec, Scale; public bool Plp, Fixed; public TypeSpec T; }

    // Non-nullable columns must use the fixed-length type codes: the client derives the row format from the nullable flag.
    public static WT WireType(TypeSpec t, bool nullable)
    {
        var w = WireType(t);
        if (!nullable)
        {
            byte f = w.Code switch
            {
                0x26 => w.Len switch { 1 => (byte)0x30, 2 => (byte)0x34, 4 => (byte)0x38, _ => (byte)0x7F },
                0x68 => 0x32, 0x6D => w.Len == 4 ? (byte)0x3B : (byte)0x3E, 0x6E => w.Len == 4 ? (byte)0x7A : (byte)0x3C,
                0x6F => w.Len == 4 ? (byte)0x3A : (byte)0x3D, _ => 0
            };
            if (f != 0) { w.Code = f; w.Fixed = true; }
        }
        return w;
    }

    public static WT WireType(TypeSpec t)
    {
        var w = new WT { T = t };
        switch (t.Name)
        {
            case "int": w.Code = 0x26; w.Len = 4; break;
            case "bigint": w.Code = 0x26; w.Len = 8; break;
            case "smallint": w.Code = 0x26; w.Len = 2; break;
            case "tinyint": w.Code = 0x26; w.Len = 1; break;
            case "bit": w.Code = 0x68; w.Len = 1; break;
            case "float": w.Code = 0x6D; w.Len = 8; break;
            case "real": w.Code = 0x6D; w.Len = 4; break;
            case "money": w.Code = 0x6E; w.Len = 8; break;
            case "smallmoney": w.Code = 0x6E; w.Len = 4; break;
            case "decimal": case "numeric": w.Code = 0x6A; w.Len = 17; w.Prec = (byte)(t.Prec == 0 ? 18 : Math.Min(t.Prec, 38)); w.Scale = (byte)t.Scale; break;
            // datetime2, datetimeoffset and time all go out as an 8-byte datetime, whose time part
            // counts in 1/300 second, so finer precision and the offset are lost. SQL Server sends
            // each of these with its own type code.
            case "datetime": case "datetime2": case "datetimeoffset": case "time": w.Code = 0x6F; w.Len = 8; break;
            case "smalldatetime": w.Code = 0x6F; w.Len = 4; break;
            case "date": w.Code = 0x28; break;
            case "uniqueidentifier": w.Code = 0x24; w.Len = 16; break;
            // timestamp and rowversion go out as plain varbinary here, whereas SQL Server sends
            // them as 8-byte binary.
            case "varbinary": case "binary": case "image": case "timestamp": case "rowversion":
                w.Code = 0xA5; if (t.Name == "image" || t.Len < 0 || t.Len > 8000) { w.Plp = true; w.Len = 0xFFFF; } else w.Len = Math.Max(1, t.Len == 0 ? 8000 : t.Len); break;
            // varchar, char, text, ntext, xml and sql_variant all go out as Unicode nvarchar or
            // nchar. SQL Server keeps non-Unicode types non-Unicode and gives xml and sql_variant
            // their own type codes.
            default:
                bool fixedChar = t.Name is "char" or "nchar";
                w.Code = fixedChar ? (byte)0xEF : (byte)0xE7;
                if (t.Name.Contains("text") || t.Len < 0 || t.Len > 4000 || t.Name == "xml" || t.Name == "sql_variant") { w.Code = 0xE7; w.Plp = true; w.Len = 0xFFFF; }
                else w.Len = Math.Max(1, t.Len == 0 ? 4000 : t.Len) * 2;
                break;
        }
        return w;
    }

    public void TypeInfo(WT w)
    {
        W.Write(w.Code);
        if (w.Fixed) return;
        switch (w.Code)
        {
            case 0x28: break;
            case 0x6A: case 0x6C: W.Write((byte)w.Len); W.Write(w.Prec); W.Write(w.Scale); break;
            case 0xA5: W.Write((ushort)w.Len); break;
            case 0xE7: case 0xEF: W.Write((ushort)w.Len); W.Write(Collation); break;
            default: W.Write((byte)w.Len); break;
        }
    }

    public void ColMetadata(List<ColMeta> cols, List<WT> wts)
    {
        W.Write((byte)0x81); W.Write((ushort)cols.Count);
        for (int i = 0; i < cols.Count; i++)
        {
            var c = cols[i];
            W.Write(0u);
            ushort flags = 0;
            if (c.Nullable) flags |= 1;
            if (!c.Expression && !c.Identity) flags |= 0x08; // updateable (the client masks with 0x0B)
            if (c.Identity) flags |= 0x10;
            if (c.Expression) flags |= 0x20;
            if (c.Hidden) flags |= 0x2000;
            if (c.Key) flags |= 0x4000;
            W.Write(flags);
            TypeInfo(wts[i]);
            BVarChar(c.Name ?? "");
        }
    }

    public void TabNameColInfo(List<ColMeta> cols, List<string> tables)
    {
        var ms = new MemoryStream(); var bw = new BinaryWriter(ms);
        foreach (var tname in tables) { bw.Write((byte)1); USV(bw, tname); }
        bw.Flush(); var b = ms.ToArray();
        W.Write((byte)0xA4); W.Write((ushort)b.Length); W.Write(b);
        ms = new MemoryStream(); bw = new BinaryWriter(ms);
        for (int i = 0; i < cols.Count; i++)
        {
            var c = cols[i];
            byte st = 0;
            if (c.TableNum == 0) st |= 0x04;
            if (c.Key) st |= 0x08;
            if (c.Hidden) st |= 0x10;
            bool diff = c.TableNum != 0 && c.BaseColumn != null && !string.Equals(c.BaseColumn, c.Name, StringComparison.Ordinal);
            if (diff) st |= 0x20;
            bw.Write((byte)(i + 1)); bw.Write((byte)c.TableNum); bw.Write(st);
            if (diff) BV(bw, c.BaseColumn);
        }
        bw.Flush(); b = ms.ToArray();
        W.Write((byte)0xA5); W.Write((ushort)b.Length); W.Write(b);
    }

    public void Row(List<WT> wts, object[] vals)
    {
        W.Write((byte)0xD1);
        for (int i = 0; i < wts.Count; i++) Value(wts[i], vals[i]);
    }

    public void Value(WT w, object v)
    {
        if (w.Plp)
        {
            if (v == null) { W.Write(ulong.MaxValue); return; }
            byte[] data = v is byte[] bb ? bb : Encoding.Unicode.GetBytes(v is string s0 ? s0 : Types.NumToString(v));
            W.Write((ulong)data.Length);
            if (data.Length > 0) { W.Write((uint)data.Length); W.Write(data); }
            W.Write(0u);
            return;
        }
        switch (w.Code)
        {
            case 0xE7: case 0xEF:
                {
                    if (v == null) { W.Write((ushort)0xFFFF); return; }
                    var s = v as string ?? Types.NumToString(v);
                    var data = Encoding.Unicode.GetBytes(s);
                    if (w.Code == 0xEF && data.Length < w.Len) { s = s.PadRight(w.Len / 2); data = Encoding.Unicode.GetBytes(s); }
                    if (data.Length > w.Len) data = data.AsSpan(0, w.Len).ToArray();
                    W.Write((ushort)data.Length); W.Write(data); return;
                }
            case 0xA5:
                {
                    if (v == null) { W.Write((ushort)0xFFFF); return; }
                    var data = (byte[])v; if (data.Length > w.Len) data = data.AsSpan(0, w.Len).ToArray();
                    W.Write((ushort)data.Length); W.Write(data); return;
                }
        }
        if (w.Fixed)
        {
            switch (w.Code)
            {
                case 0x30: W.Write((byte)Convert.ToInt64(v)); return;
                case 0x34: W.Write((short)Convert.ToInt64(v)); return;
                case 0x38: W.Write((int)Convert.ToInt64(v)); return;
                case 0x7F: W.Write(Convert.ToInt64(v)); return;
                case 0x32: W.Write((byte)((bool)v ? 1 : 0)); return;
                case 0x3E: W.Write((double)v); return;
                case 0x3B: W.Write((float)(double)v); return;
            }
            // money and datetime: write as the nullable form and drop the length byte
            var save = Buf.Position; var nw = new WT { Code = w.Code switch { 0x3C or 0x7A => (byte)0x6E, _ => (byte)0x6F }, Len = w.Len };
            Value(nw, v);
            var bytes = Buf.ToArray().AsSpan((int)save + 1).ToArray();
            Buf.SetLength(save); Buf.Position = save; W.Write(bytes);
            return;
        }
        if (v == null) { W.Write((byte)0); return; }
        switch (w.Code)
        {
            case 0x26:
                W.Write((byte)w.Len); long l = Convert.ToInt64(v);
                if (w.Len == 1) W.Write((byte)l); else if (w.Len == 2) W.Write((short)l); else if (w.Len == 4) W.Write((int)l); else W.Write(l);
                break;
            case 0x68: W.Write((byte)1); W.Write((byte)((bool)v ? 1 : 0)); break;
            case 0x6D:
                if (w.Len == 4) { W.Write((byte)4); W.Write((float)(double)v); } else { W.Write((byte)8); W.Write((double)v); }
                break;
            case 0x6E:
                {
                    long m = (long)Math.Round((decimal)v * 10000m);
                    if (w.Len == 4) { W.Write((byte)4); W.Write((int)m); } else { W.Write((byte)8); W.Write((int)(m >> 32)); W.Write((uint)(m & 0xFFFFFFFF)); }
                    break;
                }
            case 0x6A: case 0x6C:
                {
                    decimal d = Math.Round((decimal)v, Math.Min((int)w.Scale, 28));
                    var scaled = new System.Numerics.BigInteger(Math.Abs(d) * (decimal)Math.Pow(10, w.Scale));
                    var bytes = new byte[16]; var raw = scaled.ToByteArray(); Array.Copy(raw, bytes, Math.Min(raw.Length, 16));
                    W.Write((byte)17); W.Write((byte)(d >= 0 ? 1 : 0)); W.Write(bytes);
                    break;
                }
            case 0x6F:
                {
                    var dt = (DateTime)v; var baseD = new DateTime(1900, 1, 1);
                    if (w.Len == 4)
                    {
                        var dd = dt.AddSeconds(30); dd = new DateTime(dd.Year, dd.Month, dd.Day, dd.Hour, dd.Minute, 0);
                        W.Write((byte)4); W.Write((ushort)(dd.Date - baseD).TotalDays); W.Write((ushort)dd.TimeOfDay.TotalMinutes);
                    }
                    else
                    {
                        int days = (int)Math.Floor((dt.Date - baseD).TotalDays);
                        uint ticks = (uint)Math.Round(dt.TimeOfDay.Ticks / (TimeSpan.TicksPerMillisecond * 10 / 3.0));
                        W.Write((byte)8); W.Write(days); W.Write(ticks);
                    }
                    break;
                }
            case 0x28:
                {
                    var dt = (DateTime)v; int days = (int)(dt.Date - DateTime.MinValue).TotalDays;
                    W.Write((byte)3); W.Write((byte)(days & 0xFF)); W.Write((byte)((days >> 8) & 0xFF)); W.Write((byte)((days >> 16) & 0xFF));
                    break;
                }
            case 0x24: W.Write((byte)16); W.Write(((Guid)v).ToByteArray()); break;
            default: throw new Exception("bad wire type");
        }
    }

    public void Send(Stream s, int packetSize)
    {
        W.Flush();
        var data = Buf.ToArray(); Buf.SetLength(0);
        int max = packetSize - 8, off = 0; byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - off);
            bool last = off + n >= data.Length;
            // The session id field in this header is the same for every connection, whereas SQL
            // Server sends the id of the session that owns the response.
            var hdr = new byte[8] { 0x04, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)((n + 8) & 0xFF), 0, 0x33, id++, 0 };
            s.Write(hdr); s.Write(data, off, n); off += n;
        } while (off < data.Length);
        s.Flush();
    }
}

// Reads incoming TDS messages.
public class TdsReader
{
    readonly Stream s;
    public TdsReader(Stream s) { this.s = s; }
    public byte Type; public byte Status;

    bool ReadFull(byte[] b, int n)
    {
        int o = 0;
        while (o < n) { int r = s.Read(b, o, n - o); if (r <= 0) return false; o += r; }
        return true;
    }

    public byte[] ReadMessage()
    {
        var ms = new MemoryStream(); var hdr = new byte[8]; bool first = true;
        while (true)
        {
            if (!ReadFull(hdr, 8)) return null;
            if (first) { Type = hdr[0]; Status = hdr[1]; first = false; }
            int len = (hdr[2] << 8) | hdr[3];
            var body = new byte[len - 8];
            if (!ReadFull(body, body.Length)) return null;
            ms.Write(body);
            if ((hdr[1] & 1) != 0) break;
        }
        return ms.ToArray();
    }
}

// Decodes RPC parameter values.
public class RpcParam { public string Name; public bool Output; public TypeSpec T; public object Value; }

public class PayloadReader
{
    public byte[] B; public int P;
    public PayloadReader(byte[] b, int p = 0) { B = b; P = p; }
    public bool Eof => P >= B.Length;
    public byte U8() => B[P++];
    public ushort U16() { var v = BitConverter.ToUInt16(B, P); P += 2; return v; }
    public int I32() { var v = BitConverter.ToInt32(B, P); P += 4; return v; }
    public long I64() { var v = BitConverter.ToInt64(B, P); P += 8; return v; }
    public byte[] Bytes(int n) { var r = B.AsSpan(P, n).ToArray(); P += n; return r; }
    public string UStr(int chars) { var s = Encoding.Unicode.GetString(B, P, chars * 2); P += chars * 2; return s; }

    public void SkipAllHeaders()
    {
        if (B.Length >= 4) { int tl = BitConverter.ToInt32(B, 0); if (tl >= 4 && tl <= B.Length && tl < 1000) P = tl; }
    }

    byte[] ReadPlp()
    {
        ulong total = (ulong)I64();
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true) { int n = I32(); if (n == 0) break; ms.Write(B, P, n); P += n; }
        return ms.ToArray();
    }

    public RpcParam Param()
    {
        var rp = new RpcParam();
        int nl = U8(); rp.Name = UStr(nl);
        byte st = U8(); rp.Output = (st & 1) != 0;
        byte code = U8();
        switch (code)
        {
            case 0x26: { int ml = U8(); rp.T = new TypeSpec { Name = ml == 1 ? "tinyint" : ml == 2 ? "smallint" : ml == 8 ? "bigint" : "int" }; int l = U8(); if (l == 0) return rp; rp.Value = l == 1 ? (long)U8() : l == 2 ? (long)BitConverter.ToInt16(Bytes(2)) : l == 4 ? (long)I32() : I64(); return rp; }
            case 0x30: rp.T = new TypeSpec { Name = "tinyint" }; rp.Value = (long)U8(); return rp;
            case 0x34: rp.T = new TypeSpec { Name = "smallint" }; rp.Value = (long)BitConverter.ToInt16(Bytes(2)); return rp;
            case 0x38: rp.T = new TypeSpec { Name = "int" }; rp.Value = (long)I32(); return rp;
            case 0x7F: rp.T = new TypeSpec { Name = "bigint" }; rp.Value = I64(); return rp;
            case 0x68: { U8(); rp.T = new TypeSpec { Name = "bit" }; int l = U8(); if (l == 0) return rp; rp.Value = U8() != 0; return rp; }
            case 0x32: rp.T = new TypeSpec { Name = "bit" }; rp.Value = U8() != 0; return rp;
            case 0x6D: { int ml = U8(); rp.T = new TypeSpec { Name = ml == 4 ? "real" : "float" }; int l = U8(); if (l == 0) return rp; rp.Value = l == 4 ? (double)BitConverter.ToSingle(Bytes(4)) : BitConverter.ToDouble(Bytes(8)); return rp; }
            case 0x3E: rp.T = new TypeSpec { Name = "float" }; rp.Value = BitConverter.ToDouble(Bytes(8)); return rp;
            case 0x6A: case 0x6C:
                {
                    U8(); byte prec = U8(), scale = U8(); rp.T = new TypeSpec { Name = "decimal", Prec = prec, Scale = scale };
                    int l = U8(); if (l == 0) return rp;
                    int sign = U8(); var mag = Bytes(l - 1);
                    var bi = new System.Numerics.BigInteger(mag.Concat(new byte[] { 0 }).ToArray());
                    decimal d = (decimal)bi / (decimal)Math.Pow(10, scale);
                    rp.Value = sign == 0 ? -d : d; return rp;
                }
            case 0x6E:
                {
                    int ml = U8(); rp.T = new TypeSpec { Name = ml == 4 ? "smallmoney" : "money" }; int l = U8(); if (l == 0) return rp;
                    if (l == 4) rp.Value = I32() / 10000m; else { long hi = I32(); long lo = (uint)I32(); rp.Value = ((hi << 32) | lo) / 10000m; }
                    return rp;
                }
            case 0x6F:
                {
                    int ml = U8(); rp.T = new TypeSpec { Name = ml == 4 ? "smalldatetime" : "datetime" }; int l = U8(); if (l == 0) return rp;
                    var b0 = new DateTime(1900, 1, 1);
                    if (l == 4) { int days = U16(); int mins = U16(); rp.Value = b0.AddDays(days).AddMinutes(mins); }
                    else { int days = I32(); uint ticks = (uint)I32(); rp.Value = b0.AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0)); }
                    return rp;
                }
            case 0x28:
                {
                    rp.T = new TypeSpec { Name = "date" }; int l = U8(); if (l == 0) return rp;
                    int days = B[P] | (B[P + 1] << 8) | (B[P + 2] << 16); P += 3; rp.Value = DateTime.MinValue.AddDays(days); return rp;
                }
            case 0x29: case 0x2A: case 0x2B:
                {
                    byte scale = U8(); rp.T = new TypeSpec { Name = code == 0x29 ? "time" : "datetime2" }; int l = U8(); if (l == 0) return rp;
                    int tlen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    ulong tv = 0; for (int i = 0; i < tlen; i++) tv |= (ulong)B[P + i] << (8 * i); P += tlen;
                    var ts = TimeSpan.FromTicks((long)(tv * Math.Pow(10, 7 - scale)));
                    if (code == 0x29) { rp.Value = new DateTime(1900, 1, 1) + ts; return rp; }
                    int days = B[P] | (B[P + 1] << 8) | (B[P + 2] << 16); P += 3;
                    rp.Value = DateTime.MinValue.AddDays(days) + ts;
                    // The two-byte offset of a datetimeoffset is skipped and not kept in the
                    // value, whereas SQL Server stores the offset together with the time.
                    if (code == 0x2B) P += 2;
                    return rp;
                }
            case 0x24: { U8(); rp.T = new TypeSpec { Name = "uniqueidentifier" }; int l = U8(); if (l == 0) return rp; rp.Value = new Guid(Bytes(16)); return rp; }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF:
                {
                    int ml = U16(); Bytes(5);
                    bool uni = code is 0xE7 or 0xEF;
                    rp.T = new TypeSpec { Name = code switch { 0xE7 => "nvarchar", 0xEF => "nchar", 0xA7 => "varchar", _ => "char" }, Len = ml == 0xFFFF ? -1 : (uni ? ml / 2 : ml) };
                    byte[] data;
                    if (ml == 0xFFFF) data = ReadPlp();
                    else { int l = U16(); if (l == 0xFFFF) return rp; data = Bytes(l); }
                    if (data == null) return rp;
                    // Non-Unicode text is always decoded with code page 1254, and the collation
                    // bytes skipped above are ignored. SQL Server decodes it by the collation the
                    // client sent.
                    rp.Value = uni ? Encoding.Unicode.GetString(data) : Encoding.GetEncoding(1254).GetString(data);
                    return rp;
                }
            case 0xA5: case 0xAD:
                {
                    int ml = U16(); rp.T = new TypeSpec { Name = "varbinary", Len = ml == 0xFFFF ? -1 : ml };
                    if (ml == 0xFFFF) { rp.Value = ReadPlp(); return rp; }
                    int l = U16(); if (l == 0xFFFF) return rp; rp.Value = Bytes(l); return rp;
                }
            case 0x23: case 0x63: case 0x22:
                {
                    I32(); if (code != 0x22) Bytes(5);
                    rp.T = new TypeSpec { Name = code == 0x22 ? "image" : code == 0x63 ? "ntext" : "text" };
                    int l = I32(); if (l == -1) return rp; var data = Bytes(l);
                    rp.Value = code == 0x22 ? data : code == 0x63 ? Encoding.Unicode.GetString(data) : Encoding.GetEncoding(1254).GetString(data);
                    return rp;
                }
            case 0x1F: rp.T = new TypeSpec { Name = "int" }; return rp;
        }
        // Parameter types without a case above, such as xml, sql_variant and table-valued types,
        // raise an error here, whereas SQL Server accepts them.
        throw new SqlError("Stand-in does not support: RPC parameter type 0x" + code.ToString("X2"), 50000, 16);
    }
}
