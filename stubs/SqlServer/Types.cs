// Stand-in for Microsoft SQL Server, written for this project: column types and value conversion.
using System.Globalization;

namespace SqlServerStandIn;

public class ColMeta
{
    public string Name; public TypeSpec T; public bool Nullable = true, Identity, Key, Hidden, Expression = true;
    public string BaseTable, BaseColumn; public int TableNum;
}

public static class Types
{
    public static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    public static readonly CultureInfo Tr = new CultureInfo("tr-TR");
    public const string DateFmt = "yyyy-MM-dd HH:mm:ss.fff";

    public static TypeSpec Parse(string decl)
    {
        if (string.IsNullOrWhiteSpace(decl)) return null;
        var d = decl.Trim().ToLowerInvariant();
        if (d == "integer") return new TypeSpec { Name = "int" };
        try { var p = new Parser(d); var t = p.TypeP(); if (t.Len >= 1000000) t.Len = -1; return t; } catch { return null; }
    }

    public static string Category(TypeSpec t)
    {
        if (t == null) return null;
        switch (t.Name)
        {
            case "int": case "bigint": case "smallint": case "tinyint": case "bit": case "float": case "real": case "decimal": case "numeric": case "money": case "smallmoney": return "num";
            case "datetime": case "smalldatetime": case "date": case "datetime2": case "time": case "datetimeoffset": return "date";
            case "varbinary": case "binary": case "image": case "timestamp": case "rowversion": return "bin";
            case "uniqueidentifier": return "str";
        }
        if (t.Name.Contains("char") || t.Name.Contains("text") || t.Name == "sysname" || t.Name == "xml" || t.Name == "sql_variant") return "str";
        return null;
    }

    public static bool IsDate(TypeSpec t) => Category(t) == "date";

    public static string ToSqliteDecl(TypeSpec t)
    {
        // SQLite type names take numbers only, so "max" is stored as a huge length
        if (t.Len < 0) return t.Name + "(2147483647)";
        return t.ToString();
    }

    // Rounded to the 1/300 s steps of SQL Server's datetime so values survive a round trip.
    public static string FormatDate(DateTime d)
    {
        long ms = d.Ticks % TimeSpan.TicksPerSecond;
        long steps = (long)Math.Round(ms / (TimeSpan.TicksPerSecond / 300.0), MidpointRounding.AwayFromZero);
        var r = new DateTime(d.Ticks - ms).AddTicks((long)Math.Round(steps * TimeSpan.TicksPerSecond / 300.0 / TimeSpan.TicksPerMillisecond) * TimeSpan.TicksPerMillisecond);
        return r.ToString(DateFmt, Inv);
    }

