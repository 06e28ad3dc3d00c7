// Stand-in for Microsoft SQL Server, written for this project: T-SQL statement interpreter.
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public enum Flow { Normal, Break, Continue, Return }

public partial class Session
{
    public void RunBatch(string sql)
    {
        Cat.Invalidate(); CheckUdfs();
        var stmts = new Parser(sql).ParseBatch();
        var c = new Ctx();
        try { RunList(stmts, c); }
        catch (SqlError) when (XactAbort && TranCount > 0)
        {
            // SET XACT_ABORT ON: an error rolls the transaction back
            try { Exec("ROLLBACK"); } catch (SqlError) { }
            TranCount = 0; Sink?.EnvTran(10, 0, tranId);
            throw;
        }
        finally { DropTableVars(c); }
    }

    void DropTableVars(Ctx c)
    {
        foreach (var t in c.TableVars) { try { Exec("DROP TABLE IF EXISTS temp." + Translator.Q(t)); } catch { } }
    }

    int tryDepth;
    // Errors that end only the statement in SQL Server (the batch goes on).
    static bool StatementLevel(SqlError e) => e.Number is 2627 or 2601 or 515 or 547 or 8152 || e.Statement;

    public Flow RunList(List<Stmt> list, Ctx c)
    {
        foreach (var s in list)
        {
            Flow f;
            try { f = RunStmt(s, c); }
            catch (SqlError e) when (tryDepth == 0 && Sink != null && StatementLevel(e))
            {
                Sink.Error(e); LastError = e.Number; continue;
            }
            if (s is not (SIf or SBlock or SWhile or STry)) LastError = 0;
            if (f != Flow.Normal) return f;
        }
        return Flow.Normal;
    }

    public Flow RunBlock(SBlock b, Ctx c) => RunList(b.Body, c);

    void Done(Ctx c, ushort cmd, long count) { if (Sink != null) Sink.Done(c.InProc, cmd, count, !NoCount); }

    public Flow RunStmt(Stmt s, Ctx c)
    {
        switch (s)
        {
            case SSelect ss: DoSelect(ss.Q, c); return Flow.Normal;
            case SInsert si: DoInsert(si, c); return Flow.Normal;
            case SUpdate su: DoUpdate(su, c); return Flow.Normal;
            case SDelete sd: DoDelete(sd, c); return Flow.Normal;
            case SBlock b: return RunBlock(b, c);
            case SIf si: { if (Cond(si.Cond, c)) return RunStmt(si.Then, c); return si.Else != null ? RunStmt(si.Else, c) : Flow.Normal; }
            case SWhile w:
                {
                    int guard = 0;
                    while (Cond(w.Cond, c))
                    {
                        // SQL Server puts no iteration limit on WHILE. This stub stops any loop
                        // after ten million passes and raises error 50000.
                        if (++guard > 10_000_000) throw new SqlError("Stand-in loop limit reached", 50000, 16);
                        var f = RunStmt(w.Body, c);
                        if (f == Flow.Break) break;
                        if (f == Flow.Return) return f;
                    }
                    return Flow.Normal;
                }
            case SBreak: return Flow.Break;
            case SContinue: return Flow.Continue;
            case SReturn r:
                if (r.E != null) c.ReturnValue = Eval(r.E, c);
                c.Returned = true;
                return Flow.Return;
            case SDeclare d:
                foreach (var (name, t, init) in d.Vars)
                {
                    if (t.Name == "table")
                    {
                        var tn = name;
                        Exec("DROP TABLE IF EXISTS temp." + Translator.Q(tn));
                        Exec("CREATE TEMP TABLE " + Translator.Q(tn) + " (" + string.Join(", ", d.TableCols.Select(cd => ColSql(cd, false))) + ")");
                        c.TableVars.Add(tn); Cat.Invalidate();
                        c.Vars[name] = new VarSlot { Name = name, T = t };
                        continue;
                    }
                    c.Vars[name] = new VarSlot { Name = name, T = t, V = init != null ? Coerce(Eval(init, c), t) : null };
                }
                return Flow.Normal;
            case SSet st:
                {
                    var v = c.GetVar(st.Var);
                    if (st.E is ESub sq) { var rs = Query(sq.Sub, c, false); if (rs.Rows.Count > 1) throw new SqlError("Subquery returned more than 1 value. This is not permitted when the subquery follows =, !=, <, <= , >, >= or when the subquery is used as an expression.", 512, 16); v.V = Coerce(rs.Rows.Count == 0 ? null : Types.ToStore(rs.Rows[0][0]), v.T); }
                    else v.V = Coerce(Eval(st.E, c), v.T);
                    RowCount = 1;
                    return Flow.Normal;
                }
            case SSetOption so: SetOption(so, c); return Flow.Normal;
            case SPrint p: Sink?.Info(Funcs.Str(Types.ToStore(Eval(p.E, c))) ?? "", 0); return Flow.Normal;
            case SExec ex: DoExec(ex, c, null); return Flow.Normal;
            case SUse u:
                {
                    if (!Srv.DbExists(u.Db)) throw new SqlError($"Database '{u.Db}' does not exist. Make sure that the name is entered correctly.", 911, 16);
                    // SQL Server lets USE change the database inside an open transaction. This
                    // stub rejects it with error 50000.
                    if (TranCount > 0) throw new SqlError("Stand-in does not support: USE inside a transaction", 50000, 16);
                    var old = Db; Open(u.Db);
                    Sink?.EnvDb(old, Db);
                    Sink?.Info($"Changed database context to '{Db}'.", 5701);
                    return Flow.Normal;
                }
            case STran t: DoTran(t); return Flow.Normal;
            case STry tc:
                {
                    try { tryDepth++; try { return RunBlock(tc.Try, c); } finally { tryDepth--; } }
                    catch (SqlError e)
                    {
                        ErrMessage = e.Message; ErrNumber = e.Number; LastError = e.Number;
                        try { return RunBlock(tc.Catch, c); }
                        finally { ErrMessage = null; ErrNumber = 0; }
                    }
                }
            case SDeclareCursor dc: Cursors[dc.Name] = new Cursor { Q = dc.Q }; return Flow.Normal;
            case SCursorOp co: DoCursor(co, c); return Flow.Normal;
            case SRaise ra:
                {
                    if (ra.Throw)
                    {
                        // A bare THROW here always rethrows at severity 16, using the saved
                        // message, and even outside a CATCH block. SQL Server keeps the caught
                        // error's own severity and state, and rejects THROW without arguments
                        // outside CATCH.
                        if (ra.Args.Count == 0) throw new SqlError(ErrMessage ?? "THROW", ErrNumber == 0 ? 50000 : ErrNumber, 16);
                        throw new SqlError(Funcs.Str(Eval(ra.Args[1], c)), (int)Types.ToLong(Eval(ra.Args[0], c)), 16);
                    }
                    var msgv = Eval(ra.Args[0], c);
                    string msg = msgv is long mid ? "Error " + mid : Funcs.Str(msgv) ?? "";
                    int sev = ra.Args.Count > 1 ? (int)Types.ToLong(Eval(ra.Args[1], c)) : 16;
                    var args = ra.Args.Skip(3).Select(a => Eval(a, c)).ToList();
                    int ai = 0;
                    msg = System.Text.RegularExpressions.Regex.Replace(msg, @"%[-+ 0#]*\d*(?:\.\d+)?[lhI]*[sdiuxXo]", m => ai < args.Count ? Funcs.Str(args[ai++]) ?? "(null)" : m.Value);
                    // The severity is capped at 16, the number is always 50000 and the state
                    // argument is never read. SQL Server keeps severities up to 25 and reports the
                    // given state. A numeric msg_id there raises that message's own number and
                    // text from sys.messages, while here it only becomes the text "Error n".
                    if (sev > 10) throw new SqlError(msg, 50000, (byte)Math.Min(sev, 16)) { Statement = true };
                    Sink?.Info(msg, 50000);
                    return Flow.Normal;
                }
            case SCreateTable ct: CreateTable(ct); return Flow.Normal;
            case SAlterTable at: AlterTable(at); return Flow.Normal;
            case SDrop dr: Drop(dr); return Flow.Normal;
            case SCreateIndex ci: CreateIndex(ci); return Flow.Normal;
            case SRoutine rt: SaveRoutine(rt); return Flow.Normal;
            case SCreateDb cd:
                if (cd.Drop) { if (cd.Name.Equals(Db, StringComparison.OrdinalIgnoreCase)) throw new SqlError($"Cannot drop database \"{cd.Name}\" because it is currently in use.", 3702, 16); Srv.DropDatabase(cd.Name); }
                else Srv.CreateDatabase(cd.Name);
                return Flow.Normal;
            case STruncate tt: { var tr = ResolveTable(tt.T, null); Exec("DELETE FROM " + tr.Sql); try { Exec("DELETE FROM sqlite_sequence WHERE name=$n", new() { ["$n"] = tr.Table }); } catch (SqlError) { } return Flow.Normal; }
            case SNoop: return Flow.Normal;
        }
        throw new SqlError("Stand-in does not support: statement " + s.GetType().Name, 50000, 16);
    }

