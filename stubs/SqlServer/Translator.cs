// Stand-in for Microsoft SQL Server, written for this project: translates T-SQL queries and expressions to SQLite SQL.
using System.Globalization;
using System.Text;

namespace SqlServerStandIn;

/// <summary>
/// Turns parsed T-SQL statements and expressions into SQLite SQL text. Source and Scope record the
/// tables, subqueries and inline functions visible at each nesting level, so that column types and
/// qualifiers can be resolved. The Translator walks the tree, infers rough types to choose date,
/// numeric or string handling, and routes most built-in functions to tsql_ helper functions.
/// Variable values reach SQLite through Params instead of being written into the text.
/// </summary>
public class Source
{
    public string Alias, Table, SqlName; public bool IsBase; // IsBase: real table in a database
    public Func<string, TypeSpec> ColType; public Func<List<string>> Cols;
}

public class Scope
{
    public List<Source> Sources = new(); public Scope Parent;
    public Scope(Scope parent) { Parent = parent; }
}

public class Translator
{
    readonly Session S; readonly Ctx C;
    public Dictionary<string, object> Params = new();
    public Dictionary<string, string> ParamNames = new(StringComparer.OrdinalIgnoreCase);
    // an inline table-valued function's parameters, bound to the call's arguments while its query is translated
    Dictionary<string, (string Sql, TypeSpec T)> bound = new(StringComparer.OrdinalIgnoreCase);
    public Translator(Session s, Ctx c) { S = s; C = c; }

    public static string Q(string id) => "\"" + id.Replace("\"", "\"\"") + "\"";
    public static string Lit(string s) => "'" + s.Replace("'", "''") + "'";
    static SqlError NotSup(string what) => new SqlError("Stand-in does not support: " + what, 50000, 16);

    public string Bind(object v)
    {
        var name = "$p" + Params.Count;
        Params[name] = Types.ToStore(v);
        return name;
    }

    string VarRef(string name)
    {
        var up = name.ToUpperInvariant();
        switch (up)
        {
            case "@@IDENTITY": return LitSql(S.LastIdentity);
            case "@@ROWCOUNT": return S.RowCount.ToString(CultureInfo.InvariantCulture);
            case "@@FETCH_STATUS": return S.FetchStatus.ToString(CultureInfo.InvariantCulture);
            case "@@ERROR": return S.LastError.ToString(CultureInfo.InvariantCulture);
            case "@@TRANCOUNT": return S.TranCount.ToString(CultureInfo.InvariantCulture);
            case "@@SPID": return S.Spid.ToString(CultureInfo.InvariantCulture);
            case "@@VERSION": return Lit("Microsoft SQL Server 2012 (stand-in for this project)");
            case "@@SERVERNAME": case "@@SERVICENAME": return Lit("STANDIN");
            case "@@LANGUAGE": return Lit("us_english");
            case "@@DATEFIRST": return S.DateFirst.ToString(CultureInfo.InvariantCulture);
            case "@@MAX_PRECISION": return "38";
            // @@PROCID and @@NESTLEVEL are always 0 here, while SQL Server reports the running
            // module's id and the current nesting depth.
            case "@@PROCID": return "0";
            case "@@NESTLEVEL": return "0";
            case "@@OPTIONS": return "5496";
        }
        if (bound.TryGetValue(name, out var b)) return b.Sql;
        if (ParamNames.TryGetValue(up, out var pn)) return pn;
        var v = C.GetVar(name);
        var p = "$v" + ParamNames.Count;
        ParamNames[up] = p;
        Params[p] = Types.ToStore(v.V);
        return p;
    }

