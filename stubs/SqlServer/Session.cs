// Stand-in for Microsoft SQL Server, written for this project: session state, connection to SQLite, queries.
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public class VarSlot { public string Name; public TypeSpec T; public object V; }

public class Ctx
{
    public Dictionary<string, VarSlot> Vars = new(StringComparer.OrdinalIgnoreCase);
    public bool InProc; public object ReturnValue; public bool Returned; public int Depth;
    public List<string> TableVars = new();
    public VarSlot FindVar(string n) => Vars.TryGetValue(n, out var v) ? v : null;
    public VarSlot GetVar(string n) => FindVar(n) ?? throw new SqlError($"Must declare the scalar variable \"{n}\".", 137, 15);
}

public class Cursor { public SelectStmt Q; public List<object[]> Rows; public int Pos; public List<TypeSpec> Types; }

public class ResultSet { public List<ColMeta> Cols = new(); public List<object[]> Rows = new(); public List<string> BrowseTables; }

public partial class Session
{
    public Server Srv; public string Db, LoginDb, Login, AppName; public SqliteConnection Conn; public int Spid;
    public ISink Sink;
    public bool NoCount, FmtOnly, NoBrowse, XactAbort; public string DateFormat = "mdy"; public int DateFirst = 7;
    public object LastIdentity;
    public HashSet<string> IdentityInsert = new(StringComparer.OrdinalIgnoreCase);
    public long RowCount; public int FetchStatus = -1, LastError, TranCount; public string ErrMessage; public int ErrNumber;
    public Catalog Cat = new();
    public SqlError PendingError;
    public Dictionary<string, Cursor> Cursors = new(StringComparer.OrdinalIgnoreCase);
    Dictionary<string, SRoutine> udfs = new(StringComparer.OrdinalIgnoreCase);
    readonly HashSet<string> attached = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<int, (string Stmt, string Decl)> Prepared = new();
    long tranId;

    public Session(Server s) { Srv = s; Spid = s.NextSpid(); }

    public void Open(string db)
    {
        Conn?.Dispose();
        attached.Clear(); Cat.Invalidate();
        var path = Srv.DbPath(db);
        if (!File.Exists(path)) Server.InitFile(path);
        Conn = new SqliteConnection("Data Source=" + path + ";Pooling=False;Default Timeout=30");
        Conn.Open();
        Funcs.Register(Conn, this);
        using (var cmd = Conn.CreateCommand())
        {
            // With synchronous=OFF, committed work can be lost on a power failure, whereas SQL
            // Server writes the log to disk before a commit returns.
            cmd.CommandText = "PRAGMA journal_mode=WAL; PRAGMA busy_timeout=10000; PRAGMA synchronous=OFF; PRAGMA recursive_triggers=OFF;" + Catalog.MetaDdl;
            cmd.ExecuteNonQuery();
        }
        Db = db.Equals("master", StringComparison.OrdinalIgnoreCase) ? "master" : RealDbName(db);
        LoadUdfs();
    }

    string RealDbName(string db)
    {
        var n = Scalar("SELECT name FROM __tsql_dbinfo LIMIT 1") as string;
        return n ?? db;
    }

    public void Close() { Conn?.Dispose(); Conn = null; }

    public void Reset()
    {
        if (TranCount > 0) { try { Exec("ROLLBACK"); } catch { } TranCount = 0; }
        NoCount = false; FmtOnly = false; NoBrowse = false; XactAbort = false; DateFormat = "mdy"; DateFirst = 7; Cursors.Clear(); Prepared.Clear();
        LastIdentity = null; RowCount = 0; LastError = 0; IdentityInsert.Clear();
        if (!string.Equals(Db, LoginDb, StringComparison.OrdinalIgnoreCase) && !(LoginDb.Equals("master", StringComparison.OrdinalIgnoreCase) && Db == "master")) { Open(LoginDb); return; }
        // same database: drop temp tables and detach other databases instead of reopening
        var temps = new List<string>();
        using (var cmd = Conn.CreateCommand())
        {
            cmd.CommandText = "SELECT name FROM temp.sqlite_master WHERE type='table'";
            using var r = cmd.ExecuteReader(); while (r.Read()) temps.Add(r.GetString(0));
        }
        foreach (var t in temps) Exec("DROP TABLE IF EXISTS temp." + Translator.Q(t));
        foreach (var a in attached.ToList()) { try { Exec("DETACH DATABASE " + Translator.Q(a)); } catch (SqlError) { } }
        attached.Clear(); Cat.Invalidate();
    }

