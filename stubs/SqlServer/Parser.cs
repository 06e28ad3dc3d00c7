// Stand-in for Microsoft SQL Server, written for this project: recursive-descent T-SQL parser.
using System.Globalization;

namespace SqlServerStandIn;

public class Parser
{
    readonly List<Token> t; int p; public readonly string Src;
    public Parser(string src) { Src = src; t = Lexer.Lex(src); }

    /// <summary>
    /// This set is smaller than SQL Server's reserved keyword list, so some words SQL Server
    /// refuses as bare identifiers (TABLE, DEFAULT, PRIMARY) are taken here as names.
    /// </summary>
    static readonly HashSet<string> Reserved = new(StringComparer.OrdinalIgnoreCase) {
        "SELECT","FROM","WHERE","GROUP","ORDER","HAVING","UNION","EXCEPT","INTERSECT","INSERT","UPDATE","DELETE","SET","DECLARE","IF","ELSE","BEGIN","END",
        "WHILE","RETURN","PRINT","EXEC","EXECUTE","CREATE","ALTER","DROP","USE","ON","JOIN","INNER","LEFT","RIGHT","FULL","CROSS","OUTER","AND","OR","NOT",
        "AS","INTO","VALUES","BREAK","CONTINUE","OPEN","CLOSE","FETCH","DEALLOCATE","WHEN","THEN","CASE","IS","NULL","IN","LIKE","BETWEEN","EXISTS","BY",
        "COMMIT","ROLLBACK","TRUNCATE","RAISERROR","WITH","FOR","OPTION","GO","APPLY","TRAN","TRANSACTION","THROW","DISTINCT","TOP","ALL","PIVOT","UNPIVOT","OUTPUT","GOTO","OFFSET","MERGE","WAITFOR","TABLESAMPLE"};

    Token Cur => t[p];
    Token Peek(int k = 1) => t[Math.Min(p + k, t.Count - 1)];
    bool IsKw(string k) => Cur.Kind == TK.Ident && string.Equals(Cur.Text, k, StringComparison.OrdinalIgnoreCase);
    bool IsKwAt(int k, string w) { var x = Peek(k); return x.Kind == TK.Ident && string.Equals(x.Text, w, StringComparison.OrdinalIgnoreCase); }
    bool IsOp(string o) => Cur.Kind == TK.Op && Cur.Text == o;
    bool AcceptKw(string k) { if (IsKw(k)) { p++; return true; } return false; }
    bool AcceptOp(string o) { if (IsOp(o)) { p++; return true; } return false; }
    /// <summary>
    /// Every syntax error here is number 102, whereas SQL Server reports 156 ("Incorrect syntax
    /// near the keyword ...") when the offending token is a keyword.
    /// </summary>
    SqlError Err() => new SqlError("Incorrect syntax near '" + (Cur.Kind == TK.EOF ? "end of input" : Cur.Text) + "'.", 102, 15);
    void ExpectKw(string k) { if (!AcceptKw(k)) throw Err(); }
    void ExpectOp(string o) { if (!AcceptOp(o)) throw Err(); }
    string Ident()
    {
        if (Cur.Kind == TK.Ident || Cur.Kind == TK.QIdent) return t[p++].Text;
        throw Err();
    }
    bool IsIdentTok => Cur.Kind == TK.QIdent || (Cur.Kind == TK.Ident && !Reserved.Contains(Cur.Text));

    public List<Stmt> ParseBatch()
    {
        var r = new List<Stmt>();
        while (true)
        {
            while (AcceptOp(";")) { }
            if (Cur.Kind == TK.EOF) break;
            r.Add(Statement());
        }
        return r;
    }

    public Stmt Statement()
    {
        int start = p;
        var s = Statement0();
        s.Pos = t[start].Pos;
        AcceptOp(";");
        return s;
    }

