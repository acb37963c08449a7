// Part of the SQL Server stand-in (a test replacement for SQL Server that runs T-SQL on SQLite).
// Runs T-SQL statement by statement: control flow, variables and procedures here, everything
// else translated to SQLite; results are written as TDS tokens.
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

sealed class Var(TType t, object v)
{
    public TType T = t;
    public object V = v;
}

sealed class Frame
{
    public Dictionary<string, Var> Vars = new(StringComparer.OrdinalIgnoreCase);
    public bool InProc;                       // statement DONE tokens are DONEINPROC
    public List<string> Temps;                // #tables dropped when this scope ends (RPC, procedure)
    public object Ret;
}

sealed class ReturnSignal : Exception { }

sealed class Engine(Session s)
{
    public TdsOut Out = new();

    public static TSqlScript Parse(string text)
    {
        var f = new TSql160Parser(true).Parse(new StringReader(text), out var errs);
        if (errs.Count > 0) throw new SqlError(102, errs[0].Message + $" (line {errs[0].Line})");
        return (TSqlScript)f;
    }

    Translator Tr(Frame f) => new(s, n => f.Vars.GetValueOrDefault(n));

    // A language batch or an sp_executesql body; a scope of its own when it came by RPC.
    public void RunBatch(string text, Frame f)
    {
        var script = Parse(text);
        try
        {
            foreach (var b in script.Batches)
                foreach (var st in b.Statements) Run(st, f);
        }
        catch (ReturnSignal) { }
        finally { EndScope(f); }
    }

    void EndScope(Frame f)
    {
        if (f.Temps == null) return;
        foreach (var t in f.Temps)
            try { s.DropTemp(t); } catch (Exception e) { Console.Error.WriteLine($"drop {t}: {e.Message}"); }
    }

    void Run(TSqlStatement st, Frame f)
    {
        switch (st)
        {
            case SelectStatement sel:
                Select(sel, f);
                break;
            case InsertStatement ins:
            {
                var tr = Tr(f);
                var sql = tr.Insert(ins.InsertSpecification, out var def);
                Dml(sql, tr, 0xC3, f, def.HasIdentity);
                break;
            }
            case UpdateStatement up:
            {
                var tr = Tr(f);
                Dml(tr.Update(up.UpdateSpecification), tr, 0xC5, f, false);
                break;
            }
            case DeleteStatement del:
            {
                var tr = Tr(f);
                Dml(tr.Delete(del.DeleteSpecification), tr, 0xC4, f, false);
                break;
            }
            case TruncateTableStatement tt:
                var tdef = s.Table(tt.TableName.BaseIdentifier.Value) ?? throw new SqlError(4701, $"Cannot find the object \"{tt.TableName.BaseIdentifier.Value}\".");
                s.Exec($"DELETE FROM {Translator.Q(tdef.Name)}");
                break;
            // CREATE SCHEMA reaches Define but matches none of its cases, so it succeeds and
            // creates nothing, unlike in SQL Server.
            case CreateTableStatement or ViewStatementBody or ProcedureStatementBody or CreateSchemaStatement or CreateIndexStatement:
                Define(st, null, execute: true, f);
                break;
            case DropObjectsStatement drop:
                Drop(drop, f);
                break;
            case DeclareVariableStatement d:
                foreach (var e in d.Declarations)
                {
                    var t = TType.From(e.DataType);
                    f.Vars[e.VariableName.Value] = new Var(t, e.Value == null ? null : Conv.Store(Eval(e.Value, f).Item1, t));
                }
                break;
            case SetVariableStatement sv:
                // Only plain = is taken; compound forms such as SET @x += 1, which SQL Server
                // accepts, are rejected as unsupported.
                if (sv.Expression == null || sv.AssignmentKind != AssignmentKind.Equals) throw Unsupported(sv);
                Assign(f, sv.Variable.Name, Eval(sv.Expression, f).Item1);
                s.RowCount = 1;
                break;
            case IfStatement i:
                if (Cond(i.Predicate, f)) Run(i.ThenStatement, f);
                else if (i.ElseStatement != null) Run(i.ElseStatement, f);
                break;
            case WhileStatement w:
                for (int guard = 0; Cond(w.Predicate, f); guard++)
                {
                    // The cap of a million passes exists only here; SQL Server sets no such limit
                    // on WHILE.
                    if (guard > 1_000_000) throw new SqlError(50000, "WHILE loop ran too long in the SQL Server stand-in.");
                    Run(w.Statement, f);
                }
                break;
            case BeginEndBlockStatement be:
                foreach (var x in be.StatementList.Statements) Run(x, f);
                break;
            case ReturnStatement r:
                f.Ret = r.Expression == null ? 0L : Conv.Long(Eval(r.Expression, f).Item1);
                throw new ReturnSignal();
            case ExecuteStatement ex:
                Execute(ex, f);
                break;
            case PredicateSetStatement ps:
                if (ps.Options.HasFlag(SetOptions.NoCount)) s.NoCount = ps.IsOn;
                if (ps.Options.HasFlag(SetOptions.FmtOnly)) s.FmtOnly = ps.IsOn;
                break;
            case BeginTransactionStatement:
                s.Begin(Out);
                break;
            case CommitTransactionStatement:
                s.Commit(Out);
                break;
            case RollbackTransactionStatement:
                s.Rollback(Out);
                break;
            // These are accepted and have no effect. PRINT sends no message, and USE, SET
            // IDENTITY_INSERT, the isolation level and the other SET options change nothing,
            // unlike in SQL Server.
            case PrintStatement or UseStatement or SetIdentityInsertStatement or SetTransactionIsolationLevelStatement
                or SetOnOffStatement or SetCommandStatement or SetRowCountStatement or SetTextSizeStatement:
                break;
            default:
                throw Unsupported(st);
        }
    }