    public void Exec(string sql, Dictionary<string, object> ps = null)
    {
        using var cmd = Conn.CreateCommand(); cmd.CommandText = sql;
        if (ps != null) foreach (var kv in ps) cmd.Parameters.AddWithValue(kv.Key, kv.Value ?? DBNull.Value);
        Run(() => cmd.ExecuteNonQuery());
    }

    public object Scalar(string sql, Dictionary<string, object> ps = null)
    {
        using var cmd = Conn.CreateCommand(); cmd.CommandText = sql;
        if (ps != null) foreach (var kv in ps) cmd.Parameters.AddWithValue(kv.Key, kv.Value ?? DBNull.Value);
        var r = Run(() => cmd.ExecuteScalar());
        return r is DBNull ? null : r;
    }

    // Runs SQLite work, mapping its errors to SQL Server errors.
    public T Run<T>(Func<T> f)
    {
        PendingError = null;
        try { return f(); }
        catch (SqliteException e)
        {
            if (PendingError != null) { var pe = PendingError; PendingError = null; throw pe; }
            throw MapError(e);
        }
        catch (SqlError) { throw; }
        catch (Exception e) when (e.InnerException is SqlError se) { throw se; }
    }

    static SqlError MapError(SqliteException e)
    {
        var m = e.Message;
        int i = m.IndexOf("SQLite Error", StringComparison.Ordinal);
        var msg = m.Contains(": '") ? m.Substring(m.IndexOf(": '", StringComparison.Ordinal) + 3).TrimEnd('.', '\'') : m;
        if (msg.StartsWith("no such table: ")) { var t = msg.Substring(15); if (t.StartsWith("main.")) t = t.Substring(5); return new SqlError($"Invalid object name '{t}'.", 208, 16); }
        if (msg.StartsWith("no such column: ")) return new SqlError($"Invalid column name '{msg.Substring(16)}'.", 207, 16);
        if (msg.StartsWith("ambiguous column name: ")) return new SqlError($"Ambiguous column name '{msg.Substring(23)}'.", 209, 16);
        if (msg.StartsWith("UNIQUE constraint failed"))
        {
            var tbl = msg.Substring(25).Trim().Split('.')[0];
            // Every UNIQUE failure is reported as a primary key violation named PK_ plus the
            // table; SQL Server names the actual constraint and reports error 2601 for unique
            // index violations.
            return new SqlError($"Violation of PRIMARY KEY constraint 'PK_{tbl}'. Cannot insert duplicate key in object 'dbo.{tbl}'.", 2627, 14);
        }
        // The message names only the table and always says INSERT fails, while SQL Server gives
        // the database-qualified table name and says UPDATE fails for updates.
        if (msg.StartsWith("NOT NULL constraint failed: ")) { var c = msg.Substring(28).Split('.'); return new SqlError($"Cannot insert the value NULL into column '{c[^1]}', table '{c[0]}'; column does not allow nulls. INSERT fails.", 515, 16); }
        if (msg.StartsWith("no such function: ")) return new SqlError($"'{msg.Substring(18)}' is not a recognized built-in function name.", 195, 15);
        // Lock waits end after the SQLite busy timeout set in Open (10 seconds), whereas SQL
        // Server waits indefinitely unless LOCK_TIMEOUT is set.
        if (msg.Contains("database is locked")) return new SqlError("Lock request time out period exceeded.", 1222, 16);
        if (msg.StartsWith("table ") && msg.Contains("already exists")) return new SqlError($"There is already an object named '{msg.Split(' ')[1]}' in the database.", 2714, 16);
        // Other SQLite errors come back as number 50000 with the SQLite text, not as the matching
        // SQL Server error.
        return new SqlError("Stand-in SQL error: " + msg, 50000, 16);
    }