    Stmt Statement0()
    {
        var c = Cur;
        if (c.Kind == TK.Op && c.Text == "(" ) { var q = Select(); return new SSelect { Q = q, Verb = "SELECT" }; }
        if (c.Kind != TK.Ident) throw Err();
        switch (c.Up)
        {
            case "SELECT": return new SSelect { Q = Select(), Verb = "SELECT" };
            case "INSERT": return Insert();
            case "UPDATE": return Update();
            case "DELETE": return Delete();
            case "CREATE": return Create(false);
            case "ALTER": if (IsKwAt(1, "TABLE")) return AlterTable(); return Create(true);
            case "DROP": return Drop();
            case "DECLARE": return Declare();
            case "SET": return Set();
            case "IF":
                {
                    p++; var cond = Expr(); var th = Statement(); Stmt el = null;
                    if (AcceptKw("ELSE")) el = Statement();
                    return new SIf { Cond = cond, Then = th, Else = el };
                }
            case "WHILE": { p++; var cond = Expr(); var body = Statement(); return new SWhile { Cond = cond, Body = body }; }
            case "BEGIN":
                if (IsKwAt(1, "TRAN") || IsKwAt(1, "TRANSACTION")) { p += 2; if (IsIdentTok) p++; return new STran { Kind = "BEGIN" }; }
                if (IsKwAt(1, "TRY"))
                {
                    p += 2; var tb = new SBlock();
                    while (!(IsKw("END") && IsKwAt(1, "TRY"))) { if (Cur.Kind == TK.EOF) throw Err(); tb.Body.Add(Statement()); while (AcceptOp(";")) { } }
                    p += 2; ExpectKw("BEGIN"); ExpectKw("CATCH"); var cb = new SBlock();
                    while (!(IsKw("END") && IsKwAt(1, "CATCH"))) { if (Cur.Kind == TK.EOF) throw Err(); cb.Body.Add(Statement()); while (AcceptOp(";")) { } }
                    p += 2; return new STry { Try = tb, Catch = cb };
                }
                {
                    p++; var b = new SBlock();
                    while (!IsKw("END")) { if (Cur.Kind == TK.EOF) throw Err(); b.Body.Add(Statement()); while (AcceptOp(";")) { } }
                    p++; return b;
                }
            case "COMMIT": case "ROLLBACK":
                { p++; if (AcceptKw("TRAN") || AcceptKw("TRANSACTION") || AcceptKw("WORK")) { if (IsIdentTok && !IsStmtStart()) p++; } return new STran { Kind = c.Up }; }
            // SQL Server supports SAVE TRANSACTION savepoints; here the statement always fails
            // with error 50000.
            case "SAVE": throw new SqlError("Stand-in does not support: SAVE TRANSACTION (savepoints)", 50000, 16);
            case "BREAK": p++; return new SBreak();
            case "CONTINUE": p++; return new SContinue();
            case "RETURN":
                {
                    p++; Expr e = null;
                    if (Cur.Kind != TK.EOF && !IsOp(";") && !IsStmtStart() && !IsKw("END") && !IsKw("ELSE")) e = Expr();
                    return new SReturn { E = e };
                }
            case "PRINT": p++; return new SPrint { E = Expr() };
            case "EXEC": case "EXECUTE": return Exec();
            case "USE": p++; return new SUse { Db = Ident() };
            case "OPEN": case "CLOSE": case "DEALLOCATE":
                { p++; AcceptKw("GLOBAL"); return new SCursorOp { Op = c.Up, Cursor = CursorName() }; }
            case "FETCH":
                {
                    p++;
                    if (IsKw("PRIOR") || IsKw("FIRST") || IsKw("LAST") || IsKw("ABSOLUTE") || IsKw("RELATIVE")) throw new SqlError("Stand-in does not support: FETCH " + Cur.Up, 50000, 16);
                    AcceptKw("NEXT"); AcceptKw("FROM"); AcceptKw("GLOBAL");
                    var op = new SCursorOp { Op = "FETCH", Cursor = CursorName() };
                    if (AcceptKw("INTO")) { do { op.Into.Add(Cur.Text); if (Cur.Kind != TK.Var) throw Err(); p++; } while (AcceptOp(",")); }
                    return op;
                }
            case "RAISERROR":
                {
                    p++; ExpectOp("("); var r = new SRaise(); do r.Args.Add(Expr()); while (AcceptOp(",")); ExpectOp(")");
                    // The RAISERROR options (LOG, NOWAIT, SETERROR) are consumed and not kept in
                    // the tree, so they have no effect, unlike in SQL Server.
                    if (AcceptKw("WITH")) { do Ident(); while (AcceptOp(",")); }
                    return r;
                }
            case "THROW": { p++; var r = new SRaise { Throw = true }; if (!IsStmtStart() && Cur.Kind != TK.EOF && !IsOp(";")) { do r.Args.Add(Expr()); while (AcceptOp(",")); } return r; }
            case "TRUNCATE": p++; ExpectKw("TABLE"); return new STruncate { T = TableNameP() };
            case "GO": throw Err();
            // SQL Server runs these statements. Here each one fails with error 50000, severity 16.
            case "WAITFOR": case "GOTO": case "MERGE": case "BULK": case "BACKUP": case "RESTORE": case "GRANT": case "REVOKE": case "DENY": case "DBCC": case "KILL": case "CHECKPOINT": case "RECONFIGURE": case "SHUTDOWN":
                throw new SqlError("Stand-in does not support: " + c.Up, 50000, 16);
            // SQL Server accepts a statement that opens with a common table expression. Here a
            // leading WITH always fails.
            case "WITH": throw new SqlError("Stand-in does not support: WITH (common table expression)", 50000, 16);
        }
        // SQL Server allows labels as GOTO targets. Here a name followed by a colon always fails.
        if (p + 1 < t.Count && Peek().Kind == TK.Op && Peek().Text == ":") throw new SqlError("Stand-in does not support: labels/GOTO", 50000, 16);
        // A bare procedure name as the first statement of a batch means EXEC.
        if (p == 0 && (c.Kind == TK.Ident || c.Kind == TK.QIdent)) { return ExecBody(); }
        throw Err();
    }

    bool IsStmtStart()
    {
        if (Cur.Kind != TK.Ident) return false;
        switch (Cur.Up)
        {
            case "SELECT": case "INSERT": case "UPDATE": case "DELETE": case "CREATE": case "ALTER": case "DROP": case "DECLARE": case "SET": case "IF":
            case "WHILE": case "BEGIN": case "COMMIT": case "ROLLBACK": case "BREAK": case "CONTINUE": case "RETURN": case "PRINT": case "EXEC": case "EXECUTE":
            case "USE": case "OPEN": case "CLOSE": case "DEALLOCATE": case "FETCH": case "RAISERROR": case "TRUNCATE": case "END": case "ELSE": case "THROW": return true;
        }
        return false;
    }

    string CursorName() { if (Cur.Kind == TK.Var) return t[p++].Text; return Ident(); }

    public TableName TableNameP()
    {
        var parts = new List<string>();
        if (Cur.Kind == TK.Var) { parts.Add(t[p++].Text); return new TableName { Name = parts[0] }; }
        parts.Add(Ident());
        while (IsOp("."))
        {
            p++;
            if (IsOp(".")) { parts.Add(null); continue; }
            parts.Add(Ident());
        }
        var tn = new TableName();
        int n = parts.Count;
        tn.Name = parts[n - 1];
        if (n >= 2) tn.Schema = parts[n - 2];
        if (n >= 3) tn.Db = parts[n - 3];
        if (n >= 4) tn.Server = parts[n - 4];
        if (tn.Server != null && tn.Db == null) { tn.Db = tn.Server; tn.Server = null; } // [db]..dbo.T written for db.dbo.T
        return tn;
    }

    // ---------------- SELECT ----------------
    public SelectStmt Select()
    {
        SelectStmt q;
        if (IsOp("(")) { p++; q = Select(); ExpectOp(")"); }
        else q = SelectCore();
        while (IsKw("UNION") || IsKw("EXCEPT") || IsKw("INTERSECT"))
        {
            string op = t[p++].Up;
            if (op == "UNION" && AcceptKw("ALL")) op = "UNION ALL";
            SelectStmt q2;
            if (IsOp("(")) { p++; q2 = Select(); ExpectOp(")"); } else q2 = SelectCore();
            q.Unions.Add((op, q2));
        }
        if (IsKw("ORDER") && IsKwAt(1, "BY"))
        {
            p += 2;
            do { var oi = new OrderItem { E = Expr() }; if (AcceptKw("DESC")) oi.Desc = true; else AcceptKw("ASC"); q.OrderBy.Add(oi); } while (AcceptOp(","));
        }
        // SQL Server supports OFFSET ... FETCH paging, FOR JSON and FOR XML. Here each one fails
        // with error 50000.
        if (IsKw("OFFSET")) throw new SqlError("Stand-in does not support: OFFSET ... FETCH", 50000, 16);
        if (IsKw("FOR") && IsKwAt(1, "BROWSE")) { p += 2; q.ForBrowse = true; }
        if (IsKw("FOR") && IsKwAt(1, "JSON")) throw new SqlError("Stand-in does not support: FOR JSON", 50000, 16);
        if (IsKw("FOR") && IsKwAt(1, "XML")) throw new SqlError("Stand-in does not support: FOR XML", 50000, 16);
        // The OPTION query hints are skipped and not stored, so they change nothing, unlike in SQL
        // Server.
        if (IsKw("OPTION") && Peek().Kind == TK.Op && Peek().Text == "(") { p++; SkipParens(); }
        return q;
    }