    static SqlError Unsupported(TSqlFragment f) =>
        new(50000, $"The SQL Server stand-in does not support {f.GetType().Name} (line {f.StartLine}).");

    void Select(SelectStatement sel, Frame f)
    {
        // SELECT INTO and COMPUTE, which SQL Server runs, fail here as unsupported.
        if (sel.Into != null || sel.ComputeClauses.Count > 0) throw Unsupported(sel);
        var tr = Tr(f);
        var q = tr.QueryExpr(sel.QueryExpression, null);
        if (s.FmtOnly && q.Assign == null)
        {
            var rowsFmt = Rows("SELECT * FROM (" + q.Sql + ") LIMIT 0", tr.Binds, q.Cols, out var colsFmt);
            Out.Result(colsFmt, rowsFmt);
            Out.Done(f.InProc, TdsOut.More, 0xC1, 0);
            return;
        }
        var rows = Rows(q.Sql, tr.Binds, q.Cols, out var cols);
        s.RowCount = rows.Count;
        if (q.Assign != null)
        {
            foreach (var row in rows)
                for (int i = 0; i < q.Assign.Count; i++) Assign(f, q.Assign[i], row[i]);
            return;
        }
        Out.Result(cols, rows);
        Out.Done(f.InProc, (ushort)(TdsOut.More | (s.NoCount ? 0 : TdsOut.Count)), 0xC1, rows.Count);
    }

    // Runs a query; the result's columns are the translator's when they line up with SQLite's.
    List<object[]> Rows(string sql, List<KeyValuePair<string, object>> binds, List<Col> want, out List<Col> cols)
    {
        using var c = s.Command(sql, binds);
        using var r = c.ExecuteReader();
        cols = want.Count == r.FieldCount ? want : Enumerable.Range(0, r.FieldCount).Select(i => new Col(r.GetName(i), TType.Unknown)).ToList();
        var rows = new List<object[]>();
        while (r.Read())
        {
            var row = new object[r.FieldCount];
            for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
            rows.Add(row);
        }
        return rows;
    }

    void Dml(string sql, Translator tr, byte curCmd, Frame f, bool identity)
    {
        if (s.FmtOnly) return;
        int n = s.Exec(sql, tr.Binds);
        s.RowCount = n;
        if (identity && n > 0)
        {
            using var c = s.Command("SELECT last_insert_rowid()");
            s.LastIdentity = c.ExecuteScalar();
        }
        Out.Done(f.InProc, (ushort)(TdsOut.More | (s.NoCount ? 0 : TdsOut.Count)), curCmd, n);
    }

    (object, TType) Eval(ScalarExpression e, Frame f)
    {
        if (e is VariableReference v)
            return f.Vars.TryGetValue(v.Name, out var x) ? (x.V, x.T) : throw new SqlError(137, $"Must declare the scalar variable \"{v.Name}\".");
        var tr = Tr(f);
        var ex = tr.Scalar(e, null);
        using var c = s.Command("SELECT " + ex.Sql, tr.Binds);
        var val = c.ExecuteScalar();
        return (val is DBNull ? null : val, ex.T);
    }