    // ---------------- name resolution ----------------
    public TRef ResolveTable(TableName tn, Translator tr)
    {
        var name = tn.Name;
        if (name.StartsWith("#") || name.StartsWith("@")) return new TRef("temp." + Translator.Q(name), false, "temp", name);
        if (Catalog.IsCatalog(tn))
        {
            if (tn.Db != null && !tn.Db.Equals(Db, StringComparison.OrdinalIgnoreCase) && !tn.Db.Equals("master", StringComparison.OrdinalIgnoreCase))
                throw new SqlError("Stand-in does not support: catalog views of another database", 50000, 16);
            var t = Cat.BuildView(this, tn.Schema ?? "", name);
            return new TRef("temp." + Translator.Q(t), false, "temp", t);
        }
        if (name.Equals("inserted", StringComparison.OrdinalIgnoreCase) || name.Equals("deleted", StringComparison.OrdinalIgnoreCase))
            return new TRef("temp." + Translator.Q(name.ToLowerInvariant()), false, "temp", name.ToLowerInvariant());
        string schema = "main";
        if (tn.Db != null && !tn.Db.Equals(Db, StringComparison.OrdinalIgnoreCase)) schema = Attach(tn.Db);
        var real = Cat.RealTableName(this, schema, name) ?? name;
        return new TRef((schema == "main" ? "" : Translator.Q(schema) + ".") + Translator.Q(real), true, schema, real);
    }

    public string Attach(string db)
    {
        if (db.Equals("tempdb", StringComparison.OrdinalIgnoreCase)) return "temp";
        if (!Srv.DbExists(db)) throw new SqlError($"Database '{db}' does not exist. Make sure that the name is entered correctly.", 911, 16);
        var alias = db.ToUpperInvariant();
        if (attached.Contains(alias)) return alias;
        if (TranCount > 0) throw new SqlError("Stand-in does not support: first use of another database inside a transaction", 50000, 16);
        var path = Srv.DbPath(db);
        if (!File.Exists(path)) Server.InitFile(path);
        Exec($"ATTACH DATABASE {Translator.Lit(path)} AS {Translator.Q(alias)}");
        attached.Add(alias);
        return alias;
    }

    // ---------------- routines ----------------
    public static string UdfSqlName(string name)
    {
        var sb = new StringBuilder("udf_");
        foreach (var ch in name.ToUpperInvariant()) sb.Append(ch < 128 && char.IsLetterOrDigit(ch) || ch == '_' ? ch : 'x');
        return sb.ToString();
    }

    int udfVersion = -1;
    public void CheckUdfs() { if (udfVersion != Volatile.Read(ref Srv.RoutineVersion)) LoadUdfs(); }

    public void LoadUdfs()
    {
        udfVersion = Volatile.Read(ref Srv.RoutineVersion);
        udfs.Clear();
        using var cmd = Conn.CreateCommand();
        cmd.CommandText = "SELECT name, body FROM __tsql_routines WHERE kind='FUNCTION'";
        var list = new List<(string, string)>();
        using (var r = cmd.ExecuteReader()) while (r.Read()) list.Add((r.GetString(0), r.GetString(1)));
        foreach (var (n, body) in list)
        {
            try { var rt = ParseRoutine(body); udfs[n] = rt; RegisterUdf(n, rt); } catch (SqlError) { }
        }
    }

    void RegisterUdf(string name, SRoutine rt)
    {
        if (rt.Returns == null) return;
        Conn.CreateFunction(UdfSqlName(name), (object[] a) =>
        {
            try { return Types.ToStore(CallUdf(name, a.Select(x => x is DBNull ? null : x).ToArray())) ?? DBNull.Value; }
            catch (SqlError e) { PendingError = e; throw; }
        }, false);
    }

    public static SRoutine ParseRoutine(string text)
    {
        var p = new Parser(text);
        var st = p.ParseBatch();
        return (SRoutine)st[0];
    }

    public bool IsUdf(string name)
    {
        if (udfs.ContainsKey(name)) return true;
        return false;
    }
    public SRoutine TableFunction(string name) =>
        udfs.TryGetValue(name, out var r) && r.ReturnsTableQuery != null ? r : throw new SqlError($"Invalid object name '{name}'.", 208, 16);
    public TypeSpec UdfReturnType(string name) => udfs.TryGetValue(name, out var r) ? r.Returns : null;

    public SRoutine FindRoutine(string name, string kind)
    {
        using var cmd = Conn.CreateCommand();
        cmd.CommandText = "SELECT body FROM __tsql_routines WHERE name=$n AND kind=$k";
        cmd.Parameters.AddWithValue("$n", name); cmd.Parameters.AddWithValue("$k", kind);
        var body = cmd.ExecuteScalar() as string;
        return body == null ? null : ParseRoutine(body);
    }

