// T-SQL to PostgreSQL translation for the SQL Server stand-in: a tokenizer and the text rewrites that the
// compatibility objects of compat.sql cannot do ([names], CONVERT, TOP, DATEADD parts, AS 'alias', three-part
// names, COLLATE, DELETE ... FROM ... JOIN, positional INSERT, XML .exist(), T-SQL types in DDL).
using System.Text;
using System.Text.RegularExpressions;

enum K { Word, QName, Str, Num, Var, Op }

record Tok(K Kind, string Text, int Pos = 0)
{
    public bool Is(string w) => Kind == K.Word && Text.Equals(w, StringComparison.OrdinalIgnoreCase);
    public bool IsOp(string o) => Kind == K.Op && Text == o;
    public bool IsName => Kind == K.Word || Kind == K.QName;
    public string Lower => Text.ToLowerInvariant();
}

static class Translator
{
    public static List<Tok> Tokenize(string s)
    {
        var r = new List<Tok>();
        int i = 0;
        while (i < s.Length)
        {
            char c = s[i]; int st0 = i;
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < s.Length && s[i + 1] == '-') { while (i < s.Length && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < s.Length && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? s.Length : e + 2; continue; }
            if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\''))
            {
                if (c != '\'') i++;
                var sb = new StringBuilder(); i++;
                while (i < s.Length)
                {
                    if (s[i] == '\'') { if (i + 1 < s.Length && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                    sb.Append(s[i++]);
                }
                r.Add(new Tok(K.Str, sb.ToString(), st0)); continue;
            }
            if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"'; var sb = new StringBuilder(); i++;
                while (i < s.Length) { if (s[i] == close) { if (i + 1 < s.Length && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                r.Add(new Tok(K.QName, sb.ToString(), st0)); continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
            {
                int st = i; while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i < s.Length && (s[i] == 'e' || s[i] == 'E') && i + 1 < s.Length && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+')) { i += 2; while (i < s.Length && char.IsDigit(s[i])) i++; }
                r.Add(new Tok(K.Num, s[st..i], st)); continue;
            }
            if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
            {
                int st = i; i++;
                while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                r.Add(new Tok(c == '@' ? K.Var : K.Word, s[st..i], st)); continue;
            }
            string two = i + 1 < s.Length ? s.Substring(i, 2) : "";
            if (two is "<=" or ">=" or "<>" or "!=" or "::" or "||" or "+=") { r.Add(new Tok(K.Op, two, i)); i += 2; continue; }
            r.Add(new Tok(K.Op, c.ToString(), i)); i++;
        }
        return r;
    }

    static readonly HashSet<string> Reserved = new(StringComparer.OrdinalIgnoreCase) {
        "all","analyse","analyze","and","any","array","as","asc","asymmetric","both","case","cast","check","collate","column",
        "constraint","create","current_date","current_time","current_timestamp","current_user","default","deferrable","desc",
        "distinct","do","else","end","except","false","fetch","for","foreign","from","grant","group","having","in","initially",
        "intersect","into","lateral","leading","limit","localtime","localtimestamp","not","null","offset","on","only","or","order",
        "placing","primary","references","returning","select","session_user","some","symmetric","table","then","to","trailing",
        "true","union","unique","user","using","variadic","when","where","window","with","authorization","binary","collation",
        "cross","freeze","full","ilike","inner","is","isnull","join","left","like","natural","notnull","outer","overlaps","right",
        "similar","verbose","position","value","key","type","name","level","text","date","time","year","month","day" };

    /// <summary>An identifier as PostgreSQL must see it: folded to lower case, quoted when it is not a plain word.</summary>
    public static string Ident(string name)
    {
        string l = name.ToLowerInvariant();
        return Regex.IsMatch(l, @"^[a-z_][a-z0-9_]*$") && !Reserved.Contains(l) ? l : "\"" + l.Replace("\"", "\"\"") + "\"";
    }

    public static string Emit(List<Tok> t)
    {
        var sb = new StringBuilder();
        Tok prev = null;
        foreach (var x in t)
        {
            bool glue = prev != null && (x.IsOp(".") || prev.IsOp(".") || (x.IsOp("(") && prev.IsName) || prev.IsOp("::") || x.IsOp("::"));
            if (prev != null && !glue) sb.Append(' ');
            sb.Append(x.Kind switch
            {
                K.QName => Ident(x.Text),
                K.Word => x.Text.Any(ch => ch > 127) ? Ident(x.Text) : x.Text.ToLowerInvariant(),
                K.Str => "'" + x.Text.Replace("'", "''") + "'",
                _ => x.Text
            });
            prev = x;
        }
        return sb.ToString();
    }

    static Tok W(string s) => new(K.Word, s);
    static Tok O(string s) => new(K.Op, s);

    /// <summary>Index of the token that closes the parenthesis opened at i.</summary>
    public static int Close(List<Tok> t, int i)
    {
        int d = 0;
        for (int j = i; j < t.Count; j++) { if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")") && --d == 0) return j; }
        return t.Count - 1;
    }

    /// <summary>Splits the tokens between i+1 and the closing parenthesis at the commas of depth 0.</summary>
    public static List<List<Tok>> Args(List<Tok> t, int open, out int close)
    {
        close = Close(t, open);
        var res = new List<List<Tok>> { new() };
        int d = 0;
        for (int j = open + 1; j < close; j++)
        {
            if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")")) d--;
            if (d == 0 && t[j].IsOp(",")) { res.Add(new()); continue; }
            res[^1].Add(t[j]);
        }
        return res;
    }

    /// <summary>T-SQL type (tokens: name and optional (n[,m])) to PostgreSQL; forParam: text for a function parameter.</summary>
    public static string MapType(List<Tok> ty, bool forParam = false)
    {
        string n = ty[0].Text.ToLowerInvariant();
        string args = ty.Count > 1 ? Emit(ty.GetRange(1, ty.Count - 1)) : "";
        switch (n)
        {
            case "int": case "integer": return "integer";
            case "bigint": return "bigint";
            // tinyint becomes smallint, so this accepts values outside 0 to 255 that SQL Server
            // would reject for a tinyint.
            case "smallint": case "tinyint": return "smallint";
            case "bit": return "boolean";
            case "money": case "smallmoney": return "numeric(19,4)";
            case "decimal": case "numeric": return "numeric" + args;
            // Any float(n) size is ignored and every float becomes double precision, while SQL
            // Server makes float(1) to float(24) a four-byte real.
            case "float": return "double precision";
            case "real": return "real";
            // datetime2 becomes timestamp(3), keeping milliseconds, where SQL Server's datetime2
            // keeps seven fractional digits by default; smalldatetime keeps seconds here, though
            // SQL Server rounds it to the minute.
            case "datetime": case "smalldatetime": case "datetime2": return "timestamp(3)";
            case "date": return "date";
            case "time": return "time";
            case "uniqueidentifier": return "uuid";
            // timestamp and rowversion become plain bytea, which PostgreSQL does not fill in on
            // each write as SQL Server does for rowversion.
            case "varbinary": case "binary": case "image": case "timestamp": case "rowversion": return "bytea";
            case "xml": return "xml";
            case "sql_variant": return "text";
            // Character types lose their declared length here, so a citext column accepts longer
            // strings that SQL Server would reject on insert.
            default: return forParam ? "text" : "citext";   // char, varchar, nchar, nvarchar, text, ntext, sysname
        }
    }

    /// <summary>Reads a type starting at i (name and optional parenthesised size); returns the index after it.</summary>
    public static int ReadType(List<Tok> t, int i, out List<Tok> ty)
    {
        ty = new List<Tok> { t[i] };
        int j = i + 1;
        if (j < t.Count && t[j].IsOp("(")) { int c = Close(t, j); ty.AddRange(t.GetRange(j, c - j + 1)); j = c + 1; }
        return j;
    }

    /// <summary>Maps database.dbo.name and dbo.name to PostgreSQL schemas (GDOCUFIN -> gdocufin, master -> master).</summary>
    public static string SchemaOf(string db) => db.Equals("master", StringComparison.OrdinalIgnoreCase) ? "master"
        : db.Equals("GDOCUFIN", StringComparison.OrdinalIgnoreCase) ? "gdocufin" : "dbo";

    /// <summary>The rewrites that apply to any statement (expressions and names).</summary>
    public static List<Tok> Rewrite(List<Tok> t, string db)
    {
        t = new List<Tok>(t);
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            // three-part and two-part names: GDOCUFIN.dbo.x -> gdocufin.x, master.dbo.x -> master.x, dbo.x -> this database's schema
            if (x.IsName && i + 2 < t.Count && t[i + 1].IsOp(".") && (i == 0 || !t[i - 1].IsOp(".")))
            {
                bool database = x.Text.Equals("GDOCUFIN", StringComparison.OrdinalIgnoreCase) || x.Text.Equals("master", StringComparison.OrdinalIgnoreCase)
                    || x.Text.Equals("TIiscrittiDB", StringComparison.OrdinalIgnoreCase);
                if (database && i + 3 < t.Count && t[i + 2].IsName && t[i + 2].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && t[i + 3].IsOp("."))
                { t[i] = W(SchemaOf(x.Text)); t.RemoveRange(i + 1, 2); continue; }
                if (database && t[i + 2].IsOp(".")) { t[i] = W(SchemaOf(x.Text)); t.RemoveAt(i + 1); continue; }   // GDOCUFIN..x
                if (x.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase)) { t[i] = W(SchemaOf(db)); continue; }
            }
            // COLLATE and the collation name after it are dropped, so comparisons use the column
            // type's own rules, not the collation SQL Server would apply.
            if (x.Is("COLLATE") && i + 1 < t.Count) { t.RemoveRange(i, 2); i--; continue; }
            if (x.Is("WITH") && i + 3 < t.Count && t[i + 1].IsOp("(") && t[i + 2].Is("NOLOCK")) { t.RemoveRange(i, 4); i--; continue; }
            if (x.Is("AS") && i + 1 < t.Count && t[i + 1].Kind == K.Str) { t[i + 1] = new Tok(K.QName, t[i + 1].Text); continue; }
            if (x.Kind == K.Var && x.Text.StartsWith("@@"))
            {
                // @@VERSION gives a fixed text here, not SQL Server's own version description.
                string v = x.Text.ToLowerInvariant();
                // @@IDENTITY and SCOPE_IDENTITY both become tds.identity(), while SQL Server tells
                // them apart: @@IDENTITY also sees values inserted by triggers in other scopes.
                if (v == "@@identity" || v == "@@scope_identity") t[i] = W("tds.identity()");
                else if (v == "@@version") t[i] = new Tok(K.Str, "Microsoft SQL Server stand-in on PostgreSQL");
                continue;
            }
            if (x.Is("COUNT") && i + 1 < t.Count && t[i + 1].IsOp("(") && (i == 0 || !t[i - 1].IsOp(".")))
            {   // T-SQL's COUNT is int
                int c = Close(t, i + 1);
                var rep = new List<Tok> { W("CAST"), O("("), W("count"), O("(") };
                rep.AddRange(Rewrite(t.GetRange(i + 2, c - i - 2), db)); rep.AddRange(new[] { O(")"), W("AS"), W("integer"), O(")") });
                t.RemoveRange(i, c - i + 1); t.InsertRange(i, rep); i += rep.Count - 1; continue;
            }
            if (x.Is("SCOPE_IDENTITY") && i + 2 < t.Count && t[i + 1].IsOp("(")) { t[i] = W("tds.identity"); continue; }
            if ((x.Is("DATEADD") || x.Is("DATEDIFF")) && i + 2 < t.Count && t[i + 1].IsOp("(") && t[i + 2].Kind == K.Word)
            { t[i + 2] = new Tok(K.Str, t[i + 2].Text.ToLowerInvariant()); continue; }
            // DATENAME is translated like DATEPART, so it yields a number, where SQL Server's
            // DATENAME returns text such as the month's name.
            if ((x.Is("DATEPART") || x.Is("DATENAME")) && i + 2 < t.Count && t[i + 1].IsOp("(") && t[i + 2].Kind == K.Word)
            {   // DATEPART(part, d) -> date_part('part', d::timestamp)
                var a = Args(t, i + 1, out int c);
                var rep = new List<Tok> { W("CAST"), O("("), W("date_part"), O("("), new Tok(K.Str, Part(a[0][0].Text)), O(","), W("CAST"), O("(") };
                rep.AddRange(Rewrite(a[1], db)); rep.AddRange(new[] { W("AS"), W("timestamp"), O(")"), O(")"), W("AS"), W("integer"), O(")") });
                t.RemoveRange(i, c - i + 1); t.InsertRange(i, rep); i += rep.Count - 1; continue;
            }
            // TRY_CONVERT becomes the same CAST as CONVERT, so a value that cannot be converted
            // makes PostgreSQL raise an error, where SQL Server's TRY_CONVERT gives NULL.
            if ((x.Is("CONVERT") || x.Is("TRY_CONVERT")) && i + 1 < t.Count && t[i + 1].IsOp("("))
            {
                var a = Args(t, i + 1, out int c);
                var rep = Convert(a, db);
                t.RemoveRange(i, c - i + 1); t.InsertRange(i, rep); i += rep.Count - 1; continue;
            }
            if (x.Is("CAST") && i + 1 < t.Count && t[i + 1].IsOp("("))
            {
                int c = Close(t, i + 1);
                for (int j = c - 1; j > i + 1; j--)
                    if (t[j].Is("AS")) { ReadType(t, j + 1, out var ty); t.RemoveRange(j + 1, c - j - 1); t.Insert(j + 1, W(MapType(ty))); break; }
                continue;
            }
            if (x.IsOp(".") && i + 2 < t.Count && t[i + 1].Is("exist") && t[i + 2].IsOp("(") && t[i + 3].Kind == K.Str)
            {   // xmlcol.exist('xquery') -> (CASE WHEN xpath_exists('xpath', xmlcol) THEN 1 ELSE 0 END)
                int st = i - 1; while (st >= 2 && t[st - 1].IsOp(".")) st -= 2;
                var col = t.GetRange(st, i - st);
                int c = Close(t, i + 2);
                string xp = Regex.Replace(t[i + 3].Text, @"\(\s*(@[\w]+)\s+cast\s+as\s+xs:string\??\s*\)\s+eq\s+xs:string\(\s*(""(?:[^""]|"""")*"")\s*\)", "$1 = $2");
                var rep = new List<Tok> { O("("), W("CASE"), W("WHEN"), W("xpath_exists"), O("("), new Tok(K.Str, xp), O(",") };
                rep.AddRange(col); rep.AddRange(new[] { O(")"), W("THEN"), new Tok(K.Num, "1"), W("ELSE"), new Tok(K.Num, "0"), W("END"), O(")") });
                t.RemoveRange(st, c - st + 1); t.InsertRange(st, rep); i = st; continue;
            }
            if (x.Is("TOP") && i > 0 && (t[i - 1].Is("SELECT") || t[i - 1].Is("DISTINCT") || t[i - 1].Is("ALL")))
            {
                List<Tok> n; int after;
                if (t[i + 1].IsOp("(")) { int c = Close(t, i + 1); n = t.GetRange(i + 1, c - i); after = c + 1; }
                else { n = new List<Tok> { t[i + 1] }; after = i + 2; }
                bool percent = after < t.Count && t[after].Is("PERCENT");
                t.RemoveRange(i, after - i + (percent ? 1 : 0));
                // Any PERCENT value drops the TOP clause and returns all rows, where SQL Server
                // returns only that share of them.
                if (percent) { i--; continue; }   // TOP 100 PERCENT (views with ORDER BY): everything
                int d = 0, j = i;
                for (; j < t.Count; j++)
                {
                    if (t[j].IsOp("(")) d++;
                    else if (t[j].IsOp(")")) { if (d == 0) break; d--; }
                    else if (d == 0 && (t[j].Is("UNION") || t[j].IsOp(";"))) break;
                }
                t.Insert(j, W("LIMIT")); t.InsertRange(j + 1, n);
                i--; continue;
            }
        }
        return t;
    }

    static string Part(string p) => p.ToLowerInvariant() switch
    {
        "yy" or "yyyy" => "year", "mm" or "m" => "month", "dd" or "d" => "day", "hh" => "hour", "mi" or "n" => "minute",
        "ss" or "s" => "second", "dw" => "dow", "dy" or "dayofyear" => "doy", "wk" or "ww" => "week", "qq" or "q" => "quarter", var o => o
    };

    /// <summary>CONVERT(type, expr[, style]): CAST, or to_timestamp / to_char for the date styles.</summary>
    static List<Tok> Convert(List<List<Tok>> a, string db)
    {
        var expr = Rewrite(a[1], db);
        ReadType(a[0], 0, out var ty);
        string pg = MapType(ty);
        string style = a.Count > 2 ? a[2][0].Text : null;
        // Styles 1, 3, 4 and 5 get four-digit years here, while SQL Server's styles below 100 use
        // two-digit years; styles 23 and 126 also get the same date-and-time format as 120, unlike
        // SQL Server, where 23 is date only and 126 puts a T between date and time.
        string fmt = style switch
        {
            "103" or "3" => "DD/MM/YYYY", "105" or "5" => "DD-MM-YYYY", "104" or "4" => "DD.MM.YYYY", "101" or "1" => "MM/DD/YYYY",
            "120" or "20" or "121" or "21" or "23" or "126" => "YYYY-MM-DD HH24:MI:SS", "112" => "YYYYMMDD", "108" => "HH24:MI:SS", _ => null
        };
        var r = new List<Tok>();
        if (fmt != null && pg.StartsWith("timestamp") || fmt != null && pg == "date")
        {   // text in that style -> date
            r.AddRange(new[] { W("CAST"), O("("), W("to_timestamp"), O("(") }); r.AddRange(expr);
            r.AddRange(new[] { O(","), new Tok(K.Str, fmt), O(")"), W("AS"), W(pg), O(")") });
        }
        else if (fmt != null && pg == "citext")
        {   // date -> text in that style
            r.AddRange(new[] { W("CAST"), O("("), W("to_char"), O("("), W("CAST"), O("(") }); r.AddRange(expr);
            r.AddRange(new[] { W("AS"), W("timestamp"), O(")"), O(","), new Tok(K.Str, fmt), O(")"), W("AS"), W("citext"), O(")") });
        }
        else if (pg == "integer" || pg == "smallint" || pg == "bigint")
        {   // an empty string converts to 0
            r.AddRange(new[] { W("CAST"), O("("), W("tds.blank0"), O("(") }); r.AddRange(expr); r.AddRange(new[] { O(")"), W("AS"), W(pg), O(")") });
        }
        else { r.AddRange(new[] { W("CAST"), O("(") }); r.AddRange(expr); r.AddRange(new[] { W("AS"), W(pg), O(")") }); }
        return r;
    }

    /// <summary>DELETE [FROM] t FROM t [a] JOIN u ON c ... WHERE w  ->  DELETE FROM t [a] USING u WHERE c AND (w).</summary>
    public static List<Tok> DeleteJoin(List<Tok> t)
    {
        int i = 1; if (t[i].Is("FROM")) i++;
        int targetEnd = i; while (targetEnd + 1 < t.Count && t[targetEnd + 1].IsOp(".")) targetEnd += 2;
        if (targetEnd + 1 >= t.Count || !t[targetEnd + 1].Is("FROM")) return t;
        string target = t[targetEnd].Text;
        int w = t.FindIndex(targetEnd + 2, x => x.Is("WHERE"));
        var from = t.GetRange(targetEnd + 2, (w < 0 ? t.Count : w) - targetEnd - 2);
        var where = w < 0 ? new List<Tok>() : t.GetRange(w + 1, t.Count - w - 1);
        // split the FROM clause into table references and ON conditions
        var refs = new List<List<Tok>> { new() }; var conds = new List<List<Tok>>();
        int d = 0; bool inOn = false;
        foreach (var x in from)
        {
            if (x.IsOp("(")) d++; else if (x.IsOp(")")) d--;
            if (d == 0 && (x.Is("INNER") || x.Is("LEFT") || x.Is("OUTER"))) continue;
            if (d == 0 && (x.Is("JOIN") || x.IsOp(","))) { refs.Add(new()); inOn = false; continue; }
            if (d == 0 && x.Is("ON")) { conds.Add(new()); inOn = true; continue; }
            (inOn ? conds[^1] : refs[^1]).Add(x);
        }
        int ti = refs.FindIndex(r => r[^1].Text.Equals(target, StringComparison.OrdinalIgnoreCase));
        if (ti < 0) ti = 0;
        var res = new List<Tok> { W("DELETE"), W("FROM") };
        res.AddRange(refs[ti]);
        var others = refs.Where((r, k) => k != ti).ToList();
        if (others.Count > 0) { res.Add(W("USING")); for (int k = 0; k < others.Count; k++) { if (k > 0) res.Add(O(",")); res.AddRange(others[k]); } }
        var all = conds.Concat(where.Count > 0 ? new[] { where } : Array.Empty<List<Tok>>()).ToList();
        for (int k = 0; k < all.Count; k++) { res.Add(W(k == 0 ? "WHERE" : "AND")); res.Add(O("(")); res.AddRange(all[k]); res.Add(O(")")); }
        return res;
    }

    /// <summary>CREATE TABLE in T-SQL to PostgreSQL: types, IDENTITY, CLUSTERED, ON [PRIMARY].</summary>
    public static string CreateTable(List<Tok> t, string db, List<string> columns)
    {
        int open = t.FindIndex(x => x.IsOp("("));
        var name = Rewrite(t.GetRange(2, open - 2), db);
        var parts = Args(t, open, out _);
        var outp = new List<string>();
        foreach (var p in parts)
        {
            if (p.Count == 0) continue;
            if (p[0].Is("CONSTRAINT") || p[0].Is("PRIMARY") || p[0].Is("UNIQUE") || p[0].Is("FOREIGN") || p[0].Is("CHECK"))
            {
                outp.Add(Emit(Rewrite(p.Where(x => !x.Is("CLUSTERED") && !x.Is("NONCLUSTERED") && !x.Is("ASC") && !x.Is("DESC")).ToList(), db)));
                continue;
            }
            columns.Add(p[0].Text);
            int j = ReadType(p, 1, out var ty);
            var sb = new StringBuilder(Ident(p[0].Text) + " " + MapType(ty));
            var rest = new List<Tok>();
            for (; j < p.Count; j++)
            {
                if (p[j].Is("IDENTITY"))
                {
                    string seed = "1", inc = "1";
                    if (j + 1 < p.Count && p[j + 1].IsOp("(")) { var a = Args(p, j + 1, out int c); seed = Emit(a[0]); if (a.Count > 1) inc = Emit(a[1]); j = c; }
                    // GENERATED BY DEFAULT accepts explicit values for the identity column, which
                    // SQL Server refuses unless IDENTITY_INSERT is on for the table.
                    sb.Append($" GENERATED BY DEFAULT AS IDENTITY (START WITH {seed} INCREMENT BY {inc})");
                    continue;
                }
                if (p[j].Is("CLUSTERED") || p[j].Is("NONCLUSTERED") || p[j].Is("ROWGUIDCOL")) continue;
                rest.Add(p[j]);
            }
            if (rest.Count > 0) sb.Append(' ').Append(Emit(Rewrite(rest, db)));
            outp.Add(sb.ToString());
        }
        return "CREATE TABLE " + Emit(name) + " (" + string.Join(", ", outp) + ")";
    }

    /// <summary>Names as the query text spells them: AS aliases first, then the other identifiers.</summary>
    public static void Spellings(List<Tok> t, Dictionary<string, string> aliases, Dictionary<string, string> others)
    {
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            if (!(x.IsName || (x.Kind == K.Str && i > 0 && t[i - 1].Is("AS")))) continue;
            bool alias = i > 0 && t[i - 1].Is("AS");
            if (x.Kind == K.Word && i + 1 < t.Count && t[i + 1].IsOp("(")) continue;   // a function
            (alias ? aliases : others).TryAdd(x.Text.ToLowerInvariant(), x.Text);
        }
    }
}
