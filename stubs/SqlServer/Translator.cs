// Part of the SQL Server stand-in (a test replacement for SQL Server that runs T-SQL on SQLite).
// Turns one T-SQL statement (ScriptDom AST) into SQLite SQL and infers the T-SQL type of every
// result column. Variables become bound parameters holding their current values.
using System.Globalization;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

sealed record Col(string Name, TType T);
sealed record Expr(string Sql, TType T);
sealed record Source(string Exposed, string Table, List<Col> Cols);

sealed class Scope
{
    public Scope Parent;
    public List<Source> Sources = new();
    public List<Col> Aliases;    // the select list, while translating its ORDER BY
}

sealed class Query
{
    public string Sql;
    public List<Col> Cols;
    public List<string> Assign;  // SELECT @v = ...: the variable of each column
}

sealed class Translator(Session s, Func<string, Var> vars)
{
    static readonly CultureInfo CI = CultureInfo.InvariantCulture;
    public readonly List<KeyValuePair<string, object>> Binds = new();

    public static string Q(string id) => "[" + id.Replace("]", "") + "]";
    static bool Eq(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
    static string Last(MultiPartIdentifier m) => m.Identifiers[^1].Value;
    static SqlError Unsupported(TSqlFragment f) =>
        new(50000, $"The SQL Server stand-in does not support {f.GetType().Name} (line {f.StartLine}).");

    string Bind(object v)
    {
        var n = "@__b" + Binds.Count.ToString(CI);
        Binds.Add(new(n, v));
        return n;
    }

    TableDef Table(SchemaObjectName n) => s.Table(n.BaseIdentifier.Value)
        ?? throw new SqlError(208, $"Invalid object name '{string.Join(".", n.Identifiers.Select(i => i.Value))}'.");

    // ---------- queries ----------

    public Query QueryExpr(QueryExpression q, Scope parent)
    {
        switch (q)
        {
            case QuerySpecification qs:
                return Spec(qs, parent);
            case QueryParenthesisExpression p:
                var inner = QueryExpr(p.QueryExpression, parent);
                return new Query { Sql = "SELECT * FROM (" + inner.Sql + ")", Cols = inner.Cols };
            case BinaryQueryExpression b:
                var l = Operand(b.FirstQueryExpression, parent);
                var r = Operand(b.SecondQueryExpression, parent);
                var op = b.BinaryQueryExpressionType switch
                {
                    BinaryQueryExpressionType.Union => b.All ? "UNION ALL" : "UNION",
                    BinaryQueryExpressionType.Except => "EXCEPT",
                    _ => "INTERSECT",
                };
                var cols = l.Cols.Select((c, i) => i < r.Cols.Count ? c with { T = TType.Max(c.T, r.Cols[i].T) } : c).ToList();
                var sql = l.Sql + " " + op + " " + r.Sql;
                if (b.OrderByClause != null)
                    sql += OrderBy(b.OrderByClause, new Scope { Parent = parent, Aliases = cols });
                return new Query { Sql = sql, Cols = cols };
        }
        throw Unsupported(q);
    }

    // SQLite takes neither ORDER BY/LIMIT nor parentheses on a UNION operand: wrap it as a subquery.
    Query Operand(QueryExpression q, Scope parent)
    {
        var r = QueryExpr(q, parent);
        if (q is BinaryQueryExpression || q is QuerySpecification { TopRowFilter: not null } || q is QuerySpecification { OrderByClause: not null })
            r.Sql = "SELECT * FROM (" + r.Sql + ")";
        return r;
    }

    Query Spec(QuerySpecification qs, Scope parent)
    {
        var sc = new Scope { Parent = parent };
        string from = qs.FromClause != null ? From(qs.FromClause, sc) : null;
        var items = new List<string>();
        var cols = new List<Col>();
        List<string> assign = null;
        foreach (var el in qs.SelectElements)
        {
            switch (el)
            {
                case SelectStarExpression st when st.Qualifier == null:
                    items.Add("*");
                    foreach (var src in sc.Sources) cols.AddRange(src.Cols);
                    break;
                case SelectStarExpression st:
                    var qn = Last(st.Qualifier);
                    var qsrc = sc.Sources.FirstOrDefault(x => Eq(x.Exposed, qn))
                        ?? throw new SqlError(4104, $"The multi-part identifier \"{qn}\" could not be bound.");
                    items.Add(Q(qsrc.Exposed) + ".*");
                    cols.AddRange(qsrc.Cols);
                    break;
                case SelectScalarExpression se:
                    var e = Scalar(se.Expression, sc);
                    var name = se.ColumnName?.Value ?? (se.Expression is ColumnReferenceExpression cr && cr.ColumnType == ColumnType.Regular
                        ? ColName(cr, sc) : "");
                    items.Add(se.ColumnName != null ? e.Sql + " AS " + Q(name) : e.Sql);
                    cols.Add(new Col(name, e.T));
                    break;
                case SelectSetVariable sv:
                    var ve = Scalar(sv.Expression, sc);
                    // Only plain = is accepted; SQL Server also allows compound forms such as +=
                    // in SELECT @v.
                    if (sv.AssignmentKind != AssignmentKind.Equals) throw Unsupported(sv);
                    items.Add(ve.Sql);
                    cols.Add(new Col("", ve.T));
                    (assign ??= new()).Add(sv.Variable.Name);
                    break;
                default:
                    throw Unsupported(el);
            }
        }
        var sb = new StringBuilder("SELECT ");
        if (qs.UniqueRowFilter == UniqueRowFilter.Distinct) sb.Append("DISTINCT ");
        sb.Append(string.Join(", ", items));
        if (from != null) sb.Append(" FROM ").Append(from);
        if (qs.WhereClause?.SearchCondition != null) sb.Append(" WHERE ").Append(Bool(qs.WhereClause.SearchCondition, sc));
        // ROLLUP, CUBE and GROUPING SETS reach the unsupported error here, though SQL Server
        // supports them.
        if (qs.GroupByClause != null)
            sb.Append(" GROUP BY ").Append(string.Join(", ", qs.GroupByClause.GroupingSpecifications.Select(g =>
                g is ExpressionGroupingSpecification eg ? Scalar(eg.Expression, sc).Sql : throw Unsupported(g))));
        if (qs.HavingClause != null) sb.Append(" HAVING ").Append(Bool(qs.HavingClause.SearchCondition, sc));
        if (qs.OrderByClause != null)
        {
            sc.Aliases = cols;
            sb.Append(OrderBy(qs.OrderByClause, sc));
            sc.Aliases = null;
        }
        if (qs.OffsetClause != null)
            sb.Append(" LIMIT ").Append(Scalar(qs.OffsetClause.FetchExpression, sc).Sql).Append(" OFFSET ").Append(Scalar(qs.OffsetClause.OffsetExpression, sc).Sql);
        if (qs.TopRowFilter != null)
        {
            // TOP with PERCENT or WITH TIES is rejected here, while SQL Server accepts both.
            if (qs.TopRowFilter.Percent || qs.TopRowFilter.WithTies) throw Unsupported(qs.TopRowFilter);
            sb.Append(" LIMIT ").Append(Scalar(qs.TopRowFilter.Expression, sc).Sql);
        }
        return new Query { Sql = sb.ToString(), Cols = cols, Assign = assign };
    }

    string ColName(ColumnReferenceExpression c, Scope sc)
    {
        var n = Last(c.MultiPartIdentifier);
        foreach (var src in sc.Sources)
            if (c.MultiPartIdentifier.Count == 1 || Eq(src.Exposed, c.MultiPartIdentifier.Identifiers[^2].Value))
                if (src.Cols.FirstOrDefault(x => Eq(x.Name, n)) is { } m) return m.Name;
        return n;
    }

    string OrderBy(OrderByClause o, Scope sc) => " ORDER BY " + string.Join(", ", o.OrderByElements.Select(e =>
        Scalar(e.Expression, sc).Sql + (e.SortOrder == SortOrder.Descending ? " DESC" : "")));

    string From(FromClause f, Scope sc) => string.Join(", ", f.TableReferences.Select(t => TableRef(t, sc)));

    string TableRef(TableReference t, Scope sc)
    {
        switch (t)
        {
            case NamedTableReference n:
                var def = Table(n.SchemaObject);
                var exposed = n.Alias?.Value ?? def.Name;
                sc.Sources.Add(new Source(exposed, def.Name, def.Cols.Select(c => new Col(c.Name, c.T)).ToList()));
                return Q(def.Name) + (n.Alias != null ? " AS " + Q(n.Alias.Value) : "");
            // A derived table with a column list, as in AS t(a, b), falls through to the
            // unsupported error, though SQL Server accepts it.
            case QueryDerivedTable d when d.Columns.Count == 0:
                var q = QueryExpr(d.QueryExpression, sc.Parent);
                sc.Sources.Add(new Source(d.Alias.Value, null, q.Cols));
                return "(" + q.Sql + ") AS " + Q(d.Alias.Value);
            case QualifiedJoin j:
                var a = TableRef(j.FirstTableReference, sc);
                var b = TableRef(j.SecondTableReference, sc);
                var kw = j.QualifiedJoinType switch
                {
                    QualifiedJoinType.Inner => "INNER JOIN",
                    QualifiedJoinType.LeftOuter => "LEFT JOIN",
                    QualifiedJoinType.RightOuter => "RIGHT JOIN",
                    _ => "FULL JOIN",
                };
                return $"{a} {kw} {b} ON {Bool(j.SearchCondition, sc)}";
            // Only CROSS JOIN is handled; CROSS APPLY and OUTER APPLY, which SQL Server supports,
            // reach the unsupported error.
            case UnqualifiedJoin u when u.UnqualifiedJoinType == UnqualifiedJoinType.CrossJoin:
                return $"{TableRef(u.FirstTableReference, sc)} CROSS JOIN {TableRef(u.SecondTableReference, sc)}";
            case JoinParenthesisTableReference p:
                return "(" + TableRef(p.Join, sc) + ")";
        }
        throw Unsupported(t);
    }

    // ---------- scalar expressions ----------

    public Expr Scalar(ScalarExpression e, Scope sc)
    {
        switch (e)
        {
            case IntegerLiteral i:
                return new(i.Value, long.TryParse(i.Value, out var iv) && iv is >= int.MinValue and <= int.MaxValue ? TType.Int : TType.BigInt);
            case NumericLiteral n:
                var dot = n.Value.IndexOf('.');
                int scale = dot < 0 ? 0 : n.Value.Length - dot - 1;
                return new(n.Value.StartsWith('.') ? "0" + n.Value : n.Value, new TType(K.Decimal, 0, Math.Max(n.Value.Count(char.IsDigit), 1), scale));
            case RealLiteral r:
                return new(r.Value, TType.Float);
            case MoneyLiteral m:
                return new(new string(m.Value.Where(c => char.IsDigit(c) || c is '.' or '-').ToArray()), new TType(K.Money, 0, 19, 4));
            case StringLiteral sl:
                return new("'" + sl.Value.Replace("'", "''") + "'", new TType(sl.IsNational ? K.NVarChar : K.VarChar, Math.Max(sl.Value.Length, 1)));
            case NullLiteral:
                return new("NULL", TType.Null);
            case BinaryLiteral bl:
                var hex = bl.Value.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? bl.Value[2..] : bl.Value;
                return new("X'" + (hex.Length % 2 == 1 ? "0" : "") + hex + "'", new TType(K.VarBinary, Math.Max(hex.Length / 2, 1)));
            case VariableReference v:
                var x = vars(v.Name) ?? throw new SqlError(137, $"Must declare the scalar variable \"{v.Name}\".");
                return new(Bind(x.V), x.T);
            case GlobalVariableExpression g:
                // @@ERROR is always 0 here, where SQL Server gives the error number of the
                // previous statement. @@SPID is a fixed 51 rather than the session's own id.
                // @@IDENTITY reads the same value as SCOPE_IDENTITY, so SQL Server's difference
                // between them across trigger scopes does not exist here.
                return g.Name.ToUpperInvariant() switch
                {
                    "@@ROWCOUNT" => new(Bind(s.RowCount), TType.Int),
                    "@@IDENTITY" => new(Bind(s.LastIdentity), TType.Identity),
                    "@@TRANCOUNT" => new(Bind((long)s.TranCount), TType.Int),
                    "@@ERROR" => new("0", TType.Int),
                    "@@SPID" => new("51", new TType(K.SmallInt)),
                    "@@VERSION" => new("'Microsoft SQL Server stand-in on SQLite'", TType.NVarChar),
                    _ => throw Unsupported(g),
                };
            case ColumnReferenceExpression c:
                return Column(c, sc);
            case ParenthesisExpression p:
                var pe = Scalar(p.Expression, sc);
                return new("(" + pe.Sql + ")", pe.T);
            case UnaryExpression u:
                var ue = Scalar(u.Expression, sc);
                return u.UnaryExpressionType switch
                {
                    UnaryExpressionType.Negative => new("(-" + ue.Sql + ")", ue.T),
                    UnaryExpressionType.Positive => ue,
                    _ => new("(~" + ue.Sql + ")", ue.T),
                };
            case BinaryExpression b:
                return Binary(b, sc);
            case FunctionCall f:
                return Function(f, sc);
            case LeftFunctionCall lf when lf.Parameters.Count == 2:
                var ls = Scalar(lf.Parameters[0], sc);
                return new($"substr({ls.Sql}, 1, {Scalar(lf.Parameters[1], sc).Sql})", StrType(ls.T));
            case RightFunctionCall rf when rf.Parameters.Count == 2:
                var rs = Scalar(rf.Parameters[0], sc);
                return new($"tsql_right({rs.Sql}, {Scalar(rf.Parameters[1], sc).Sql})", StrType(rs.T));
            case CastCall cc:
                return Convert(cc.DataType, Scalar(cc.Parameter, sc), 0);
            case ConvertCall cv:
                long style = cv.Style == null ? 0 : cv.Style is IntegerLiteral il ? long.Parse(il.Value, CI) : throw Unsupported(cv.Style);
                return Convert(cv.DataType, Scalar(cv.Parameter, sc), style);
            case SearchedCaseExpression sce:
            {
                var t = TType.Null;
                var sb = new StringBuilder("CASE");
                foreach (var w in sce.WhenClauses)
                {
                    var th = Scalar(w.ThenExpression, sc);
                    t = TType.Max(t, th.T);
                    sb.Append(" WHEN ").Append(Bool(w.WhenExpression, sc)).Append(" THEN ").Append(th.Sql);
                }
                if (sce.ElseExpression != null)
                {
                    var el = Scalar(sce.ElseExpression, sc);
                    t = TType.Max(t, el.T);
                    sb.Append(" ELSE ").Append(el.Sql);
                }
                return new(sb.Append(" END").ToString(), t);
            }
            case SimpleCaseExpression sie:
            {
                var t = TType.Null;
                var sb = new StringBuilder("CASE ").Append(Scalar(sie.InputExpression, sc).Sql);
                foreach (var w in sie.WhenClauses)
                {
                    var th = Scalar(w.ThenExpression, sc);
                    t = TType.Max(t, th.T);
                    sb.Append(" WHEN ").Append(Scalar(w.WhenExpression, sc).Sql).Append(" THEN ").Append(th.Sql);
                }
                if (sie.ElseExpression != null)
                {
                    var el = Scalar(sie.ElseExpression, sc);
                    t = TType.Max(t, el.T);
                    sb.Append(" ELSE ").Append(el.Sql);
                }
                return new(sb.Append(" END").ToString(), t);
            }
            case CoalesceExpression co:
                var cs = co.Expressions.Select(x => Scalar(x, sc)).ToList();
                return new("coalesce(" + string.Join(", ", cs.Select(x => x.Sql)) + ")", cs.Select(x => x.T).Aggregate(TType.Max));
            case NullIfExpression ni:
                var n1 = Scalar(ni.FirstExpression, sc);
                return new($"nullif({n1.Sql}, {Scalar(ni.SecondExpression, sc).Sql})", n1.T);
            // Nothing checks that the subquery yields at most one row. SQLite uses the first row,
            // whereas SQL Server raises an error for more than one.
            case ScalarSubquery sq:
                var sqq = QueryExpr(sq.QueryExpression, sc);
                return new("(" + sqq.Sql + ")", sqq.Cols.Count > 0 ? sqq.Cols[0].T : TType.Unknown);
            case ParameterlessCall pc when pc.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp:
                return new("getdate()", TType.DateTime);
        }
        throw Unsupported(e);
    }

    static TType StrType(TType t) => t.IsString ? t : TType.VarChar;

    Expr Column(ColumnReferenceExpression c, Scope sc)
    {
        if (c.ColumnType != ColumnType.Regular) throw Unsupported(c);
        var ids = c.MultiPartIdentifier.Identifiers;
        var col = ids[^1].Value;
        if (ids.Count == 1)
        {
            for (var x = sc; x != null; x = x.Parent)
            {
                if (x.Aliases?.FirstOrDefault(a => Eq(a.Name, col)) is { } al) return new(Q(col), al.T);
                foreach (var src in x.Sources)
                    if (src.Cols.FirstOrDefault(m => Eq(m.Name, col)) is { } m) return new(Q(col), m.T);
            }
            return new(Q(col), TType.Unknown);
        }
        var qual = ids[^2].Value;
        for (var x = sc; x != null; x = x.Parent)
            foreach (var src in x.Sources)
                if (Eq(src.Exposed, qual))
                    return new(Q(qual) + "." + Q(col), src.Cols.FirstOrDefault(m => Eq(m.Name, col))?.T
                        ?? throw new SqlError(207, $"Invalid column name '{col}'."));
        throw new SqlError(4104, $"The multi-part identifier \"{string.Join(".", ids.Select(i => i.Value))}\" could not be bound.");
    }

    Expr Binary(BinaryExpression b, Scope sc)
    {
        var x = Scalar(b.FirstExpression, sc);
        var y = Scalar(b.SecondExpression, sc);
        switch (b.BinaryExpressionType)
        {
            case BinaryExpressionType.Add when x.T.IsDate && y.T.IsNumeric:
                return DateAdd(x, y.Sql);
            case BinaryExpressionType.Add when y.T.IsDate && x.T.IsNumeric:
                return DateAdd(y, x.Sql);
            case BinaryExpressionType.Subtract when x.T.IsDate && y.T.IsNumeric:
                return DateAdd(x, "-(" + y.Sql + ")");
            case BinaryExpressionType.Add when (x.T.IsString || y.T.IsString) && (x.T.IsString || !x.T.Known) && (y.T.IsString || !y.T.Known):
                var k = TType.Max(x.T, y.T);
                int len = x.T.Len < 0 || y.T.Len < 0 ? -1 : x.T.Len + y.T.Len;
                return new($"({x.Sql} || {y.Sql})", k with { Len = len > (k.Kind >= K.NChar ? 4000 : 8000) ? -1 : len });
        }
        var op = b.BinaryExpressionType switch
        {
            BinaryExpressionType.Add => "+",
            BinaryExpressionType.Subtract => "-",
            BinaryExpressionType.Multiply => "*",
            BinaryExpressionType.Divide => "/",
            BinaryExpressionType.Modulo => "%",
            BinaryExpressionType.BitwiseAnd => "&",
            BinaryExpressionType.BitwiseOr => "|",
            _ => throw Unsupported(b),
        };
        return new($"({x.Sql} {op} {y.Sql})", Arith(x.T, y.T, b.BinaryExpressionType));
    }

    static Expr DateAdd(Expr d, string days) =>
        new($"tsql_dateadd('fday', {days}, {d.Sql}, {(d.T.Kind == K.Date ? 1 : 0)})", d.T);

    static TType Arith(TType a, TType b, BinaryExpressionType op)
    {
        if (!a.Known) return b.Known ? b : TType.Int;
        if (!b.Known) return a;
        var k = a.Kind > b.Kind ? a.Kind : b.Kind;
        if (k is K.Decimal or K.Money)
        {
            int sa = a.Kind is K.Decimal or K.Money ? a.Scale : 0, sb = b.Kind is K.Decimal or K.Money ? b.Scale : 0;
            int scale = op switch
            {
                BinaryExpressionType.Multiply => sa + sb,
                BinaryExpressionType.Divide => Math.Max(6, sa + (b.Prec > 0 ? b.Prec : 10) + 1),
                _ => Math.Max(sa, sb),
            };
            // Precision is always 38 and scale is capped at 18. SQL Server instead derives the
            // result precision from the operands' precision and scale.
            return new TType(K.Decimal, 0, 38, Math.Min(scale, 18));
        }
        if (k <= K.Bit) return k == K.Bit ? TType.Int : TType.Float;
        return new TType(k);
    }

    Expr Function(FunctionCall f, Scope sc)
    {
        if (f.CallTarget != null) throw Unsupported(f);
        var name = f.FunctionName.Value.ToUpperInvariant();
        var ps = f.Parameters;
        Expr P(int i) => Scalar(ps[i], sc);
        string Part() => ps[0] switch
        {
            ColumnReferenceExpression cr => "'" + Last(cr.MultiPartIdentifier) + "'",
            IdentifierLiteral il => "'" + il.Value + "'",
            _ => throw Unsupported(ps[0]),
        };
        if (f.OverClause != null)
        {
            var over = new StringBuilder(" OVER (");
            if (f.OverClause.Partitions.Count > 0)
                over.Append("PARTITION BY ").Append(string.Join(", ", f.OverClause.Partitions.Select(p => Scalar(p, sc).Sql)));
            if (f.OverClause.OrderByClause != null) over.Append(OrderBy(f.OverClause.OrderByClause, sc));
            over.Append(')');
            var args = string.Join(", ", ps.Select(p => p is ColumnReferenceExpression { ColumnType: ColumnType.Wildcard } ? "*" : Scalar(p, sc).Sql));
            var t = name is "ROW_NUMBER" or "RANK" or "DENSE_RANK" or "COUNT_BIG" ? TType.BigInt : name == "COUNT" ? TType.Int : P(0).T;
            return new($"{name.ToLowerInvariant()}({args}){over}", t);
        }
        string distinct = f.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "";
        switch (name)
        {
            // SYSDATETIME gives the same datetime-typed result as GETDATE, while in SQL Server it
            // returns datetime2 with finer precision.
            case "GETDATE" or "SYSDATETIME" when ps.Count == 0:
                return new("getdate()", TType.DateTime);
            case "NEWID" when ps.Count == 0:
                return new("newid()", TType.Guid);
            case "SCOPE_IDENTITY" when ps.Count == 0:
                return new(Bind(s.LastIdentity), TType.Identity);
            case "ISNULL" when ps.Count == 2:
                var a = P(0);
                var b = P(1);
                return new($"ifnull({a.Sql}, {b.Sql})", a.T.Known ? a.T : b.T);
            case "COUNT" or "COUNT_BIG" when ps.Count == 1:
                var arg = ps[0] is ColumnReferenceExpression { ColumnType: ColumnType.Wildcard } ? "*" : P(0).Sql;
                return new($"count({distinct}{arg})", name == "COUNT" ? TType.Int : TType.BigInt);
            case "SUM" or "MIN" or "MAX" when ps.Count == 1:
                var sa = P(0);
                var st = name == "SUM" && sa.T.Kind is K.Decimal ? sa.T with { Prec = 38 } : name == "SUM" && sa.T.Kind is K.Bit or K.TinyInt or K.SmallInt ? TType.Int : sa.T;
                return new($"{name.ToLowerInvariant()}({distinct}{sa.Sql})", st);
            case "AVG" when ps.Count == 1:
                var av = P(0);
                return av.T.IsInteger ? new($"CAST(avg({distinct}{av.Sql}) AS INTEGER)", av.T.Kind == K.BigInt ? TType.BigInt : TType.Int)
                    : new($"avg({distinct}{av.Sql})", av.T.Known ? av.T : TType.Float);
            // A third argument is ignored, so a nonzero one still rounds; SQL Server truncates in
            // that case.
            case "ROUND" when ps.Count is 2 or 3:
                var rv = P(0);
                return new($"tsql_round({rv.Sql}, {P(1).Sql})", rv.T.Known ? rv.T : TType.Float);
            case "ABS" when ps.Count == 1:
                var ab = P(0);
                return new($"abs({ab.Sql})", ab.T);
            case "LEN" when ps.Count == 1:
                return new($"length(rtrim({P(0).Sql}))", TType.Int);
            case "SUBSTRING" when ps.Count == 3:
                var ss = P(0);
                return new($"substr({ss.Sql}, {P(1).Sql}, {P(2).Sql})", StrType(ss.T));
            case "UPPER" or "LOWER" or "LTRIM" or "RTRIM" when ps.Count == 1:
                var us = P(0);
                return new($"{name.ToLowerInvariant()}({us.Sql})", StrType(us.T));
            case "REPLACE" when ps.Count == 3:
                var rp = P(0);
                return new($"replace({rp.Sql}, {P(1).Sql}, {P(2).Sql})", StrType(rp.T));
            case "CHARINDEX" when ps.Count == 2:
                return new($"instr({P(1).Sql}, {P(0).Sql})", TType.Int);
            case "DATEADD" when ps.Count == 3:
                var dd = P(2);
                return new($"tsql_dateadd({Part()}, {P(1).Sql}, {dd.Sql}, {(dd.T.Kind == K.Date ? 1 : 0)})", dd.T.IsDate ? dd.T : TType.DateTime);
            case "DATEDIFF" when ps.Count == 3:
                return new($"tsql_datediff({Part()}, {P(1).Sql}, {P(2).Sql})", TType.Int);
            case "DATEPART" when ps.Count == 2:
                return new($"tsql_datepart({Part()}, {P(1).Sql})", TType.Int);
            case "YEAR" or "MONTH" or "DAY" when ps.Count == 1:
                return new($"tsql_datepart('{name}', {P(0).Sql})", TType.Int);
        }
        // A known function called with an argument count not handled above, such as CHARINDEX with
        // a start position, also gets error 195. SQL Server either accepts that call or reports a
        // wrong argument count.
        throw new SqlError(195, $"'{f.FunctionName.Value}' is not a recognized built-in function name.");
    }

    Expr Convert(DataTypeReference dt, Expr x, long style)
    {
        var t = TType.From(dt, castContext: true);
        var v = x.Sql;
        // Decimal and money conversions round a REAL, which is an 8-byte float in SQLite, so the
        // values are not exact as they are in SQL Server's decimal types.
        string sql = t.Kind switch
        {
            K.Bit => $"(CASE WHEN {v} IS NULL THEN NULL WHEN CAST({v} AS REAL) <> 0 THEN 1 ELSE 0 END)",
            K.TinyInt or K.SmallInt or K.Int or K.BigInt => x.T.IsInteger ? v : $"CAST({v} AS INTEGER)",
            K.Real or K.Float => $"CAST({v} AS REAL)",
            K.Decimal or K.Money => $"tsql_round(CAST({v} AS REAL), {t.Scale})",
            K.Date => x.T.Kind == K.Date ? v : $"tsql_date({v})",
            K.DateTime or K.DateTime2 => x.T.IsDateTime ? v : $"tsql_datetime({v})",
            K.Guid => $"lower({v})",
            K.Binary or K.VarBinary => $"CAST({v} AS BLOB)",
            _ when x.T.IsString => t.Len > 0 && (x.T.Len < 0 || x.T.Len > t.Len) ? $"substr({v}, 1, {t.Len})" : v,
            _ => $"tsql_str({v}, '{StrKind(x.T)}', {(x.T.Kind is K.Decimal or K.Money ? x.T.Scale : style)}, {Math.Max(t.Len, 0)})",
        };
        return new(sql, t);
    }

    static string StrKind(TType t) => t.Kind switch
    {
        K.DateTime or K.DateTime2 => "t",
        K.Date => "d",
        K.Float or K.Real => "f",
        K.Decimal or K.Money => "n",
        K.Guid => "g",
        _ => "x",
    };

    // The value converted to a column's storage form (INSERT values, UPDATE SET, DEFAULT).
    public static string Coerce(Expr e, TType to) => to.Kind switch
    {
        K.DateTime or K.DateTime2 => e.T.IsDateTime ? e.Sql : $"tsql_datetime({e.Sql})",
        K.Date => e.T.Kind == K.Date ? e.Sql : $"tsql_date({e.Sql})",
        K.Guid => e.T.Kind == K.Guid ? e.Sql : $"lower({e.Sql})",
        K.TinyInt or K.SmallInt or K.Int or K.BigInt => e.T.Kind is K.Real or K.Float or K.Decimal or K.Money ? $"CAST({e.Sql} AS INTEGER)" : e.Sql,
        K.Decimal or K.Money => e.T.IsInteger || (e.T.Kind == K.Decimal && e.T.Scale <= to.Scale) ? e.Sql : $"tsql_round({e.Sql}, {to.Scale})",
        _ when to.IsString && e.T.Kind is K.Guid or K.Float or K.Real or K.Decimal or K.Money =>
            $"tsql_str({e.Sql}, '{StrKind(e.T)}', {e.T.Scale}, 0)",
        _ => e.Sql,
    };

    // ---------- search conditions ----------

    public string Bool(BooleanExpression b, Scope sc)
    {
        switch (b)
        {
            case BooleanComparisonExpression c:
                var (l, r) = Harmonize(Scalar(c.FirstExpression, sc), Scalar(c.SecondExpression, sc));
                var op = c.ComparisonType switch
                {
                    BooleanComparisonType.Equals => "=",
                    BooleanComparisonType.GreaterThan => ">",
                    BooleanComparisonType.LessThan => "<",
                    BooleanComparisonType.GreaterThanOrEqualTo or BooleanComparisonType.NotLessThan => ">=",
                    BooleanComparisonType.LessThanOrEqualTo or BooleanComparisonType.NotGreaterThan => "<=",
                    BooleanComparisonType.NotEqualToBrackets or BooleanComparisonType.NotEqualToExclamation => "<>",
                    _ => throw Unsupported(c),
                };
                return $"{l} {op} {r}";
            case BooleanBinaryExpression bb:
                return $"({Bool(bb.FirstExpression, sc)} {(bb.BinaryExpressionType == BooleanBinaryExpressionType.And ? "AND" : "OR")} {Bool(bb.SecondExpression, sc)})";
            case BooleanNotExpression n:
                return $"NOT ({Bool(n.Expression, sc)})";
            case BooleanParenthesisExpression p:
                return $"({Bool(p.Expression, sc)})";
            case BooleanIsNullExpression isn:
                return $"{Scalar(isn.Expression, sc).Sql} IS {(isn.IsNot ? "NOT " : "")}NULL";
            case InPredicate ip:
                var x = Scalar(ip.Expression, sc);
                var list = ip.Subquery != null ? QueryExpr(ip.Subquery.QueryExpression, sc).Sql
                    : string.Join(", ", ip.Values.Select(v => Harmonize(x, Scalar(v, sc)).Item2));
                return $"{x.Sql} {(ip.NotDefined ? "NOT " : "")}IN ({list})";
            case LikePredicate lp:
                var like = $"tsql_like({Scalar(lp.FirstExpression, sc).Sql}, {Scalar(lp.SecondExpression, sc).Sql}, {(lp.EscapeExpression != null ? Scalar(lp.EscapeExpression, sc).Sql : "NULL")})";
                return lp.NotDefined ? $"NOT {like}" : $"{like} = 1";
            case ExistsPredicate ep:
                return $"EXISTS ({QueryExpr(ep.Subquery.QueryExpression, sc).Sql})";
            case BooleanTernaryExpression t:
                var v0 = Scalar(t.FirstExpression, sc);
                var lo = Harmonize(v0, Scalar(t.SecondExpression, sc)).Item2;
                var hi = Harmonize(v0, Scalar(t.ThirdExpression, sc)).Item2;
                return $"{v0.Sql} {(t.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? "NOT " : "")}BETWEEN {lo} AND {hi}";
        }
        throw Unsupported(b);
    }

    // Text compared with a datetime/date/uniqueidentifier is converted to its form, as T-SQL does.
    static (string, string) Harmonize(Expr a, Expr b)
    {
        static string To(Expr from, Expr other)
        {
            if (other.T.IsDateTime && (from.T.IsString || from.T.Kind == K.Date)) return $"tsql_datetime({from.Sql})";
            if (other.T.Kind == K.Date && from.T.IsString) return $"tsql_date({from.Sql})";
            if (other.T.Kind == K.Guid && from.T.IsString) return $"lower({from.Sql})";
            return from.Sql;
        }
        return (To(a, b), To(b, a));
    }

    // ---------- DML ----------

    public string Insert(InsertSpecification ins, out TableDef def)
    {
        // OUTPUT, OUTPUT INTO and TOP are rejected here, as they are in Update and Delete,
        // although SQL Server supports them on all three statements.
        if (ins.OutputClause != null || ins.OutputIntoClause != null || ins.TopRowFilter != null) throw Unsupported(ins);
        var target = ins.Target as NamedTableReference ?? throw Unsupported(ins.Target);
        def = Table(target.SchemaObject);
        var d = def;
        var cols = ins.Columns.Count > 0
            ? ins.Columns.Select(c => d.Col(Last(c.MultiPartIdentifier)) ?? throw new SqlError(207, $"Invalid column name '{Last(c.MultiPartIdentifier)}'.")).ToList()
            : def.Cols.Where(c => !c.Identity).ToList();
        var head = $"INSERT INTO {Q(def.Name)} ({string.Join(", ", cols.Select(c => Q(c.Name)))})";
        switch (ins.InsertSource)
        {
            case ValuesInsertSource v when v.IsDefaultValues:
                return $"INSERT INTO {Q(def.Name)} DEFAULT VALUES";
            case ValuesInsertSource v:
                var sc = new Scope();
                return head + " VALUES " + string.Join(", ", v.RowValues.Select(r =>
                {
                    // Both too many and too few values give error 110's "fewer columns" message.
                    // SQL Server reports error 109 when there are fewer values than columns.
                    if (r.ColumnValues.Count != cols.Count)
                        throw new SqlError(110, "There are fewer columns in the INSERT statement than values specified in the VALUES clause.");
                    // The DEFAULT keyword in a VALUES row is rejected, where SQL Server would use
                    // the column's default.
                    return "(" + string.Join(", ", r.ColumnValues.Select((e, i) => e is DefaultLiteral ? throw Unsupported(e) : Coerce(Scalar(e, sc), cols[i].T))) + ")";
                }));
            case SelectInsertSource si:
                var q = QueryExpr(si.Select, null);
                if (q.Cols.Count != cols.Count)
                    throw new SqlError(121, "The select list for the INSERT statement contains a different number of items than the insert list.");
                var conv = cols.Select((c, i) => Coerce(new Expr(Q("c" + i), q.Cols[i].T), c.T)).ToList();
                if (conv.Select((x, i) => x == Q("c" + i)).All(x => x)) return head + " " + q.Sql;
                return $"WITH [__s]({string.Join(", ", cols.Select((_, i) => Q("c" + i)))}) AS ({q.Sql}) {head} SELECT {string.Join(", ", conv)} FROM [__s]";
        }
        throw Unsupported(ins.InsertSource);
    }

    // UPDATE ... FROM ... JOIN becomes: UPDATE t AS __u SET c = __q.v FROM (SELECT alias._rowid_, values FROM joins WHERE ...) __q.
    public string Update(UpdateSpecification u)
    {
        if (u.OutputClause != null || u.OutputIntoClause != null || u.TopRowFilter != null) throw Unsupported(u);
        var target = u.Target as NamedTableReference ?? throw Unsupported(u.Target);
        var sc = new Scope();
        var (def, src, from) = DmlTarget(target, u.FromClause, sc);
        var cols = new List<string>();
        var vals = new List<string>();
        foreach (var clause in u.SetClauses)
        {
            // Assigning a variable in UPDATE's SET (SET @v = ...) is rejected, though SQL Server
            // allows it.
            if (clause is not AssignmentSetClause a || a.Variable != null || a.Column == null) throw Unsupported(clause);
            var cname = Last(a.Column.MultiPartIdentifier);
            var cdef = def.Col(cname) ?? throw new SqlError(207, $"Invalid column name '{cname}'.");
            // Only +=, -=, *= and /= are mapped. %=, &=, |= and ^= reach the unsupported error,
            // though SQL Server allows them.
            var val = a.AssignmentKind == AssignmentKind.Equals ? Scalar(a.NewValue, sc) : Binary(new BinaryExpression
            {
                FirstExpression = new ColumnReferenceExpression { MultiPartIdentifier = Mpi(src.Exposed, cdef.Name) },
                SecondExpression = a.NewValue,
                BinaryExpressionType = a.AssignmentKind switch
                {
                    AssignmentKind.AddEquals => BinaryExpressionType.Add,
                    AssignmentKind.SubtractEquals => BinaryExpressionType.Subtract,
                    AssignmentKind.MultiplyEquals => BinaryExpressionType.Multiply,
                    AssignmentKind.DivideEquals => BinaryExpressionType.Divide,
                    _ => throw Unsupported(a),
                },
            }, sc);
            cols.Add(Q(cdef.Name));
            vals.Add(Coerce(val, cdef.T));
        }
        var where = u.WhereClause?.SearchCondition != null ? " WHERE " + Bool(u.WhereClause.SearchCondition, sc) : "";
        if (u.FromClause == null)
            return $"UPDATE {Q(def.Name)} SET {string.Join(", ", cols.Select((c, i) => $"{c} = {vals[i]}"))}{where}";
        return $"UPDATE {Q(def.Name)} AS [__u] SET {string.Join(", ", cols.Select((c, i) => $"{c} = [__q].[__v{i}]"))} " +
               $"FROM (SELECT {Q(src.Exposed)}._rowid_ AS [__rid], {string.Join(", ", vals.Select((v, i) => $"{v} AS [__v{i}]"))} FROM {from}{where}) AS [__q] " +
               "WHERE [__u]._rowid_ = [__q].[__rid]";
    }

    static MultiPartIdentifier Mpi(params string[] parts)
    {
        var m = new MultiPartIdentifier();
        foreach (var p in parts) m.Identifiers.Add(new Identifier { Value = p });
        return m;
    }

    public string Delete(DeleteSpecification d)
    {
        if (d.OutputClause != null || d.OutputIntoClause != null || d.TopRowFilter != null) throw Unsupported(d);
        var target = d.Target as NamedTableReference ?? throw Unsupported(d.Target);
        var sc = new Scope();
        var (def, src, from) = DmlTarget(target, d.FromClause, sc);
        var where = d.WhereClause?.SearchCondition != null ? " WHERE " + Bool(d.WhereClause.SearchCondition, sc) : "";
        if (d.FromClause == null) return $"DELETE FROM {Q(def.Name)}{where}";
        return $"DELETE FROM {Q(def.Name)} WHERE _rowid_ IN (SELECT {Q(src.Exposed)}._rowid_ FROM {from}{where})";
    }

    // The table an UPDATE/DELETE changes: the FROM clause's source named like the target (alias or table), else the target itself.
    (TableDef, Source, string) DmlTarget(NamedTableReference target, FromClause fromClause, Scope sc)
    {
        var tname = target.SchemaObject.BaseIdentifier.Value;
        string from = fromClause != null ? From(fromClause, sc) : null;
        var src = sc.Sources.FirstOrDefault(x => Eq(x.Exposed, tname)) ?? sc.Sources.FirstOrDefault(x => x.Table != null && Eq(x.Table, tname));
        if (src == null)
        {
            var tdef = Table(target.SchemaObject);
            src = new Source(tdef.Name, tdef.Name, tdef.Cols.Select(c => new Col(c.Name, c.T)).ToList());
            sc.Sources.Add(src);
            from = from == null ? Q(tdef.Name) : from + ", " + Q(tdef.Name);
        }
        if (src.Table == null) throw Unsupported(target);
        var def = s.Table(src.Table);
        // Every view is refused here, while SQL Server can update many simple views.
        if (def.IsView) throw new SqlError(4405, $"View '{def.Name}' is not updatable by the SQL Server stand-in.");
        return (def, src, from);
    }

    // ---------- DDL ----------

    public (TableDef, List<string>) CreateTable(CreateTableStatement ct)
    {
        var name = ct.SchemaObjectName.BaseIdentifier.Value;
        bool temp = name.StartsWith('#');
        var def = new TableDef(name, false);
        var pk = ct.Definition.TableConstraints.OfType<UniqueConstraintDefinition>().Where(u => u.IsPrimaryKey)
            .SelectMany(u => u.Columns.Select(c => Last(c.Column.MultiPartIdentifier))).ToList();
        foreach (var cd in ct.Definition.ColumnDefinitions)
        {
            // Computed columns are rejected, though SQL Server supports them.
            if (cd.ComputedColumnExpression != null) throw Unsupported(cd);
            def.Cols.Add(new ColumnDef(cd.ColumnIdentifier.Value, TType.From(cd.DataType), cd.IdentityOptions != null));
            if (cd.Constraints.OfType<UniqueConstraintDefinition>().Any(u => u.IsPrimaryKey)) pk.Add(cd.ColumnIdentifier.Value);
        }
        var lines = new List<string>();
        var sqls = new List<string>();
        bool rowidPk = false;
        foreach (var (cd, col) in ct.Definition.ColumnDefinitions.Zip(def.Cols))
        {
            var sb = new StringBuilder(Q(col.Name)).Append(' ');
            // IdentityOptions is only tested for presence, so a declared IDENTITY seed and
            // increment are ignored and values come from the SQLite rowid. An explicit value for
            // the identity column is also stored as given. SQL Server refuses such a value unless
            // IDENTITY_INSERT is on.
            if (col.Identity && pk.Count == 1 && Eq(pk[0], col.Name) && col.T.IsInteger)
            {
                sb.Append("INTEGER PRIMARY KEY AUTOINCREMENT");
                rowidPk = true;
            }
            else
            {
                sb.Append(col.T.Affinity);
                if (!col.Identity && cd.Constraints.OfType<NullableConstraintDefinition>().Any(n => !n.Nullable)) sb.Append(" NOT NULL");
                if (col.Identity)
                    sqls.Add($"CREATE {(temp ? "TEMP " : "")}TRIGGER {Q("__identity_" + name)} AFTER INSERT ON {Q(name)} FOR EACH ROW WHEN NEW.{Q(col.Name)} IS NULL " +
                             $"BEGIN UPDATE {Q(name)} SET {Q(col.Name)} = NEW._rowid_ WHERE _rowid_ = NEW._rowid_; END");
            }
            var dflt = cd.DefaultConstraint?.Expression ?? cd.Constraints.OfType<DefaultConstraintDefinition>().FirstOrDefault()?.Expression;
            if (dflt != null) sb.Append(" DEFAULT (").Append(Coerce(Scalar(dflt, new Scope()), col.T)).Append(')');
            lines.Add(sb.ToString());
        }
        if (pk.Count > 0 && !rowidPk) lines.Add("PRIMARY KEY (" + string.Join(", ", pk.Select(Q)) + ")");
        sqls.Insert(0, $"CREATE {(temp ? "TEMP " : "")}TABLE {Q(name)} ({string.Join(", ", lines)})");
        if (Binds.Count > 0) throw new SqlError(50000, "Variables are not allowed in a table definition.");
        return (def, sqls);
    }

    public (TableDef, string) CreateView(ViewStatementBody cv)
    {
        var name = cv.SchemaObjectName.BaseIdentifier.Value;
        var q = QueryExpr(cv.SelectStatement.QueryExpression, null);
        if (Binds.Count > 0) throw new SqlError(50000, "Variables are not allowed in a view.");
        var def = new TableDef(name, true);
        var names = cv.Columns.Count > 0 ? cv.Columns.Select(c => c.Value).ToList() : q.Cols.Select(c => c.Name).ToList();
        def.Cols = q.Cols.Select((c, i) => new ColumnDef(names[i], c.T, false)).ToList();
        var list = cv.Columns.Count > 0 ? "(" + string.Join(", ", names.Select(Q)) + ")" : "";
        return (def, $"CREATE VIEW {Q(name)}{list} AS {q.Sql}");
    }
}
