// Stand-in for Microsoft SQL Server, written for this project: T-SQL built-in functions registered into SQLite.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public static class Funcs
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly CompareInfo TrCmp = Types.Tr.CompareInfo;

    static object N(object o) => o is DBNull ? null : o;
    static object R(object o) => o ?? DBNull.Value;
    static bool IsStr(object o) => o is string;
    static object Num(object o)
    {
        if (o is string s)
        {
            s = s.Trim();
            if (s.Length == 0) return 0L; // '' converts to 0 in T-SQL
            if (long.TryParse(s, NumberStyles.Integer, Inv, out var l)) return l;
            if (double.TryParse(s, NumberStyles.Float, Inv, out var d)) return d;
            throw new SqlError($"Conversion failed when converting the nvarchar value '{s}' to data type int.", 245, 16);
        }
        return o;
    }
    static bool IsCanonDate(string s) => s.Length == 23 && s[4] == '-' && s[7] == '-' && s[10] == ' ' && s[13] == ':' && s[19] == '.';

    public static int CompareCI(string a, string b) => TrCmp.Compare(a.TrimEnd(' '), b.TrimEnd(' '), CompareOptions.IgnoreCase);

    public static void Register(SqliteConnection c, Session s)
    {
        c.CreateCollation("TRCI", (a, b) => CompareCI(a, b));
        void F(string name, Func<object[], object> f, bool det = true)
            => c.CreateFunction(name, (object[] a) => { for (int i = 0; i < a.Length; i++) a[i] = N(a[i]); try { return R(f(a)); } catch (SqlError e) { s.PendingError = e; throw; } }, det);

        c.CreateFunction<object, object, object>("like", (p, v) => R(Like(N(v), N(p), null)), true);
        c.CreateFunction<object, object, object, object>("like", (p, v, e) => R(Like(N(v), N(p), N(e) as string)), true);
        F("tsql_getdate", a => Types.FormatDate(DateTime.Now), false);
        F("tsql_getutcdate", a => Types.FormatDate(DateTime.UtcNow), false);
        F("tsql_todate", a => a[0] == null ? null : a[0] is string ds && IsCanonDate(ds) ? ds : Types.FormatDate(Types.ToDateTime(a[0], s.DateFormat)));
        F("tsql_num", a => a[0] == null ? null : Num(a[0]));
        F("tsql_add", a =>
        {
            if (a[0] == null || a[1] == null) return null;
            if (IsStr(a[0]) && IsStr(a[1])) return (string)a[0] + (string)a[1];
            if (a[0] is byte[] b0 && a[1] is byte[] b1) return b0.Concat(b1).ToArray();
            var x = Num(a[0]); var y = Num(a[1]);
            // Both operands are 64-bit here, and the sum wraps around on overflow without an
            // error; SQL Server raises an arithmetic overflow error, for int as soon as the result
            // passes 2147483647.
            if (x is long lx && y is long ly) return lx + ly;
            return Types.ToDouble(x) + Types.ToDouble(y);
        });
        F("tsql_div", a =>
        {
            if (a[0] == null || a[1] == null) return null;
            var x = Num(a[0]); var y = Num(a[1]);
            if (Types.ToDouble(y) == 0) throw new SqlError("Divide by zero error encountered.", 8134, 16);
            if (x is long lx && y is long ly) return lx / ly;
            return Types.ToDouble(x) / Types.ToDouble(y);
        });
        F("tsql_toint", a => a[0] == null ? null : a[0] is string str && str.Trim().Contains('.') && double.TryParse(str, NumberStyles.Float, Inv, out var dv) ? (object)(long)Math.Truncate(dv) : Types.ToLong(a[0]));
        F("tsql_tofloat", a => a[0] == null ? null : Types.ToDouble(a[0]));
        F("tsql_convert", a => Convert_((string)a[0], a[1], a[2], a.Length > 3 ? a[3] as string : null, s.DateFormat));
        F("tsql_len", a => a[0] == null ? null : (long)Str(a[0]).TrimEnd(' ').Length);
        // Every string counts two bytes a character and every number eight bytes, while SQL Server
        // gives one byte a character for varchar and the type's own size for numbers, such as 4
        // for int.
        F("tsql_datalength", a => a[0] == null ? null : a[0] is byte[] b ? b.Length : a[0] is string ss ? (long)ss.Length * 2 : 8L);
        F("tsql_charindex", a =>
        {
            if (a[0] == null || a[1] == null) return null;
            string f = Str(a[0]), t = Str(a[1]); int st = a.Length > 2 && a[2] != null ? (int)Types.ToLong(a[2]) : 1; if (st < 1) st = 1;
            if (st > t.Length) return 0L;
            if (f.Length == 0) return 0L;
            int i = TrCmp.IndexOf(t, f, st - 1, CompareOptions.IgnoreCase);
            return (long)(i + 1);
        });
        F("tsql_patindex", a =>
        {
            if (a[0] == null || a[1] == null) return null;
            var re = LikeRegex(Str(a[0]), null, false);
            // Stripping the ^ and $ anchors lets the pattern match anywhere, so PATINDEX('abc',
            // 'xabcx') gives 2 here; SQL Server requires the pattern to cover the whole value and
            // gives 0 unless the pattern is wrapped in %.
            var m = new Regex(re.TrimStart('^').TrimEnd('$'), RegexOptions.IgnoreCase | RegexOptions.Singleline).Match(Str(a[1]));
            return m.Success ? (long)m.Index + 1 : 0L;
        });
        F("tsql_substring", a =>
        {
            if (a[0] == null || a[1] == null || a[2] == null) return null;
            string t = Str(a[0]); long st = Types.ToLong(a[1]), ln = Types.ToLong(a[2]);
            if (ln < 0) throw new SqlError("Invalid length parameter passed to the substring function.", 537, 16);
            long from = Math.Max(st, 1), to = Math.Min(st + ln - 1, t.Length);
            if (to < from) return "";
            return t.Substring((int)from - 1, (int)(to - from + 1));
        });
        F("tsql_left", a => { if (a[0] == null || a[1] == null) return null; var t = Str(a[0]); long n = Types.ToLong(a[1]); if (n < 0) throw new SqlError("Invalid length parameter passed to the left function.", 536, 16); return t.Substring(0, (int)Math.Min(n, t.Length)); });
        F("tsql_right", a => { if (a[0] == null || a[1] == null) return null; var t = Str(a[0]); long n = Types.ToLong(a[1]); if (n < 0) throw new SqlError("Invalid length parameter passed to the right function.", 536, 16); return t.Substring(t.Length - (int)Math.Min(n, t.Length)); });
        F("tsql_replace", a => { if (a[0] == null || a[1] == null || a[2] == null) return null; var f = Str(a[1]); if (f.Length == 0) return Str(a[0]); return Str(a[0]).Replace(f, Str(a[2]), true, Types.Tr); });
        F("tsql_upper", a => a[0] == null ? null : Str(a[0]).ToUpper(Types.Tr));
        F("tsql_lower", a => a[0] == null ? null : Str(a[0]).ToLower(Types.Tr));
        F("tsql_str", a =>
        {
            if (a[0] == null) return null;
            double v = Types.ToDouble(a[0]); int len = a.Length > 1 && a[1] != null ? (int)Types.ToLong(a[1]) : 10; int dec = a.Length > 2 && a[2] != null ? (int)Types.ToLong(a[2]) : 0;
            var r = Math.Round(v, Math.Min(dec, 15), MidpointRounding.AwayFromZero).ToString("F" + dec, Inv);
            return r.Length > len ? new string('*', len) : r.PadLeft(len);
        });
        F("tsql_replicate", a => a[0] == null || a[1] == null ? null : string.Concat(Enumerable.Repeat(Str(a[0]), (int)Math.Max(0, Types.ToLong(a[1])))));
        F("tsql_space", a => a[0] == null ? null : new string(' ', (int)Math.Max(0, Types.ToLong(a[0]))));
        F("tsql_reverse", a => a[0] == null ? null : new string(Str(a[0]).Reverse().ToArray()));
        F("tsql_stuff", a =>
        {
            if (a[0] == null || a[1] == null || a[2] == null) return null;
            var t = Str(a[0]); int st = (int)Types.ToLong(a[1]), ln = (int)Types.ToLong(a[2]);
            if (st < 1 || st > t.Length || ln < 0) return null;
            return t.Substring(0, st - 1) + Str(a[3] ?? "") + t.Substring(Math.Min(t.Length, st - 1 + ln));
        });
        F("tsql_concat", a => string.Concat(a.Select(x => x == null ? "" : Str(x))));
        F("tsql_concat_ws", a => string.Join(Str(a[0] ?? ""), a.Skip(1).Where(x => x != null).Select(Str)));
        // The optional second argument is ignored and brackets are always used. An input longer
        // than 128 characters is quoted as usual, whereas SQL Server returns NULL for it.
        F("tsql_quotename", a => a[0] == null ? null : "[" + Str(a[0]).Replace("]", "]]") + "]");
        F("tsql_format", a =>
        {
            if (a[0] == null) return null;
            var fmt = Str(a[1]); var cul = a.Length > 2 && a[2] != null ? new CultureInfo(Str(a[2])) : Inv;
            if (a[0] is string ds && IsCanonDate(ds)) return Types.ToDateTime(ds).ToString(fmt, cul);
            return Types.ToDouble(a[0]).ToString(fmt, cul);
        });
        F("tsql_dateadd", a =>
        {
            if (a[1] == null || a[2] == null) return null;
            var d = Types.ToDateTime(a[2], s.DateFormat); var n = Types.ToDouble(a[1]); int ni = (int)Math.Truncate(n);
            d = Part((string)a[0]) switch
            {
                "year" => d.AddYears(ni), "quarter" => d.AddMonths(3 * ni), "month" => d.AddMonths(ni), "day" or "dayofyear" or "weekday" => d.AddDays(ni),
                "week" => d.AddDays(7 * ni), "hour" => d.AddHours(ni), "minute" => d.AddMinutes(ni), "second" => d.AddSeconds(ni), "millisecond" => d.AddMilliseconds(ni),
                var p => throw new SqlError("Stand-in does not support: DATEADD part " + p, 50000, 16)
            };
            return Types.FormatDate(d);
        });
        F("tsql_datediff", a =>
        {
            if (a[1] == null || a[2] == null) return null;
            var x = Types.ToDateTime(a[1], s.DateFormat); var y = Types.ToDateTime(a[2], s.DateFormat);
            return Part((string)a[0]) switch
            {
                "year" => (long)(y.Year - x.Year),
                "quarter" => (long)((y.Year - x.Year) * 4 + (y.Month - 1) / 3 - (x.Month - 1) / 3),
                "month" => (long)((y.Year - x.Year) * 12 + y.Month - x.Month),
                "day" or "dayofyear" or "weekday" => (long)(y.Date - x.Date).TotalDays,
                "week" => (long)Math.Floor(((y.Date.AddDays(-(int)y.DayOfWeek)) - x.Date.AddDays(-(int)x.DayOfWeek)).TotalDays / 7),
                "hour" => (long)Math.Floor((Trunc(y, TimeSpan.TicksPerHour) - Trunc(x, TimeSpan.TicksPerHour)).TotalHours),
                "minute" => (long)Math.Round((Trunc(y, TimeSpan.TicksPerMinute) - Trunc(x, TimeSpan.TicksPerMinute)).TotalMinutes),
                "second" => (long)Math.Round((Trunc(y, TimeSpan.TicksPerSecond) - Trunc(x, TimeSpan.TicksPerSecond)).TotalSeconds),
                "millisecond" => (long)Math.Round((y - x).TotalMilliseconds),
                var p => throw new SqlError("Stand-in does not support: DATEDIFF part " + p, 50000, 16)
            };
        });
        F("tsql_datepart", a => a[1] == null ? null : DatePart((string)a[0], Types.ToDateTime(a[1], s.DateFormat), s.DateFirst));
        F("tsql_datename", a =>
        {
            if (a[1] == null) return null; var d = Types.ToDateTime(a[1], s.DateFormat);
            var p = Part((string)a[0]);
            return p == "month" ? d.ToString("MMMM", Inv) : p == "weekday" ? d.DayOfWeek.ToString() : Convert.ToString(DatePart(p, d, s.DateFirst), Inv);
        });
        F("tsql_year", a => a[0] == null ? null : (long)Types.ToDateTime(a[0], s.DateFormat).Year);
        F("tsql_month", a => a[0] == null ? null : (long)Types.ToDateTime(a[0], s.DateFormat).Month);
        F("tsql_day", a => a[0] == null ? null : (long)Types.ToDateTime(a[0], s.DateFormat).Day);
        F("tsql_eomonth", a => { if (a[0] == null) return null; var d = Types.ToDateTime(a[0], s.DateFormat); return Types.FormatDate(new DateTime(d.Year, d.Month, DateTime.DaysInMonth(d.Year, d.Month))); });
        F("tsql_datefromparts", a => a.Any(x => x == null) ? null : Types.FormatDate(new DateTime((int)Types.ToLong(a[0]), (int)Types.ToLong(a[1]), (int)Types.ToLong(a[2]))));
        F("tsql_newid", a => Guid.NewGuid().ToString().ToUpperInvariant(), false);
        // Only strings that parse as a plain float, optionally with thousands separators, count as
        // numeric; SQL Server's ISNUMERIC also returns 1 for strings such as '$', '+' or '-'.
        F("tsql_isnumeric", a => a[0] == null ? 0L : a[0] is long or double ? 1L : double.TryParse(Str(a[0]).Trim(), NumberStyles.Float | NumberStyles.AllowThousands, Inv, out _) ? 1L : 0L);
        F("tsql_isdate", a => a[0] == null ? 0L : a[0] is string ds && Types.TryParseDate(ds, s.DateFormat, out _) ? 1L : 0L);
        F("tsql_ceiling", a => a[0] == null ? null : Num(a[0]) is long l ? l : Math.Ceiling(Types.ToDouble(a[0])));
        F("tsql_floor", a => a[0] == null ? null : Num(a[0]) is long l ? l : Math.Floor(Types.ToDouble(a[0])));
        F("tsql_round", a =>
        {
            if (a[0] == null || a[1] == null) return null;
            var x = Num(a[0]); int n = (int)Types.ToLong(a[1]); bool trunc = a.Length > 2 && a[2] != null && Types.ToLong(a[2]) != 0;
            if (x is long lx && n >= 0) return lx;
            double v = Types.ToDouble(x); double f = Math.Pow(10, n);
            double r = trunc ? Math.Truncate(v * f) / f : (n >= 0 && n <= 15 ? (double)Math.Round((decimal)v, n, MidpointRounding.AwayFromZero) : Math.Round(v * f, MidpointRounding.AwayFromZero) / f);
            return x is long ? (long)r : r;
        });
        F("tsql_power", a => { if (a[0] == null || a[1] == null) return null; var x = Num(a[0]); var r = Math.Pow(Types.ToDouble(x), Types.ToDouble(a[1])); return x is long ? (long)r : r; });
        // A negative argument gives NaN here, and LOG of zero or less gives -Infinity or NaN. SQL
        // Server stops with an invalid floating point operation error in these cases.
        F("tsql_sqrt", a => a[0] == null ? null : Math.Sqrt(Types.ToDouble(a[0])));
        F("tsql_square", a => a[0] == null ? null : Math.Pow(Types.ToDouble(a[0]), 2));
        F("tsql_exp", a => a[0] == null ? null : Math.Exp(Types.ToDouble(a[0])));
        F("tsql_log", a => a[0] == null ? null : a.Length > 1 ? Math.Log(Types.ToDouble(a[0]), Types.ToDouble(a[1])) : Math.Log(Types.ToDouble(a[0])));
        F("tsql_log10", a => a[0] == null ? null : Math.Log10(Types.ToDouble(a[0])));
        F("tsql_sign", a => a[0] == null ? null : Num(a[0]) is long l ? (long)Math.Sign(l) : (double)Math.Sign(Types.ToDouble(a[0])));
        F("tsql_object_id", a => a[0] == null ? null : s.ObjectId(Str(a[0]), a.Length > 1 ? a[1] as string : null), false);
        F("tsql_object_name", a => a[0] == null ? null : s.ObjectName(Types.ToLong(a[0])), false);
        F("tsql_db_id", a => a[0] == null ? null : s.Srv.DbId(Str(a[0])), false);
        F("tsql_db_name", a => a[0] == null ? null : s.Srv.DbName(Types.ToLong(a[0])), false);
        F("tsql_col_length", a => a[0] == null || a[1] == null ? null : s.ColLength(Str(a[0]), Str(a[1])), false);
        F("tsql_ident_current", a => a[0] == null ? null : s.IdentCurrent(Str(a[0])), false);
    }

    static DateTime Trunc(DateTime d, long ticks) => new DateTime(d.Ticks - d.Ticks % ticks);

    public static string Str(object o) => o switch { null => null, string s => s, _ => Types.NumToString(o) };

    public static string Part(string p) => p.ToUpperInvariant() switch
    {
        "YEAR" or "YY" or "YYYY" => "year", "QUARTER" or "QQ" or "Q" => "quarter", "MONTH" or "MM" or "M" => "month",
        "DAYOFYEAR" or "DY" or "Y" => "dayofyear", "DAY" or "DD" or "D" => "day", "WEEK" or "WK" or "WW" => "week",
        "WEEKDAY" or "DW" or "W" => "weekday", "HOUR" or "HH" => "hour", "MINUTE" or "MI" or "N" => "minute",
        "SECOND" or "SS" or "S" => "second", "MILLISECOND" or "MS" => "millisecond", var x => x.ToLowerInvariant()
    };

    /// <summary>
    /// The week number here always starts weeks on Sunday and ignores dateFirst, which only shifts
    /// weekday; in SQL Server, DATEPART(week) also follows SET DATEFIRST.
    /// </summary>
    static object DatePart(string part, DateTime d, int dateFirst) => Part(part) switch
    {
        "year" => (long)d.Year, "quarter" => (long)((d.Month - 1) / 3 + 1), "month" => (long)d.Month, "dayofyear" => (long)d.DayOfYear,
        "day" => (long)d.Day, "week" => (long)((d.DayOfYear - 1 + (int)new DateTime(d.Year, 1, 1).DayOfWeek) / 7 + 1), "weekday" => (long)(((int)d.DayOfWeek - dateFirst % 7 + 7) % 7 + 1),
        "hour" => (long)d.Hour, "minute" => (long)d.Minute, "second" => (long)d.Second, "millisecond" => (long)d.Millisecond,
        var p => throw new SqlError("Stand-in does not support: DATEPART " + p, 50000, 16)
    };

    // ---- LIKE with T-SQL semantics (case-insensitive, [ ] classes) ----
    static readonly Dictionary<string, Regex> likeCache = new();
    public static object Like(object v, object p, string esc)
    {
        if (v == null || p == null) return null;
        string ps = Str(p), vs = Str(v);
        Regex re;
        lock (likeCache)
        {
            var key = ps + "\u0001" + esc;
            if (!likeCache.TryGetValue(key, out re))
            {
                re = new Regex(LikeRegex(ps, esc, true), RegexOptions.Singleline | RegexOptions.CultureInvariant);
                if (likeCache.Count > 5000) likeCache.Clear();
                likeCache[key] = re;
            }
        }
        // Turkish-aware case folding on both sides
        return re.IsMatch(Fold(vs)) ? 1L : 0L;
    }
    static string Fold(string s) => s.ToUpper(Types.Tr);

    public static string LikeRegex(string p, string esc, bool fold)
    {
        if (fold) p = Fold(p);
        var sb = new StringBuilder("^");
        for (int i = 0; i < p.Length; i++)
        {
            char ch = p[i];
            if (esc != null && esc.Length > 0 && ch == esc[0] && i + 1 < p.Length) { sb.Append(Regex.Escape(p[++i].ToString())); continue; }
            if (ch == '%') sb.Append(".*");
            else if (ch == '_') sb.Append('.');
            else if (ch == '[')
            {
                int j = p.IndexOf(']', i + 1);
                if (j < 0) { sb.Append("\\["); continue; }
                var body = p.Substring(i + 1, j - i - 1);
                bool neg = body.StartsWith("^"); if (neg) body = body.Substring(1);
                sb.Append('[').Append(neg ? "^" : "").Append(body.Replace("\\", "\\\\").Replace("[", "\\[")).Append(']');
                i = j;
            }
            else sb.Append(Regex.Escape(ch.ToString()));
        }
        // trailing spaces in the value are ignored like in T-SQL equality
        return sb.Append(" *$").ToString();
    }

    // ---- CONVERT/CAST ----
    public static object Convert_(string type, object v, object style, string srcType, string df)
    {
        if (v == null) return null;
        var t = Types.Parse(type);
        int st = style == null ? -1 : (int)Types.ToLong(style);
        var cat = Types.Category(t);
        if (cat == "str" && t.Name != "uniqueidentifier")
        {
            string r;
            bool isDate = srcType is "datetime" or "smalldatetime" or "date" or "datetime2" || (srcType == "" && v is string sd && IsCanonDate(sd));
            if (isDate && v is not long && v is not double)
            {
                var d = Types.ToDateTime(v, df);
                r = FormatDateStyle(d, st, srcType);
            }
            else if (v is double dv) r = srcType is "decimal" or "numeric" or "money" or "smallmoney" ? FormatDec(dv, srcType) : FloatToStr(dv, st);
            else if (v is long lv && srcType == "bit") r = lv != 0 ? "1" : "0";
            else if (v is byte[] bv) r = st == 1 ? "0x" + Convert.ToHexString(bv) : Encoding.Unicode.GetString(bv);
            else r = Str(v);
            int len = t.Len == 0 ? 30 : t.Len;
            if (len > 0 && r.Length > len && !t.Name.Contains("text")) r = r.Substring(0, len);
            return r;
        }
        switch (t.Name)
        {
            case "datetime": case "smalldatetime": case "datetime2": case "date": case "time":
                {
                    DateTime d;
                    if (v is string s)
                    {
                        string f = st switch { 101 or 1 or 110 or 10 => "mdy", 103 or 3 or 104 or 4 or 105 or 5 or 106 or 6 => "dmy", 111 or 11 or 120 or 121 or 23 or 112 or 102 or 126 => "ymd", _ => df };
                        if ((st == 112 || st == 12) && Regex.IsMatch(s.Trim(), @"^\d{8}$")) d = DateTime.ParseExact(s.Trim(), "yyyyMMdd", Inv);
                        else d = Types.ToDateTime(s, f);
                    }
                    else d = Types.ToDateTime(v, df);
                    if (t.Name == "date") d = d.Date;
                    if (t.Name == "smalldatetime") { d = d.AddSeconds(30); d = new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, 0); }
                    if (t.Name == "time") d = new DateTime(1900, 1, 1) + d.TimeOfDay;
                    return Types.FormatDate(d);
                }
            // A string with a decimal point is read as a number first, so CAST('1.5' AS int)
            // succeeds, whereas SQL Server rejects it with a conversion error. Nothing here checks
            // the narrower ranges of smallint or tinyint.
            case "int": case "bigint": case "smallint": case "tinyint": return Types.ToLong(v is string sv && sv.Contains('.') ? Types.ToDouble(sv) : v);
            case "bit":
                if (v is string bs) { if (bs.Trim().Equals("true", StringComparison.OrdinalIgnoreCase)) return 1L; if (bs.Trim().Equals("false", StringComparison.OrdinalIgnoreCase)) return 0L; }
                return Types.ToDouble(v) != 0 ? 1L : 0L;
            case "float": case "real": return Types.ToDouble(v);
            case "decimal": case "numeric": case "money": case "smallmoney":
                {
                    int sc = t.Name.Contains("money") ? 4 : t.Scale;
                    if (v is long l) return l;
                    // The value passes through double, so digits beyond about 15 significant
                    // places are lost and the declared precision is never checked. SQL Server
                    // keeps decimal exact and raises an overflow error when a value exceeds the
                    // precision.
                    var d = Math.Round((decimal)Types.ToDouble(v), sc, MidpointRounding.AwayFromZero);
                    return sc == 0 ? (object)(long)d : (double)d;
                }
            // The text is not checked for GUID form, while SQL Server fails when converting a
            // malformed string to uniqueidentifier.
            case "uniqueidentifier": return Str(v).ToUpperInvariant();
            case "varbinary": case "binary": case "image":
                return v is byte[] ? v : v is string s2 ? Encoding.Unicode.GetBytes(s2) : BitConverter.GetBytes(Types.ToLong(v)).Reverse().ToArray();
            case "sql_variant": return v;
        }
        throw new SqlError("Stand-in does not support: CONVERT to " + type, 50000, 16);
    }

    static string FormatDec(double d, string srcType) => d.ToString(srcType.Contains("money") ? "0.00" : "0.##########", Inv);

    static string FloatToStr(double d, int style)
    {
        if (style == 2) return d.ToString("0.000000000000000e+000", Inv);
        if (style == 1) return d.ToString("0.0000000e+000", Inv);
        if (style == 3) return d.ToString("R", Inv);
        double a = Math.Abs(d);
        if (a != 0 && (a >= 1e6 || a < 1e-4)) { var s = d.ToString("0.#####e+000", Inv); return s; }
        return d.ToString("G6", Inv);
    }

    public static string FormatDateStyle(DateTime d, int st, string src)
    {
        string f = st switch
        {
            1 => "MM/dd/yy", 101 => "MM/dd/yyyy", 2 => "yy.MM.dd", 102 => "yyyy.MM.dd", 3 => "dd/MM/yy", 103 => "dd/MM/yyyy", 4 => "dd.MM.yy", 104 => "dd.MM.yyyy",
            5 => "dd-MM-yy", 105 => "dd-MM-yyyy", 6 => "dd MMM yy", 106 => "dd MMM yyyy", 7 => "MMM dd, yy", 107 => "MMM dd, yyyy", 8 or 108 or 24 => "HH:mm:ss",
            10 => "MM-dd-yy", 110 => "MM-dd-yyyy", 11 => "yy/MM/dd", 111 => "yyyy/MM/dd", 12 => "yyMMdd", 112 => "yyyyMMdd", 14 or 114 => "HH:mm:ss:fff",
            20 or 120 => "yyyy-MM-dd HH:mm:ss", 21 or 121 or 25 => "yyyy-MM-dd HH:mm:ss.fff", 23 => "yyyy-MM-dd", 126 or 127 => "yyyy-MM-ddTHH:mm:ss.fff", 13 or 113 => "dd MMM yyyy HH:mm:ss:fff",
            9 or 109 => "MMM dd yyyy h:mm:ss:ffftt",
            _ => null
        };
        if (f != null) return d.ToString(f, Inv);
        if (src == "date") return d.ToString("yyyy-MM-dd", Inv);
        // style 0/100: "Jan  5 2024 10:30AM"
        return d.ToString("MMM", Inv) + " " + d.Day.ToString(Inv).PadLeft(2) + " " + d.Year + " " + (d.Hour % 12 == 0 ? 12 : d.Hour % 12).ToString(Inv).PadLeft(2) + ":" + d.ToString("mm", Inv) + (d.Hour < 12 ? "AM" : "PM");
    }
}
