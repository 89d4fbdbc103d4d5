/*
 * Builds a table of register members with their residence address and first-enrolment date, and
 * can write it into an Excel workbook saved to the user's desktop. The constructor runs the query
 * at once through Elabora, which fetches rows via returnData and then fills DataPrimaIscrizAlbo
 * row by row through ValidateRiga and CalcolaAnzianità. A failure during that phase is caught and
 * its text left in Message, so callers check Message after construction. ExportToExcel reads
 * Result, records the Excel processes already running, and afterwards kills any Excel process not
 * in that record.
 */
using System;
using System.Data;
using System.Diagnostics; 
using System.Reflection;
using System.Runtime.InteropServices; 
using DataAccessTier;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Interop.Excel;

namespace DataEntityThier
{
    public class AnagrafeUnica
    {
        /// <summary>
        /// Reference date: its year sets the end date of the seniority calculation, and its short
        /// date string goes into the exported file name.
        /// </summary>
        private DateTime _dataSistema; 
        /// <summary>
        /// Passed unchanged as the filter argument of returnData.
        /// </summary>
        private string _where;
        private System.Data.DataTable _result;
        private string _message;
        private DataInterface _dataInterface = new DataInterface();
        private UtilitiesSupport util = new UtilitiesSupport();

        public string Message
        {
            get
            {
                return _message;

            }
            set
            {
                _message = value;
            }
        }

        public System.Data.DataTable Result
        {
            get
            {
                return _result;

            }
            set
            {
                _result = value;
            }
        }

        /// <summary>
        /// All query work happens here; Elabora's true/false is discarded, so an empty Message is
        /// the only sign of success.
        /// </summary>
        public AnagrafeUnica(DateTime dataSistema, string where)
        {
            _dataSistema = dataSistema;
            _where = where;
            _result = null;
            _message = ""; 
            Elabora(); 
        }
 
        private bool Elabora()
        {
            try
            {
                string IndRes, NumCivResidenza, Campi, Tabella;
                // Prefixes the street with "C/O <Presso> - " only when Presso is non-blank, e.g.
                // Presso 'X', Denominazione 'Y' gives 'C/O X - Y', while a blank Presso gives just
                // 'Y'.
                IndRes = "RTRIM(CASE WHEN rtrim(isnull(dbo.Indirizzi.Presso, '')) = '' THEN '' ELSE 'C/O ' END + RTRIM(ISNULL(dbo.Indirizzi.Presso, '')) + CASE WHEN RTRIM(isnull(dbo.Indirizzi.Presso, '')) = '' THEN '' ELSE ' - ' END + RTRIM(ISNULL(dbo.Indirizzi.Denominazione, ''))) As IndRes, ";
                // Drops a civic number of '0' or null, adds the letter after '/', and adds Km
                // parts unless they are '000' or blank, e.g. '12', 'B', '003', '500' gives '12/B
                // Km 003.500'.
                NumCivResidenza = "CASE WHEN RTRIM(ISNULL(dbo.Indirizzi.NumeroCivico, '0')) = '0' THEN '' ELSE RTRIM(ISNULL(dbo.Indirizzi.NumeroCivico, '0')) END + CASE WHEN RTRIM(ISNULL(dbo.Indirizzi.Lettera, '')) = '' THEN '' ELSE '/' END + RTRIM(ISNULL(dbo.Indirizzi.Lettera, '')) + CASE WHEN RTRIM(ISNULL(dbo.Indirizzi.Kma, '000')) = '000' Or RTRIM(ISNULL(dbo.Indirizzi.Kma, '')) = '' THEN '' ELSE ' Km ' + RTRIM(ISNULL(dbo.Indirizzi.Kma, '000')) END + CASE WHEN RTRIM(ISNULL(dbo.Indirizzi.Kmb, '000')) = '000'  or RTRIM(ISNULL(dbo.Indirizzi.Kmb, '')) = '' THEN '' ELSE '.' + RTRIM(ISNULL(dbo.Indirizzi.Kmb, '000')) END As NumCivicoRes,";
                // DataPrimaIscrizAlbo is selected as an empty string so the column exists to be
                // filled later; the two flags are 1 only for position codes 'IX' and 'IS'.
                Campi = "ViewAlbo.IdDatiIscritto, CodiceFiscale, ViewAlbo.MatricolaCassaGeometri, Cognome, Nome, ViewAlbo.TipoPosizioneGiuridica, Sesso, DataNascita, ComuneNascita, ProvinciaNascita, DataDecorrenzaIscrizione, '' As DataPrimaIscrizAlbo, ViewAlbo.Matricola, Case ViewAlbo.TipoPosizioneGiuridica When 'IX' Then 1 Else 0 End As IscrizioneAlbo, Case ViewAlbo.TipoPosizioneGiuridica When 'IS' Then 1 Else 0 End As SospesoAlbo, " + IndRes + NumCivResidenza + " ComuneResidenza, CapResidenza, ProvinciaResidenza, Pec, Email";
                // The left join keeps members with no 'RE' address, whose address expressions then
                // yield empty strings; a member with several 'RE' rows appears once per row.
                Tabella = "ViewAlbo Inner Join DatiIscritto On ViewAlbo.IdDatiIscritto = DatiIscritto.IdDatiIscritto Left Join Indirizzi On DatiIscritto.IdAnagrafica = Indirizzi.IdAnagrafica And Indirizzi.CodiceIndirizzo = 'RE'";
                _result = _dataInterface.returnData(Campi, Tabella, _where, "Cognome, Nome");
                _result.TableName = "AnagrafeUnica"; 
                //Per ogni riga estratta dalla query calcolo e aggiorno la data di prima iscrizione
                foreach (DataRow row in _result.Rows)
                {
                    // An exception on one row ends the loop, leaving Result partly filled while
                    // Message holds the error.
                    ValidateRiga(row); 
                }
                return true;
            }
            catch (Exception exc)
            {
                _message = exc.Message;
                return false;
            }
        }