    // ---------------- type inference (rough) ----------------
    public TypeSpec TypeOf(Expr e, Scope sc)
    {
        switch (e)
        {
            case ELit l:
                // A decimal literal is always typed decimal(38,10), whereas SQL Server gives it
                // the literal's own precision and scale, so 1.5 is numeric(2,1) there.
                return l.V switch
                {
                    null => null,
                    string s => new TypeSpec { Name = l.Unicode ? "nvarchar" : "varchar", Len = Math.Max(1, s.Length) },
                    long lv => new TypeSpec { Name = lv is >= int.MinValue and <= int.MaxValue ? "int" : "bigint" },
                    decimal => new TypeSpec { Name = "decimal", Prec = 38, Scale = 10 },
                    double => new TypeSpec { Name = "float" },
                    byte[] => new TypeSpec { Name = "varbinary", Len = 8000 },
                    _ => null
                };
            case EVar v:
                {
                    var up = v.Name.ToUpperInvariant();
                    if (up.StartsWith("@@")) return up is "@@VERSION" or "@@SERVERNAME" or "@@LANGUAGE" or "@@SERVICENAME" ? new TypeSpec { Name = "nvarchar", Len = 128 } : new TypeSpec { Name = "int" };
                    return bound.TryGetValue(v.Name, out var b) ? b.T : C.FindVar(v.Name)?.T;
                }
            case ECol c: return ColType(c, sc);
            case ECast ca: return ca.T;
            case EBin b:
                {
                    if (b.Op is "AND" or "OR" or "=" or "<>" or "<" or ">" or "<=" or ">=") return new TypeSpec { Name = "bit" };
                    var lt = TypeOf(b.L, sc); var rt = TypeOf(b.R, sc);
                    if (b.Op == "+" && (Types.Category(lt) == "str" || Types.Category(rt) == "str") && !(Types.Category(lt) == "num" || Types.Category(rt) == "num")) return new TypeSpec { Name = "nvarchar", Len = 4000 };
                    if (Types.Category(lt) == "date" && b.Op is "+" or "-") return lt;
                    return Wider(lt, rt);
                }
            case EUn u: return u.Op == "NOT" ? new TypeSpec { Name = "bit" } : TypeOf(u.E, sc);
            case ECase cs:
                foreach (var w in cs.Whens) { var t = TypeOf(w.T, sc); if (t != null) return t; }
                return cs.Else != null ? TypeOf(cs.Else, sc) : null;
            case ESub sq: return sq.Sub.Items.Count > 0 && sq.Sub.Items[0].E is not EStar ? TypeOf(sq.Sub.Items[0].E, new Scope(sc) { Sources = SourcesOf(sq.Sub.From, sc) }) : null;
            case EFunc f: return FuncType(f, sc);
        }
        return null;
    }

    static TypeSpec Wider(TypeSpec a, TypeSpec b)
    {
        if (a == null) return b; if (b == null) return a;
        string[] order = { "tinyint", "smallint", "int", "bigint", "money", "decimal", "numeric", "real", "float" };
        int ia = Array.IndexOf(order, a.Name), ib = Array.IndexOf(order, b.Name);
        if (ia < 0 && ib < 0) return a; if (ia < 0) return b; if (ib < 0) return a;
        return ia >= ib ? a : b;
    }

    TypeSpec FuncType(EFunc f, Scope sc)
    {
        if (f.Schema != null || S.IsUdf(f.Name)) return S.UdfReturnType(f.Name);
        switch (f.Name)
        {
            case "GETDATE": case "SYSDATETIME": case "GETUTCDATE": case "DATEADD": case "CURRENT_TIMESTAMP": case "EOMONTH": case "DATEFROMPARTS": return new TypeSpec { Name = "datetime" };
            case "LEN": case "CHARINDEX": case "DATEDIFF": case "DATEPART": case "YEAR": case "MONTH": case "DAY": case "COUNT": case "ROW_NUMBER": case "RANK": case "DENSE_RANK": case "NTILE":
            case "DATALENGTH": case "PATINDEX": case "ASCII": case "UNICODE": case "OBJECT_ID": case "DB_ID": case "COL_LENGTH": case "ISNUMERIC": case "ISDATE": case "SIGN": case "@@ROWCOUNT": case "ERROR_NUMBER": case "ERROR_SEVERITY": case "ERROR_STATE": case "ERROR_LINE":
                return new TypeSpec { Name = "int" };
            case "COUNT_BIG": return new TypeSpec { Name = "bigint" };
            case "SCOPE_IDENTITY": case "IDENT_CURRENT": return new TypeSpec { Name = "decimal", Prec = 38, Scale = 0 };
            case "NEWID": return new TypeSpec { Name = "uniqueidentifier" };
            case "SUBSTRING": case "LEFT": case "RIGHT": case "LTRIM": case "RTRIM": case "TRIM": case "REPLACE": case "UPPER": case "LOWER": case "STR": case "REPLICATE": case "SPACE": case "REVERSE": case "STUFF":
            case "CONCAT": case "DATENAME": case "CHAR": case "NCHAR": case "DB_NAME": case "OBJECT_NAME": case "USER_NAME": case "SUSER_SNAME": case "HOST_NAME": case "APP_NAME": case "FORMAT": case "ERROR_MESSAGE": case "ERROR_PROCEDURE": case "QUOTENAME": case "SUSER_NAME": case "CONCAT_WS": case "STRING_AGG":
                {
                    var a = f.Args.Count > 0 ? TypeOf(f.Args[0], sc) : null;
                    return new TypeSpec { Name = "nvarchar", Len = f.Name is "CONCAT" or "REPLICATE" or "STUFF" or "REPLACE" or "STRING_AGG" or "CONCAT_WS" ? 4000 : Types.Category(a) == "str" && a.Len > 0 ? a.Len : 4000 };
                }
            case "ISNULL": case "COALESCE": case "NULLIF": case "MAX": case "MIN": case "ABS": case "ROUND": case "CEILING": case "FLOOR":
                foreach (var a in f.Args) { var t = TypeOf(a, sc); if (t != null) return t; }
                return null;
            case "SUM":
                {
                    var t = f.Args.Count > 0 ? TypeOf(f.Args[0], sc) : null;
                    if (t != null && (t.Name is "tinyint" or "smallint" or "bit")) return new TypeSpec { Name = "int" };
                    return t;
                }
            case "AVG": return f.Args.Count > 0 ? TypeOf(f.Args[0], sc) : null;
            case "IIF": return f.Args.Count > 1 ? TypeOf(f.Args[1], sc) : null;
            case "POWER": case "SQRT": case "EXP": case "LOG": case "LOG10": case "PI": case "RAND": case "SIN": case "COS": case "TAN": return new TypeSpec { Name = "float" };
            case "__LIKE": return new TypeSpec { Name = "bit" };
        }
        return null;
    }

