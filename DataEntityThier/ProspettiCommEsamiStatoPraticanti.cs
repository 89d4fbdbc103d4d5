/*
 * Produces four Excel reports on the commissioners of one practitioner exam session. Each public
 * Elaborate method follows the same path. It queries the session chosen through IdTesta, narrowed
 * by the caller's extra WHERE text, into the shared _result table, and may adjust those rows in a
 * helper. It then opens the given template workbook through Excel interop, writes the rows onto
 * its first sheet in a layout specific to the report, and saves a copy on the user's desktop named
 * after the report and the system date. IdTesta must be set before any Elaborate method is called.
 * On any failure Excel is closed without prompts and the error is rethrown.
 */
using System;
using System.Data;
using DataAccessTier;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;

namespace DataEntityThier
{
    public class ProspettiCommEsamiStatoPraticanti
    {
        /// <summary>
        /// Data access object used by every report query; returnData receives the select list, the
        /// FROM expression, the WHERE condition and the ORDER BY text as separate strings and
        /// returns the rows as a DataTable.
        /// </summary>
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Istanza della classe UtilitiesSupport
        /// </summary>
        UtilitiesSupport util = new UtilitiesSupport();

        /// <summary>
        /// Reference date, stored at the start of each Elaborate method; it goes into the saved
        /// file name and is passed to the contributory check for every commissioner.
        /// </summary>
        private DateTime _dataSistema;
        /// <summary>
        /// Rows of the most recent query, replaced by each Elaborate method; the validation helpers
        /// change these rows in place before they are written to the sheet.
        /// </summary>
        private System.Data.DataTable _result;
        /// <summary>
        /// Session identifier, concatenated as raw text into every WHERE clause; if it is never
        /// assigned, the clause ends in "= " with no value.
        /// </summary>
        private string _idTesta;

        /// <summary>
        /// Write-only: the session id can be set but not read back.
        /// </summary>
        public string IdTesta
        {
            set { _idTesta = value; }
        }

        #region Controllo Quote Commissari