    bool Cond(BooleanExpression b, Frame f)
    {
        var tr = Tr(f);
        using var c = s.Command($"SELECT CASE WHEN {tr.Bool(b, null)} THEN 1 ELSE 0 END", tr.Binds);
        return Convert.ToInt64(c.ExecuteScalar()) == 1;
    }

    static void Assign(Frame f, string name, object v)
    {
        var x = f.Vars.GetValueOrDefault(name) ?? throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");
        x.V = Conv.Store(v, x.T);
    }

    void Execute(ExecuteStatement ex, Frame f)
    {
        var spec = ex.ExecuteSpecification;
        if (spec.ExecutableEntity is ExecutableStringList sl)
        {
            var text = string.Concat(sl.Strings.Select(x => x is StringLiteral lit ? lit.Value : Conv.Text(Eval(x, f).Item1)));
            // The dynamic batch gets no temp-table list, so a #table it creates stays for the
            // whole session. SQL Server drops such a table when the EXEC ends.
            RunBatch(text, new Frame { InProc = f.InProc });
            return;
        }
        if (spec.ExecutableEntity is not ExecutableProcedureReference pr || pr.ProcedureReference.ProcedureReference == null) throw Unsupported(ex);
        var name = pr.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value;
        var args = new List<Arg>();
        foreach (var p in pr.Parameters)
        {
            if (p.ParameterValue is DefaultLiteral) { args.Add(new Arg(p.Variable?.Name, null, TType.Null, true)); continue; }
            var (v, t) = Eval(p.ParameterValue, f);
            args.Add(new Arg(p.Variable?.Name, v, t, false) { OutVar = p.IsOutput && p.ParameterValue is VariableReference vr ? vr.Name : null });
        }
        var ret = Call(name, args, out var outs);
        foreach (var (a, v) in outs) if (a.OutVar != null) Assign(f, a.OutVar, v);
        if (spec.Variable != null) Assign(f, spec.Variable.Name, ret);
        Out.ReturnStatus(ret);
        Out.Done(0xFE, TdsOut.More, 0xE0, 0);
    }

    public sealed record Arg(string Name, object V, TType T, bool IsDefault) { public string OutVar; }

    // Runs a stored procedure; returns its RETURN value, and the final value of each OUTPUT argument.
    public int Call(string name, List<Arg> args, out List<(Arg, object)> outs)
    {
        var p = s.Cat.Proc(name) ?? throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
        var f = new Frame { InProc = true, Temps = new() };
        outs = new();
        var bound = new List<(Arg, string)>();
        for (int i = 0; i < p.Parameters.Count; i++)
        {
            var pd = p.Parameters[i];
            var pname = pd.VariableName.Value;
            var t = TType.From(pd.DataType);
            // Arguments whose name matches no parameter, and extra positional ones, are silently
            // ignored here. SQL Server rejects both with an error.
            var a = args.FirstOrDefault(x => x.Name != null && x.Name.Equals(pname, StringComparison.OrdinalIgnoreCase))
                    ?? (i < args.Count && args[i].Name == null ? args[i] : null);
            object v;
            if (a != null && !a.IsDefault) v = a.V;
            else if (pd.Value != null) v = Eval(pd.Value, f).Item1;
            else throw new SqlError(201, $"Procedure or function '{name}' expects parameter '{pname}', which was not supplied.");
            f.Vars[pname] = new Var(t, Conv.Store(v, t));
            if (a != null && pd.Modifier == ParameterModifier.Output) bound.Add((a, pname));
        }
        bool noCount = s.NoCount;
        try
        {
            foreach (var st in p.StatementList?.Statements ?? (IList<TSqlStatement>)Array.Empty<TSqlStatement>()) Run(st, f);
        }
        catch (ReturnSignal) { }
        finally
        {
            s.NoCount = noCount;
            EndScope(f);
        }
        foreach (var (a, pname) in bound) outs.Add((a, f.Vars[pname].V));
        return (int)Conv.Long(f.Ret ?? 0L);
    }

