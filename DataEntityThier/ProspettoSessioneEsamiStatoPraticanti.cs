/*
 * Exports the candidate roster of one exam session to an Excel file on the user's desktop. The
 * caller sets IdTesta, then calls ElaboraProspettoSessioneEsami with a template path and a system
 * date. That method loads the candidates into _result and lets ValidateRighe fill the derived
 * columns row by row. It then copies the rows into the first sheet of the opened template from row
 * 2, saves under a name built from the date, and shuts Excel down. _result is the state both
 * methods share, so ValidateRighe relies on the column aliases chosen in the select.
 */
using System;
using DataAccessTier;
using System.Data;

namespace DataEntityThier
{
    public class ProspettoSessioneEsamiStatoPraticanti
    {
        #region Attributi Protetti
        private DataInterface _dataInterface = new DataInterface();
        private UtilitiesSupport util = new UtilitiesSupport();
        private DateTime _dataSistema;
        /// <summary>
        /// Filled by ElaboraProspettoSessioneEsami before ValidateRighe edits it in place; the same
        /// table is then written cell by cell.
        /// </summary>
        private DataTable _result;
        #endregion

        #region Proprietà 

        /// <summary>
        /// Write-only, and a null value is filtered as an empty string.
        /// </summary>
        private string _idTesta;

        public string IdTesta
        {
            set { _idTesta = value; }
        }
        

        #endregion

        #region Metodi Privati
        /// <summary>
        /// Numbers the rows and fills in the requirement text, third report date, professionals
        /// list, missing-declaration note and oral time. Each trainee row costs one or two extra
        /// queries, and each external row one at most.
        /// </summary>
        private void ValidateRighe()
        {
            int prog = 1;
            DataTable ProfEsterni;
            string elencoProfessionisti;
            DataTable result;
            foreach (DataRow dr in _result.Rows)
            {
                // The "000#" format pads to four digits, so 1 becomes "0001" and 12 becomes
                // "0012", following the Cognome, Nome order of the query.
                dr["Prog"] = prog.ToString("000#");
                prog++;
                elencoProfessionisti = "";
                // A row with IdDatiPraticante is a registered trainee; otherwise it is an external
                // candidate identified by IdDatiEsterno.
                if (dr["IdDatiPraticante"].ToString() != "")
                {
                    // The select already substitutes the formatted end of training for 'BP' rows
                    // that lack an effective date, so this branch is reached by other positions or
                    // by rows with no end date.
                    if (dr["DataEffettivaMaturazioneRequisito"].ToString() == "")
                    {
                        dr["PossessoRequisito"] = "Requisito non maturato";
                        // Sorting by DataRelazione Desc puts the most recent report in Rows[0].
                        result = _dataInterface.returnData("DataRelazione, dbo.CNV_DATA_WORD(DataRelazione) AS DataRelaz",
                            "RelazioniPraticanti", "IdDatiPraticante = " + dr["IdDatiPraticante"].ToString(), "DataRelazione Desc");
                        // With no report, or a latest report dated before the end of training (say
                        // reports up to March and an end date in June), DataTerzaRelazione becomes
                        // the end date; otherwise the queried value stays.
                        if (result.Rows.Count == 0)
                        {
                            dr["DataTerzaRelazione"] = dr["DataFineTirocinio"].ToString();
                        }
                        else
                        {
                            if (Convert.ToDateTime(result.Rows[0]["DataRelaz"]) < Convert.ToDateTime(dr["DataFineTirocinio"]))
                            {
                                dr["DataTerzaRelazione"] = dr["DataFineTirocinio"].ToString();
                            }
                        }

                    }
                    else
                    {
                        // Blanking this value also means the missing-declaration note below is
                        // never added to this row.
                        dr["DataMaturazioneRequisito"] = "";
                    }
                    // Each professional adds "Type Name - ". For example, two rows give "TypeA
                    // NameA - TypeB NameB - " before the trailing separator is cut.
                    ProfEsterni = _dataInterface.returnData("TipoProf, Professionista", "ViewProfessionistiEsami", "IdDatiPraticante = " +
                        dr["IdDatiPraticante"].ToString(), "Professionista");
                    foreach (DataRow dr2 in ProfEsterni.Rows)
                    {
                        elencoProfessionisti = elencoProfessionisti + dr2["TipoProf"].ToString().Trim() + " " + dr2["Professionista"].ToString().Trim()+" - ";
                    }
                }
                else
                {
                    // For external candidates, professionals are looked up only when the column is
                    // empty, so an existing value is kept.
                    if (dr["ProfEsternoDantePratica"].ToString().Trim() == "")
                    {
                        ProfEsterni = _dataInterface.returnData("TipoProf, Professionista", "ViewProfessionistiEsami", "IdDatiEsterno = " +
                            dr["IdDatiEsterno"].ToString(), "Professionista");
                        foreach (DataRow dr2 in ProfEsterni.Rows)
                        {
                            elencoProfessionisti = elencoProfessionisti + dr2["TipoProf"].ToString().Trim() + " " + dr2["Professionista"].ToString().Trim() + " - ";
                        }
                    }
                }
                if (elencoProfessionisti != "")
                {
                    // Drops the final three characters, the trailing " - ".
                    elencoProfessionisti = elencoProfessionisti.Substring(0, elencoProfessionisti.Length-3);
                    dr["ProfEsternoDantePratica"] = elencoProfessionisti;
                }
                // Appends the note only when a maturation date exists without an effective one.
                // The lower-case IndexOf check stops the phrase being added twice when Note
                // already holds it in any case.
                if (dr["DataMaturazioneRequisito"].ToString() != "" &&  dr["DataEffettivaMaturazioneRequisito"].ToString() == "")
                {
                    if (dr["Note"].ToString().Trim() == "") dr["Note"] = "DEVE DICHIARAZIONE MATURAZIONE REQUISITO";
                    else 
                        if (dr["Note"].ToString().ToLower().IndexOf("dichiarazione maturazione requisito") == -1)    
                            dr["Note"] = dr["Note"] + "; DEVE DICHIARAZIONE MATURAZIONE REQUISITO";
                        
                }
                
                
                    // An hour of 0 or empty leaves OrarioOrali as "". Otherwise both parts are
                    // padded, so 9 and 5 become "09:05".
                    if (dr["OraOrali"].ToString() != "" && dr["OraOrali"].ToString() != "0")
                    {
                        dr["OrarioOrali"] = dr["OraOrali"].ToString().PadLeft(2, '0') + ":" + dr["MinutiOrali"].ToString().PadLeft(2, '0');
                    }
                
            }
        }
        #endregion

