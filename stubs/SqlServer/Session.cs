// One client connection of the SQL Server stand-in: runs T-SQL batches, RPC calls (sp_executesql, stored
// procedures) and transactions on its own PostgreSQL connection, statement by statement, and hands the results
// to an ISink (the TDS writer, or the loader's console).
using System.Collections.Concurrent;
using Npgsql;
using NpgsqlTypes;

interface ISink
{
    void Rows(string[] names, Type[] types, int[] scales, List<object[]> rows);
    void Done(long count);
}

class TsqlException(string message) : Exception(message);

class Session : IDisposable
{
    public static string PgConnectionString;
    /// <summary>Identifiers as the DDL spells them (lower case -> spelling), for the names of result columns.</summary>
    public static readonly ConcurrentDictionary<string, string> Spelling = new();

    public readonly NpgsqlConnection Pg;
    public string Db, LoginDb;
    NpgsqlTransaction tx;
    bool returned;
    Dictionary<string, object> vars = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, string> varTypes = new(StringComparer.OrdinalIgnoreCase);   // declared PostgreSQL types

    public Session(string db)
    {
        Pg = new NpgsqlConnection(PgConnectionString);
        Pg.Open();
        LoginDb = string.IsNullOrEmpty(db) ? "TIiscrittiDB" : db;
        Use(LoginDb);
    }

    public static void LoadSpellings()
    {
        using var c = new NpgsqlConnection(PgConnectionString); c.Open();
        using var r = new NpgsqlCommand("SELECT name, spelling FROM tds.names", c).ExecuteReader();
        while (r.Read()) Spelling.TryAdd(r.GetString(0), r.GetString(1));
    }

    void Use(string db)
    {
        Db = db;
        string schema = Translator.SchemaOf(db);
        // A database that does not exist becomes a new schema here, whereas USE in SQL Server
        // fails with an error.
        Sql((schema == "dbo" ? "" : $"CREATE SCHEMA IF NOT EXISTS {schema}; ") + $"SET search_path = {schema}, dbo, public");
    }

    int Sql(string sql) { using var c = new NpgsqlCommand(sql, Pg, tx); return c.ExecuteNonQuery(); }

    public void Reset()
    {
        Rollback(); vars.Clear(); varTypes.Clear();
        if (Db != LoginDb) Use(LoginDb);
    }

    volatile NpgsqlCommand running;
    public void Cancel() { try { running?.Cancel(); } catch (Exception) { } }

    /// <summary>
    /// A BEGIN TRAN inside an open transaction changes nothing, so the first COMMIT commits
    /// everything, unlike SQL Server, which counts nested BEGIN TRAN and commits only at the
    /// outermost COMMIT.
    /// </summary>
    public void Begin() { if (tx == null) tx = Pg.BeginTransaction(); }
    public void Commit() { tx?.Commit(); tx = null; }
    public void Rollback() { tx?.Rollback(); tx = null; }

    public void Dispose() { try { Rollback(); } catch { } Pg.Dispose(); }

    // ---- entry points ----
    public void Batch(string sql, ISink sink, Dictionary<string, object> parameters = null)
    {
        var saved = vars;
        vars = parameters ?? new(StringComparer.OrdinalIgnoreCase);
        returned = false; ProcSource = sql;
        var t = Translator.Tokenize(sql);
        int i = 0;
        while (i < t.Count) i = Exec(t, i, true, sink);
        vars = saved; returned = false;
    }

