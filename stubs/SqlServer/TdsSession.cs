// Stand-in for Microsoft SQL Server, written for this project: one client connection (login, batches, RPC).
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

/// <summary>
/// Serves one client connection over TDS: Run reads each message and hands logins, SQL batches, RPC
/// calls and transaction requests to a Session, which reports results back through the ISink
/// methods implemented here, with each reply buffered in TdsOut and sent once per request.
/// </summary>
public interface ISink
{
    void Result(List<ColMeta> cols, List<object[]> rows, List<string> browseTables);
    void Done(bool inProc, ushort curCmd, long count, bool hasCount);
    void Info(string msg, int number);
    void EnvDb(string oldDb, string newDb);
    void EnvTran(byte type, long newId, long oldId);
    void Error(SqlError e);
}

public class TdsSession : ISink
{
    readonly Server srv; readonly TcpClient client; NetworkStream ns;
    readonly TdsOut o = new();
    int packetSize = 4096;
    Session S;

    static readonly bool Debug = Environment.GetEnvironmentVariable("STANDIN_DEBUG") != null;
    public TdsSession(Server srv, TcpClient c) { this.srv = srv; client = c; }

    public void Run()
    {
        try
        {
            ns = client.GetStream();
            var rd = new TdsReader(ns);
            while (true)
            {
                var msg = rd.ReadMessage();
                if (msg == null) break;
                switch (rd.Type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: if (!Login(msg)) { client.Close(); return; } break;
                    case 0x01:
                        if ((rd.Status & 0x08) != 0) S.Reset();
                        Batch(msg); break;
                    case 0x03:
                        if ((rd.Status & 0x08) != 0) S.Reset();
                        Rpc(msg); break;
                    // An attention is only acknowledged; requests finish before the next message
                    // is read, so nothing is cancelled, whereas SQL Server stops the running
                    // request.
                    case 0x06: o.Done(0xFD, 0x20, 0, 0); o.Send(ns, packetSize); break;
                    case 0x0E:
                        if ((rd.Status & 0x08) != 0) S.Reset();
                        Tm(msg); break;
                    default: o.Message(true, 50000, 1, 16, "Stand-in does not support: TDS packet type " + rd.Type); o.Done(0xFD, 2, 0, 0); o.Send(ns, packetSize); break;
                }
            }
        }
        catch (IOException) { }
        catch (SocketException) { }
        catch (Exception e) { Console.Error.WriteLine("session error: " + e); }
        finally { try { S?.Close(); } catch { } try { client.Close(); } catch { } }
    }

