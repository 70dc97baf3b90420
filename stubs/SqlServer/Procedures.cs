/*
 * Parses a batch, or a CREATE PROCEDURE text, into a tree of control-flow statements over one
 * token list. Plain SQL, conditions and arguments stay as token index ranges into that list.
 * Procedure.Parse reads the name, parameters and options with ParseProcHeader before parsing the
 * body. Because semicolons are optional, ScanEnd and ScanCond find where a statement ends by the
 * next statement keyword outside parentheses and CASE...END.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStub
{
    // ---- the control-flow statements of a batch or procedure body ----
    public abstract class Stmt { public int Line; }
    sealed class BlockStmt : Stmt { public List<Stmt> Body = new List<Stmt>(); }
    sealed class IfStmt : Stmt { public int CondStart, CondEnd; public Stmt Then, Else; }
    sealed class WhileStmt : Stmt { public int CondStart, CondEnd; public Stmt Body; }
    sealed class DeclareStmt : Stmt { public List<(string Name, SqlType Type, int Start, int End)> Vars = new List<(string, SqlType, int, int)>(); }
    sealed class SetVarStmt : Stmt { public string Var, Op; public int Start, End; }
    sealed class OptionStmt : Stmt { public string Option; public bool On; }
    sealed class ReturnStmt : Stmt { public int Start = -1, End; }
    sealed class SqlStmt : Stmt { public int Start, End; }
    sealed class TranStmt : Stmt { public string Op; }
    sealed class FlowStmt : Stmt { public bool IsBreak; }
    sealed class RaiseStmt : Stmt { public List<(int, int)> Args = new List<(int, int)>(); }
    sealed class TryStmt : Stmt { public List<Stmt> Body = new List<Stmt>(), Catch = new List<Stmt>(); }
    sealed class ExecStmt : Stmt
    {
        public string Proc, RetVar; public int DynStart = -1, DynEnd;
        public List<(string Name, int Start, int End, bool Output)> Args = new List<(string, int, int, bool)>();
    }
    sealed class CreateProcStmt : Stmt { public string Name, Source; }
    sealed class DropProcStmt : Stmt { public List<string> Names = new List<string>(); public bool IfExists; }
    sealed class NoopStmt : Stmt { }

    /// <summary>A parsed batch: its tokens and statements.</summary>
    public sealed class Script
    {
        public string Text;
        public List<Tok> T;
        public List<Stmt> Body;
        public static Script Parse(string text)
        {
            var toks = Lexer.Lex(text);
            var sp = new ScriptParser(toks, text);
            return new Script { Text = text, T = toks, Body = sp.ParseAll() };
        }
    }

    /// <summary>A stored procedure: parameters and body, parsed from its CREATE PROCEDURE text.</summary>
    public sealed class Procedure
    {
        public string Name;
        public List<(string Name, SqlType Type, int DefStart, int DefEnd, bool Output)> Params = new List<(string, SqlType, int, int, bool)>();
        public Script Script;

        public static Procedure Parse(string source)
        {
            var toks = Lexer.Lex(source);
            var sp = new ScriptParser(toks, source);
            var proc = sp.ParseProcHeader();
            proc.Script = new Script { Text = source, T = toks, Body = sp.ParseAll() };
            return proc;
        }
    }

    sealed class ScriptParser
    {
        readonly List<Tok> t; readonly string text; int p; readonly int end;
        public ScriptParser(List<Tok> toks, string text) { t = toks; this.text = text; end = toks.Count - 1; }
        Tok Cur => t[Math.Min(p, end)];
        Tok Peek(int k = 1) => t[Math.Min(p + k, end)];
        bool AtEnd => p >= end;
        SqlError Syntax() => new SqlError($"Incorrect syntax near '{(AtEnd ? "end of batch" : Cur.ToString())}'.", 102);

        static readonly HashSet<string> StmtStart = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT","INSERT","UPDATE","DELETE","DECLARE","SET","IF","ELSE","BEGIN","END","RETURN","WHILE","EXEC","EXECUTE","PRINT","CREATE",
            "DROP","ALTER","TRUNCATE","COMMIT","ROLLBACK","BREAK","CONTINUE","RAISERROR","USE","GOTO","MERGE","THROW","SAVE"
        };

        bool IsStart(int i) => t[i].K == TK.Ident && StmtStart.Contains(t[i].V);

        /// <summary>End (exclusive) of the plain statement starting at start.</summary>
        int ScanEnd(int start)
        {
            string first = t[start].V.ToUpperInvariant();
            int depth = 0, caseDepth = 0;
            bool ownedSelect = false, ownedSet = false, sawValues = false;
            for (int i = start + 1; i < end; i++)
            {
                var k = t[i];
                if (k.K == TK.LP) { depth++; continue; }
                if (k.K == TK.RP) { depth--; if (depth < 0) return i; continue; }
                if (depth > 0) continue;
                if (k.K == TK.Semi) return i;
                if (k.K != TK.Ident) continue;
                if (k.Is("CASE")) { caseDepth++; continue; }
                if (k.Is("END")) { if (caseDepth > 0) { caseDepth--; continue; } return i; }
                if (caseDepth > 0) continue;
                if (k.Is("VALUES")) sawValues = true;
                if (!StmtStart.Contains(k.V)) continue;
                var prev = t[i - 1];
                if (k.Is("SELECT") && (prev.IsAny("UNION", "ALL", "EXCEPT", "INTERSECT", "AS") || prev.K == TK.LP)) continue;
                if (k.Is("SELECT") && (first == "INSERT" || first == "CREATE" || first == "ALTER") && !ownedSelect && !sawValues) { ownedSelect = true; continue; }
                if (k.Is("SET") && first == "UPDATE" && !ownedSet) { ownedSet = true; continue; }
                if (k.IsAny("SET", "UPDATE", "DELETE") && prev.Is("ON")) continue;   // ON DELETE/UPDATE in DDL
                if (k.IsAny("EXEC", "EXECUTE") && first == "INSERT" && !ownedSelect) { ownedSelect = true; continue; }
                return i;
            }
            return end;
        }

        /// <summary>End of an IF/WHILE condition: the first statement keyword at depth 0.</summary>
        int ScanCond(int start)
        {
            int depth = 0, caseDepth = 0;
            for (int i = start; i < end; i++)
            {
                var k = t[i];
                if (k.K == TK.LP) depth++;
                else if (k.K == TK.RP) depth--;
                else if (depth == 0 && k.K == TK.Ident)
                {
                    if (k.Is("CASE")) caseDepth++;
                    else if (k.Is("END") && caseDepth > 0) caseDepth--;
                    else if (caseDepth == 0 && StmtStart.Contains(k.V)) return i;
                }
            }
            return end;
        }

        public List<Stmt> ParseAll()
        {
            var l = new List<Stmt>();
            while (true)
            {
                while (Cur.K == TK.Semi) p++;
                if (AtEnd) break;
                var s = ParseStatement();
                if (s != null) l.Add(s);
            }
            return l;
        }

        List<Stmt> ParseUntilEnd(string endWord2 = null)
        {
            var body = new List<Stmt>();
            while (true)
            {
                while (Cur.K == TK.Semi) p++;
                if (AtEnd) throw new SqlError("Incorrect syntax: BEGIN without END.", 102);
                if (Cur.Is("END") && (endWord2 == null || Peek().Is(endWord2))) { p++; if (endWord2 != null) p++; return body; }
                var s = ParseStatement();
                if (s != null) body.Add(s);
            }
        }

        public string TypeText()
        {
            if (!Cur.IsName) throw Syntax();
            string name = t[p++].V;
            while (Cur.K == TK.Dot) { p++; name = t[p++].V; }
            if (Cur.IsAny("PRECISION", "VARYING")) name += " " + t[p++].V;
            if (Cur.K == TK.LP)
            {
                name += "(";
                p++;
                while (!AtEnd && Cur.K != TK.RP) name += t[p++].V;
                p++; name += ")";
            }
            return name;
        }

        Stmt ParseStatement()
        {
            var c = Cur; int line = c.Line;
            Stmt s = ParseStatementCore();
            if (s != null) s.Line = line;
            return s;
        }

        Stmt ParseStatementCore()
        {
            var c = Cur;
            if (c.Is("BEGIN"))
            {
                if (Peek().IsAny("TRAN", "TRANSACTION", "DISTRIBUTED"))
                {
                    p += 2; if (Cur.IsAny("TRAN", "TRANSACTION")) p++;
                    if ((Cur.K == TK.Ident && !StmtStart.Contains(Cur.V)) || Cur.K == TK.Var) p++;
                    return new TranStmt { Op = "begin" };
                }
                if (Peek().Is("TRY"))
                {
                    p += 2;
                    var ts = new TryStmt { Body = ParseUntilEnd("TRY") };
                    while (Cur.K == TK.Semi) p++;
                    if (!(Cur.Is("BEGIN") && Peek().Is("CATCH"))) throw Syntax();
                    p += 2; ts.Catch = ParseUntilEnd("CATCH");
                    return ts;
                }
                p++;
                return new BlockStmt { Body = ParseUntilEnd() };
            }
            if (c.Is("IF") || c.Is("WHILE"))
            {
                p++;
                int cs = p, ce = ScanCond(p);
                if (ce == cs) throw Syntax();
                p = ce;
                var body = ParseStatement();
                if (c.Is("WHILE")) return new WhileStmt { CondStart = cs, CondEnd = ce, Body = body };
                var ifs = new IfStmt { CondStart = cs, CondEnd = ce, Then = body };
                int save = p;
                while (Cur.K == TK.Semi) p++;
                if (Cur.Is("ELSE")) { p++; ifs.Else = ParseStatement(); } else p = save;
                return ifs;
            }
            if (c.Is("DECLARE"))
            {
                p++;
                var d = new DeclareStmt();
                int stEnd = ScanEnd(p - 1);
                while (true)
                {
                    if (Cur.K != TK.Var) throw Syntax();
                    string name = t[p++].V.ToLowerInvariant();
                    if (Cur.Is("AS")) p++;
                    // Table variables and cursors, which SQL Server can declare, are refused here
                    // with an error.
                    if (Cur.IsAny("TABLE", "CURSOR")) throw new SqlError($"DECLARE ... {Cur.V.ToUpperInvariant()} is not supported by the SQL Server stand-in.", 102);
                    string tn = TypeText();
                    var type = SqlType.Parse(tn, 1) ?? throw new SqlError($"Column, parameter, or variable {name}: Cannot find data type {tn}.", 2715);
                    int s = -1, e = -1;
                    if (Cur.IsOp("="))
                    {
                        p++; s = p;
                        int depth = 0;
                        while (p < stEnd && !(depth == 0 && Cur.K == TK.Comma)) { if (Cur.K == TK.LP) depth++; else if (Cur.K == TK.RP) depth--; p++; }
                        e = p;
                    }
                    d.Vars.Add((name, type, s, e));
                    if (Cur.K == TK.Comma && p < stEnd) { p++; continue; }
                    break;
                }
                if (p != stEnd && !(Cur.K == TK.Semi)) throw Syntax();
                return d;
            }
            if (c.Is("SET"))
            {
                if (Peek().K == TK.Var)
                {
                    int setAt = p;
                    p++;
                    string v = t[p++].V.ToLowerInvariant();
                    if (Cur.K != TK.Op || !Cur.V.EndsWith("=")) throw Syntax();
                    string op = t[p++].V;
                    int s = p, e = ScanEnd(setAt);
                    p = e;
                    if (e <= s) throw Syntax();
                    return new SetVarStmt { Var = v, Op = op, Start = s, End = e };
                }
                int ee = ScanEnd(p);
                // Only the option's first word and whether the statement ends in ON are kept, so a
                // value such as dmy in SET DATEFORMAT dmy is lost.
                var opt = new OptionStmt { Option = Peek().V.ToUpperInvariant(), On = t[ee - 1].Is("ON") };
                p = ee;
                return opt;
            }
            if (c.Is("RETURN"))
            {
                p++;
                var r = new ReturnStmt();
                if (!AtEnd && Cur.K != TK.Semi && !IsStart(p)) { r.Start = p; r.End = ScanEnd(p - 1); p = r.End; }
                return r;
            }
            if (c.IsAny("EXEC", "EXECUTE")) return ParseExec();
            // PRINT, USE and GOTO keep no text, so their message, database name and jump target
            // are lost. A label line such as done: reaches the syntax error at the end, though SQL
            // Server accepts labels.
            if (c.Is("PRINT") || c.Is("USE") || c.Is("GOTO")) { p = ScanEnd(p); return new NoopStmt(); }
            if (c.Is("RAISERROR") || c.Is("THROW"))
            {
                p++;
                var r = new RaiseStmt();
                bool paren = Cur.K == TK.LP; if (paren) p++;
                int stop = paren ? FindClose(p - 1) : ScanEnd(p - 1);
                while (p < stop)
                {
                    int s = p, depth = 0;
                    while (p < stop && !(depth == 0 && Cur.K == TK.Comma)) { if (Cur.K == TK.LP) depth++; else if (Cur.K == TK.RP) depth--; p++; }
                    r.Args.Add((s, p));
                    if (Cur.K == TK.Comma) p++;
                }
                p = stop + (paren ? 1 : 0);
                // RAISERROR options after WITH, such as NOWAIT or SETERROR, are skipped and not
                // kept.
                if (Cur.Is("WITH")) { p++; while (Cur.K == TK.Ident && !IsStart(p) || Cur.K == TK.Comma) p++; }
                return r;
            }
            if (c.IsAny("COMMIT", "ROLLBACK", "SAVE"))
            {
                p++;
                if (Cur.IsAny("TRAN", "TRANSACTION", "WORK")) p++;
                // The transaction or savepoint name is skipped and not stored. So ROLLBACK TRAN
                // with a savepoint name is recorded like a full rollback, though SQL Server undoes
                // work only back to that savepoint.
                if ((Cur.K == TK.Ident && !StmtStart.Contains(Cur.V)) || Cur.K == TK.Var) p++;
                return new TranStmt { Op = c.V.ToLowerInvariant() };
            }
            if (c.IsAny("BREAK", "CONTINUE")) { p++; return new FlowStmt { IsBreak = c.Is("BREAK") }; }
            // Statements before CREATE or ALTER PROCEDURE are accepted, unlike SQL Server, which
            // requires it to come first in its batch. Everything after the name, up to the end of
            // the batch, becomes the procedure source.
            if ((c.Is("CREATE") || c.Is("ALTER")) && (Peek().IsAny("PROC", "PROCEDURE") || Peek().Is("OR") && Peek(3).IsAny("PROC", "PROCEDURE")))
            {
                int q = p + 1; if (t[q].Is("OR")) q += 2;
                q++;
                string name = t[q].V; q++;
                while (t[q].K == TK.Dot) { q++; name = t[q].V; q++; }
                p = end;
                return new CreateProcStmt { Name = name, Source = "CREATE PROCEDURE " + Translator.Q(name) + "\n" + text.Substring(t[q].Pos) };
            }
            if (c.Is("CREATE") && Peek().IsAny("FUNCTION", "TRIGGER", "TYPE", "SCHEMA", "DATABASE", "LOGIN", "USER", "ROLE", "SYNONYM"))
                throw new SqlError($"CREATE {Peek().V.ToUpperInvariant()} is not supported by the SQL Server stand-in.", 102);
            if (c.Is("DROP") && Peek().IsAny("PROC", "PROCEDURE"))
            {
                p += 2;
                var d = new DropProcStmt();
                if (Cur.Is("IF") && Peek().Is("EXISTS")) { d.IfExists = true; p += 2; }
                do
                {
                    string n = t[p++].V;
                    while (Cur.K == TK.Dot) { p++; n = t[p++].V; }
                    d.Names.Add(n);
                } while (Cur.K == TK.Comma && ++p > 0);
                return d;
            }
            if (c.Is("DROP") && Peek().IsAny("FUNCTION", "TRIGGER", "TYPE")) { p = ScanEnd(p); return new NoopStmt(); }
            // A statement that opens with WITH for a common table expression matches nothing here
            // and falls to the syntax error below, though SQL Server accepts it.
            if (c.IsAny("SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER", "TRUNCATE", "MERGE") || c.K == TK.LP)
            {
                int s = p, e = ScanEnd(p);
                p = e;
                return new SqlStmt { Start = s, End = e };
            }
            if (c.Is("ELSE")) throw new SqlError("Incorrect syntax near the keyword 'ELSE'.", 156);
            if (c.Is("END")) throw new SqlError("Incorrect syntax near the keyword 'END'.", 156);
            throw Syntax();
        }

        int FindClose(int lp)
        {
            int d = 0;
            for (int i = lp; i < end; i++) { if (t[i].K == TK.LP) d++; else if (t[i].K == TK.RP && --d == 0) return i; }
            throw Syntax();
        }

        Stmt ParseExec()
        {
            p++;
            var x = new ExecStmt();
            if (Cur.K == TK.LP)
            {   // EXEC ('dynamic sql' + ...)
                int close = FindClose(p);
                x.DynStart = p + 1; x.DynEnd = close; p = close + 1;
                return x;
            }
            if (Cur.K == TK.Var && Peek().IsOp("=")) { x.RetVar = Cur.V.ToLowerInvariant(); p += 2; }
            if (!Cur.IsName && Cur.K != TK.Str) throw Syntax();
            string name = t[p++].V;
            while (Cur.K == TK.Dot) { p++; name = t[p++].V; }
            x.Proc = name;
            int stEnd = ScanEnd(p - 1);
            while (p < stEnd && Cur.K != TK.Semi)
            {
                string pn = null;
                if (Cur.K == TK.Var && Peek().IsOp("=")) { pn = Cur.V.ToLowerInvariant(); p += 2; }
                int s = p, depth = 0;
                while (p < stEnd && !(depth == 0 && (Cur.K == TK.Comma || Cur.IsAny("OUTPUT", "OUT")))) { if (Cur.K == TK.LP) depth++; else if (Cur.K == TK.RP) depth--; p++; }
                int e = p;
                bool output = false;
                if (Cur.IsAny("OUTPUT", "OUT")) { output = true; p++; }
                x.Args.Add((pn, s, e, output));
                if (Cur.K == TK.Comma) p++;
            }
            p = stEnd;
            return x;
        }

        /// <summary>CREATE PROCEDURE name params AS: leaves p at the body.</summary>
        public Procedure ParseProcHeader()
        {
            var proc = new Procedure();
            if (!Cur.Is("CREATE")) throw Syntax();
            p++;
            if (Cur.IsAny("PROC", "PROCEDURE")) p++; else throw Syntax();
            proc.Name = t[p++].V;
            while (Cur.K == TK.Dot) { p++; proc.Name = t[p++].V; }
            if (Cur.K == TK.Semi) { p++; p++; }
            bool paren = Cur.K == TK.LP && Peek().K == TK.Var;
            if (paren) p++;
            while (Cur.K == TK.Var)
            {
                string n = t[p++].V.ToLowerInvariant();
                if (Cur.Is("AS")) p++;
                string tn = TypeText();
                var type = SqlType.Parse(tn, 1) ?? throw new SqlError($"Cannot find data type {tn}.", 2715);
                if (Cur.Is("VARYING")) p++;
                int ds = -1, de = -1;
                if (Cur.IsOp("="))
                {
                    p++; ds = p;
                    if (Cur.IsOp("-") || Cur.IsOp("+")) p++;
                    p++;
                    de = p;
                }
                bool output = false;
                while (Cur.IsAny("OUTPUT", "OUT", "READONLY")) { if (!Cur.Is("READONLY")) output = true; p++; }
                proc.Params.Add((n, type, ds, de, output));
                if (Cur.K == TK.Comma) p++; else break;
            }
            if (paren) { if (Cur.K != TK.RP) throw Syntax(); p++; }
            // Procedure options such as RECOMPILE are skipped and not kept, and so is FOR
            // REPLICATION on the next line.
            if (Cur.Is("WITH")) { p++; while (Cur.K == TK.Ident && !Cur.Is("AS") || Cur.K == TK.Comma) p++; }
            if (Cur.Is("FOR") && Peek().Is("REPLICATION")) p += 2;
            if (!Cur.Is("AS")) throw Syntax();
            p++;
            return proc;
        }
    }
}
