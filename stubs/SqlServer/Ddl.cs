// Stand-in for Microsoft SQL Server, written for this project: DDL (tables, indexes, routines) on SQLite.
using System.Text;

namespace SqlServerStandIn;

public partial class Session
{
    static bool IsText(TypeSpec t) => Types.Category(t) == "str" && t.Name != "uniqueidentifier";

    string DefaultSql(Expr e)
    {
        if (e == null) return null;
        if (e is ELit l) return Translator.LitSql(l.V);
        if (e is EFunc f && f.Args.Count == 0 && f.Name is "GETDATE" or "SYSDATETIME" or "CURRENT_TIMESTAMP") return "(strftime('%Y-%m-%d %H:%M:%f','now','localtime'))";
        if (e is ECol col && col.Parts.Length == 1 && col.Name.Equals("CURRENT_TIMESTAMP", StringComparison.OrdinalIgnoreCase)) return "(strftime('%Y-%m-%d %H:%M:%f','now','localtime'))";
        if (e is EFunc g && g.Name is "GETUTCDATE") return "(strftime('%Y-%m-%d %H:%M:%f','now'))";
        if (e is EFunc n && n.Name == "NEWID") return "(upper(substr(hex(randomblob(4)),1)||'-'||hex(randomblob(2))||'-'||hex(randomblob(2))||'-'||hex(randomblob(2))||'-'||hex(randomblob(6))))";
        // Any expression not matched above, including a nondeterministic one such as
        // SYSUTCDATETIME() or RAND(), is run once here and stored as a literal, so every later row
        // gets that one value; SQL Server evaluates a DEFAULT again for each inserted row.
        var tr = new Translator(this, new Ctx());
        var s = tr.Expr(e, new Scope(null));
        if (tr.Params.Count > 0) throw new SqlError("Stand-in does not support: this DEFAULT expression", 50000, 16);
        // evaluate constant expressions once
        var v = Scalar("SELECT " + s);
        return Translator.LitSql(v);
    }

    // column definition in SQLite syntax
    string ColSql(ColDef cd, bool identityPk)
    {
        if (cd.Computed != null) throw new SqlError("Stand-in does not support: computed columns", 50000, 16);
        var sb = new StringBuilder(Translator.Q(cd.Name) + " ");
        if (cd.Identity && identityPk) return sb.Append("integer PRIMARY KEY AUTOINCREMENT NOT NULL").ToString();
        sb.Append(cd.Identity ? "bigint" : Types.ToSqliteDecl(cd.T));
        if (IsText(cd.T)) sb.Append(" COLLATE TRCI");
        if (cd.NotNull || cd.Pk) sb.Append(" NOT NULL");
        if (cd.Default != null) sb.Append(" DEFAULT ").Append(DefaultSql(cd.Default));
        return sb.ToString();
    }