    public object CallUdf(string name, object[] args)
    {
        var rt = udfs[name];
        var c = new Ctx { InProc = true };
        for (int i = 0; i < rt.Params.Count; i++)
        {
            var p = rt.Params[i];
            object v = i < args.Length ? args[i] : (p.Default != null ? EvalConst(p.Default) : null);
            c.Vars[p.Name] = new VarSlot { Name = p.Name, T = p.T, V = Coerce(v, p.T) };
        }
        var saveSink = Sink; Sink = null;
        var saveRc = RowCount; var opts = SaveOptions();
        try { RunBlock(rt.Body, c); }
        finally { Sink = saveSink; RowCount = saveRc; RestoreOptions(opts); }
        return Coerce(c.ReturnValue, rt.Returns);
    }

    object EvalConst(Expr e) => e is ELit l ? l.V : Eval(e, new Ctx());

    // ---------------- catalog helpers used by functions ----------------
    static string StripName(string n, out string db)
    {
        db = null;
        var parts = n.Split('.').Select(x => x.Trim().Trim('[', ']', '"')).ToArray();
        if (parts.Length >= 3) db = parts[^3] == "" ? null : parts[^3];
        return parts[^1];
    }

    public object ObjectId(string name, string type)
    {
        var n = StripName(name, out var db);
        if (n.StartsWith("#"))
        {
            var v = Scalar("SELECT name FROM temp.sqlite_master WHERE type='table' AND name=$n COLLATE NOCASE", new() { ["$n"] = n });
            return v == null ? null : (object)(long)Catalog.StableId(n);
        }
        string schema = "main";
        if (db != null && !db.Equals(Db, StringComparison.OrdinalIgnoreCase)) { if (!Srv.DbExists(db)) return null; schema = Attach(db); }
        var t = type?.Trim().ToUpperInvariant();
        foreach (var o in Cat.Objects(this, schema))
        {
            if (!o.Name.Equals(n, StringComparison.OrdinalIgnoreCase)) continue;
            // A requested type of IF or TF also matches an object listed as FN, whereas SQL
            // Server's OBJECT_ID matches the exact object type.
            if (t != null && t != o.Type && !(t is "IF" or "TF" && o.Type == "FN")) continue;
            // Ids are derived from the name alone, so objects with the same name in different
            // databases share an id; SQL Server assigns object ids at creation.
            return (long)Catalog.StableId(o.Name);
        }
        return null;
    }

    public object ObjectName(long id)
    {
        foreach (var o in Cat.Objects(this)) if (Catalog.StableId(o.Name) == id) return o.Name;
        return null;
    }

    public object ColLength(string table, string col)
    {
        var n = StripName(table, out var db);
        string schema = n.StartsWith("#") ? "temp" : "main";
        if (db != null && !db.Equals(Db, StringComparison.OrdinalIgnoreCase)) schema = Attach(db);
        var c = Cat.Col(this, schema, Cat.RealTableName(this, schema, n) ?? n, col);
        if (c == null) return null;
        var t = c.T;
        return (long)(t.Name switch
        {
            "int" or "real" or "smalldatetime" or "smallmoney" => 4, "bigint" or "float" or "datetime" or "money" => 8, "smallint" => 2, "tinyint" or "bit" => 1,
            "uniqueidentifier" => 16, "date" => 3, "decimal" or "numeric" => t.Prec <= 9 ? 5 : t.Prec <= 19 ? 9 : t.Prec <= 28 ? 13 : 17,
            "text" or "ntext" or "image" => 16, _ => t.Len < 0 ? -1 : t.Name.StartsWith("n") ? t.Len * 2 : t.Len
        });
    }

    public object IdentCurrent(string table)
    {
        var n = StripName(table, out _);
        var v = Scalar("SELECT seq FROM sqlite_sequence WHERE name=$n COLLATE NOCASE", new() { ["$n"] = n });
        // Any existing table without a sqlite_sequence row gives 1, whatever its identity seed and
        // even with no identity column, where SQL Server returns the seed or NULL.
        if (v == null) return Cat.TableExists(this, "main", n) ? 1L : null;
        return v;
    }