    public TypeSpec ColType(ECol c, Scope sc)
    {
        var name = c.Name; string qual = c.Parts.Length > 1 ? c.Parts[^2] : null;
        for (var s = sc; s != null; s = s.Parent)
        {
            foreach (var src in s.Sources)
            {
                if (qual != null && !string.Equals(qual, src.Alias ?? src.Table, StringComparison.OrdinalIgnoreCase) && !string.Equals(qual, src.Table, StringComparison.OrdinalIgnoreCase)) continue;
                var t = src.ColType?.Invoke(name);
                if (t != null) return t;
            }
        }
        return null;
    }

    // ---------------- FROM sources ----------------
    public List<Source> SourcesOf(List<FromItem> from, Scope outer)
    {
        var r = new List<Source>();
        foreach (var f in from) Collect(f, r, outer);
        return r;
    }

    void Collect(FromItem f, List<Source> r, Scope outer)
    {
        switch (f)
        {
            case FJoin j: Collect(j.L, r, outer); Collect(j.R, r, outer); break;
            case FTable t:
                {
                    var tr = S.ResolveTable(t.Name, this);
                    r.Add(new Source { Alias = t.Alias, Table = t.Name.Name, SqlName = tr.Sql, IsBase = tr.IsBase, ColType = col => S.Cat.Col(S, tr.Schema, tr.Table, col)?.T, Cols = () => S.Cat.Cols(S, tr.Schema, tr.Table).Select(x => x.Name).ToList() });
                    break;
                }
            case FSub sq:
                {
                    var inner = new Scope(outer) { Sources = SourcesOf(sq.Q.From, outer) };
                    var q = sq.Q;
                    r.Add(new Source
                    {
                        Alias = sq.Alias,
                        ColType = col =>
                        {
                            foreach (var it in q.Items)
                            {
                                string n = it.Alias ?? (it.E as ECol)?.Name;
                                if (n != null && string.Equals(n, col, StringComparison.OrdinalIgnoreCase)) return TypeOf(it.E, inner);
                                if (it.E is EStar) { var t = ColType(new ECol(col), inner); if (t != null) return t; }
                            }
                            return null;
                        }
                    });
                    break;
                }
            case FFunc ff:
                {
                    var q = S.TableFunction(ff.F.Name).ReturnsTableQuery;
                    Collect(new FSub { Q = q, Alias = ff.Alias ?? ff.F.Name }, r, null);
                    r[^1].Cols = () => q.Items.Select(it => it.Alias ?? ((ECol)it.E).Name).ToList();
                    break;
                }
        }
    }