        /// <summary>
        /// Stores the computed date as a short date string in the current culture; any error is
        /// rethrown as a plain Exception keeping only the message.
        /// </summary>
        private void ValidateRiga(DataRow riga)
        {
            try
            {
                string dataPrimaIscriz;
                CalcolaAnzianità(riga["TipoPosizioneGiuridica"].ToString(), Convert.ToInt32(riga["IdDatiIscritto"]), riga["DataDecorrenzaIscrizione"].ToString(), out dataPrimaIscriz);
                riga["DataPrimaIscrizAlbo"] = Convert.ToDateTime(dataPrimaIscriz).ToShortDateString().ToString(); 
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message); 
            }
        }

        /// <summary>
        /// The end date is built from '01/01/' plus the year, which reads as the first of January
        /// whether the culture puts day or month first.
        /// </summary>
        private void CalcolaAnzianità(string posGiur, int idDatiIscritto, string dataDecorrenzaIscrizione, out string dataPrimaIscrizione)
        {
            dataPrimaIscrizione = "";
            try
            {
                DataEntityThier.CalcoloAnzianitàIscritti calcoloAnzianità = new DataEntityThier.CalcoloAnzianitàIscritti();
                calcoloAnzianità.IdIscritto = idDatiIscritto;
                calcoloAnzianità.DataFine = Convert.ToDateTime("01/01/" + _dataSistema.Year.ToString());
                calcoloAnzianità.PosizioneGiuridica = posGiur;
                // An empty or DBNull decorrenza value becomes "" and fails to parse, which stops
                // Elabora for all remaining rows.
                calcoloAnzianità.DataPrimaIscrizioneCollegio = Convert.ToDateTime(dataDecorrenzaIscrizione);               
                calcoloAnzianità.Eseguicalcolo();
                // The date goes back as text and is parsed again by ValidateRiga.
                dataPrimaIscrizione = calcoloAnzianità.OutDataPrimaIscrizioneEffettiva.ToString(); 

            }
            catch(Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        public Boolean ExportToExcel(string dotPathName)
        {
            Microsoft.Office.Interop.Excel.Application app;
            Microsoft.Office.Interop.Excel.Workbook doc;
            Microsoft.Office.Interop.Excel.Worksheet ws;
            // Data starts at sheet row 4, so rows 1 to 3 keep whatever the opened workbook holds.
            int i = 4;
            Object missing = System.Reflection.Missing.Value;
            int j;
            Process[] process;
            Process pr;
            System.Collections.Generic.List<int> excelPreesistenti = new System.Collections.Generic.List<int>();
            // Snapshot of Excel process ids taken before starting Excel, so cleanup spares them.
            foreach (Process pe in Process.GetProcessesByName("Excel")) excelPreesistenti.Add(pe.Id);
            try
            {
                app = new Microsoft.Office.Interop.Excel.ApplicationClass();
                // The opened file is not saved back; output goes to a new file through SaveAs.
                doc = app.Workbooks.Open(dotPathName, 0, false, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                ws = (Microsoft.Office.Interop.Excel.Worksheet)doc.Worksheets.get_Item(1);
                foreach (DataRow riga in _result.Rows)
                {
                    j = 1;
                    foreach (DataColumn colonna in _result.Columns)
                    {
                        // j advances only for written columns, so output is packed: IdDatiIscritto
                        // is skipped and CodiceFiscale lands in column 1, and Sesso in column 5
                        // after TipoPosizioneGiuridica is skipped.
                        if (colonna.ColumnName.ToLower() != "tipoposizionegiuridica" && colonna.ColumnName.ToLower() != "iddatiiscritto" && colonna.ColumnName.ToLower() != "datadecorrenzaiscrizione")
                        {
                            // Every value is written as its ToString text, so dates and numbers
                            // arrive as strings.
                            ws.Cells[i, j] = riga[colonna].ToString(); 
                            j++;
                        }
                    }
                    i++;
                }
                // Version 12.0 gets an explicit OpenXML format; other versions pass Missing and
                // let Excel pick the format for the .XLSX name.
                if (app.Version == "12.0") //Excel 2007
                {
                    // Slashes in the date are replaced with underscores because they cannot appear
                    // in a file name.
                    doc.SaveAs(Environment.GetEnvironmentVariable("userprofile").ToString() + "\\desktop\\" + "Verifica allineamento iscritti - Anagrafe Unica " + _dataSistema.ToShortDateString().Replace("/", "_") + ".XLSX", Microsoft.Office.Interop.Excel.XlFileFormat.xlOpenXMLWorkbook, missing, missing, false, false, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Microsoft.Office.Interop.Excel.XlSaveConflictResolution.xlOtherSessionChanges, false, missing, missing, false);
                }
                else
                {
                    doc.SaveAs(Environment.GetEnvironmentVariable("userprofile").ToString() + "\\desktop\\" + "Verifica allineamento iscritti - Anagrafe Unica " + _dataSistema.ToShortDateString().Replace("/", "_") + ".XLSX", missing, missing, missing, false, false, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Microsoft.Office.Interop.Excel.XlSaveConflictResolution.xlOtherSessionChanges, false, missing, missing, false);
                }
                // Quit comes before releasing the sheet, workbook and application references in
                // that order.
                app.Quit();
                releaseObject(ws);
                releaseObject(doc);
                releaseObject(app);
                // Chiudo i processi di Excel rimasti aperti
                process = Process.GetProcessesByName("Excel");
                foreach (Process prr in process)
                {
                    // Any Excel process absent from the snapshot is killed, whoever started it.
                    if (excelPreesistenti.Contains(prr.Id)) continue;
                    pr = prr;
                    pr.Kill();
                    System.Threading.Thread.Sleep(200);
                }
                return true;
            }
            catch (Exception ex)
            {
                // On failure Excel was not quit or released, so killing the new processes is what
                // ends it.
                process = Process.GetProcessesByName("Excel");
                foreach (Process prr in process)
                {
                    if (excelPreesistenti.Contains(prr.Id)) continue;
                    pr = prr;
                    pr.Kill();
                    System.Threading.Thread.Sleep(200);
                }
                _message = ex.Message;
                return false;
            }
        }
        private void releaseObject(object obj)
        {
            if (Marshal.IsComObject(obj)) Marshal.ReleaseComObject(obj);
            // Clears only the local parameter; the caller's variables still hold the released
            // objects.
            obj = null;
            GC.Collect();
        }
    }
}
