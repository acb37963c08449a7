// Part of the SQL Server stand-in (a test replacement for SQL Server that runs T-SQL on SQLite).
// T-SQL built-ins that SQLite lacks, registered on every SQLite connection.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

static class SqlFunctions
{
    static readonly CultureInfo CI = CultureInfo.InvariantCulture;
    static readonly ConcurrentDictionary<string, Regex> LikeCache = new();

    public static void Register(SqliteConnection c)
    {
        // GETDATE returns local time as text in Conv.DtFormat rather than a datetime value as in
        // SQL Server. NEWID returns a lowercase GUID string rather than a uniqueidentifier.
        c.CreateFunction("getdate", () => DateTime.Now.ToString(Conv.DtFormat, CI));
        c.CreateFunction("newid", () => Guid.NewGuid().ToString());
        c.CreateFunction<object, object, object, object>("tsql_like", Like);
        c.CreateFunction<string, object, object, long, object>("tsql_dateadd", DateAdd);
        c.CreateFunction<string, object, object, object>("tsql_datediff", DateDiff);
        c.CreateFunction<string, object, object>("tsql_datepart", DatePart);
        c.CreateFunction<object, object>("tsql_datetime", v => Conv.IsNull(v) ? null : Conv.Date(v).ToString(Conv.DtFormat, CI));
        c.CreateFunction<object, object>("tsql_date", v => Conv.IsNull(v) ? null : Conv.Date(v).ToString(Conv.DFormat, CI));
        c.CreateFunction<object, string, long, long, object>("tsql_str", Str);
        c.CreateFunction<object, object, object>("tsql_round", Round);
        c.CreateFunction<object, object, object>("tsql_right", (s, n) => Conv.IsNull(s) || Conv.IsNull(n) ? null : Right(Conv.Text(s), (int)Conv.Long(n)));
    }

    static string Right(string s, int n) => n <= 0 ? "" : n >= s.Length ? s : s[^n..];

    // LIKE with T-SQL's pattern syntax (% _ [set] [^set]), case-insensitive like the default collation.
    static object Like(object s, object p, object esc)
    {
        if (Conv.IsNull(s) || Conv.IsNull(p)) return null;
        string pat = Conv.Text(p), e = Conv.IsNull(esc) ? "" : Conv.Text(esc);
        var rx = LikeCache.GetOrAdd(e + "\u0001" + pat, _ =>
        {
            var sb = new StringBuilder("^");
            for (int i = 0; i < pat.Length; i++)
            {
                char ch = pat[i];
                if (e.Length > 0 && ch == e[0] && i + 1 < pat.Length) sb.Append(Regex.Escape(pat[++i].ToString()));
                else if (ch == '%') sb.Append(".*");
                else if (ch == '_') sb.Append('.');
                else if (ch == '[' && pat.IndexOf(']', i + 1) > i)
                {
                    int end = pat.IndexOf(']', i + 1);
                    var set = pat.Substring(i + 1, end - i - 1);
                    bool neg = set.StartsWith('^');
                    if (neg) set = set[1..];
                    sb.Append(neg ? "[^" : "[").Append(set.Replace("\\", "\\\\").Replace("[", "\\[")).Append(']');
                    i = end;
                }
                else sb.Append(Regex.Escape(ch.ToString()));
            }
            return new Regex(sb.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
        });
        // A value matches whether or not its trailing spaces are trimmed. Matching is always
        // case-insensitive, while in SQL Server case sensitivity follows the collation.
        return rx.IsMatch(Conv.Text(s).TrimEnd(' ')) || rx.IsMatch(Conv.Text(s)) ? 1L : 0L;
    }

    /// <summary>
    /// Only these names are accepted. The microsecond and nanosecond parts, which SQL Server's
    /// DATEADD and DATEDIFF take, raise error 155 here.
    /// </summary>
    static string Part(string p) => p.ToLowerInvariant() switch
    {
        "year" or "yy" or "yyyy" => "year",
        "quarter" or "qq" or "q" => "quarter",
        "month" or "mm" or "m" => "month",
        "dayofyear" or "dy" or "y" or "day" or "dd" or "d" or "weekday" or "dw" or "w" => "day",
        "week" or "wk" or "ww" => "week",
        "hour" or "hh" => "hour",
        "minute" or "mi" or "n" => "minute",
        "second" or "ss" or "s" => "second",
        "millisecond" or "ms" => "millisecond",
        _ => throw new SqlError(155, $"'{p}' is not a recognized datepart option."),
    };

    static object DateAdd(string part, object n, object d, long isDate)
    {
        if (Conv.IsNull(n) || Conv.IsNull(d)) return null;
        var x = Conv.Date(d);
        double v = Conv.Double(n);
        int iv = (int)Math.Truncate(v);
        x = part == "fday" ? x.AddDays(v) : Part(part) switch
        {
            "year" => x.AddYears(iv),
            "quarter" => x.AddMonths(3 * iv),
            "month" => x.AddMonths(iv),
            "week" => x.AddDays(7 * iv),
            "day" => x.AddDays(iv),
            "hour" => x.AddHours(iv),
            "minute" => x.AddMinutes(iv),
            "second" => x.AddSeconds(iv),
            _ => x.AddMilliseconds(iv),
        };
        return x.ToString(isDate != 0 ? Conv.DFormat : Conv.DtFormat, CI);
    }

