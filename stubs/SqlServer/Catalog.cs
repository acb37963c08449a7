// Part of the SQL Server stand-in (a test replacement for SQL Server that runs T-SQL on SQLite).
// The T-SQL catalog (tables, views, procedures with their declared types), kept in the SQLite file
// as the T-SQL text of each CREATE statement (table __catalog), and the per-connection session.
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

sealed class ColumnDef(string name, TType t, bool identity)
{
    public string Name = name;
    public TType T = t;
    public bool Identity = identity;
}

sealed class TableDef(string name, bool isView)
{
    public string Name = name;
    public bool IsView = isView;
    public List<ColumnDef> Cols = new();
    public ColumnDef Col(string n) => Cols.FirstOrDefault(c => c.Name.Equals(n, StringComparison.OrdinalIgnoreCase));
    public bool HasIdentity => Cols.Any(c => c.Identity);
}

sealed class Catalog
{
    readonly object lk = new();
    readonly Dictionary<string, TableDef> tables = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, ProcedureStatementBody> procs = new(StringComparer.OrdinalIgnoreCase);
    public readonly string Path;

    public Catalog(string path) { Path = path; }

    public TableDef Table(string name) { lock (lk) return tables.GetValueOrDefault(name); }
    public ProcedureStatementBody Proc(string name) { lock (lk) return procs.GetValueOrDefault(name); }
    public void Put(TableDef t) { lock (lk) tables[t.Name] = t; }
    public void Put(string name, ProcedureStatementBody p) { lock (lk) procs[name] = p; }
    public void Remove(string name) { lock (lk) { tables.Remove(name); procs.Remove(name); } }

    public static void Record(SqliteConnection db, string name, string tsql)
    {
        Forget(db, name);
        using var c = db.CreateCommand();
        c.CommandText = "INSERT INTO __catalog(name, tsql) VALUES ($n, $t)";
        c.Parameters.AddWithValue("$n", name);
        c.Parameters.AddWithValue("$t", tsql);
        c.ExecuteNonQuery();
    }

    public static void Forget(SqliteConnection db, string name)
    {
        using var c = db.CreateCommand();
        c.CommandText = "DELETE FROM __catalog WHERE name = $n";
        c.Parameters.AddWithValue("$n", name);
        c.ExecuteNonQuery();
    }

    // Rebuilds the in-memory catalog from __catalog (on start against an existing file).
    public void Load(Session s)
    {
        var rows = new List<string>();
        using (var c = s.Db.CreateCommand())
        {
            c.CommandText = "CREATE TABLE IF NOT EXISTS __catalog(seq INTEGER PRIMARY KEY, name TEXT COLLATE NOCASE, tsql TEXT)";
            c.ExecuteNonQuery();
            c.CommandText = "SELECT tsql FROM __catalog ORDER BY seq";
            using var r = c.ExecuteReader();
            while (r.Read()) rows.Add(r.GetString(0));
        }
        foreach (var tsql in rows)
            foreach (var st in Engine.Parse(tsql).Batches.SelectMany(b => b.Statements))
                s.Engine.Define(st, tsql, execute: false);
    }
}

sealed class Session : IDisposable
{
    public readonly SqliteConnection Db;
    public readonly Catalog Cat;
    public readonly Engine Engine;
    public readonly Dictionary<string, TableDef> Temps = new(StringComparer.OrdinalIgnoreCase);
    public long RowCount, TranId;
    public int TranCount;
    public object LastIdentity;
    public bool NoCount, FmtOnly;

    public Session(Catalog cat)
    {
        Cat = cat;
        Db = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = cat.Path, Pooling = false, DefaultTimeout = 60 }.ToString());
        Db.Open();
        Exec("PRAGMA busy_timeout = 60000");
        SqlFunctions.Register(Db);
        Engine = new Engine(this);
    }

    /// <summary>
    /// Any name starting with # is looked up only in this session's own temp tables, so ## names
    /// are private too. In SQL Server, global temp tables are seen by every session.
    /// </summary>
    public TableDef Table(string name) => name.StartsWith('#') ? Temps.GetValueOrDefault(name) : Cat.Table(name);

    static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") == "1";

    public SqliteCommand Command(string sql, IEnumerable<KeyValuePair<string, object>> binds = null)
    {
        if (Trace) Console.Error.WriteLine("sqlite> " + sql);
        var c = Db.CreateCommand();
        c.CommandText = sql;
        if (binds != null)
            foreach (var b in binds) c.Parameters.AddWithValue(b.Key, b.Value ?? DBNull.Value);
        return c;
    }

    public int Exec(string sql, IEnumerable<KeyValuePair<string, object>> binds = null)
    {
        using var c = Command(sql, binds);
        return c.ExecuteNonQuery();
    }

    public void Begin(TdsOut o)
    {
        if (TranCount++ == 0)
        {
            // BEGIN IMMEDIATE takes SQLite's write lock on the whole file at once. While one
            // session's transaction is open, other sessions wait on busy_timeout to write, where
            // SQL Server locks only what is touched.
            Exec("BEGIN IMMEDIATE");
            o?.EnvTran(8, ++TranId);
        }
    }

    public void Commit(TdsOut o)
    {
        if (TranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (--TranCount == 0)
        {
            Exec("COMMIT");
            o?.EnvTran(9, TranId);
        }
    }

    public void Rollback(TdsOut o)
    {
        if (TranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        TranCount = 0;
        try { Exec("ROLLBACK"); } catch (SqliteException) { }
        o?.EnvTran(10, TranId);
    }

    public void DropTemp(string name)
    {
        if (Temps.Remove(name)) Exec($"DROP TABLE IF EXISTS temp.{Translator.Q(name)}");
    }

    // sp_reset_connection: what a pooled connection does before it is handed out again.
    public void Reset(bool keepTran)
    {
        // This resets less than SQL Server's sp_reset_connection: of the SET options, only NOCOUNT
        // and FMTONLY go back to off.
        if (!keepTran && TranCount > 0) Rollback(null);
        foreach (var t in Temps.Keys.ToList()) DropTemp(t);
        NoCount = FmtOnly = false;
        LastIdentity = null;
        RowCount = 0;
    }

    public void Dispose()
    {
        try { Db.Dispose(); } catch { }
    }
}
