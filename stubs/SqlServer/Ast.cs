// Stand-in for Microsoft SQL Server, written for this project: syntax tree of T-SQL.
namespace SqlServerStandIn;

public abstract class Expr { }
public class ELit : Expr { public object V; public bool Unicode; public ELit(object v) { V = v; } }
public class EVar : Expr { public string Name; public EVar(string n) { Name = n; } }
public class ECol : Expr { public string[] Parts; public ECol(params string[] p) { Parts = p; } public string Name => Parts[^1]; }
public class EStar : Expr { public string Qual; }
public class EUn : Expr { public string Op; public Expr E; }
public class EBin : Expr { public string Op; public Expr L, R; public EBin(string op, Expr l, Expr r) { Op = op; L = l; R = r; } }
public class EFunc : Expr { public string Name; public string Schema; public List<Expr> Args = new(); public bool Distinct, Star; public Over Over; }
public class ECase : Expr { public Expr Operand; public List<(Expr W, Expr T)> Whens = new(); public Expr Else; }
public class EIn : Expr { public Expr E; public List<Expr> List; public SelectStmt Sub; public bool Not; }
public class EBetween : Expr { public Expr E, Lo, Hi; public bool Not; }
public class EIsNull : Expr { public Expr E; public bool Not; }
public class EExists : Expr { public SelectStmt Sub; }
public class ESub : Expr { public SelectStmt Sub; }
public class ECast : Expr { public Expr E; public TypeSpec T; public Expr Style; }
public class Over { public List<Expr> Partition = new(); public List<OrderItem> Order = new(); }

public class TypeSpec
{
    public string Name; public int Len; public int Prec, Scale; // Len: 0 unspecified, -1 max
    public override string ToString()
    {
        // A decimal or numeric with no precision prints as the bare type name here, while SQL
        // Server itself takes such a type as decimal(18,0).
        if (Name is "decimal" or "numeric") return Prec > 0 ? $"{Name}({Prec},{Scale})" : Name;
        if (Len != 0 && (Name.Contains("char") || Name.Contains("binary"))) return Name + "(" + (Len < 0 ? "max" : Len.ToString()) + ")";
        return Name;
    }
}

public class TableName
{
    public string Server, Db, Schema, Name;
    public override string ToString() => (Db != null ? Db + "." + (Schema ?? "dbo") + "." : "") + Name;
}

public class SelItem { public Expr E; public string Alias; public string AssignVar; }
public class OrderItem { public Expr E; public bool Desc; }

public abstract class FromItem { }
public class FTable : FromItem { public TableName Name; public string Alias; }
public class FSub : FromItem { public SelectStmt Q; public string Alias; }
public class FFunc : FromItem { public EFunc F; public string Alias; }
public class FJoin : FromItem { public FromItem L, R; public string Type; public Expr On; }

public class SelectStmt
{
    public bool Distinct; public Expr Top; public bool Percent;
    public List<SelItem> Items = new(); public TableName Into;
    public List<FromItem> From = new(); public Expr Where;
    public List<Expr> GroupBy = new(); public Expr Having;
    public List<OrderItem> OrderBy = new();
    public List<(string Op, SelectStmt Q)> Unions = new();
    public bool ForBrowse;
}

public abstract class Stmt { public int Pos; public string Verb; }
public class SSelect : Stmt { public SelectStmt Q; }
public class SInsert : Stmt { public TableName T; public List<string> Cols; public List<List<Expr>> Values; public SelectStmt Select; public SExec Exec; public bool DefaultValues; }
public class SUpdate : Stmt { public TableName T; public List<(Expr Target, Expr Val)> Sets = new(); public List<FromItem> From = new(); public Expr Where; public Expr Top; }
public class SDelete : Stmt { public TableName T; public List<FromItem> From = new(); public Expr Where; public Expr Top; }
public class ColDef { public string Name; public TypeSpec T; public bool Identity; public long Seed = 1, Incr = 1; public bool NotNull, Pk, Unique; public Expr Default; public string DefaultName; public Expr Computed; }
public class ConsDef { public string Name, Kind; public List<string> Cols = new(); public Expr Default; public string ForCol; public string RefTable; }
public class SCreateTable : Stmt { public TableName T; public List<ColDef> Cols = new(); public List<ConsDef> Cons = new(); }
public class SAlterTable : Stmt { public TableName T; public string Action; public List<ColDef> Cols = new(); public List<string> Names = new(); public List<ConsDef> Cons = new(); }
public class SDrop : Stmt { public string Kind; public List<TableName> Names = new(); public bool IfExists; public TableName On; }
public class SCreateIndex : Stmt { public string Name; public TableName T; public List<string> Cols = new(); public bool Unique; }
public class Param { public string Name; public TypeSpec T; public Expr Default; public bool Output; }
public class SRoutine : Stmt
{
    public string Kind; public bool Alter; public TableName Name; public string Text;
    public List<Param> Params = new(); public TypeSpec Returns; public SelectStmt ReturnsTableQuery;
    public string ReturnsTableVar; public List<ColDef> ReturnsTableCols;
    public SBlock Body; public TableName TriggerTable; public List<string> TriggerEvents = new(); public SelectStmt ViewQuery;
}
public class SDeclare : Stmt { public List<(string Name, TypeSpec T, Expr Init)> Vars = new(); public List<ColDef> TableCols; }
public class SDeclareCursor : Stmt { public string Name; public SelectStmt Q; }
public class SSet : Stmt { public string Var; public string Op; public Expr E; public string Cursor; }
public class SSetOption : Stmt { public string Option; public string Value; public string Target; }
public class SIf : Stmt { public Expr Cond; public Stmt Then, Else; }
public class SBlock : Stmt { public List<Stmt> Body = new(); }
public class SWhile : Stmt { public Expr Cond; public Stmt Body; }
public class SBreak : Stmt { }
public class SContinue : Stmt { }
public class SReturn : Stmt { public Expr E; }
public class SPrint : Stmt { public Expr E; }
public class ExecArg { public string Name; public Expr Val; public bool Output; public bool Default; }
public class SExec : Stmt { public TableName Proc; public string ProcVar; public Expr Dynamic; public List<ExecArg> Args = new(); public string RetVar; }
public class SUse : Stmt { public string Db; }
public class STran : Stmt { public string Kind; }
public class STry : Stmt { public SBlock Try, Catch; }
public class SCursorOp : Stmt { public string Op; public string Cursor; public List<string> Into = new(); }
public class SRaise : Stmt { public List<Expr> Args = new(); public bool Throw; }
public class STruncate : Stmt { public TableName T; }
public class SCreateDb : Stmt { public string Name; public bool Drop; }
public class SNoop : Stmt { }
public class SUnsupported : Stmt { public string What; }