    // Parse a date string the way SQL Server does under the given DATEFORMAT.
    public static bool TryParseDate(string s, string dateFormat, out DateTime d)
    {
        s = s.Trim();
        string[] iso = { "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyyMMdd HH:mm", "yyyy-MM-dd HH:mm:ss.ff", "yyyy-MM-dd HH:mm:ss.f", "yyyy-MM-ddTHH:mm:ss.fffffff", "yyyy-MM-dd HH:mm:ss.fffffff" };
        if (DateTime.TryParseExact(s, iso, Inv, DateTimeStyles.None, out d)) return true;
        // numeric forms with separators . / -
        var m = System.Text.RegularExpressions.Regex.Match(s, @"^(\d{1,4})[./-](\d{1,2})[./-](\d{1,4})(?:[ T]+(\d{1,2}):(\d{1,2})(?::(\d{1,2})(?:[.:](\d{1,7}))?)?\s*([AaPp][Mm])?)?$");
        if (m.Success)
        {
            int a = int.Parse(m.Groups[1].Value), b = int.Parse(m.Groups[2].Value), c = int.Parse(m.Groups[3].Value);
            int y, mo, da;
            if (m.Groups[1].Value.Length == 4) { y = a; if (dateFormat == "ydm") { da = b; mo = c; } else { mo = b; da = c; } }
            else
            {
                switch (dateFormat)
                {
                    case "dmy": da = a; mo = b; y = c; break;
                    case "ymd": y = a; mo = b; da = c; break;
                    case "ydm": y = a; da = b; mo = c; break;
                    case "myd": mo = a; y = b; da = c; break;
                    case "dym": da = a; y = b; mo = c; break;
                    default: mo = a; da = b; y = c; break;
                }
                if (y < 100) y += y < 50 ? 2000 : 1900;
            }
            int hh = m.Groups[4].Success ? int.Parse(m.Groups[4].Value) : 0, mi = m.Groups[5].Success ? int.Parse(m.Groups[5].Value) : 0, ss = m.Groups[6].Success ? int.Parse(m.Groups[6].Value) : 0;
            double frac = m.Groups[7].Success ? double.Parse("0." + m.Groups[7].Value, Inv) : 0;
            if (m.Groups[8].Success) { var ap = m.Groups[8].Value.ToUpperInvariant(); if (ap == "PM" && hh < 12) hh += 12; if (ap == "AM" && hh == 12) hh = 0; }
            try { d = new DateTime(y, mo, da, hh, mi, ss).AddMilliseconds(Math.Round(frac * 1000)); return true; } catch { d = default; return false; }
        }
        string[] other = { "MMM d yyyy h:mm:ss.fff tt", "MMM d yyyy h:mm:ss tt", "MMM d yyyy h:mmtt", "MMM d yyyy", "MMM dd yyyy hh:mm:ss tt", "d MMM yyyy", "d MMMM yyyy", "MMMM d yyyy", "MMMM d, yyyy", "HH:mm:ss", "HH:mm", "HH:mm:ss.fff" };
        if (DateTime.TryParseExact(System.Text.RegularExpressions.Regex.Replace(s, @"\s+", " "), other, Inv, DateTimeStyles.AllowWhiteSpaces, out d))
        { if (d.Year == 1 && d.Month == 1 && d.Day == 1 && !s.Any(char.IsLetter)) d = new DateTime(1900, 1, 1) + d.TimeOfDay; return true; }
        return DateTime.TryParse(s, Inv, DateTimeStyles.None, out d);
    }

    public static DateTime ToDateTime(object v, string df = "mdy")
    {
        switch (v)
        {
            case DateTime dt: return dt;
            case string s:
                if (TryParseDate(s, df, out var d)) return d;
                throw new SqlError("Conversion failed when converting date and/or time from character string.", 241, 16);
            case long l: return new DateTime(1900, 1, 1).AddDays(l);
            case double f: return new DateTime(1900, 1, 1).AddDays(f);
            case decimal m: return new DateTime(1900, 1, 1).AddDays((double)m);
        }
        throw new SqlError("Conversion failed when converting to datetime.", 241, 16);
    }

    public static string NumToString(object v)
    {
        switch (v)
        {
            case double d:
                // A whole double under 1e15 prints as an integer and any other double prints every
                // round-trip digit, unlike SQL Server, which keeps at most six significant digits
                // when it casts float to a string in its default style.
                if (d == Math.Floor(d) && Math.Abs(d) < 1e15) return ((long)d).ToString(Inv);
                return d.ToString("R", Inv);
            case float f: return ((double)f).ToString(Inv);
            case decimal m: return m.ToString(Inv);
            case long l: return l.ToString(Inv);
            case bool b: return b ? "1" : "0";
            // Day and hour carry no padding here, unlike SQL Server's default datetime-to-string
            // style, which pads each of them to two places with a space.
            case DateTime dt: return dt.ToString("MMM d yyyy h:mmtt", Inv);
            case byte[] bs: return Convert.ToHexString(bs);
        }
        return Convert.ToString(v, Inv);
    }

    public static double ToDouble(object v)
    {
        switch (v)
        {
            case long l: return l;
            case double d: return d;
            case decimal m: return (double)m;
            case bool b: return b ? 1 : 0;
            case string s:
                if (s.Trim().Length == 0) return 0;
                if (double.TryParse(s.Trim(), NumberStyles.Float, Inv, out var r)) return r;
                throw new SqlError("Error converting data type nvarchar to float.", 8114, 16);
        }
        return Convert.ToDouble(v, Inv);
    }

