using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStub
{
    public sealed class ColumnInfo { public string Name; public SqlType Type; public bool Identity; }

    public sealed class TableInfo
    {
        public string Name;
        public List<ColumnInfo> Columns = new List<ColumnInfo>();
        public ColumnInfo Find(string n) => Columns.FirstOrDefault(c => string.Equals(c.Name, n, StringComparison.OrdinalIgnoreCase));
        public bool HasIdentity => Columns.Any(c => c.Identity);
    }

    public interface ITranslateContext
    {
        TableInfo GetTable(string name);
        SqlType VarType(string name);   // "@name" in lower case; null when not declared
    }

    /// <summary>The SQLite form of one T-SQL statement, with what the executor needs to know about it.</summary>
    public sealed class Translated
    {
        public List<string> Sql = new List<string>();
        public string Kind = "other";    // select, insert, update, delete, ddl, other
        public Dictionary<string, SqlType> Hints = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
        public HashSet<string> Unnamed = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public List<string> AssignVars;  // SELECT @a = x, @b = y: the variables in item order
        public HashSet<string> UsedVars = new HashSet<string>();
        public string Table;             // target of DDL/DML
        public (string Column, string Default)? AddDefault;  // ALTER TABLE t ADD DEFAULT x FOR col
    }

    sealed class Source
    {
        public string Alias; public TableInfo Table; public Dictionary<string, SqlType> Derived;
        public bool Has(string col, out SqlType type)
        {
            type = null;
            if (Table != null) { var c = Table.Find(col); if (c != null) { type = c.Type; return true; } return false; }
            if (Derived != null && Derived.TryGetValue(col, out type)) return true;
            return false;
        }
    }

    sealed class Scope
    {
        public Scope Parent; public List<Source> Sources = new List<Source>();
        public Scope(Scope parent) { Parent = parent; }
    }

    sealed class Ex
    {
        public string S; public SqlType T; public string Col;
        public Ex(string s, SqlType t, string col = null) { S = s; T = t; Col = col; }
    }

    sealed class SelectResult
    {
        public string Sql;
        public List<(string Name, SqlType Type, bool Unnamed)> Items = new List<(string, SqlType, bool)>();
        public List<string> AssignVars;
        public bool HasTop;
    }

    /// <summary>Translates one T-SQL statement (a token range) into SQLite SQL.</summary>
    public sealed class Translator
    {
        readonly List<Tok> t; int p, end; readonly ITranslateContext ctx;
        readonly Translated res = new Translated();
        int unnamed;
        bool inDefault;
        static readonly Tok EndTok = new Tok { K = TK.End, V = "" };

        public Translator(List<Tok> toks, int start, int end, ITranslateContext ctx) { t = toks; p = start; this.end = end; this.ctx = ctx; }

        Tok Cur => p < end ? t[p] : EndTok;
        Tok Peek(int k = 1) => p + k < end ? t[p + k] : EndTok;
        SqlError Syntax() => new SqlError($"Incorrect syntax near '{(Cur.K == TK.End ? (p > 0 && p - 1 < t.Count ? t[p - 1].ToString() : "") : Cur.ToString())}'.", 102);
        void Expect(string kw) { if (!Cur.Is(kw)) throw Syntax(); p++; }
        void Expect(TK k) { if (Cur.K != k) throw Syntax(); p++; }
        bool Accept(string kw) { if (Cur.Is(kw)) { p++; return true; } return false; }
        bool Accept(TK k) { if (Cur.K == k) { p++; return true; } return false; }

        int Match(int i)
        {
            int d = 0;
            for (int j = i; j < end; j++)
            {
                if (t[j].K == TK.LP) d++;
                else if (t[j].K == TK.RP && --d == 0) return j;
            }
            throw new SqlError("Incorrect syntax: missing ')'.", 102);
        }

        /// <summary>First token at paren depth 0 from i that is one of the keywords, else end.</summary>
        int FindClause(int i, params string[] kws)
        {
            int d = 0;
            for (int j = i; j < end; j++)
            {
                var k = t[j];
                if (k.K == TK.LP) d++;
                else if (k.K == TK.RP) d--;
                else if (d == 0 && k.K == TK.Ident && kws.Any(w => k.Is(w))) return j;
            }
            return end;
        }

        public static string Q(string name) => "[" + name.Replace("]", "]]") + "]";
        public static string Lit(string s) => "'" + s.Replace("'", "''") + "'";

        // ================= statements =================

        public Translated TranslateStatement()
        {
            var c = Cur;
            if (c.Is("SELECT") || c.K == TK.LP)
            {
                var sr = ParseSelect(null, true);
                if (sr.AssignVars != null && sr.AssignVars.Any(v => v != null)) res.AssignVars = sr.AssignVars;
                if (res.Kind != "ddl") res.Kind = "select";
                res.Sql.Add(sr.Sql);
                foreach (var it in sr.Items) { if (it.Type != null && !res.Hints.ContainsKey(it.Name)) res.Hints[it.Name] = it.Type; if (it.Unnamed) res.Unnamed.Add(it.Name); }
            }
            else if (c.Is("INSERT")) ParseInsert();
            else if (c.Is("UPDATE")) ParseUpdate();
            else if (c.Is("DELETE")) ParseDelete();
            else if (c.Is("TRUNCATE"))
            {
                p++; Expect("TABLE"); var name = ParseObjectName();
                res.Kind = "delete"; res.Table = name;
                // TRUNCATE becomes a plain DELETE, so SQLite keeps the AUTOINCREMENT counter in
                // sqlite_sequence, while SQL Server's TRUNCATE TABLE resets an identity column to
                // its seed.
                res.Sql.Add("DELETE FROM " + Q(name));
            }
            else if (c.Is("CREATE")) ParseCreate();
            else if (c.Is("DROP")) ParseDrop();
            else if (c.Is("ALTER")) ParseAlter();
            else throw Syntax();
            if (Cur.K == TK.Semi) p++;
            if (p < end) throw Syntax();
            return res;
        }

        void UseVar(string v) => res.UsedVars.Add(v);

        // ----- SELECT -----
        SelectResult ParseSelect(Scope outer, bool topLevel = false)
        {
            if (Cur.K == TK.LP)
            {   // (select ...) [union ...]
                int close = Match(p); int save = end; p++; end = close;
                var inner = ParseSelect(outer); end = save; p = close + 1;
                inner.Sql = "SELECT * FROM (" + inner.Sql + ")";
                return ContinueCompound(inner, outer);
            }
            Expect("SELECT");
            var r = new SelectResult();
            string distinct = "";
            if (Accept("DISTINCT")) distinct = "DISTINCT "; else Accept("ALL");
            string limit = null;
            if (Accept("TOP"))
            {
                if (Cur.K == TK.LP) { int cl = Match(p); p++; int save = end; end = cl; limit = ParseExpr(outer).S; end = save; p = cl + 1; }
                else if (Cur.K == TK.Num || Cur.K == TK.Var) limit = ParsePrimary(outer).S;
                else throw Syntax();
                // PERCENT is accepted but ignored, so TOP 10 PERCENT keeps 10 rows rather than a
                // tenth of the rows as SQL Server does. WITH TIES is likewise dropped, so rows
                // tied with the last kept row are not added.
                Accept("PERCENT");
                if (Cur.Is("WITH") && Peek().Is("TIES")) p += 2;
            }
            int itemsStart = p;
            string[] after = { "INTO", "FROM", "WHERE", "GROUP", "HAVING", "ORDER", "UNION", "EXCEPT", "INTERSECT", "OPTION", "FOR" };
            int itemsEnd = FindClause(p, after);
            p = itemsEnd;
            string into = null;
            if (Accept("INTO")) into = ParseObjectName();
            var sc = new Scope(outer);
            string from = "";
            if (Accept("FROM"))
            {
                int fe = FindClause(p, "WHERE", "GROUP", "HAVING", "ORDER", "UNION", "EXCEPT", "INTERSECT", "OPTION", "FOR");
                int save = end; end = fe;
                from = " FROM " + ParseFrom(sc);
                if (p != fe) throw Syntax();
                end = save;
            }
            int afterFrom = p;
            // select list, with the FROM scope known
            p = itemsStart; { int save = end; end = itemsEnd; string items = ParseSelectItems(sc, r); end = save; r.Sql = "SELECT " + distinct + items + from; }
            p = afterFrom;
            var sb = new StringBuilder(r.Sql);
            if (Accept("WHERE")) sb.Append(" WHERE ").Append(ParseExpr(sc).S);
            if (Cur.Is("GROUP")) { p++; Expect("BY"); sb.Append(" GROUP BY ").Append(ExprList(sc)); }
            if (Accept("HAVING")) sb.Append(" HAVING ").Append(ParseExpr(sc).S);
            if (Cur.Is("ORDER")) { p++; Expect("BY"); sb.Append(" ORDER BY ").Append(OrderList(sc)); }
            if (limit != null) { sb.Append(" LIMIT ").Append(limit); r.HasTop = true; }
            if (Cur.Is("OPTION") && Peek().K == TK.LP) { p++; p = Match(p) + 1; }
            r.Sql = sb.ToString();
            if (into != null)
            {
                r.Sql = "CREATE " + (into.StartsWith("#") ? "TEMP " : "") + "TABLE " + Q(into) + " AS " + r.Sql;
                res.Kind = "ddl"; res.Table = into;
            }
            return ContinueCompound(r, outer);
        }

        SelectResult ContinueCompound(SelectResult r, Scope outer)
        {
            if (Cur.IsAny("UNION", "EXCEPT", "INTERSECT"))
            {
                string op = Cur.V.ToUpperInvariant(); p++;
                if (Accept("ALL")) op += " ALL";
                var next = ParseSelect(outer);
                string left = r.HasTop ? "SELECT * FROM (" + r.Sql + ")" : r.Sql;
                string right = next.HasTop && next.Sql.Contains(" ORDER BY ") ? "SELECT * FROM (" + next.Sql + ")" : next.Sql;
                r.Sql = left + " " + op + " " + right;
                for (int i = 0; i < r.Items.Count && i < next.Items.Count; i++)
                    if (r.Items[i].Type == null) r.Items[i] = (r.Items[i].Name, next.Items[i].Type, r.Items[i].Unnamed);
                r.HasTop = false;
            }
            return r;
        }

        string ParseSelectItems(Scope sc, SelectResult r)
        {
            var parts = new List<string>();
            while (true)
            {
                int itemEnd = FindComma(p);
                int save = end; end = itemEnd;
                parts.Add(ParseSelectItem(sc, r));
                if (p != itemEnd) throw Syntax();
                end = save;
                if (Cur.K == TK.Comma) { p++; continue; }
                break;
            }
            return string.Join(", ", parts);
        }

        int FindComma(int i)
        {
            int d = 0;
            for (int j = i; j < end; j++)
            {
                if (t[j].K == TK.LP) d++; else if (t[j].K == TK.RP) d--;
                else if (d == 0 && t[j].K == TK.Comma) return j;
            }
            return end;
        }

        string ParseSelectItem(Scope sc, SelectResult r)
        {
            string assignVar = null, alias = null;
            if (Cur.IsOp("*")) { p++; r.Items.Add(("*", null, false)); return "*"; }
            if (Cur.IsName && Peek().K == TK.Dot && Peek(2).IsOp("*")) { string a = Cur.V; p += 3; return Q(a) + ".*"; }
            if (Cur.K == TK.Var && Peek().K == TK.Op && Peek().V.Length >= 1 && Peek().V.EndsWith("=") && Peek().V != "<=" && Peek().V != ">=" && Peek().V != "!=")
            {
                assignVar = Cur.V.ToLowerInvariant(); string op = Peek().V; p += 2;
                var e = ParseExpr(sc);
                r.AssignVars ??= new List<string>();
                while (r.AssignVars.Count < r.Items.Count) r.AssignVars.Add(null);
                r.AssignVars.Add(assignVar);
                string name = "__v" + (++unnamed);
                string s = e.S;
                if (op != "=") { UseVar(assignVar); s = CompoundAssign(assignVar, op, e).S; }
                r.Items.Add((name, e.T, true));
                return s + " AS " + Q(name);
            }
            if ((Cur.IsName || Cur.K == TK.Str) && Peek().IsOp("=") && !(Cur.K == TK.Ident && Lexer.Reserved.Contains(Cur.V)))
            { alias = Cur.V; p += 2; }
            var ex = ParseExpr(sc);
            if (alias == null)
            {
                if (Accept("AS")) { if (!(Cur.IsName || Cur.K == TK.Str)) throw Syntax(); alias = Cur.V; p++; }
                else if ((Cur.K == TK.Ident && !Lexer.Reserved.Contains(Cur.V)) || Cur.K == TK.QIdent || Cur.K == TK.Str) { alias = Cur.V; p++; }
            }
            bool isUnnamed = false;
            if (alias == null && ex.Col == null) { alias = "__c" + (++unnamed); isUnnamed = true; }
            if (alias == null) alias = ex.Col;   // T-SQL names the column as the query writes it (also for "(col)")
            string nm = alias ?? ex.Col;
            r.Items.Add((nm, ex.T, isUnnamed));
            if (r.AssignVars != null) r.AssignVars.Add(null);
            return alias == null ? ex.S : ex.S + " AS " + Q(alias);
        }

        Ex CompoundAssign(string var, string op, Ex e)
        {
            var vt = ctx.VarType(var);
            var ve = new Ex(var, vt);
            char o = op[0];
            return o == '+' ? Add(ve, e) : new Ex("(" + var + " " + o + " " + e.S + ")", SqlType.Promote(vt, e.T, o));
        }

        string ExprList(Scope sc)
        {
            var l = new List<string> { ParseExpr(sc).S };
            while (Accept(TK.Comma)) l.Add(ParseExpr(sc).S);
            return string.Join(", ", l);
        }

        string OrderList(Scope sc)
        {
            var l = new List<string>();
            do
            {
                string e = ParseExpr(sc).S;
                if (Cur.IsAny("ASC", "DESC")) { e += " " + Cur.V.ToUpperInvariant(); p++; }
                l.Add(e);
            } while (Accept(TK.Comma));
            return string.Join(", ", l);
        }

        // ----- FROM -----
        string ParseFrom(Scope sc)
        {
            var sb = new StringBuilder(ParseTableSource(sc));
            while (true)
            {
                if (Accept(TK.Comma)) { sb.Append(", ").Append(ParseTableSource(sc)); continue; }
                string join = null;
                if (Cur.Is("JOIN")) { join = "JOIN"; p++; }
                else if (Cur.Is("INNER") && Peek().Is("JOIN")) { join = "JOIN"; p += 2; }
                else if (Cur.IsAny("LEFT", "RIGHT", "FULL"))
                {
                    join = Cur.V.ToUpperInvariant() + " JOIN"; p++; Accept("OUTER"); Expect("JOIN");
                }
                else if (Cur.Is("CROSS") && Peek().Is("JOIN")) { p += 2; sb.Append(" CROSS JOIN ").Append(ParseTableSource(sc)); continue; }
                if (join == null) break;
                sb.Append(' ').Append(join).Append(' ').Append(ParseTableSource(sc));
                Expect("ON");
                sb.Append(" ON ").Append(ParseExpr(sc).S);
            }
            return sb.ToString();
        }

        string ParseTableSource(Scope sc)
        {
            if (Cur.K == TK.LP)
            {
                int close = Match(p);
                if (Peek().Is("SELECT") || Peek().K == TK.LP && Peek(2).Is("SELECT"))
                {
                    int save = end; p++; end = close;
                    var sub = ParseSelect(sc.Parent);
                    if (p != close) throw Syntax();
                    end = save; p = close + 1;
                    string alias = ParseOptAlias();
                    var der = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
                    foreach (var it in sub.Items) if (it.Name != "*" && !der.ContainsKey(it.Name)) der[it.Name] = it.Type;
                    sc.Sources.Add(new Source { Alias = alias, Derived = der });
                    return "(" + sub.Sql + ")" + (alias != null ? " AS " + Q(alias) : "");
                }
                else
                {
                    p++; string inner = ParseFrom(sc); Expect(TK.RP);
                    return "(" + inner + ")";
                }
            }
            string name = ParseObjectName();
            SkipHints();
            string al = ParseOptAlias();
            SkipHints();
            sc.Sources.Add(new Source { Alias = al ?? name, Table = ctx.GetTable(name) });
            return Q(name) + (al != null ? " AS " + Q(al) : "");
        }

        void SkipHints()
        {
            if (Cur.Is("WITH") && Peek().K == TK.LP) { p++; p = Match(p) + 1; }
            else if (Cur.K == TK.LP && (Peek().IsAny("NOLOCK", "READUNCOMMITTED", "UPDLOCK", "ROWLOCK", "HOLDLOCK", "TABLOCK", "READPAST", "INDEX"))) p = Match(p) + 1;
        }

        string ParseOptAlias()
        {
            if (Accept("AS")) { if (!(Cur.IsName || Cur.K == TK.Str)) throw Syntax(); return t[p++].V; }
            if (Cur.K == TK.QIdent || Cur.K == TK.Ident && !Lexer.Reserved.Contains(Cur.V)) return t[p++].V;
            return null;
        }

        /// <summary>[db.][schema.]name: returns the last part.</summary>
        string ParseObjectName()
        {
            if (!Cur.IsName) throw Syntax();
            string last = t[p++].V;
            while (Cur.K == TK.Dot)
            {
                p++;
                if (Cur.K == TK.Dot) continue;
                if (!Cur.IsName) throw Syntax();
                last = t[p++].V;
            }
            return last;
        }

        // ----- INSERT / UPDATE / DELETE -----
        void ParseInsert()
        {
            Expect("INSERT"); Accept("INTO");
            string name = ParseObjectName();
            var table = ctx.GetTable(name);
            res.Kind = "insert"; res.Table = name;
            List<string> cols = null;
            if (Cur.K == TK.LP && !Peek().Is("SELECT"))
            {
                p++; cols = new List<string>();
                do { if (!Cur.IsName) throw Syntax(); string c = ParseObjectName(); cols.Add(c); } while (Accept(TK.Comma));
                Expect(TK.RP);
            }
            var sc = new Scope(null);
            string body; int valueCount = -1;
            if (Accept("VALUES"))
            {
                var rows = new List<string>();
                do
                {
                    Expect(TK.LP);
                    var vals = new List<string>();
                    if (Cur.K != TK.RP)
                        do
                        {
                            // DEFAULT in a VALUES list inserts NULL here, whereas SQL Server
                            // inserts the column's default value.
                            if (Cur.Is("DEFAULT")) { p++; vals.Add("NULL"); }
                            else vals.Add(ParseExpr(sc).S);
                        } while (Accept(TK.Comma));
                    Expect(TK.RP);
                    valueCount = vals.Count;
                    rows.Add("(" + string.Join(", ", vals) + ")");
                } while (Accept(TK.Comma));
                body = "VALUES " + string.Join(", ", rows);
            }
            else if (Cur.Is("SELECT") || Cur.K == TK.LP)
            {
                var sr = ParseSelect(null);
                if (!sr.Items.Any(i => i.Name == "*")) valueCount = sr.Items.Count;
                body = sr.Sql;
            }
            else if (Cur.Is("DEFAULT") && Peek().Is("VALUES")) { p += 2; body = "DEFAULT VALUES"; }
            else throw Syntax();
            if (cols == null && table != null && table.HasIdentity && valueCount != table.Columns.Count)
                cols = table.Columns.Where(c => !c.Identity).Select(c => c.Name).ToList();
            res.Sql.Add("INSERT INTO " + Q(name) + (cols != null ? " (" + string.Join(", ", cols.Select(Q)) + ")" : "") + " " + body);
        }

        void ParseUpdate()
        {
            Expect("UPDATE");
            // TOP is skipped over, so every row matching WHERE is updated, while SQL Server
            // changes at most the given number of rows.
            if (Accept("TOP")) { if (Cur.K == TK.LP) p = Match(p) + 1; else p++; }
            string name = ParseObjectName();
            SkipHints();
            var table = ctx.GetTable(name);
            res.Kind = "update"; res.Table = name;
            var sc = new Scope(null);
            sc.Sources.Add(new Source { Alias = name, Table = table });
            Expect("SET");
            var sets = new List<string>();
            do
            {
                if (Cur.K == TK.Var)
                    throw new SqlError("Assigning variables in UPDATE is not supported by the SQL Server stand-in.", 102);
                string col = ParseObjectName();
                var op = Cur; if (op.K != TK.Op || !op.V.EndsWith("=")) throw Syntax(); p++;
                var e = ParseExpr(sc);
                if (op.V != "=")
                {
                    var colType = table?.Find(col)?.Type;
                    var ce = new Ex(Q(col), colType, col);
                    e = op.V[0] == '+' ? Add(ce, e) : new Ex("(" + Q(col) + " " + op.V[0] + " " + e.S + ")", null);
                }
                sets.Add(Q(col) + " = " + e.S);
            } while (Accept(TK.Comma));
            if (Cur.Is("FROM")) throw new SqlError("UPDATE ... FROM is not supported by the SQL Server stand-in.", 102);
            string where = Accept("WHERE") ? " WHERE " + ParseExpr(sc).S : "";
            res.Sql.Add("UPDATE " + Q(name) + " SET " + string.Join(", ", sets) + where);
        }

        void ParseDelete()
        {
            Expect("DELETE");
            // As in UPDATE, TOP is skipped, so all matching rows are deleted rather than at most
            // the given number.
            if (Accept("TOP")) { if (Cur.K == TK.LP) p = Match(p) + 1; else p++; }
            Accept("FROM");
            string name = ParseObjectName();
            SkipHints();
            if (Cur.Is("FROM")) throw new SqlError("DELETE ... FROM ... JOIN is not supported by the SQL Server stand-in.", 102);
            var sc = new Scope(null);
            sc.Sources.Add(new Source { Alias = name, Table = ctx.GetTable(name) });
            res.Kind = "delete"; res.Table = name;
            string where = Accept("WHERE") ? " WHERE " + ParseExpr(sc).S : "";
            res.Sql.Add("DELETE FROM " + Q(name) + where);
        }

        // ----- DDL -----
        void ParseCreate()
        {
            Expect("CREATE");
            res.Kind = "ddl";
            bool unique = Accept("UNIQUE");
            Accept("CLUSTERED"); Accept("NONCLUSTERED");
            if (Accept("TABLE")) { CreateTable(); return; }
            if (Accept("INDEX"))
            {
                string ix = ParseObjectName(); Expect("ON"); string tbl = ParseObjectName();
                Expect(TK.LP);
                var cols = new List<string>();
                do { string c = Q(ParseObjectName()); if (Cur.IsAny("ASC", "DESC")) c += " " + t[p++].V.ToUpperInvariant(); cols.Add(c); } while (Accept(TK.Comma));
                Expect(TK.RP);
                if (Accept("INCLUDE")) p = Match(p) + 1;
                if (Cur.Is("WITH") && Peek().K == TK.LP) { p++; p = Match(p) + 1; }
                if (Accept("ON")) { ParseObjectName(); if (Cur.K == TK.LP) p = Match(p) + 1; }
                res.Table = tbl;
                // IF NOT EXISTS makes re-creating an existing index a silent no-op, where SQL
                // Server raises an error. INCLUDE columns, WITH options and the filegroup are
                // dropped.
                res.Sql.Add("CREATE " + (unique ? "UNIQUE " : "") + "INDEX IF NOT EXISTS " + Q(tbl + "_" + ix) + " ON " + Q(tbl) + " (" + string.Join(", ", cols) + ")");
                p = end; return;
            }
            if (Accept("VIEW"))
            {
                string v = ParseObjectName();
                Expect("AS");
                var sr = ParseSelect(null);
                res.Table = v;
                res.Sql.Add("CREATE VIEW " + Q(v) + " AS " + sr.Sql);
                return;
            }
            throw new SqlError("This CREATE statement is not supported by the SQL Server stand-in.", 102);
        }

        void CreateTable()
        {
            string name = ParseObjectName();
            res.Table = name;
            Expect(TK.LP);
            int close = Match(p - 1);
            var defs = new List<string>();
            List<string> pk = null; string identity = null;
            var colPk = new List<string>();
            var uniques = new List<string>();
            while (p < close)
            {
                int de = FindCommaUntil(p, close);
                int save = end; end = de;
                if (Accept("CONSTRAINT")) ParseObjectName();
                if (Cur.Is("PRIMARY") || Cur.Is("UNIQUE"))
                {
                    bool isPk = Cur.Is("PRIMARY"); p++; if (isPk) Expect("KEY");
                    Accept("CLUSTERED"); Accept("NONCLUSTERED");
                    var cols = ColumnList();
                    if (isPk) pk = cols; else uniques.Add(string.Join(", ", cols.Select(Q)));
                    p = de;
                }
                else if (Cur.IsAny("FOREIGN", "CHECK", "INDEX")) p = de;
                else
                {
                    string col = ParseObjectName();
                    if (Cur.Is("AS"))
                    {   // computed column
                        p++; var e = ParseExpr(new Scope(null));
                        defs.Add(Q(col) + " GENERATED ALWAYS AS (" + e.S + ") VIRTUAL");
                        p = de;
                    }
                    else
                    {
                        string typeText = ParseTypeName();
                        var type = SqlType.Parse(typeText, 1);
                        bool isIdentity = false, notNull = false, isPk = false, isUnique = false; string dflt = null;
                        while (p < de)
                        {
                            // IDENTITY's seed and increment arguments are skipped. The column
                            // becomes INTEGER PRIMARY KEY AUTOINCREMENT, which starts at 1 and
                            // steps by 1, whatever seed and increment SQL Server would apply.
                            if (Accept("IDENTITY")) { isIdentity = true; if (Cur.K == TK.LP) p = Match(p) + 1; }
                            else if (Cur.Is("NOT") && Peek().Is("NULL")) { notNull = true; p += 2; }
                            else if (Accept("NULL")) { }
                            else if (Accept("CONSTRAINT")) ParseObjectName();
                            else if (Cur.Is("PRIMARY")) { p++; Expect("KEY"); Accept("CLUSTERED"); Accept("NONCLUSTERED"); isPk = true; }
                            else if (Accept("UNIQUE")) { Accept("CLUSTERED"); Accept("NONCLUSTERED"); isUnique = true; }
                            else if (Accept("DEFAULT"))
                            {
                                inDefault = true;
                                var e = ParseUnary(new Scope(null));
                                inDefault = false;
                                dflt = e.S;
                            }
                            else if (Accept("COLLATE")) p++;
                            else if (Accept("REFERENCES"))
                            {
                                // Column-level REFERENCES, with its ON DELETE/UPDATE actions, and
                                // CHECK are parsed and discarded, so no foreign key is checked and
                                // no cascade runs, unlike SQL Server.
                                ParseObjectName(); if (Cur.K == TK.LP) p = Match(p) + 1;
                                while (Cur.Is("ON") && Peek().IsAny("DELETE", "UPDATE")) { p += 2; if (Cur.Is("NO")) p += 2; else if (Cur.Is("SET")) p += 2; else p++; }
                            }
                            else if (Accept("CHECK")) p = Match(p) + 1;
                            else if (Cur.IsAny("ROWGUIDCOL", "SPARSE", "FILESTREAM", "CLUSTERED", "NONCLUSTERED")) p++;
                            else throw Syntax();
                        }
                        string decl;
                        // Here an identity column always becomes the table's primary key, which
                        // SQL Server IDENTITY does not imply. A separately declared primary key
                        // that is not this column alone is kept only as a UNIQUE constraint.
                        if (isIdentity) { decl = Q(col) + " INTEGER PRIMARY KEY AUTOINCREMENT"; identity = col; }
                        else
                        {
                            string st = type == null ? typeText : type.DdlName;
                            // The DOUBLE prefix gives the column REAL affinity in SQLite, so
                            // decimal and money values are stored as floating point rather than
                            // SQL Server's exact fixed-point values.
                            if (type != null && (type.Kind == SqlKind.Decimal || type.Kind == SqlKind.Money)) st = "DOUBLE " + st;
                            decl = Q(col) + " " + st;
                            if (notNull) decl += " NOT NULL";
                            if (dflt != null) decl += " DEFAULT (" + dflt + ")";
                            if (type != null && (type.IsString || type.Kind == SqlKind.Guid)) decl += " COLLATE TSQL";
                            if (type != null && type.IsDate) decl += " COLLATE TSQLDATE";
                            if (isPk) colPk.Add(col);
                            if (isUnique) uniques.Add(Q(col));
                        }
                        defs.Add(decl);
                    }
                }
                end = save;
                if (p != de) throw Syntax();
                if (Cur.K == TK.Comma) p++;
            }
            p = close + 1;
            if (pk == null && colPk.Count > 0) pk = colPk;
            if (pk != null)
            {
                if (identity != null && !(pk.Count == 1 && pk[0].Equals(identity, StringComparison.OrdinalIgnoreCase)))
                    uniques.Add(string.Join(", ", pk.Select(Q)));
                else if (identity == null) defs.Add("PRIMARY KEY (" + string.Join(", ", pk.Select(Q)) + ")");
            }
            foreach (var u in uniques) defs.Add("UNIQUE (" + u + ")");
            // ON [PRIMARY] TEXTIMAGE_ON [PRIMARY] WITH (...)
            while (p < end && Cur.K != TK.Semi)
            {
                if (Cur.K == TK.LP) p = Match(p) + 1; else p++;
            }
            res.Sql.Add("CREATE " + (name.StartsWith("#") ? "TEMP " : "") + "TABLE " + Q(name) + " (" + string.Join(", ", defs) + ")");
        }

        int FindCommaUntil(int i, int stop)
        {
            int d = 0;
            for (int j = i; j < stop; j++)
            {
                if (t[j].K == TK.LP) d++; else if (t[j].K == TK.RP) d--;
                else if (d == 0 && t[j].K == TK.Comma) return j;
            }
            return stop;
        }

        List<string> ColumnList()
        {
            Expect(TK.LP);
            var l = new List<string>();
            do { l.Add(ParseObjectName()); if (Cur.IsAny("ASC", "DESC")) p++; } while (Accept(TK.Comma));
            Expect(TK.RP);
            if (Cur.Is("WITH") && Peek().K == TK.LP) { p++; p = Match(p) + 1; }
            if (Cur.Is("ON") && Peek().IsName) { p += 2; if (Cur.K == TK.LP) p = Match(p) + 1; }
            return l;
        }

        public string ParseTypeName()
        {
            if (!Cur.IsName) throw Syntax();
            var sb = new StringBuilder(ParseObjectName());
            if (Cur.Is("PRECISION") || Cur.Is("VARYING")) sb.Append(' ').Append(t[p++].V);
            if (Cur.K == TK.LP)
            {
                int c = Match(p); sb.Append('(');
                for (int i = p + 1; i < c; i++) sb.Append(t[i].V);
                sb.Append(')'); p = c + 1;
            }
            return sb.ToString();
        }

        void ParseDrop()
        {
            Expect("DROP");
            res.Kind = "ddl";
            string what = Cur.V.ToUpperInvariant();
            if (!Cur.IsAny("TABLE", "VIEW", "INDEX")) throw new SqlError("This DROP statement is not supported by the SQL Server stand-in.", 102);
            p++;
            bool ifExists = false;
            if (Cur.Is("IF") && Peek().Is("EXISTS")) { ifExists = true; p += 2; }
            do
            {
                string name = ParseObjectName();
                if (what == "INDEX")
                {
                    string tbl = null;
                    if (Accept("ON")) tbl = ParseObjectName();
                    res.Sql.Add("DROP INDEX IF EXISTS " + Q(tbl != null ? tbl + "_" + name : name));
                }
                else { res.Table = name; res.Sql.Add("DROP " + what + (ifExists ? " IF EXISTS " : " ") + Q(name)); }
            } while (Accept(TK.Comma));
        }

        void ParseAlter()
        {
            Expect("ALTER"); Expect("TABLE");
            string name = ParseObjectName();
            res.Kind = "ddl"; res.Table = name;
            if (Accept("ADD"))
            {
                if (Accept("CONSTRAINT")) ParseObjectName();
                if (Accept("DEFAULT"))
                {   // ALTER TABLE t ADD [CONSTRAINT n] DEFAULT (expr) FOR col (as SSMS scripts write defaults)
                    inDefault = true; string dflt = ParseUnary(new Scope(null)).S; inDefault = false;
                    Expect("FOR");
                    res.AddDefault = (ParseObjectName(), dflt);
                    return;
                }
                if (Cur.IsAny("PRIMARY", "UNIQUE", "FOREIGN", "CHECK")) { p = end; return; } // constraints: not enforced here
                do
                {
                    Accept("COLUMN");
                    string col = ParseObjectName();
                    string typeText = ParseTypeName();
                    var type = SqlType.Parse(typeText, 1);
                    string st = type == null ? typeText : type.DdlName;
                    if (type != null && (type.Kind == SqlKind.Decimal || type.Kind == SqlKind.Money)) st = "DOUBLE " + st;
                    string decl = Q(col) + " " + st; string dflt = null;
                    while (p < end && Cur.K != TK.Comma && Cur.K != TK.Semi)
                    {
                        if (Accept("DEFAULT")) { inDefault = true; dflt = ParseUnary(new Scope(null)).S; inDefault = false; }
                        else if (Accept("CONSTRAINT")) ParseObjectName();
                        else p++;
                    }
                    if (dflt != null) decl += " DEFAULT (" + dflt + ")";
                    if (type != null && (type.IsString || type.Kind == SqlKind.Guid)) decl += " COLLATE TSQL";
                    if (type != null && type.IsDate) decl += " COLLATE TSQLDATE";
                    res.Sql.Add("ALTER TABLE " + Q(name) + " ADD COLUMN " + decl);
                } while (Accept(TK.Comma));
                return;
            }
            if (Accept("DROP"))
            {
                if (Accept("CONSTRAINT")) { p = end; return; }
                Accept("COLUMN");
                do res.Sql.Add("ALTER TABLE " + Q(name) + " DROP COLUMN " + Q(ParseObjectName())); while (Accept(TK.Comma));
                return;
            }
            p = end; // ALTER COLUMN, NOCHECK etc.: nothing to do here
        }

        // ================= expressions =================

        Ex ParseExpr(Scope sc)
        {
            var l = ParseAnd(sc);
            while (Cur.Is("OR")) { p++; var r = ParseAnd(sc); l = new Ex(l.S + " OR " + r.S, SqlType.Bit); }
            return l;
        }

        Ex ParseAnd(Scope sc)
        {
            var l = ParseNot(sc);
            while (Cur.Is("AND")) { p++; var r = ParseNot(sc); l = new Ex(l.S + " AND " + r.S, SqlType.Bit); }
            return l;
        }

        Ex ParseNot(Scope sc)
        {
            if (Cur.Is("NOT")) { p++; var e = ParseNot(sc); return new Ex("NOT " + e.S, SqlType.Bit); }
            return ParsePredicate(sc);
        }

        Ex ParsePredicate(Scope sc)
        {
            var l = ParseAdd(sc);
            var c = Cur;
            if (c.K == TK.Op && (c.V == "=" || c.V == "<>" || c.V == "!=" || c.V == "<" || c.V == ">" || c.V == "<=" || c.V == ">=" || c.V == "!<" || c.V == "!>"))
            {
                p++;
                string op = c.V == "!<" ? ">=" : c.V == "!>" ? "<=" : c.V;
                if (Cur.IsAny("ALL", "ANY", "SOME")) throw new SqlError("ALL/ANY/SOME comparisons are not supported by the SQL Server stand-in.", 102);
                var r = ParseAdd(sc);
                return new Ex(l.S + " " + op + " " + r.S + CollateFor(l, r), SqlType.Bit);
            }
            bool not = false;
            if (c.Is("NOT") && Peek().IsAny("BETWEEN", "IN", "LIKE")) { not = true; p++; }
            string n = not ? "NOT " : "";
            if (Accept("BETWEEN"))
            {
                var a = ParseAdd(sc); Expect("AND"); var b = ParseAdd(sc);
                return new Ex(l.S + " " + n + "BETWEEN " + a.S + CollateFor(l, a) + " AND " + b.S + CollateFor(l, b), SqlType.Bit);
            }
            if (Accept("IN"))
            {
                if (Cur.K != TK.LP) throw Syntax();
                if (Peek().Is("SELECT")) { var sub = SubSelect(sc); return new Ex(l.S + " " + n + "IN " + sub.S, SqlType.Bit); }
                p++;
                var items = new List<string>();
                do items.Add(ParseAdd(sc).S); while (Accept(TK.Comma));
                Expect(TK.RP);
                return new Ex(l.S + " " + n + "IN (" + string.Join(", ", items) + ")", SqlType.Bit);
            }
            if (Accept("LIKE"))
            {
                var pat = ParseAdd(sc);
                string s = l.S + " " + n + "LIKE " + pat.S;
                if (Accept("ESCAPE")) s += " ESCAPE " + ParseAdd(sc).S;
                return new Ex(s, SqlType.Bit);
            }
            if (Accept("IS"))
            {
                bool isNot = Accept("NOT"); Expect("NULL");
                return new Ex(l.S + (isNot ? " IS NOT NULL" : " IS NULL"), SqlType.Bit);
            }
            return l;
        }

        Ex ParseAdd(Scope sc)
        {
            var l = ParseMul(sc);
            while (Cur.K == TK.Op && (Cur.V == "+" || Cur.V == "-" || Cur.V == "&" || Cur.V == "|" || Cur.V == "^" || Cur.V == "||"))
            {
                string op = t[p++].V;
                var r = ParseMul(sc);
                if (op == "+") l = Add(l, r);
                else if (op == "||") l = new Ex("(" + l.S + " || " + r.S + ")", SqlType.NVarChar);
                else if (op == "-" && l.T != null && l.T.IsDate && r.T != null && r.T.IsNumeric)
                    l = new Ex("tsql_dateadd('day', -(" + r.S + "), " + l.S + ")", SqlType.DateTime);
                else if (op == "^") l = new Ex("((" + l.S + " | " + r.S + ") - (" + l.S + " & " + r.S + "))", SqlType.Int);
                else l = new Ex("(" + l.S + " " + op + " " + r.S + ")", op == "-" ? SqlType.Promote(l.T, r.T, '-') : SqlType.Int);
            }
            return l;
        }

        /// <summary>T-SQL compares text case-insensitively ignoring trailing blanks, and dates as dates, also where
        /// no column (with its collation) takes part: SET @a = .. IF @a = 'x ', convert(datetime, ..) = '2026/1/1'.</summary>
        static string CollateFor(Ex l, Ex r)
        {
            if (l.T != null && l.T.IsDate || r.T != null && r.T.IsDate) return l.Col != null && l.T != null && l.T.IsDate ? "" : " COLLATE TSQLDATE";
            if ((l.T == null || l.T.IsString || l.T.Kind == SqlKind.Guid) && (r.T == null || r.T.IsString || r.T.Kind == SqlKind.Guid))
                return l.Col != null && l.T != null || r.Col != null && r.T != null ? "" : " COLLATE TSQL";
            return "";
        }

        /// <summary>T-SQL '+': string concatenation or numeric addition depending on the operand types.</summary>
        static Ex Add(Ex l, Ex r)
        {
            if (l.T != null && r.T != null)
            {
                if (l.T.IsString && r.T.IsString) return new Ex("(" + l.S + " || " + r.S + ")", SqlType.NVarChar);
                if (l.T.IsNumeric && r.T.IsNumeric) return new Ex("(" + l.S + " + " + r.S + ")", SqlType.Promote(l.T, r.T, '+'));
                if (l.T.IsDate && r.T.IsNumeric) return new Ex("tsql_dateadd('day', " + r.S + ", " + l.S + ")", SqlType.DateTime);
            }
            SqlType rt = null;
            if (l.T != null && r.T != null) rt = l.T.IsString && r.T.IsString ? SqlType.NVarChar : SqlType.Promote(l.T, r.T, '+');
            else if (l.T != null && l.T.IsString && r.T == null || r.T != null && r.T.IsString && l.T == null) rt = null;
            return new Ex("tsql_add(" + l.S + ", " + r.S + ")", rt);
        }

        Ex ParseMul(Scope sc)
        {
            var l = ParseUnary(sc);
            while (Cur.K == TK.Op && (Cur.V == "*" || Cur.V == "/" || Cur.V == "%"))
            {
                char op = t[p++].V[0];
                var r = ParseUnary(sc);
                l = new Ex("(" + l.S + " " + op + " " + r.S + ")", SqlType.Promote(l.T, r.T, op));
            }
            return l;
        }

        Ex ParseUnary(Scope sc)
        {
            if (Cur.IsOp("-")) { p++; var e = ParseUnary(sc); return new Ex("-" + e.S, e.T); }
            if (Cur.IsOp("+")) { p++; return ParseUnary(sc); }
            if (Cur.IsOp("~")) { p++; var e = ParseUnary(sc); return new Ex("~" + e.S, e.T); }
            return ParsePrimary(sc);
        }

        Ex SubSelect(Scope sc)
        {
            int close = Match(p); int save = end; p++; end = close;
            var sub = ParseSelect(sc);
            if (p != close) throw Syntax();
            end = save; p = close + 1;
            return new Ex("(" + sub.Sql + ")", sub.Items.Count > 0 ? sub.Items[0].Type : null);
        }

        Ex ParsePrimary(Scope sc)
        {
            var c = Cur;
            switch (c.K)
            {
                case TK.Num:
                    {
                        p++;
                        string v = c.V;
                        if (v.IndexOfAny(new[] { 'e', 'E' }) >= 0) return new Ex(v, SqlType.Float);
                        int dot = v.IndexOf('.');
                        if (dot >= 0)
                        {
                            int scale = v.Length - dot - 1, prec = Math.Max(v.Replace(".", "").TrimStart('0').Length, scale);
                            if (v.EndsWith(".")) v += "0";
                            if (v.StartsWith(".")) v = "0" + v;
                            return new Ex(v, SqlType.Decimal(Math.Max(prec, 1), scale));
                        }
                        return new Ex(v, long.TryParse(v, out var lv) && lv <= int.MaxValue ? SqlType.Int : SqlType.BigInt);
                    }
                case TK.Str:
                    p++;
                    return new Ex(Lit(c.V), new SqlType(SqlKind.NVarChar, c.N ? "nvarchar" : "varchar") { Length = Math.Max(1, c.V.Length) });
                case TK.Bin:
                    p++;
                    return new Ex("X'" + (c.V.Length % 2 == 1 ? "0" : "") + c.V + "'", SqlType.VarBinary);
                case TK.Var:
                    {
                        p++;
                        string v = c.V.ToLowerInvariant();
                        switch (v)
                        {
                            case "@@identity": return new Ex("last_insert_rowid()", SqlType.Int);
                            case "@@rowcount": UseVar("@__rowcount"); return new Ex("@__rowcount", SqlType.Int);
                            case "@@error": UseVar("@__error"); return new Ex("@__error", SqlType.Int);
                            case "@@trancount": UseVar("@__trancount"); return new Ex("@__trancount", SqlType.Int);
                            // @@SPID is always 51 and @@FETCH_STATUS always -1 here. SQL Server
                            // gives the session's own id, and 0 after a successful FETCH.
                            case "@@spid": return new Ex("51", SqlType.Int);
                            case "@@version": return new Ex("'Microsoft SQL Server (SQLite stand-in)'", SqlType.NVarChar);
                            case "@@servername": return new Ex(Lit(TdsConst.ServerName), SqlType.NVarChar);
                            case "@@fetch_status": return new Ex("-1", SqlType.Int);
                        }
                        if (v.StartsWith("@@")) throw new SqlError($"The global variable '{c.V}' is not supported by the SQL Server stand-in.", 137);
                        var vt = ctx.VarType(v);
                        if (vt == null && !KnowsVar(v)) throw new SqlError($"Must declare the scalar variable \"{c.V}\".", 137);
                        UseVar(v);
                        return new Ex(v, vt);
                    }
                case TK.LP:
                    {
                        if (Peek().Is("SELECT") || Peek().K == TK.LP && Peek(2).Is("SELECT") && IsSubqueryStart(p + 1)) return SubSelect(sc);
                        p++;
                        var e = ParseExpr(sc);
                        if (Cur.K == TK.Comma)
                        {
                            var items = new List<string> { e.S };
                            while (Accept(TK.Comma)) items.Add(ParseExpr(sc).S);
                            Expect(TK.RP);
                            return new Ex("(" + string.Join(", ", items) + ")", e.T);
                        }
                        Expect(TK.RP);
                        return new Ex("(" + e.S + ")", e.T, e.Col);
                    }
                case TK.Ident:
                case TK.QIdent:
                    {
                        if (c.K == TK.Ident)
                        {
                            if (c.Is("NULL")) { p++; return new Ex("NULL", null); }
                            if (c.Is("CASE")) return ParseCase(sc);
                            if (c.Is("CAST") && Peek().K == TK.LP) return ParseCast(sc);
                            if ((c.Is("CONVERT") || c.Is("TRY_CONVERT")) && Peek().K == TK.LP) return ParseConvert(sc);
                            if (c.Is("EXISTS")) { p++; if (Cur.K != TK.LP) throw Syntax(); var sub = SubSelect(sc); return new Ex("EXISTS " + sub.S, SqlType.Bit); }
                            if (c.IsAny("CURRENT_TIMESTAMP")) { p++; return Getdate(); }
                            if (c.Is("DEFAULT") && inDefault) throw Syntax();
                        }
                        var parts = new List<Tok> { c }; p++;
                        while (Cur.K == TK.Dot && (Peek().IsName)) { p++; parts.Add(Cur); p++; }
                        if (Cur.K == TK.LP) return ParseFunction(parts[parts.Count - 1].V, sc);
                        if (parts.Count == 1 && c.K == TK.Ident && Lexer.Reserved.Contains(c.V) && !c.IsAny("COALESCE", "NULLIF")) { p--; throw Syntax(); }
                        var names = parts.Select(x => x.V).ToList();
                        if (names.Count > 2) names = names.Skip(names.Count - 2).ToList();
                        var type = ResolveColumn(sc, names);
                        return new Ex(string.Join(".", names.Select(Q)), type, names[names.Count - 1]);
                    }
            }
            throw Syntax();
        }

        /// <summary>Translates a lone expression or condition (SET @v = .., IF .., RETURN ..).</summary>
        public (string Sql, SqlType Type, HashSet<string> Vars) TranslateScalar(bool condition = false)
        {
            var e = ParseExpr(new Scope(null));
            if (p < end) throw Syntax();
            return (condition ? "CASE WHEN " + e.S + " THEN 1 ELSE 0 END" : e.S, e.T, res.UsedVars);
        }

        bool KnowsVar(string v) => ctx.VarType(v) != null || (ctx is IVarScope vs && vs.HasVar(v));

        bool IsSubqueryStart(int lp)
        {   // "((select ..) ..)": is the inner parenthesised select followed directly by the closing paren?
            int inner = Match(lp);
            return inner + 1 < end && t[inner + 1].K == TK.RP;
        }

        SqlType ResolveColumn(Scope sc, List<string> names)
        {
            string col = names[names.Count - 1];
            for (var s = sc; s != null; s = s.Parent)
                foreach (var src in s.Sources)
                {
                    if (names.Count == 2 && !string.Equals(src.Alias, names[0], StringComparison.OrdinalIgnoreCase)) continue;
                    if (src.Has(col, out var type)) return type;
                }
            return null;
        }

        Ex ParseCase(Scope sc)
        {
            Expect("CASE");
            var sb = new StringBuilder("CASE");
            SqlType type = null;
            if (!Cur.Is("WHEN")) sb.Append(' ').Append(ParseExpr(sc).S);
            while (Accept("WHEN"))
            {
                var w = ParseExpr(sc); Expect("THEN"); var v = ParseExpr(sc);
                sb.Append(" WHEN ").Append(w.S).Append(" THEN ").Append(v.S);
                type ??= v.T;
            }
            if (Accept("ELSE")) { var v = ParseExpr(sc); sb.Append(" ELSE ").Append(v.S); type ??= v.T; }
            Expect("END");
            sb.Append(" END");
            return new Ex(sb.ToString(), type);
        }

        Ex ParseCast(Scope sc)
        {
            p++; Expect(TK.LP);
            var e = ParseExpr(sc);
            Expect("AS");
            string tn = ParseTypeName();
            Expect(TK.RP);
            return Convert(tn, e, null);
        }

        Ex ParseConvert(Scope sc)
        {
            p++; Expect(TK.LP);
            string tn = ParseTypeName();
            Expect(TK.Comma);
            var e = ParseExpr(sc);
            string style = null;
            if (Accept(TK.Comma)) style = ParseExpr(sc).S;
            Expect(TK.RP);
            return Convert(tn, e, style);
        }

        Ex Convert(string typeName, Ex e, string style)
        {
            var tt = SqlType.Parse(typeName, 30) ?? throw new SqlError($"Type {typeName} is not a defined system type.", 243);
            return new Ex($"tsql_convert({Lit(tt.ToString())}, {e.S}, {style ?? "NULL"}, {Lit(e.T?.ToString() ?? "")})", tt);
        }

        Ex Getdate() => inDefault ? new Ex("strftime('%Y-%m-%d %H:%M:%f','now','localtime')", SqlType.DateTime) : new Ex("tsql_getdate()", SqlType.DateTime);

        static readonly HashSet<string> DateParts = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "year","yy","yyyy","quarter","qq","q","month","mm","m","dayofyear","dy","y","day","dd","d","week","wk","ww","weekday","dw","w","hour","hh","minute","mi","n","second","ss","s","millisecond","ms" };

        Ex ParseFunction(string name, Scope sc)
        {
            string fn = name.ToLowerInvariant();
            Expect(TK.LP);
            var args = new List<Ex>();
            string distinct = "";
            if (Cur.K != TK.RP)
            {
                if (fn.StartsWith("count") && Cur.IsOp("*")) { p++; args.Add(new Ex("*", null)); }
                else
                {
                    if (Accept("DISTINCT")) distinct = "DISTINCT "; else Accept("ALL");
                    do
                    {
                        if (args.Count == 0 && (fn == "datepart" || fn == "datediff" || fn == "dateadd" || fn == "datename") && Cur.K == TK.Ident && DateParts.Contains(Cur.V))
                        { args.Add(new Ex(Lit(Cur.V.ToLowerInvariant()), SqlType.VarChar)); p++; }
                        else args.Add(ParseExpr(sc));
                    } while (Accept(TK.Comma));
                }
            }
            Expect(TK.RP);
            if (Cur.Is("OVER")) throw new SqlError("Window functions (OVER) are not supported by the SQL Server stand-in.", 102);
            string a(int i) => i < args.Count ? args[i].S : "NULL";
            SqlType ta(int i) => i < args.Count ? args[i].T : null;
            string all = string.Join(", ", args.Select(x => x.S));
            Ex F(string sql, SqlType type) => new Ex(sql, type);
            void Need(int n) { if (args.Count < n) throw new SqlError($"The {name} function requires {n} argument(s).", 174); }
            switch (fn)
            {
                case "count": return F("count(" + distinct + all + ")", SqlType.Int);
                case "count_big": return F("count(" + distinct + all + ")", SqlType.BigInt);
                case "sum": case "avg":
                    {
                        Need(1);
                        var tt = ta(0); SqlType rt = tt;
                        if (tt != null && tt.Kind == SqlKind.Decimal) rt = SqlType.Decimal(38, fn == "avg" ? Math.Max(6, (int)tt.Scale) : tt.Scale);
                        else if (tt != null && (tt.Kind == SqlKind.Real)) rt = SqlType.Float;
                        else if (tt != null && (tt.Kind == SqlKind.SmallInt || tt.Kind == SqlKind.TinyInt || tt.Kind == SqlKind.Bit)) rt = SqlType.Int;
                        else if (tt != null && !tt.IsNumeric) rt = fn == "sum" ? SqlType.Float : SqlType.Float;
                        return F(fn + "(" + distinct + all + ")", rt);
                    }
                case "min": case "max": Need(1); return F(fn + "(" + distinct + all + ")", ta(0));
                case "isnull": Need(2); return F($"ifnull({a(0)}, {a(1)})", ta(0) ?? ta(1));
                case "coalesce": return F("coalesce(" + all + (args.Count == 1 ? ", NULL" : "") + ")", args.Select(x => x.T).FirstOrDefault(x => x != null));
                case "nullif": Need(2); return F($"nullif({a(0)}, {a(1)})", ta(0));
                case "getdate": case "sysdatetime": case "current_timestamp": return Getdate();
                case "getutcdate": case "sysutcdatetime": return F("strftime('%Y-%m-%d %H:%M:%f','now')", SqlType.DateTime);
                case "year": case "month": case "day": Need(1); return F($"tsql_datepart('{fn}', {a(0)})", SqlType.Int);
                case "datepart": Need(2); return F($"tsql_datepart({a(0)}, {a(1)})", SqlType.Int);
                case "datename": Need(2); return F($"tsql_datename({a(0)}, {a(1)})", SqlType.NVarChar);
                case "datediff": Need(3); return F($"tsql_datediff({a(0)}, {a(1)}, {a(2)})", SqlType.Int);
                case "dateadd": Need(3); return F($"tsql_dateadd({a(0)}, {a(1)}, {a(2)})", SqlType.DateTime);
                case "isdate": return F($"tsql_isdate({a(0)})", SqlType.Int);
                case "isnumeric": return F($"tsql_isnumeric({a(0)})", SqlType.Int);
                case "len": Need(1); return F($"length(rtrim({a(0)}, ' '))", SqlType.Int);
                case "datalength": return F($"tsql_datalength({a(0)})", SqlType.Int);
                case "left": Need(2); return F($"substr({a(0)}, 1, {a(1)})", SqlType.NVarChar);
                case "right": Need(2); return F($"tsql_right({a(0)}, {a(1)})", SqlType.NVarChar);
                case "substring": Need(3); return F($"tsql_substring({a(0)}, {a(1)}, {a(2)})", ta(0) != null && ta(0).Kind == SqlKind.VarBinary ? SqlType.VarBinary : SqlType.NVarChar);
                case "ltrim": case "rtrim": Need(1); return F($"{fn}({a(0)}, ' ')", SqlType.NVarChar);
                case "trim": Need(1); return F($"trim({a(0)}, ' ')", SqlType.NVarChar);
                case "upper": case "lower": Need(1); return F($"{fn}({a(0)})", SqlType.NVarChar);
                case "replace": Need(3); return F($"replace({a(0)}, {a(1)}, {a(2)})", SqlType.NVarChar);
                case "charindex": Need(2); return F($"tsql_charindex({a(0)}, {a(1)}, {(args.Count > 2 ? a(2) : "1")})", SqlType.Int);
                case "patindex": Need(2); return F($"tsql_patindex({a(0)}, {a(1)})", SqlType.Int);
                case "replicate": Need(2); return F($"tsql_replicate({a(0)}, {a(1)})", SqlType.NVarChar);
                case "space": Need(1); return F($"tsql_replicate(' ', {a(0)})", SqlType.NVarChar);
                case "reverse": Need(1); return F($"tsql_reverse({a(0)})", SqlType.NVarChar);
                case "stuff": Need(4); return F($"tsql_stuff({a(0)}, {a(1)}, {a(2)}, {a(3)})", SqlType.NVarChar);
                case "str": Need(1); return F($"tsql_str({a(0)}, {(args.Count > 1 ? a(1) : "10")}, {(args.Count > 2 ? a(2) : "0")})", SqlType.VarChar);
                case "concat": return F("tsql_concat(" + all + ")", SqlType.NVarChar);
                case "ascii": case "unicode": Need(1); return F($"unicode({a(0)})", SqlType.Int);
                case "char": case "nchar": Need(1); return F($"char({a(0)})", SqlType.NVarChar);
                case "round":
                    Need(2);
                    return args.Count > 2 ? F($"tsql_round({a(0)}, {a(1)}, {a(2)})", ta(0)) : F($"round({a(0)}, {a(1)})", ta(0));
                case "abs": case "sign": Need(1); return F($"{fn}({a(0)})", ta(0));
                case "ceiling": case "floor": Need(1); return F($"{fn}({a(0)})", ta(0) != null && ta(0).Kind == SqlKind.Decimal ? SqlType.Decimal(38, 0) : ta(0));
                case "power": Need(2); return F($"power({a(0)}, {a(1)})", ta(0) != null && ta(0).IsInteger ? SqlType.Int : SqlType.Float);
                case "square": Need(1); return F($"({a(0)} * {a(0)})", SqlType.Float);
                case "sqrt": case "exp": case "log10": case "sin": case "cos": case "tan": case "atan": case "asin": case "acos":
                    return F($"{fn}({all})", SqlType.Float);
                case "log": return F(args.Count > 1 ? $"log({a(1)}, {a(0)})" : $"ln({a(0)})", SqlType.Float);
                case "pi": return F("pi()", SqlType.Float);
                case "rand": return F("tsql_rand()", SqlType.Float);
                case "newid": return F("tsql_newid()", SqlType.Guid);
                case "iif": Need(3); return F($"CASE WHEN {a(0)} THEN {a(1)} ELSE {a(2)} END", ta(1) ?? ta(2));
                case "scope_identity": return F("last_insert_rowid()", SqlType.Int);
                case "ident_current": Need(1); return F($"(SELECT seq FROM sqlite_sequence WHERE name = {a(0)} COLLATE NOCASE)", SqlType.Int);
                case "object_id":
                    {
                        Need(1);
                        string n = $"tsql_objname({a(0)})";
                        // OBJECT_ID yields 1 when a table, view, index or procedure of that name
                        // exists, and NULL otherwise, not the object's numeric id as in SQL
                        // Server.
                        return F($"(SELECT 1 FROM sqlite_master WHERE name = {n} COLLATE NOCASE UNION ALL SELECT 1 FROM __procedures WHERE name = {n} COLLATE NOCASE LIMIT 1)", SqlType.Int);
                    }
                case "error_message": UseVar("@__errmsg"); return F("@__errmsg", SqlType.NVarChar);
                case "error_number": UseVar("@__error"); return F("@__error", SqlType.Int);
                // ERROR_SEVERITY and ERROR_STATE are fixed at 16 and 1 whatever error was raised,
                // while SQL Server reports the actual severity and state.
                case "error_severity": return F("16", SqlType.Int);
                case "error_state": return F("1", SqlType.Int);
                case "error_line": UseVar("@__errline"); return F("@__errline", SqlType.Int);
                case "error_procedure": UseVar("@__errproc"); return F("@__errproc", SqlType.NVarChar);
                // DB_NAME returns a fixed name, the user-name functions return 'dbo', and
                // HOST_NAME and APP_NAME return empty text, regardless of the connection. SQL
                // Server returns the session's real values.
                case "db_name": return F("'ERP'", SqlType.NVarChar);
                case "user_name": case "suser_name": case "suser_sname": case "current_user": case "system_user": return F("'dbo'", SqlType.NVarChar);
                case "host_name": case "app_name": return F("''", SqlType.NVarChar);
                default:
                    return F(fn + "(" + distinct + all + ")", null);
            }
        }
    }

    /// <summary>Implemented by contexts that know declared variables whose type is unknown.</summary>
    public interface IVarScope { bool HasVar(string name); }
}
