// Part of the SQL Server stand-in (a test replacement for SQL Server that runs T-SQL on SQLite).
// Usage: SqlServer --port 14330 --db /path/sm2.db [--init /path/SM2.sql]
// With --init and no database file yet, the file is created by running the script; then it serves
// TDS on 127.0.0.1 until killed.
using System.Net;
using System.Net.Sockets;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

static class Program
{
    static int Main(string[] args)
    {
        string Arg(string name) => Array.IndexOf(args, name) is var i and >= 0 && i + 1 < args.Length ? args[i + 1] : null;
        var db = Arg("--db");
        if (db == null || !int.TryParse(Arg("--port") ?? "14330", out var port))
        {
            Console.Error.WriteLine("usage: SqlServer --port N --db FILE [--init SCRIPT.sql]");
            return 2;
        }
        db = Path.GetFullPath(db);
        var init = Arg("--init");
        bool fresh = !File.Exists(db);
        if (fresh && init == null)
        {
            Console.Error.WriteLine($"{db} does not exist; give --init SCRIPT to create it");
            return 2;
        }
        var cat = new Catalog(db);
        using (var s = new Session(cat))
        {
            s.Exec("PRAGMA journal_mode = WAL");
            cat.Load(s);
            if (fresh && !RunScript(s, File.ReadAllText(init)))
            {
                s.Dispose();
                SqliteConnection.ClearAllPools();
                foreach (var f in new[] { db, db + "-wal", db + "-shm" }) File.Delete(f);
                return 1;
            }
        }
        // The server binds only to the loopback address, and the default port is 14330 rather than
        // SQL Server's 1433. Every accepted client gets its own background thread, with no limit
        // on connections.
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"listening on 127.0.0.1:{port}");
        Console.Out.Flush();
        while (true)
        {
            try
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                new Thread(new TdsConnection(client, cat).Run) { IsBackground = true }.Start();
            }
            catch (Exception e) { Console.Error.WriteLine("accept: " + e.Message); }
        }
    }

    // Runs the schema script (GO-separated batches) in one transaction; every failing statement is reported.
    static bool RunScript(Session s, string text)
    {
        TSqlScriptOrError(text, out var script, out var parseError);
        if (script == null)
        {
            Console.Error.WriteLine("init script: " + parseError);
            return false;
        }
        int errors = 0;
        s.Exec("BEGIN");
        foreach (var batch in script.Batches)
        {
            var batchText = text.Substring(batch.StartOffset, batch.FragmentLength);
            try { s.Engine.RunBatch(batchText, new Frame()); }
            catch (Exception e)
            {
                errors++;
                Console.Error.WriteLine($"init script, batch at line {batch.StartLine}: {e.Message}\n{batchText}\n");
            }
        }
        s.Exec("COMMIT");
        s.Engine.Out.Take();
        if (errors > 0) Console.Error.WriteLine($"init script: {errors} batch(es) failed; database not created");
        return errors == 0;
    }

    static void TSqlScriptOrError(string text, out Microsoft.SqlServer.TransactSql.ScriptDom.TSqlScript script, out string error)
    {
        script = null;
        error = null;
        try { script = Engine.Parse(text); }
        catch (SqlError e) { error = e.Message; }
    }
}