    void SetOption(SSetOption so, Ctx c)
    {
        bool on = so.Value == "ON";
        foreach (var opt in so.Option.Split(','))
        {
            switch (opt)
            {
                case "NOCOUNT": NoCount = on; break;
                case "FMTONLY": FmtOnly = on; break;
                case "NO_BROWSETABLE": NoBrowse = on; break;
                case "DATEFORMAT":
                    {
                        var v = so.Value.StartsWith("@") ? Funcs.Str(c.GetVar(so.Value).V) : so.Value;
                        v = v.ToLowerInvariant();
                        if (v is not ("mdy" or "dmy" or "ymd" or "ydm" or "myd" or "dym")) throw new SqlError($"'{v}' is not a valid date format.", 1005, 16);
                        DateFormat = v; break;
                    }
                case "LANGUAGE":
                    {
                        var v = (so.Value.StartsWith("@") ? Funcs.Str(c.GetVar(so.Value).V) : so.Value).ToLowerInvariant();
                        // SQL Server's SET LANGUAGE also changes DATEFIRST, month and day names
                        // and the message language, and it raises an error for an unknown
                        // language. This stub only switches the date order among the listed names
                        // and keeps the current order for any other name.
                        DateFormat = v is "us_english" or "english" ? "mdy" : v is "turkish" or "türkçe" or "british" or "deutsch" or "german" or "français" or "french" ? "dmy" : DateFormat;
                        break;
                    }
                // SQL Server honours SET ROWCOUNT n for any n. This stub accepts only 0 and raises
                // error 50000 otherwise.
                case "ROWCOUNT": if (so.Value != "0") throw new SqlError("Stand-in does not support: SET ROWCOUNT n", 50000, 16); break;
                case "IDENTITY_INSERT": if (on) IdentityInsert.Add(so.Target); else IdentityInsert.Remove(so.Target); break;
                case "ANSI_NULLS": case "CONCAT_NULL_YIELDS_NULL": case "QUOTED_IDENTIFIER":
                    // SQL Server accepts ANSI_NULLS, CONCAT_NULL_YIELDS_NULL and QUOTED_IDENTIFIER
                    // set OFF. This stub supports them only ON.
                    if (!on) throw new SqlError("Stand-in does not support: SET " + opt + " OFF", 50000, 16);
                    break;
                case "XACT_ABORT": XactAbort = on; break;
                case "ANSI_PADDING": case "ANSI_WARNINGS": case "ARITHABORT": case "NUMERIC_ROUNDABORT":
                case "ANSI_NULL_DFLT_ON": case "ANSI_DEFAULTS": case "IMPLICIT_TRANSACTIONS": case "CURSOR_CLOSE_ON_COMMIT": case "TEXTSIZE": case "LOCK_TIMEOUT":
                case "DATEFIRST":
                    {
                        var v = so.Value.StartsWith("@") ? c.GetVar(so.Value).V : so.Value;
                        int df = (int)Types.ToLong(v);
                        if (df < 1 || df > 7) throw new SqlError("The DATEFIRST value must be between 1 and 7.", 1005, 16);
                        DateFirst = df; break;
                    }
                // These options are accepted and ignored. SQL Server acts on several of them:
                // NOEXEC and PARSEONLY skip execution, SHOWPLAN_ALL returns plan rows instead of
                // results, and STATISTICS adds output.
                case "DEADLOCK_PRIORITY": case "STATISTICS": case "SHOWPLAN_ALL": case "ARITHIGNORE": case "NOEXEC": case "PARSEONLY": case "CONTEXT_INFO": case "ANSI_NULL_DFLT_OFF": case "REMOTE_PROC_TRANSACTIONS": case "QUERY_GOVERNOR_COST_LIMIT":
                    break;
                default: throw new SqlError("Stand-in does not support: SET " + opt, 50000, 16);
            }
        }
    }