    void SkipParens()
    {
        ExpectOp("("); int d = 1;
        while (d > 0) { if (Cur.Kind == TK.EOF) throw Err(); if (IsOp("(")) d++; else if (IsOp(")")) d--; p++; }
    }

    SelectStmt SelectCore()
    {
        ExpectKw("SELECT");
        var q = new SelectStmt();
        if (AcceptKw("DISTINCT")) q.Distinct = true; else AcceptKw("ALL");
        if (AcceptKw("TOP"))
        {
            if (AcceptOp("(")) { q.Top = Expr(); ExpectOp(")"); } else q.Top = Primary();
            if (AcceptKw("PERCENT")) q.Percent = true;
            // WITH TIES is accepted but leaves no flag on the statement, so rows tied with the
            // last one are not added as SQL Server would add them.
            if (AcceptKw("WITH")) ExpectKw("TIES");
        }
        do q.Items.Add(SelItemP()); while (AcceptOp(","));
        if (AcceptKw("INTO")) q.Into = TableNameP();
        if (AcceptKw("FROM")) q.From = FromList();
        if (AcceptKw("WHERE")) q.Where = Expr();
        if (IsKw("GROUP") && IsKwAt(1, "BY")) { p += 2; do q.GroupBy.Add(Expr()); while (AcceptOp(",")); }
        if (AcceptKw("HAVING")) q.Having = Expr();
        return q;
    }

    SelItem SelItemP()
    {
        var it = new SelItem();
        if (Cur.Kind == TK.Var && Peek().Kind == TK.Op && (Peek().Text == "=" || Peek().Text == "+=" || Peek().Text == "-="))
        {
            it.AssignVar = Cur.Text; string op = Peek().Text; p += 2; it.E = Expr();
            if (op != "=") it.E = new EBin(op.Substring(0, 1), new EVar(it.AssignVar), it.E);
            return it;
        }
        if (IsOp("*")) { p++; it.E = new EStar(); return it; }
        // alias = expr
        if ((Cur.Kind == TK.Ident || Cur.Kind == TK.QIdent || Cur.Kind == TK.Str) && Peek().Kind == TK.Op && Peek().Text == "=" && !(Cur.Kind == TK.Ident && Reserved.Contains(Cur.Text)))
        { it.Alias = t[p].Text; p += 2; it.E = Expr(); return it; }
        if ((Cur.Kind == TK.Ident || Cur.Kind == TK.QIdent) && Peek().Kind == TK.Op && Peek().Text == "." && Peek(2).Kind == TK.Op && Peek(2).Text == "*")
        { it.E = new EStar { Qual = Cur.Text }; p += 3; return it; }
        it.E = Expr();
        if (AcceptKw("AS")) { it.Alias = Cur.Kind == TK.Str ? t[p++].Text : Ident(); }
        else if (IsIdentTok || Cur.Kind == TK.Str) it.Alias = t[p++].Text;
        return it;
    }

    List<FromItem> FromList()
    {
        var r = new List<FromItem>();
        do r.Add(JoinedTable()); while (AcceptOp(","));
        return r;
    }

    FromItem JoinedTable()
    {
        var left = TableSource();
        while (true)
        {
            string type = null;
            if (IsKw("JOIN")) { p++; type = "INNER"; }
            else if (IsKw("INNER") && IsKwAt(1, "JOIN")) { p += 2; type = "INNER"; }
            else if ((IsKw("LEFT") || IsKw("RIGHT") || IsKw("FULL")))
            {
                type = Cur.Up; p++; AcceptKw("OUTER"); ExpectKw("JOIN");
            }
            else if (IsKw("CROSS") && IsKwAt(1, "JOIN")) { p += 2; type = "CROSS"; }
            else if ((IsKw("CROSS") || IsKw("OUTER")) && IsKwAt(1, "APPLY")) throw new SqlError("Stand-in does not support: APPLY", 50000, 16);
            else break;
            var right = TableSource();
            Expr on = null;
            if (type != "CROSS") { ExpectKw("ON"); on = Expr(); }
            left = new FJoin { L = left, R = right, Type = type, On = on };
        }
        return left;
    }

    FromItem TableSource()
    {
        if (IsOp("("))
        {
            if (IsKwAt(1, "SELECT") || (Peek().Kind == TK.Op && Peek().Text == "("))
            {
                p++; var q = Select(); ExpectOp(")");
                var fs = new FSub { Q = q }; fs.Alias = AliasOpt(); return fs;
            }
            p++; var j = JoinedTable(); ExpectOp(")"); return j;
        }
        var tn = TableNameP();
        if (IsOp("("))
        {
            // table-valued function
            var f = new EFunc { Name = tn.Name, Schema = tn.Schema };
            p++;
            if (!IsOp(")")) { do f.Args.Add(Expr()); while (AcceptOp(",")); }
            ExpectOp(")");
            var ff = new FFunc { F = f }; ff.Alias = AliasOpt(); return ff;
        }
        var ft = new FTable { Name = tn };
        ft.Alias = AliasOpt();
        Hints();
        // SQL Server supports PIVOT, UNPIVOT and TABLESAMPLE after a table source; here each
        // fails.
        if (IsKw("PIVOT") || IsKw("UNPIVOT")) throw new SqlError("Stand-in does not support: " + Cur.Up, 50000, 16);
        if (IsKw("TABLESAMPLE")) throw new SqlError("Stand-in does not support: TABLESAMPLE", 50000, 16);
        return ft;
    }

    /// <summary>
    /// Table hints are skipped and discarded, so locking and index hints have none of the effect
    /// they have in SQL Server.
    /// </summary>
    void Hints()
    {
        if (IsKw("WITH") && Peek().Kind == TK.Op && Peek().Text == "(") { p++; SkipParens(); }
        else if (IsOp("(") && Peek().Kind == TK.Ident && (Peek().Up is "NOLOCK" or "READUNCOMMITTED" or "ROWLOCK" or "UPDLOCK" or "HOLDLOCK" or "TABLOCK" or "TABLOCKX" or "READPAST" or "XLOCK" or "PAGLOCK" or "INDEX")) SkipParens();
    }