    void CreateTable(SCreateTable ct)
    {
        var t = ResolveTableForCreate(ct.T, out var schema);
        if (Cat.TableExists(this, schema, t) || schema == "main" && ObjectId(t, null) != null)
            throw new SqlError($"There is already an object named '{ct.T.Name}' in the database.", 2714, 16);
        var pkCols = ct.Cols.Where(c => c.Pk).Select(c => c.Name).ToList();
        var pkCons = ct.Cons.FirstOrDefault(c => c.Kind == "PK");
        if (pkCons != null) pkCols = pkCons.Cols;
        var ident = ct.Cols.FirstOrDefault(c => c.Identity);
        bool identityPk = ident != null && (pkCols.Count == 0 || pkCols.Count == 1 && pkCols[0].Equals(ident.Name, StringComparison.OrdinalIgnoreCase));
        if (ident != null && !identityPk) identityPk = true; // identity becomes the rowid; the declared key is kept as logical key
        var parts = ct.Cols.Select(c => ColSql(c, identityPk && c == ident)).ToList();
        bool logicalPk = false;
        // Columns named only in a table-level PRIMARY KEY constraint get no NOT NULL from ColSql,
        // and SQLite lets a key column of an ordinary table hold NULL unless the key is a single
        // INTEGER column; SQL Server makes every key column NOT NULL. When an identity column
        // takes the rowid, the declared key becomes a UNIQUE clause. That clause, like every
        // UNIQUE clause and unique index in this file, accepts any number of NULL keys in SQLite,
        // where SQL Server allows only one.
        if (pkCols.Count > 0 && !(ident != null && pkCols.Count == 1 && pkCols[0].Equals(ident.Name, StringComparison.OrdinalIgnoreCase)))
        {
            if (ident != null) { parts.Add("UNIQUE (" + string.Join(", ", pkCols.Select(Translator.Q)) + ")"); logicalPk = true; }
            else parts.Add("PRIMARY KEY (" + string.Join(", ", pkCols.Select(Translator.Q)) + ")");
        }
        foreach (var u in ct.Cons.Where(c => c.Kind == "UNIQUE")) parts.Add("UNIQUE (" + string.Join(", ", u.Cols.Select(Translator.Q)) + ")");
        foreach (var c in ct.Cols.Where(c => c.Unique)) parts.Add("UNIQUE (" + Translator.Q(c.Name) + ")");
        foreach (var d in ct.Cons.Where(c => c.Kind == "DEFAULT"))
        {
            var i = ct.Cols.FindIndex(c => c.Name.Equals(d.ForCol, StringComparison.OrdinalIgnoreCase));
            if (i >= 0) { ct.Cols[i].Default = d.Default; parts[i] = ColSql(ct.Cols[i], identityPk && ct.Cols[i] == ident); }
        }
        var sql = "CREATE " + (schema == "temp" ? "TEMP " : "") + "TABLE " + (schema == "temp" || schema == "main" ? "" : Translator.Q(schema) + ".") + Translator.Q(t) + " (" + string.Join(", ", parts) + ")";
        Exec(sql);
        var ms = schema == "temp" ? null : Translator.Q(schema) + ".";
        if (ms != null)
        {
            // SQLite's AUTOINCREMENT counter steps by one, so only the seed is carried over here,
            // while SQL Server also honours the IDENTITY increment.
            if (ident != null && ident.Seed != 1) Exec($"INSERT INTO {ms}sqlite_sequence(name, seq) VALUES ($n, $s)", new() { ["$n"] = t, ["$s"] = ident.Seed - 1 });
            if (logicalPk) Exec($"INSERT OR REPLACE INTO {ms}__tsql_cons(name, tbl, kind, col) VALUES ($n, $t, 'PK', $c)", new() { ["$n"] = pkCons?.Name ?? "PK_" + t, ["$t"] = t, ["$c"] = string.Join(",", pkCols) });
            else if (pkCons?.Name != null) Exec($"INSERT OR REPLACE INTO {ms}__tsql_cons(name, tbl, kind, col) VALUES ($n, $t, 'PKNAME', $c)", new() { ["$n"] = pkCons.Name, ["$t"] = t, ["$c"] = string.Join(",", pkCols) });
            foreach (var c in ct.Cols.Where(c => c.DefaultName != null))
                Exec($"INSERT OR REPLACE INTO {ms}__tsql_cons(name, tbl, kind, col) VALUES ($n, $t, 'DEFAULT', $c)", new() { ["$n"] = c.DefaultName, ["$t"] = t, ["$c"] = c.Name });
            foreach (var d in ct.Cons.Where(c => c.Kind == "DEFAULT" && c.Name != null))
                Exec($"INSERT OR REPLACE INTO {ms}__tsql_cons(name, tbl, kind, col) VALUES ($n, $t, 'DEFAULT', $c)", new() { ["$n"] = d.Name, ["$t"] = t, ["$c"] = d.ForCol });
        }
        Cat.Invalidate();
    }

    string ResolveTableForCreate(TableName tn, out string schema)
    {
        if (tn.Name.StartsWith("#")) { schema = "temp"; return tn.Name; }
        schema = "main";
        if (tn.Db != null && !tn.Db.Equals(Db, StringComparison.OrdinalIgnoreCase)) schema = Attach(tn.Db);
        return tn.Name;
    }

