/*
 * Emulates a SQL Server database on a SQLite file. Database opens connections with extra functions
 * registered, caches column information per table and parsed procedure sources kept in
 * __procedures, and builds the file from a T-SQL schema script split on GO. Session holds one
 * client's connection, transaction count, variable frame and NOCOUNT flag. Its entry points for
 * batches, RPC calls and transaction-manager requests parse text into statements and run control
 * flow themselves. Each SQL statement goes to Translator for SQLite SQL, and results, return
 * values and errors are written as TDS tokens through a TokenWriter. SQLite errors are reworded
 * into SQL Server messages and numbers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStub
{
    /// <summary>The SQLite database file: opening connections, the schema cache, stored procedures, creation from the schema script.</summary>
    public sealed class Database
    {
        public readonly string FilePath;
        readonly object lk = new object();
        readonly Dictionary<string, TableInfo> tables = new Dictionary<string, TableInfo>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, (string Src, Procedure Proc)> procs = new Dictionary<string, (string, Procedure)>(StringComparer.OrdinalIgnoreCase);

        public Database(string path) { FilePath = Path.GetFullPath(path); }

        public SqliteConnection Open(string path = null, bool pooling = true)
        {
            var cs = new SqliteConnectionStringBuilder { DataSource = path ?? FilePath, Pooling = pooling, DefaultTimeout = 15 }.ToString();
            var c = new SqliteConnection(cs);
            c.Open();
            Functions.Register(c);
            Exec(c, "PRAGMA recursive_triggers=OFF; PRAGMA foreign_keys=OFF; PRAGMA busy_timeout=15000;");
            return c;
        }

        public static void Exec(SqliteConnection c, string sql)
        {
            using var cmd = c.CreateCommand(); cmd.CommandText = sql; cmd.ExecuteNonQuery();
        }

        public void Invalidate() { lock (lk) tables.Clear(); }

        public TableInfo GetTable(SqliteConnection c, string name)
        {
            if (!name.StartsWith("#")) lock (lk) if (tables.TryGetValue(name, out var cached)) return cached;
            TableInfo ti = null;
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = "SELECT name, type, pk FROM pragma_table_info(@n)";
                cmd.Parameters.AddWithValue("@n", name);
                using var rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    ti ??= new TableInfo { Name = name };
                    string decl = rd.IsDBNull(1) ? "" : rd.GetString(1);
                    ti.Columns.Add(new ColumnInfo { Name = rd.GetString(0), Type = SqlType.Parse(decl), Identity = rd.GetInt64(2) == 1 && decl.Equals("INTEGER", StringComparison.OrdinalIgnoreCase) });
                }
            }
            if (ti != null && ti.HasIdentity)
            {
                using var cmd = c.CreateCommand();
                cmd.CommandText = "SELECT sql FROM sqlite_master WHERE name = @n COLLATE NOCASE UNION ALL SELECT sql FROM sqlite_temp_master WHERE name = @n COLLATE NOCASE";
                cmd.Parameters.AddWithValue("@n", name);
                var sql = cmd.ExecuteScalar() as string ?? "";
                if (sql.IndexOf("AUTOINCREMENT", StringComparison.OrdinalIgnoreCase) < 0) foreach (var col in ti.Columns) col.Identity = false;
            }
            if (!name.StartsWith("#")) lock (lk) tables[name] = ti;
            return ti;
        }

        public Procedure GetProc(SqliteConnection c, string name)
        {
            string src;
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = "SELECT source FROM __procedures WHERE name = @n";
                cmd.Parameters.AddWithValue("@n", name);
                src = cmd.ExecuteScalar() as string;
            }
            if (src == null) return null;
            lock (lk) if (procs.TryGetValue(name, out var e) && e.Src == src) return e.Proc;
            var proc = Procedure.Parse(src);
            lock (lk) procs[name] = (src, proc);
            return proc;
        }

        /// <summary>Triggers that store values the way SQL Server would keep them in the column's type: datetime as
        /// 'yyyy-MM-dd HH:mm:ss.fff' whatever form it was written in, decimal rounded to its scale, int truncated.</summary>
        public void EnsureNormTriggers(SqliteConnection c, string table)
        {
            Invalidate();
            var ti = GetTable(c, table);
            string q = Translator.Q(table);
            Exec(c, $"DROP TRIGGER IF EXISTS {Translator.Q("__norm_ins_" + table)}; DROP TRIGGER IF EXISTS {Translator.Q("__norm_upd_" + table)};");
            if (ti == null) return;
            var cols = ti.Columns.Where(x => !x.Identity && x.Type != null && (x.Type.IsDate || x.Type.IsNumeric)).ToList();
            if (cols.Count == 0) return;
            string norm(string prefix, ColumnInfo col) => $"tsql_norm({prefix}{Translator.Q(col.Name)}, {Translator.Lit(col.Type.ToString())})";
            string set = string.Join(", ", cols.Select(x => $"{Translator.Q(x.Name)} = {norm("", x)}"));
            string when = string.Join(" OR ", cols.Select(x => $"NEW.{Translator.Q(x.Name)} IS NOT {norm("NEW.", x)}"));
            string temp = table.StartsWith("#") ? "TEMP " : "";
            Exec(c, $"CREATE {temp}TRIGGER {Translator.Q("__norm_ins_" + table)} AFTER INSERT ON {q} WHEN {when} BEGIN UPDATE {q} SET {set} WHERE rowid = NEW.rowid; END;");
            Exec(c, $"CREATE {temp}TRIGGER {Translator.Q("__norm_upd_" + table)} AFTER UPDATE OF {string.Join(", ", cols.Select(x => Translator.Q(x.Name)))} ON {q} WHEN {when} BEGIN UPDATE {q} SET {set} WHERE rowid = NEW.rowid; END;");
        }

        /// <summary>ALTER TABLE .. ADD DEFAULT .. FOR col: SQLite cannot change a column's default, so the table is rebuilt.</summary>
        public void AddColumnDefault(SqliteConnection c, string table, string column, string dflt)
        {
            string sql, name;
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = "SELECT sql, name FROM sqlite_master WHERE type = 'table' AND name = @n COLLATE NOCASE";
                cmd.Parameters.AddWithValue("@n", table);
                using var rd = cmd.ExecuteReader();
                if (!rd.Read()) throw new SqlError($"Cannot find the object \"{table}\" because it does not exist or you do not have permissions.", 4902);
                sql = rd.GetString(0); name = rd.GetString(1);
            }
            int open = sql.IndexOf('('), close = sql.LastIndexOf(')');
            var defs = new List<string>();
            int depth = 0, start = open + 1;
            bool quoted = false;
            for (int i = open + 1; i < close; i++)
            {
                char ch = sql[i];
                if (ch == '\'') quoted = !quoted;
                if (quoted) continue;
                if (ch == '(') depth++; else if (ch == ')') depth--;
                else if (ch == ',' && depth == 0) { defs.Add(sql.Substring(start, i - start).Trim()); start = i + 1; }
            }
            defs.Add(sql.Substring(start, close - start).Trim());
            int k = defs.FindIndex(d => d.StartsWith(Translator.Q(column) + " ", StringComparison.OrdinalIgnoreCase));
            if (k < 0) throw new SqlError($"Invalid column name '{column}'.", 207);
            string def = Regex.Replace(defs[k], @" DEFAULT \((?>[^()]+|\((?<d>)|\)(?<-d>))*\)", "");
            int at = def.IndexOf(" COLLATE ", StringComparison.Ordinal);
            defs[k] = at < 0 ? def + " DEFAULT (" + dflt + ")" : def.Substring(0, at) + " DEFAULT (" + dflt + ")" + def.Substring(at);
            var indexes = new List<string>();
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = "SELECT sql FROM sqlite_master WHERE type = 'index' AND tbl_name = @n AND sql IS NOT NULL";
                cmd.Parameters.AddWithValue("@n", name);
                using var rd = cmd.ExecuteReader();
                while (rd.Read()) indexes.Add(rd.GetString(0));
            }
            string tmp = Translator.Q("__rebuild_" + name);
            Exec(c, $"CREATE TABLE {tmp} ({string.Join(", ", defs)}); INSERT INTO {tmp} SELECT * FROM {Translator.Q(name)}; " +
                    $"DROP TABLE {Translator.Q(name)}; ALTER TABLE {tmp} RENAME TO {Translator.Q(name)};");
            foreach (var ix in indexes) Exec(c, ix);
            Invalidate();
        }

        public const string SystemObjects =
            "CREATE TABLE IF NOT EXISTS __procedures (name TEXT PRIMARY KEY COLLATE NOCASE, source TEXT NOT NULL);" +
            "CREATE VIEW IF NOT EXISTS sysobjects AS SELECT name AS name, CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' WHEN 'trigger' THEN 'TR' ELSE 'K' END AS xtype, " +
            "CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' WHEN 'trigger' THEN 'TR' ELSE 'K' END AS type, 0 AS id FROM sqlite_master WHERE name NOT LIKE 'sqlite%' AND name NOT LIKE '\\_\\_%' ESCAPE '\\' " +
            "UNION ALL SELECT name, 'P', 'P', 0 FROM __procedures;";

        /// <summary>Creates the database file by running the T-SQL schema script (batches separated by GO).</summary>
        public void Create(string schemaPath)
        {
            string tmp = FilePath + ".creating";
            foreach (var f in new[] { tmp, tmp + "-journal", tmp + "-wal", tmp + "-shm" }) if (File.Exists(f)) File.Delete(f);
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            using (var c = Open(tmp, pooling: false))
            {
                Exec(c, "PRAGMA journal_mode=DELETE; PRAGMA synchronous=OFF;");
                Exec(c, SystemObjects);
                if (schemaPath == null || !File.Exists(schemaPath))
                    Console.Error.WriteLine($"SqlServer stand-in: schema file '{schemaPath}' not found; the database starts empty.");
                else
                {
                    var session = new Session(this, c);
                    Exec(c, "BEGIN");
                    foreach (var (line, batch) in Lexer.SplitGo(File.ReadAllText(schemaPath)))
                        foreach (var (at, err) in session.RunScript(batch))
                            Console.Error.WriteLine($"SqlServer stand-in: {Path.GetFileName(schemaPath)} line {line + at - 1}: {err}");
                    Exec(c, "COMMIT");
                }
            }
            Invalidate();
            File.Move(tmp, FilePath, true);
            using (var c = Open(pooling: false)) Exec(c, "PRAGMA journal_mode=WAL;");
        }
    }

    public sealed class Var { public SqlType Type; public object Value; }

    public sealed class Frame
    {
        public Dictionary<string, Var> Vars = new Dictionary<string, Var>();
        public long RowCount, Error;
        public object ReturnValue;
        public string ErrorMessage, ErrorProc;
        public long ErrorLine;
    }

    enum Flow { Next, Break, Continue, Return }

    /// <summary>One client connection's state: its SQLite connection, transaction, variables; runs batches, RPCs and TM requests.</summary>
    public sealed class Session : ITranslateContext, IVarScope, IDisposable
    {
        readonly Database db;
        readonly SqliteConnection c;
        readonly bool ownsConnection;
        Frame frame = new Frame();
        TokenWriter w;
        bool inProc, noCount;
        string procName;
        int tranCount, curLine;
        long tranId;
        static long tranSeq;

        public Session(Database db, SqliteConnection conn = null)
        {
            this.db = db;
            ownsConnection = conn == null;
            c = conn ?? db.Open();
        }

        public void Dispose()
        {
            try { if (tranCount > 0 || raw.sqlite3_get_autocommit(c.Handle) == 0) Database.Exec(c, "ROLLBACK"); } catch { }
            if (ownsConnection) c.Dispose();
        }

        /// <summary>Stops the statement running on this session (the client sent an attention).</summary>
        public void Interrupt() { try { raw.sqlite3_interrupt(c.Handle); } catch { } }

        /// <summary>sp_reset_connection: a pooled connection is reused.</summary>
        public void Reset()
        {
            try { if (raw.sqlite3_get_autocommit(c.Handle) == 0) Database.Exec(c, "ROLLBACK"); } catch { }
            tranCount = 0; noCount = false;
        }

        // ---- ITranslateContext ----
        public TableInfo GetTable(string name) => db.GetTable(c, name);
        public SqlType VarType(string name) => frame.Vars.TryGetValue(name, out var v) ? v.Type : null;
        public bool HasVar(string name) => frame.Vars.ContainsKey(name);

        // ================= entry points =================

        /// <summary>Runs a script while creating the database, statement by statement (a failing statement is
        /// reported and skipped, as SQL Server goes on after most errors); returns the errors with their lines in the batch.</summary>
        public List<(int Line, string Error)> RunScript(string text)
        {
            w = new TokenWriter(); frame = new Frame(); inProc = false;
            var errors = new List<(int, string)>();
            try
            {
                var s = Script.Parse(text);
                foreach (var st in s.Body)
                    try { Exec(s, st); }
                    catch (Exception e) { errors.Add((st.Line, ToSqlError(e).Message)); }
            }
            catch (Exception e) { errors.Add((1, ToSqlError(e).Message)); }
            return errors;
        }

        public void ExecBatch(string text, TokenWriter tw)
        {
            w = tw; frame = new Frame(); inProc = false; procName = null;
            try
            {
                var s = Script.Parse(text);
                Run(s, s.Body);
            }
            catch (Exception e) { WriteError(e, TdsConst.TokDone); }
        }

        public void ExecRpc(List<RpcRequest> reqs, TokenWriter tw)
        {
            w = tw;
            foreach (var req in reqs)
            {
                frame = new Frame(); inProc = true; procName = null;
                bool saveNoCount = noCount;
                try
                {
                    string name = ProcNameOf(req.ProcName);
                    int status = 0;
                    Frame result;
                    if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                    {
                        if (req.Params.Count == 0 || !(req.Params[0].Value is string sql)) throw new SqlError("Procedure expects parameter '@statement' of type 'ntext/nchar/nvarchar'.", 214);
                        foreach (var p in req.Params.Skip(2))
                            frame.Vars[Key(p.Name)] = new Var { Type = p.Type, Value = Conv.To(p.Value, p.Type) };
                        var s = Script.Parse(sql);
                        Run(s, s.Body);
                        result = frame;
                    }
                    else
                    {
                        var args = req.Params.Select(p => (p.Name, p.Value, p.Output)).ToList();
                        result = CallProc(name, args, out status);
                    }
                    w.ReturnStatus(status);
                    for (int i = 0; i < req.Params.Count; i++)
                    {
                        var p = req.Params[i];
                        if (!p.Output) continue;
                        object v = result.Vars.TryGetValue(Key(p.Name), out var var) ? var.Value : p.Value;
                        var col = new WireColumn(p.Name, p.Type ?? SqlType.NVarChar);
                        // Output parameters of any character type come back as nvarchar, sent as
                        // max when longer than 4000 characters or declared so, whereas SQL Server
                        // returns the declared type.
                        if (col.Type.IsString) { col.Type = SqlType.NVarChar; col.Max = p.MaxLength < 0 || p.MaxLength > 4000 || (v is string sv && sv.Length > 4000); }
                        if (col.Type.Kind == SqlKind.VarBinary) col.Max = true;
                        w.ReturnValue(i, p.Name, col, Conv.To(v, col.Type));
                    }
                    w.Done(TdsConst.TokDoneProc, 0, 0, 0);
                }
                catch (Exception e) { WriteError(e, TdsConst.TokDoneProc); noCount = saveNoCount; return; }
                noCount = saveNoCount;
            }
        }

        /// <summary>Transaction manager request: begin / commit / rollback / save.</summary>
        public void TransactionManager(byte[] payload, TokenWriter tw)
        {
            w = tw;
            try
            {
                var r = new TdsReader(payload); r.SkipAllHeaders();
                int type = r.U16();
                switch (type)
                {
                    // Begin reads only the request type: the isolation level and transaction name
                    // that the TDS begin request carries are not read.
                    case 5: BeginTran(); break;
                    case 7: CommitTran(true); break;
                    case 8:
                        {
                            string name = r.Eof ? "" : r.BVarchar();
                            if (name.Length > 0 && tranCount > 0) { RawExec("ROLLBACK TO " + Translator.Q(name)); break; }
                            RollbackTran();
                            break;
                        }
                    case 9: { string name = r.BVarchar(); RawExec("SAVEPOINT " + Translator.Q(name)); break; }
                    default: throw new SqlError($"Transaction manager request {type} is not supported by the SQL Server stand-in.", 50000);
                }
                w.Done(TdsConst.TokDone, 0, 0, 0);
            }
            catch (Exception e) { WriteError(e, TdsConst.TokDone); }
        }

        static byte[] TranBytes(long id) => BitConverter.GetBytes(id);

        void BeginTran()
        {
            if (tranCount++ > 0) return;
            if (raw.sqlite3_get_autocommit(c.Handle) == 0) RawExec("ROLLBACK");
            // BEGIN IMMEDIATE takes SQLite's write lock on the whole database file, so while this
            // transaction is open other sessions' writes wait, unlike SQL Server's row and page
            // locks.
            RawExec("BEGIN IMMEDIATE");
            tranId = System.Threading.Interlocked.Increment(ref tranSeq);
            w.EnvChangeBin(8, TranBytes(tranId), null);
        }

        void CommitTran(bool all)
        {
            if (tranCount == 0) throw new SqlError("The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.", 3902);
            if (!all && --tranCount > 0) return;
            tranCount = 0;
            if (raw.sqlite3_get_autocommit(c.Handle) == 0) RawExec("COMMIT");
            w.EnvChangeBin(9, null, TranBytes(tranId));
        }

        void RollbackTran()
        {
            bool had = tranCount > 0;
            tranCount = 0;
            if (raw.sqlite3_get_autocommit(c.Handle) == 0) RawExec("ROLLBACK");
            w.EnvChangeBin(10, null, TranBytes(tranId));
            // A ROLLBACK with no open transaction raises error 3903 only inside a procedure or RPC
            // call; SQL Server raises it in a plain batch too.
            if (!had && inProc) throw new SqlError("The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.", 3903);
        }

        static SqlError ToSqlError(Exception e)
        {
            if (e is SqlError se) return se;
            int number = 50000;
            string msg = e is SqliteException sq ? MapSqliteMessage(sq.Message, out number)
                : e is InvalidOperationException ? e.Message : "SQL Server stand-in: " + e.GetType().Name + ": " + e.Message;
            return new SqlError(msg, number);
        }

        void WriteError(Exception e, byte doneToken)
        {
            var se = ToSqlError(e);
            // Every error is sent at severity 16; SQL Server sends some numbers at other levels,
            // such as 14 for the duplicate-key error 2627.
            w.Error(se.Number, 16, se.Message, se.Proc ?? procName ?? "", se.Line > 0 ? se.Line : Math.Max(1, curLine));
            w.Done(doneToken, TdsConst.DoneError, 0, 0);
            // a failed statement inside BEGIN IMMEDIATE keeps the transaction; if SQLite dropped it, forget it
            if (tranCount > 0 && raw.sqlite3_get_autocommit(c.Handle) != 0) tranCount = 0;
        }

        static string ProcNameOf(string n)
        {
            var parts = n.Split('.');
            return parts[parts.Length - 1].Trim().Trim('[', ']', '"').Trim();
        }

        static string Key(string name)
        {
            name = (name ?? "").TrimEnd().ToLowerInvariant();
            return name.StartsWith("@") ? name : "@" + name;
        }

        // ================= stored procedures =================

        Frame CallProc(string name, List<(string Name, object Value, bool Output)> args, out int status)
        {
            var proc = db.GetProc(c, name) ?? throw new SqlError($"Could not find stored procedure '{name}'.", 2812);
            var f = new Frame();
            var named = args.Where(a => !string.IsNullOrWhiteSpace(a.Name)).ToList();
            var positional = args.Where(a => string.IsNullOrWhiteSpace(a.Name)).ToList();
            if (positional.Count > proc.Params.Count) throw new SqlError($"Procedure or function {proc.Name} has too many arguments specified.", 8144);
            foreach (var a in named)
                if (!proc.Params.Any(pp => pp.Name == Key(a.Name)))
                    throw new SqlError($"{a.Name.TrimEnd()} is not a parameter for procedure {proc.Name}.", 8145);
            for (int i = 0; i < proc.Params.Count; i++)
            {
                var pp = proc.Params[i];
                object value;
                int ni = named.FindIndex(a => Key(a.Name) == pp.Name);
                if (ni >= 0) value = named[ni].Value;
                else if (i < positional.Count) value = positional[i].Value;
                else if (pp.DefStart >= 0)
                {
                    var save = frame; frame = new Frame();
                    try { value = Eval(proc.Script, pp.DefStart, pp.DefEnd).Value; } finally { frame = save; }
                }
                else throw new SqlError($"Procedure or function '{proc.Name}' expects parameter '{pp.Name}', which was not supplied.", 201);
                f.Vars[pp.Name] = new Var { Type = pp.Type, Value = Assignable(value, pp.Type, pp.Name) };
            }
            var (saveFrame, saveProc, saveInProc, saveNoCount) = (frame, procName, inProc, noCount);
            frame = f; procName = proc.Name; inProc = true;
            try
            {
                Run(proc.Script, proc.Script.Body);
                status = f.ReturnValue != null && Conv.TryLong(f.ReturnValue, out var rv) ? (int)rv : 0;
            }
            catch (Exception e) when (!(e is SqlError se0) || se0.Proc == null)
            {
                var se = ToSqlError(e);
                se.Proc ??= proc.Name; if (se.Line == 0) se.Line = curLine;
                throw se;
            }
            finally { frame = saveFrame; procName = saveProc; inProc = saveInProc; noCount = saveNoCount; }
            return f;
        }

        static object Assignable(object v, SqlType t, string name)
        {
            var r = Conv.To(v, t, out bool ok);
            if (!ok) throw new SqlError($"Error converting data type {(v is string ? "varchar" : v?.GetType().Name)} to {t.Name} (value '{Conv.ToText(v)}', {name}).", 8114);
            return r;
        }

        // ================= interpreter =================

        Flow Run(Script s, List<Stmt> body)
        {
            foreach (var st in body)
            {
                var f = Exec(s, st);
                if (f != Flow.Next) return f;
            }
            return Flow.Next;
        }

        Flow Exec(Script s, Stmt st)
        {
            curLine = st.Line;
            switch (st)
            {
                case BlockStmt b: return Run(s, b.Body);
                case IfStmt i:
                    if (Cond(s, i.CondStart, i.CondEnd)) return Exec(s, i.Then);
                    return i.Else != null ? Exec(s, i.Else) : Flow.Next;
                case WhileStmt wh:
                    for (int guard = 0; Cond(s, wh.CondStart, wh.CondEnd); guard++)
                    {
                        // SQL Server puts no limit on WHILE iterations; here more than a million
                        // iterations throw error 50000.
                        if (guard > 1_000_000) throw new SqlError("WHILE loop ran more than a million times.", 50000);
                        var f = Exec(s, wh.Body);
                        if (f == Flow.Break) break;
                        if (f == Flow.Return) return f;
                    }
                    return Flow.Next;
                case DeclareStmt d:
                    foreach (var v in d.Vars)
                    {
                        frame.Vars[v.Name] = new Var { Type = v.Type };
                        if (v.Start >= 0) frame.Vars[v.Name].Value = Assignable(Eval(s, v.Start, v.End).Value, v.Type, v.Name);
                    }
                    return Flow.Next;
                case SetVarStmt sv:
                    {
                        if (!frame.Vars.TryGetValue(sv.Var, out var var)) throw new SqlError($"Must declare the scalar variable \"{sv.Var}\".", 137);
                        var (val, _) = sv.Op == "=" ? Eval(s, sv.Start, sv.End) : EvalCompound(s, sv);
                        var.Value = Assignable(val, var.Type, sv.Var);
                        return Flow.Next;
                    }
                case OptionStmt o:
                    if (o.Option == "NOCOUNT") noCount = o.On;
                    return Flow.Next;
                case ReturnStmt r:
                    frame.ReturnValue = r.Start >= 0 ? Eval(s, r.Start, r.End).Value : 0L;
                    return Flow.Return;
                case SqlStmt q: ExecSql(s, q); return Flow.Next;
                case TranStmt tr:
                    if (tr.Op == "begin") BeginTran();
                    else if (tr.Op == "commit") CommitTran(false);
                    else if (tr.Op == "rollback") RollbackTran();
                    return Flow.Next;
                case FlowStmt fl: return fl.IsBreak ? Flow.Break : Flow.Continue;
                case RaiseStmt rs:
                    {
                        var args = rs.Args.Select(a => Eval(s, a.Item1, a.Item2).Value).ToList();
                        string msg = args.Count > 0 ? Conv.ToText(args[0]) ?? "" : "";
                        int k = 3;
                        msg = Regex.Replace(msg, @"%[-+ 0#]*\d*(?:\.\d+)?[sdiuxXo]", m => k < args.Count ? Conv.ToText(args[k++]) ?? "(null)" : m.Value);
                        long sev = args.Count > 1 && Conv.TryLong(args[1], out var sv2) ? sv2 : 16;
                        // A numeric first argument is reported as "Error N raised." instead of the
                        // text SQL Server would look up in sys.messages for that number.
                        if (args.Count > 0 && args[0] is long id) msg = $"Error {id} raised.";
                        if (sev >= 11) throw new SqlError(msg, 50000);
                        w.Info(50000, msg);
                        return Flow.Next;
                    }
                case TryStmt ts:
                    try { return Run(s, ts.Body); }
                    catch (Exception e) when (e is SqlError || e is SqliteException || e is InvalidOperationException)
                    {
                        var se = ToSqlError(e);
                        frame.ErrorMessage = se.Message; frame.Error = se.Number; frame.ErrorProc = se.Proc; frame.ErrorLine = se.Line;
                        return Run(s, ts.Catch);
                    }
                case ExecStmt x: ExecCall(s, x); return Flow.Next;
                case CreateProcStmt cp:
                    {
                        using (var cmd = c.CreateCommand())
                        {
                            // INSERT OR REPLACE overwrites a procedure of the same name, where SQL
                            // Server's CREATE PROCEDURE fails with error 2714 when the name is
                            // taken.
                            cmd.CommandText = "INSERT OR REPLACE INTO __procedures (name, source) VALUES (@n, @s)";
                            cmd.Parameters.AddWithValue("@n", cp.Name); cmd.Parameters.AddWithValue("@s", cp.Source);
                            cmd.ExecuteNonQuery();
                        }
                        Procedure.Parse(cp.Source);   // report syntax errors now
                        Done(0, 0);
                        return Flow.Next;
                    }
                case DropProcStmt dp:
                    foreach (var n in dp.Names)
                    {
                        using var cmd = c.CreateCommand();
                        cmd.CommandText = "DELETE FROM __procedures WHERE name = @n";
                        cmd.Parameters.AddWithValue("@n", n);
                        if (cmd.ExecuteNonQuery() == 0 && !dp.IfExists) throw new SqlError($"Cannot drop the procedure '{n}', because it does not exist or you do not have permission.", 3701);
                    }
                    return Flow.Next;
                default: return Flow.Next;
            }
        }

        void ExecCall(Script s, ExecStmt x)
        {
            if (x.DynStart >= 0)
            {
                string sql = Conv.ToText(Eval(s, x.DynStart, x.DynEnd).Value) ?? "";
                var save = frame; frame = new Frame();
                try { var ds = Script.Parse(sql); Run(ds, ds.Body); } finally { frame = save; }
                return;
            }
            var args = x.Args.Select(a => (a.Name, Eval(s, a.Start, a.End).Value, a.Output)).ToList();
            Frame result;
            int status = 0;
            if (x.Proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                var save = frame; frame = new Frame();
                try
                {
                    var decl = args.Count > 1 ? Conv.ToText(args[1].Value) ?? "" : "";
                    var types = new Dictionary<string, SqlType>();
                    foreach (Match m in Regex.Matches(decl, @"(@\w+)\s+(\w+(?:\s*\([^)]*\))?)")) types[m.Groups[1].Value.ToLowerInvariant()] = SqlType.Parse(m.Groups[2].Value, 1);
                    foreach (var a in args.Skip(2))
                        if (a.Name != null) frame.Vars[a.Name] = new Var { Type = types.TryGetValue(a.Name, out var tt) ? tt : null, Value = a.Value };
                    var ds = Script.Parse(Conv.ToText(args[0].Value) ?? "");
                    Run(ds, ds.Body);
                    result = frame;
                }
                finally { frame = save; }
            }
            else result = CallProc(x.Proc, args.Select(a => (a.Name, a.Value, a.Output)).ToList(), out status);
            foreach (var a in x.Args.Where(a => a.Output))
            {
                var src = s.T[a.Start];
                if (src.K != TK.Var || !frame.Vars.TryGetValue(src.V.ToLowerInvariant(), out var target)) continue;
                string pname = a.Name;
                if (pname == null) { var proc = db.GetProc(c, x.Proc); int idx = x.Args.IndexOf(a); if (proc != null && idx < proc.Params.Count) pname = proc.Params[idx].Name; }
                if (pname != null && result.Vars.TryGetValue(pname, out var v)) target.Value = Conv.To(v.Value, target.Type);
            }
            if (x.RetVar != null && frame.Vars.TryGetValue(x.RetVar, out var rv)) rv.Value = (long)status;
        }

        bool Cond(Script s, int start, int end)
        {
            var (v, _) = Eval(s, start, end, condition: true);
            return v is long l && l != 0;
        }

        (object Value, SqlType Type) EvalCompound(Script s, SetVarStmt sv)
        {
            var (sql, type, vars) = new Translator(s.T, sv.Start, sv.End, this).TranslateScalar();
            vars.Add(sv.Var);
            char op = sv.Op[0];
            string expr = op == '+' ? $"tsql_add({sv.Var}, ({sql}))" : $"({sv.Var} {op} ({sql}))";
            var r = Query("SELECT " + expr, vars);
            return (r.Rows.Count > 0 ? r.Rows[0][0] : null, type);
        }

        (object Value, SqlType Type) Eval(Script s, int start, int end, bool condition = false)
        {
            if (end - start == 1 && !condition)
            {   // literals and variables without a round trip
                var k = s.T[start];
                if (k.K == TK.Str) return (k.V, SqlType.NVarChar);
                if (k.K == TK.Num && long.TryParse(k.V, out var l)) return (l, SqlType.Int);
                if (k.K == TK.Var && frame.Vars.TryGetValue(k.V.ToLowerInvariant(), out var v)) return (v.Value, v.Type);
                if (k.Is("NULL")) return (null, null);
            }
            var (sql, type, vars) = new Translator(s.T, start, end, this).TranslateScalar(condition);
            var r = Query("SELECT " + sql, vars);
            return (r.Rows.Count > 0 ? r.Rows[0][0] : null, type);
        }

        // ================= SQL statements =================

        void ExecSql(Script s, SqlStmt q)
        {
            var tr = new Translator(s.T, q.Start, q.End, this).TranslateStatement();
            byte doneTok = inProc ? TdsConst.TokDoneInProc : TdsConst.TokDone;
            if (tr.Kind == "select" && tr.AssignVars == null)
            {
                var r = Query(tr.Sql[0], tr.UsedVars);
                var cols = BuildColumns(r, tr);
                w.ColMetadata(cols);
                foreach (var row in r.Rows) w.Row(cols, row);
                frame.RowCount = r.Rows.Count;
                w.Done(doneTok, TdsConst.DoneCount, TdsConst.CmdSelect, r.Rows.Count);
                return;
            }
            if (tr.Kind == "select")
            {
                var r = Query(tr.Sql[0], tr.UsedVars);
                if (r.Rows.Count > 0)
                {
                    var last = r.Rows[r.Rows.Count - 1];
                    for (int i = 0; i < tr.AssignVars.Count && i < last.Length; i++)
                    {
                        var name = tr.AssignVars[i];
                        if (name == null) continue;
                        if (!frame.Vars.TryGetValue(name, out var v)) throw new SqlError($"Must declare the scalar variable \"{name}\".", 137);
                        v.Value = Assignable(last[i], v.Type, name);
                    }
                }
                frame.RowCount = r.Rows.Count;
                return;
            }
            long changes = 0;
            for (int i = 0; i < tr.Sql.Count; i++)
            {
                var r = Query(tr.Sql[i], tr.UsedVars, dml: tr.Kind != "ddl");
                changes += r.Changes;
            }
            if (tr.AddDefault != null) db.AddColumnDefault(c, tr.Table, tr.AddDefault.Value.Column, tr.AddDefault.Value.Default);
            if (tr.Kind == "ddl")
            {
                db.Invalidate();
                if (tr.Table != null && (tr.AddDefault != null || tr.Sql.Any(x => x.StartsWith("CREATE TABLE") || x.StartsWith("CREATE TEMP TABLE") || x.StartsWith("ALTER TABLE")))) db.EnsureNormTriggers(c, tr.Table);
                Done(0, 0);
                return;
            }
            if (tr.Kind == "delete" && q.End > q.Start && s.T[q.Start].Is("TRUNCATE"))
                try { RawExec("DELETE FROM sqlite_sequence WHERE name = " + Translator.Lit(tr.Table)); } catch { }
            frame.RowCount = changes;
            ushort cmd = tr.Kind == "insert" ? TdsConst.CmdInsert : tr.Kind == "update" ? TdsConst.CmdUpdate : TdsConst.CmdDelete;
            Done(cmd, changes);
        }

        void Done(ushort cmd, long count)
        {
            if (inProc && noCount) return;
            w.Done(inProc ? TdsConst.TokDoneInProc : TdsConst.TokDone, noCount || cmd == 0 ? (ushort)0 : TdsConst.DoneCount, cmd, count);
        }

        sealed class RawResult
        {
            public List<string> Names = new List<string>(), Decl = new List<string>();
            public List<object[]> Rows = new List<object[]>();
            public long Changes;
        }

        void RawExec(string sql) => Query(sql, null);

        RawResult Query(string sql, IEnumerable<string> vars, bool dml = false)
        {
            var db3 = c.Handle;
            int rc = raw.sqlite3_prepare_v2(db3, sql, out sqlite3_stmt stmt);
            if (rc != raw.SQLITE_OK) throw SqliteError(db3, sql);
            var res = new RawResult();
            using (stmt)
            {
                if (vars != null)
                    foreach (var v in vars)
                    {
                        int idx = raw.sqlite3_bind_parameter_index(stmt, v);
                        if (idx <= 0) continue;
                        object val = v switch
                        {
                            "@__rowcount" => frame.RowCount,
                            "@__error" => frame.Error,
                            "@__trancount" => (long)tranCount,
                            "@__errmsg" => frame.ErrorMessage,
                            "@__errline" => frame.ErrorLine,
                            "@__errproc" => frame.ErrorProc,
                            _ => frame.Vars.TryGetValue(v, out var var) ? var.Value : throw new SqlError($"Must declare the scalar variable \"{v}\".", 137)
                        };
                        switch (val)
                        {
                            case null: raw.sqlite3_bind_null(stmt, idx); break;
                            case long l: raw.sqlite3_bind_int64(stmt, idx, l); break;
                            case double d: raw.sqlite3_bind_double(stmt, idx, d); break;
                            case byte[] b: raw.sqlite3_bind_blob(stmt, idx, b); break;
                            default: raw.sqlite3_bind_text(stmt, idx, Conv.ToText(val)); break;
                        }
                    }
                int n = raw.sqlite3_column_count(stmt);
                for (int i = 0; i < n; i++)
                {
                    res.Names.Add(raw.sqlite3_column_name(stmt, i).utf8_to_string());
                    res.Decl.Add(raw.sqlite3_column_decltype(stmt, i).utf8_to_string());
                }
                while (true)
                {
                    rc = raw.sqlite3_step(stmt);
                    if (rc == raw.SQLITE_ROW)
                    {
                        var row = new object[n];
                        for (int i = 0; i < n; i++)
                        {
                            switch (raw.sqlite3_column_type(stmt, i))
                            {
                                case raw.SQLITE_INTEGER: row[i] = raw.sqlite3_column_int64(stmt, i); break;
                                case raw.SQLITE_FLOAT: row[i] = raw.sqlite3_column_double(stmt, i); break;
                                case raw.SQLITE_TEXT: row[i] = raw.sqlite3_column_text(stmt, i).utf8_to_string(); break;
                                case raw.SQLITE_BLOB: row[i] = raw.sqlite3_column_blob(stmt, i).ToArray(); break;
                                default: row[i] = null; break;
                            }
                        }
                        res.Rows.Add(row);
                    }
                    else if (rc == raw.SQLITE_DONE) break;
                    else throw SqliteError(db3, sql);
                }
                if (dml) res.Changes = raw.sqlite3_changes(db3);
            }
            return res;
        }

        static SqlError SqliteError(sqlite3 db3, string sql)
        {
            string msg = raw.sqlite3_errmsg(db3).utf8_to_string();
            msg = MapSqliteMessage(msg, out int number);
            if (Environment.GetEnvironmentVariable("SQLSTANDIN_DEBUG") == "1") Console.Error.WriteLine("SQLite: " + msg + "\n  in: " + sql);
            return new SqlError(msg, number);
        }

        /// <summary>Rewords SQLite's common messages the way SQL Server says them.</summary>
        static string MapSqliteMessage(string msg, out int number)
        {
            number = 50000;
            Match m;
            if ((m = Regex.Match(msg, @"^no such table: (?:main\.)?(.+)$")).Success) { number = 208; return $"Invalid object name '{m.Groups[1].Value}'."; }
            if ((m = Regex.Match(msg, @"^no such column: (.+)$")).Success) { number = 207; return $"Invalid column name '{m.Groups[1].Value.Split('.').Last()}'."; }
            if ((m = Regex.Match(msg, @"^ambiguous column name: (.+)$")).Success) { number = 209; return $"Ambiguous column name '{m.Groups[1].Value.Split('.').Last()}'."; }
            if ((m = Regex.Match(msg, @"^(?:UNIQUE|PRIMARY KEY) constraint failed: (\S+?)\.")).Success) { number = 2627; return $"Violation of PRIMARY KEY constraint. Cannot insert duplicate key in object 'dbo.{m.Groups[1].Value}'. ({msg})"; }
            // The table is named as in database ERP whatever the file is; SQL Server puts the
            // actual database name there.
            if ((m = Regex.Match(msg, @"^NOT NULL constraint failed: (\S+?)\.(\S+)")).Success) { number = 515; return $"Cannot insert the value NULL into column '{m.Groups[2].Value}', table 'ERP.dbo.{m.Groups[1].Value}'; column does not allow nulls. INSERT fails."; }
            if ((m = Regex.Match(msg, @"^near ""(.*)"": syntax error")).Success) { number = 102; return $"Incorrect syntax near '{m.Groups[1].Value}'."; }
            if (Regex.IsMatch(msg, @"has \d+ columns but \d+ values were supplied|\d+ values for \d+ columns")) { number = 213; return "Column name or number of supplied values does not match table definition."; }
            if ((m = Regex.Match(msg, @"^no such function: (.+)$")).Success) { number = 195; return $"'{m.Groups[1].Value}' is not a recognized built-in function name."; }
            if ((m = Regex.Match(msg, @"^table (\S+) already exists")).Success) { number = 2714; return $"There is already an object named '{m.Groups[1].Value.Trim('\"', '[', ']')}' in the database."; }
            // SQLite gives up after the 15-second busy timeout set in Open, and this is reported
            // as 1222; SQL Server by default waits without limit unless LOCK_TIMEOUT is set.
            if (msg.Contains("database is locked")) { number = 1222; return "Lock request time out period exceeded (database is locked by another connection's transaction)."; }
            if (msg.StartsWith("Conversion failed")) number = 245;
            if (msg == "interrupted") { number = 3617; return "The statement was cancelled by the client (attention)."; }
            return msg;
        }

        /// <summary>Chooses the SQL type of each result column (declared column type, translator's hint, else the values) and converts the values to it.</summary>
        List<WireColumn> BuildColumns(RawResult r, Translated tr)
        {
            var cols = new List<WireColumn>();
            for (int i = 0; i < r.Names.Count; i++)
            {
                string name = r.Names[i];
                SqlType t = null;
                string decl = r.Decl[i];
                if (decl != null) t = SqlType.Parse(decl);   // a plain column: its declared T-SQL type
                if (t == null && tr.Hints.TryGetValue(name, out var h)) t = h;
                if (t != null)
                {
                    foreach (var row in r.Rows)
                    {
                        if (row[i] == null) continue;
                        Conv.To(row[i], t, out bool ok);
                        if (!ok) { t = null; break; }
                    }
                }
                t ??= FromValues(r.Rows, i);
                if ((t.Kind == SqlKind.Int || t.Kind == SqlKind.SmallInt || t.Kind == SqlKind.TinyInt) &&
                    r.Rows.Any(row => row[i] != null && Conv.TryLong(row[i], out var l) && (l > int.MaxValue || l < int.MinValue))) t = SqlType.BigInt;
                else if ((t.Kind == SqlKind.SmallInt || t.Kind == SqlKind.TinyInt) &&
                    r.Rows.Any(row => row[i] != null && Conv.TryLong(row[i], out var l) && (l > short.MaxValue || l < (t.Kind == SqlKind.TinyInt ? 0 : short.MinValue) || t.Kind == SqlKind.TinyInt && l > 255))) t = SqlType.Int;
                var col = new WireColumn(tr.Unnamed.Contains(name) ? "" : name, t);
                bool pad = t.IsString && (t.Name == "char" || t.Name == "nchar") && t.Length > 0;
                foreach (var row in r.Rows)
                {
                    var v = Conv.To(row[i], t.IsString ? new SqlType(SqlKind.NVarChar, "nvarchar") : t);
                    if (pad && v is string ps && ps.Length < t.Length) v = ps.PadRight(t.Length);
                    row[i] = v;
                    if (v is string s && s.Length > 4000 || v is byte[] b && b.Length > 8000) col.Max = true;
                }
                cols.Add(col);
            }
            return cols;
        }

        static SqlType FromValues(List<object[]> rows, int i)
        {
            bool anyStr = false, anyBlob = false, anyDouble = false, anyLong = false, big = false;
            foreach (var row in rows)
                switch (row[i])
                {
                    case string _: anyStr = true; break;
                    case byte[] _: anyBlob = true; break;
                    case double _: anyDouble = true; break;
                    case long l: anyLong = true; if (l > int.MaxValue || l < int.MinValue) big = true; break;
                }
            if (anyStr) return SqlType.NVarChar;
            if (anyBlob) return SqlType.VarBinary;
            if (anyDouble) return SqlType.Float;
            if (anyLong) return big ? SqlType.BigInt : SqlType.Int;
            return SqlType.NVarChar;
        }
    }
}