    string AliasOpt()
    {
        if (AcceptKw("AS")) return Ident();
        if (IsIdentTok && !(IsKw("WITH") && Peek().Kind == TK.Op && Peek().Text == "(")) return t[p++].Text;
        return null;
    }

    // ---------------- DML ----------------
    Stmt Insert()
    {
        p++; AcceptKw("INTO");
        var s = new SInsert { T = TableNameP(), Verb = "INSERT" };
        Hints();
        if (IsOp("(") && !IsKwAt(1, "SELECT"))
        {
            p++; s.Cols = new List<string>();
            do { var tn = TableNameP(); s.Cols.Add(tn.Name); } while (AcceptOp(","));
            ExpectOp(")");
        }
        // SQL Server accepts an OUTPUT clause on INSERT, UPDATE and DELETE; here it fails in each
        // of the three.
        if (IsKw("OUTPUT")) throw new SqlError("Stand-in does not support: INSERT ... OUTPUT", 50000, 16);
        if (AcceptKw("VALUES"))
        {
            s.Values = new List<List<Expr>>();
            do
            {
                ExpectOp("("); var row = new List<Expr>();
                if (!IsOp(")")) do row.Add(IsKw("DEFAULT") ? DefaultMarker() : Expr()); while (AcceptOp(","));
                ExpectOp(")"); s.Values.Add(row);
            } while (AcceptOp(","));
        }
        else if (IsKw("DEFAULT") && IsKwAt(1, "VALUES")) { p += 2; s.DefaultValues = true; }
        else if (IsKw("SELECT") || IsOp("(")) s.Select = Select();
        else if (IsKw("EXEC") || IsKw("EXECUTE")) s.Exec = (SExec)Exec();
        else throw Err();
        return s;
    }
    Expr DefaultMarker() { p++; return new EFunc { Name = "__DEFAULT" }; }

    Stmt Update()
    {
        p++;
        var s = new SUpdate { Verb = "UPDATE" };
        if (AcceptKw("TOP")) { ExpectOp("("); s.Top = Expr(); ExpectOp(")"); }
        s.T = TableNameP(); Hints();
        ExpectKw("SET");
        if (false) { }
        do
        {
            Expr target;
            if (Cur.Kind == TK.Var) { target = new EVar(t[p++].Text); }
            else { var tn = TableNameP(); target = new ECol(new[] { tn.Db, tn.Schema, tn.Name }.Where(x => x != null).ToArray()); }
            string op = Cur.Text; if (!(IsOp("=") || IsOp("+=") || IsOp("-=") || IsOp("*=") || IsOp("/="))) throw Err(); p++;
            Expr v;
            if (Cur.Kind == TK.Var && Peek().Kind == TK.Op && Peek().Text == "=") { var vn = t[p].Text; p += 2; v = Expr(); s.Sets.Add((new EVar(vn), v)); v = new EVar(vn); }
            else v = IsKw("DEFAULT") ? DefaultMarker() : Expr();
            if (op != "=") v = new EBin(op.Substring(0, 1), target, v);
            s.Sets.Add((target, v));
        } while (AcceptOp(","));
        if (IsKw("OUTPUT")) throw new SqlError("Stand-in does not support: UPDATE ... OUTPUT", 50000, 16);
        if (AcceptKw("FROM")) s.From = FromList();
        // SQL Server supports positioned updates and deletes through WHERE CURRENT OF; here they
        // fail.
        if (AcceptKw("WHERE")) { if (IsKw("CURRENT")) throw new SqlError("Stand-in does not support: WHERE CURRENT OF", 50000, 16); s.Where = Expr(); }
        if (IsKw("OPTION")) { p++; SkipParens(); }
        return s;
    }

    Stmt Delete()
    {
        p++;
        var s = new SDelete { Verb = "DELETE" };
        if (AcceptKw("TOP")) { ExpectOp("("); s.Top = Expr(); ExpectOp(")"); }
        AcceptKw("FROM");
        s.T = TableNameP(); Hints();
        if (IsKw("OUTPUT")) throw new SqlError("Stand-in does not support: DELETE ... OUTPUT", 50000, 16);
        if (AcceptKw("FROM")) s.From = FromList();
        if (AcceptKw("WHERE")) { if (IsKw("CURRENT")) throw new SqlError("Stand-in does not support: WHERE CURRENT OF", 50000, 16); s.Where = Expr(); }
        return s;
    }

    // ---------------- DDL ----------------
    public TypeSpec TypeP(bool inCast = false)
    {
        var tn = TableNameP();
        var ts = new TypeSpec { Name = tn.Name.ToLowerInvariant() };
        if (ts.Name == "double" && IsKw("PRECISION")) { p++; ts.Name = "float"; }
        if (ts.Name is "national") { ts.Name = "n" + Ident().ToLowerInvariant(); if (AcceptKw("VARYING")) ts.Name = "nvarchar"; }
        if (ts.Name is "char" or "character" && AcceptKw("VARYING")) ts.Name = "varchar";
        if (ts.Name == "integer") ts.Name = "int";
        if (ts.Name == "dec") ts.Name = "decimal";
        if (IsOp("("))
        {
            p++;
            if (IsKw("MAX")) { p++; ts.Len = -1; }
            else
            {
                int a = int.Parse(t[p++].Text, CultureInfo.InvariantCulture);
                if (ts.Name is "decimal" or "numeric") { ts.Prec = a; if (AcceptOp(",")) ts.Scale = int.Parse(t[p++].Text); }
                else { ts.Len = a; if (AcceptOp(",")) p++; }
            }
            ExpectOp(")");
        }
        if ((ts.Name is "decimal" or "numeric") && ts.Prec == 0) ts.Prec = 18;
        if ((ts.Name.Contains("char") || ts.Name.Contains("binary")) && ts.Len == 0) ts.Len = inCast ? 30 : 1;
        return ts;
    }

