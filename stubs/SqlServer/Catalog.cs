// Stand-in for Microsoft SQL Server, written for this project: per-database metadata and catalog views.
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public class ColInfo { public string Name; public string Decl; public TypeSpec T; public bool NotNull, Pk, Identity; public string DefaultSql; public int Ord; }

public record TRef(string Sql, bool IsBase, string Schema, string Table);

public class Catalog
{
    readonly Dictionary<string, List<ColInfo>> cache = new(StringComparer.OrdinalIgnoreCase);
    public void Invalidate() => cache.Clear();

    public static string MetaDdl =
        "CREATE TABLE IF NOT EXISTS __tsql_routines(name TEXT PRIMARY KEY COLLATE NOCASE, kind TEXT, tbl TEXT, body TEXT, created TEXT);" +
        "CREATE TABLE IF NOT EXISTS __tsql_cons(name TEXT PRIMARY KEY COLLATE NOCASE, tbl TEXT COLLATE NOCASE, kind TEXT, col TEXT);" +
        "CREATE TABLE IF NOT EXISTS __tsql_dbinfo(name TEXT);";

    public static int StableId(string s)
    {
        uint h = 2166136261; foreach (var ch in s.ToUpperInvariant()) { h ^= ch; h *= 16777619; }
        return (int)(h & 0x3FFFFFFF) | 0x100;
    }

    public List<ColInfo> Cols(Session s, string schema, string table)
    {
        var key = schema + "." + table;
        if (cache.TryGetValue(key, out var l)) return l;
        l = new List<ColInfo>();
        using (var cmd = s.Conn.CreateCommand())
        {
            cmd.CommandText = $"PRAGMA {Translator.Q(schema)}.table_info({Translator.Q(table)})";
            using var r = cmd.ExecuteReader();
            while (r.Read())
            {
                var ci = new ColInfo { Ord = r.GetInt32(0), Name = r.GetString(1), Decl = r.IsDBNull(2) ? "" : r.GetString(2), NotNull = r.GetInt32(3) != 0, DefaultSql = r.IsDBNull(4) ? null : r.GetString(4), Pk = r.GetInt32(5) != 0 };
                ci.T = Types.Parse(ci.Decl) ?? new TypeSpec { Name = "nvarchar", Len = 4000 };
                if (ci.Decl.Equals("integer", StringComparison.OrdinalIgnoreCase) && ci.Pk) { ci.Identity = true; ci.NotNull = true; }
                l.Add(ci);
            }
        }
        // logical primary key recorded separately when the identity column is not the key
        if (schema != "temp")
        {
            using var cmd = s.Conn.CreateCommand();
            cmd.CommandText = $"SELECT col FROM {Translator.Q(schema)}.__tsql_cons WHERE tbl=$t AND kind='PK'";
            cmd.Parameters.AddWithValue("$t", table);
            try
            {
                var pk = cmd.ExecuteScalar() as string;
                if (pk != null)
                {
                    var set = new HashSet<string>(pk.Split(','), StringComparer.OrdinalIgnoreCase);
                    foreach (var c in l) c.Pk = set.Contains(c.Name);
                }
            }
            catch (SqliteException) { }
        }
        if (l.Count > 0) cache[key] = l;
        return l;
    }

    public ColInfo Col(Session s, string schema, string table, string col)
        => Cols(s, schema, table).FirstOrDefault(c => string.Equals(c.Name, col, StringComparison.OrdinalIgnoreCase));

    public bool TableExists(Session s, string schema, string table)
    {
        using var cmd = s.Conn.CreateCommand();
        cmd.CommandText = $"SELECT name FROM {Translator.Q(schema)}.sqlite_master WHERE type IN ('table','view') AND name=$n COLLATE NOCASE";
        cmd.Parameters.AddWithValue("$n", table);
        return cmd.ExecuteScalar() != null;
    }

    public string RealTableName(Session s, string schema, string table)
    {
        using var cmd = s.Conn.CreateCommand();
        cmd.CommandText = $"SELECT name FROM {Translator.Q(schema)}.sqlite_master WHERE type IN ('table','view') AND name=$n COLLATE NOCASE";
        cmd.Parameters.AddWithValue("$n", table);
        return cmd.ExecuteScalar() as string;
    }