    // CREATE TABLE/VIEW/PROCEDURE/SCHEMA/INDEX. execute = false when the catalog is rebuilt on start.
    public void Define(TSqlStatement st, string text, bool execute, Frame f = null)
    {
        f ??= new Frame();
        text ??= st.ScriptTokenStream == null ? null
            : string.Concat(st.ScriptTokenStream.Skip(st.FirstTokenIndex).Take(st.LastTokenIndex - st.FirstTokenIndex + 1).Select(t => t.Text));
        switch (st)
        {
            case CreateTableStatement ct:
            {
                var (def, sqls) = Tr(f).CreateTable(ct);
                if (def.Name.StartsWith('#'))
                {
                    if (s.Temps.ContainsKey(def.Name)) throw new SqlError(2714, $"There is already an object named '{def.Name}' in the database.");
                    foreach (var sql in sqls) s.Exec(sql);
                    s.Temps[def.Name] = def;
                    f.Temps?.Add(def.Name);
                    return;
                }
                if (execute)
                {
                    if (s.Cat.Table(def.Name) != null) throw new SqlError(2714, $"There is already an object named '{def.Name}' in the database.");
                    foreach (var sql in sqls) s.Exec(sql);
                    Catalog.Record(s.Db, def.Name, text);
                }
                s.Cat.Put(def);
                break;
            }
            case ViewStatementBody cv:
            {
                var (def, sql) = Tr(f).CreateView(cv);
                if (execute)
                {
                    if (cv is AlterViewStatement || cv is CreateOrAlterViewStatement) s.Exec($"DROP VIEW IF EXISTS {Translator.Q(def.Name)}");
                    else if (s.Cat.Table(def.Name) != null) throw new SqlError(2714, $"There is already an object named '{def.Name}' in the database.");
                    s.Exec(sql);
                    s.Exec($"SELECT * FROM {Translator.Q(def.Name)} LIMIT 0");
                    Catalog.Record(s.Db, def.Name, text);
                }
                s.Cat.Put(def);
                break;
            }
            case ProcedureStatementBody p:
            {
                var name = p.ProcedureReference.Name.BaseIdentifier.Value;
                if (execute)
                {
                    // ALTER PROCEDURE on a name that does not exist simply defines it here, where
                    // SQL Server reports an error. ALTER VIEW below behaves the same way.
                    if (p is CreateProcedureStatement && s.Cat.Proc(name) != null) throw new SqlError(2714, $"There is already an object named '{name}' in the database.");
                    Catalog.Record(s.Db, name, text);
                }
                s.Cat.Put(name, p);
                break;
            }
            case CreateIndexStatement ci:
            {
                var t = s.Table(ci.OnName.BaseIdentifier.Value) ?? throw new SqlError(1088, $"Cannot find the object \"{ci.OnName.BaseIdentifier.Value}\".");
                // Only the column names are used. Sort order, INCLUDE columns, filters and
                // clustering options that SQL Server would apply are dropped.
                if (execute)
                    s.Exec($"CREATE {(ci.Unique ? "UNIQUE " : "")}INDEX {Translator.Q(ci.Name.Value)} ON {Translator.Q(t.Name)} ({string.Join(", ", ci.Columns.Select(c => Translator.Q(c.Column.MultiPartIdentifier.Identifiers[^1].Value)))})");
                break;
            }
        }
    }

    void Drop(DropObjectsStatement drop, Frame f)
    {
        foreach (var o in drop.Objects)
        {
            var name = o.BaseIdentifier.Value;
            if (name.StartsWith('#'))
            {
                if (!s.Temps.ContainsKey(name))
                {
                    if (drop.IsIfExists) continue;
                    throw new SqlError(3701, $"Cannot drop the table '{name}', because it does not exist or you do not have permission.");
                }
                s.DropTemp(name);
                f.Temps?.Remove(name);
                continue;
            }
            bool exists = drop is DropProcedureStatement ? s.Cat.Proc(name) != null : s.Cat.Table(name) != null;
            if (!exists)
            {
                if (drop.IsIfExists) continue;
                throw new SqlError(3701, $"Cannot drop the object '{name}', because it does not exist or you do not have permission.");
            }
            if (drop is DropTableStatement) s.Exec($"DROP TABLE {Translator.Q(name)}");
            else if (drop is DropViewStatement) s.Exec($"DROP VIEW {Translator.Q(name)}");
            else if (drop is not DropProcedureStatement) throw Unsupported(drop);
            Catalog.Forget(s.Db, name);
            s.Cat.Remove(name);
        }
    }
}