    void DoTran(STran t)
    {
        switch (t.Kind)
        {
            case "BEGIN":
                // SQL Server reports a distinct descriptor for each transaction it begins. This
                // stub derives the same value from Spid every time.
                if (TranCount == 0) { Exec("BEGIN IMMEDIATE"); tranId = Spid * 1000L + 7; Sink?.EnvTran(8, tranId, 0); }
                TranCount++; break;
            case "COMMIT":
                if (TranCount == 0) throw new SqlError("The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.", 3902, 16);
                TranCount--;
                if (TranCount == 0) { Exec("COMMIT"); Sink?.EnvTran(9, 0, tranId); }
                break;
            case "ROLLBACK":
                if (TranCount == 0) throw new SqlError("The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.", 3903, 16);
                TranCount = 0; Exec("ROLLBACK"); Sink?.EnvTran(10, 0, tranId); break;
        }
    }

    // ---------------- SELECT ----------------
    void DoSelect(SelectStmt q, Ctx c)
    {
        if (q.Into != null) { SelectInto(q, c); return; }
        if (q.Items.Any(i => i.AssignVar != null))
        {
            if (q.Items.Any(i => i.AssignVar == null)) throw new SqlError("A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.", 141, 15);
            var tr = new Translator(this, c);
            var sql = tr.Select(q, null);
            var slots = q.Items.Select(i => c.GetVar(i.AssignVar)).ToList();
            long n = 0;
            Run(() =>
            {
                using var cmd = Conn.CreateCommand(); cmd.CommandText = sql;
                foreach (var kv in tr.Params) cmd.Parameters.AddWithValue(kv.Key, kv.Value ?? DBNull.Value);
                using var r = cmd.ExecuteReader();
                while (r.Read())
                {
                    n++;
                    for (int i = 0; i < slots.Count; i++) { var v = r.GetValue(i); slots[i].V = Coerce(v is DBNull ? null : v, slots[i].T); }
                }
                return 0;
            });
            RowCount = n;
            return;
        }
        var rs = Query(q, c, NoBrowse);
        RowCount = rs.Rows.Count;
        if (Sink == null) return;
        // With FMTONLY ON, SQL Server returns only the column metadata and does not run the query.
        // This stub runs the query and then drops the rows.
        if (FmtOnly) rs.Rows.Clear();
        Sink.Result(rs.Cols, rs.Rows, rs.BrowseTables);
        Done(c, 0xC1, rs.Rows.Count);
    }

    void SelectInto(SelectStmt q, Ctx c)
    {
        var into = q.Into; q.Into = null;
        try
        {
            var rs = Query(q, c, false);
            var tn = into.Name;
            bool temp = tn.StartsWith("#");
            var cols = rs.Cols.Select((cm, i) => new ColDef { Name = string.IsNullOrEmpty(cm.Name) ? "Column" + i : cm.Name, T = cm.T, Identity = cm.Identity, NotNull = false }).ToList();
            var ct = new SCreateTable { T = into, Cols = cols };
            CreateTable(ct);
            var tr = ResolveTable(into, null);
            if (rs.Rows.Count > 0)
            {
                using var cmd = Conn.CreateCommand();
                cmd.CommandText = "INSERT INTO " + tr.Sql + " (" + string.Join(",", cols.Select(x => Translator.Q(x.Name))) + ") VALUES (" + string.Join(",", cols.Select((x, i) => "$c" + i)) + ")";
                var ps = cols.Select((x, i) => cmd.Parameters.Add("$c" + i, SqliteType.Text)).ToArray();
                foreach (var row in rs.Rows) { for (int i = 0; i < cols.Count; i++) ps[i].Value = Types.ToStore(row[i]) ?? DBNull.Value; Run(() => cmd.ExecuteNonQuery()); }
            }
            RowCount = rs.Rows.Count;
            Done(c, 0xC3, rs.Rows.Count);
        }
        finally { q.Into = into; }
    }

    // ---------------- DML ----------------
    List<SRoutine> Triggers(TRef t, string ev)
    {
        if (!t.IsBase) return null;
        var r = new List<SRoutine>();
        using var cmd = Conn.CreateCommand();
        cmd.CommandText = $"SELECT body FROM {Translator.Q(t.Schema)}.__tsql_routines WHERE kind='TRIGGER' AND tbl=$t COLLATE NOCASE";
        cmd.Parameters.AddWithValue("$t", t.Table);
        using var rd = cmd.ExecuteReader();
        while (rd.Read()) { var rt = ParseRoutine(rd.GetString(0)); if (rt.TriggerEvents.Contains(ev)) r.Add(rt); }
        return r.Count == 0 ? null : r;
    }

    void FireTriggers(List<SRoutine> trs)
    {
        foreach (var rt in trs)
        {
            var saveRc = RowCount; var opts = SaveOptions();
            var c = new Ctx { InProc = true };
            try { RunBlock(rt.Body, c); }
            finally { RowCount = saveRc; RestoreOptions(opts); DropTableVars(c); }
        }
    }