    static object DateDiff(string part, object a, object b)
    {
        if (Conv.IsNull(a) || Conv.IsNull(b)) return null;
        DateTime x = Conv.Date(a), y = Conv.Date(b);
        return Part(part) switch
        {
            "year" => (long)(y.Year - x.Year),
            "quarter" => (long)((y.Year - x.Year) * 4 + (y.Month - 1) / 3 - (x.Month - 1) / 3),
            "month" => (long)((y.Year - x.Year) * 12 + y.Month - x.Month),
            "week" => (long)Math.Floor((y.Date.AddDays(-(int)y.DayOfWeek) - x.Date.AddDays(-(int)x.DayOfWeek)).TotalDays / 7),
            "day" => (long)(y.Date - x.Date).TotalDays,
            "hour" => (long)Math.Floor((Trunc(y, TimeSpan.TicksPerHour) - Trunc(x, TimeSpan.TicksPerHour)).TotalHours),
            "minute" => (long)Math.Floor((Trunc(y, TimeSpan.TicksPerMinute) - Trunc(x, TimeSpan.TicksPerMinute)).TotalMinutes),
            "second" => (long)Math.Floor((Trunc(y, TimeSpan.TicksPerSecond) - Trunc(x, TimeSpan.TicksPerSecond)).TotalSeconds),
            _ => (long)(y - x).TotalMilliseconds,
        };
    }

    static DateTime Trunc(DateTime d, long ticks) => new(d.Ticks - d.Ticks % ticks);

    static object DatePart(string part, object d)
    {
        if (Conv.IsNull(d)) return null;
        var x = Conv.Date(d);
        // Sunday always gives weekday 1, as SQL Server does only while DATEFIRST is 7, because SET
        // DATEFIRST is not consulted. Week and iso_week, which SQL Server's DATEPART accepts,
        // raise error 155 here.
        return part.ToLowerInvariant() switch
        {
            "year" or "yy" or "yyyy" => x.Year,
            "quarter" or "qq" or "q" => (x.Month - 1) / 3 + 1,
            "month" or "mm" or "m" => x.Month,
            "dayofyear" or "dy" or "y" => x.DayOfYear,
            "day" or "dd" or "d" => x.Day,
            "weekday" or "dw" => (int)x.DayOfWeek + 1,
            "hour" or "hh" => x.Hour,
            "minute" or "mi" or "n" => x.Minute,
            "second" or "ss" or "s" => x.Second,
            "millisecond" or "ms" => (long)x.Millisecond,
            _ => throw new SqlError(155, $"'{part}' is not a recognized datepart option."),
        };
    }

    // CONVERT(varchar, x, style) / CAST(x AS varchar); kind tells the T-SQL type of x:
    // t = datetime, d = date, f = float, n = decimal (style = scale), g = uniqueidentifier, other = as stored.
    static object Str(object v, string kind, long style, long len)
    {
        if (Conv.IsNull(v)) return null;
        string s;
        switch (kind)
        {
            case "t":
            case "d":
                var x = Conv.Date(v);
                s = style switch
                {
                    20 or 120 => x.ToString("yyyy-MM-dd HH:mm:ss", CI),
                    21 or 25 or 121 => x.ToString(Conv.DtFormat, CI),
                    23 => x.ToString("yyyy-MM-dd", CI),
                    101 => x.ToString("MM/dd/yyyy", CI),
                    102 => x.ToString("yyyy.MM.dd", CI),
                    103 => x.ToString("dd/MM/yyyy", CI),
                    111 => x.ToString("yyyy/MM/dd", CI),
                    112 => x.ToString("yyyyMMdd", CI),
                    8 or 108 => x.ToString("HH:mm:ss", CI),
                    126 => x.ToString("yyyy-MM-ddTHH:mm:ss.fff", CI),
                    _ when kind == "d" => x.ToString("yyyy-MM-dd", CI),
                    _ => $"{x.ToString("MMM", CI)} {x.Day,2} {x.Year} {x.ToString("h:mm", CI),5}{x.ToString("tt", CI)}",
                };
                break;
            case "f": s = Conv.Double(v).ToString("G6", CI).Replace("E+0", "e+00").Replace("E-0", "e-00").Replace("E", "e"); break;
            case "n": s = ((decimal)Conv.Double(v)).ToString("F" + style, CI); break;
            case "g": s = Conv.Text(v).ToUpperInvariant(); break;
            default: s = Conv.Text(v); break;
        }
        return len > 0 && s.Length > len ? s[..(int)len] : s;
    }

    static object Round(object v, object n)
    {
        if (Conv.IsNull(v) || Conv.IsNull(n)) return null;
        int digits = (int)Conv.Long(n);
        if (v is long l)
        {
            if (digits >= 0) return l;
            var p = (long)Math.Pow(10, -digits);
            return (long)Math.Round((decimal)l / p, MidpointRounding.AwayFromZero) * p;
        }
        var d = (decimal)Conv.Double(v);
        if (digits >= 0) return (double)Math.Round(d, Math.Min(digits, 28), MidpointRounding.AwayFromZero);
        var q = (decimal)Math.Pow(10, -digits);
        return (double)(Math.Round(d / q, MidpointRounding.AwayFromZero) * q);
    }
}