    // Rebuilds a table with changed column definitions, keeping data, indexes and the identity counter.
    void Rebuild(TRef t, Func<List<ColInfo>, List<ColInfo>> change)
    {
        var old = Cat.Cols(this, t.Schema, t.Table).Select(c => new ColInfo { Name = c.Name, Decl = c.Decl, T = c.T, NotNull = c.NotNull, Pk = c.Pk, Identity = c.Identity, DefaultSql = c.DefaultSql, Ord = c.Ord }).ToList();
        var sch = Translator.Q(t.Schema) + ".";
        var nw = change(old.Select(c => new ColInfo { Name = c.Name, Decl = c.Decl, T = c.T, NotNull = c.NotNull, Pk = c.Pk, Identity = c.Identity, DefaultSql = c.DefaultSql, Ord = c.Ord }).ToList());
        var idx = new List<string>();
        using (var cmd = Conn.CreateCommand())
        {
            cmd.CommandText = $"SELECT sql FROM {sch}sqlite_master WHERE type='index' AND tbl_name=$t AND sql IS NOT NULL";
            cmd.Parameters.AddWithValue("$t", t.Table);
            using var r = cmd.ExecuteReader(); while (r.Read()) idx.Add(r.GetString(0));
        }
        var seq = Scalar($"SELECT seq FROM {sch}sqlite_sequence WHERE name=$t", new() { ["$t"] = t.Table });
        // unique constraints other than the key are read from the create statement
        var createSql = Scalar($"SELECT sql FROM {sch}sqlite_master WHERE type='table' AND name=$t", new() { ["$t"] = t.Table }) as string ?? "";
        var uniques = System.Text.RegularExpressions.Regex.Matches(createSql, @"UNIQUE \(([^)]*)\)").Select(m => m.Value).ToList();
        var parts = new List<string>();
        var pk = nw.Where(c => c.Pk && !c.Identity).Select(c => c.Name).ToList();
        bool hasIdent = nw.Any(c => c.Identity);
        foreach (var c in nw)
        {
            var sb = new StringBuilder(Translator.Q(c.Name) + " ");
            if (c.Identity) { parts.Add(sb.Append("integer PRIMARY KEY AUTOINCREMENT NOT NULL").ToString()); continue; }
            sb.Append(Types.ToSqliteDecl(c.T));
            if (IsText(c.T)) sb.Append(" COLLATE TRCI");
            if (c.NotNull) sb.Append(" NOT NULL");
            if (c.DefaultSql != null) sb.Append(" DEFAULT ").Append(c.DefaultSql.StartsWith("(") || !c.DefaultSql.Contains(' ') ? c.DefaultSql : "(" + c.DefaultSql + ")");
            parts.Add(sb.ToString());
        }
        if (pk.Count > 0 && !hasIdent) parts.Add("PRIMARY KEY (" + string.Join(", ", pk.Select(Translator.Q)) + ")");
        foreach (var u in uniques) { var cols = u.Substring(8, u.Length - 9).Split(',').Select(x => x.Trim().Trim('"')); if (cols.All(x => nw.Any(c => c.Name.Equals(x, StringComparison.OrdinalIgnoreCase)))) parts.Add(u); }
        var common = nw.Where(c => old.Any(o => o.Name.Equals(c.Name, StringComparison.OrdinalIgnoreCase) && c.Ord >= 0)).Select(c => Translator.Q(c.Name)).ToList();
        var oldNames = nw.Where(c => old.Any(o => o.Name.Equals(c.Name, StringComparison.OrdinalIgnoreCase) && c.Ord >= 0)).Select(c => Translator.Q(c.Name)).ToList();
        var tmp = "__rebuild_" + t.Table;
        bool ownTx = TranCount == 0;
        if (ownTx) Exec("BEGIN");
        try
        {
            Exec($"CREATE TABLE {sch}{Translator.Q(tmp)} ({string.Join(", ", parts)})");
            if (common.Count > 0) Exec($"INSERT INTO {sch}{Translator.Q(tmp)} ({string.Join(",", common)}) SELECT {string.Join(",", oldNames)} FROM {sch}{Translator.Q(t.Table)}");
            Exec($"DROP TABLE {sch}{Translator.Q(t.Table)}");
            Exec($"ALTER TABLE {sch}{Translator.Q(tmp)} RENAME TO {Translator.Q(t.Table)}");
            foreach (var i in idx) { try { Exec(i.Replace("CREATE INDEX ", "CREATE INDEX " + sch).Replace("CREATE UNIQUE INDEX ", "CREATE UNIQUE INDEX " + sch)); } catch (SqlError) { } }
            if (seq != null) Exec($"UPDATE {sch}sqlite_sequence SET seq=$s WHERE name=$t", new() { ["$s"] = seq, ["$t"] = t.Table });
            if (ownTx) Exec("COMMIT");
        }
        catch { if (ownTx) Exec("ROLLBACK"); throw; }
        Cat.Invalidate();
    }