    void Snapshot(string name, TRef t, string where)
    {
        Exec("DROP TABLE IF EXISTS temp." + Translator.Q(name));
        Exec($"CREATE TEMP TABLE {Translator.Q(name)} AS SELECT * FROM {t.Sql} WHERE {where}");
        Cat.Invalidate();
    }

    void DoInsert(SInsert s, Ctx c)
    {
        if (FmtOnly) return;
        var t = ResolveTable(s.T, null);
        if (t.IsBase && !Cat.TableExists(this, t.Schema, t.Table)) throw new SqlError($"Invalid object name '{s.T.Name}'.", 208, 16);
        var cols = Cat.Cols(this, t.Schema, t.Table);
        if (cols.Count == 0) throw new SqlError($"Invalid object name '{s.T.Name}'.", 208, 16);
        List<string> names = s.Cols ?? cols.Where(x => !x.Identity).Select(x => x.Name).ToList();
        foreach (var n in names) if (!cols.Any(x => x.Name.Equals(n, StringComparison.OrdinalIgnoreCase))) throw new SqlError($"Invalid column name '{n}'.", 207, 16);
        if (s.Cols != null && cols.Any(x => x.Identity && names.Contains(x.Name, StringComparer.OrdinalIgnoreCase)) && !IdentityInsert.Contains(t.Table))
            throw new SqlError($"Cannot insert explicit value for identity column in table '{t.Table}' when IDENTITY_INSERT is set to OFF.", 544, 16) { Statement = true };
        var trigs = Triggers(t, "INSERT");
        long maxRowid = 0;
        if (trigs != null) maxRowid = Convert.ToInt64(Scalar($"SELECT ifnull(max(rowid),0) FROM {t.Sql}") ?? 0L);
        var tr = new Translator(this, c);
        var sb = new StringBuilder("INSERT INTO " + t.Sql);
        long count;
        if (s.DefaultValues) sb.Append(" DEFAULT VALUES");
        else
        {
            sb.Append(" (" + string.Join(", ", names.Select(Translator.Q)) + ") ");
            if (s.Values != null)
            {
                sb.Append("VALUES ");
                var sc = new Scope(null);
                for (int ri = 0; ri < s.Values.Count; ri++)
                {
                    var row = s.Values[ri];
                    if (row.Count != names.Count) throw new SqlError("There are more columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement.", 109, 15);
                    if (ri > 0) sb.Append(", ");
                    sb.Append('(');
                    for (int i = 0; i < row.Count; i++)
                    {
                        if (i > 0) sb.Append(", ");
                        var col = cols.First(x => x.Name.Equals(names[i], StringComparison.OrdinalIgnoreCase));
                        sb.Append(ValueFor(row[i], col, tr, sc));
                    }
                    sb.Append(')');
                }
            }
            else if (s.Select != null)
            {
                var inner = tr.Select(s.Select, null);
                var tcols = names.Select(n => cols.First(x => x.Name.Equals(n, StringComparison.OrdinalIgnoreCase))).ToList();
                if (tcols.Any(x => Types.IsDate(x.T)))
                {
                    // date columns are normalised: the select's columns are renamed positionally through a CTE
                    sb.Clear();
                    sb.Append("WITH __src(" + string.Join(",", tcols.Select((x, i) => "c" + (i + 1))) + ") AS (" + inner + ") INSERT INTO " + t.Sql + " (" + string.Join(", ", names.Select(Translator.Q)) + ") SELECT " +
                        string.Join(", ", tcols.Select((x, i) => Types.IsDate(x.T) ? $"tsql_convert('{x.T.Name}', c{i + 1}, NULL, '')" : $"c{i + 1}")) + " FROM __src");
                }
                else sb.Append(inner);
            }
            else if (s.Exec != null)
            {
                var rs = new List<ResultSet>();
                DoExec(s.Exec, c, rs);
                var rows = rs.SelectMany(x => x.Rows).ToList();
                count = 0;
                using var cmd = Conn.CreateCommand();
                cmd.CommandText = "INSERT INTO " + t.Sql + " (" + string.Join(", ", names.Select(Translator.Q)) + ") VALUES (" + string.Join(",", names.Select((x, i) => "$c" + i)) + ")";
                var ps = names.Select((x, i) => cmd.Parameters.Add("$c" + i, SqliteType.Text)).ToArray();
                foreach (var row in rows) { for (int i = 0; i < names.Count; i++) ps[i].Value = Types.ToStore(i < row.Length ? row[i] : null) ?? DBNull.Value; Run(() => cmd.ExecuteNonQuery()); count++; }
                RowCount = count; Done(c, 0xC3, count);
                return;
            }
        }
        count = Run(() =>
        {
            using var cmd = Conn.CreateCommand(); cmd.CommandText = sb.ToString();
            foreach (var kv in tr.Params) cmd.Parameters.AddWithValue(kv.Key, kv.Value ?? DBNull.Value);
            return (long)cmd.ExecuteNonQuery();
        });
        RowCount = count;
        if (count > 0 && cols.Any(x => x.Identity)) LastIdentity = Scalar("SELECT last_insert_rowid()");
        if (trigs != null)
        {
            var saveId = LastIdentity;
            Snapshot("inserted", t, "rowid > " + maxRowid);
            Snapshot("deleted", t, "0");
            FireTriggers(trigs);
            RowCount = count; LastIdentity = saveId;
        }
        Done(c, 0xC3, count);
    }

    string ValueFor(Expr e, ColInfo col, Translator tr, Scope sc)
    {
        if (e is EFunc { Name: "__DEFAULT" }) return col.DefaultSql != null ? "(" + col.DefaultSql + ")" : "NULL";
        var x = tr.Expr(e, sc);
        var cat = Types.Category(col.T);
        var et = tr.TypeOf(e, sc);
        if (col.T.Name is "smalldatetime" or "date") return "tsql_convert('" + col.T.Name + "', " + x + ", NULL, '')";
        if (cat == "date") return "tsql_todate(" + x + ")";
        if (col.T.Name == "bit" && Types.Category(et) == "str") return "tsql_convert('bit', " + x + ", NULL, '')";
        if (cat == "num" && Types.Category(et) == "str" && col.T.Name != "bit") return "tsql_num(" + x + ")";
        return x;
    }

