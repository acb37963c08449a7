// Part of the SQL Server stand-in (a test replacement for SQL Server that runs T-SQL on SQLite).
// TDS 7.4 as the managed SqlClient speaks it: pre-login (no TLS), login, SQL batches, RPC
// (sp_executesql and procedures by name), transaction manager requests, attention.
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

// One response message under construction.
sealed class TdsOut
{
    public const ushort More = 0x01, Error = 0x02, Count = 0x10, Attn = 0x20;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    MemoryStream m = new();

    public byte[] Take()
    {
        var b = m.ToArray();
        m = new MemoryStream();
        return b;
    }

    void B(int v) => m.WriteByte((byte)v);
    void U16(int v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, (ushort)v); m.Write(b); }
    void I32(int v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, v); m.Write(b); }
    void U64(ulong v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteUInt64LittleEndian(b, v); m.Write(b); }
    void Bytes(byte[] b) => m.Write(b);
    void BVarChar(string s) { B(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    void UsVarChar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    public void EnvString(int type, string nv, string ov)
    {
        B(0xE3);
        U16(3 + 2 * (nv.Length + ov.Length));
        B(type); BVarChar(nv); BVarChar(ov);
    }

    public void EnvCollation()
    {
        B(0xE3); U16(8); B(7); B(5); Bytes(Collation); B(0);
    }

    // 8 = begin (new descriptor), 9 = commit, 10 = rollback (old descriptor).
    public void EnvTran(int type, long id)
    {
        B(0xE3); U16(11); B(type);
        if (type == 8) { B(8); U64((ulong)id); B(0); }
        else { B(0); B(8); U64((ulong)id); }
    }

    public void LoginAck()
    {
        const string prog = "Microsoft SQL Server";
        B(0xAD); U16(1 + 4 + 1 + 2 * prog.Length + 4);
        // The login acknowledgement always carries the same program name and version bytes. SQL
        // Server reports its own build.
        B(1); Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); BVarChar(prog); Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
    }

    public void Done(bool inProc, ushort status, int curCmd, long count) => Done(inProc ? 0xFF : 0xFD, status, curCmd, count);

    public void Done(int token, ushort status, int curCmd, long count)
    {
        B(token); U16(status); U16(curCmd); U64((ulong)Math.Max(count, 0));
    }

    public void ReturnStatus(int v) { B(0x79); I32(v); }

    public void ErrorToken(int number, string msg, int cls = 16, string proc = "")
    {
        const string server = "SQLSTANDIN";
        B(0xAA);
        U16(4 + 1 + 1 + 2 + 2 * msg.Length + 1 + 2 * server.Length + 1 + 2 * proc.Length + 4);
        I32(number); B(1); B(cls); UsVarChar(msg); BVarChar(server); BVarChar(proc); I32(1);
    }

    // ---------- result sets ----------

    public void Result(List<Col> cols, List<object[]> rows)
    {
        long start = m.Length;
        try { WriteResult(cols, rows); }
        catch
        {
            m.SetLength(start);
            throw;
        }
    }

    void WriteResult(List<Col> cols, List<object[]> rows)
    {
        var types = cols.Select((c, i) => Wire(c.T, rows, i)).ToList();
        B(0x81); U16(cols.Count);
        for (int i = 0; i < cols.Count; i++)
        {
            I32(0); U16(0x0009);
            TypeInfo(types[i]);
            BVarChar(cols[i].Name);
        }
        foreach (var row in rows)
        {
            B(0xD1);
            for (int i = 0; i < cols.Count; i++) Value(types[i], row[i]);
        }
    }

    // The type sent for a column: the inferred T-SQL type, or one read off the values when unknown.
    static TType Wire(TType t, List<object[]> rows, int i)
    {
        if (!t.Known)
        {
            var vals = rows.Select(r => r[i]).Where(x => x != null).ToList();
            t = vals.Count == 0 ? TType.Int : vals.Select(Conv.TypeOf).Aggregate((a, b) => a.Kind >= K.Bit && b.Kind >= K.Bit ? TType.Max(a, b) : a.Kind < b.Kind ? a : b);
        }
        // String columns always go out as nvarchar, so varchar and char results reach the client
        // as nvarchar. Money goes out as decimal(19,4). SQL Server keeps each column's own type.
        if (t.IsString)
        {
            int max = t.Len < 0 ? -1 : rows.Select(r => r[i] == null ? 0 : Conv.Text(r[i]).Length).DefaultIfEmpty(0).Max();
            if (t.Len < 0 || max > 4000) return new TType(K.NVarChar, -1);
            return new TType(K.NVarChar, Math.Max(Math.Max(t.Len, max), 1) > 4000 ? 4000 : Math.Max(Math.Max(t.Len, max), 1));
        }
        if (t.Kind == K.Money) return new TType(K.Decimal, 0, 19, 4);
        if (t.Kind == K.Decimal) return t with { Prec = Math.Clamp(t.Prec, 1, 38), Scale = Math.Clamp(t.Scale, 0, Math.Clamp(t.Prec, 1, 38)) };
        if (t.Kind == K.Null) return TType.Int;
        return t;
    }

    static int DecLen(int prec) => prec <= 9 ? 5 : prec <= 19 ? 9 : prec <= 28 ? 13 : 17;

    void TypeInfo(TType t)
    {
        switch (t.Kind)
        {
            case K.Bit: B(0x68); B(1); break;
            case K.TinyInt: B(0x26); B(1); break;
            case K.SmallInt: B(0x26); B(2); break;
            case K.Int: B(0x26); B(4); break;
            case K.BigInt: B(0x26); B(8); break;
            case K.Decimal: B(0x6A); B(DecLen(t.Prec)); B(t.Prec); B(t.Scale); break;
            case K.Real: B(0x6D); B(4); break;
            case K.Float: B(0x6D); B(8); break;
            case K.Date: B(0x28); break;
            case K.DateTime: B(0x6F); B(8); break;
            case K.DateTime2: B(0x2A); B(7); break;
            case K.Guid: B(0x24); B(16); break;
            case K.NVarChar: B(0xE7); U16(t.Len < 0 ? 0xFFFF : t.Len * 2); Bytes(Collation); break;
            default: B(0xA5); U16(t.Len < 0 || t.Len > 8000 ? 0xFFFF : t.Len); break;
        }
    }

    static readonly DateTime Epoch1900 = new(1900, 1, 1);

    void Value(TType t, object v)
    {
        if (v == null)
        {
            switch (t.Kind)
            {
                case K.NVarChar or K.Binary or K.VarBinary when t.Len < 0 || (t.Kind != K.NVarChar && t.Len > 8000): U64(ulong.MaxValue); break;
                case K.NVarChar or K.Binary or K.VarBinary: U16(0xFFFF); break;
                default: B(0); break;
            }
            return;
        }
        switch (t.Kind)
        {
            case K.Bit: B(1); B(Conv.Long(v) != 0 ? 1 : 0); break;
            case K.TinyInt: B(1); B((byte)Conv.Long(v)); break;
            case K.SmallInt: B(2); U16((short)Conv.Long(v)); break;
            case K.Int: B(4); I32((int)Conv.Long(v)); break;
            case K.BigInt: B(8); U64((ulong)Conv.Long(v)); break;
            case K.Real: B(4); I32(BitConverter.SingleToInt32Bits((float)Conv.Double(v))); break;
            case K.Float: B(8); U64((ulong)BitConverter.DoubleToInt64Bits(Conv.Double(v))); break;
            case K.Decimal:
            {
                // Decimal results pass through a double before rounding, so digits beyond double
                // precision are lost, unlike SQL Server's exact decimal.
                var d = Math.Round((decimal)Conv.Double(v), Math.Min(t.Scale, 28), MidpointRounding.AwayFromZero);
                var u = new BigInteger(Math.Abs(d) * (decimal)Math.Pow(10, Math.Min(t.Scale, 28)));
                int n = DecLen(t.Prec) - 1;
                var mag = new byte[n];
                u.ToByteArray(isUnsigned: true).AsSpan(0, Math.Min(n, u.GetByteCount(true))).CopyTo(mag);
                B(n + 1); B(d < 0 ? 0 : 1); Bytes(mag);
                break;
            }
            case K.Date:
                B(3); WriteDays(Conv.Date(v)); break;
            case K.DateTime:
            {
                var d = Conv.Date(v);
                long ticks = (long)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                int days = (d.Date - Epoch1900).Days;
                if (ticks >= 300L * 86400) { ticks = 0; days++; }
                B(8); I32(days); I32((int)ticks);
                break;
            }
            case K.DateTime2:
            {
                var d = Conv.Date(v);
                B(8);
                var time = new byte[8];
                BinaryPrimitives.WriteInt64LittleEndian(time, d.TimeOfDay.Ticks);
                m.Write(time, 0, 5);
                WriteDays(d);
                break;
            }
            case K.Guid: B(16); Bytes(Guid.Parse(Conv.Guid(v)).ToByteArray()); break;
            case K.NVarChar:
            {
                var b = Encoding.Unicode.GetBytes(Conv.Text(v));
                if (t.Len < 0) Plp(b);
                else { U16(b.Length); Bytes(b); }
                break;
            }
            default:
            {
                var b = v as byte[] ?? Encoding.UTF8.GetBytes(Conv.Text(v));
                if (t.Len < 0 || t.Len > 8000) Plp(b);
                else { U16(b.Length); Bytes(b); }
                break;
            }
        }
    }

    void WriteDays(DateTime d)
    {
        int days = (d.Date - DateTime.MinValue).Days;
        B(days & 0xFF); B((days >> 8) & 0xFF); B((days >> 16) & 0xFF);
    }

    void Plp(byte[] b)
    {
        U64((ulong)b.Length);
        if (b.Length > 0) { I32(b.Length); Bytes(b); }
        I32(0);
    }
}