    public static string ObjType(string kind) => kind switch { "PROCEDURE" => "P", "FUNCTION" => "FN", "TRIGGER" => "TR", "VIEW" => "V", _ => "U" };

    // list of (name, type code, parent table)
    public List<(string Name, string Type, string Parent, string Body, string Created)> Objects(Session s, string schema = "main")
    {
        var r = new List<(string, string, string, string, string)>();
        using (var cmd = s.Conn.CreateCommand())
        {
            cmd.CommandText = $"SELECT name, type FROM {Translator.Q(schema)}.sqlite_master WHERE type='table' AND name NOT LIKE '__tsql%' AND name NOT LIKE 'sqlite_%'";
            using var rd = cmd.ExecuteReader();
            while (rd.Read()) r.Add((rd.GetString(0), "U", null, null, null));
        }
        using (var cmd = s.Conn.CreateCommand())
        {
            cmd.CommandText = $"SELECT name, kind, tbl, body, created FROM {Translator.Q(schema)}.__tsql_routines";
            using var rd = cmd.ExecuteReader();
            while (rd.Read()) r.Add((rd.GetString(0), ObjType(rd.GetString(1)), rd.IsDBNull(2) ? null : rd.GetString(2), rd.IsDBNull(3) ? null : rd.GetString(3), rd.IsDBNull(4) ? null : rd.GetString(4)));
        }
        return r;
    }

    static int SysTypeId(string n) => n switch
    {
        "image" => 34, "text" => 35, "uniqueidentifier" => 36, "date" => 40, "time" => 41, "datetime2" => 42, "tinyint" => 48, "smallint" => 52, "int" => 56, "smalldatetime" => 58,
        "real" => 59, "money" => 60, "datetime" => 61, "float" => 62, "ntext" => 99, "bit" => 104, "decimal" => 106, "numeric" => 108, "smallmoney" => 122, "bigint" => 127,
        "varbinary" => 165, "varchar" => 167, "binary" => 173, "char" => 175, "nvarchar" => 231, "nchar" => 239, _ => 231
    };

    static int MaxLength(TypeSpec t)
    {
        switch (t.Name)
        {
            case "int": case "real": case "smalldatetime": case "smallmoney": return 4;
            case "bigint": case "float": case "datetime": case "money": return 8;
            case "smallint": return 2;
            case "tinyint": case "bit": return 1;
            case "uniqueidentifier": return 16;
            case "date": return 3;
            case "decimal": case "numeric": return t.Prec <= 9 ? 5 : t.Prec <= 19 ? 9 : t.Prec <= 28 ? 13 : 17;
            case "text": case "ntext": case "image": return 16;
        }
        if (t.Len < 0) return -1;
        return t.Name.StartsWith("n") ? t.Len * 2 : t.Len;
    }