    // target alias handling for UPDATE/DELETE with FROM
    (string alias, List<FromItem> rest, Expr extraWhere) SplitTarget(TableName target, List<FromItem> from)
    {
        // find a FROM table whose alias or name equals the target
        string tname = target.Name;
        for (int i = 0; i < from.Count; i++)
        {
            var fi = from[i];
            var flat = new List<(FromItem item, string type, Expr on)>();
            if (!Flatten(fi, flat)) continue;
            int hit = flat.FindIndex(x => x.item is FTable ft && (string.Equals(ft.Alias, tname, StringComparison.OrdinalIgnoreCase) || ft.Alias == null && string.Equals(ft.Name.Name, tname, StringComparison.OrdinalIgnoreCase) || (target.Schema == null && string.Equals(ft.Name.Name, tname, StringComparison.OrdinalIgnoreCase))));
            if (hit < 0) continue;
            var ftab = (FTable)flat[hit].item;
            if (flat.Any(x => x.type != null && x.type != "INNER" && x.type != "CROSS"))
            {
                if (hit == 0 && flat.Skip(1).All(x => x.type == "LEFT")) { }
                else throw new SqlError("Stand-in does not support: UPDATE/DELETE ... FROM with this kind of join", 50000, 16);
            }
            Expr where = null;
            var rest = new List<FromItem>();
            for (int k = 0; k < flat.Count; k++)
            {
                if (k == hit) continue;
                rest.Add(flat[k].item);
                if (flat[k].on != null) where = where == null ? flat[k].on : new EBin("AND", where, flat[k].on);
            }
            if (flat.Skip(1).Any(x => x.type == "LEFT"))
            {
                // target LEFT JOIN others: keep the joins inside a correlated form
                return (ftab.Alias ?? ftab.Name.Name, null, null);
            }
            for (int j = 0; j < from.Count; j++) if (j != i) rest.Add(from[j]);
            return (ftab.Alias ?? ftab.Name.Name, rest, where);
        }
        return (null, from, null);
    }

    static bool Flatten(FromItem f, List<(FromItem, string, Expr)> acc)
    {
        if (f is FJoin j) { if (!Flatten(j.L, acc)) return false; if (j.R is FJoin) return false; acc.Add((j.R, j.Type, j.On)); return true; }
        acc.Add((f, null, null)); return true;
    }

    void DoUpdate(SUpdate s, Ctx c)
    {
        if (FmtOnly) return;
        // SQL Server supports UPDATE TOP (n). This stub raises error 50000 instead.
        if (s.Top != null) throw new SqlError("Stand-in does not support: UPDATE TOP", 50000, 16);
        var t0 = s.T;
        string alias = null; List<FromItem> rest = new(); Expr extra = null;
        if (s.From.Count > 0) (alias, rest, extra) = SplitTarget(s.T, s.From);
        // target may be an alias of a FROM table
        TableName targetName = s.T;
        if (alias != null)
        {
            foreach (var f in s.From) { var fl = new List<(FromItem, string, Expr)>(); Flatten(f, fl); foreach (var (it, _, _) in fl) if (it is FTable ft && string.Equals(ft.Alias ?? ft.Name.Name, alias, StringComparison.OrdinalIgnoreCase)) targetName = ft.Name; }
        }
        var t = ResolveTable(targetName, null);
        if (t.IsBase && !Cat.TableExists(this, t.Schema, t.Table)) throw new SqlError($"Invalid object name '{targetName.Name}'.", 208, 16);
        var cols = Cat.Cols(this, t.Schema, t.Table);
        var tr = new Translator(this, c);
        var scope = new Scope(null);
        scope.Sources.Add(new Source { Alias = alias, Table = t.Table, SqlName = t.Sql, IsBase = t.IsBase, ColType = cn => Cat.Col(this, t.Schema, t.Table, cn)?.T, Cols = () => cols.Select(x => x.Name).ToList() });
        bool leftJoinForm = alias != null && rest == null;
        if (!leftJoinForm && rest != null) scope.Sources.AddRange(tr.SourcesOf(rest, null));
        var sets = new List<string>();
        var varSets = new List<(VarSlot, Expr)>();
        foreach (var (target, val) in s.Sets)
        {
            if (target is EVar ev) { varSets.Add((c.GetVar(ev.Name), val)); continue; }
            var cn = ((ECol)target).Name;
            var col = cols.FirstOrDefault(x => x.Name.Equals(cn, StringComparison.OrdinalIgnoreCase)) ?? throw new SqlError($"Invalid column name '{cn}'.", 207, 16);
            string v;
            if (leftJoinForm) v = "(SELECT " + tr.Expr(val, new Scope(null) { Sources = tr.SourcesOf(s.From, null) }) + " FROM " + FromSql(tr, s.From) + " WHERE " + Translator.Q(alias) + ".rowid = " + t.Sql + ".rowid)";
            else v = ValueFor(val, col, tr, scope);
            sets.Add(Translator.Q(col.Name) + " = " + v);
        }
        // SQL Server allows SET @variable = expression inside UPDATE. This stub rejects it, and
        // only after it has already translated the column assignments.
        if (varSets.Count > 0) throw new SqlError("Stand-in does not support: UPDATE ... SET @variable", 50000, 16);
        string where;
        string sql;
        if (leftJoinForm)
        {
            var sub = "SELECT " + Translator.Q(alias) + ".rowid FROM " + FromSql(tr, s.From) + (s.Where != null ? " WHERE " + tr.Expr(s.Where, new Scope(null) { Sources = tr.SourcesOf(s.From, null) }) : "");
            where = "rowid IN (" + sub + ")";
            sql = "UPDATE " + t.Sql + " SET " + string.Join(", ", sets) + " WHERE " + where;
        }
        else
        {
            var w = s.Where; if (extra != null) w = w == null ? extra : new EBin("AND", extra, w);
            where = w != null ? tr.Expr(w, scope) : null;
            sql = "UPDATE " + t.Sql + (alias != null && !alias.Equals(t.Table, StringComparison.OrdinalIgnoreCase) ? " AS " + Translator.Q(alias) : "") + " SET " + string.Join(", ", sets);
            if (rest != null && rest.Count > 0) sql += " FROM " + FromSql(tr, rest);
            if (where != null) sql += " WHERE " + where;
        }
        var trigs = Triggers(t, "UPDATE");
        if (trigs != null)
        {
            var rowidSql = leftJoinForm ? where : "rowid IN (SELECT " + (alias != null ? Translator.Q(alias) : t.Sql) + ".rowid FROM " + t.Sql + (alias != null && !alias.Equals(t.Table, StringComparison.OrdinalIgnoreCase) ? " AS " + Translator.Q(alias) : "") + (rest != null && rest.Count > 0 ? ", " + FromSql(tr, rest) : "") + (where != null ? " WHERE " + where : "") + ")";
            Exec("DROP TABLE IF EXISTS temp.__rids");
            Exec($"CREATE TEMP TABLE __rids AS SELECT rowid AS r FROM {t.Sql} WHERE {rowidSql}", tr.Params);
            Snapshot("deleted", t, "rowid IN (SELECT r FROM temp.__rids)");
        }
        long count = Run(() =>
        {
            using var cmd = Conn.CreateCommand(); cmd.CommandText = sql;
            foreach (var kv in tr.Params) cmd.Parameters.AddWithValue(kv.Key, kv.Value ?? DBNull.Value);
            return (long)cmd.ExecuteNonQuery();
        });
        RowCount = count;
        if (trigs != null)
        {
            Snapshot("inserted", t, "rowid IN (SELECT r FROM temp.__rids)");
            FireTriggers(trigs);
            RowCount = count;
        }
        Done(c, 0xC5, count);
    }