// One client connection, served on its own thread.
sealed class TdsConnection(TcpClient client, Catalog cat)
{
    readonly NetworkStream net = client.GetStream();
    Session session;
    int packetSize = 4096;
    byte packetId;

    public void Run()
    {
        try
        {
            while (ReadMessage() is { } msg)
            {
                var (type, status, data) = msg;
                if (session != null && (status & 0x18) != 0) session.Reset(keepTran: (status & 0x10) != 0);
                switch (type)
                {
                    case 0x12: Send(0x04, PreLoginReply()); break;
                    case 0x10: Login(data); break;
                    case 0x01: Batch(data); break;
                    case 0x03: Rpc(data); break;
                    case 0x0E: Tm(data); break;
                    // Messages are read only between requests, so an attention never interrupts a
                    // running batch. It is only acknowledged, whereas SQL Server cancels the
                    // request in progress.
                    case 0x06:
                        var o = new TdsOut();
                        o.Done(0xFD, TdsOut.Attn, 0, 0);
                        Send(0x04, o.Take());
                        break;
                    default: throw new InvalidDataException($"unexpected TDS packet type {type}");
                }
            }
        }
        catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException or EndOfStreamException) { }
        catch (Exception e) { Console.Error.WriteLine("connection ended: " + e); }
        finally
        {
            session?.Dispose();
            client.Close();
        }
    }

    (byte, byte, byte[])? ReadMessage()
    {
        var all = new MemoryStream();
        var head = new byte[8];
        byte type = 0, first = 0;
        for (bool start = true; ; start = false)
        {
            int got = 0;
            while (got < 8)
            {
                int n = net.Read(head, got, 8 - got);
                if (n == 0) return null;
                got += n;
            }
            int len = BinaryPrimitives.ReadUInt16BigEndian(head.AsSpan(2));
            var body = new byte[len - 8];
            net.ReadExactly(body);
            all.Write(body);
            if (start) { type = head[0]; first = head[1]; }
            if ((head[1] & 0x01) != 0) return (type, first, all.ToArray());
        }
    }

    void Send(byte type, byte[] payload)
    {
        int max = packetSize - 8, off = 0;
        do
        {
            int n = Math.Min(max, payload.Length - off);
            var p = new byte[n + 8];
            p[0] = type;
            p[1] = (byte)(off + n >= payload.Length ? 1 : 0);
            BinaryPrimitives.WriteUInt16BigEndian(p.AsSpan(2), (ushort)(n + 8));
            p[5] = 0x33;
            p[6] = ++packetId;
            Array.Copy(payload, off, p, 8, n);
            net.Write(p);
            off += n;
        } while (off < payload.Length);
    }

    /// <summary>
    /// Encryption is answered as not supported, so a client that requires encryption cannot
    /// connect, unlike a SQL Server that offers TLS.
    /// </summary>
    static byte[] PreLoginReply()
    {
        // VERSION (6 bytes), ENCRYPTION = NOT_SUP, INSTOPT, THREADID (empty), MARS = off, terminator.
        var opts = new (byte, byte[])[] { (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, Array.Empty<byte>()), (4, new byte[] { 0 }) };
        var b = new List<byte>();
        int off = opts.Length * 5 + 1;
        foreach (var (t, d) in opts)
        {
            b.Add(t); b.Add((byte)(off >> 8)); b.Add((byte)off); b.Add((byte)(d.Length >> 8)); b.Add((byte)d.Length);
            off += d.Length;
        }
        b.Add(0xFF);
        foreach (var (_, d) in opts) b.AddRange(d);
        return b.ToArray();
    }

    void Login(byte[] d)
    {
        // The user name and password in the login record are never read, so any credentials are
        // accepted. The requested database only names the session (SM2 if none), since every
        // session uses the same catalog file.
        int reqSize = BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(8));
        int dbOff = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(68)), dbLen = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(70));
        var db = dbLen > 0 ? Encoding.Unicode.GetString(d, dbOff, dbLen * 2) : "SM2";
        packetSize = reqSize is >= 512 and <= 32767 ? reqSize : 4096;
        session = new Session(cat);
        var o = new TdsOut();
        o.EnvString(1, db, "master");
        o.EnvCollation();
        o.EnvString(2, "us_english", "");
        o.EnvString(4, packetSize.ToString(), "4096");
        o.LoginAck();
        o.Done(0xFD, 0, 0, 0);
        Send(0x04, o.Take());
    }

    static int SkipAllHeaders(byte[] d) => BinaryPrimitives.ReadInt32LittleEndian(d);

    void Batch(byte[] d)
    {
        var sql = Encoding.Unicode.GetString(d, SkipAllHeaders(d), d.Length - SkipAllHeaders(d));
        var o = session.Engine.Out = new TdsOut();
        try
        {
            session.Engine.RunBatch(sql, new Frame());
            o.Done(0xFD, 0, 0, 0);
        }
        catch (Exception e)
        {
            Fail(o, e, sql);
            o.Done(0xFD, TdsOut.Error, 0, 0);
        }
        Send(0x04, o.Take());
    }

    static void Fail(TdsOut o, Exception e, string sql)
    {
        // SQLite uniqueness failures map to 2627 even for a unique index, where SQL Server reports
        // 2601. The messages carry SQLite's text instead of the constraint and object names.
        var (num, msg) = e switch
        {
            SqlError se => (se.Number, se.Message),
            SqliteException { SqliteErrorCode: 19 } sq when sq.Message.Contains("UNIQUE") =>
                (2627, "Violation of PRIMARY KEY constraint. Cannot insert duplicate key. " + sq.Message),
            SqliteException { SqliteErrorCode: 19 } sq when sq.Message.Contains("NOT NULL") =>
                (515, "Cannot insert the value NULL into a column that does not allow nulls. " + sq.Message),
            SqliteException sq when sq.Message.Contains("no such column") => (207, "Invalid column name. " + sq.Message),
            SqliteException sq when sq.Message.Contains("no such table") => (208, "Invalid object name. " + sq.Message),
            SqliteException sq => (50000, sq.Message),
            _ => (50000, e.Message),
        };
        Console.Error.WriteLine($"--- error {num}: {msg}\n{sql}\n{(e is SqlError ? "" : e.ToString())}");
        o.ErrorToken(num, msg);
    }

    // ---------- RPC ----------

    void Rpc(byte[] d)
    {
        var r = new Reader(d, SkipAllHeaders(d));
        var o = session.Engine.Out = new TdsOut();
        while (r.Pos < d.Length)
        {
            int nameLen = r.U16();
            // A procedure sent by id is recognised only for id 10, sp_executesql; any other id
            // becomes the name ?.
            string proc = nameLen == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "?") : r.Str(nameLen);
            r.U16(); // option flags
            var args = new List<Engine.Arg>();
            while (r.Pos < d.Length && d[r.Pos] is not (0x80 or 0xFF or 0xFE))
            {
                var name = r.Str(r.B());
                // The status byte is skipped, so output parameter values are never sent back. SQL
                // Server returns them after the call.
                r.B(); // status (by-ref output flags)
                var (t, v) = r.TypedValue();
                args.Add(new Engine.Arg(name.Length == 0 ? null : name, v, t, false));
            }
            string text = proc;
            try
            {
                int ret = 0;
                var pname = proc.Split('.')[^1].Trim('[', ']');
                if (pname.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    text = Conv.Text(args[0].V);
                    var f = new Frame { InProc = true, Temps = new() };
                    foreach (var a in args.Skip(2)) f.Vars[a.Name.StartsWith('@') ? a.Name : "@" + a.Name] = new Var(a.T, a.V);
                    session.Engine.RunBatch(text, f);
                }
                else ret = session.Engine.Call(pname, args.Select(a => a with { Name = a.Name == null || a.Name.StartsWith('@') ? a.Name : "@" + a.Name }).ToList(), out _);
                o.ReturnStatus(ret);
                o.Done(0xFE, (ushort)(r.Pos < d.Length ? TdsOut.More : 0), 0, 0);
            }
            catch (Exception e)
            {
                Fail(o, e, text);
                o.Done(0xFE, TdsOut.Error, 0, 0);
            }
            if (r.Pos < d.Length) r.B(); // batch separator
        }
        Send(0x04, o.Take());
    }

    void Tm(byte[] d)
    {
        var r = new Reader(d, SkipAllHeaders(d));
        int req = r.U16();
        var o = new TdsOut();
        try
        {
            // Only begin, commit and rollback are served, and the isolation level sent with begin
            // is ignored. Save, promote and distributed-transaction requests fail with error
            // 50000.
            switch (req)
            {
                case 5: session.Begin(o); break;
                case 7: session.Commit(o); break;
                case 8: if (session.TranCount > 0) session.Rollback(o); break;
                default: throw new SqlError(50000, $"Transaction manager request {req} is not supported by the SQL Server stand-in.");
            }
            o.Done(0xFD, 0, 0, 0);
        }
        catch (Exception e)
        {
            Fail(o, e, $"TM request {req}");
            o.Done(0xFD, TdsOut.Error, 0, 0);
        }
        Send(0x04, o.Take());
    }
}