    // ---------------- SELECT ----------------
    public string Select(SelectStmt q, Scope outer, List<TypeSpec> hints = null, List<string> names = null)
    {
        var sb = new StringBuilder();
        bool compound = q.Unions.Count > 0;
        sb.Append(Core(q, outer, hints, names, compound));
        foreach (var (op, q2) in q.Unions)
        {
            sb.Append(' ').Append(op).Append(' ');
            sb.Append(Core(q2, outer, null, null, true));
        }
        if (q.OrderBy.Count > 0)
        {
            var sc = compound ? new Scope(outer) : new Scope(outer) { Sources = SourcesOf(q.From, outer) };
            sb.Append(" ORDER BY ");
            for (int i = 0; i < q.OrderBy.Count; i++)
            {
                if (i > 0) sb.Append(", ");
                var oe = q.OrderBy[i].E;
                // ORDER BY <number> is positional in both dialects
                sb.Append(oe is ELit ol && ol.V is long ? ol.V.ToString() : Expr(oe, sc));
                sb.Append(q.OrderBy[i].Desc ? " DESC" : " ASC");
            }
        }
        if (q.Top != null && !compound && !(q.Percent && q.Top is ELit { V: long lp } && lp >= 100))
        {
            // TOP with PERCENT is rejected unless the count is a literal of 100 or more, which is
            // then treated as no limit; SQL Server supports any percentage.
            if (q.Percent) throw NotSup("TOP ... PERCENT");
            sb.Append(" LIMIT ").Append(Expr(q.Top, new Scope(outer)));
        }
        return sb.ToString();
    }

    string Core(SelectStmt q, Scope outer, List<TypeSpec> hints, List<string> names, bool compound)
    {
        var sc = new Scope(outer) { Sources = SourcesOf(q.From, outer) };
        var sb = new StringBuilder("SELECT ");
        if (q.Distinct) sb.Append("DISTINCT ");
        for (int i = 0; i < q.Items.Count; i++)
        {
            if (i > 0) sb.Append(", ");
            var it = q.Items[i];
            if (it.E is EStar st)
            {
                if (st.Qual == null) sb.Append('*');
                else sb.Append(QualName(st.Qual, sc)).Append(".*");
                if (hints != null)
                {
                    foreach (var src in sc.Sources)
                    {
                        if (st.Qual != null && !string.Equals(st.Qual, src.Alias ?? src.Table, StringComparison.OrdinalIgnoreCase)) continue;
                        foreach (var cn in src.Cols?.Invoke() ?? new List<string>()) { hints.Add(src.ColType(cn)); names?.Add(cn); }
                    }
                }
                continue;
            }
            sb.Append(Expr(it.E, sc));
            string alias = it.Alias ?? (it.E is ECol ec ? ec.Name : null);
            sb.Append(" AS ").Append(Q(alias ?? ("__expr" + i)));
            hints?.Add(TypeOf(it.E, sc));
            names?.Add(alias ?? "");
        }
        if (q.From.Count > 0)
        {
            sb.Append(" FROM ");
            for (int i = 0; i < q.From.Count; i++) { if (i > 0) sb.Append(", "); sb.Append(From(q.From[i], sc)); }
        }
        if (q.Where != null) sb.Append(" WHERE ").Append(Expr(q.Where, sc));
        if (q.GroupBy.Count > 0) sb.Append(" GROUP BY ").Append(string.Join(", ", q.GroupBy.Select(g => Expr(g, sc))));
        if (q.Having != null) sb.Append(" HAVING ").Append(Expr(q.Having, sc));
        if (compound && q.Top != null) return "SELECT * FROM (" + sb + " LIMIT " + Expr(q.Top, sc) + ")";
        return sb.ToString();
    }

    string QualName(string qual, Scope sc)
    {
        foreach (var s in sc.Sources)
            if (s.Alias == null && string.Equals(s.Table, qual, StringComparison.OrdinalIgnoreCase)) return s.SqlName;
        return Q(qual);
    }