    string FromSql(Translator tr, List<FromItem> from)
    {
        var q = new SelectStmt { From = from, Items = { new SelItem { E = new ELit(1L) } } };
        var s = tr.Select(q, null);
        return s.Substring(s.IndexOf(" FROM ", StringComparison.Ordinal) + 6);
    }

    void DoDelete(SDelete s, Ctx c)
    {
        if (FmtOnly) return;
        // SQL Server supports DELETE TOP (n). This stub raises error 50000 instead.
        if (s.Top != null) throw new SqlError("Stand-in does not support: DELETE TOP", 50000, 16);
        TableName targetName = s.T; string alias = null;
        if (s.From.Count > 0)
        {
            foreach (var f in s.From)
            {
                var fl = new List<(FromItem, string, Expr)>(); Flatten(f, fl);
                foreach (var (it, _, _) in fl) if (it is FTable ft && (string.Equals(ft.Alias, s.T.Name, StringComparison.OrdinalIgnoreCase) || string.Equals(ft.Name.Name, s.T.Name, StringComparison.OrdinalIgnoreCase))) { targetName = ft.Name; alias = ft.Alias ?? ft.Name.Name; }
            }
        }
        var t = ResolveTable(targetName, null);
        if (t.IsBase && !Cat.TableExists(this, t.Schema, t.Table)) throw new SqlError($"Invalid object name '{targetName.Name}'.", 208, 16);
        var tr = new Translator(this, c);
        string where;
        if (s.From.Count > 0)
        {
            var sc = new Scope(null) { Sources = tr.SourcesOf(s.From, null) };
            string q = alias != null ? Translator.Q(alias) + ".rowid" : t.Sql + ".rowid";
            string from = FromSql(tr, s.From);
            if (alias == null) from = t.Sql + ", " + from;
            where = "rowid IN (SELECT " + q + " FROM " + from + (s.Where != null ? " WHERE " + tr.Expr(s.Where, sc) : "") + ")";
        }
        else
        {
            var sc = new Scope(null);
            sc.Sources.Add(new Source { Table = t.Table, SqlName = t.Sql, ColType = cn => Cat.Col(this, t.Schema, t.Table, cn)?.T });
            where = s.Where != null ? tr.Expr(s.Where, sc) : null;
        }
        var trigs = Triggers(t, "DELETE");
        if (trigs != null)
        {
            Exec("DROP TABLE IF EXISTS temp.deleted");
            Exec($"CREATE TEMP TABLE deleted AS SELECT * FROM {t.Sql}" + (where != null ? " WHERE " + where : ""), tr.Params);
            Snapshot("inserted", t, "0");
        }
        var sql = "DELETE FROM " + t.Sql + (where != null ? " WHERE " + where : "");
        long count = Run(() =>
        {
            using var cmd = Conn.CreateCommand(); cmd.CommandText = sql;
            foreach (var kv in tr.Params) cmd.Parameters.AddWithValue(kv.Key, kv.Value ?? DBNull.Value);
            return (long)cmd.ExecuteNonQuery();
        });
        RowCount = count;
        if (trigs != null) { Cat.Invalidate(); FireTriggers(trigs); RowCount = count; }
        Done(c, 0xC4, count);
    }