    ColDef ColumnDef()
    {
        var c = new ColDef { Name = Ident() };
        // SQL Server derives a computed column's type from its expression, but here the column is
        // always typed sql_variant.
        if (AcceptKw("AS")) { c.Computed = Expr(); c.T = new TypeSpec { Name = "sql_variant" }; }
        else c.T = TypeP();
        while (true)
        {
            if (AcceptKw("IDENTITY"))
            {
                c.Identity = true;
                if (AcceptOp("(")) { c.Seed = (long)Convert.ToDecimal(SignedNum()); ExpectOp(","); c.Incr = (long)Convert.ToDecimal(SignedNum()); ExpectOp(")"); }
            }
            else if (IsKw("NOT") && IsKwAt(1, "NULL")) { p += 2; c.NotNull = true; }
            else if (AcceptKw("NULL")) { }
            else if (IsKw("NOT") && IsKwAt(1, "FOR")) { p += 4; }
            else if (AcceptKw("COLLATE")) Ident();
            else if (AcceptKw("ROWGUIDCOL") || AcceptKw("SPARSE") || AcceptKw("FILESTREAM") || AcceptKw("PERSISTED")) { }
            else if (AcceptKw("CONSTRAINT")) { var n = Ident(); if (IsKw("DEFAULT")) c.DefaultName = n; }
            else if (AcceptKw("DEFAULT")) c.Default = Primary0();
            else if (IsKw("PRIMARY")) { p += 2; c.Pk = true; AcceptKw("CLUSTERED"); AcceptKw("NONCLUSTERED"); IndexOpts(); }
            else if (AcceptKw("UNIQUE")) { c.Unique = true; AcceptKw("CLUSTERED"); AcceptKw("NONCLUSTERED"); IndexOpts(); }
            else if (IsKw("REFERENCES") || IsKw("FOREIGN")) throw new SqlError("Stand-in does not support: FOREIGN KEY constraints", 50000, 16);
            else if (IsKw("CHECK")) throw new SqlError("Stand-in does not support: CHECK constraints", 50000, 16);
            else break;
        }
        return c;
    }

    object SignedNum() { bool neg = AcceptOp("-"); var v = decimal.Parse(t[p++].Text, CultureInfo.InvariantCulture); return neg ? -v : v; }

    void IndexOpts()
    {
        if (AcceptKw("WITH")) { if (IsOp("(")) SkipParens(); else { Ident(); ExpectOp("="); p++; } }
        if (AcceptKw("ON")) { Ident(); if (IsOp("(")) SkipParens(); }
    }

    ConsDef TableConstraint()
    {
        var cd = new ConsDef();
        if (AcceptKw("CONSTRAINT")) cd.Name = Ident();
        if (IsKw("PRIMARY")) { p += 2; cd.Kind = "PK"; }
        else if (AcceptKw("UNIQUE")) cd.Kind = "UNIQUE";
        else if (IsKw("FOREIGN")) throw new SqlError("Stand-in does not support: FOREIGN KEY constraints", 50000, 16);
        else if (IsKw("CHECK")) throw new SqlError("Stand-in does not support: CHECK constraints", 50000, 16);
        else if (AcceptKw("DEFAULT")) { cd.Kind = "DEFAULT"; cd.Default = Primary0(); ExpectKw("FOR"); cd.ForCol = Ident(); return cd; }
        else throw Err();
        AcceptKw("CLUSTERED"); AcceptKw("NONCLUSTERED");
        ExpectOp("(");
        do { cd.Cols.Add(Ident()); AcceptKw("ASC"); AcceptKw("DESC"); } while (AcceptOp(","));
        ExpectOp(")");
        if (cd.Kind == "FK") { ExpectKw("REFERENCES"); cd.RefTable = TableNameP().Name; if (IsOp("(")) SkipParens(); while (IsKw("ON")) { p++; p++; if (AcceptKw("NO")) p++; else if (AcceptKw("SET")) p++; else p++; } }
        IndexOpts();
        return cd;
    }

    Stmt Create(bool alter)
    {
        int start = Cur.Pos;
        p++;
        if (!alter && IsKw("OR") && IsKwAt(1, "ALTER")) { p += 2; alter = true; }
        if (AcceptKw("TABLE"))
        {
            var s = new SCreateTable { T = TableNameP(), Verb = "CREATE TABLE" };
            ExpectOp("(");
            do
            {
                if (IsOp(")")) break;
                if (IsKw("CONSTRAINT") || IsKw("PRIMARY") || IsKw("UNIQUE") || IsKw("FOREIGN") || IsKw("CHECK")) s.Cons.Add(TableConstraint());
                else s.Cols.Add(ColumnDef());
            } while (AcceptOp(","));
            ExpectOp(")");
            while (true)
            {
                if (AcceptKw("ON")) { Ident(); if (IsOp("(")) SkipParens(); }
                else if (AcceptKw("TEXTIMAGE_ON") || AcceptKw("FILESTREAM_ON")) Ident();
                else if (IsKw("WITH") && Peek().Kind == TK.Op && Peek().Text == "(") { p++; SkipParens(); }
                else break;
            }
            return s;
        }
        if (IsKw("UNIQUE") || IsKw("CLUSTERED") || IsKw("NONCLUSTERED") || IsKw("INDEX"))
        {
            var s = new SCreateIndex { Verb = "CREATE INDEX" };
            while (!IsKw("INDEX")) { if (IsKw("UNIQUE")) s.Unique = true; p++; }
            p++; s.Name = Ident(); ExpectKw("ON"); s.T = TableNameP();
            ExpectOp("("); do { s.Cols.Add(Ident()); AcceptKw("ASC"); AcceptKw("DESC"); } while (AcceptOp(",")); ExpectOp(")");
            // The INCLUDE column list and the filter predicate of a filtered index are parsed and
            // dropped; the tree keeps only the key columns.
            if (AcceptKw("INCLUDE")) SkipParens();
            if (AcceptKw("WHERE")) Expr();
            IndexOpts();
            return s;
        }
        if (AcceptKw("DATABASE"))
        {
            var s = new SCreateDb { Name = Ident(), Verb = "CREATE DATABASE" };
            // ignore ON/LOG ON/COLLATE clauses
            while (Cur.Kind != TK.EOF && !IsOp(";") && !(IsStmtStart() && !IsKw("ON"))) { if (IsOp("(")) SkipParens(); else p++; }
            return s;
        }
        string kind = Cur.Up;
        if (kind == "PROC") kind = "PROCEDURE";
        if (kind is "FUNCTION" or "PROCEDURE" or "TRIGGER" or "VIEW")
        {
            p++;
            var r = new SRoutine { Kind = kind, Alter = alter, Name = TableNameP(), Verb = (alter ? "ALTER " : "CREATE ") + kind };
            RoutineRest(r);
            r.Text = Src.Substring(start);
            return r;
        }
        // SQL Server can create these objects; here each fails with error 50000.
        if (kind is "SCHEMA" or "USER" or "LOGIN" or "ROLE" or "SYNONYM" or "TYPE" or "STATISTICS" or "FULLTEXT" or "ASSEMBLY" or "SEQUENCE")
            throw new SqlError("Stand-in does not support: CREATE " + kind, 50000, 16);
        throw Err();
    }