// Reads RPC parameters: TYPE_INFO and value, into the stored form of their T-SQL type.
sealed class Reader(byte[] d, int pos)
{
    public int Pos = pos;
    public int B() => d[Pos++];
    public int U16() { int v = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(Pos)); Pos += 2; return v; }
    int I32() { int v = BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(Pos)); Pos += 4; return v; }
    ulong U64() { var v = BinaryPrimitives.ReadUInt64LittleEndian(d.AsSpan(Pos)); Pos += 8; return v; }
    public string Str(int chars) { var s = Encoding.Unicode.GetString(d, Pos, chars * 2); Pos += chars * 2; return s; }
    byte[] Take(int n) { var b = d.AsSpan(Pos, n).ToArray(); Pos += n; return b; }

    static long Le(byte[] b)
    {
        long v = 0;
        for (int i = b.Length - 1; i >= 0; i--) v = (v << 8) | b[i];
        return b.Length < 8 && (b[^1] & 0x80) != 0 && b.Length > 1 ? v - (1L << (8 * b.Length)) : v;
    }

    static DateTime Days(byte[] b, int at) => DateTime.MinValue.AddDays(b[at] | (b[at + 1] << 8) | (b[at + 2] << 16));

    public (TType, object) TypedValue()
    {
        int type = B();
        switch (type)
        {
            case 0x26 or 0x68 or 0x6D or 0x6E or 0x6F or 0x24: // INTN BITN FLTN MONEYN DATETIMN GUID
            {
                int max = B(), n = B();
                var b = Take(n);
                TType t = type switch
                {
                    0x26 => max switch { 1 => new TType(K.TinyInt), 2 => new TType(K.SmallInt), 4 => TType.Int, _ => TType.BigInt },
                    0x68 => TType.Bit,
                    0x6D => max == 4 ? new TType(K.Real) : TType.Float,
                    0x6E => new TType(K.Money, 0, 19, 4),
                    0x6F => TType.DateTime,
                    _ => TType.Guid,
                };
                if (n == 0) return (t, null);
                object v = type switch
                {
                    0x26 => n == 1 ? (long)b[0] : Le(b),
                    0x68 => b[0] != 0 ? 1L : 0L,
                    0x6D => n == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b),
                    0x6E => n == 4 ? BitConverter.ToInt32(b) / 10000.0 : (((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4)) / 10000.0,
                    0x6F => n == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2))
                                   : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * (TimeSpan.TicksPerSecond / 300.0))),
                    _ => new Guid(b),
                };
                return (t, Conv.Store(v, t));
            }
            case 0x6A or 0x6C: // DECIMALN NUMERICN
            {
                B();
                int prec = B(), scale = B(), n = B();
                var t = new TType(K.Decimal, 0, prec, scale);
                if (n == 0) return (t, null);
                int sign = B();
                var mag = new BigInteger(Take(n - 1), isUnsigned: true);
                // Decimal and numeric parameters become a double, so values beyond about 15
                // significant digits lose precision, unlike SQL Server's exact decimal.
                var v = (double)mag / Math.Pow(10, scale) * (sign == 0 ? -1 : 1);
                return (t, v);
            }
            case 0x28: // DATEN
            {
                int n = B();
                return (TType.Date, n == 0 ? null : Conv.Store(Days(Take(3), 0), TType.Date));
            }
            case 0x2A: // DATETIME2N
            {
                int scale = B(), n = B();
                if (n == 0) return (new TType(K.DateTime2), null);
                var b = Take(n);
                int tl = n - 3;
                long units = 0;
                for (int i = tl - 1; i >= 0; i--) units = (units << 8) | b[i];
                var dt = Days(b, tl).AddTicks(units * (long)Math.Pow(10, 7 - scale));
                return (new TType(K.DateTime2), Conv.Store(dt, TType.DateTime));
            }
            case 0xE7 or 0xEF or 0xA7 or 0xAF or 0xA5 or 0xAD: // N/VARCHAR, N/CHAR, VARBINARY, BINARY
            {
                int max = U16();
                bool text = type is 0xE7 or 0xEF or 0xA7 or 0xAF, uni = type is 0xE7 or 0xEF;
                // The collation bytes are skipped and non-Unicode text is always decoded as
                // Latin-1. SQL Server uses the code page of the collation sent.
                if (text) Pos += 5;
                var t = new TType(uni ? K.NVarChar : text ? K.VarChar : K.VarBinary, max == 0xFFFF ? -1 : uni ? max / 2 : max);
                byte[] b;
                if (max == 0xFFFF)
                {
                    ulong total = U64();
                    if (total == ulong.MaxValue) return (t, null);
                    var ms = new MemoryStream();
                    for (int n; (n = I32()) != 0;) ms.Write(Take(n));
                    b = ms.ToArray();
                }
                else
                {
                    int n = U16();
                    if (n == 0xFFFF) return (t, null);
                    b = Take(n);
                }
                return (t, uni ? Encoding.Unicode.GetString(b) : text ? Encoding.Latin1.GetString(b) : b);
            }
            case 0x30 or 0x32 or 0x34 or 0x38 or 0x7F or 0x3B or 0x3E or 0x3D: // fixed-length types
            {
                int n = type switch { 0x30 or 0x32 => 1, 0x34 => 2, 0x38 or 0x3B => 4, _ => 8 };
                var b = Take(n);
                return type switch
                {
                    0x30 => (new TType(K.TinyInt), (long)b[0]),
                    0x32 => (TType.Bit, b[0] != 0 ? 1L : 0L),
                    0x34 or 0x38 or 0x7F => (n == 8 ? TType.BigInt : TType.Int, Le(b)),
                    0x3B => (new TType(K.Real), (double)BitConverter.ToSingle(b)),
                    0x3E => (TType.Float, BitConverter.ToDouble(b)),
                    _ => (TType.DateTime, Conv.Store(new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * (TimeSpan.TicksPerSecond / 300.0))), TType.DateTime)),
                };
            }
            case 0x1F:
                return (TType.Null, null);
        }
        // Types not handled above, such as time, datetimeoffset, xml and table-valued parameters,
        // are refused here, though SQL Server accepts them.
        throw new SqlError(50000, $"RPC parameter type 0x{type:X2} is not supported by the SQL Server stand-in.");
    }
}