    // ---------------- cursors ----------------
    void DoCursor(SCursorOp op, Ctx c)
    {
        if (!Cursors.TryGetValue(op.Cursor, out var cur)) throw new SqlError($"A cursor with the name '{op.Cursor}' does not exist.", 16916, 16);
        switch (op.Op)
        {
            case "OPEN":
                {
                    if (cur.Rows != null) throw new SqlError("A cursor with the name '" + op.Cursor + "' is already open.", 16905, 16);
                    var rs = Query(cur.Q, c, false);
                    cur.Rows = rs.Rows.Select(r => r.Select(Types.ToStore).ToArray()).ToList(); cur.Pos = 0;
                    RowCount = 0;
                    break;
                }
            case "FETCH":
                {
                    if (cur.Rows == null) throw new SqlError("The cursor is not open.", 16917, 16);
                    if (cur.Pos >= cur.Rows.Count) { FetchStatus = -1; break; }
                    var row = cur.Rows[cur.Pos++];
                    // When FETCH has no INTO list, SQL Server sends the fetched row to the client
                    // as a result set. Here the row is consumed and produces no output.
                    if (op.Into.Count != row.Length && op.Into.Count > 0) throw new SqlError("Cursorfetch: The number of variables declared in the INTO list must match that of selected columns.", 16924, 16);
                    for (int i = 0; i < op.Into.Count; i++) { var v = c.GetVar(op.Into[i]); v.V = Coerce(row[i], v.T); }
                    FetchStatus = 0; RowCount = 1;
                    break;
                }
            // SQL Server raises an error when CLOSE names a cursor that is not open. This stub
            // clears it silently.
            case "CLOSE": cur.Rows = null; break;
            // SQL Server gives an error when DEALLOCATE names a cursor that does not exist. This
            // stub never reaches that case for an unknown name, because the lookup above throws
            // first.
            case "DEALLOCATE": Cursors.Remove(op.Cursor); break;
        }
    }

    // ---------------- EXEC ----------------
    public void DoExec(SExec ex, Ctx c, List<ResultSet> capture)
    {
        if (ex.Dynamic != null)
        {
            var text = Funcs.Str(Types.ToStore(Eval(ex.Dynamic, c))) ?? "";
            var stmts = new Parser(text).ParseBatch();
            var dc = new Ctx { InProc = c.InProc };
            WithCapture(capture, () => { try { RunList(stmts, dc); } finally { DropTableVars(dc); } });
            return;
        }
        string name = ex.Proc?.Name ?? Funcs.Str(c.GetVar(ex.ProcVar).V);
        var args = new List<(string Name, object Val, bool Output, string VarName, bool Default)>();
        foreach (var a in ex.Args)
        {
            object v = a.Default ? null : (a.Output && a.Val is EVar ov ? c.GetVar(ov.Name).V : Eval(a.Val, c));
            args.Add((a.Name, v, a.Output, a.Output && a.Val is EVar ov2 ? ov2.Name : null, a.Default));
        }
        // SQL Server runs a procedure named with another database. This stub raises error 50000.
        if (ex.Proc?.Db != null && !ex.Proc.Db.Equals(Db, StringComparison.OrdinalIgnoreCase)) throw new SqlError("Stand-in does not support: EXEC of a procedure in another database", 50000, 16);
        int ret = 0;
        WithCapture(capture, () =>
        {
            var outs = CallProc(name, args.Select(a => (a.Name, a.Val, a.Output, a.Default)).ToList(), c.InProc || true, out ret);
            for (int i = 0; i < args.Count; i++)
            {
                var a = args[i]; if (a.VarName == null) continue;
                var key = a.Name ?? "#" + i;
                if (outs.TryGetValue(key, out var ov)) { var slot = c.GetVar(a.VarName); slot.V = Coerce(ov.Value, slot.T); }
            }
        });
        if (ex.RetVar != null) c.GetVar(ex.RetVar).V = (long)ret;
    }

    void WithCapture(List<ResultSet> capture, Action a)
    {
        if (capture == null) { a(); return; }
        var save = Sink; var cs = new CaptureSink(capture, save); Sink = cs;
        try { a(); } finally { Sink = save; }
    }

    class CaptureSink : ISink
    {
        readonly List<ResultSet> l; readonly ISink inner;
        public CaptureSink(List<ResultSet> l, ISink inner) { this.l = l; this.inner = inner; }
        public void Result(List<ColMeta> cols, List<object[]> rows, List<string> bt) => l.Add(new ResultSet { Cols = cols, Rows = rows });
        public void Done(bool inProc, ushort curCmd, long count, bool hasCount) { }
        public void Info(string msg, int number) => inner?.Info(msg, number);
        public void EnvDb(string o, string n) => inner?.EnvDb(o, n);
        public void EnvTran(byte type, long a, long b) => inner?.EnvTran(type, a, b);
        public void Error(SqlError e) => inner?.Error(e);
    }

    // Calls a stored or system procedure. Returns output parameter values keyed by parameter name (in declaration order).
    // SET options changed inside a procedure, trigger or sp_executesql revert when it ends.
    public (bool, bool, bool, string) SaveOptions() => (NoCount, FmtOnly, NoBrowse, DateFormat);
    public void RestoreOptions((bool, bool, bool, string) o) => (NoCount, FmtOnly, NoBrowse, DateFormat) = o;

    public Dictionary<string, (TypeSpec T, object Value)> CallProc(string name, List<(string Name, object Val, bool Output, bool Default)> args, bool inProc, out int ret)
    {
        var opts = SaveOptions();
        try { return CallProc0(name, args, inProc, out ret); }
        finally { RestoreOptions(opts); }
    }

