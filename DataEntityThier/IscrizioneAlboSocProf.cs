/*
 * Checks and saves membership entries in a register of professional companies, working on a
 * Hashtable of form values keyed by control names. controlloDati checks the matricola and the
 * delibera date before saving, while controlloDatiTab checks the enrolment and cancellation dates,
 * the collegio choice and the date order of the rows in a DataGridView passed in the same
 * Hashtable. Each check method stops at the first failure and returns false, naming the field in
 * focusname, and turns any exception into a failure as well. generaXmlInsert turns the same values
 * into one XDocument that describes two updates and one insert for a data layer to run. query
 * reads a single joined row through the shared DataInterface field. The ITable members for update,
 * delete and grid queries throw NotImplementedException.
 */
using System;
using System.Collections;
using System.Linq;
using System.Xml.Linq;
using System.Data;
using System.Windows.Forms;


namespace DataEntityThier
{    
    /// <summary>
    /// class per la gestione dell'iscrizione ai soci professionali 
    /// </summary>
    /// <date>20/01/2017</date>
    public class IscrizioneAlboSocProf : ITable
    {
        /// <summary>
        /// metodo per il controllo dei dati dell'iscrizione dei soci prof, prima del salvataggio
        /// </summary>
        /// <param name="item">item convertito in hashtable</param>
        /// <param name="message">messaggio di errore lanciato</param>
        /// <param name="focusname">nome del parametro su cui si è verificato l'errore/avviso</param>
        /// <param name="warning">bool per distinguire in caso di warning</param>
        /// <returns>true se dati ok</returns>
        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            // The out parameters must be set on every path, so each early return sets message and
            // focusname, and the catch sets all three. A missing key gives null from the
            // Hashtable, and calling ToString on it throws, which also ends in the catch.
            try
            {
                warning = false;

                // Both an empty value and "0" count as not filled in, after trimming, so " 0 "
                // fails here as well.
                if ((item["matricola"].ToString().Trim() == "") || (item["matricola"].ToString().Trim() == "0"))
                {
                    message = "Valorizzare il campo";
                    focusname = "matricola";
                    return false;
                }
                // The matricola is checked against the selected legal position code.
                // Convert.ToInt32 throws on text such as "12a", and the catch then reports the
                // exception message with focus on matricola.
                if (!algorithms.ValidaMatricola(item["cboposizionegiuridica"].ToString().Trim(), Convert.ToInt32(item["matricola"].ToString().Trim())))
                {
                    message = "Matricola errata";
                    focusname = "matricola";
                    return false;
                }
                if (!util.IsDate(item["datadelibera"].ToString(), true))
                {
                    message = "Campo non valorizzato o errato";
                    focusname = "datadelibera";
                    return false;
                }
                // datarichiesta is not checked before this line, so an unparseable value makes
                // Convert.ToDateTime throw, and the catch reports it. The test is strict: a
                // delibera on 01/02 with a request on 15/02 fails, while the same day on both
                // passes. Parsing follows the current culture.
                if (Convert.ToDateTime(item["datadelibera"].ToString()) < Convert.ToDateTime(item["datarichiesta"].ToString()))
                {
                    message = "Data delibera minore della data richiesta";
                    focusname = "datadelibera";
                    return false;
                }
                

                // Success clears both texts, so callers can treat an empty message as no error.
                message = "";
                focusname = "";
                warning = false;
                return true;
            }
            catch (Exception ex)
            {
                // Every exception is reported as a plain failure with focus on matricola,
                // whichever field caused it.
                message = ex.Message;
                focusname = "matricola";
                warning = false;
                return false; 
            }
        }
        /// <summary>
        /// caontrollo sui dati delle tabelle
        /// </summary>
        /// <param name="item">hashtable dell'item</param>
        /// <param name="message">messaggio d'errore</param>
        /// <param name="focusname">nome del campo in errore</param>
        /// <param name="warning">flag</param>
        /// <returns></returns>
        public bool controlloDatiTab(Hashtable item, out string message, out string focusname, out bool warning)
        {
            // warning is never set to true in this method, so callers only ever get a pass or a
            // hard failure from it.
            try
            {
                warning = false;

                DataGridView dg = null;
                int i = 0;
                //controllo sui campi obbligatori dei dati principali
                //data iscrizione
                if (!util.IsDate(item["dataiscrizione"].ToString(), true))
                {
                    message = "Campo non valorizzato o errato";
                    focusname = "dataiscrizione";
                    return false;
                }
                //data cancellazione                    
                if (!util.IsDate(item["datacancellazione"].ToString(), true))
                {
                    message = "Campo non valorizzato o errato";
                    focusname = "datacancellazione";
                    return false;
                }

                //data iscrizione > data cancellazione
                if (Convert.ToDateTime(item["dataiscrizione"].ToString()) > Convert.ToDateTime(item["datacancellazione"].ToString()))
                {
                    // Equal enrolment and cancellation dates pass, because only a strictly later
                    // enrolment date fails.
                    message = "Data cancellazione minore della data iscrizione";
                    focusname = "dataiscrizione";
                    return false;
                }
                //collegio
                if (item["cbocollegio"].ToString().Trim() == "0")
                {
                    // Only an exact "0" after trimming counts as no collegio chosen.
                    message = "Campo non valorizzato";
                    focusname = "cbocollegio";
                    return false;
                }
                //controllo sulle tabelle
                if (dg != null) dg.Dispose();
                dg = new DataGridView();
                // The grid is read from the "DataGrid" key. A value that is not a DataGridView
                // makes the cast throw. A missing key leaves dg null, and the loop then throws;
                // both cases end in the catch.
                dg = (DataGridView)item["DataGrid"];

                i = 0;
                // datacanc carries the cancellation date of the previous row that was counted, so
                // each row's enrolment date is compared with the end of the row before it.
                string datacanc = "";
                foreach (DataGridViewRow row in dg.Rows)
                {
                    //controllo per non contare riga vuota
                    if (row.Index < (dg.Rows.Count - 1))
                    {
                        // i counts the rows checked so far, so the first row has no predecessor to
                        // compare against.
                        if (i > 0)
                        {
                            // Periods must run in ascending order without overlap. For example,
                            // with row 0 from 01/01/2010 to 31/12/2012, a row 1 starting
                            // 01/06/2012 fails, while one starting 31/12/2012 passes because the
                            // test is strict. An empty cancellation date carried over makes
                            // Convert.ToDateTime("") throw, and the catch handles it.
                            if (Convert.ToDateTime(row.Cells["dataIscrizione"].Value) < Convert.ToDateTime(datacanc))
                            {
                                message = "Controllare la sequenza delle date";
                                focusname = "dataCancellazione";
                                return false;
                            }
                        }
                        // The value is stored as a string and is only converted when the next row
                        // is checked, so a bad date in the last row counted is never parsed.
                        datacanc = row.Cells["dataCancellazione"].Value.ToString();
                        i =i + 1;
                    }
                }

                message = "";
                focusname = "";
                warning = false;
                return true;
            }
            catch (Exception ex)
            {
                // Unlike controlloDati, exceptions here leave focusname empty.
                message = ex.Message;
                focusname = "";
                warning = false;
                return false;
            }
        }

