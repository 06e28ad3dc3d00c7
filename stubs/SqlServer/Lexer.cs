// Stand-in for Microsoft SQL Server, written for this project: T-SQL tokenizer.
using System.Text;

namespace SqlServerStandIn;

public enum TK { Ident, QIdent, Var, Str, NStr, Num, Bin, Op, EOF }

public class Token
{
    public TK Kind; public string Text; public int Pos; public int End;
    public string Up => Kind == TK.Ident ? Text.ToUpperInvariant() : null;
    public override string ToString() => Kind + ":" + Text;
}

public class SqlError : Exception
{
    public int Number; public byte Class; public byte State; public bool Statement;
    public SqlError(string msg, int number = 50000, byte cls = 16, byte state = 1) : base(msg) { Number = number; Class = cls; State = state; }
}

public static class Lexer
{
    public static List<Token> Lex(string s)
    {
        var r = new List<Token>();
        int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            // An unclosed block comment here silently consumes the rest of the text, whereas SQL
            // Server raises a missing end comment mark error.
            if (c == '/' && i + 1 < n && s[i + 1] == '*')
            {
                int depth = 0;
                while (i < n)
                {
                    if (i + 1 < n && s[i] == '/' && s[i + 1] == '*') { depth++; i += 2; }
                    else if (i + 1 < n && s[i] == '*' && s[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; }
                    else i++;
                }
                continue;
            }
            int st = i;
            if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'')
            {
                i++; var str = ReadStr(s, ref i); r.Add(new Token { Kind = TK.NStr, Text = str, Pos = st, End = i }); continue;
            }
            if (c == '\'') { var str = ReadStr(s, ref i); r.Add(new Token { Kind = TK.Str, Text = str, Pos = st, End = i }); continue; }
            if (c == '[')
            {
                var sb = new StringBuilder(); i++;
                // A bracketed name with no closing bracket just ends at the end of the text here,
                // where SQL Server reports an unclosed quotation mark.
                while (i < n) { if (s[i] == ']') { if (i + 1 < n && s[i + 1] == ']') { sb.Append(']'); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                r.Add(new Token { Kind = TK.QIdent, Text = sb.ToString(), Pos = st, End = i }); continue;
            }
            // Double-quoted text always becomes a quoted identifier in this stub; SQL Server does
            // this only with QUOTED_IDENTIFIER ON and reads it as a string literal when that
            // setting is OFF.
            if (c == '"')
            {
                var sb = new StringBuilder(); i++;
                while (i < n) { if (s[i] == '"') { if (i + 1 < n && s[i + 1] == '"') { sb.Append('"'); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                r.Add(new Token { Kind = TK.QIdent, Text = sb.ToString(), Pos = st, End = i }); continue;
            }
            if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
            {
                i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++;
                r.Add(new Token { Kind = TK.Bin, Text = s.Substring(st + 2, i - st - 2), Pos = st, End = i }); continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '-' || s[i + 1] == '+') && i + 2 < n && char.IsDigit(s[i + 2]))))
                { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                r.Add(new Token { Kind = TK.Num, Text = s.Substring(st, i - st), Pos = st, End = i }); continue;
            }
            if (c == '@')
            {
                i++; while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                r.Add(new Token { Kind = TK.Var, Text = s.Substring(st, i - st), Pos = st, End = i }); continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '#')
            {
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$' || s[i] == '@')) i++;
                r.Add(new Token { Kind = TK.Ident, Text = s.Substring(st, i - st), Pos = st, End = i }); continue;
            }
            string two = i + 1 < n ? s.Substring(i, 2) : null;
            if (two == "<>" || two == "!=" || two == ">=" || two == "<=" || two == "!<" || two == "!>" || two == "+=" || two == "-=" || two == "*=" || two == "/=" || two == "||")
            { r.Add(new Token { Kind = TK.Op, Text = two, Pos = st, End = i + 2 }); i += 2; continue; }
            r.Add(new Token { Kind = TK.Op, Text = c.ToString(), Pos = st, End = i + 1 }); i++;
        }
        r.Add(new Token { Kind = TK.EOF, Text = "", Pos = n, End = n });
        return r;
    }

    static string ReadStr(string s, ref int i)
    {
        var sb = new StringBuilder(); i++;
        while (true)
        {
            if (i >= s.Length) throw new SqlError("Unclosed quotation mark after the character string '" + sb + "'.", 105, 15);
            if (s[i] == '\'') { if (i + 1 < s.Length && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
            sb.Append(s[i++]);
        }
        return sb.ToString();
    }
}
