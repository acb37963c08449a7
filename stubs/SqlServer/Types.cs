// Part of the SQL Server stand-in (a test replacement for SQL Server that runs T-SQL on SQLite).
// T-SQL data types, their SQLite storage form, and conversions of values into that form.
using System.Globalization;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

// Ordered by T-SQL data type precedence (a later kind wins in mixed expressions).
enum K { Unknown, Null, Binary, VarBinary, Char, VarChar, NChar, NVarChar, Guid, Bit, TinyInt, SmallInt, Int, BigInt, Money, Decimal, Real, Float, Date, DateTime, DateTime2 }

sealed record TType(K Kind, int Len = 0, int Prec = 0, int Scale = 0)
{
    public static readonly TType Unknown = new(K.Unknown), Null = new(K.Null), Int = new(K.Int), BigInt = new(K.BigInt),
        Bit = new(K.Bit), Float = new(K.Float), DateTime = new(K.DateTime), Date = new(K.Date), Guid = new(K.Guid),
        NVarChar = new(K.NVarChar, 4000), VarChar = new(K.VarChar, 8000), Identity = new(K.Decimal, 0, 38, 0);

    public bool IsString => Kind is K.Char or K.VarChar or K.NChar or K.NVarChar;
    public bool IsNumeric => Kind is >= K.Bit and <= K.Float;
    public bool IsInteger => Kind is >= K.Bit and <= K.BigInt;
    public bool IsDate => Kind is K.Date or K.DateTime or K.DateTime2;
    public bool IsDateTime => Kind is K.DateTime or K.DateTime2;
    public bool Known => Kind > K.Null;

    public string Affinity => Kind switch
    {
        >= K.Bit and <= K.BigInt => "INTEGER",
        >= K.Money and <= K.Float => "REAL",
        K.Binary or K.VarBinary => "BLOB",
        _ => "TEXT COLLATE NOCASE",
    };

    public static TType Max(TType a, TType b)
    {
        if (!b.Known) return a.Known ? a : b;
        if (!a.Known) return b;
        if (a.Kind == b.Kind)
            return a with { Len = (a.Len < 0 || b.Len < 0) ? -1 : Math.Max(a.Len, b.Len), Prec = Math.Max(a.Prec, b.Prec), Scale = Math.Max(a.Scale, b.Scale) };
        return a.Kind > b.Kind ? a : b;
    }

    public static TType From(DataTypeReference d, bool castContext = false)
    {
        if (d is XmlDataTypeReference) return new(K.NVarChar, -1);
        if (d is not SqlDataTypeReference s)
        {
            var n = d.Name.BaseIdentifier.Value.ToLowerInvariant();
            return n == "sysname" ? new(K.NVarChar, 128) : throw new SqlError(2715, $"Column, parameter, or variable: Cannot find data type {d.Name.BaseIdentifier.Value}.");
        }
        var ps = s.Parameters.Select(p => p is MaxLiteral ? -1 : int.Parse(p.Value, CultureInfo.InvariantCulture)).ToList();
        int P(int i, int def) => ps.Count > i ? ps[i] : def;
        int defLen = castContext ? 30 : 1;
        return s.SqlDataTypeOption switch
        {
            SqlDataTypeOption.Int => Int,
            SqlDataTypeOption.BigInt => BigInt,
            SqlDataTypeOption.SmallInt => new(K.SmallInt),
            SqlDataTypeOption.TinyInt => new(K.TinyInt),
            SqlDataTypeOption.Bit => Bit,
            SqlDataTypeOption.Decimal or SqlDataTypeOption.Numeric => new(K.Decimal, 0, P(0, 18), P(1, 0)),
            SqlDataTypeOption.Money => new(K.Money, 0, 19, 4),
            SqlDataTypeOption.SmallMoney => new(K.Money, 0, 10, 4),
            SqlDataTypeOption.Float => P(0, 53) <= 24 ? new(K.Real) : Float,
            SqlDataTypeOption.Real => new(K.Real),
            SqlDataTypeOption.Date => Date,
            SqlDataTypeOption.DateTime or SqlDataTypeOption.SmallDateTime => DateTime,
            SqlDataTypeOption.DateTime2 => new(K.DateTime2),
            SqlDataTypeOption.UniqueIdentifier => Guid,
            SqlDataTypeOption.Char => new(K.Char, P(0, defLen)),
            SqlDataTypeOption.VarChar => new(K.VarChar, P(0, defLen)),
            SqlDataTypeOption.NChar => new(K.NChar, P(0, defLen)),
            SqlDataTypeOption.NVarChar => new(K.NVarChar, P(0, defLen)),
            SqlDataTypeOption.Text => new(K.VarChar, -1),
            SqlDataTypeOption.NText => new(K.NVarChar, -1),
            SqlDataTypeOption.Binary => new(K.Binary, P(0, defLen)),
            SqlDataTypeOption.VarBinary => new(K.VarBinary, P(0, defLen)),
            SqlDataTypeOption.Image => new(K.VarBinary, -1),
            SqlDataTypeOption.Timestamp or SqlDataTypeOption.Rowversion => new(K.Binary, 8),
            _ => throw new SqlError(2715, $"Data type {s.SqlDataTypeOption} is not supported by the SQL Server stand-in."),
        };
    }

    public override string ToString() => Kind switch
    {
        K.Decimal => $"decimal({Prec},{Scale})",
        _ when IsString || Kind is K.Binary or K.VarBinary => $"{Kind.ToString().ToLowerInvariant()}({(Len < 0 ? "max" : Len)})",
        _ => Kind.ToString().ToLowerInvariant(),
    };
}

sealed class SqlError(int number, string message) : Exception(message)
{
    public int Number { get; } = number;
}