    void RoutineRest(SRoutine r)
    {
        if (r.Kind == "TRIGGER")
        {
            ExpectKw("ON"); r.TriggerTable = TableNameP();
            if (AcceptKw("WITH")) { do Ident(); while (AcceptOp(",")); }
            // SQL Server supports INSTEAD OF triggers; here only FOR/AFTER triggers are accepted.
            if (AcceptKw("INSTEAD")) { throw new SqlError("Stand-in does not support: INSTEAD OF triggers", 50000, 16); }
            if (!AcceptKw("FOR")) ExpectKw("AFTER");
            do r.TriggerEvents.Add(Ident().ToUpperInvariant()); while (AcceptOp(","));
            if (AcceptKw("NOT")) { ExpectKw("FOR"); Ident(); }
            ExpectKw("AS");
            r.Body = BodyRest();
            return;
        }
        if (r.Kind == "VIEW")
        {
            if (IsOp("(")) SkipParens();
            if (AcceptKw("WITH")) { do Ident(); while (AcceptOp(",")); }
            ExpectKw("AS");
            r.ViewQuery = Select();
            return;
        }
        bool paren = AcceptOp("(");
        while (Cur.Kind == TK.Var)
        {
            var pa = new Param { Name = t[p++].Text };
            AcceptKw("AS");
            pa.T = TypeP();
            if (AcceptKw("VARYING")) { }
            if (AcceptOp("=")) pa.Default = Primary0();
            if (AcceptKw("OUTPUT") || AcceptKw("OUT")) pa.Output = true;
            AcceptKw("READONLY");
            r.Params.Add(pa);
            if (!AcceptOp(",")) break;
        }
        if (paren) ExpectOp(")");
        if (r.Kind == "FUNCTION")
        {
            ExpectKw("RETURNS");
            if (AcceptKw("TABLE"))
            {
                if (AcceptKw("WITH")) { do Ident(); while (AcceptOp(",")); }
                ExpectKw("AS"); ExpectKw("RETURN");
                bool pp = AcceptOp("("); r.ReturnsTableQuery = Select(); if (pp) ExpectOp(")");
                return;
            }
            if (Cur.Kind == TK.Var)
            {
                r.ReturnsTableVar = t[p++].Text; ExpectKw("TABLE"); ExpectOp("(");
                r.ReturnsTableCols = new List<ColDef>();
                do { if (IsKw("PRIMARY") || IsKw("UNIQUE") || IsKw("CONSTRAINT")) TableConstraint(); else r.ReturnsTableCols.Add(ColumnDef()); } while (AcceptOp(","));
                ExpectOp(")");
            }
            else r.Returns = TypeP();
        }
        // Routine options such as RECOMPILE, ENCRYPTION, SCHEMABINDING or EXECUTE AS are consumed
        // and not kept. The same holds for FOR REPLICATION on the next line.
        if (AcceptKw("WITH")) { do { Ident(); if (AcceptKw("AS")) Ident(); } while (AcceptOp(",")); }
        if (r.Kind == "PROCEDURE" && AcceptKw("FOR")) ExpectKw("REPLICATION");
        ExpectKw("AS");
        r.Body = BodyRest();
    }

    SBlock BodyRest()
    {
        var b = new SBlock();
        while (true) { while (AcceptOp(";")) { } if (Cur.Kind == TK.EOF) break; b.Body.Add(Statement()); }
        return b;
    }

    Stmt AlterTable()
    {
        p += 2;
        var s = new SAlterTable { T = TableNameP(), Verb = "ALTER TABLE" };
        // The WITH CHECK / WITH NOCHECK choice is skipped. Whether SQL Server would check existing
        // rows against the new constraint is not kept.
        if (IsKw("WITH") && (IsKwAt(1, "CHECK") || IsKwAt(1, "NOCHECK"))) p += 2;
        if (AcceptKw("ADD"))
        {
            s.Action = "ADD";
            do
            {
                if (IsKw("CONSTRAINT") || IsKw("PRIMARY") || IsKw("UNIQUE") || IsKw("FOREIGN") || IsKw("CHECK") || IsKw("DEFAULT")) s.Cons.Add(TableConstraint());
                else { AcceptKw("COLUMN"); s.Cols.Add(ColumnDef()); }
            } while (AcceptOp(","));
        }
        else if (AcceptKw("ALTER")) { ExpectKw("COLUMN"); s.Action = "ALTERCOL"; s.Cols.Add(ColumnDef()); }
        else if (AcceptKw("DROP"))
        {
            if (AcceptKw("CONSTRAINT")) { s.Action = "DROPCONS"; AcceptIfExists(); do s.Names.Add(Ident()); while (AcceptOp(",")); }
            else { AcceptKw("COLUMN"); s.Action = "DROPCOL"; AcceptIfExists(); do { AcceptKw("COLUMN"); s.Names.Add(Ident()); } while (AcceptOp(",")); }
        }
        else if (IsKw("CHECK") || IsKw("NOCHECK") || IsKw("ENABLE") || IsKw("DISABLE") || IsKw("SWITCH") || IsKw("REBUILD") || IsKw("SET"))
            throw new SqlError("Stand-in does not support: ALTER TABLE ... " + Cur.Up, 50000, 16);
        else throw Err();
        return s;
    }
    bool AcceptIfExists() { if (IsKw("IF") && IsKwAt(1, "EXISTS")) { p += 2; return true; } return false; }

    Stmt Drop()
    {
        p++;
        string kind = Ident().ToUpperInvariant();
        if (kind == "PROC") kind = "PROCEDURE";
        var s = new SDrop { Kind = kind, Verb = "DROP " + kind };
        s.IfExists = AcceptIfExists();
        if (kind == "DATABASE") { var d = new SCreateDb { Drop = true, Name = Ident(), Verb = "DROP DATABASE" }; return d; }
        do s.Names.Add(TableNameP()); while (AcceptOp(","));
        if (kind == "INDEX" && AcceptKw("ON")) s.On = TableNameP();
        // SQL Server can drop many other object kinds. Here only these six are accepted, and the
        // names are parsed before the kind is refused.
        if (kind is not ("TABLE" or "FUNCTION" or "PROCEDURE" or "TRIGGER" or "VIEW" or "INDEX")) throw new SqlError("Stand-in does not support: DROP " + kind, 50000, 16);
        return s;
    }