    void PreLogin()
    {
        // Encryption is offered as not supported, so no TLS is negotiated, unlike SQL Server,
        // which can encrypt the connection.
        var opts = new (byte tok, byte[] data)[] { (0, new byte[] { 11, 0, 0x1B, 0x59, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[0]), (4, new byte[] { 0 }) };
        int off = opts.Length * 5 + 1;
        var hdr = new MemoryStream(); var body = new MemoryStream();
        foreach (var (tok, data) in opts)
        {
            hdr.WriteByte(tok); hdr.WriteByte((byte)(off >> 8)); hdr.WriteByte((byte)off); hdr.WriteByte((byte)(data.Length >> 8)); hdr.WriteByte((byte)data.Length);
            body.Write(data); off += data.Length;
        }
        hdr.WriteByte(0xFF);
        o.W.Write(hdr.ToArray()); o.W.Write(body.ToArray());
        o.Send(ns, packetSize);
    }

    bool Login(byte[] m)
    {
        string Str(int at) { int ib = BitConverter.ToUInt16(m, at), cch = BitConverter.ToUInt16(m, at + 2); return Encoding.Unicode.GetString(m, ib, cch * 2); }
        int ps = BitConverter.ToInt32(m, 8);
        string user = Str(40), app = Str(48), db = Str(68), lang = Str(64);
        int pib = BitConverter.ToUInt16(m, 44), pcc = BitConverter.ToUInt16(m, 46);
        var pb = new byte[pcc * 2];
        for (int i = 0; i < pb.Length; i++) { int x = m[pib + i] ^ 0xA5; pb[i] = (byte)(((x << 4) & 0xF0) | (x >> 4)); }
        string pw = Encoding.Unicode.GetString(pb);
        if (ps >= 512 && ps <= 32767) packetSize = ps;
        if (!string.Equals(user, srv.User, StringComparison.OrdinalIgnoreCase) || pw != srv.Password)
        {
            o.Message(true, 18456, 1, 14, $"Login failed for user '{user}'.");
            o.Done(0xFD, 2, 0, 0); o.Send(ns, packetSize);
            return false;
        }
        if (string.IsNullOrEmpty(db)) db = "master";
        if (!srv.DbExists(db))
        {
            o.Message(true, 4060, 1, 11, $"Cannot open database \"{db}\" requested by the login. The login failed.");
            o.Message(true, 18456, 1, 14, $"Login failed for user '{user}'.");
            o.Done(0xFD, 2, 0, 0); o.Send(ns, packetSize);
            return false;
        }
        S = new Session(srv) { Login = user, AppName = app, Sink = this };
        S.LoginDb = db;
        S.Open(db);
        o.EnvChange(1, S.Db, "master");
        o.Message(false, 5701, 2, 0, $"Changed database context to '{S.Db}'.");
        o.EnvCollation();
        // The login's requested language is read but ignored and us_english is always reported,
        // unlike SQL Server, which applies the requested language.
        o.EnvChange(2, "us_english", "");
        o.Message(false, 5703, 1, 0, "Changed language setting to us_english.");
        o.LoginAck();
        o.EnvChange(4, packetSize.ToString(), "4096");
        o.Done(0xFD, 0, 0, 0);
        o.Send(ns, packetSize);
        return true;
    }

    // ---- sink ----
    public void Result(List<ColMeta> cols, List<object[]> rows, List<string> browseTables)
    {
        var wts = cols.Select(c => TdsOut.WireType(c.T, c.Nullable)).ToList();
        if (Debug) Console.Error.WriteLine("COLMETA " + string.Join(", ", cols.Select((c, i) => $"{c.Name}:{c.T}:0x{wts[i].Code:X2} null={c.Nullable} id={c.Identity} expr={c.Expression} key={c.Key} tn={c.TableNum}")));
        o.ColMetadata(cols, wts);
        if (browseTables != null) o.TabNameColInfo(cols, browseTables);
        foreach (var r in rows) o.Row(wts, r);
        if (o.Buf.Length > 1 << 20) { /* big results are still sent in one go */ }
    }
    public void Done(bool inProc, ushort curCmd, long count, bool hasCount)
        => o.Done(inProc ? (byte)0xFF : (byte)0xFD, (ushort)(0x01 | (hasCount ? 0x10 : 0) | (S.TranCount > 0 ? 0x04 : 0)), curCmd, count);
    public void Info(string msg, int number) => o.Message(false, number, 1, 0, msg);
    public void EnvDb(string oldDb, string newDb) => o.EnvChange(1, newDb, oldDb);
    public void EnvTran(byte type, long newId, long oldId) => o.EnvTran(type, newId, oldId);

    void Error(SqlError e, bool inProc)
    {
        o.Message(true, e.Number, e.State, e.Class, e.Message);
    }
    public void Error(SqlError e) { o.Message(true, e.Number, e.State, e.Class, e.Message); o.Done(0xFD, 0x03, 0, 0); }

    void Batch(byte[] msg)
    {
        var pr = new PayloadReader(msg); pr.SkipAllHeaders();
        var sql = Encoding.Unicode.GetString(msg, pr.P, msg.Length - pr.P);
        if (Debug) Console.Error.WriteLine("BATCH " + sql);
        bool err = false;
        try { S.RunBatch(sql); }
        catch (SqlError e) { Error(e, false); err = true; }
        catch (Exception e) { Error(new SqlError("Stand-in internal error: " + e.Message, 50000, 16), false); err = true; Console.Error.WriteLine(e); }
        o.Done(0xFD, (ushort)((err ? 2 : 0) | (S.TranCount > 0 ? 0x04 : 0)), 0, 0);
        o.Send(ns, packetSize);
    }

    static readonly Dictionary<int, string> ProcIds = new() { { 1, "sp_cursor" }, { 2, "sp_cursoropen" }, { 3, "sp_cursorprepare" }, { 4, "sp_cursorexecute" }, { 5, "sp_cursorprepexec" }, { 6, "sp_cursorunprepare" }, { 7, "sp_cursorfetch" }, { 8, "sp_cursoroption" }, { 9, "sp_cursorclose" }, { 10, "sp_executesql" }, { 11, "sp_prepare" }, { 12, "sp_execute" }, { 13, "sp_prepexec" }, { 14, "sp_prepexecrpc" }, { 15, "sp_unprepare" } };

    void Rpc(byte[] msg)
    {
        var pr = new PayloadReader(msg); pr.SkipAllHeaders();
        while (!pr.Eof)
        {
            string name;
            bool err = false;
            try
            {
                int nl = pr.U16();
                if (nl == 0xFFFF) { int id = pr.U16(); name = ProcIds.TryGetValue(id, out var n) ? n : "proc#" + id; }
                else name = pr.UStr(nl);
                pr.U16();
                var ps = new List<RpcParam>();
                while (!pr.Eof && pr.B[pr.P] != 0x80 && pr.B[pr.P] != 0xFF && pr.B[pr.P] != 0xFE) ps.Add(pr.Param());
                if (!pr.Eof) pr.P++;
                if (Debug) Console.Error.WriteLine("RPC " + name + " " + string.Join(" | ", ps.Select(p => p.Name + "=" + p.Value)));
                var (status, outs) = S.RunRpc(name, ps);
                o.ReturnStatus(status);
                ushort ord = 0;
                foreach (var op in outs) o.ReturnValue(ord++, op.Name, op.T, op.Value);
            }
            catch (SqlError e) { Error(e, true); err = true; pr.P = pr.B.Length; }
            catch (Exception e) { Error(new SqlError("Stand-in internal error: " + e.Message, 50000, 16), true); Console.Error.WriteLine(e); err = true; pr.P = pr.B.Length; }
            o.Done(0xFE, (ushort)((err ? 2 : 0) | (pr.Eof ? 0 : 1) | (S.TranCount > 0 ? 0x04 : 0)), 0, 0);
        }
        o.Send(ns, packetSize);
    }

    void Tm(byte[] msg)
    {
        var pr = new PayloadReader(msg); pr.SkipAllHeaders();
        int type = pr.U16();
        bool err = false;
        try
        {
            // Only begin, commit and rollback take effect, and type 0 returns nothing; other
            // requests such as save points, which SQL Server accepts, give error 50000.
            switch (type)
            {
                case 5: S.TmBegin(); break;
                case 7: S.TmEnd(true); break;
                case 8: S.TmEnd(false); break;
                case 0: break;
                default: throw new SqlError("Stand-in does not support: transaction manager request " + type, 50000, 16);
            }
        }
        catch (SqlError e) { Error(e, false); err = true; }
        o.Done(0xFD, (ushort)(err ? 2 : 0), 0, 0);
        o.Send(ns, packetSize);
    }
}