        /// <summary>
        /// Permette il passo il passo di creare tutte le query e di eseguirle
        /// </summary>
        /// <param name="dotPathName">Path del documento da modificare</param>
        /// <param name="dataSistema">Data sistema</param>
        /// <param name="whereCampiForm">Condizione where per autocomplete</param>
        public void ElaboraControlloQuoteCommissari(string dotPathName, DateTime dataSistema, string whereCampiForm)
        {
            // Stored first because ControlloContributivo reads this field while the rows are
            // checked.
            _dataSistema = dataSistema;

            #region query

            // The constant 'OK' column gives every row a default contributory status, which
            // ValidateRigheCommissariQuote replaces only where the check reports an anomaly;
            // Matricola is selected so that the check has its input.
            string colonne = "Distinct DettaglioCommissioniEsamiPraticanti.Id, ViewAlbo.Matricola, ViewAlbo.Cognome, ViewAlbo.Nome, 'OK' As PosizContrib";

            string tabelle = "ViewAlbo Inner Join DettaglioCommissioniEsamiPraticanti On ViewAlbo.IdDatiIscritto = DettaglioCommissioniEsamiPraticanti.IdDatiIscritto";

            // Keeps the detail rows whose session-institute link belongs to the selected session;
            // whereCampiForm is appended verbatim, so it must start with its own connector, for
            // example " And ...", or be empty.
            string where = "DettaglioCommissioniEsamiPraticanti.IdTestaSessioniIstituti In (Select IdTestaSessioniIstituti From TestaSessioniEsamiPraticantiIstituti Where IdTestaSessioniEsamiPraticanti = " + _idTesta + ")";
            where += whereCampiForm;

            _result = _dataInterface.returnData(colonne, tabelle, where, "DettaglioCommissioniEsamiPraticanti.Id");

            // Must run before the sheet is filled, so that PosizContrib already holds the check
            // result when it is written.
            ValidateRigheCommissariQuote();

            #endregion

            #region Excel

            Excel.Application xla = null;
            Excel.Workbook xlwb;
            Excel.Worksheet xlws;
            // Data starts on row 5, so rows 1 to 4 of the template stay as they are.
            int row = 5;
            object misValue = System.Reflection.Missing.Value;
            int col;

            try
            {
                xla = new Excel.ApplicationClass();
                // The workbook is opened from the template path, and the result is later written
                // with SaveAs under a new name on the desktop.
                xlwb = xla.Workbooks.Open(dotPathName, 0, false, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                xlws = (Excel.Worksheet)xlwb.Worksheets.get_Item(1);

                foreach (DataRow dr in _result.Rows)
                {
                    col = 1;

                    foreach (DataColumn dc in _result.Columns)
                    {
                        // Id and Matricola are skipped and col advances only on written values, so
                        // with the selected columns each row fills A with Cognome, B with Nome and
                        // C with PosizContrib.
                        if (dc.ToString().ToLower() != "id" && dc.ToString().ToLower() != "matricola")
                        {
                            xlws.Cells[row, col] = dr[dc].ToString();
                            col++;
                        }
                    }

                    row++;
                }

                // The Open XML workbook format is passed explicitly only when Excel reports
                // version "12.0"; otherwise the format argument is left missing.
                if (xla.Version == "12.0")
                {
                    // Slashes in the short date are replaced by underscores so the date can appear
                    // in a file name; the date format itself follows the current culture.
                    xlwb.SaveAs(System.Environment.GetEnvironmentVariable("userprofile").ToString() + "\\desktop\\CONTROLLO QUOTE COMMISSARI " + _dataSistema.ToShortDateString().Replace("/", "_") + ".XLSX", XlFileFormat.xlOpenXMLWorkbook, misValue, misValue, false, false, XlSaveAsAccessMode.xlNoChange, XlSaveConflictResolution.xlOtherSessionChanges, false, misValue, misValue, false);
                }
                else
                {
                    xlwb.SaveAs(System.Environment.GetEnvironmentVariable("userprofile").ToString() + "\\desktop\\CONTROLLO QUOTE COMMISSARI " + _dataSistema.ToShortDateString().Replace("/", "_") + ".XLSX", misValue, misValue, misValue, false, false, XlSaveAsAccessMode.xlNoChange, XlSaveConflictResolution.xlOtherSessionChanges, false, misValue, misValue, false);
                }

                // Excel is quit before the COM references are released, so the process can end
                // once the last reference is dropped.
                xla.Quit();

                // Released in the reverse order of creation: worksheet, then workbook, then
                // application.
                releaseObject(xlws);
                releaseObject(xlwb);
                releaseObject(xla);
            }
            catch (Exception e)
            {
                if (xla != null)
                {
                    // Turning alerts off stops Quit from asking whether to save the partly written
                    // workbook.
                    xla.DisplayAlerts = false;
                    xla.Quit();
                }

                // Only the message is carried over, so the original exception type and stack trace
                // do not reach the caller.
                throw new Exception(e.Message);
            }

            #endregion
        }

        /// <summary>
        /// Metodo per la validazione della tabella d'appoggio
        /// </summary>
        private void ValidateRigheCommissariQuote()
        {
            try
            {
                string morosita;

                // Each commissioner is checked against the stored system date; an empty result
                // leaves the default 'OK' in place.
                foreach (DataRow riga in _result.Rows)
                {
                    morosita = "";

                    // Matricola arrives as text and is converted to an integer inside
                    // ControlloContributivo, so a non-numeric value raises an error there.
                    ControlloContributivo(riga["Matricola"].ToString(), out morosita);

                    if (morosita != "")
                    {
                        riga["PosizContrib"] = morosita;
                    }
                }
            }
            catch (Exception e)
            {

                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Controlla la posizione contributiva dell'ingegnere
        /// </summary>
        /// <param name="matricola">Matricola in elaborazione</param>
        /// <param name="morosita">Stringa di anomalia</param>
        private void ControlloContributivo(string matricola, out string morosita)
        {
            // Assigned before the try block so the out parameter always holds a value, even when
            // the check returns nothing.
            morosita = "";

            try
            {
                // A new checker is created for each matricola, so no state carries over from one
                // commissioner to the next.
                ControlloMorositàCerfificatiIscritti verificaContr = new ControlloMorositàCerfificatiIscritti();

                verificaContr.Matricola = Convert.ToInt32(matricola);

                // A non-empty string is taken as the description of an anomaly and is trimmed
                // before it is returned.
                string resControlloContr = verificaContr.EseguiControllo(_dataSistema);

                if (resControlloContr != "")
                {
                    morosita = resControlloContr.Trim();
                }
            }
            catch (Exception e)
            {
                // The message names the matricola that failed; the outer methods rethrow it with
                // the same text, so it reaches the caller intact.
                throw new Exception("Err. sul controllo contributivo per la matricola " + matricola + ": " + e.Message);
            }
        }

        #endregion

        #region Prospetto Commissari Definitivi

        /// <summary>
        /// Permette il passo il passo di creare tutte le query e di eseguirle
        /// </summary>
        /// <param name="dotPathName">Path del documento da modificare</param>
        /// <param name="dataSistema">Data sistema</param>
        /// <param name="whereCampiForm">Condizione where per autocomplete</param>
        /// <param name="anno">Anno di validità</param>
        public void ElaboraCommissariDefinitivi(string dotPathName, DateTime dataSistema, string whereCampiForm, string anno)
        {
            _dataSistema = dataSistema;

            #region query

            // TipoIncarico maps SeEffettivo = 1 to 'Effettivo' and any other value to 'Supplente';
            // IndIstituto joins street, civic number and the optional letter, with a null letter
            // treated as empty.
            string colonne = "DettCommEsPrat.NumeroCommissione, " +
                             "IstitutiEsamiPraticanti.Denominazione AS Istituto, " +
                             "RTrim(IstitutiEsamiPraticanti.DenominazioneIndirizzo) + ' ' + IstitutiEsamiPraticanti.NumeroCivico + IsNull(IstitutiEsamiPraticanti.Lettera, '') AS IndIstituto, " +
                             "Case DettCommEsPrat.SeEffettivo When 1 Then 'Effettivo' Else 'Supplente' End As TipoIncarico, " +
                             "ViewAlbo.Cognome, " +
                             "ViewAlbo.Nome, " +
                             "ViewAlbo.Email, " +
                             "ViewAlbo.TelefonoPostale As Telefono";

            string tabelle = "DettaglioCommissioniEsamiPraticanti DettCommEsPrat " +
                             "Inner Join ViewAlbo On DettCommEsPrat.IdDatiIscritto = ViewAlbo.IdDatiIscritto " +
                             "Inner Join TestaSessioniEsamiPraticantiIstituti ON DettCommEsPrat.IdTestaSessioniIstituti = TestaSessioniEsamiPraticantiIstituti.IdTestaSessioniIstituti " +
                             "Inner Join IstitutiEsamiPraticanti ON TestaSessioniEsamiPraticantiIstituti.IdDecodificaIstituti = IstitutiEsamiPraticanti.IdIstituto " +
                             "Inner Join TestaSessioniEsamiPraticanti TestaSessEsPrat ON TestaSessEsPrat.IdTesta = TestaSessioniEsamiPraticantiIstituti.IdTestaSessioniEsamiPraticanti";

            // Keeps only rows with exactly one of the two flags set, so a row with both flags or
            // with neither is left out of the report.
            string where = "TestaSessEsPrat.IdTesta = " + _idTesta + " And " +
                           "((DettCommEsPrat.SeEffettivo = 1 And DettCommEsPrat.SeSupplente = 0) Or " +
                           "(DettCommEsPrat.SeSupplente = 1 And DettCommEsPrat.SeEffettivo = 0))";
            where += whereCampiForm;

            // Sorting by TipoIncarico puts 'Effettivo' before 'Supplente' within each commission,
            // which the layout below depends on: effective members fill the upper rows and
            // substitutes start at row 14.
            _result = _dataInterface.returnData(colonne, tabelle, where, "NumeroCommissione, TipoIncarico, DettCommEsPrat.ProgInserimento");

            ValidateRigheCommissariDefinitivi();

            #endregion

            #region Excel

            Excel.Application xla = null;
            Excel.Workbook xlwb;
            Excel.Worksheet xlws;
            int row = 2;
            object misValue = System.Reflection.Missing.Value;
            int numNroComm, col;

            try
            {
                xla = new Excel.ApplicationClass();
                xlwb = xla.Workbooks.Open(dotPathName, 0, false, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                xlws = (Excel.Worksheet)xlwb.Worksheets.get_Item(1);

                // Cell A1 receives the title with the year passed by the caller.
                xlws.Cells[1, 1] = "DA SEGNALARE PER L'ANNO " + anno;

                numNroComm = 0;
                col = 0;

                foreach (DataRow dr in _result.Rows)
                {
                    // Each new commission number moves one column to the right and restarts at row
                    // 2, so every commission occupies its own column.
                    if (numNroComm != Convert.ToInt32(dr["NumeroCommissione"]))
                    {
                        row = 2;
                        col++;
                    }

                    // Row 2 of each column holds a three-line header: the commission number, the
                    // institute name and the institute address.
                    if (row == 2)
                    {
                        xlws.Cells[row, col] = "COMMISSIONE " + dr["NumeroCommissione"].ToString() + Environment.NewLine +
                                               dr["Istituto"].ToString().Trim() + Environment.NewLine +
                                               dr["IndIstituto"].ToString().Trim();
                        row++;
                        numNroComm = Convert.ToInt32(dr["NumeroCommissione"]);
                    }

                    // Substitutes start no earlier than row 14; if the effective members already
                    // reach beyond that row, the substitutes simply continue below them.
                    if (dr["TipoIncarico"].ToString().ToLower() == "supplente")
                    {
                        if (row < 14)
                        {
                            row = 14;
                        }
                    }

                    // Only the person fields produce cells: Cognome writes "Cognome Nome", Nome
                    // writes nothing, and Email and Telefono each take one row, so every person
                    // uses three rows.
                    foreach (DataColumn dc in _result.Columns)
                    {
                        if (dc.ToString().ToLower() == "cognome" || dc.ToString().ToLower() == "nome")
                        {
                            if (dc.ToString().ToLower() == "cognome")
                            {
                                xlws.Cells[row, col] = dr["Cognome"].ToString() + " " + dr["Nome"].ToString();

                                row++;
                            }
                        }
                        else
                        {
                            if (dc.ToString().ToLower() != "numerocommissione" && dc.ToString().ToLower() != "istituto" && dc.ToString().ToLower() != "indistituto" && dc.ToString().ToLower() != "tipoincarico")
                            {
                                xlws.Cells[row, col] = dr[dc].ToString();
                                
                                row++;
                            }
                        }

                        // The check runs after every column. In a trace, the header leaves row at
                        // 3, which moves to 4 while NumeroCommissione is skipped. Effective
                        // members then start at rows 4, 7 and 10, and after the third, row 13 is
                        // passed over to 14, so rows 3 and 13 stay blank.
                        if (row == 3 || row == 13)
                        {
                            row++;
                        }
                    }
                }

                if (xla.Version == "12.0")
                {
                    xlwb.SaveAs(System.Environment.GetEnvironmentVariable("userprofile").ToString() + "\\desktop\\Commissari Definitivi " + _dataSistema.ToShortDateString().Replace("/", "_") + ".XLSX", XlFileFormat.xlOpenXMLWorkbook, misValue, misValue, false, false, XlSaveAsAccessMode.xlNoChange, XlSaveConflictResolution.xlOtherSessionChanges, false, misValue, misValue, false);
                }
                else
                {
                    xlwb.SaveAs(System.Environment.GetEnvironmentVariable("userprofile").ToString() + "\\desktop\\Commissari Definitivi " + _dataSistema.ToShortDateString().Replace("/", "_") + ".XLSX", misValue, misValue, misValue, false, false, XlSaveAsAccessMode.xlNoChange, XlSaveConflictResolution.xlOtherSessionChanges, false, misValue, misValue, false);
                }

                xla.Quit();

                releaseObject(xlws);
                releaseObject(xlwb);
                releaseObject(xla);
            }
            catch (Exception e)
            {
                if (xla != null)
                {
                    xla.DisplayAlerts = false;
                    xla.Quit();
                }

                throw new Exception(e.Message);
            }

            #endregion
        }

        /// <summary>
        /// Metodo per la validazione della tabella d'appoggio
        /// </summary>
        private void ValidateRigheCommissariDefinitivi()
        {
            try
            {
                // A "t. " prefix is added to phone numbers with non-blank text; database nulls and
                // blank values turn into empty text and are left unchanged.
                foreach (DataRow riga in _result.Rows)
                {
                    if ((riga["Telefono"] ?? "") != (object)"")
                    {
                        if (riga["Telefono"].ToString().Trim() != "")
                        {
                            riga["Telefono"] = "t. " + riga["Telefono"].ToString();
                        }
                    }
                }
            }
            catch (Exception e)
            {

                throw new Exception(e.Message);
            }
        }

        #endregion

        #region Segnalazione Ministero

        /// <summary>
        /// Genera report per invio ministero
        /// </summary>
        public void ElaboraSegnalazioneMinistero(string dotPathName, DateTime dataSistema, string whereCampiForm)
        {
            _dataSistema = dataSistema;

            #region query

            string colonne = "DettCommEsPrat.NumeroCommissione, " +
                             "IstitutiEsamiPraticanti.Denominazione AS Istituto, " + 
                             "DettCommEsPrat.Materia, " +
                             "ViewAlbo.Cognome, " +
                             "ViewAlbo.Nome, " +
                             "ViewAlbo.ComuneNascita, " +
                             "ViewAlbo.DataNascita, " +
                             "ViewAlbo.Sesso, " +
                             "ViewAlbo.CodiceFiscale";

            string tabelle = "DettaglioCommissioniEsamiPraticanti DettCommEsPrat " +
                             "Inner Join ViewAlbo On DettCommEsPrat.IdDatiIscritto = ViewAlbo.IdDatiIscritto " +
                             "Inner Join TestaSessioniEsamiPraticantiIstituti ON DettCommEsPrat.IdTestaSessioniIstituti = TestaSessioniEsamiPraticantiIstituti.IdTestaSessioniIstituti " +
                             "Inner Join IstitutiEsamiPraticanti ON TestaSessioniEsamiPraticantiIstituti.IdDecodificaIstituti = IstitutiEsamiPraticanti.IdIstituto " +
                             "Inner Join TestaSessioniEsamiPraticanti TestaSessEsPrat ON TestaSessEsPrat.IdTesta = TestaSessioniEsamiPraticantiIstituti.IdTestaSessioniEsamiPraticanti";

            // Only assignments with a non-empty subject (Materia) are selected, because the layout
            // places people by subject.
            string where = "TestaSessEsPrat.IdTesta = " + _idTesta + " And IsNull(DettCommEsPrat.Materia, '') <> ''";
            where += whereCampiForm;

            // The sort by subject gives COSTRUZIONI, ESTIMO, TOPOGRAFIA within each commission,
            // the same top-to-bottom order as their row offsets below.
            _result = _dataInterface.returnData(colonne, tabelle, where, "NumeroCommissione, Materia, DettCommEsPrat.ProgInserimento");

            #endregion

            Excel.Application xla = null;
            Excel.Workbook xlwb;
            Excel.Worksheet xlws;
            object misValue = System.Reflection.Missing.Value;
            int row, oldNroCommissione, wtrCol;
            string rifColumn, oldMateria;
            try
            {
                xla = new Excel.ApplicationClass();
                xlwb = xla.Workbooks.Open(dotPathName, 0, false, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                xlws = (Excel.Worksheet)xlwb.Worksheets.get_Item(1);

                // Starting at row 0 makes the first call to RifNuovaComm return row 1 with ordinal
                // "1".
                row = 0;
                oldNroCommissione = 0;
                wtrCol = 0;
                rifColumn = "0";
                oldMateria = "";

                foreach (DataRow dr in _result.Rows)
                {
                    if (oldNroCommissione != Convert.ToInt32(dr["NumeroCommissione"]))
                    {
                        // The last row written decides where the next 30-row block begins. For
                        // example, a commission that ended on row 16 puts the next header on row
                        // 31, with ordinal "2".
                        RifNuovaComm(row, out row, out rifColumn);

                        xlws.Cells[row, 1] = "COMMISSIONE " + rifColumn + "° - N. " + dr["NumeroCommissione"].ToString() + " C/O " + dr["Istituto"].ToString().Trim();

                        // Holds the header row of the current block; every subject offset is
                        // counted from it.
                        wtrCol = row;
                        oldNroCommissione = Convert.ToInt32(dr["NumeroCommissione"]);
                        oldMateria = "";
                    }

                    // The first member of a subject goes to the header row plus 3, 8 or 13, and
                    // each further member of the same subject goes one row lower, leaving five
                    // rows per subject before the next one starts. Any other subject leaves row
                    // unchanged, so that person is written on the current row.
                    switch (dr["Materia"].ToString().ToUpper())
                    {
                        case "COSTRUZIONI":
                            if (oldMateria != "COSTRUZIONI")
                            {
                                row = wtrCol + 3;
                            }
                            else
                            {
                                row++;
                            }
                            break;
                        case "ESTIMO":
                            if (oldMateria != "ESTIMO")
                            {
                                row = wtrCol + 8;
                            }
                            else
                            {
                                row++;
                            }
                            break;
                        case "TOPOGRAFIA":
                            if (oldMateria != "TOPOGRAFIA")
                            {
                                row = wtrCol + 13;
                            }
                            else
                            {
                                row++;
                            }
                            break;
                    }


                    // Columns A to E receive name, birthplace, birth date, sex and tax code.
                    xlws.Cells[row, 1] = dr["Cognome"].ToString().Trim() + " " + dr["Nome"].ToString().Trim();
                    xlws.Cells[row, 2] = dr["ComuneNascita"].ToString().Trim();
                    xlws.Cells[row, 3] = dr["DataNascita"].ToString();
                    xlws.Cells[row, 4] = dr["Sesso"].ToString();
                    xlws.Cells[row, 5] = dr["CodiceFiscale"].ToString();

                    // Kept in upper case so that the next row can tell whether it continues the
                    // same subject.
                    oldMateria = dr["Materia"].ToString().ToUpper();
                }

                if (xla.Version == "12.0")
                {
                    xlwb.SaveAs(System.Environment.GetEnvironmentVariable("userprofile").ToString() + "\\desktop\\SEGNALAZIONE MINISTERO " + _dataSistema.ToShortDateString().Replace("/", "_") + ".XLSX", XlFileFormat.xlOpenXMLWorkbook, misValue, misValue, false, false, XlSaveAsAccessMode.xlNoChange, XlSaveConflictResolution.xlOtherSessionChanges, false, misValue, misValue, false);
                }
                else
                {
                    xlwb.SaveAs(System.Environment.GetEnvironmentVariable("userprofile").ToString() + "\\desktop\\SEGNALAZIONE MINISTERO " + _dataSistema.ToShortDateString().Replace("/", "_") + ".XLSX", misValue, misValue, misValue, false, false, XlSaveAsAccessMode.xlNoChange, XlSaveConflictResolution.xlOtherSessionChanges, false, misValue, misValue, false);
                }
                xla.Quit();

                releaseObject(xlws);
                releaseObject(xlwb);
                releaseObject(xla);
            }
            catch (Exception e)
            {
                if (xla != null)
                {
                    xla.DisplayAlerts = false;
                    xla.Quit();
                }

                throw new Exception(e.Message);
            }
        }
        #endregion

        #region Segnalazione commissari

        /// <summary>
        /// Genera report per la segnalazione dei commissari
        /// </summary>
        public void ElaboraSegnalazioneCommissari(string dotPathName, DateTime dataSistema, string whereCampiForm)
        {
            _dataSistema = dataSistema;

            #region query

            string colonne = "DettCommEsPrat.NumeroCommissione, " +
                             "IstitutiEsamiPraticanti.Denominazione AS Istituto, " +
                             "DettCommEsPrat.Materia, " +
                             "ViewAlbo.Cognome, " +
                             "ViewAlbo.Nome, " +
                             "ViewAlbo.ComuneNascita, " +
                             "ViewAlbo.DataNascita, " +
                             "ViewAlbo.Sesso, " +
                             "ViewAlbo.CodiceFiscale, " +
                             "ViewAlbo.Email";

            string tabelle = "DettaglioCommissioniEsamiPraticanti DettCommEsPrat " +
                             "Inner Join ViewAlbo On DettCommEsPrat.IdDatiIscritto = ViewAlbo.IdDatiIscritto " +
                             "Inner Join TestaSessioniEsamiPraticantiIstituti ON DettCommEsPrat.IdTestaSessioniIstituti = TestaSessioniEsamiPraticantiIstituti.IdTestaSessioniIstituti " +
                             "Inner Join IstitutiEsamiPraticanti ON TestaSessioniEsamiPraticantiIstituti.IdDecodificaIstituti = IstitutiEsamiPraticanti.IdIstituto " +
                             "Inner Join TestaSessioniEsamiPraticanti TestaSessEsPrat ON TestaSessEsPrat.IdTesta = TestaSessioniEsamiPraticantiIstituti.IdTestaSessioniEsamiPraticanti";

            string where = "TestaSessEsPrat.IdTesta = " + _idTesta + " And IsNull(DettCommEsPrat.Materia, '') <> ''";
            where += whereCampiForm;

            _result = _dataInterface.returnData(colonne, tabelle, where, "NumeroCommissione, Materia, DettCommEsPrat.ProgInserimento");

            #endregion

            Excel.Application xla = null;
            Excel.Workbook xlwb;
            Excel.Worksheet xlws;
            object misValue = System.Reflection.Missing.Value;
            int row, oldNroCommissione, wtrCol, Numcol;
            short numComm;
            string oldMateria;
            try
            {
                xla = new Excel.ApplicationClass();
                xlwb = xla.Workbooks.Open(dotPathName, 0, false, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                xlws = (Excel.Worksheet)xlwb.Worksheets.get_Item(1);

                // Row 1 is read first to build the title; each commission later resets row to 1,
                // so subject offsets are always counted from row 1.
                row = 1;
                oldNroCommissione = 0;
                wtrCol = 0;
                Numcol = 1;
                numComm = 0;
                oldMateria = "";

                Excel.Range range;
                // The title already in A1 of the template is kept, and the year of the system date
                // is appended to it.
                range = xlws.Cells[(row), 1] as Excel.Range;
                xlws.Cells[1, 1] = range.Text + " " + dataSistema.Year.ToString();

                foreach (DataRow dr in _result.Rows)
                {
                    // Each new commission takes the next column, starting at B. Its ordinal
                    // numComm and the header go into row 2 of that column.
                    if (oldNroCommissione != Convert.ToInt32(dr["NumeroCommissione"]))
                    {
                        Numcol++;
                        numComm++;
                        row = 1;

                        xlws.Cells[2, Numcol] = "COMMISSIONE " + numComm.ToString() + "° - N. " + dr["NumeroCommissione"].ToString() + " C/O " + dr["Istituto"].ToString().Trim();

                        wtrCol = row;
                        oldNroCommissione = Convert.ToInt32(dr["NumeroCommissione"]);
                        oldMateria = "";
                    }

                    // With the base row 1, the first member of each subject goes to row 4, 11 or
                    // 18, and further members follow two rows apart.
                    switch (dr["Materia"].ToString().ToUpper())
                    {
                        case "COSTRUZIONI":
                            if (oldMateria != "COSTRUZIONI")
                            {
                                row = wtrCol + 3;
                            }
                            else
                            {
                                row++;
                            }
                            break;
                        case "ESTIMO":
                            if (oldMateria != "ESTIMO")
                            {
                                row = wtrCol + 10;
                            }
                            else
                            {
                                row++;
                            }
                            break;
                        case "TOPOGRAFIA":
                            if (oldMateria != "TOPOGRAFIA")
                            {
                                row = wtrCol + 17;
                            }
                            else
                            {
                                row++;
                            }
                            break;
                    }

                    // Each person uses two rows, name and then email. Because row is advanced
                    // again for the next member, a subject holds three people on rows 4 to 9, with
                    // row 10 left blank before ESTIMO.
                    xlws.Cells[(row), Numcol] = dr["Cognome"].ToString().Trim() + " " + dr["Nome"].ToString().Trim();
                    row++;
                    xlws.Cells[(row), Numcol] = dr["Email"].ToString().Trim();

                    oldMateria = dr["Materia"].ToString().ToUpper();
                }

                if (xla.Version == "12.0")
                {
                    xlwb.SaveAs(System.Environment.GetEnvironmentVariable("userprofile").ToString() + "\\desktop\\SEGNALAZIONE COMMISSARI " + _dataSistema.ToShortDateString().Replace("/", "_") + ".XLSX", XlFileFormat.xlOpenXMLWorkbook, misValue, misValue, false, false, XlSaveAsAccessMode.xlNoChange, XlSaveConflictResolution.xlOtherSessionChanges, false, misValue, misValue, false);
                }
                else
                {
                    xlwb.SaveAs(System.Environment.GetEnvironmentVariable("userprofile").ToString() + "\\desktop\\SEGNALAZIONE COMMISSARI " + _dataSistema.ToShortDateString().Replace("/", "_") + ".XLSX", misValue, misValue, misValue, false, false, XlSaveAsAccessMode.xlNoChange, XlSaveConflictResolution.xlOtherSessionChanges, false, misValue, misValue, false);
                }

                xla.Quit();

                releaseObject(xlws);
                releaseObject(xlwb);
                releaseObject(xla);
            }
            catch (Exception e)
            {
                if (xla != null)
                {
                    xla.DisplayAlerts = false;
                    xla.Quit();
                }

                throw new Exception(e.Message);
            }
        }
        #endregion

        /// <summary>
        /// Picks the first row of the next 30-row block after row, on a grid that starts at 1, 31,
        /// 61 and so on, together with its ordinal as text. Rows below 1 give block 1, rows 1 to 30
        /// give 31 with "2", and so on.
        /// </summary>
        private void RifNuovaComm(int row, out int rifRow, out string numeroOrdine)
        {
            rifRow = 0;
            numeroOrdine = "0";

            if (row < 1)
            {
                rifRow = 1;
                numeroOrdine = "1";
            }
            else if (row < 31)
            {
                rifRow = 31;
                numeroOrdine = "2";
            }
            else if (row < 61)
            {
                rifRow = 61;
                numeroOrdine = "3";
            }
            else if (row < 91)
            {
                rifRow = 91;
                numeroOrdine = "4";
            }
            else if (row < 121)
            {
                rifRow = 121;
                numeroOrdine = "5";
            }
            else if (row < 151)
            {
                rifRow = 151;
                numeroOrdine = "6";
            }
            else
            {
                // Extends the same grid beyond row 150. For example, row 160 gives (159 / 30 + 1)
                // * 30 + 1 = 181 and ordinal 159 / 30 + 2 = 7; row 100 would give 121 and "5", the
                // same as the explicit branch.
                rifRow = ((row - 1) / 30 + 1) * 30 + 1;
                numeroOrdine = ((row - 1) / 30 + 2).ToString();
            }
        }

        /// <summary>
        /// Metodo per rilasciare tutti gli oggetti dell'interfaccia di excel
        /// </summary>
        /// <param name="obj"></param>
        private void releaseObject(object obj)
        {
            // Releasing only real COM wrappers drops the interop reference that keeps the Excel
            // process alive.
            if (System.Runtime.InteropServices.Marshal.IsComObject(obj)) System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
            obj = null;
            // The forced collection finalizes any remaining runtime wrappers, so that Excel can
            // close after Quit.
            GC.Collect(); // Garbage Collector
        }
    }
}