    Stmt Declare()
    {
        p++;
        if (Cur.Kind == TK.Ident || Cur.Kind == TK.QIdent)
        {
            var name = Ident();
            // The cursor options between the name and FOR (scrollability, STATIC, KEYSET and the
            // like) are skipped without being recorded.
            while (!IsKw("CURSOR")) { if (Cur.Kind == TK.EOF) throw Err(); p++; }
            p++;
            while (!IsKw("FOR")) { if (Cur.Kind == TK.EOF) throw Err(); p++; }
            p++;
            var q = Select();
            if (IsKw("FOR") && IsKwAt(1, "UPDATE")) { p += 2; if (AcceptKw("OF")) do Ident(); while (AcceptOp(",")); }
            return new SDeclareCursor { Name = name, Q = q };
        }
        var s = new SDeclare();
        do
        {
            if (Cur.Kind != TK.Var) throw Err();
            var n = t[p++].Text;
            AcceptKw("AS");
            if (IsKw("CURSOR"))
            {
                // SQL Server supports cursor variables; here declaring or assigning one fails.
                throw new SqlError("Stand-in does not support: cursor variables", 50000, 16);
            }
            if (AcceptKw("TABLE"))
            {
                ExpectOp("(");
                s.TableCols = new List<ColDef>();
                do { if (IsKw("PRIMARY") || IsKw("UNIQUE") || IsKw("CONSTRAINT")) TableConstraint(); else s.TableCols.Add(ColumnDef()); } while (AcceptOp(","));
                ExpectOp(")");
                s.Vars.Add((n, new TypeSpec { Name = "table" }, null));
                continue;
            }
            var ts = TypeP();
            Expr init = null;
            if (AcceptOp("=")) init = Expr();
            s.Vars.Add((n, ts, init));
        } while (AcceptOp(","));
        return s;
    }

    Stmt Set()
    {
        p++;
        if (Cur.Kind == TK.Var)
        {
            var v = t[p++].Text;
            string op = Cur.Text;
            if (!(IsOp("=") || IsOp("+=") || IsOp("-=") || IsOp("*=") || IsOp("/="))) throw Err();
            p++;
            if (IsKw("CURSOR")) throw new SqlError("Stand-in does not support: cursor variables", 50000, 16);
            var e = Expr();
            if (op != "=") e = new EBin(op.Substring(0, 1), new EVar(v), e);
            return new SSet { Var = v, E = e };
        }
        var opt = Ident().ToUpperInvariant();
        // In SQL Server, SET TRANSACTION ISOLATION LEVEL changes the session's isolation level.
        // Here the rest of the statement is skipped and a no-op is returned.
        if (opt == "TRANSACTION") { while (Cur.Kind != TK.EOF && !IsOp(";") && !IsStmtStart()) p++; return new SNoop(); }
        if (opt == "IDENTITY_INSERT") { var tn = TableNameP(); var v = Ident().ToUpperInvariant(); return new SSetOption { Option = opt, Value = v, Target = tn.Name }; }
        var names = new List<string> { opt };
        while (AcceptOp(",")) names.Add(Ident().ToUpperInvariant());
        string val;
        if (Cur.Kind == TK.Var) val = t[p++].Text;
        else if (Cur.Kind == TK.Num || Cur.Kind == TK.Str || Cur.Kind == TK.NStr) val = t[p++].Text;
        else if (IsOp("-")) { p++; val = "-" + t[p++].Text; }
        else val = Ident().ToUpperInvariant();
        return new SSetOption { Option = string.Join(",", names), Value = val };
    }

    Stmt Exec()
    {
        p++;
        if (IsOp("("))
        {
            p++; var e = Expr(); ExpectOp(")");
            // An EXEC AS USER/LOGIN context on dynamic SQL is parsed and dropped, so no
            // impersonation is recorded.
            if (AcceptKw("AS")) { Ident(); ExpectOp("="); Expr(); }
            return new SExec { Dynamic = e, Verb = "EXEC" };
        }
        return ExecBody();
    }

    Stmt ExecBody()
    {
        var s = new SExec { Verb = "EXEC" };
        if (Cur.Kind == TK.Var && Peek().Kind == TK.Op && Peek().Text == "=") { s.RetVar = Cur.Text; p += 2; }
        if (Cur.Kind == TK.Var) s.ProcVar = t[p++].Text;
        else s.Proc = TableNameP();
        if (AcceptOp(";")) { p--; return s; }
        if (Cur.Kind == TK.EOF || IsStmtStart() && !(IsKw("DEFAULT"))) return s;
        do
        {
            var a = new ExecArg();
            if (Cur.Kind == TK.Var && Peek().Kind == TK.Op && Peek().Text == "=") { a.Name = Cur.Text; p += 2; }
            if (IsKw("DEFAULT")) { p++; a.Default = true; }
            else a.Val = Expr();
            if (AcceptKw("OUTPUT") || AcceptKw("OUT")) a.Output = true;
            s.Args.Add(a);
        } while (AcceptOp(","));
        if (AcceptKw("WITH")) { Ident(); AcceptKw("RESULT"); }
        return s;
    }

    // ---------------- expressions ----------------
    public Expr Expr() => Or();
    Expr Or() { var l = And(); while (AcceptKw("OR")) l = new EBin("OR", l, And()); return l; }
    Expr And() { var l = Not(); while (AcceptKw("AND")) l = new EBin("AND", l, Not()); return l; }
    Expr Not() { if (AcceptKw("NOT")) return new EUn { Op = "NOT", E = Not() }; return Pred(); }

    Expr Pred()
    {
        if (IsKw("EXISTS")) { p++; ExpectOp("("); var q = Select(); ExpectOp(")"); return new EExists { Sub = q }; }
        var l = Add();
        while (true)
        {
            if (Cur.Kind == TK.Op && (Cur.Text is "=" or "<>" or "!=" or "<" or ">" or "<=" or ">=" or "!<" or "!>"))
            {
                string op = t[p++].Text;
                if (op == "!=") op = "<>"; if (op == "!<") op = ">="; if (op == "!>") op = "<=";
                // SQL Server supports comparisons against ALL, ANY and SOME subqueries; here they
                // fail.
                if (IsKw("ALL") || IsKw("ANY") || IsKw("SOME")) throw new SqlError("Stand-in does not support: ALL/ANY/SOME", 50000, 16);
                l = new EBin(op, l, Add()); continue;
            }
            bool not = false; int save = p;
            if (IsKw("NOT")) { p++; not = true; }
            if (AcceptKw("LIKE"))
            {
                var r = Add(); Expr esc = null;
                if (AcceptKw("ESCAPE")) esc = Primary();
                Expr e = new EFunc { Name = "__LIKE", Args = esc == null ? new List<Expr> { l, r } : new List<Expr> { l, r, esc } };
                l = not ? new EUn { Op = "NOT", E = e } : e; continue;
            }
            if (AcceptKw("BETWEEN")) { var lo = Add(); ExpectKw("AND"); var hi = Add(); l = new EBetween { E = l, Lo = lo, Hi = hi, Not = not }; continue; }
            if (AcceptKw("IN"))
            {
                ExpectOp("(");
                var ein = new EIn { E = l, Not = not };
                if (IsKw("SELECT")) ein.Sub = Select(); else { ein.List = new List<Expr>(); do ein.List.Add(Expr()); while (AcceptOp(",")); }
                ExpectOp(")"); l = ein; continue;
            }
            if (not) { p = save; break; }
            if (IsKw("IS")) { p++; bool n2 = AcceptKw("NOT"); ExpectKw("NULL"); l = new EIsNull { E = l, Not = n2 }; continue; }
            break;
        }
        return l;
    }