    void AlterTable(SAlterTable at)
    {
        var t = ResolveTable(at.T, null);
        if (!Cat.TableExists(this, t.Schema, t.Table)) throw new SqlError($"Cannot find the object \"{at.T.Name}\" because it does not exist or you do not have permissions.", 4902, 16);
        var cols = Cat.Cols(this, t.Schema, t.Table);
        var sch = t.Schema == "temp" ? "temp." : Translator.Q(t.Schema) + ".";
        switch (at.Action)
        {
            case "ADD":
                foreach (var cd in at.Cols)
                {
                    if (cols.Any(c => c.Name.Equals(cd.Name, StringComparison.OrdinalIgnoreCase)))
                        throw new SqlError($"Column names in each table must be unique. Column name '{cd.Name}' in table '{at.T.Name}' is specified more than once.", 2705, 16);
                    var def = DefaultSql(cd.Default);
                    if (cd.Identity || cd.Pk || cd.Unique || (cd.NotNull && def == null) || def != null && def.StartsWith("(strftime"))
                    {
                        if (cd.NotNull && def == null && !cd.Identity && Convert.ToInt64(Scalar($"SELECT count(*) FROM {t.Sql}")) > 0)
                            throw new SqlError($"ALTER TABLE only allows columns to be added that can contain nulls, or have a DEFAULT definition specified, or the column being added is an identity or timestamp column, or alternatively if none of the previous conditions are satisfied the table must be empty to allow addition of this column. Column '{cd.Name}' cannot be added to non-empty table '{at.T.Name}' because it does not satisfy these conditions.", 4901, 16);
                        Rebuild(t, l =>
                        {
                            if (cd.Identity) { foreach (var c in l) c.Pk = false; }
                            l.Add(new ColInfo { Name = cd.Name, T = cd.T, NotNull = cd.NotNull, Pk = cd.Pk, Identity = cd.Identity, DefaultSql = def, Ord = -1 });
                            return l;
                        });
                        if (def != null && !cd.NotNull) { /* existing rows keep NULL like SQL Server without WITH VALUES */ }
                        else if (def != null) Exec($"UPDATE {t.Sql} SET {Translator.Q(cd.Name)} = {def} WHERE {Translator.Q(cd.Name)} IS NULL");
                        if (cd.Identity) { }
                    }
                    else
                    {
                        Exec($"ALTER TABLE {t.Sql} ADD COLUMN {ColSql(cd, false)}");
                        if (def != null && !cd.NotNull) Exec($"UPDATE {t.Sql} SET {Translator.Q(cd.Name)} = NULL");
                    }
                    if (cd.DefaultName != null) Exec($"INSERT OR REPLACE INTO {sch}__tsql_cons(name, tbl, kind, col) VALUES ($n,$t,'DEFAULT',$c)", new() { ["$n"] = cd.DefaultName, ["$t"] = t.Table, ["$c"] = cd.Name });
                    Cat.Invalidate(); cols = Cat.Cols(this, t.Schema, t.Table);
                }
                foreach (var cons in at.Cons)
                {
                    if (cons.Kind == "DEFAULT")
                    {
                        var def = DefaultSql(cons.Default);
                        if (!cols.Any(c => c.Name.Equals(cons.ForCol, StringComparison.OrdinalIgnoreCase))) throw new SqlError($"Invalid column name '{cons.ForCol}'.", 1752, 16);
                        Rebuild(t, l => { foreach (var c in l) if (c.Name.Equals(cons.ForCol, StringComparison.OrdinalIgnoreCase)) c.DefaultSql = def; return l; });
                        if (cons.Name != null) Exec($"INSERT OR REPLACE INTO {sch}__tsql_cons(name, tbl, kind, col) VALUES ($n,$t,'DEFAULT',$c)", new() { ["$n"] = cons.Name, ["$t"] = t.Table, ["$c"] = cons.ForCol });
                    }
                    else if (cons.Kind == "PK")
                    {
                        // When the table already has an identity column, a key on other columns is
                        // only recorded in __tsql_cons and nothing enforces it, so duplicate rows
                        // are still accepted; SQL Server rejects them.
                        if (cols.Any(c => c.Identity) && !(cons.Cols.Count == 1 && cols.Any(c => c.Identity && c.Name.Equals(cons.Cols[0], StringComparison.OrdinalIgnoreCase))))
                            Exec($"INSERT OR REPLACE INTO {sch}__tsql_cons(name, tbl, kind, col) VALUES ($n,$t,'PK',$c)", new() { ["$n"] = cons.Name ?? "PK_" + t.Table, ["$t"] = t.Table, ["$c"] = string.Join(",", cons.Cols) });
                        else if (!cols.Any(c => c.Identity))
                            Rebuild(t, l => { foreach (var c in l) c.Pk = cons.Cols.Contains(c.Name, StringComparer.OrdinalIgnoreCase); return l; });
                    }
                    else if (cons.Kind == "UNIQUE")
                        Exec($"CREATE UNIQUE INDEX {sch}{Translator.Q(t.Table + "$" + (cons.Name ?? "UQ"))} ON {Translator.Q(t.Table)} ({string.Join(",", cons.Cols.Select(Translator.Q))})");
                    // FOREIGN KEY and CHECK constraints are accepted and not enforced
                }
                break;
            case "ALTERCOL":
                {
                    var cd = at.Cols[0];
                    if (!cols.Any(c => c.Name.Equals(cd.Name, StringComparison.OrdinalIgnoreCase))) throw new SqlError($"Invalid column name '{cd.Name}'.", 207, 16);
                    // Rebuild copies the stored values into the new declaration, and SQLite keeps
                    // a value that does not fit the new type as it is, so no row is rejected; SQL
                    // Server fails the statement when a value cannot be converted to the new type.
                    Rebuild(t, l =>
                    {
                        foreach (var c in l) if (c.Name.Equals(cd.Name, StringComparison.OrdinalIgnoreCase)) { if (!c.Identity) { c.T = cd.T; c.NotNull = cd.NotNull || c.Pk; } }
                        return l;
                    });
                    break;
                }
            case "DROPCOL":
                foreach (var n in at.Names)
                {
                    if (!cols.Any(c => c.Name.Equals(n, StringComparison.OrdinalIgnoreCase))) throw new SqlError($"ALTER TABLE DROP COLUMN failed because column '{n}' does not exist in table '{at.T.Name}'.", 4924, 16);
                    // SQL Server refuses to drop a column while a default constraint or an index
                    // depends on it. Here the column is dropped anyway, its recorded default name
                    // is deleted after the rebuild, and any index naming it fails to be recreated
                    // in Rebuild and is lost without an error.
                    Rebuild(t, l => l.Where(c => !c.Name.Equals(n, StringComparison.OrdinalIgnoreCase)).ToList());
                    Exec($"DELETE FROM {sch}__tsql_cons WHERE tbl=$t AND kind='DEFAULT' AND col=$c COLLATE NOCASE", new() { ["$t"] = t.Table, ["$c"] = n });
                    cols = Cat.Cols(this, t.Schema, t.Table);
                }
                break;
            case "DROPCONS":
                foreach (var n in at.Names)
                {
                    using var cmd = Conn.CreateCommand();
                    cmd.CommandText = $"SELECT kind, col FROM {sch}__tsql_cons WHERE name=$n AND tbl=$t COLLATE NOCASE";
                    cmd.Parameters.AddWithValue("$n", n); cmd.Parameters.AddWithValue("$t", t.Table);
                    string kind = null, col = null;
                    using (var r = cmd.ExecuteReader()) if (r.Read()) { kind = r.GetString(0); col = r.GetString(1); }
                    if (kind == null) throw new SqlError($"'{n}' is not a constraint.", 3728, 16);
                    if (kind == "DEFAULT") Rebuild(t, l => { foreach (var c in l) if (c.Name.Equals(col, StringComparison.OrdinalIgnoreCase)) c.DefaultSql = null; return l; });
                    Exec($"DELETE FROM {sch}__tsql_cons WHERE name=$n", new() { ["$n"] = n });
                }
                break;
            case "NOOP": break;
        }
        Cat.Invalidate();
    }