    Dictionary<string, (TypeSpec T, object Value)> CallProc0(string name, List<(string Name, object Val, bool Output, bool Default)> args, bool inProc, out int ret)
    {
        ret = 0;
        var outs = new Dictionary<string, (TypeSpec, object)>(StringComparer.OrdinalIgnoreCase);
        name = string.Join(".", name.Split('.').Select(x => x.Trim().Trim('[', ']', '"')));
        var lname = name.ToLowerInvariant();
        if (lname.StartsWith("dbo.")) lname = lname.Substring(4);
        switch (lname)
        {
            case "sp_executesql":
                {
                    if (args.Count == 0) throw new SqlError("Procedure expects parameter '@statement'.", 201, 16);
                    var stmt = Funcs.Str(args[0].Val) ?? "";
                    var decl = args.Count > 1 ? Funcs.Str(args[1].Val) : null;
                    var c = new Ctx { InProc = inProc };
                    var ps = ParseDecl(decl);
                    int pos = 2;
                    foreach (var p in ps)
                    {
                        int idx = args.FindIndex(2, a => a.Name != null && a.Name.Equals(p.Name, StringComparison.OrdinalIgnoreCase));
                        object v = null;
                        if (idx >= 0) v = args[idx].Val;
                        else if (pos < args.Count && args[pos].Name == null) v = args[pos].Val;
                        pos++;
                        c.Vars[p.Name] = new VarSlot { Name = p.Name, T = p.T, V = Coerce(v, p.T) };
                    }
                    var stmts = new Parser(stmt).ParseBatch();
                    try { RunList(stmts, c); } finally { DropTableVars(c); }
                    foreach (var p in ps.Where(p => p.Output)) outs[p.Name] = (p.T, c.Vars[p.Name].V);
                    return outs;
                }
            case "sp_rename":
                {
                    var old = Funcs.Str(args[0].Val); var nw = Funcs.Str(args[1].Val); var kind = args.Count > 2 ? Funcs.Str(args[2].Val)?.ToUpperInvariant() : null;
                    Rename(old, nw, kind);
                    Sink?.Info("Caution: Changing any part of an object name could break scripts and stored procedures.", 15477);
                    return outs;
                }
            // In SQL Server, sp_reset_connection resets session state, such as temporary tables,
            // SET options and open transactions. This stub does nothing.
            case "sp_reset_connection": return outs;
            case "sp_prepexec": case "sp_prepare":
                {
                    int h = Prepared.Count + 1;
                    Prepared[h] = (Funcs.Str(args[2].Val), Funcs.Str(args[1].Val));
                    outs[args[0].Name ?? "@handle"] = (new TypeSpec { Name = "int" }, (long)h);
                    if (lname == "sp_prepexec")
                    {
                        var rest = new List<(string, object, bool, bool)> { (null, args[2].Val, false, false), (null, args[1].Val, false, false) };
                        rest.AddRange(args.Skip(3));
                        foreach (var kv in CallProc("sp_executesql", rest, inProc, out _)) outs[kv.Key] = kv.Value;
                    }
                    return outs;
                }
            case "sp_execute":
                {
                    var h = (int)Types.ToLong(args[0].Val);
                    if (!Prepared.TryGetValue(h, out var pr)) throw new SqlError("Could not find prepared statement with handle " + h + ".", 8179, 16);
                    var rest = new List<(string, object, bool, bool)> { (null, pr.Stmt, false, false), (null, pr.Decl, false, false) };
                    rest.AddRange(args.Skip(1));
                    return CallProc("sp_executesql", rest, inProc, out _);
                }
            // In SQL Server, sp_unprepare releases the handle. This stub leaves the entry in
            // Prepared, so sp_execute can still use it.
            case "sp_unprepare": return outs;
        }
        // Only the last part of the name is used for the lookup, so any schema prefix finds a
        // procedure by its bare name. SQL Server resolves the procedure within the given schema.
        var rt = FindRoutine(name.Contains('.') ? name.Substring(name.LastIndexOf('.') + 1) : name, "PROCEDURE");
        if (rt == null) throw new SqlError($"Could not find stored procedure '{name}'.", 2812, 16);
        var ctx = new Ctx { InProc = true };
        var posOut = new Dictionary<int, string>();
        for (int i = 0; i < rt.Params.Count; i++)
        {
            var p = rt.Params[i];
            int idx = args.FindIndex(a => a.Name != null && a.Name.Equals(p.Name, StringComparison.OrdinalIgnoreCase));
            if (idx < 0 && i < args.Count && args[i].Name == null) { idx = i; if (p.Output) posOut[i] = p.Name; }
            object v;
            if (idx >= 0 && !args[idx].Default) v = args[idx].Val;
            else if (p.Default != null) v = EvalConst(p.Default);
            else if (p.Output) v = null;
            else throw new SqlError($"Procedure or function '{rt.Name.Name}' expects parameter '{p.Name}', which was not supplied.", 201, 16);
            ctx.Vars[p.Name] = new VarSlot { Name = p.Name, T = p.T, V = Coerce(v, p.T) };
        }
        try { RunBlock(rt.Body, ctx); }
        finally { DropTableVars(ctx); }
        ret = ctx.ReturnValue == null ? 0 : (int)Types.ToLong(ctx.ReturnValue);
        foreach (var p in rt.Params.Where(p => p.Output)) outs[p.Name] = (p.T, ctx.Vars[p.Name].V);
        foreach (var kv in posOut) outs["#" + kv.Key] = (rt.Params[kv.Key].T, ctx.Vars[kv.Value].V);
        return outs;
    }

    public List<Param> ParseDecl(string decl)
    {
        var r = new List<Param>();
        if (string.IsNullOrWhiteSpace(decl)) return r;
        var rt = ParseRoutine("CREATE PROCEDURE __x " + decl + " AS RETURN");
        return rt.Params;
    }

    // RPC entry: returns status and output parameters in request order.
    public (int, List<RpcParam>) RunRpc(string name, List<RpcParam> ps)
    {
        Cat.Invalidate(); CheckUdfs();
        var args = ps.Select(p => (string.IsNullOrEmpty(p.Name) ? null : p.Name, Types.ToStore(p.Value), p.Output, false)).ToList();
        var outs = CallProc(name, args, true, out int ret);
        var result = new List<RpcParam>();
        var lname = name.ToLowerInvariant();
        foreach (var p in ps.Where(p => p.Output))
        {
            object v = null; TypeSpec t = p.T;
            if (p.Name != null && outs.TryGetValue(p.Name, out var ov)) { v = ov.Value; }
            else if (lname is "sp_prepexec" or "sp_prepare" && outs.Count > 0) { v = outs.First().Value.Value; }
            result.Add(new RpcParam { Name = string.IsNullOrEmpty(p.Name) ? "" : p.Name, T = t, Value = v == null ? null : Types.ToWire(v, t, DateFormat) });
        }
        return (ret, result);
    }
}