    Expr Add()
    {
        var l = Mul();
        while (Cur.Kind == TK.Op && (Cur.Text is "+" or "-" or "&" or "|" or "^" or "||"))
        { var op = t[p++].Text; if (op == "||") op = "+"; l = new EBin(op, l, Mul()); }
        return l;
    }
    Expr Mul()
    {
        var l = Unary();
        while (Cur.Kind == TK.Op && (Cur.Text is "*" or "/" or "%")) { var op = t[p++].Text; l = new EBin(op, l, Unary()); }
        return l;
    }
    Expr Unary()
    {
        if (IsOp("-")) { p++; var e = Unary(); if (e is ELit lit && lit.V is long lv) return new ELit(-lv); if (e is ELit l2 && l2.V is decimal dv) return new ELit(-dv); if (e is ELit l3 && l3.V is double fv) return new ELit(-fv); return new EUn { Op = "-", E = e }; }
        if (IsOp("+")) { p++; return Unary(); }
        if (IsOp("~")) { p++; return new EUn { Op = "~", E = Unary() }; }
        return Primary();
    }
    Expr Primary0() { if (IsOp("(")) { p++; var e = Primary0(); ExpectOp(")"); return e; } return Unary(); }

    Expr Primary()
    {
        var c = Cur;
        switch (c.Kind)
        {
            case TK.Num:
                p++;
                if (c.Text.Contains('e') || c.Text.Contains('E')) return new ELit(double.Parse(c.Text, CultureInfo.InvariantCulture));
                if (c.Text.Contains('.')) return new ELit(decimal.Parse(c.Text, CultureInfo.InvariantCulture));
                // An integer literal that fits in a long becomes a long here. SQL Server types a
                // literal above the int range as numeric, so 3000000000 is numeric(10,0) there.
                if (long.TryParse(c.Text, out var lv)) return new ELit(lv);
                return new ELit(decimal.Parse(c.Text, CultureInfo.InvariantCulture));
            case TK.Str: p++; return new ELit(c.Text);
            case TK.NStr: p++; return new ELit(c.Text) { Unicode = true };
            case TK.Bin: p++; return new ELit(Convert.FromHexString(c.Text.Length % 2 == 1 ? "0" + c.Text : c.Text));
            case TK.Var: p++; return new EVar(c.Text);
            case TK.Op:
                if (c.Text == "(")
                {
                    p++;
                    if (IsKw("SELECT")) { var q = Select(); ExpectOp(")"); return new ESub { Sub = q }; }
                    var e = Expr(); ExpectOp(")"); return e;
                }
                // SQL Server accepts ODBC escape sequences in braces; here they fail.
                if (c.Text == "{") throw new SqlError("Stand-in does not support: ODBC escape", 50000, 16);
                throw Err();
        }
        // identifiers / keywords
        var up = c.Kind == TK.Ident ? c.Up : null;
        if (up == "NULL") { p++; return new ELit(null); }
        if (up == "CASE") return Case();
        if (up == "CAST" && Peek().Text == "(")
        {
            p += 2; var e = Expr(); ExpectKw("AS"); var ts = TypeP(true); ExpectOp(")");
            return new ECast { E = e, T = ts };
        }
        if ((up == "CONVERT" || up == "TRY_CONVERT") && Peek().Text == "(")
        {
            p += 2; var ts = TypeP(true); ExpectOp(","); var e = Expr(); Expr style = null;
            if (AcceptOp(",")) style = Expr(); ExpectOp(")");
            return new ECast { E = e, T = ts, Style = style };
        }
        if (c.Kind == TK.Ident && Reserved.Contains(c.Text) && up != "LEFT" && up != "RIGHT") throw Err();
        // name chain
        var parts = new List<string> { t[p++].Text };
        while (IsOp("."))
        {
            p++;
            if (IsOp(".")) { parts.Add(null); continue; }
            if (IsOp("*")) { p++; return new EStar { Qual = parts[^1] }; }
            parts.Add(Ident());
        }
        if (IsOp("("))
        {
            p++;
            var f = new EFunc { Name = parts[^1].ToUpperInvariant(), Schema = parts.Count > 1 ? parts[^2] ?? "dbo" : null };
            if (IsOp("*")) { p++; f.Star = true; }
            else if (!IsOp(")"))
            {
                if (AcceptKw("DISTINCT")) f.Distinct = true; else AcceptKw("ALL");
                if (f.Name is "DATEADD" or "DATEDIFF" or "DATEPART" or "DATENAME" or "DATEDIFF_BIG")
                { f.Args.Add(new ELit(Ident().ToUpperInvariant())); ExpectOp(","); }
                do f.Args.Add(Expr()); while (AcceptOp(","));
            }
            ExpectOp(")");
            if (IsKw("OVER"))
            {
                p++; ExpectOp("("); f.Over = new Over();
                if (IsKw("PARTITION")) { p += 2; do f.Over.Partition.Add(Expr()); while (AcceptOp(",")); }
                if (IsKw("ORDER")) { p += 2; do { var oi = new OrderItem { E = Expr() }; if (AcceptKw("DESC")) oi.Desc = true; else AcceptKw("ASC"); f.Over.Order.Add(oi); } while (AcceptOp(",")); }
                ExpectOp(")");
            }
            return f;
        }
        return new ECol(parts.ToArray());
    }

    Expr Case()
    {
        p++;
        var e = new ECase();
        if (!IsKw("WHEN")) e.Operand = Expr();
        while (AcceptKw("WHEN")) { var w = Expr(); ExpectKw("THEN"); e.Whens.Add((w, Expr())); }
        if (AcceptKw("ELSE")) e.Else = Expr();
        ExpectKw("END");
        return e;
    }
}