    public static long ToLong(object v, string tname = "int")
    {
        switch (v)
        {
            case long l: return l;
            case double d: return (long)Math.Truncate(d);
            case decimal m: return (long)Math.Truncate(m);
            case bool b: return b ? 1 : 0;
            case string s:
                s = s.Trim();
                if (s.Length == 0) return 0;
                if (long.TryParse(s, NumberStyles.Integer, Inv, out var r)) return r;
                throw new SqlError($"Conversion failed when converting the nvarchar value '{s}' to data type {tname}.", 245, 16);
        }
        return Convert.ToInt64(v, Inv);
    }

    // Convert a SQLite/engine value to the CLR value that goes on the wire for type t.
    public static object ToWire(object v, TypeSpec t, string df = "mdy")
    {
        if (v == null || v is DBNull) return null;
        switch (t.Name)
        {
            case "int": case "smallint": case "tinyint": case "bigint": return ToLong(v, t.Name);
            case "bit":
                if (v is string bs) { if (bs.Equals("true", StringComparison.OrdinalIgnoreCase)) return true; if (bs.Equals("false", StringComparison.OrdinalIgnoreCase)) return false; }
                return ToDouble(v) != 0;
            case "float": case "real": return ToDouble(v);
            case "decimal": case "numeric": case "money": case "smallmoney":
                if (v is decimal dm) return dm;
                if (v is long lv) return (decimal)lv;
                try { return Math.Round((decimal)ToDouble(v), Math.Min(t.Name.Contains("money") ? 4 : t.Scale, 28)); } catch { return 0m; }
            case "datetime": case "smalldatetime": case "date": case "datetime2": case "time": case "datetimeoffset":
                var dt = ToDateTime(v, df);
                return dt;
            case "uniqueidentifier":
                if (v is Guid g) return g;
                if (v is byte[] gb && gb.Length == 16) return new Guid(gb);
                return Guid.Parse(Convert.ToString(v, Inv));
            case "varbinary": case "binary": case "image": case "timestamp": case "rowversion":
                if (v is byte[] b) return b;
                if (v is string sv) return System.Text.Encoding.Unicode.GetBytes(sv);
                // A number becomes the eight machine-order bytes of a 64-bit value (little-endian
                // on common hardware), unlike SQL Server, which casts an int to binary as
                // big-endian bytes of the int's own size.
                return BitConverter.GetBytes(ToLong(v));
        }
        if (v is string str) return str;
        return NumToString(v);
    }

    // Normalize a CLR value into what we store in SQLite.
    public static object ToStore(object v)
    {
        switch (v)
        {
            case null: return null;
            case DBNull: return null;
            case DateTime dt: return FormatDate(dt);
            case bool b: return b ? 1L : 0L;
            case Guid g: return g.ToString().ToUpperInvariant();
            case decimal m: return m == Math.Truncate(m) && Math.Abs(m) < long.MaxValue ? (object)(long)m : (double)m;
            case int i: return (long)i;
            case short s: return (long)s;
            case byte by: return (long)by;
            case float f: return (double)f;
            case TimeSpan ts: return ts.ToString();
        }
        return v;
    }

    public static TypeSpec FromValue(object v)
    {
        switch (v)
        {
            case long l: return new TypeSpec { Name = l is >= int.MinValue and <= int.MaxValue ? "int" : "bigint" };
            case double: return new TypeSpec { Name = "float" };
            case decimal: return new TypeSpec { Name = "decimal", Prec = 38, Scale = 10 };
            case byte[]: return new TypeSpec { Name = "varbinary", Len = -1 };
            case DateTime: return new TypeSpec { Name = "datetime" };
            case bool: return new TypeSpec { Name = "bit" };
        }
        return new TypeSpec { Name = "nvarchar", Len = 4000 };
    }
}
