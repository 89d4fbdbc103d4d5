using System;
using System.Data;
using System.IO;
using System.Linq;
using DataEntityThier;
using Xunit;

namespace GestioneIscritti.Tests
{
    // Excel lists written by the program's own code through the Excel stand-in (stubs/Office).
    public class OfficeExcelTests
    {
        // The grid's "Esporta in Excel": headings in row 1, one row a record, dates as short dates,
        // an empty date left empty; the visible workbook is what the user gets.
        [Fact]
        public void EsportazioneGrigliaInExcelScriveIntestazioniERighe()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Matricola", typeof(int));
            dt.Columns.Add("Cognome", typeof(string));
            dt.Columns.Add("DataIscrizione", typeof(DateTime));
            dt.Rows.Add(1234, "ROSSI", new DateTime(2020, 3, 5));
            dt.Rows.Add(1235, "BIANCHI", DBNull.Value);
            string cartella = Path.Combine(Path.GetTempPath(), "Excel");
            string[] prima = Directory.Exists(cartella) ? Directory.GetFiles(cartella) : new string[0];

            new PrintDGV_Excel().Print_DataGridView_Excel(dt, "Albo");

            string file = Directory.GetFiles(cartella).Except(prima).Single();
            Assert.Equal(new[] { "Matricola\tCognome\tDataIscrizione", "1234\tROSSI\t05/03/2020", "1235\tBIANCHI\t" }, File.ReadAllLines(file));
        }
    }
}
