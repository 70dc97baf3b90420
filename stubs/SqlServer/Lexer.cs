/*
 * Turns T-SQL text into a token list that always ends in one End token, and splits a script into
 * batches at GO lines. Unclosed quotes or characters that start no token raise SqlError. Each
 * token keeps its start position and line.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace SqlServerStub
{
    public enum TK { Ident, QIdent, Var, Str, Num, Bin, Op, LP, RP, Comma, Semi, Dot, End }

    public sealed class Tok
    {
        public TK K;
        public string V;       // identifier/string content without quotes, operator text, number text
        public bool N;         // N'...' string
        public int Pos, Line;
        public bool Is(string w) => K == TK.Ident && string.Equals(V, w, StringComparison.OrdinalIgnoreCase);
        public bool IsAny(params string[] ws) { foreach (var w in ws) if (Is(w)) return true; return false; }
        public bool IsOp(string o) => K == TK.Op && V == o;
        public bool IsName => K == TK.Ident || K == TK.QIdent;
        public override string ToString() => K == TK.Str ? "'" + V + "'" : K == TK.QIdent ? "[" + V + "]" : V;
    }

    public class SqlError : Exception
    {
        public int Number;
        public string Proc;    // the stored procedure it happened in, when known
        public int Line;
        public SqlError(string msg, int number = 102) : base(msg) { Number = number; }
    }

    /// <summary>Splits T-SQL text into tokens (comments dropped).</summary>
    public static class Lexer
    {
        public static List<Tok> Lex(string s)
        {
            var list = new List<Tok>();
            int i = 0, line = 1, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (c == '\n') { line++; i++; continue; }
                if (char.IsWhiteSpace(c) || c == '\uFEFF') { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int depth = 0;
                    while (i < n)
                    {
                        if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') { depth++; i += 2; }
                        else if (s[i] == '*' && i + 1 < n && s[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; }
                        else { if (s[i] == '\n') line++; i++; }
                    }
                    continue;
                }
                var t = new Tok { Pos = i, Line = line };
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { t.N = true; i++; c = '\''; }
                if (c == '\'')
                {
                    var sb = new StringBuilder(); i++;
                    while (true)
                    {
                        if (i >= n) throw new SqlError("Unclosed quotation mark after the character string '" + sb + "'.", 105);
                        if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                        if (s[i] == '\n') line++;
                        sb.Append(s[i++]);
                    }
                    t.K = TK.Str; t.V = sb.ToString();
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    var sb = new StringBuilder(); i++;
                    while (true)
                    {
                        if (i >= n) throw new SqlError("Unclosed quotation mark before the identifier.", 105);
                        if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                        sb.Append(s[i++]);
                    }
                    t.K = TK.QIdent; t.V = sb.ToString();
                }
                else if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                {
                    int st = i + 2; i = st;
                    while (i < n && Uri.IsHexDigit(s[i])) i++;
                    t.K = TK.Bin; t.V = s.Substring(st, i - st);
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    int st = i;
                    while (i < n && char.IsDigit(s[i])) i++;
                    if (i < n && s[i] == '.') { i++; while (i < n && char.IsDigit(s[i])) i++; }
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '+' || s[i + 1] == '-') && i + 2 < n && char.IsDigit(s[i + 2]))))
                    { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                    t.K = TK.Num; t.V = s.Substring(st, i - st);
                }
                else if (c == '@')
                {
                    int st = i; i++;
                    if (i < n && s[i] == '@') i++;
                    while (i < n && IsIdentChar(s[i])) i++;
                    t.K = TK.Var; t.V = s.Substring(st, i - st);
                }
                else if (IsIdentStart(c))
                {
                    int st = i;
                    while (i < n && IsIdentChar(s[i])) i++;
                    t.K = TK.Ident; t.V = s.Substring(st, i - st);
                }
                else
                {
                    i++;
                    switch (c)
                    {
                        case '(': t.K = TK.LP; t.V = "("; break;
                        case ')': t.K = TK.RP; t.V = ")"; break;
                        case ',': t.K = TK.Comma; t.V = ","; break;
                        case ';': t.K = TK.Semi; t.V = ";"; break;
                        case '.': t.K = TK.Dot; t.V = "."; break;
                        default:
                            t.K = TK.Op; t.V = c.ToString();
                            if (i < n)
                            {
                                string two = s.Substring(i - 1, 2);
                                if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "!<" || two == "!>" || two == "+=" || two == "-=" ||
                                    two == "*=" || two == "/=" || two == "%=" || two == "&=" || two == "|=" || two == "^=" || two == "::" || two == "||")
                                { t.V = two; i++; }
                            }
                            // A money constant led by a currency sign, such as $5.00, which SQL
                            // Server accepts, ends in this syntax error, because '$' starts no
                            // token.
                            if ("=<>+-*/%&|^~!:".IndexOf(c) < 0) throw new SqlError($"Incorrect syntax near '{c}'.");
                            break;
                    }
                }
                list.Add(t);
            }
            list.Add(new Tok { K = TK.End, V = "", Pos = n, Line = line });
            return list;
        }

        static bool IsIdentStart(char c) => char.IsLetter(c) || c == '_' || c == '#' || c > 127 && !char.IsWhiteSpace(c) && !char.IsPunctuation(c) && !char.IsSymbol(c);
        static bool IsIdentChar(char c) => IsIdentStart(c) || char.IsDigit(c) || c == '$' || c == '@';

        /// <summary>Splits a script into batches at lines holding only GO; each with the line number it starts at.</summary>
        public static List<(int Line, string Text)> SplitGo(string script)
        {
            var batches = new List<(int, string)>();
            var sb = new StringBuilder();
            int lineNo = 0, start = 1;
            foreach (var raw in script.Replace("\r\n", "\n").Split('\n'))
            {
                lineNo++;
                var l = raw.Trim().TrimEnd(';');
                // A count after GO is only checked as a number and then dropped, so the batch is
                // kept once, while sqlcmd and Management Studio run it that many times.
                if (l.Equals("GO", StringComparison.OrdinalIgnoreCase) || l.StartsWith("GO ", StringComparison.OrdinalIgnoreCase) && int.TryParse(l.Substring(3).Trim(), out _))
                {
                    if (sb.ToString().Trim().Length > 0) batches.Add((start, sb.ToString()));
                    sb.Clear(); start = lineNo + 1;
                }
                else sb.Append(raw).Append('\n');
            }
            if (sb.ToString().Trim().Length > 0) batches.Add((start, sb.ToString()));
            return batches;
        }

        public static readonly HashSet<string> Reserved = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "ADD","ALL","ALTER","AND","ANY","AS","ASC","AUTHORIZATION","BACKUP","BEGIN","BETWEEN","BREAK","BROWSE","BULK","BY","CASCADE","CASE","CHECK",
            "CHECKPOINT","CLOSE","CLUSTERED","COALESCE","COLLATE","COLUMN","COMMIT","COMPUTE","CONSTRAINT","CONTAINS","CONTAINSTABLE","CONTINUE","CONVERT",
            "CREATE","CROSS","CURRENT","CURRENT_DATE","CURRENT_TIME","CURRENT_TIMESTAMP","CURRENT_USER","CURSOR","DATABASE","DBCC","DEALLOCATE","DECLARE",
            "DEFAULT","DELETE","DENY","DESC","DISK","DISTINCT","DISTRIBUTED","DOUBLE","DROP","DUMP","ELSE","END","ERRLVL","ESCAPE","EXCEPT","EXEC","EXECUTE",
            "EXISTS","EXIT","EXTERNAL","FETCH","FILE","FILLFACTOR","FOR","FOREIGN","FREETEXT","FREETEXTTABLE","FROM","FULL","FUNCTION","GOTO","GRANT","GROUP",
            "HAVING","HOLDLOCK","IDENTITY","IDENTITY_INSERT","IDENTITYCOL","IF","IN","INDEX","INNER","INSERT","INTERSECT","INTO","IS","JOIN","KEY","KILL",
            "LEFT","LIKE","LINENO","LOAD","MERGE","NATIONAL","NOCHECK","NONCLUSTERED","NOT","NULL","NULLIF","OF","OFF","OFFSETS","ON","OPEN","OPENDATASOURCE",
            "OPENQUERY","OPENROWSET","OPENXML","OPTION","OR","ORDER","OUTER","OVER","PERCENT","PIVOT","PLAN","PRECISION","PRIMARY","PRINT","PROC","PROCEDURE",
            "PUBLIC","RAISERROR","READ","READTEXT","RECONFIGURE","REFERENCES","REPLICATION","RESTORE","RESTRICT","RETURN","REVERT","REVOKE","RIGHT","ROLLBACK",
            "ROWCOUNT","ROWGUIDCOL","RULE","SAVE","SCHEMA","SELECT","SESSION_USER","SET","SETUSER","SHUTDOWN","SOME","STATISTICS","SYSTEM_USER","TABLE",
            "TABLESAMPLE","TEXTSIZE","THEN","TO","TOP","TRAN","TRANSACTION","TRIGGER","TRUNCATE","TSEQUAL","UNION","UNIQUE","UNPIVOT","UPDATE","UPDATETEXT",
            "USE","USER","VALUES","VARYING","VIEW","WAITFOR","WHEN","WHERE","WHILE","WITH","WRITETEXT","APPLY"
        };
    }
}