    /// <summary>An RPC: sp_executesql(@stmt, @params, values...) or a stored procedure with its arguments.</summary>
    public void Rpc(string proc, List<(string name, object value)> pars, ISink sink)
    {
        if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            var p = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            // The second argument, the @params declaration, is skipped, so values reach PostgreSQL
            // with their client types (strings as unknown) instead of the declared types SQL
            // Server applies.
            foreach (var (n, v) in pars.Skip(2)) p[n.StartsWith("@") ? n : "@" + n] = v;
            Batch((string)pars[0].value, sink, p);
            return;
        }
        var args = pars.Select(x => (x.name.Trim(), x.value)).ToList();
        CallProc(proc, args, sink);
    }

    void CallProc(string proc, List<(string name, object value)> args, ISink sink)
    {
        string name = proc.Split('.').Last().Trim('[', ']').ToLowerInvariant();
        string pars, body;
        using (var c = new NpgsqlCommand("SELECT params, body FROM tds.procs WHERE name = @n", Pg, tx))
        {
            c.Parameters.AddWithValue("n", name);
            using var r = c.ExecuteReader();
            if (!r.Read()) throw new TsqlException($"Could not find stored procedure '{proc}'.");
            pars = r.GetString(0); body = r.GetString(1);
        }
        // params: "@a int = default, @b nvarchar(10)" as declared; each argument cast to its declared type
        var p = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        var decl = Translator.Tokenize(pars);
        int k = 0, pos = 0;
        while (k < decl.Count)
        {
            string vname = decl[k].Text; k = Translator.ReadType(decl, k + 1, out var ty);
            if (k < decl.Count && decl[k].Is("AS")) k++;
            List<Tok> def = null;
            if (k < decl.Count && decl[k].IsOp("=")) { int st = ++k; while (k < decl.Count && !decl[k].IsOp(",")) k++; def = decl.GetRange(st, k - st); }
            k++;
            int ai = args.FindIndex(a => a.name.Equals(vname, StringComparison.OrdinalIgnoreCase));
            object v = ai >= 0 ? args[ai].value : pos < args.Count && !args[pos].name.StartsWith("@") ? args[pos].value : null;
            pos++;
            string expr = v != null ? "@tds_v" : def != null ? Translator.Emit(Translator.Rewrite(def, Db)) : "NULL";
            p[vname] = Scalar($"SELECT CAST({expr} AS {Translator.MapType(ty)})", v);
            varTypes[vname] = Translator.MapType(ty);
        }
        Batch(body, sink, p);
    }

    object Scalar(string sql, object v = null)
    {
        using var c = new NpgsqlCommand(sql, Pg, tx);
        if (sql.Contains("@tds_v")) c.Parameters.Add(Param("tds_v", v));
        Bind(c, Translator.Tokenize(sql));
        return c.ExecuteScalar() ?? DBNull.Value;
    }

    static NpgsqlParameter Param(string name, object v) =>
        v is string || v == null || v is DBNull ? new NpgsqlParameter(name, NpgsqlDbType.Unknown) { Value = v ?? DBNull.Value }   // T-SQL converts text implicitly
        : new NpgsqlParameter(name, v);

    void Bind(NpgsqlCommand c, List<Tok> t)
    {
        foreach (var x in t.Where(x => x.Kind == K.Var && !x.Text.StartsWith("@@")).Select(x => x.Text).Distinct(StringComparer.OrdinalIgnoreCase))
        {
            if (c.Parameters.Contains(x[1..])) continue;
            if (!vars.TryGetValue(x, out var v)) throw new TsqlException($"Must declare the scalar variable \"{x}\".");
            c.Parameters.Add(v is DBNull && varTypes.TryGetValue(x, out var ty) ? new NpgsqlParameter { ParameterName = x[1..], DataTypeName = ty, Value = v } : Param(x[1..], v));
        }
    }

    // ---- the interpreter ----
    static readonly HashSet<string> Starts = new(StringComparer.OrdinalIgnoreCase) {
        "SELECT","INSERT","UPDATE","DELETE","IF","ELSE","BEGIN","END","DECLARE","SET","EXEC","EXECUTE","PRINT","RETURN","USE",
        "CREATE","ALTER","DROP","TRUNCATE","COMMIT","ROLLBACK","GO","WHILE" };

    /// <summary>End (exclusive) of the statement or condition that starts at i.</summary>
    static int End(List<Tok> t, int i, bool condition = false)
    {
        int depth = 0, cases = 0; bool sawSet = false, sawBody = false;
        var first = t[i];
        for (int j = condition ? i : i + 1; j < t.Count; j++)
        {
            var x = t[j];
            if (x.IsOp("(")) { depth++; continue; }
            if (x.IsOp(")")) { depth--; continue; }
            if (depth > 0) continue;
            if (x.IsOp(";")) return j;
            if (x.Is("CASE")) { cases++; continue; }
            if (x.Is("END") && cases > 0) { cases--; continue; }
            if (x.Is("VALUES")) sawBody = true;
            if (x.Kind != K.Word || !Starts.Contains(x.Text) || cases > 0) continue;
            if (x.Is("SELECT") && (t[j - 1].Is("UNION") || t[j - 1].Is("ALL") || t[j - 1].Is("EXCEPT") || t[j - 1].Is("INTERSECT") || (first.Is("INSERT") && !sawBody)))
            { sawBody = true; continue; }
            if (x.Is("SET") && first.Is("UPDATE") && !sawSet) { sawSet = true; continue; }
            return j;
        }
        return t.Count;
    }

    int Exec(List<Tok> t, int i, bool run, ISink sink)
    {
        if (returned) run = false;
        var x = t[i];
        // GO inside a batch is skipped here, whereas SQL Server rejects it as a syntax error, GO
        // being only a separator for client tools.
        if (x.IsOp(";") || x.Is("GO")) return i + 1;
        if (x.Is("BEGIN"))
        {
            if (i + 1 < t.Count && (t[i + 1].Is("TRAN") || t[i + 1].Is("TRANSACTION"))) { if (run) Begin(); return End(t, i + 1); }
            int j = i + 1;
            while (j < t.Count && !t[j].Is("END")) j = Exec(t, j, run, sink);
            return j + 1;
        }
        if (x.Is("COMMIT") || x.Is("ROLLBACK"))
        {
            if (run) { if (x.Is("COMMIT")) Commit(); else Rollback(); }
            int j = i + 1; if (j < t.Count && (t[j].Is("TRAN") || t[j].Is("TRANSACTION") || t[j].Is("WORK"))) j++;
            return j;
        }
        if (x.Is("IF"))
        {
            int e = End(t, i + 1, true);
            bool cond = run && Convert.ToInt32(Scalar("SELECT CASE WHEN " + Translator.Emit(Translator.Rewrite(t.GetRange(i + 1, e - i - 1), Db)) + " THEN 1 ELSE 0 END")) == 1;
            int j = Exec(t, e, run && cond, sink);
            while (j < t.Count && t[j].IsOp(";")) j++;
            if (j < t.Count && t[j].Is("ELSE")) j = Exec(t, j + 1, run && !cond, sink);
            return j;
        }
        if (x.Is("RETURN")) { if (run) returned = true; return End(t, i); }
        // PRINT is skipped: its expression is not evaluated and no message reaches the client,
        // unlike SQL Server, which sends the text as an informational message.
        if (x.Is("PRINT")) return End(t, i);
        if (x.Is("USE")) { if (run) Use(t[i + 1].Text); return i + 2; }
        if (x.Is("DECLARE"))
        {
            int e = End(t, i), j = i + 1;
            while (j < e)
            {
                string v = t[j].Text; j = Translator.ReadType(t, j + 1, out var ty);
                if (ty[0].Is("AS")) j = Translator.ReadType(t, j - ty.Count + 1, out ty);
                string expr = "NULL";
                if (j < e && t[j].IsOp("=")) { int st = ++j; int d = 0; while (j < e && !(d == 0 && t[j].IsOp(","))) { if (t[j].IsOp("(")) d++; if (t[j].IsOp(")")) d--; j++; } expr = Translator.Emit(Translator.Rewrite(t.GetRange(st, j - st), Db)); }
                if (run) { vars[v] = Scalar($"SELECT CAST({expr} AS {Translator.MapType(ty)})"); varTypes[v] = Translator.MapType(ty); }
                j++;
            }
            return e;
        }
        if (x.Is("SET"))
        {
            int e = End(t, i);
            if (!run) return e;
            // The value is stored as PostgreSQL returns it, without a cast to the type DECLARE
            // gave, as also with SELECT @v = ..., unlike SQL Server, which converts it to the
            // variable's type.
            if (t[i + 1].Kind == K.Var)
                vars[t[i + 1].Text] = Scalar("SELECT " + Translator.Emit(Translator.Rewrite(t.GetRange(i + 3, e - i - 3), Db)));
            else if (t[i + 1].Is("IDENTITY_INSERT") && t[e - 1].Is("OFF"))
            {   // explicit keys were inserted: move the identity on past them
                string table = Translator.Emit(Translator.Rewrite(t.GetRange(i + 2, e - i - 3), Db));
                foreach (var col in Columns(table, identity: true))
                    Sql($"SELECT setval(pg_get_serial_sequence('{table.Replace("'", "''")}', '{col.Replace("'", "''")}'), coalesce(max(\"{col}\"), 0) + 1, false) FROM {table}");
            }
            return e;   // SET NOCOUNT, ANSI_NULLS and the like change nothing here
        }
        if (x.Is("EXEC") || x.Is("EXECUTE"))
        {
            int e = End(t, i);
            if (!run) return e;
            int j = i + 1; var name = new List<Tok>();
            while (j < e && (t[j].IsName || t[j].IsOp("."))) name.Add(t[j++]);
            var args = new List<(string, object)>();
            while (j < e)
            {
                string an = ""; if (t[j].Kind == K.Var && j + 1 < e && t[j + 1].IsOp("=")) { an = t[j].Text; j += 2; }
                int st = j; while (j < e && !t[j].IsOp(",")) j++;
                args.Add((an, Scalar("SELECT " + Translator.Emit(Translator.Rewrite(t.GetRange(st, j - st), Db)))));
                j++;
            }
            CallProc(string.Join("", name.Select(n => n.Text)), args.Select(a => (a.Item1, a.Item2 is DBNull ? null : a.Item2)).ToList(), sink);
            return e;
        }
        if (x.Is("CREATE") || x.Is("ALTER"))
        {
            var kind = t[i + 1];
            if (kind.Is("OR")) kind = t[i + 3];
            if (kind.Is("PROCEDURE") || kind.Is("PROC") || kind.Is("FUNCTION") || kind.Is("VIEW"))
            {
                if (run) CreateModule(t.GetRange(i, t.Count - i));
                return t.Count;   // a module is the whole batch
            }
            if (kind.Is("TABLE"))
            {
                int open = t.FindIndex(i, y => y.IsOp("(")), close = Translator.Close(t, open), e = close + 1;
                while (e < t.Count && (t[e].Is("ON") || t[e].Is("TEXTIMAGE_ON") || t[e].Is("PRIMARY") || (t[e].Kind == K.QName && t[e].Text.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase)))) e++;
                if (run)
                {
                    var cols = new List<string>();
                    Sql(Translator.CreateTable(t.GetRange(i, close - i + 1), Db, cols));
                    string table = t[open - 1].Text.ToLowerInvariant();
                    Remember(cols.Append(t[open - 1].Text).Select(n => (n.ToLowerInvariant(), n))
                        .Concat(cols.Select(n => (table + "." + n.ToLowerInvariant(), n))));   // table.column: the spelling of that table
                }
                return e;
            }
        }
        int end = End(t, i);
        if (run) Statement(t.GetRange(i, end - i), sink);
        return end;
    }

    /// <summary>CREATE VIEW / FUNCTION / PROCEDURE (the rest of the batch).</summary>
    void CreateModule(List<Tok> t)
    {
        int k = 1; if (t[k].Is("OR")) k += 2;
        var kind = t[k];
        int ns = k + 1, ne = ns; while (ne + 1 < t.Count && t[ne + 1].IsOp(".")) ne += 2;
        var name = Translator.Rewrite(t.GetRange(ns, ne - ns + 1), Db);
        var spell = new Dictionary<string, string>(); var others = new Dictionary<string, string>();
        Translator.Spellings(t, spell, others);
        Remember(spell.Values.Concat(others.Values).Select(n => (n.ToLowerInvariant(), n)));
        if (kind.Is("VIEW"))
        {
            int a = t.FindIndex(ne, y => y.Is("AS"));
            Sql("CREATE OR REPLACE VIEW " + Translator.Emit(name) + " AS " + Translate(t.GetRange(a + 1, t.Count - a - 1)));
            return;
        }
        if (kind.Is("FUNCTION"))
        {   // CREATE FUNCTION f(@p type, ...) RETURNS type AS BEGIN RETURN (expr) END -> an SQL function
            var args = Translator.Args(t, ne + 1, out int close);
            var ps = args.Where(a => a.Count > 0).Select(a => { Translator.ReadType(a, a[1].Is("AS") ? 2 : 1, out var ty); return (a[0].Text, Translator.MapType(ty, true)); }).ToList();
            Translator.ReadType(t, close + 2, out var rty);
            // Only the expression after the first RETURN is kept, so statements before it are
            // dropped; SQL Server runs a full statement body in a scalar function.
            int r = t.FindIndex(close, y => y.Is("RETURN")), e = t.FindLastIndex(y => y.Is("END"));
            var body = t.GetRange(r + 1, e - r - 1).Select(y => y.Kind == K.Var && !y.Text.StartsWith("@@") ? new Tok(K.Word, "p_" + y.Text[1..]) : y).ToList();
            Sql($"CREATE OR REPLACE FUNCTION {Translator.Emit(name)}({string.Join(", ", ps.Select(p => "p_" + p.Item1[1..] + " " + p.Item2))}) " +
                $"RETURNS {Translator.MapType(rty)} LANGUAGE sql STABLE AS $tds$ SELECT {Translator.Emit(Translator.Rewrite(body, Db))} $tds$");
            return;
        }
        // PROCEDURE: its parameters and T-SQL body are kept and run on EXEC / RPC
        int asAt = ne + 1; int d = 0;
        for (; asAt < t.Count; asAt++) { if (t[asAt].IsOp("(")) d++; if (t[asAt].IsOp(")")) d--; if (d == 0 && t[asAt].Is("AS") && (asAt + 1 >= t.Count || t[asAt + 1].Kind != K.Word || Starts.Contains(t[asAt + 1].Text) || t[asAt + 1].Is("SET"))) break; }
        // OUTPUT and READONLY markers are dropped, so an OUTPUT parameter's final value never goes
        // back to the caller, as it would in SQL Server.
        var decl = t.GetRange(ne + 1, asAt - ne - 1).Where(y => !y.Is("READONLY") && !y.Is("OUTPUT")).ToList();
        if (decl.Count > 0 && decl[0].IsOp("(")) decl = decl.GetRange(1, decl.Count - 2);
        string src = ProcSource;
        using var c = new NpgsqlCommand("INSERT INTO tds.procs VALUES (@n, @p, @b) ON CONFLICT (name) DO UPDATE SET params = excluded.params, body = excluded.body", Pg, tx);
        c.Parameters.AddWithValue("n", t[ne].Text.ToLowerInvariant());
        c.Parameters.AddWithValue("p", string.Join(" ", decl.Select(y => y.Kind == K.Str ? "'" + y.Text.Replace("'", "''") + "'" : y.Kind == K.QName ? "[" + y.Text + "]" : y.Text)));
        c.Parameters.AddWithValue("b", src.Substring(t[asAt + 1].Pos));
        c.ExecuteNonQuery();
    }

    public string ProcSource;   // the batch text, for CREATE PROCEDURE

    void Remember(IEnumerable<(string key, string spelling)> names)
    {
        foreach (var (l, n) in names)
        {
            if (!Spelling.TryAdd(l, n)) continue;
            using var c = new NpgsqlCommand("INSERT INTO tds.names VALUES (@l, @n) ON CONFLICT DO NOTHING", Pg, tx);
            c.Parameters.AddWithValue("l", l); c.Parameters.AddWithValue("n", n);
            c.ExecuteNonQuery();
        }
    }

    static readonly ConcurrentDictionary<uint, string> relations = new();
    string Relation(uint oid)
    {
        if (oid == 0) return "";
        if (relations.TryGetValue(oid, out var n)) return n;
        using var c = new NpgsqlCommand("SELECT relname FROM pg_class WHERE oid = @o", Pg, tx);
        c.Parameters.AddWithValue("o", NpgsqlDbType.Oid, oid);
        return relations[oid] = (string)c.ExecuteScalar() ?? "";
    }

    /// <summary>Columns of a table in order (without identity columns, or only those).</summary>
    List<string> Columns(string table, bool identity = false)
    {
        using var c = new NpgsqlCommand("SELECT attname FROM pg_attribute WHERE attrelid = to_regclass(@t) AND attnum > 0 AND NOT attisdropped AND (attidentity <> '') = @i ORDER BY attnum", Pg, tx);
        c.Parameters.AddWithValue("t", table); c.Parameters.AddWithValue("i", identity);
        var res = new List<string>();
        using var r = c.ExecuteReader();
        while (r.Read()) res.Add(r.GetString(0));
        return res;
    }

    /// <summary>One DML statement in T-SQL to PostgreSQL text.</summary>
    public string Translate(List<Tok> t)
    {
        t = Translator.Rewrite(t, Db);
        if (t[0].Is("DELETE")) t = Translator.DeleteJoin(t);
        if (t[0].Is("INSERT"))
        {   // positional INSERT: name the columns, as SQL Server leaves out the identity column
            int j = t[1].Is("INTO") ? 2 : 1, ne = j; while (ne + 1 < t.Count && t[ne + 1].IsOp(".")) ne += 2;
            if (ne + 1 < t.Count && (t[ne + 1].Is("VALUES") || t[ne + 1].Is("SELECT") || (t[ne + 1].IsOp("(") && t[ne + 2].Is("SELECT"))))
            {
                var cols = Columns(Translator.Emit(t.GetRange(j, ne - j + 1)));
                var list = new List<Tok> { new(K.Op, "(") };
                foreach (var col in cols) { if (list.Count > 1) list.Add(new(K.Op, ",")); list.Add(new(K.QName, col)); }
                list.Add(new(K.Op, ")"));
                if (cols.Count > 0) t.InsertRange(ne + 1, list);
            }
        }
        return Translator.Emit(t);
    }

    void Statement(List<Tok> t, ISink sink)
    {
        // SELECT @v = expr, ... : assignment of the last row's values
        var assign = new List<string>();
        if (t[0].Is("SELECT") && t.Count > 2 && t[1].Kind == K.Var && t[2].IsOp("="))
        {
            t = new List<Tok>(t); int d = 0;
            for (int j = 1; j < t.Count; j++)
            {
                if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")")) d--;
                if (d == 0 && t[j].Is("FROM")) break;
                if (d == 0 && (j == 1 || t[j - 1].IsOp(",")) && t[j].Kind == K.Var && t[j + 1].IsOp("=")) { assign.Add(t[j].Text); t.RemoveRange(j, 2); }
            }
        }
        string sql = Translate(t);
        using var c = new NpgsqlCommand(sql, Pg, tx);
        Bind(c, t);
        var aliases = new Dictionary<string, string>(); var others = new Dictionary<string, string>();
        Translator.Spellings(t, aliases, others);
        try
        {
            var rows = new List<object[]>();
            string[] pgNames; Type[] types; int[] scales; uint[] oids;
            running = c;
            using (var r = c.ExecuteReader())
            {
                if (r.FieldCount == 0) { sink.Done(Math.Max(0, r.RecordsAffected)); return; }
                var schema = r.GetColumnSchema();
                pgNames = schema.Select(x => x.ColumnName).ToArray();
                types = schema.Select((x, k) => r.GetFieldType(k)).ToArray();
                scales = schema.Select(x => x.NumericScale ?? -1).ToArray();
                oids = schema.Select(x => x.TableOID).ToArray();
                while (r.Read()) { var v = new object[r.FieldCount]; r.GetValues(v); rows.Add(v); }
            }
            if (assign.Count > 0)
            {
                if (rows.Count > 0) for (int k = 0; k < assign.Count; k++) vars[assign[k]] = rows[^1][k];
                sink.Done(rows.Count); return;
            }
            var pt = Translator.Tokenize(sql);
            var functions = pt.Where((y, k) => y.Kind == K.Word && k + 1 < pt.Count && pt[k + 1].IsOp("(")).Select(y => y.Lower).ToHashSet();
            var names = pgNames.Select((pg, k) =>
                aliases.TryGetValue(pg, out var s) || Spelling.TryGetValue(Relation(oids[k]) + "." + pg, out s)
                    || Spelling.TryGetValue(pg, out s) || others.TryGetValue(pg, out s) ? s
                    : pg == "?column?" || functions.Contains(pg) ? "" : pg).ToArray();   // an expression without a name
            sink.Rows(names, types, scales, rows);
        }
        catch (PostgresException e) when (e.SqlState != "57014")   // not a cancel
        {
            Console.Error.WriteLine($"[{DateTime.Now:HH:mm:ss}] {e.MessageText}\n  T-SQL: {string.Join(" ", t.Select(y => y.Text))}\n  PG:    {sql}");
            throw;
        }
        finally { running = null; }
    }
}
