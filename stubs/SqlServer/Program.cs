// Stand-in for Microsoft SQL Server.
//
// SQL Server cannot be had on this machine, so this small console program takes its place for the ERP
// program and its tests. It listens on 127.0.0.1 and speaks TDS 7.4 (the protocol of Mono's managed
// System.Data.SqlClient): PRELOGIN (answering "encryption not supported", so there is no TLS), LOGIN7 (any user
// and password), SQL batches, RPC (sp_executesql with typed parameters, stored procedures by name with OUTPUT
// parameters), transaction-manager requests (BeginTransaction/Commit/Rollback) and attention (cancel).
// Each statement is translated from T-SQL into SQLite SQL and run on a SQLite file through Microsoft.Data.Sqlite;
// result columns carry SQL Server types (int, decimal, float, bit, datetime, nvarchar, varbinary...) so a
// DataTable gets the .NET types the program expects. Stored procedures (CREATE PROCEDURE in the schema script)
// are kept in the database and run by a small interpreter of the plain T-SQL they use (DECLARE, SET, SELECT @v =,
// IF/ELSE, WHILE, BEGIN/END, RETURN, EXEC, RAISERROR, TRY/CATCH).
//
// What it does not do: TLS, Windows authentication, MARS, cursors, prepared statements (sp_prepare), bulk copy,
// browse-mode metadata (FillSchema/CommandBuilder key info), UPDATE/DELETE with a FROM/JOIN clause, window
// functions, CTEs, table variables, user-defined functions and triggers, and SQL Server's exact locking: SQLite
// has one writer at a time, so a transaction holds the whole database for writing until it ends.
//
// Usage: dotnet SqlServer.dll <port> <database-file> [schema.sql]
//   port 0 picks a free port. When the database file does not exist it is created by running the schema script
//   (default: <program folder>/../Database/ERP.sql). When ready it prints "Listening on 127.0.0.1:<port>".
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStub
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 2 && args[0] == "--translate") return Translate(args[1]);
            if (args.Length < 2 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: dotnet SqlServer.dll <port> <database-file> [schema.sql]");
                return 2;
            }
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            string schema = args.Length > 2 ? args[2] : Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "..", "Database", "ERP.sql"));
            var db = new Database(args[1]);
            if (!File.Exists(db.FilePath)) db.Create(schema);
            else using (var c = db.Open()) Database.Exec(c, Database.SystemObjects);

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine($"Listening on 127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}");
            Console.Out.Flush();
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (SocketException) { continue; }
                new Thread(() => new Connection(client, db).Run()) { IsBackground = true, Name = "tds" }.Start();
            }
        }

        /// <summary>Debugging aid: prints the SQLite form of each statement of a T-SQL file, one statement per line
        /// (against an empty schema, so identity columns and column types are unknown).</summary>
        static int Translate(string file)
        {
            foreach (var line in File.ReadAllLines(file))
            {
                if (line.Trim().Length == 0) continue;
                try
                {
                    var toks = Lexer.Lex(line);
                    var tr = new Translator(toks, 0, toks.Count - 1, new NoSchema()).TranslateStatement();
                    Console.WriteLine("OK  " + string.Join(" ; ", tr.Sql));
                }
                catch (Exception e) { Console.WriteLine("ERR " + e.Message + "\n    " + line); }
            }
            return 0;
        }

        sealed class NoSchema : ITranslateContext, IVarScope
        {
            public TableInfo GetTable(string name) => null;
            public SqlType VarType(string name) => null;
            public bool HasVar(string name) => true;
        }
    }

    /// <summary>One client socket: the TDS message loop.</summary>
    sealed class Connection
    {
        readonly TcpClient client; readonly Database db;
        Session session;
        public Connection(TcpClient client, Database db) { this.client = client; this.db = db; }

        readonly System.Collections.Concurrent.BlockingCollection<(byte Type, byte Status, byte[] Payload)> inbox =
            new System.Collections.Concurrent.BlockingCollection<(byte, byte, byte[])>();
        volatile bool busy;

        /// <summary>Reads requests on a second thread, so that an attention (cancel) can interrupt a running statement.</summary>
        void ReadLoop(TdsStream tds)
        {
            try
            {
                while (tds.ReadMessage(out byte type, out byte status, out byte[] payload))
                {
                    if (Debug) Console.Error.WriteLine($"[{Thread.CurrentThread.ManagedThreadId}] recv type {type} status {status} len {payload.Length} busy {busy}");
                    if (type == TdsConst.PktAttention && busy) session?.Interrupt();
                    inbox.Add((type, status, payload));
                }
            }
            catch (Exception) { }
            finally
            {
                if (busy) session?.Interrupt();   // the client went away (e.g. Mono's SqlClient after a command timeout)
                inbox.CompleteAdding();
            }
        }

        public void Run()
        {
            try
            {
                client.NoDelay = true;
                var tds = new TdsStream(client.GetStream());
                new Thread(() => ReadLoop(tds)) { IsBackground = true, Name = "tds-read" }.Start();
                foreach (var (type, status, payload) in inbox.GetConsumingEnumerable())
                {
                    var w = new TokenWriter();
                    if ((status & 0x08) != 0 || (status & 0x10) != 0) session?.Reset();
                    busy = true;
                    switch (type)
                    {
                        case TdsConst.PktPrelogin:
                            busy = false;
                            tds.WriteMessage(TdsConst.PktReply, PreloginReply());
                            continue;
                        case TdsConst.PktLogin7:
                            {
                                busy = false;
                                int packetSize = Login(payload, w);
                                w.Finish();
                                tds.WriteMessage(TdsConst.PktReply, w.ToArray());
                                tds.PacketSize = packetSize;
                                continue;
                            }
                        case TdsConst.PktSqlBatch:
                            {
                                var r = new TdsReader(payload); r.SkipAllHeaders();
                                string sql = Encoding.Unicode.GetString(payload, r.Pos, payload.Length - r.Pos);
                                Need().ExecBatch(sql, w);
                                break;
                            }
                        case TdsConst.PktRpc:
                            {
                                System.Collections.Generic.List<RpcRequest> reqs;
                                try { reqs = RpcParser.Parse(payload); }
                                catch (Exception e) { w.Error(50000, 16, "SQL Server stand-in could not read the RPC request: " + e.Message, "", 1); w.Done(TdsConst.TokDone, TdsConst.DoneError, 0, 0); break; }
                                Need().ExecRpc(reqs, w);
                                break;
                            }
                        case TdsConst.PktTm:
                            Need().TransactionManager(payload, w);
                            break;
                        case TdsConst.PktAttention:
                            w.Done(TdsConst.TokDone, TdsConst.DoneAttn, 0, 0);
                            break;
                        default:
                            w.Error(50000, 16, $"TDS packet type {type} is not supported by the SQL Server stand-in.", "", 1);
                            w.Done(TdsConst.TokDone, TdsConst.DoneError, 0, 0);
                            break;
                    }
                    busy = false;
                    w.Finish(type == TdsConst.PktAttention ? TdsConst.DoneAttn : (ushort)0);
                    tds.WriteMessage(TdsConst.PktReply, w.ToArray());
                    if (Debug) Console.Error.WriteLine($"[{Thread.CurrentThread.ManagedThreadId}] sent reply to {type}");
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            catch (Exception e) { Console.Error.WriteLine("SqlServer stand-in: connection failed: " + e); }
            finally
            {
                try { session?.Dispose(); } catch { }
                try { client.Close(); } catch { }
            }
        }

        static readonly bool Debug = Environment.GetEnvironmentVariable("SQLSTANDIN_DEBUG") == "1";

        Session Need() => session ??= new Session(db);

        static byte[] PreloginReply()
        {
            // options: VERSION(0) ENCRYPTION(1) INSTOPT(2) THREADID(3) MARS(4), terminator
            var data = new byte[][]
            {
                new byte[] { 15, 0, 0x07, 0xD0, 0, 0 },
                new byte[] { 2 },              // ENCRYPT_NOT_SUP
                new byte[] { 0 },
                new byte[] { 0, 0, 0, 0 },
                new byte[] { 0 },
            };
            int headerLen = data.Length * 5 + 1, off = headerLen;
            var ms = new MemoryStream();
            for (int i = 0; i < data.Length; i++)
            {
                ms.WriteByte((byte)i); ms.WriteByte((byte)(off >> 8)); ms.WriteByte((byte)off);
                ms.WriteByte((byte)(data[i].Length >> 8)); ms.WriteByte((byte)data[i].Length);
                off += data[i].Length;
            }
            ms.WriteByte(0xFF);
            foreach (var d in data) ms.Write(d, 0, d.Length);
            return ms.ToArray();
        }

        int Login(byte[] p, TokenWriter w)
        {
            int packetSize = BitConverter.ToInt32(p, 8);
            string database = "ERP";
            if (p.Length >= 72)
            {
                int ib = BitConverter.ToUInt16(p, 68), cch = BitConverter.ToUInt16(p, 70);
                if (cch > 0 && ib + cch * 2 <= p.Length) database = Encoding.Unicode.GetString(p, ib, cch * 2);
            }
            if (packetSize < 512 || packetSize > 32767) packetSize = 4096;
            session?.Dispose();
            session = new Session(db);
            w.EnvChange(1, database, "master");
            w.Info(5701, $"Changed database context to '{database}'.");
            w.EnvChangeBin(7, TdsConst.Collation, null);
            w.EnvChange(2, "us_english", "");
            w.LoginAck();
            w.EnvChange(4, packetSize.ToString(), "4096");
            w.Done(TdsConst.TokDone, 0, 0, 0);
            return packetSize;
        }
    }
}