    string From(FromItem f, Scope sc)
    {
        switch (f)
        {
            case FTable t:
                {
                    var sql = S.ResolveTable(t.Name, this).Sql;
                    return t.Alias != null ? sql + " AS " + Q(t.Alias) : sql;
                }
            case FSub s: return "(" + Select(s.Q, sc.Parent) + ")" + (s.Alias != null ? " AS " + Q(s.Alias) : "");
            case FFunc ff:
                {
                    var rt = S.TableFunction(ff.F.Name);
                    var b = new Dictionary<string, (string Sql, TypeSpec T)>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 0; i < rt.Params.Count; i++)
                        b[rt.Params[i].Name] = (Expr(new ECast { E = i < ff.F.Args.Count ? ff.F.Args[i] : new ELit(null), T = rt.Params[i].T }, sc), rt.Params[i].T);
                    var save = bound; bound = b;
                    try { return "(" + Select(rt.ReturnsTableQuery, null) + ") AS " + Q(ff.Alias ?? ff.F.Name); }
                    finally { bound = save; }
                }
            case FJoin j:
                {
                    var l = From(j.L, sc); var r = From(j.R, sc);
                    string kw = j.Type switch { "INNER" => "JOIN", "LEFT" => "LEFT JOIN", "RIGHT" => "RIGHT JOIN", "FULL" => "FULL JOIN", _ => "CROSS JOIN" };
                    var res = l + " " + kw + " " + r;
                    if (j.On != null) res += " ON " + Expr(j.On, sc);
                    return res;
                }
        }
        throw NotSup("FROM item");
    }

    // ---------------- expressions ----------------
    public string Expr(Expr e, Scope sc)
    {
        switch (e)
        {
            case ELit l: return LitSql(l.V);
            case EVar v: return VarRef(v.Name);
            case ECol c: return ColSql(c, sc);
            case EStar: return "*";
            case EUn u:
                if (u.Op == "NOT") return "(NOT " + Expr(u.E, sc) + ")";
                return "(" + u.Op + Expr(u.E, sc) + ")";
            case EBin b: return Bin(b, sc);
            case ECase cs:
                {
                    var sb = new StringBuilder("(CASE");
                    if (cs.Operand != null) sb.Append(' ').Append(Expr(cs.Operand, sc));
                    foreach (var (w, t) in cs.Whens) sb.Append(" WHEN ").Append(Expr(w, sc)).Append(" THEN ").Append(Expr(t, sc));
                    if (cs.Else != null) sb.Append(" ELSE ").Append(Expr(cs.Else, sc));
                    return sb.Append(" END)").ToString();
                }
            case EIn i:
                {
                    var left = Expr(i.E, sc);
                    bool dateL = Types.IsDate(TypeOf(i.E, sc));
                    string body = i.Sub != null ? Select(i.Sub, sc) : string.Join(", ", i.List.Select(x => dateL ? DateWrap(x, sc) : Expr(x, sc)));
                    return "(" + left + (i.Not ? " NOT IN (" : " IN (") + body + "))";
                }
            case EBetween bt:
                {
                    bool d = Types.IsDate(TypeOf(bt.E, sc));
                    return "(" + Expr(bt.E, sc) + (bt.Not ? " NOT BETWEEN " : " BETWEEN ") + (d ? DateWrap(bt.Lo, sc) : Expr(bt.Lo, sc)) + " AND " + (d ? DateWrap(bt.Hi, sc) : Expr(bt.Hi, sc)) + ")";
                }
            case EIsNull n: return "(" + Expr(n.E, sc) + (n.Not ? " IS NOT NULL)" : " IS NULL)");
            case EExists ex: return "EXISTS (" + Select(ex.Sub, sc) + ")";
            case ESub s: return "(" + Select(s.Sub, sc) + ")";
            case ECast ca: return Cast(ca, sc);
            case EFunc f: return Func(f, sc);
        }
        throw NotSup("expression " + e.GetType().Name);
    }

    public static string LitSql(object v) => v switch
    {
        null => "NULL",
        string s => Lit(s),
        long l => l.ToString(CultureInfo.InvariantCulture),
        decimal m => m.ToString(CultureInfo.InvariantCulture) + (m == Math.Truncate(m) && !m.ToString(CultureInfo.InvariantCulture).Contains('.') ? ".0" : ""),
        double d => d.ToString("R", CultureInfo.InvariantCulture),
        byte[] b => "X'" + Convert.ToHexString(b) + "'",
        _ => Lit(Convert.ToString(v, CultureInfo.InvariantCulture))
    };

    string ColSql(ECol c, Scope sc)
    {
        if (c.Parts.Length == 1)
        {
            var up = c.Name.ToUpperInvariant();
            if (up == "CURRENT_TIMESTAMP") return "tsql_getdate()";
            if (up is "CURRENT_USER" or "SYSTEM_USER" or "SESSION_USER" or "USER") return Lit("dbo");
            if (ColType(c, sc) == null && !AnyColumn(c.Name, sc) && !c.Name.StartsWith("__"))
            {
                // unknown bare name; let SQLite report it
            }
            return Q(c.Name);
        }
        var qual = c.Parts[^2];
        if (qual == null) return Q(c.Name);
        // qualified by a table name without alias: use the resolved SQL name
        for (var s = sc; s != null; s = s.Parent)
            foreach (var src in s.Sources)
            {
                if (src.Alias != null && string.Equals(src.Alias, qual, StringComparison.OrdinalIgnoreCase)) return Q(src.Alias) + "." + Q(c.Name);
                if (src.Alias == null && string.Equals(src.Table, qual, StringComparison.OrdinalIgnoreCase)) return src.SqlName + "." + Q(c.Name);
            }
        if (qual.Equals("inserted", StringComparison.OrdinalIgnoreCase) || qual.Equals("deleted", StringComparison.OrdinalIgnoreCase)) return "temp." + Q(qual.ToLowerInvariant()) + "." + Q(c.Name);
        return Q(qual) + "." + Q(c.Name);
    }

    bool AnyColumn(string name, Scope sc)
    {
        for (var s = sc; s != null; s = s.Parent) foreach (var src in s.Sources) if (src.ColType?.Invoke(name) != null) return true;
        return false;
    }

    string DateWrap(Expr x, Scope sc)
    {
        var t = TypeOf(x, sc);
        var cat = Types.Category(t);
        if (cat == "date" || cat == "num" || x is ELit { V: null }) return Expr(x, sc);
        return "tsql_todate(" + Expr(x, sc) + ")";
    }

    string Bin(EBin b, Scope sc)
    {
        switch (b.Op)
        {
            case "AND": case "OR": return "(" + Expr(b.L, sc) + " " + b.Op + " " + Expr(b.R, sc) + ")";
            case "=": case "<>": case "<": case ">": case "<=": case ">=":
                {
                    var lt = TypeOf(b.L, sc); var rt = TypeOf(b.R, sc);
                    string l, r;
                    if (Types.IsDate(lt) && !Types.IsDate(rt)) { l = Expr(b.L, sc); r = DateWrap(b.R, sc); }
                    else if (Types.IsDate(rt) && !Types.IsDate(lt)) { l = DateWrap(b.L, sc); r = Expr(b.R, sc); }
                    else
                    {
                        l = Expr(b.L, sc); r = Expr(b.R, sc);
                        // string against number compares as number in T-SQL
                        var lc = Types.Category(lt); var rc = Types.Category(rt);
                        if (lc == "str" && rc == "num" && b.L is not ELit) l = "tsql_num(" + l + ")";
                        else if (rc == "str" && lc == "num" && b.R is not ELit) r = "tsql_num(" + r + ")";
                        else if (lc == "str" && rc == "str" && b.L is not ECol && b.R is not ECol) { l = "(" + l + " COLLATE TRCI)"; }
                    }
                    return "(" + l + " " + b.Op + " " + r + ")";
                }
            case "+":
                {
                    var lt = TypeOf(b.L, sc); var rt = TypeOf(b.R, sc);
                    var lc = Types.Category(lt); var rc = Types.Category(rt);
                    var l = Expr(b.L, sc); var r = Expr(b.R, sc);
                    if (lc == "date" && rc != "date") return "tsql_dateadd('DAY', " + r + ", " + l + ")";
                    if (lc == "str" && rc == "str") return "(" + l + " || " + r + ")";
                    if ((lc == "num" && rc == "num")) return "(" + l + " + " + r + ")";
                    return "tsql_add(" + l + ", " + r + ")";
                }
            case "-":
                {
                    var lt = TypeOf(b.L, sc);
                    if (Types.IsDate(lt) && !Types.IsDate(TypeOf(b.R, sc))) return "tsql_dateadd('DAY', -(" + Expr(b.R, sc) + "), " + Expr(b.L, sc) + ")";
                    return "(" + Expr(b.L, sc) + " - " + Expr(b.R, sc) + ")";
                }
            case "/":
                {
                    var l = Expr(b.L, sc); var r = Expr(b.R, sc);
                    return "tsql_div(" + l + ", " + r + ")";
                }
            case "*": case "%": case "&": case "|": return "(" + Expr(b.L, sc) + " " + b.Op + " " + Expr(b.R, sc) + ")";
            case "^": return "((" + Expr(b.L, sc) + " | " + Expr(b.R, sc) + ") - (" + Expr(b.L, sc) + " & " + Expr(b.R, sc) + "))";
        }
        throw NotSup("operator " + b.Op);
    }

    string Cast(ECast ca, Scope sc)
    {
        var x = Expr(ca.E, sc);
        var t = ca.T;
        switch (t.Name)
        {
            case "int": case "bigint": case "smallint": case "tinyint": return "tsql_toint(" + x + ")";
            case "float": case "real": return "tsql_tofloat(" + x + ")";
        }
        string style = ca.Style != null ? Expr(ca.Style, sc) : "NULL";
        var srcT = TypeOf(ca.E, sc);
        return "tsql_convert(" + Lit(t.ToString()) + ", " + x + ", " + style + ", " + Lit(srcT?.Name ?? "") + ")";
    }

    string Args(EFunc f, Scope sc, int from = 0) => string.Join(", ", f.Args.Skip(from).Select(a => Expr(a, sc)));

    string Func(EFunc f, Scope sc)
    {
        if (f.Schema != null && !f.Schema.Equals("sys", StringComparison.OrdinalIgnoreCase) || S.IsUdf(f.Name))
        {
            if (!S.IsUdf(f.Name)) throw new SqlError($"Cannot find either column \"{f.Schema}\" or the user-defined function or aggregate \"{f.Schema}.{f.Name}\", or the name is ambiguous.", 4121, 16);
            return Session.UdfSqlName(f.Name) + "(" + Args(f, sc) + ")";
        }
        string A(int i) => Expr(f.Args[i], sc);
        string over = "";
        if (f.Over != null)
        {
            var parts = new List<string>();
            if (f.Over.Partition.Count > 0) parts.Add("PARTITION BY " + string.Join(", ", f.Over.Partition.Select(x => Expr(x, sc))));
            if (f.Over.Order.Count > 0) parts.Add("ORDER BY " + string.Join(", ", f.Over.Order.Select(o => Expr(o.E, sc) + (o.Desc ? " DESC" : ""))));
            over = " OVER (" + string.Join(" ", parts) + ")";
        }
        switch (f.Name)
        {
            case "__LIKE": return "(" + A(0) + " LIKE " + A(1) + (f.Args.Count > 2 ? " ESCAPE " + A(2) : "") + ")";
            case "__DEFAULT": throw NotSup("DEFAULT here");
            case "COUNT": case "COUNT_BIG":
                return "COUNT(" + (f.Star ? "*" : (f.Distinct ? "DISTINCT " : "") + Args(f, sc)) + ")" + over;
            case "SUM": case "MIN": case "MAX":
                return f.Name + "(" + (f.Distinct ? "DISTINCT " : "") + Args(f, sc) + ")" + over;
            case "AVG":
                {
                    var t = TypeOf(f.Args[0], sc);
                    var s = "AVG(" + (f.Distinct ? "DISTINCT " : "") + Args(f, sc) + ")" + over;
                    return t != null && t.Name is "int" or "bigint" or "smallint" or "tinyint" ? "CAST(" + s + " AS INTEGER)" : s;
                }
            // STDEV and VAR raise error 50000 here, although SQL Server provides both aggregates.
            case "STDEV": case "VAR": throw NotSup(f.Name);
            case "ROW_NUMBER": case "RANK": case "DENSE_RANK": case "NTILE": case "LAG": case "LEAD": case "FIRST_VALUE": case "LAST_VALUE":
                return f.Name.ToLowerInvariant() + "(" + Args(f, sc) + ")" + over;
            // SQLite's ifnull does not convert the result to the first argument's type, as SQL
            // Server's ISNULL does, so replacement values are not truncated or converted.
            case "ISNULL": return "ifnull(" + A(0) + ", " + A(1) + ")";
            // A one-argument COALESCE is padded with NULL and runs, while SQL Server rejects
            // COALESCE with fewer than two arguments.
            case "COALESCE": return "coalesce(" + Args(f, sc) + (f.Args.Count == 1 ? ", NULL" : "") + ")";
            case "NULLIF": return "nullif(" + A(0) + ", " + A(1) + ")";
            case "IIF": return "(CASE WHEN " + A(0) + " THEN " + A(1) + " ELSE " + A(2) + " END)";
            case "GETDATE": case "SYSDATETIME": case "CURRENT_TIMESTAMP": return "tsql_getdate()";
            case "GETUTCDATE": case "SYSUTCDATETIME": return "tsql_getutcdate()";
            // Gives the same value as @@IDENTITY, whereas in SQL Server SCOPE_IDENTITY ignores
            // identity values generated in other scopes such as triggers.
            case "SCOPE_IDENTITY": return LitSql(S.LastIdentity);
            case "LTRIM": return "ltrim(" + A(0) + ")";
            case "RTRIM": return "rtrim(" + A(0) + ")";
            case "TRIM": return "trim(" + A(0) + ")";
            case "ABS": return "abs(" + A(0) + ")";
            case "DB_NAME": return f.Args.Count == 0 ? Lit(S.Db) : "tsql_db_name(" + A(0) + ")";
            case "USER_NAME": case "SUSER_SNAME": case "SUSER_NAME": case "CURRENT_USER": return Lit(S.Login ?? "sa");
            // A fixed string rather than the client's workstation name, which SQL Server takes
            // from the login.
            case "HOST_NAME": return Lit("STANDIN-CLIENT");
            case "APP_NAME": return Lit(S.AppName ?? "");
            case "ERROR_MESSAGE": return LitSql(S.ErrMessage);
            case "ERROR_NUMBER": return LitSql(S.ErrNumber == 0 ? null : (object)(long)S.ErrNumber);
            // Severity, state and line are fixed at 16, 1 and 1 whenever an error is recorded,
            // while SQL Server reports the actual values of the caught error.
            case "ERROR_SEVERITY": return LitSql(S.ErrNumber == 0 ? null : (object)16L);
            case "ERROR_STATE": return LitSql(S.ErrNumber == 0 ? null : (object)1L);
            case "ERROR_LINE": return LitSql(S.ErrNumber == 0 ? null : (object)1L);
            case "ERROR_PROCEDURE": return "NULL";
            // Never gives -1, the value SQL Server uses for a transaction that cannot be
            // committed.
            case "XACT_STATE": return S.TranCount > 0 ? "1" : "0";
            case "OBJECT_ID": return "tsql_object_id(" + A(0) + (f.Args.Count > 1 ? ", " + A(1) : ", NULL") + ")";
            case "OBJECT_NAME": return "tsql_object_name(" + A(0) + ")";
            case "DB_ID": return "tsql_db_id(" + (f.Args.Count > 0 ? A(0) : Lit(S.Db)) + ")";
            case "COL_LENGTH": return "tsql_col_length(" + A(0) + ", " + A(1) + ")";
            case "IDENT_CURRENT": return "tsql_ident_current(" + A(0) + ")";
            case "CHAR": case "NCHAR": return "char(" + A(0) + ")";
            case "ASCII": case "UNICODE": return "unicode(" + A(0) + ")";
            case "PI": return "3.141592653589793";
            // Any seed argument is ignored, so RAND(seed) does not repeat its sequence as it does
            // in SQL Server.
            case "RAND": return "(abs(random()) % 1000000000) / 1000000000.0";
            case "CEILING": case "FLOOR": case "ROUND": case "POWER": case "SQRT": case "SIGN": case "EXP": case "LOG": case "LOG10": case "SQUARE":
            case "LEN": case "DATALENGTH": case "CHARINDEX": case "PATINDEX": case "SUBSTRING": case "LEFT": case "RIGHT": case "REPLACE": case "UPPER": case "LOWER":
            case "STR": case "REPLICATE": case "SPACE": case "REVERSE": case "STUFF": case "CONCAT": case "CONCAT_WS": case "QUOTENAME": case "FORMAT":
            case "DATEADD": case "DATEDIFF": case "DATEPART": case "DATENAME": case "YEAR": case "MONTH": case "DAY": case "EOMONTH": case "DATEFROMPARTS":
            case "NEWID": case "ISNUMERIC": case "ISDATE":
                return "tsql_" + f.Name.ToLowerInvariant() + "(" + Args(f, sc) + ")";
            case "STRING_AGG": return "group_concat(" + A(0) + ", " + A(1) + ")";
        }
        throw NotSup("function " + f.Name);
    }
}
