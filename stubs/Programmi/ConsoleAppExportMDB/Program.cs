// Stand-in for ConsoleAppExportMDB.EXE, the program that fills an Access file on 64-bit machines. Arguments:
// connection string, target file, columns, view, where, order by, target table, mode. It reads the rows of the
// view with those columns from the database and puts them in the target table of the target file, replacing
// the rows it held. The "Access file" here is a DataSet XML file (the templates in stubs/Programmi/Modelli are
// empty ones); other tables already in it are kept. Exit code 0 on success, 1 with the message on the console.
using System;
using System.Data;
using System.Data.SqlClient;

static class Program
{
    static int Main(string[] args)
    {
        try
        {
            string sql = "SELECT " + args[2] + " FROM " + args[3] + (args[4].Trim() != "" ? " WHERE " + args[4] : "") + (args[5].Trim() != "" ? " ORDER BY " + args[5] : "");
            var righe = new DataTable(args[6].Trim('[', ']'));
            using (var adapter = new SqlDataAdapter(sql, args[0]))
                adapter.Fill(righe);

            var file = new DataSet();
            file.ReadXml(args[1]);
            if (file.Tables.Contains(righe.TableName))
                file.Tables.Remove(righe.TableName);
            file.Tables.Add(righe);
            file.WriteXml(args[1], XmlWriteMode.WriteSchema);
            return 0;
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
            return 1;
        }
    }
}
