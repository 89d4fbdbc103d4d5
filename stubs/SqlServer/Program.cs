// SQL Server stand-in: a small TDS server on 127.0.0.1 that takes the T-SQL of the program (sent through
// System.Data.SqlClient), translates it to PostgreSQL and runs it on a local PostgreSQL database via Npgsql.
//   SqlServerStandIn              serve (port and PostgreSQL connection from settings.json)
//   SqlServerStandIn load F.sql   run a T-SQL script (batches separated by GO lines) into the database
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using Npgsql;

var settings = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "settings.json"))).RootElement;
int port = int.Parse(Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? settings.GetProperty("Port").GetInt32().ToString());
Session.PgConnectionString = Environment.GetEnvironmentVariable("SQLSTANDIN_POSTGRES") ?? settings.GetProperty("Postgres").GetString();

using (var c = new NpgsqlConnection(Session.PgConnectionString))
{
    c.Open();
    new NpgsqlCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "compat.sql")), c).ExecuteNonQuery();
}
Session.LoadSpellings();

if (args.Length > 0 && args[0] == "load")
{
    int errors = 0;
    foreach (var file in args.Skip(1))
    {
        string db = Path.GetFileName(file).StartsWith("GDOCUFIN", StringComparison.OrdinalIgnoreCase) ? "GDOCUFIN" : "TIiscrittiDB";
        using var s = new Session(db);
        var batches = System.Text.RegularExpressions.Regex.Split(File.ReadAllText(file), @"^\s*GO\s*;?\s*$", System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        foreach (var b in batches.Where(b => b.Trim().Length > 0))
        {
            try { s.Batch(b, new CountSink()); }
            catch (Exception e) { errors++; Console.Error.WriteLine($"{Path.GetFileName(file)}: {(e is PostgresException p ? p.MessageText : e.Message)}\n  in: {b.Trim()[..Math.Min(300, b.Trim().Length)]}"); }
        }
        Console.WriteLine($"{Path.GetFileName(file)}: {batches.Length} batches");
    }
    return errors == 0 ? 0 : 1;
}

var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}");
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(() => Serve(client)) { IsBackground = true }.Start();
}

static void Serve(TcpClient client)
{
    Session s = null;
    try
    {
        using var ns = client.GetStream();
        var tds = new Tds(ns);
        var m = tds.Read();
        if (m != null && m.Type == 0x12) { tds.PreloginReply(); m = tds.Read(); }
        if (m == null || m.Type != 0x10) return;
        var (db, _, packet) = Tds.ParseLogin(m.Data);
        try { s = new Session(db); }
        catch (Exception e) { tds.Error(e.Message, 4060); tds.Done(0, false, false, true); tds.Send(); return; }
        tds.PacketSize = Math.Clamp(packet, 512, 32767);
        tds.LoginAck(s.LoginDb);
        long descriptor = 0;
        // requests are read on their own thread, so that an attention can cancel the statement that is running
        var queue = new System.Collections.Concurrent.BlockingCollection<TdsMessage>();
        new Thread(() =>
        {
            try { for (TdsMessage r; (r = tds.Read()) != null;) { if (r.Type == 6) s.Cancel(); queue.Add(r); } }
            catch (Exception) { }
            queue.CompleteAdding();
        }) { IsBackground = true }.Start();
        foreach (var next in queue.GetConsumingEnumerable())
        {
            m = next;
            bool rpc = m.Type == 3;
            var sink = new TdsSink(tds, rpc);
            try
            {
                if ((m.Status & 0x18) != 0) s.Reset();   // a pooled connection taken again
                switch (m.Type)
                {
                    case 1:
                        int h = Tds.SkipHeaders(m.Data);
                        s.Batch(Encoding.Unicode.GetString(m.Data, h, m.Data.Length - h), sink);
                        tds.Done(0, false, false);
                        break;
                    case 3:
                        var (proc, pars) = Tds.ParseRpc(m.Data);
                        s.Rpc(proc, pars, sink);
                        // The return status is always 0 here, whatever a procedure's RETURN gives,
                        // unlike SQL Server, which hands that value back to the caller.
                        tds.ReturnStatus(0); tds.Done(0, false, false, false, 0xFE);
                        break;
                    case 0x0E:
                        int p = Tds.SkipHeaders(m.Data);
                        int req = BitConverter.ToUInt16(m.Data, p);
                        if (req == 5) { s.Begin(); tds.TranChange(8, ++descriptor); }
                        else if (req == 7 || req == 8)
                        {
                            if (req == 7) s.Commit(); else s.Rollback();
                            tds.TranChange((byte)(req == 7 ? 9 : 10), descriptor);
                            int nl = m.Data[p + 2];
                            if (m.Data.Length > p + 3 + nl * 2 && (m.Data[p + 3 + nl * 2] & 1) != 0) { s.Begin(); tds.TranChange(8, ++descriptor); }
                        }
                        tds.Done(0, false, false);
                        break;
                    case 6:
                        tds.Done(0, false, false, false, 0xFD, attn: true);
                        break;
                    default:
                        tds.Error($"TDS message type {m.Type} is not supported by the stand-in");
                        tds.Done(0, false, false, true);
                        break;
                }
            }
            catch (Exception e)
            {
                string msg = e is PostgresException pe ? pe.MessageText : e.Message;
                if (e is not PostgresException && e is not TsqlException && e is not IOException) Console.Error.WriteLine(e);
                tds.Error(msg);
                if (rpc) { tds.ReturnStatus(1); tds.Done(0, false, false, true, 0xFE); } else tds.Done(0, false, false, true);
            }
            tds.Send();
        }
    }
    catch (IOException) { }
    catch (Exception e) { Console.Error.WriteLine(e); }
    finally { s?.Dispose(); client.Dispose(); }
}

class TdsSink(Tds tds, bool rpc) : ISink
{
    byte Token => rpc ? (byte)0xFF : (byte)0xFD;
    public void Rows(string[] names, Type[] types, int[] scales, List<object[]> rows) { tds.Rows(names, types, scales, rows); tds.Done(rows.Count, true, true, false, Token); }
    public void Done(long count) => tds.Done(count, true, true, false, Token);
}

class CountSink : ISink
{
    public void Rows(string[] names, Type[] types, int[] scales, List<object[]> rows) { }
    public void Done(long count) { }
}