// Values as they are kept in SQLite: integers and bits as long, float/decimal as double, text as string,
// uniqueidentifier as lowercase text, datetime as 'yyyy-MM-dd HH:mm:ss.fff', date as 'yyyy-MM-dd'.
static class Conv
{
    static readonly CultureInfo CI = CultureInfo.InvariantCulture;
    public const string DtFormat = "yyyy-MM-dd HH:mm:ss.fff", DFormat = "yyyy-MM-dd";
    static readonly string[] DtFormats = { DtFormat, "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss.FFFFFFF",
        "yyyyMMdd", "yyyy.MM.dd", "yyyy/MM/dd", "yyyy/M/d", "yyyy-M-d", "yyyy/M/d H:mm:ss", "yyyy-M-d H:mm:ss", "yyyyMMdd HH:mm:ss" };

    public static bool IsNull(object v) => v == null || v is DBNull;

    public static bool TryDate(object v, out DateTime d)
    {
        d = default;
        switch (v)
        {
            case DateTime x: d = x; return true;
            case DateTimeOffset o: d = o.DateTime; return true;
            case long or int or double:
                d = new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v, CI)); return true;
            case string s:
                s = s.Trim();
                return DateTime.TryParseExact(s, DtFormats, CI, DateTimeStyles.AllowWhiteSpaces, out d)
                    || DateTime.TryParse(s, CI, DateTimeStyles.AllowWhiteSpaces, out d);
        }
        return false;
    }

    public static DateTime Date(object v) => TryDate(v, out var d) ? d
        : throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");

    public static double Double(object v) => v switch
    {
        double d => d,
        long or int or short or byte or float or decimal => Convert.ToDouble(v, CI),
        bool b => b ? 1 : 0,
        string s => double.TryParse(s.Trim(), NumberStyles.Float, CI, out var d) ? d
            : throw new SqlError(8114, $"Error converting data type varchar to numeric: '{s}'."),
        _ => Convert.ToDouble(v, CI),
    };

    public static long Long(object v) => v switch
    {
        long l => l,
        int or short or byte or sbyte or ushort or uint => Convert.ToInt64(v, CI),
        bool b => b ? 1 : 0,
        double or float or decimal => (long)Math.Truncate(Convert.ToDouble(v, CI)),
        string s => long.TryParse(s.Trim(), NumberStyles.Integer, CI, out var l) ? l
            : double.TryParse(s.Trim(), NumberStyles.Float, CI, out var d) ? (long)Math.Truncate(d)
            : throw new SqlError(245, $"Conversion failed when converting the varchar value '{s}' to data type int."),
        _ => Convert.ToInt64(v, CI),
    };

    public static string Guid(object v) => v switch
    {
        Guid g => g.ToString(),
        byte[] b when b.Length == 16 => new Guid(b).ToString(),
        _ => System.Guid.TryParse(v.ToString().Trim(), out var g) ? g.ToString()
            : throw new SqlError(8169, "Conversion failed when converting from a character string to uniqueidentifier."),
    };

    // T-SQL style text of a stored value (the style of CAST(x AS varchar) for numbers).
    public static string Text(object v) => v switch
    {
        string s => s,
        double d => d == Math.Floor(d) && Math.Abs(d) < 1e15 ? ((long)d).ToString(CI) : d.ToString("G15", CI),
        DateTime dt => dt.ToString(DtFormat, CI),
        bool b => b ? "1" : "0",
        byte[] b => Convert.ToHexString(b),
        _ => Convert.ToString(v, CI),
    };

    public static object Store(object v, TType t)
    {
        if (IsNull(v)) return null;
        switch (t.Kind)
        {
            case K.Bit: return v is string s0 && bool.TryParse(s0, out var b0) ? (b0 ? 1L : 0L) : Long(v) != 0 ? 1L : 0L;
            // Integers are stored with no range check, so 300 stays 300 in a tinyint here, whereas
            // SQL Server raises an arithmetic overflow error.
            case >= K.TinyInt and <= K.BigInt: return Long(v);
            // Money and decimal values are held as double, so digits past about 15 significant
            // places are lost, whereas SQL Server stores decimal exactly up to 38 digits.
            case K.Money or K.Decimal: return (double)Math.Round((decimal)Double(v), Math.Min(t.Scale, 28), MidpointRounding.AwayFromZero);
            case K.Real or K.Float: return Double(v);
            case K.Date: return Date(v).ToString(DFormat, CI);
            case K.DateTime or K.DateTime2: return Date(v).ToString(DtFormat, CI);
            case K.Guid: return Guid(v);
            case K.Binary or K.VarBinary: return v as byte[] ?? System.Text.Encoding.UTF8.GetBytes(Text(v));
            case K.Char or K.VarChar or K.NChar or K.NVarChar:
                var s = v is Guid g ? g.ToString().ToUpperInvariant() : Text(v);
                // Text that is too long is cut to the declared length without an error. SQL Server
                // also cuts it in CAST, but when such a value is inserted into a column it rejects
                // it with a truncation error.
                return t.Len > 0 && s.Length > t.Len ? s[..t.Len] : s;
        }
        return v switch
        {
            bool b => b ? 1L : 0L,
            int or short or byte or long => Convert.ToInt64(v, CI),
            float or decimal => Convert.ToDouble(v, CI),
            DateTime d => d.ToString(DtFormat, CI),
            Guid g => g.ToString(),
            _ => v,
        };
    }

    // The T-SQL type a plain .NET value stands for (used where no declared type is known).
    public static TType TypeOf(object v) => v switch
    {
        long l => l is >= int.MinValue and <= int.MaxValue ? TType.Int : TType.BigInt,
        double => TType.Float,
        byte[] => new TType(K.VarBinary, -1),
        string => TType.NVarChar,
        _ => TType.Int,
    };
}