    // ---------------- values ----------------
    public object Coerce(object v, TypeSpec t)
    {
        if (v == null || t == null) return v;
        v = Types.ToStore(v);
        switch (Types.Category(t))
        {
            case "num":
                if (t.Name is "int" or "bigint" or "smallint" or "tinyint")
                {
                    // Numeric strings with a decimal point are truncated to an integer, whereas
                    // SQL Server rejects converting a string such as '1.5' to int.
                    long l = v is string s && s.Trim().Contains('.') ? (long)Types.ToDouble(s) : Types.ToLong(v, t.Name);
                    if (t.Name == "int" && (l > int.MaxValue || l < int.MinValue)) throw new SqlError("Arithmetic overflow error converting expression to data type int.", 8115, 16);
                    return l;
                }
                if (t.Name == "bit") return Funcs.Convert_("bit", v, null, "", DateFormat);
                // real is kept as a double, not rounded to the single precision SQL Server stores
                // it in.
                if (t.Name is "float" or "real") return Types.ToDouble(v);
                return Funcs.Convert_(t.ToString(), v, null, "", DateFormat);
            case "date":
                return Funcs.Convert_(t.Name, v, null, "", DateFormat);
            case "str":
                {
                    if (t.Name == "uniqueidentifier") return Funcs.Str(v).ToUpperInvariant();
                    var s = v is string str ? str : v is byte[] b ? Encoding.Unicode.GetString(b) : Types.NumToString(v);
                    if (t.Len > 0 && s.Length > t.Len) s = s.Substring(0, t.Len);
                    return s;
                }
            case "bin": return v is byte[] ? v : Funcs.Convert_("varbinary", v, null, "", DateFormat);
        }
        return v;
    }

    public object Eval(Expr e, Ctx c)
    {
        switch (e)
        {
            case ELit l: return l.V;
            case EVar v when !v.Name.StartsWith("@@"): return c.GetVar(v.Name).V;
        }
        var tr = new Translator(this, c);
        var sql = "SELECT " + tr.Expr(e, new Scope(null));
        return Scalar(sql, tr.Params);
    }

    public bool Cond(Expr e, Ctx c)
    {
        var tr = new Translator(this, c);
        var sql = "SELECT CASE WHEN " + tr.Expr(e, new Scope(null)) + " THEN 1 ELSE 0 END";
        return Convert.ToInt64(Scalar(sql, tr.Params)) == 1;
    }

    // ---------------- queries ----------------
    public ResultSet Query(SelectStmt q, Ctx c, bool browse)
    {
        var tr = new Translator(this, c);
        var hints = new List<TypeSpec>(); var names = new List<string>();
        var sql = tr.Select(q, null, hints, names);
        return Run(() => QuerySql(sql, tr.Params, hints, browse || q.ForBrowse));
    }

    public ResultSet QuerySql(string sql, Dictionary<string, object> ps, List<TypeSpec> hints, bool browse)
    {
        var rs = new ResultSet();
        using var cmd = Conn.CreateCommand();
        cmd.CommandText = sql;
        foreach (var kv in ps) cmd.Parameters.AddWithValue(kv.Key, kv.Value ?? DBNull.Value);
        using var r = cmd.ExecuteReader();
        int n = r.FieldCount;
        System.Data.DataTable schema = null;
        try { schema = r.GetSchemaTable(); } catch { }
        var raw = new List<object[]>();
        while (r.Read())
        {
            var row = new object[n];
            for (int i = 0; i < n; i++) { var v = r.GetValue(i); row[i] = v is DBNull ? null : v; }
            raw.Add(row);
        }
        var tables = new List<string>();
        for (int i = 0; i < n; i++)
        {
            var cm = new ColMeta { Name = r.GetName(i) };
            if (cm.Name.StartsWith("__expr")) cm.Name = "";
            string bt = null, bc = null, bs = null;
            if (schema != null)
            {
                var sr = schema.Rows[i];
                bt = sr["BaseTableName"] as string; bc = sr["BaseColumnName"] as string; bs = sr.Table.Columns.Contains("BaseSchemaName") ? sr["BaseSchemaName"] as string : null;
            }
            ColInfo ci = null;
            if (!string.IsNullOrEmpty(bt) && !string.IsNullOrEmpty(bc))
            {
                try { ci = Cat.Col(this, string.IsNullOrEmpty(bs) ? "main" : bs, bt, bc); } catch { }
            }
            if (ci != null && !bt.StartsWith("__cat_"))
            {
                cm.T = ci.T; cm.Nullable = !ci.NotNull; cm.Identity = ci.Identity; cm.Expression = false;
                cm.BaseTable = bt; cm.BaseColumn = ci.Name; cm.Key = ci.Pk;
                if (browse) { int ti = tables.FindIndex(x => x.Equals(bt, StringComparison.OrdinalIgnoreCase)); if (ti < 0) { tables.Add(bt); ti = tables.Count - 1; } cm.TableNum = ti + 1; }
            }
            else if (ci != null) { cm.T = ci.T; }
            else
            {
                var h = hints != null && hints.Count == n ? hints[i] : null;
                cm.T = PickType(h, raw, i);
            }
            rs.Cols.Add(cm);
        }
        foreach (var row in raw)
        {
            var o = new object[n];
            for (int i = 0; i < n; i++)
            {
                try { o[i] = Types.ToWire(row[i], rs.Cols[i].T, DateFormat); }
                catch (SqlError)
                {
                    // the declared type did not fit the data: fall back to a type chosen from the values
                    var nt = PickType(null, raw, i);
                    if (nt.Name == rs.Cols[i].T.Name) throw;
                    rs.Cols[i].T = nt;
                    foreach (var prev in rs.Rows) prev[i] = Types.ToWire(raw[rs.Rows.IndexOf(prev)][i], nt, DateFormat);
                    o[i] = Types.ToWire(row[i], nt, DateFormat);
                }
            }
            rs.Rows.Add(o);
        }
        for (int i = 0; i < n; i++) if (!rs.Cols[i].Nullable && raw.Any(rw => rw[i] == null)) rs.Cols[i].Nullable = true;
        if (browse) rs.BrowseTables = tables;
        return rs;
    }