        /// <summary>
        /// generazione delle xml per l' insert
        /// </summary>
        /// <param name="item">hashtable dell'item</param>
        /// <param name="xsql">stringa xml restituita</param>
        /// <param name="message">messaggio parametro</param>
        /// <returns>true se la creazione riesce </returns>
        /// <date>20/01/2017</date>
        public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            // The document has a root "row" with three table elements. table1 updates DatiSocProf,
            // keyed by IdDatiSocProf taken from mIdDatiIscritto, and sets matricola and the legal
            // position. table2 updates the VarGiuriSocProf period with the composite key of id,
            // datadecorrenza (datarichiesta) and TipoPosizioneGiuridica (mPosizioneCorr), and sets
            // its datatermine to datadelibera. table3 inserts a new VarGiuriSocProf row whose
            // datadecorrenza is also datadelibera, so the new period starts on the day the current
            // one ends. The values attribute of table3 lists the columns in insert order.
            try
            {
                //XML per il salvataggio dei dati principali
                XDocument xsqlMain = new XDocument
                   (new XElement("row", new XElement("table1",
                                                            new XAttribute("name", "DatiSocProf"),
                                                            new XAttribute("action", "update"),
                                                            new XAttribute("nkeyaggiuntive", "0"),
                                                            new XAttribute("primarykeyname", "IdDatiSocProf"),
                                                            new XAttribute("primarykeyvalue", item["mIdDatiIscritto"].ToString()),
                                                            new XAttribute("primarykeytype", "int32"),

                                                            new XElement("itemvalue",
                                                            new XAttribute("itemname", "matricola"),
                                                            new XAttribute("value", util.normalize(item["matricola"].ToString(), "int32")),
                                                            new XAttribute("type", "int32")),

                                                            new XElement("itemvalue",
                                                            new XAttribute("itemname", "tipoposizionegiuridica"),
                                                            new XAttribute("value", util.normalize(item["cboposizionegiuridica"].ToString().Trim(), "string")),
                                                            new XAttribute("type", "string"))

                                            ),

                                       new XElement("table2", new XAttribute("name", "VarGiuriSocProf"),
                                                            new XAttribute("action", "update"),
                                                            new XAttribute("nkeyaggiuntive", "2"),
                                                            new XAttribute("primarykeyname", "IdDatiSocProf"),
                                                            new XAttribute("primarykeyvalue", item["mIdDatiIscritto"].ToString()),
                                                            new XAttribute("primarykeytype", "int32"),
                                                            new XAttribute("primarykeyname1", "datadecorrenza"),
                                                            new XAttribute("primarykeyvalue1", util.normalize(item["datarichiesta"].ToString(), "datetime")),
                                                            new XAttribute("primarykeytype1", "string"),
                                                            new XAttribute("primarykeyname2", "TipoPosizioneGiuridica"),
                                                            new XAttribute("primarykeyvalue2", item["mPosizioneCorr"].ToString()),
                                                            new XAttribute("primarykeytype2", "string"),
                                                            new XAttribute("values",""),

                                                            new XElement("itemvalue",
                                                            new XAttribute("itemname", "datatermine"),
                                                            new XAttribute("value", util.normalize(item["datadelibera"].ToString(), "datetime")),
                                                            new XAttribute("type", "string"))

                                            ),

                                       new XElement("table3", new XAttribute("name", "VarGiuriSocProf"),
                                                            new XAttribute("action", "insert"),
                                                            new XAttribute("primarykeyname", "IdDatiSocProf"),
                                                            new XAttribute("primarykeytype", "int32"),
                                                            new XAttribute("auto", "none"),
                                                            new XAttribute("values","(IdDatiSocProf,datadecorrenza,tipoposizionegiuridica,matricola,datarichiesta,datadelibera,numerodelibera)"),

                                                            new XElement("itemvalue",
                                                               new XAttribute("itemname", "IdDatiSocProf"),
                                                               new XAttribute("value", item["mIdDatiIscritto"].ToString()),
                                                               new XAttribute("type", "int32"),

                                                            new XElement("itemvalue",
                                                            new XAttribute("itemname", "datadecorrenza"),
                                                            new XAttribute("value", util.normalize(item["datadelibera"].ToString(), "datetime")),
                                                            new XAttribute("type", "string")),

                                                            new XElement("itemvalue",
                                                            new XAttribute("itemname", "tipoposizionegiuridica"),
                                                            new XAttribute("value", util.normalize(item["cboposizionegiuridica"].ToString().Trim(), "string")),
                                                            new XAttribute("type", "string")),

                                                            new XElement("itemvalue",
                                                            new XAttribute("itemname", "matricola"),
                                                            new XAttribute("value", util.normalize(item["matricola"].ToString().Trim(), "int32")),
                                                            new XAttribute("type", "int32")),

                                                            new XElement("itemvalue",
                                                            new XAttribute("itemname", "datarichiesta"),
                                                            new XAttribute("value", util.normalize(item["datarichiesta"].ToString().Trim(), "datetime")),
                                                            new XAttribute("type", "string")),


                                                            new XElement("itemvalue",
                                                            new XAttribute("itemname", "datadelibera"),
                                                            new XAttribute("value", util.normalize(item["datadelibera"].ToString(), "datetime")),
                                                            new XAttribute("type", "string")),

                                                            new XElement("itemvalue",
                                                            new XAttribute("itemname", "numerodelibera"),
                                                            new XAttribute("value", util.normalize(item["numerodelibera"].ToString().Trim(), "int32")),
                                                            new XAttribute("type", "int32"))))

                                           ));

                // xsql is set only after the whole document has been built, so a missing key or a
                // normalize failure leaves it to the catch, which sets it to null.
                xsql = xsqlMain;
                // item must still contain a "Trasferimenti" key, because ToString on a missing
                // entry throws and the method then fails with xsql set to null.
                if (item["Trasferimenti"].ToString() == "1")                
                {
                }

                message = "";
                return true;
            }
            catch (Exception ex)
            {
                // On any failure xsql is null and message holds the exception text, so callers
                // should check the return value before using xsql.
                message = ex.Message;
                xsql= null;
                return false;
            }
        }
        /// <summary>
        /// query per la tabella dei dati socProf
        /// </summary>
        /// <param name="azioni">azione richiesta</param>
        /// <param name="where">dati di ricerca</param>
        /// <returns>restituisce il datarow della riga richiesta</returns>
        /// <date>20/01/2017</date>
        public DataRow query(string azioni, string where)
        {
            // Only the "iscritti" action is handled. Any other value falls through to the null
            // return at the end.
            switch (azioni)
            {
                case "iscritti":
                    // The query joins the company data with the person's name and tax code and
                    // with its legal position rows of the same id and position type, and formats
                    // the request and start dates with CNV_DATA_NORMAL. The subquery keeps only
                    // the row with the latest DataDecorrenza for that id and position; its
                    // unqualified IdDatiSocProf refers to the alias Dv. where is put in front of "
                    // AND ...", so it must be a non-empty SQL condition. Rows[0] throws
                    // IndexOutOfRangeException when nothing matches.
                    return _dataInterface.returnData("DatiSocProf.*," +
                                               "AnagraficaPersona.IdAnagrafica," +
                                               "DenominazioneAna, CodiceFiscale," +
                                                "dbo.CNV_DATA_NORMAL(DataRichiesta) as DataRichiesta," +
                                               "dbo.CNV_DATA_NORMAL(VarGiuriSocProf.DataDecorrenza) as DataDecorrenza",
                                               "DatiSocProf inner join AnagraficaPersona on DatiSocProf.IdAnagrafica = AnagraficaPersona.IdAnagrafica INNER JOIN " +
                                               "VarGiuriSocProf ON DatiSocProf.IdDatiSocProf = dbo.VarGiuriSocProf.IdDatiSocProf  " +
                                               "AND DatiSocProf.TipoPosizioneGiuridica = VarGiuriSocProf.TipoPosizioneGiuridica ",
                                               where + " AND VarGiuriSocProf.DataDecorrenza IN(SELECT " +
                                       " MAX(DataDecorrenza) AS Expr1" +
                                       " FROM VarGiuriSocProf AS Dv " +
                                       " WHERE VarGiuriSocProf.IdDatiSocProf = IdDatiSocProf " +
                                       " AND (TipoPosizioneGiuridica = VarGiuriSocProf.TipoPosizioneGiuridica))",

                                               "").Rows[0];


            }
            // Callers get null for an unknown action, so they must check it before use.
            return null;
        }

        /// <summary>
        /// Each instance builds its own data access, utility and algorithm helpers when it is
        /// created, and all methods of the instance share them.
        /// </summary>
        private DataInterface _dataInterface = new DataInterface();
        private UtilitiesSupport util = new UtilitiesSupport();
        private Algorithms algorithms = new Algorithms();
        #region membri di ITable non usati (come RicercaAnagrafica)
        /// <summary>
        /// Calling any of these three members throws NotImplementedException, so callers must not
        /// use them on this class.
        /// </summary>
        public bool generaXmlUpdate(System.Collections.Hashtable item, System.Data.DataRow dr, out System.Xml.Linq.XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }
        public bool generaXmlDelete(System.Collections.Hashtable item, out System.Xml.Linq.XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }
        public generaQuery generaQueryGrid(string tabella)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
