/*
 * Parses T-SQL type declarations into a kind with length, precision and scale, works out the
 * result type of arithmetic, and converts values to the long, double, string or byte-array forms
 * SQLite keeps for each type, with dates as yyyy-MM-dd HH:mm:ss.fff text.
 */
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStub
{
    public enum SqlKind { Int, BigInt, SmallInt, TinyInt, Bit, Float, Real, Decimal, Money, DateTime, NVarChar, VarBinary, Guid }

    /// <summary>A T-SQL type as declared (name, length, precision, scale).</summary>
    public sealed class SqlType
    {
        public SqlKind Kind;
        public string Name;          // T-SQL name in lower case, e.g. "varchar"
        public int Length = -1;      // characters/bytes for string/binary types, -1 = max or unknown
        public byte Precision = 18, Scale;

        public SqlType(SqlKind kind, string name) { Kind = kind; Name = name; }
        public static SqlType Of(SqlKind k) => new SqlType(k, k.ToString().ToLowerInvariant());
        /// <summary>
        /// varchar shares the NVarChar kind with nvarchar, so this stub keeps no difference between
        /// single-byte and Unicode text, unlike SQL Server.
        /// </summary>
        public static readonly SqlType Int = Of(SqlKind.Int), BigInt = Of(SqlKind.BigInt), Float = Of(SqlKind.Float),
            DateTime = new SqlType(SqlKind.DateTime, "datetime"), NVarChar = Of(SqlKind.NVarChar), VarChar = new SqlType(SqlKind.NVarChar, "varchar"),
            Bit = Of(SqlKind.Bit), VarBinary = Of(SqlKind.VarBinary), Guid = new SqlType(SqlKind.Guid, "uniqueidentifier");

        public static SqlType Decimal(int p, int s) => new SqlType(SqlKind.Decimal, "decimal") { Precision = (byte)Math.Clamp(p, 1, 38), Scale = (byte)Math.Clamp(s, 0, Math.Clamp(p, 1, 38)) };

        public bool IsString => Kind == SqlKind.NVarChar;
        public bool IsNumeric => Kind <= SqlKind.Money;
        public bool IsInteger => Kind <= SqlKind.TinyInt || Kind == SqlKind.Bit;
        public bool IsDate => Kind == SqlKind.DateTime;

        public override string ToString()
        {
            if (Kind == SqlKind.Decimal) return $"{Name}({Precision},{Scale})";
            if ((IsString || Kind == SqlKind.VarBinary) && Name != "text" && Name != "ntext" && Name != "image") return Name + "(" + (Length < 0 ? "max" : Length.ToString()) + ")";
            return Name;
        }

        /// <summary>The type as written in SQLite DDL (SQLite wants numbers in type arguments: max is -1).</summary>
        public string DdlName => ToString().Replace("(max)", "(-1)");

        static readonly Regex TypeRx = new Regex(@"^\s*(?:DOUBLE\s+)?([a-z_]+(?:\s+(?:varying|precision))?)\s*(?:\(\s*(max|-?\d+)\s*(?:,\s*(\d+)\s*)?\))?\s*$", RegexOptions.IgnoreCase);

        /// <summary>Parses a T-SQL type name ("decimal(18,2)", "nvarchar(max)", "int"); null when unknown.
        /// defaultCharLength is the length of char types written without one (1 in DECLARE, 30 in CONVERT).</summary>
        public static SqlType Parse(string decl, int defaultCharLength = 1)
        {
            if (string.IsNullOrWhiteSpace(decl)) return null;
            var m = TypeRx.Match(decl);
            if (!m.Success) return null;
            string n = Regex.Replace(m.Groups[1].Value.ToLowerInvariant(), @"\s+", " ");
            string a1 = m.Groups[2].Value, a2 = m.Groups[3].Value;
            int len = a1 == "" ? -2 : a1.Equals("max", StringComparison.OrdinalIgnoreCase) ? -1 : int.Parse(a1);
            SqlType t;
            switch (n)
            {
                case "int": case "integer": t = new SqlType(SqlKind.Int, "int"); break;
                case "bigint": t = new SqlType(SqlKind.BigInt, n); break;
                case "smallint": t = new SqlType(SqlKind.SmallInt, n); break;
                case "tinyint": t = new SqlType(SqlKind.TinyInt, n); break;
                // Names that SQL Server does not have, such as boolean, clob, blob and double, are
                // accepted here and mapped onto T-SQL types instead of being rejected.
                case "bit": case "boolean": t = new SqlType(SqlKind.Bit, "bit"); break;
                case "float": case "double precision": case "double":
                    t = len > 0 && len <= 24 ? new SqlType(SqlKind.Real, "real") : new SqlType(SqlKind.Float, "float"); break;
                case "real": t = new SqlType(SqlKind.Real, n); break;
                case "decimal": case "numeric": case "dec":
                    t = Decimal(len > 0 ? len : 18, a2 == "" ? 0 : int.Parse(a2)); t.Name = n == "dec" ? "decimal" : n; break;
                case "money": t = new SqlType(SqlKind.Money, n) { Precision = 19, Scale = 4 }; break;
                case "smallmoney": t = new SqlType(SqlKind.Money, n) { Precision = 10, Scale = 4 }; break;
                case "datetime": case "smalldatetime": case "date": case "datetime2": case "datetimeoffset": case "time":
                    t = new SqlType(SqlKind.DateTime, n); break;
                case "char": case "varchar": case "nchar": case "nvarchar": case "character": case "character varying": case "national character varying":
                    t = new SqlType(SqlKind.NVarChar, n.StartsWith("n") ? (n.Contains("var") ? "nvarchar" : "nchar") : (n.Contains("var") ? "varchar" : "char"));
                    t.Length = len == -2 ? defaultCharLength : len; break;
                case "text": case "ntext": case "xml": case "sysname": case "clob":
                    t = new SqlType(SqlKind.NVarChar, n) { Length = n == "sysname" ? 128 : -1 }; break;
                case "binary": case "varbinary": case "image": case "timestamp": case "rowversion": case "blob":
                    t = new SqlType(SqlKind.VarBinary, n == "blob" ? "varbinary" : n) { Length = n == "image" || n == "blob" ? -1 : len == -2 ? (n == "timestamp" || n == "rowversion" ? 8 : 1) : len }; break;
                case "uniqueidentifier": t = new SqlType(SqlKind.Guid, n); break;
                default: return null;
            }
            return t;
        }

        /// <summary>The type of a binary arithmetic result, following T-SQL's precedence roughly.</summary>
        public static SqlType Promote(SqlType a, SqlType b, char op)
        {
            if (a == null || b == null) return null;
            if (a.IsString && b.IsString) return op == '+' ? NVarChar : null;
            if (a.IsDate || b.IsDate) return DateTime;
            if (!a.IsNumeric || !b.IsNumeric) return null;
            if (a.Kind == SqlKind.Float || b.Kind == SqlKind.Float || a.Kind == SqlKind.Real || b.Kind == SqlKind.Real) return Float;
            if (a.Kind == SqlKind.Decimal || b.Kind == SqlKind.Decimal || a.Kind == SqlKind.Money || b.Kind == SqlKind.Money)
            {
                int sa = a.Kind == SqlKind.Decimal || a.Kind == SqlKind.Money ? a.Scale : 0, sb = b.Kind == SqlKind.Decimal || b.Kind == SqlKind.Money ? b.Scale : 0;
                if (a.Kind == SqlKind.Money && b.Kind == SqlKind.Money && op != '*' && op != '/') return a;
                // Decimal results always get precision 38 and a scale capped at 12, and division
                // only adds 6 to the left operand's scale; SQL Server works out result precision
                // and scale from both operands' precision and scale.
                int s = op == '*' ? sa + sb : op == '/' ? Math.Max(6, sa + 6) : Math.Max(sa, sb);
                return Decimal(38, Math.Min(s, 12));
            }
            if (a.Kind == SqlKind.BigInt || b.Kind == SqlKind.BigInt) return BigInt;
            return Int;
        }
    }

    /// <summary>Conversions between the values SQLite keeps (long, double, string, byte[], null) and T-SQL types.</summary>
    public static class Conv
    {
        public static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        static readonly string[] DateFormats = {
            "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd", "yyyy-MM-dd H:mm:ss", "yyyy-MM-dd H:mm", "yyyy-MM-dd HH:mm",
            "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFFK",
            "yyyy/M/d H:mm:ss", "yyyy/M/d H:mm", "yyyy/M/d", "yyyy/M/d HH:mm:ss.fff", "yyyy/M/d tt h:mm:ss", "yyyy/M/d h:mm:ss tt",
            "M/d/yyyy H:mm:ss", "M/d/yyyy h:mm:ss tt", "M/d/yyyy H:mm", "M/d/yyyy", "M/d/yyyy HH:mm:ss.fff",
            "yyyy-M-d H:mm:ss", "yyyy-M-d", "yyyy.M.d", "yyyy.M.d H:mm:ss", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.ff", "yyyy-MM-dd HH:mm:ss.f",
            "d.M.yyyy H:mm:ss", "d.M.yyyy", "MMM d yyyy h:mmtt", "MMM d yyyy  h:mmtt", "HH:mm:ss", "H:mm:ss", "HH:mm" };

        /// <summary>Parses the date forms T-SQL accepts and .NET writes ('2026/12/13 0:00:00', '12/13/2026 00:00:00', ISO...).</summary>
        public static bool TryParseDate(string s, out DateTime d)
        {
            d = default;
            if (s == null) return false;
            s = s.Trim();
            if (s.Length == 0) { d = Base1900; return true; }
            if (s.Length == 23 && s[4] == '-' && s[10] == ' ' && s[19] == '.' &&
                DateTime.TryParseExact(s, DateFormat, Inv, DateTimeStyles.None, out d)) return true;
            if (DateTime.TryParseExact(s, DateFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return true;
            // Chinese AM/PM markers as .NET's zh-CN culture writes them (2026/12/13 下午 2:05:00)
            if (s.Contains('上') || s.Contains('下'))
            {
                var zh = CultureInfo.GetCultureInfo("zh-CN");
                if (DateTime.TryParse(s, zh, DateTimeStyles.AllowWhiteSpaces, out d)) return true;
            }
            if (s.Length >= 6 && char.IsDigit(s[0]) && DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return true;
            return false;
        }

        public static string FormatDate(DateTime d) => d.ToString(DateFormat, Inv);

        public static bool TryDouble(object v, out double d)
        {
            switch (v)
            {
                case long l: d = l; return true;
                case double x: d = x; return true;
                case int i: d = i; return true;
                case decimal m: d = (double)m; return true;
                case bool b: d = b ? 1 : 0; return true;
                case string s:
                    s = s.Trim();
                    if (s.Length == 0) { d = 0; return true; }
                    if (double.TryParse(s, NumberStyles.Float, Inv, out d)) return true;
                    if (s.StartsWith("$") || s.StartsWith("¥")) return double.TryParse(s.Substring(1), NumberStyles.Float, Inv, out d);
                    return false;
                default: d = 0; return false;
            }
        }

        public static bool TryLong(object v, out long l)
        {
            if (v is long x) { l = x; return true; }
            if (v is string s && long.TryParse(s.Trim(), NumberStyles.Integer, Inv, out l)) return true;
            if (v is string b && (b.Equals("true", StringComparison.OrdinalIgnoreCase) || b.Equals("false", StringComparison.OrdinalIgnoreCase)))
            { l = b.Length == 4 ? 1 : 0; return true; }
            if (TryDouble(v, out var d) && d >= long.MinValue && d <= long.MaxValue) { l = (long)Math.Truncate(d); return true; }
            l = 0; return false;
        }

        public static string ToText(object v)
        {
            switch (v)
            {
                case null: return null;
                case DBNull _: return null;
                case string s: return s;
                case long l: return l.ToString(Inv);
                case double d: return FormatFloat(d);
                case byte[] b: return "0x" + Convert.ToHexString(b);
                default: return Convert.ToString(v, Inv);
            }
        }

        public static string FormatFloat(double d)
        {
            if (d == Math.Floor(d) && Math.Abs(d) < 1e15) return ((long)d).ToString(Inv);
            return d.ToString("G15", Inv);
        }

        /// <summary>Converts a value to what SQLite keeps for a column/variable of type t.
        /// ok is false when the value cannot be converted (T-SQL would raise a conversion error).</summary>
        public static object To(object v, SqlType t, out bool ok)
        {
            ok = true;
            if (v == null || v is DBNull) return null;
            if (t == null) return v;
            switch (t.Kind)
            {
                // Int, SmallInt and TinyInt accept any long with no range check, and through
                // TryLong text such as '2.7' (giving 2) or 'true' is accepted too; SQL Server
                // raises an overflow for values out of range and a conversion error for such text.
                case SqlKind.Int: case SqlKind.BigInt: case SqlKind.SmallInt: case SqlKind.TinyInt:
                    if (TryLong(v, out var l)) return l;
                    ok = false; return v;
                case SqlKind.Bit:
                    if (TryLong(v, out var bl)) return bl != 0 ? 1L : 0L;
                    ok = false; return v;
                case SqlKind.Float: case SqlKind.Real:
                    if (TryDouble(v, out var d)) return d;
                    ok = false; return v;
                case SqlKind.Decimal: case SqlKind.Money:
                    if (TryDouble(v, out var m))
                    {
                        // Decimal and money values are stored as double rounded to the scale, so
                        // they carry binary floating-point error that SQL Server's exact decimals
                        // do not, and a scale of 15 or more skips rounding.
                        return t.Scale >= 15 ? m : Math.Round(m, t.Scale, MidpointRounding.AwayFromZero);
                    }
                    ok = false; return v;
                case SqlKind.DateTime:
                    if (v is string ds) { if (TryParseDate(ds, out var dt)) return FormatDate(dt); ok = false; return v; }
                    if (v is byte[] db && db.Length == 8)   // binary(8) datetime: days and 1/300 s since 1900, big-endian
                    {
                        int bdays = db[0] << 24 | db[1] << 16 | db[2] << 8 | db[3];
                        long ticks = (long)((uint)(db[4] << 24 | db[5] << 16 | db[6] << 8 | db[7]));
                        return FormatDate(Base1900.AddDays(bdays).AddMilliseconds(Math.Round(ticks / 0.3)));
                    }
                    if (TryDouble(v, out var days)) return FormatDate(Base1900.AddDays(days));
                    ok = false; return v;
                case SqlKind.NVarChar:
                    {
                        string s = v is byte[] bytes ? Encoding.UTF8.GetString(bytes) : ToText(v);
                        if (t.Length > 0 && s.Length > t.Length) s = s.Substring(0, t.Length);
                        return s;
                    }
                case SqlKind.VarBinary:
                    if (v is byte[]) return v;
                    if (v is string bs) return Encoding.UTF8.GetBytes(bs);
                    if (v is long lb) { var b = BitConverter.GetBytes(lb); Array.Reverse(b); return b; }
                    ok = false; return v;
                case SqlKind.Guid:
                    if (v is string gs && System.Guid.TryParse(gs, out var g)) return g.ToString("D").ToUpperInvariant();
                    if (v is byte[] gb && gb.Length == 16) return new Guid(gb).ToString("D").ToUpperInvariant();
                    ok = false; return v;
            }
            return v;
        }

        public static object To(object v, SqlType t) => To(v, t, out _);

        /// <summary>T-SQL CONVERT(type, value, style) to text with the date styles the program uses.</summary>
        public static string DateToText(DateTime d, int style)
        {
            switch (style)
            {
                case 1: return d.ToString("MM/dd/yy", Inv);
                case 101: return d.ToString("MM/dd/yyyy", Inv);
                case 2: return d.ToString("yy.MM.dd", Inv);
                case 102: return d.ToString("yyyy.MM.dd", Inv);
                case 3: return d.ToString("dd/MM/yy", Inv);
                case 103: return d.ToString("dd/MM/yyyy", Inv);
                case 4: return d.ToString("dd.MM.yy", Inv);
                case 104: return d.ToString("dd.MM.yyyy", Inv);
                case 5: return d.ToString("dd-MM-yy", Inv);
                case 105: return d.ToString("dd-MM-yyyy", Inv);
                case 8: case 108: case 24: return d.ToString("HH:mm:ss", Inv);
                case 10: return d.ToString("MM-dd-yy", Inv);
                case 110: return d.ToString("MM-dd-yyyy", Inv);
                case 11: return d.ToString("yy/MM/dd", Inv);
                case 111: return d.ToString("yyyy/MM/dd", Inv);
                case 12: return d.ToString("yyMMdd", Inv);
                case 112: return d.ToString("yyyyMMdd", Inv);
                case 14: case 114: return d.ToString("HH:mm:ss:fff", Inv);
                case 20: case 120: return d.ToString("yyyy-MM-dd HH:mm:ss", Inv);
                case 21: case 121: case 25: return d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
                case 23: return d.ToString("yyyy-MM-dd", Inv);
                case 126: case 127: return d.ToString("yyyy-MM-ddTHH:mm:ss.fff", Inv);
                default:
                    int h12 = d.Hour % 12 == 0 ? 12 : d.Hour % 12;
                    return $"{d.ToString("MMM", Inv)} {d.Day,2} {d.Year} {h12,2}:{d:mm}{(d.Hour < 12 ? "AM" : "PM")}";
            }
        }
    }
}