    // Materializes a catalog view into a temp table and returns its name.
    public string BuildView(Session s, string schemaName, string name)
    {
        string key = (schemaName + "_" + name).ToUpperInvariant();
        string tname = "__cat_" + key;
        var rows = new List<object[]>();
        string[] cols;
        string db = s.Db;
        switch (key)
        {
            case "INFORMATION_SCHEMA_TABLES":
                cols = new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE" };
                foreach (var o in Objects(s)) if (o.Type == "U") rows.Add(new object[] { db, "dbo", o.Name, "BASE TABLE" }); else if (o.Type == "V") rows.Add(new object[] { db, "dbo", o.Name, "VIEW" });
                break;
            case "INFORMATION_SCHEMA_VIEWS":
                cols = new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "VIEW_DEFINITION" };
                foreach (var o in Objects(s)) if (o.Type == "V") rows.Add(new object[] { db, "dbo", o.Name, o.Body });
                break;
            case "INFORMATION_SCHEMA_COLUMNS":
                cols = new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "COLUMN_NAME", "ORDINAL_POSITION", "COLUMN_DEFAULT", "IS_NULLABLE", "DATA_TYPE", "CHARACTER_MAXIMUM_LENGTH", "CHARACTER_OCTET_LENGTH", "NUMERIC_PRECISION", "NUMERIC_SCALE", "DATETIME_PRECISION", "COLLATION_NAME" };
                foreach (var o in Objects(s)) if (o.Type == "U")
                        foreach (var c in Cols(s, "main", o.Name))
                        {
                            bool str = Types.Category(c.T) == "str" && c.T.Name != "uniqueidentifier";
                            object clen = str || c.T.Name.Contains("binary") ? (object)(long)(c.T.Len < 0 ? -1 : c.T.Name.Contains("text") ? 1073741823 : c.T.Len) : null;
                            rows.Add(new object[] { db, "dbo", o.Name, c.Name, (long)c.Ord + 1, c.DefaultSql == null ? null : "(" + c.DefaultSql + ")", c.NotNull ? "NO" : "YES", c.T.Name, clen, clen,
                                c.T.Name switch { "int" => 10L, "bigint" => 19L, "smallint" => 5L, "tinyint" => 3L, "float" => 53L, "real" => 24L, "decimal" or "numeric" => (long)c.T.Prec, "money" => 19L, _ => null },
                                c.T.Name switch { "int" or "bigint" or "smallint" or "tinyint" => 0L, "decimal" or "numeric" => (long)c.T.Scale, "money" => 4L, _ => null },
                                Types.IsDate(c.T) ? 3L : null, str ? "Turkish_CI_AS" : null });
                        }
                break;
            case "INFORMATION_SCHEMA_ROUTINES":
                cols = new[] { "SPECIFIC_CATALOG", "SPECIFIC_SCHEMA", "SPECIFIC_NAME", "ROUTINE_CATALOG", "ROUTINE_SCHEMA", "ROUTINE_NAME", "ROUTINE_TYPE", "DATA_TYPE", "ROUTINE_DEFINITION", "CREATED", "LAST_ALTERED" };
                foreach (var o in Objects(s)) if (o.Type is "P" or "FN")
                        rows.Add(new object[] { db, "dbo", o.Name, db, "dbo", o.Name, o.Type == "P" ? "PROCEDURE" : "FUNCTION", null, o.Body, o.Created, o.Created });
                break;
            case "SYS_TABLES": case "SYS_OBJECTS": case "SYS_PROCEDURES": case "SYS_TRIGGERS": case "SYS_VIEWS": case "DBO_SYSOBJECTS": case "_SYSOBJECTS": case "SYS_SYSOBJECTS": case "SYS_ALL_OBJECTS":
                {
                    bool old = key.EndsWith("SYSOBJECTS");
                    cols = old ? new[] { "name", "id", "xtype", "type", "uid", "parent_obj", "crdate", "refdate", "category" }
                               : new[] { "name", "object_id", "principal_id", "schema_id", "parent_object_id", "type", "type_desc", "create_date", "modify_date", "is_ms_shipped", "is_disabled", "parent_id" };
                    foreach (var o in Objects(s))
                    {
                        if (key == "SYS_TABLES" && o.Type != "U") continue;
                        if (key == "SYS_PROCEDURES" && o.Type != "P") continue;
                        if (key == "SYS_TRIGGERS" && o.Type != "TR") continue;
                        if (key == "SYS_VIEWS" && o.Type != "V") continue;
                        long id = StableId(o.Name); long pid = o.Parent != null ? StableId(o.Parent) : 0;
                        string desc = o.Type switch { "U" => "USER_TABLE", "P" => "SQL_STORED_PROCEDURE", "FN" => "SQL_SCALAR_FUNCTION", "TR" => "SQL_TRIGGER", "V" => "VIEW", _ => "" };
                        string cr = o.Created ?? "2020-01-01 00:00:00.000";
                        string ty = o.Type.PadRight(2);
                        rows.Add(old ? new object[] { o.Name, id, ty, ty, 1L, pid, cr, cr, 0L }
                                     : new object[] { o.Name, id, null, 1L, pid, ty, desc, cr, cr, 0L, 0L, pid });
                    }
                    break;
                }
            case "SYS_COLUMNS": case "DBO_SYSCOLUMNS": case "_SYSCOLUMNS": case "SYS_SYSCOLUMNS":
                {
                    bool old = key.EndsWith("SYSCOLUMNS");
                    cols = old ? new[] { "name", "id", "colid", "xtype", "length", "isnullable", "prec", "scale" }
                               : new[] { "object_id", "name", "column_id", "system_type_id", "user_type_id", "max_length", "precision", "scale", "is_nullable", "is_identity", "is_computed", "collation_name" };
                    foreach (var o in Objects(s)) if (o.Type == "U")
                            foreach (var c in Cols(s, "main", o.Name))
                            {
                                long id = StableId(o.Name); long tid = SysTypeId(c.T.Name);
                                rows.Add(old ? new object[] { c.Name, id, (long)c.Ord + 1, tid, (long)MaxLength(c.T), c.NotNull ? 0L : 1L, (long)c.T.Prec, (long)c.T.Scale }
                                             : new object[] { id, c.Name, (long)c.Ord + 1, tid, tid, (long)MaxLength(c.T), (long)c.T.Prec, (long)c.T.Scale, c.NotNull ? 0L : 1L, c.Identity ? 1L : 0L, 0L, Types.Category(c.T) == "str" ? "Turkish_CI_AS" : null });
                            }
                    break;
                }
            case "SYS_DATABASES": case "DBO_SYSDATABASES": case "_SYSDATABASES": case "SYS_SYSDATABASES":
                cols = new[] { "name", "database_id", "dbid", "create_date", "crdate", "state_desc", "collation_name", "compatibility_level" };
                {
                    long i = 1;
                    foreach (var d in s.Srv.ListDatabases()) { rows.Add(new object[] { d, i, i, "2020-01-01 00:00:00.000", "2020-01-01 00:00:00.000", "ONLINE", "Turkish_CI_AS", 110L }); i++; }
                }
                break;
            case "SYS_SCHEMAS":
                cols = new[] { "name", "schema_id", "principal_id" }; rows.Add(new object[] { "dbo", 1L, 1L }); break;
            case "SYS_TYPES": case "SYS_SYSTYPES":
                cols = new[] { "name", "system_type_id", "user_type_id", "xtype" };
                foreach (var n in new[] { "int", "bigint", "smallint", "tinyint", "bit", "float", "real", "decimal", "numeric", "money", "datetime", "smalldatetime", "date", "nvarchar", "varchar", "nchar", "char", "ntext", "text", "uniqueidentifier", "varbinary", "image" })
                    rows.Add(new object[] { n, (long)SysTypeId(n), (long)SysTypeId(n), (long)SysTypeId(n) });
                break;
            default:
                throw new SqlError("Stand-in does not support: catalog view " + schemaName + "." + name, 50000, 16);
        }
        using var tx = s.Conn.CreateCommand();
        string Decl(int i)
        {
            if (cols[i].EndsWith("DEFINITION")) return "nvarchar(2147483647) COLLATE TRCI";
            if (cols[i].EndsWith("_date") || cols[i].EndsWith("date") && cols[i].Length <= 8 || cols[i] is "CREATED" or "LAST_ALTERED") return "datetime";
            foreach (var r in rows) if (r[i] != null) return r[i] is long ? "int" : "nvarchar(256) COLLATE TRCI";
            return "nvarchar(256) COLLATE TRCI";
        }
        tx.CommandText = $"DROP TABLE IF EXISTS temp.{Translator.Q(tname)}; CREATE TEMP TABLE {Translator.Q(tname)} ({string.Join(", ", cols.Select((c, i) => Translator.Q(c) + " " + Decl(i)))})";
        tx.ExecuteNonQuery();
        if (rows.Count > 0)
        {
            using var ins = s.Conn.CreateCommand();
            ins.CommandText = $"INSERT INTO temp.{Translator.Q(tname)} VALUES ({string.Join(",", cols.Select((c, i) => "$a" + i))})";
            var ps = cols.Select((c, i) => ins.Parameters.Add("$a" + i, SqliteType.Text)).ToArray();
            foreach (var r in rows) { for (int i = 0; i < cols.Length; i++) ps[i].Value = r[i] ?? DBNull.Value; ins.ExecuteNonQuery(); }
        }
        cache.Remove("temp." + tname);
        return tname;
    }

    public static bool IsCatalog(TableName tn)
    {
        var sch = tn.Schema?.ToUpperInvariant(); var n = tn.Name.ToUpperInvariant();
        if (sch is "INFORMATION_SCHEMA" or "SYS") return true;
        return n is "SYSOBJECTS" or "SYSCOLUMNS" or "SYSDATABASES" or "SYSTYPES";
    }
}
