/*
 * Loads a register listing from a stored procedure for a given cancellation-start year, marks
 * missing or invalid fields in each row, and can write the rows into an Excel template that is
 * then saved on the user's desktop. The constructor runs the load and the checks at once, so
 * Result and Message are ready as soon as the object exists. Each row's ProcStatus text works as a
 * string of flags: ValidateRiga sets one position per failed check through ByteTrue. ExportToExcel
 * reads the same Result, leaves ProcStatus out, and afterwards ends the Excel processes it
 * started. Errors in either step are caught and reported through Message, with a false return.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace DataEntityThier
{
    public class AnagrafeNazionale
    {
        /// <summary>
        /// Reference date for the age check and for the saved file name.
        /// </summary>
        private DateTime _dataSistema;
        private int _annoDecorrenzaCancellazione;
        private DataTable _result;
        private string _message;

        /// <summary>
        /// Empty after a successful load or export; otherwise it holds the text of the exception
        /// that stopped the work.
        /// </summary>
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        /// <summary>
        /// Stays null if the stored-procedure call fails; otherwise it holds the rows, with flags
        /// set on every row checked before any error.
        /// </summary>
        public DataTable Result
        {
            get { return _result; }
            set { _result = value; }
        }

        DataInterface _dataInterface = new DataInterface();

        UtilitiesSupport util = new UtilitiesSupport();

        /// <summary>
        /// All loading happens here and Elabora's bool is discarded, so callers test Message to
        /// learn whether the load worked.
        /// </summary>
        public AnagrafeNazionale(DateTime dataSistema, int annoDecorrenzaCancellazione)
        {
            _dataSistema = dataSistema;
            _annoDecorrenzaCancellazione = annoDecorrenzaCancellazione;
            _result = null;
            _message = "";

            Elabora();
        }

        private bool Elabora()
        {
            try
            {
                _result = _dataInterface.returnData("@annodecorrenza", "SpElencoAlboAnagrafeNazionale", _annoDecorrenzaCancellazione.ToString(), "STORED");
                _result.TableName = "AnagrafeNazionale";
                // Any exception, including one raised while setting a row's flags, ends the loop,
                // and the rows after it are left unchecked.
                foreach (DataRow row in _result.Rows)
                {
                    ValidateRiga(row);
                }
                return true;
            }
            catch (Exception ex)
            {
                _message = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Sets ProcStatus positions 1 to 13, one per field in the order below. Each check only
        /// writes '1' and never clears a flag, so any flags already present in the data are kept.
        /// </summary>
        private void ValidateRiga(DataRow riga)
        {

            if (riga["Status"] == DBNull.Value)
                riga["ProcStatus"] = ByteTrue(riga["ProcStatus"].ToString(), 1);
            if (riga["Data Iscrizione"] == DBNull.Value)
                riga["ProcStatus"] = ByteTrue(riga["ProcStatus"].ToString(), 2);
            else
            {
                // A year of 9999 counts the same as a missing date and sets flag 2.
                if (Convert.ToDateTime(riga["Data Iscrizione"].ToString()).Year == 9999)
                    riga["ProcStatus"] = ByteTrue(riga["ProcStatus"].ToString(), 2);
            }
            // ToString turns DBNull into "", so the empty test already catches null; ToUpper makes
            // the prefix checks case-insensitive.
            if (riga["Codice Fiscale"].ToString().Trim() == "" || riga["Codice Fiscale"].ToString().ToUpper().StartsWith("XXXXXX", StringComparison.Ordinal) || riga["Codice Fiscale"].ToString().ToUpper().StartsWith("YYYYYY", StringComparison.Ordinal) || riga["Codice Fiscale"] == DBNull.Value)
                riga["ProcStatus"] = ByteTrue(riga["ProcStatus"].ToString(), 3);
            if (riga["Cognome"].ToString().Trim() == "" | riga["Cognome"] == DBNull.Value)
                riga["ProcStatus"] = ByteTrue(riga["ProcStatus"].ToString(), 4);
            if (riga["Nome"].ToString().Trim() == "" | riga["Nome"] == DBNull.Value)
                riga["ProcStatus"] = ByteTrue(riga["ProcStatus"].ToString(), 5);
            if (riga["Data di Nascita"] == DBNull.Value)
                riga["ProcStatus"] = ByteTrue(riga["ProcStatus"].ToString(), 6);
            else
            {
                // Age compares years only: a difference of 17 sets flag 6 and a difference of 18
                // does not, whatever the month and day of birth.
                if (Convert.ToDateTime(riga["Data di Nascita"].ToString()).Year == 9999 | (_dataSistema.Year - Convert.ToDateTime(riga["Data di Nascita"].ToString()).Year) < 18)
                    riga["ProcStatus"] = ByteTrue(riga["ProcStatus"].ToString(), 6);
            }
            // Any value other than M or F, including null or blank, sets flag 7.
            if (riga["Sesso"].ToString().ToUpper() != "M" && riga["Sesso"].ToString().ToUpper() != "F")
                riga["ProcStatus"] = ByteTrue(riga["ProcStatus"].ToString(), 7);
            if (riga["Indirizzo Residenza"].ToString().Trim() == "" | riga["Indirizzo Residenza"] == DBNull.Value)
                riga["ProcStatus"] = ByteTrue(riga["ProcStatus"].ToString(), 8);
            if (riga["Località Residenza"].ToString().Trim() == "" | riga["Località Residenza"] == DBNull.Value)
                riga["ProcStatus"] = ByteTrue(riga["ProcStatus"].ToString(), 9);
            if (riga["Prov resid"].ToString().Trim() == "" | riga["Prov resid"] == DBNull.Value)
                riga["ProcStatus"] = ByteTrue(riga["ProcStatus"].ToString(), 10);
            if (riga["CAP Residenza"].ToString().Trim() == "" | riga["CAP Residenza"] == DBNull.Value)
                riga["ProcStatus"] = ByteTrue(riga["ProcStatus"].ToString(), 11);
            if (riga["email"].ToString().Trim() == "" | riga["email"] == DBNull.Value)
                riga["ProcStatus"] = ByteTrue(riga["ProcStatus"].ToString(), 12);
            if (riga["pec"].ToString().Trim() == "" | riga["pec"] == DBNull.Value)
                riga["ProcStatus"] = ByteTrue(riga["ProcStatus"].ToString(), 13);

        }

        /// <summary>
        /// The value must have at least pos characters. A shorter ProcStatus, such as "" from a
        /// null column, throws ArgumentOutOfRangeException, which Elabora catches. Example:
        /// thirteen zeros with pos 3 become "0010000000000".
        /// </summary>
        private string ByteTrue(string value, int pos)
        {
            StringBuilder sb = new StringBuilder(value);
            sb[pos - 1] = '1';
            return sb.ToString();
        }

        public bool ExportToExcel(string dotPathName)
        {
            System.Collections.Generic.List<int> excelPreesistenti = new System.Collections.Generic.List<int>();
            // Ids of Excel processes that are already running are recorded here so that the
            // cleanup at the end leaves them alone.
            foreach (var pe in System.Diagnostics.Process.GetProcessesByName("Excel")) excelPreesistenti.Add(pe.Id);
            try
            {
                Excel.Application oExcel;
                Excel.Workbook oWorkbook;
                Excel.Worksheet oSheet;

                // Data starts on row 2 of the first sheet, so the template's row 1 is left as it
                // is.
                int index = 2;

                //Object istance as System.Reflection.Missing.Value
                object misValue = new object();
                misValue = System.Reflection.Missing.Value;

                // opening an existing template
                oExcel = new Excel.Application();
                oWorkbook = oExcel.Workbooks.Open(dotPathName, 0, false, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);

                // choosing destination worksheet
                oSheet = (Excel.Worksheet)oWorkbook.Worksheets.get_Item(1);

                // reading recordset and populate the Excel file

                foreach (DataRow row in _result.Rows)
                {
                    int i = 1;
                    // i advances only for columns that get written, so skipping ProcStatus leaves
                    // no empty column; the name test ignores case.
                    foreach (DataColumn col in _result.Columns)
                    {
                        if (col.ColumnName.ToLower() != "procstatus")
                        {
                            oSheet.Cells[index, i] = row[col].ToString();
                            i += 1;
                        }
                    }
                    index++;
                }

                // For version 12.0 the file is saved in the xlExcel8 format; other versions pass
                // Missing and Excel picks the format. Slashes in the short date become underscores
                // so the date adds no path separators to the name.
                if (oExcel.Version == "12.0")
                    oWorkbook.SaveAs(Environment.GetEnvironmentVariable("userprofile").ToString() + "\\desktop\\ESPORTAZIONE ANAGRAFICA ENTE ESEMPIO " + _dataSistema.ToShortDateString().Replace("/", "_") + ".XLS", Excel.XlFileFormat.xlExcel8, misValue, misValue, false, false, Excel.XlSaveAsAccessMode.xlNoChange, Excel.XlSaveConflictResolution.xlOtherSessionChanges, false, misValue, misValue, false);
                else
                    oWorkbook.SaveAs(Environment.GetEnvironmentVariable("userprofile").ToString() + "\\desktop\\ESPORTAZIONE ANAGRAFICA ENTE ESEMPIO " + _dataSistema.ToShortDateString().Replace("/", "_") + ".XLS", misValue, misValue, misValue, false, false, Excel.XlSaveAsAccessMode.xlNoChange, Excel.XlSaveConflictResolution.xlOtherSessionChanges, false, misValue, misValue, false);
                // Excel is asked to quit before the COM references are released. The process
                // cleanup below then follows as a further step.
                oExcel.Quit();

                releaseObject(oSheet);
                releaseObject(oWorkbook);
                releaseObject(oExcel);

                // remove process from task amin and clean memory
                var process = System.Diagnostics.Process.GetProcessesByName("Excel");
                // Ends every process named Excel started since the export began (those already
                // running are left alone), pausing 200 ms after each one.
                foreach (var p in process)
                {
                    if (excelPreesistenti.Contains(p.Id)) continue;
                    p.Kill();
                    System.Threading.Thread.Sleep(200);
                }

                return true;

            }
            catch (Exception ex)
            {
                // Result is not changed when the export fails.
                _message = ex.Message;
                return false;
            }

        }

        /// <summary>
        /// Calls ReleaseComObject only when obj is a COM wrapper, then forces a garbage collection.
        /// </summary>
        private void releaseObject(object obj)
        {
            if (Marshal.IsComObject(obj)) Marshal.ReleaseComObject(obj);
            obj = null;
            GC.Collect();
        }
    }
}
