/*
 * Registers SQLite user functions named tsql_* and two collations that mimic T-SQL built-ins on a
 * connection. The functions unwrap DBNull arguments to null, lean on the Conv and SqlType helpers
 * for parsing and conversion, and return long, double, string or byte[] values. Date results such
 * as DATEADD's come back as formatted text. Failed conversions and bad arguments raise
 * InvalidOperationException carrying T-SQL's error wording.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStub
{
    /// <summary>The SQLite functions and collations that give T-SQL semantics to translated statements.</summary>
    public static class Functions
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);
        [ThreadStatic] static Random rnd;

        static object N(object v) => v is DBNull ? null : v;

        public static void Register(SqliteConnection c)
        {
            c.CreateCollation("TSQL", CompareText);
            c.CreateCollation("TSQLDATE", CompareDate);
            c.CreateFunction<object, object, object>("tsql_add", (a, b) => Add(N(a), N(b)), true);
            c.CreateFunction<object, object, object, object, object>("tsql_convert", (t, v, s, src) => ConvertTo((string)N(t), N(v), N(s), (string)N(src)), true);
            c.CreateFunction<object>("tsql_getdate", () => Conv.FormatDate(DateTime.Now), false);
            c.CreateFunction<object, object, object>("tsql_norm", (v, t) => Norm(N(v), (string)N(t)), true);
            c.CreateFunction<object, object, object>("tsql_datepart", (p, d) => DatePart((string)N(p), Date(N(d))), true);
            c.CreateFunction<object, object, object>("tsql_datename", (p, d) => DateName((string)N(p), Date(N(d))), true);
            c.CreateFunction<object, object, object, object>("tsql_datediff", (p, a, b) => DateDiff((string)N(p), Date(N(a)), Date(N(b))), true);
            c.CreateFunction<object, object, object, object>("tsql_dateadd", (p, n, d) => DateAdd((string)N(p), N(n), Date(N(d))), true);
            c.CreateFunction<object, object>("tsql_isdate", v => N(v) is string s && s.Trim().Length > 0 && Conv.TryParseDate(s, out _) ? 1L : 0L, true);
            c.CreateFunction<object, object>("tsql_isnumeric", v => N(v) is long || N(v) is double || N(v) is string s && s.Trim().Length > 0 && Conv.TryDouble(s, out _) ? 1L : 0L, true);
            // Strings always count two bytes per character and integers eight bytes. So
            // DATALENGTH('abc') gives 6 here, where SQL Server gives 3 for a varchar. An int value
            // gives 8 here, where SQL Server gives 4.
            c.CreateFunction<object, object>("tsql_datalength", v => N(v) switch { null => null, byte[] b => (object)(long)b.Length, string s => (long)Encoding.Unicode.GetByteCount(s), long _ => 8L, double _ => 8L, _ => null }, true);
            c.CreateFunction<object, object, object>("tsql_right", (s, n) => Right(Text(N(s)), N(n)), true);
            c.CreateFunction<object, object, object, object>("tsql_substring", (s, st, l) => Substring(N(s), N(st), N(l)), true);
            c.CreateFunction<object, object, object, object>("tsql_charindex", (sub, s, st) => CharIndex(Text(N(sub)), Text(N(s)), N(st)), true);
            c.CreateFunction<object, object, object>("tsql_patindex", (pat, s) => PatIndex(Text(N(pat)), Text(N(s))), true);
            c.CreateFunction<object, object, object>("tsql_replicate", (s, n) => Replicate(Text(N(s)), N(n)), true);
            c.CreateFunction<object, object>("tsql_reverse", s => Text(N(s)) is string x ? new string(x.Reverse().ToArray()) : null, true);
            c.CreateFunction<object, object, object, object, object>("tsql_stuff", (s, st, l, r) => Stuff(Text(N(s)), N(st), N(l), Text(N(r))), true);
            c.CreateFunction<object, object, object, object>("tsql_str", (x, l, d) => Str(N(x), N(l), N(d)), true);
            c.CreateFunction<object>("tsql_concat", args => string.Concat(args.Select(a => Conv.ToText(N(a)) ?? "")), true);
            c.CreateFunction<object, object, object, object>("tsql_round", (x, n, f) => Round(N(x), N(n), N(f)), true);
            c.CreateFunction<object>("tsql_rand", () => (rnd ??= new Random()).NextDouble(), false);
            c.CreateFunction<object>("tsql_newid", () => Guid.NewGuid().ToString("D").ToUpperInvariant(), false);
            c.CreateFunction<object, object>("tsql_objname", v => Text(N(v)) is string s ? s.Split('.').Last().Trim('[', ']', '"') : null, true);
        }

        static readonly System.Collections.Concurrent.ConcurrentDictionary<string, SqlType> typeCache = new System.Collections.Concurrent.ConcurrentDictionary<string, SqlType>();

        /// <summary>A value as a column of type t keeps it (unconvertible values are left alone).</summary>
        static object Norm(object v, string t)
        {
            if (v == null || t == null) return v;
            var type = typeCache.GetOrAdd(t, x => SqlType.Parse(x));
            if (type == null) return v;
            if (type.IsNumeric && v is string s && s.Trim().Length == 0) return type.IsInteger ? 0L : v;
            var r = Conv.To(v, type, out bool ok);
            return ok ? r : v;
        }

        static string TrimSpaces(string s) { int n = s.Length; while (n > 0 && s[n - 1] == ' ') n--; return n == s.Length ? s : s.Substring(0, n); }

        /// <summary>T-SQL's default (case-insensitive) collation: trailing blanks ignored.</summary>
        public static int CompareText(string a, string b) => string.Compare(TrimSpaces(a), TrimSpaces(b), StringComparison.OrdinalIgnoreCase);

        /// <summary>Datetime columns: both sides read as dates when they are ('2026/12/13 0:00:00' = '2026-12-13').</summary>
        public static int CompareDate(string a, string b)
        {
            if (a.Length == 23 && b.Length == 23 && a[4] == '-' && b[4] == '-' && a[10] == ' ' && b[10] == ' ') return string.CompareOrdinal(a, b);
            if (Conv.TryParseDate(a, out var x) && Conv.TryParseDate(b, out var y)) return x.CompareTo(y);
            return CompareText(a, b);
        }

        static string Text(object v) => Conv.ToText(v);

        static bool IsNum(object v) => v is long || v is double;

        /// <summary>T-SQL '+': strings join, numbers add; a number with a numeric string adds (T-SQL converts the string).</summary>
        public static object Add(object a, object b)
        {
            if (a == null || b == null) return null;
            if (a is byte[] ba && b is byte[] bb) return ba.Concat(bb).ToArray();
            if (IsNum(a) && IsNum(b)) return AddNum(a, b);
            if (a is string sa && b is string sb) return sa + sb;
            if (IsNum(a) && b is string s2 && s2.Trim().Length > 0 && Conv.TryDouble(s2, out _)) return AddNum(a, ParseNum(s2));
            if (IsNum(b) && a is string s1 && s1.Trim().Length > 0 && Conv.TryDouble(s1, out _)) return AddNum(ParseNum(s1), b);
            return Text(a) + Text(b);
        }

        static object ParseNum(string s) => long.TryParse(s.Trim(), NumberStyles.Integer, Inv, out var l) ? l : (object)double.Parse(s.Trim(), NumberStyles.Float, Inv);

        static object AddNum(object a, object b)
        {
            if (a is long x && b is long y) { try { return checked(x + y); } catch (OverflowException) { return (double)x + y; } }
            Conv.TryDouble(a, out var da); Conv.TryDouble(b, out var db);
            return da + db;
        }

        /// <summary>CONVERT/CAST. src is the T-SQL type of the value when the translator knew it.</summary>
        public static object ConvertTo(string target, object v, object style, string src)
        {
            var t = SqlType.Parse(target, 30);
            if (v == null || t == null) return v;
            var st = SqlType.Parse(src);
            int? sty = style == null ? null : Conv.TryLong(style, out var l) ? (int)l : null;
            if (t.IsString)
            {
                string s;
                if (v is string vs)
                {
                    bool dateSrc = st != null ? st.IsDate : sty != null;
                    if (dateSrc && Conv.TryParseDate(vs, out var d))
                        s = st != null && st.Name == "date" && sty == null ? d.ToString("yyyy-MM-dd", Inv) : Conv.DateToText(d, sty ?? 0);
                    else s = vs;
                }
                else if (v is double dv)
                {
                    if (st != null && (st.Kind == SqlKind.Decimal || st.Kind == SqlKind.Money))
                        s = dv.ToString("F" + (st.Kind == SqlKind.Money && (sty ?? 0) == 0 ? 2 : st.Scale), Inv);
                    else if (st != null && (st.Kind == SqlKind.Float || st.Kind == SqlKind.Real) && (sty ?? 0) == 0)
                        s = dv.ToString("G6", Inv).Replace("E+0", "e+00").Replace("E-0", "e-00");
                    else s = Conv.FormatFloat(dv);
                }
                else if (v is long lv && st != null && st.Kind == SqlKind.Decimal && st.Scale > 0) s = ((double)lv).ToString("F" + st.Scale, Inv);
                else if (v is byte[] bv) s = t.Name.StartsWith("n") ? Encoding.Unicode.GetString(bv) : Encoding.GetEncoding(936).GetString(bv);
                else s = Text(v);
                if (t.Length > 0 && s.Length > t.Length) s = s.Substring(0, t.Length);
                return s;
            }
            var r = Conv.To(v, t, out bool ok);
            if (!ok)
                throw new InvalidOperationException(t.IsDate
                    ? "Conversion failed when converting date and/or time from character string."
                    : $"Conversion failed when converting the {(v is string ? "varchar" : "")} value '{Text(v)}' to data type {t.Name}.");
            return r;
        }

        static DateTime? Date(object v)
        {
            if (v == null) return null;
            if (v is string s) return Conv.TryParseDate(s, out var d) ? d : throw new InvalidOperationException("Conversion failed when converting date and/or time from character string.");
            if (Conv.TryDouble(v, out var days)) return Base1900.AddDays(days);
            return null;
        }

        static string Part(string p)
        {
            switch ((p ?? "").ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "year";
                case "quarter": case "qq": case "q": return "quarter";
                case "month": case "mm": case "m": return "month";
                case "dayofyear": case "dy": case "y": return "dayofyear";
                case "day": case "dd": case "d": return "day";
                case "week": case "wk": case "ww": return "week";
                case "weekday": case "dw": case "w": return "weekday";
                case "hour": case "hh": return "hour";
                case "minute": case "mi": case "n": return "minute";
                case "second": case "ss": case "s": return "second";
                case "millisecond": case "ms": return "millisecond";
                default: throw new InvalidOperationException($"'{p}' is not a recognized datepart option.");
            }
        }

        static object DatePart(string p, DateTime? dv)
        {
            if (dv == null) return null;
            var d = dv.Value;
            int r = Part(p) switch
            {
                "year" => d.Year, "quarter" => (d.Month - 1) / 3 + 1, "month" => d.Month, "dayofyear" => d.DayOfYear, "day" => d.Day,
                "week" => (d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1, "weekday" => (int)d.DayOfWeek + 1,
                "hour" => d.Hour, "minute" => d.Minute, "second" => d.Second, _ => d.Millisecond
            };
            return (long)r;
        }

        static object DateName(string p, DateTime? dv)
        {
            if (dv == null) return null;
            var part = Part(p);
            if (part == "month") return dv.Value.ToString("MMMM", Inv);
            if (part == "weekday") return dv.Value.DayOfWeek.ToString();
            return Text(DatePart(p, dv));
        }

        static object DateDiff(string p, DateTime? av, DateTime? bv)
        {
            if (av == null || bv == null) return null;
            DateTime a = av.Value, b = bv.Value;
            long days(DateTime x) => (long)(x.Date - Base1900).TotalDays;
            switch (Part(p))
            {
                case "year": return (long)(b.Year - a.Year);
                case "quarter": return (long)((b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3);
                case "month": return (long)((b.Year - a.Year) * 12 + b.Month - a.Month);
                case "week": { var sun = new DateTime(1899, 12, 31); return (long)Math.Floor((b.Date - sun).TotalDays / 7) - (long)Math.Floor((a.Date - sun).TotalDays / 7); }
                case "hour": return days(b) * 24 + b.Hour - (days(a) * 24 + a.Hour);
                case "minute": return (days(b) * 24 + b.Hour) * 60 + b.Minute - ((days(a) * 24 + a.Hour) * 60 + a.Minute);
                case "second": return (long)Math.Floor((b - Base1900).TotalSeconds) - (long)Math.Floor((a - Base1900).TotalSeconds);
                case "millisecond": return (long)(b - a).TotalMilliseconds;
                default: return days(b) - days(a);
            }
        }

        static object DateAdd(string p, object n, DateTime? dv)
        {
            if (dv == null || n == null) return null;
            Conv.TryDouble(n, out var k);
            int ki = (int)Math.Truncate(k);
            var d = dv.Value;
            d = Part(p) switch
            {
                "year" => d.AddYears(ki), "quarter" => d.AddMonths(3 * ki), "month" => d.AddMonths(ki), "week" => d.AddDays(7 * ki),
                "hour" => d.AddHours(ki), "minute" => d.AddMinutes(ki), "second" => d.AddSeconds(ki), "millisecond" => d.AddMilliseconds(ki),
                _ => d.AddDays(ki)
            };
            return Conv.FormatDate(d);
        }

        static object Right(string s, object n)
        {
            if (s == null || n == null) return null;
            Conv.TryLong(n, out var k);
            if (k < 0) throw new InvalidOperationException("Invalid length parameter passed to the right function.");
            return k >= s.Length ? s : s.Substring(s.Length - (int)k);
        }

        static object Substring(object v, object st, object len)
        {
            if (v == null || st == null || len == null) return null;
            Conv.TryLong(st, out var s); Conv.TryLong(len, out var l);
            if (l < 0) throw new InvalidOperationException("Invalid length parameter passed to the substring function.");
            long from = s, to = s + l;  // 1-based, [from, to)
            if (from < 1) from = 1;
            if (v is byte[] b)
            {
                if (to > b.Length + 1) to = b.Length + 1;
                return to <= from ? Array.Empty<byte>() : b.Skip((int)from - 1).Take((int)(to - from)).ToArray();
            }
            string str = Text(v);
            if (to > str.Length + 1) to = str.Length + 1;
            return to <= from ? "" : str.Substring((int)from - 1, (int)(to - from));
        }

        static object CharIndex(string sub, string s, object start)
        {
            if (sub == null || s == null) return null;
            Conv.TryLong(start ?? 1L, out var st);
            if (st < 1) st = 1;
            if (st > s.Length) return 0L;
            if (sub.Length == 0) return 0L;
            int i = s.IndexOf(sub, (int)st - 1, StringComparison.OrdinalIgnoreCase);
            return (long)(i + 1);
        }

        static object PatIndex(string pat, string s)
        {
            if (pat == null || s == null) return null;
            // Regex.Escape also escapes '^'. A T-SQL negated set such as [^a] therefore matches a
            // literal caret or 'a' here, instead of any character but 'a'.
            var rx = "^" + System.Text.RegularExpressions.Regex.Escape(pat).Replace("%", ".*").Replace("_", ".").Replace("\\[", "[").Replace("\\]", "]");
            if (rx.StartsWith("^.*")) rx = rx.Substring(3); else return System.Text.RegularExpressions.Regex.IsMatch(s, rx + (pat.EndsWith("%") ? "" : "$"), System.Text.RegularExpressions.RegexOptions.IgnoreCase) ? 1L : 0L;
            if (rx.EndsWith(".*")) rx = rx.Substring(0, rx.Length - 2);
            var m = System.Text.RegularExpressions.Regex.Match(s, rx, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return m.Success ? (long)(m.Index + 1) : 0L;
        }

        static object Replicate(string s, object n)
        {
            if (s == null || n == null) return null;
            Conv.TryLong(n, out var k);
            if (k < 0) return null;
            var sb = new StringBuilder();
            // Appending stops once 8000 characters are reached, but the result is never cut.
            // REPLICATE('abc', 3000) therefore gives 8001 characters, where SQL Server truncates a
            // non-max result at 8000 bytes.
            for (long i = 0; i < k && sb.Length < 8000; i++) sb.Append(s);
            return sb.ToString();
        }

        static object Stuff(string s, object st, object len, string r)
        {
            if (s == null || st == null || len == null) return null;
            Conv.TryLong(st, out var a); Conv.TryLong(len, out var l);
            if (a < 1 || a > s.Length || l < 0) return null;
            int from = (int)a - 1, cnt = (int)Math.Min(l, s.Length - from);
            return s.Substring(0, from) + (r ?? "") + s.Substring(from + cnt);
        }

        static object Str(object x, object len, object dec)
        {
            if (x == null) return null;
            Conv.TryDouble(x, out var d); Conv.TryLong(len ?? 10L, out var l); Conv.TryLong(dec ?? 0L, out var k);
            string s = d.ToString("F" + Math.Clamp(k, 0, 16), Inv);
            if (s.Length > l) return new string('*', (int)l);
            return s.PadLeft((int)l);
        }

        static object Round(object x, object n, object f)
        {
            if (x == null || n == null) return null;
            Conv.TryDouble(x, out var d); Conv.TryLong(n, out var k);
            bool trunc = f != null && Conv.TryLong(f, out var fl) && fl != 0;
            double m = Math.Pow(10, k);
            double r = trunc ? Math.Truncate(d * m) / m : k >= 0 ? Math.Round(d, (int)Math.Min(k, 15), MidpointRounding.AwayFromZero) : Math.Round(d * m, MidpointRounding.AwayFromZero) / m;
            return x is long && k >= 0 ? (object)(long)r : r;
        }
    }
}