    void Drop(SDrop d)
    {
        foreach (var n in d.Names)
        {
            switch (d.Kind)
            {
                case "TABLE":
                    {
                        var t = ResolveTable(n, null);
                        if (!Cat.TableExists(this, t.Schema, t.Table)) { if (d.IfExists) continue; throw new SqlError($"Cannot drop the table '{n.Name}', because it does not exist or you do not have permission.", 3701, 11); }
                        Exec("DROP TABLE " + t.Sql);
                        if (t.Schema != "temp")
                        {
                            var sch = Translator.Q(t.Schema) + ".";
                            Exec($"DELETE FROM {sch}__tsql_cons WHERE tbl=$t", new() { ["$t"] = t.Table });
                            Exec($"DELETE FROM {sch}__tsql_routines WHERE kind='TRIGGER' AND tbl=$t COLLATE NOCASE", new() { ["$t"] = t.Table });
                        }
                        break;
                    }
                case "VIEW":
                case "FUNCTION": case "PROCEDURE": case "TRIGGER":
                    {
                        var cnt = Convert.ToInt64(Scalar("SELECT count(*) FROM __tsql_routines WHERE name=$n AND kind=$k", new() { ["$n"] = n.Name, ["$k"] = d.Kind }));
                        if (cnt == 0) { if (d.IfExists) continue; throw new SqlError($"Cannot drop the {d.Kind.ToLowerInvariant()} '{n.Name}', because it does not exist or you do not have permission.", 3701, 11); }
                        Exec("DELETE FROM __tsql_routines WHERE name=$n AND kind=$k", new() { ["$n"] = n.Name, ["$k"] = d.Kind });
                        if (d.Kind == "VIEW") Exec("DROP VIEW IF EXISTS " + Translator.Q(n.Name));
                        Interlocked.Increment(ref Srv.RoutineVersion);
                        if (d.Kind == "FUNCTION") LoadUdfs();
                        break;
                    }
                case "INDEX":
                    {
                        var tbl = d.On?.Name ?? n.Schema;
                        var iname = tbl + "$" + n.Name;
                        var exists = Scalar("SELECT name FROM sqlite_master WHERE type='index' AND name=$n COLLATE NOCASE", new() { ["$n"] = iname });
                        if (exists == null) { if (d.IfExists) continue; throw new SqlError($"Cannot drop the index '{tbl}.{n.Name}', because it does not exist or you do not have permission.", 3701, 11); }
                        Exec("DROP INDEX " + Translator.Q((string)exists));
                        break;
                    }
            }
        }
        Cat.Invalidate();
    }