    /// <summary>
    /// Expression column types are guessed from the returned values, so one query can report
    /// different types for different data; SQL Server types columns from the query alone.
    /// </summary>
    static TypeSpec PickType(TypeSpec hint, List<object[]> rows, int i)
    {
        bool anyStr = false, anyDbl = false, anyBlob = false, anyLong = false, big = false; int maxLen = 0;
        foreach (var r in rows)
        {
            switch (r[i])
            {
                case null: break;
                case string s: anyStr = true; maxLen = Math.Max(maxLen, s.Length); break;
                case double: anyDbl = true; break;
                case long l: anyLong = true; if (l > int.MaxValue || l < int.MinValue) big = true; break;
                case byte[]: anyBlob = true; break;
            }
        }
        if (hint != null)
        {
            var cat = Types.Category(hint);
            if (hint.Name == "uniqueidentifier" && !anyLong && !anyDbl && !anyBlob) return hint;
            if (cat == "str" && hint.Name != "uniqueidentifier")
            {
                if (maxLen > 4000) return new TypeSpec { Name = "nvarchar", Len = -1 };
                if (hint.Len > 0 && maxLen > hint.Len) return new TypeSpec { Name = "nvarchar", Len = Math.Max(maxLen, 1) };
                return hint.Len == 0 ? new TypeSpec { Name = hint.Name, Len = 4000 } : hint;
            }
            if (cat == "num" && !anyStr && !anyBlob)
            {
                if (hint.Name is "int" or "smallint" or "tinyint" && (anyDbl || big)) return anyDbl ? new TypeSpec { Name = "float" } : new TypeSpec { Name = "bigint" };
                return hint;
            }
            if (cat == "date" && !anyLong && !anyDbl && !anyBlob) return hint;
            if (cat == "bin" && !anyStr) return hint;
        }
        if (anyBlob) return new TypeSpec { Name = "varbinary", Len = -1 };
        if (anyStr) return new TypeSpec { Name = "nvarchar", Len = maxLen > 4000 ? -1 : 4000 };
        if (anyDbl) return new TypeSpec { Name = "float" };
        if (big) return new TypeSpec { Name = "bigint" };
        return new TypeSpec { Name = "int" };
    }

    // ---------------- transactions via TM requests ----------------
    public void TmBegin()
    {
        // BEGIN IMMEDIATE takes SQLite's single write lock on the database file at once, so an
        // open transaction blocks writes from every other session, unlike SQL Server's row and
        // page locks.
        Exec("BEGIN IMMEDIATE"); TranCount = 1; tranId = Spid * 1000L + Environment.TickCount % 1000 + 1;
        Sink?.EnvTran(8, tranId, 0);
    }
    public void TmEnd(bool commit)
    {
        if (TranCount > 0) { Exec(commit ? "COMMIT" : "ROLLBACK"); }
        TranCount = 0;
        Sink?.EnvTran(commit ? (byte)9 : (byte)10, 0, tranId);
    }
}