        #region Metodi Pubblici
        public void ElaboraProspettoSessioneEsami(string dotPathName, DateTime dataSistema)
        { 
            _dataSistema = dataSistema;
            // Ends with a comma because it is spliced into the middle of the select list, just
            // before the SeAssente Case.
            string stringaIstituto = "RTrim(Istituti.DenominazioneIndirizzo) + ' ' + Istituti.NumeroCivico + " +
           "IsNull(Istituti.Lettera, '') + ' - ' + Istituti.Cap + ' ' + RTrim(Istituti.Comune) As IndIstituto,";
            // The placeholders '0000' As Prog and '' As OrarioOrali create the columns
            // ValidateRighe fills. The order of columns here sets the order of columns in the
            // sheet.
            string attributi = "ViewCandidatiEffettiviEsami.IdDatiPraticante, IdDatiEsterno, Note, '0000' As Prog, DataDomanda, Morosità, " +
                "RTrim(Cognome) + ' ' + RTrim(Nome) As CognomeNome, ComuneNascita, DataNascita, TitoloStudio, Posizione, PossessoRequisito, " +
                "DataMaturazioneRequisito, dbo.NormalizzaIndirizzoEtichette(ViewCandidatiEffettiviEsami.IdAnagrafica, " +
                "dbo.ViewCandidatiEffettiviEsami.CodiceIndirizzo) As Indirizzo, IsNull(ViewCandidatiEffettiviEsami.Cap, '') As Cap, " +
                "dbo.CNV_DATA_WORD(DatiPraticante.DataFineTirocinio) As DataFineTirocinio, dbo.NormalizzaComuneEtichette(ViewCandidatiEffettiviEsami.IdAnagrafica, " +
                "dbo.ViewCandidatiEffettiviEsami.CodiceIndirizzo) As Comune, ViewCandidatiEffettiviEsami.Telefono As RecapitiTelefonici, " +
                "Email, DataPrimaRelazione, DataSecondaRelazione, DataTerzaRelazione, Case When ViewCandidatiEffettiviEsami.TipoPosizioneGiuridica = " +
                "'BP' Then (Case When DataEffettivaMaturazioneRequisito Is Null Then dbo.CNV_DATA_WORD(DatiPraticante.DataFineTirocinio) Else DataEffettivaMaturazioneRequisito End) " +
                "Else DataEffettivaMaturazioneRequisito End As DataEffettivaMaturazioneRequisito, ProfEsternoDantePratica, " +
                "EventualiRiduzioni, AttivitàTecnicaSub, DPR328, Case NumeroCommissione When 0 then '' Else Convert(varchar, NumeroCommissione) End As NumeroCommissione, " +
                "Istituto, " + stringaIstituto + " Case When SeAssente <> 0 Then 'Assente' End As SeAssente, " +
                "Case When SenonAmmessoOrali <> 0 Then 'Non ammesso' End As SenonAmmessoOrali, " +
                "Case When SenonAbilitato <> 0 Then 'Non abilitato'  End As SenonAbilitato, " +
                "Case VotoScritti When 0 Then '' Else Convert(varchar, VotoScritti) + '/40' End As VotoScritti, " +
                "DataOrali, OraOrali, MinutiOrali, '' As OrarioOrali, Case VotoFinale When 0 Then '' Else Convert(varchar, VotoFinale) + '/100' End As VotoFinale";
            string tabelle = "ViewCandidatiEffettiviEsami Inner Join IstitutiEsamiPraticanti Istituti On " +
                "ViewCandidatiEffettiviEsami.IdIstituto = Istituti.IdIstituto Left Join DatiPraticante On " +
                "ViewCandidatiEffettiviEsami.IdDatiPraticante = DatiPraticante.IdDatiPraticante";
            // Only candidates with a session detail row are kept, and quotes in the id are doubled
            // for the literal.
            _result = _dataInterface.returnData(attributi, tabelle, "IdTesta = '" + (_idTesta ?? "").Replace("'", "''") + "' And IdDettaglioSessioniEsami Is Not Null", "Cognome, Nome");
            ValidateRighe();
            Microsoft.Office.Interop.Excel.Application excelApp;
            Microsoft.Office.Interop.Excel.Workbook excelWorkBook;
            Microsoft.Office.Interop.Excel.Worksheet excelWorkSheet;
            int Contatore = 2;
            int t;
            object missing = System.Reflection.Missing.Value;
            System.Collections.Generic.List<int> excelPreesistenti = new System.Collections.Generic.List<int>();
            // Records the Excel processes already running, so the cleanup after saving kills only
            // instances started after this point.
            foreach (System.Diagnostics.Process pe in System.Diagnostics.Process.GetProcessesByName("Excel")) excelPreesistenti.Add(pe.Id);
            try
            {
                excelApp=new Microsoft.Office.Interop.Excel.ApplicationClass();
                // Opens the template at dotPathName and writes into its first worksheet; the saved
                // copy is a new file on the desktop.
                excelWorkBook = excelApp.Workbooks.Open(dotPathName, 0, false, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                excelWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelWorkBook.Worksheets.get_Item(1);
                // Rows start at sheet row 2, leaving row 1 as the template has it. Five helper
                // columns are skipped so t advances only for written ones: Note lands in column 1
                // and Prog in column 2.
                foreach (DataRow dr in _result.Rows)
                {
                    t = 1;
                    foreach (DataColumn dc in _result.Columns)
                    {
                        if (dc.ToString().ToLower() != "iddatipraticante" && dc.ToString().ToLower() != "iddatiesterno" && 
                            dc.ToString().ToLower() != "datafinetirocinio" && dc.ToString().ToLower() != "oraorali" &&
                            dc.ToString().ToLower() != "minutiorali")
                        {
                            // Every value is written as its ToString text, including numbers and
                            // dates.
                            excelWorkSheet.Cells[Contatore, t] = dr[dc].ToString();
                            t = t + 1;
                        }
                    }
                    Contatore = Contatore + 1;
                }
                // Version "12.0" saves explicitly as xlExcel8 to match the .XLS extension; other
                // versions pass Missing for the format. The short date's slashes become
                // underscores so the file name stays valid.
                if (excelApp.Version == "12.0")
                {
                    excelWorkBook.SaveAs(System.Environment.GetEnvironmentVariable("userprofile").ToString() + "\\desktop\\PROSPETTO SESSIONE ESAMI STATO PRATICANTI " +
                        _dataSistema.ToShortDateString().Replace("/", "_") + ".XLS", Microsoft.Office.Interop.Excel.XlFileFormat.xlExcel8,
                        missing, missing, false, false, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Microsoft.Office.Interop.Excel.XlSaveConflictResolution.xlOtherSessionChanges, false, missing, missing, false);
                }
                else
                {
                    excelWorkBook.SaveAs(System.Environment.GetEnvironmentVariable("userprofile").ToString() + "\\desktop\\PROSPETTO SESSIONE ESAMI STATO PRATICANTI " +
                        _dataSistema.ToShortDateString().Replace("/", "_") + ".XLS", missing, missing, missing, false, false, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Microsoft.Office.Interop.Excel.XlSaveConflictResolution.xlOtherSessionChanges, false, missing, missing, false);
                }
                
                // Quit comes before the COM references are released; any Excel process left behind
                // is killed just below.
                excelApp.Quit();
                // Release the objects.
                releaseObject(excelWorkSheet);
                releaseObject(excelWorkBook);
                releaseObject(excelApp);
                // Every process named Excel started since the export began is killed; instances
                // already running, such as those the user opened, are left alone.
                System.Diagnostics.Process[] MyProcesses;
                MyProcesses = System.Diagnostics.Process.GetProcessesByName("Excel");
                foreach (System.Diagnostics.Process MyProcess in MyProcesses)
                {
                    if (excelPreesistenti.Contains(MyProcess.Id)) continue;
                    MyProcess.Kill();
                    System.Threading.Thread.Sleep(200);
                }
            }
            catch (Exception ex)
            {
                // Rethrows only the message, losing the original exception type and stack trace.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// ReleaseComObject is called only for real COM objects, then GC.Collect runs to let the
        /// runtime drop its wrappers.
        /// </summary>
        private void releaseObject(object obj)
        {
            if (System.Runtime.InteropServices.Marshal.IsComObject(obj)) System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
            obj = null;
            GC.Collect();
        }
        #endregion
    }
}