    void CreateIndex(SCreateIndex ci)
    {
        var t = ResolveTable(ci.T, null);
        if (!Cat.TableExists(this, t.Schema, t.Table)) throw new SqlError($"Cannot find the object \"{ci.T.Name}\" because it does not exist or you do not have permissions.", 1088, 16);
        var sch = t.Schema == "main" ? "" : Translator.Q(t.Schema) + ".";
        var name = t.Table + "$" + ci.Name;
        if (Scalar($"SELECT name FROM {(sch == "" ? "" : sch)}sqlite_master WHERE type='index' AND name=$n COLLATE NOCASE", new() { ["$n"] = name }) != null)
            throw new SqlError($"The operation failed because an index or statistics with name '{ci.Name}' already exists on table '{ci.T.Name}'.", 1913, 16);
        Exec($"CREATE {(ci.Unique ? "UNIQUE " : "")}INDEX {sch}{Translator.Q(name)} ON {Translator.Q(t.Table)} ({string.Join(", ", ci.Cols.Select(Translator.Q))})");
    }

    void SaveRoutine(SRoutine rt)
    {
        if (rt.Name.Db != null && !rt.Name.Db.Equals(Db, StringComparison.OrdinalIgnoreCase)) throw new SqlError("Stand-in does not support: creating routines in another database", 50000, 16);
        var name = rt.Name.Name;
        var existing = Scalar("SELECT kind FROM __tsql_routines WHERE name=$n", new() { ["$n"] = name }) as string;
        if (rt.Alter)
        {
            if (existing == null || existing != rt.Kind) throw new SqlError($"Invalid object name '{name}'.", 208, 16);
        }
        else if (existing != null || Cat.TableExists(this, "main", name))
            throw new SqlError($"There is already an object named '{name}' in the database.", 2714, 16);
        if (rt.Kind == "FUNCTION" && rt.ReturnsTableVar != null) throw new SqlError("Stand-in does not support: multi-statement table-valued functions", 50000, 16);
        if (rt.Kind == "TRIGGER")
        {
            var t = ResolveTable(rt.TriggerTable, null);
            if (!Cat.TableExists(this, t.Schema, t.Table)) throw new SqlError($"Invalid object name '{rt.TriggerTable.Name}'.", 208, 16);
        }
        if (rt.Kind == "VIEW")
        {
            var tr = new Translator(this, new Ctx());
            var sel = tr.Select(rt.ViewQuery, null);
            if (tr.Params.Count > 0) throw new SqlError("Stand-in does not support: variables in a view", 50000, 16);
            Exec("DROP VIEW IF EXISTS " + Translator.Q(name));
            Exec("CREATE VIEW " + Translator.Q(name) + " AS " + sel);
        }
        var now = Types.FormatDate(DateTime.Now);
        Exec("INSERT OR REPLACE INTO __tsql_routines(name, kind, tbl, body, created) VALUES ($n, $k, $t, $b, coalesce((SELECT created FROM __tsql_routines WHERE name=$n), $c))",
            new() { ["$n"] = name, ["$k"] = rt.Kind, ["$t"] = rt.TriggerTable?.Name, ["$b"] = rt.Text, ["$c"] = now });
        Interlocked.Increment(ref Srv.RoutineVersion);
        if (rt.Kind == "FUNCTION") LoadUdfs();
    }

    void Rename(string old, string nw, string kind)
    {
        var parts = old.Split('.').Select(x => x.Trim().Trim('[', ']')).ToArray();
        if (kind == "COLUMN" || (kind == null && parts.Length >= 2 && !parts[0].Equals("dbo", StringComparison.OrdinalIgnoreCase)))
        {
            var tn = parts[^2]; var cn = parts[^1];
            var t = ResolveTable(new TableName { Name = tn }, null);
            if (Cat.Col(this, t.Schema, t.Table, cn) == null) throw new SqlError("Either the parameter @objname is ambiguous or the claimed @objtype (COLUMN) is wrong.", 15248, 11);
            Exec($"ALTER TABLE {t.Sql} RENAME COLUMN {Translator.Q(cn)} TO {Translator.Q(nw)}");
        }
        else
        {
            var n = parts[^1];
            var t = ResolveTable(new TableName { Name = n }, null);
            if (Cat.TableExists(this, t.Schema, t.Table))
            {
                if (Cat.TableExists(this, t.Schema, nw)) throw new SqlError($"Error: The new name '{nw}' is already in use as a OBJECT name and would cause a duplicate that is not permitted.", 15335, 11);
                Exec($"ALTER TABLE {t.Sql} RENAME TO {Translator.Q(nw)}");
                Exec("UPDATE __tsql_cons SET tbl=$n WHERE tbl=$o COLLATE NOCASE", new() { ["$n"] = nw, ["$o"] = t.Table });
                Exec("UPDATE __tsql_routines SET tbl=$n WHERE tbl=$o COLLATE NOCASE", new() { ["$n"] = nw, ["$o"] = t.Table });
            }
            else if (Scalar("SELECT name FROM __tsql_routines WHERE name=$n", new() { ["$n"] = n }) != null)
                Exec("UPDATE __tsql_routines SET name=$nw WHERE name=$n", new() { ["$n"] = n, ["$nw"] = nw });
            else throw new SqlError("Either the parameter @objname is ambiguous or the claimed @objtype (OBJECT) is wrong.", 15248, 11);
        }
        Cat.Invalidate();
    }
}
