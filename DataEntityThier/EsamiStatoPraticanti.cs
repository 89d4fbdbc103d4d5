/*
 * Validates the exam-session form data and turns it into XML command documents for the database
 * layer. Each check method reads the form's values from a Hashtable keyed by field name and
 * reports through out parameters: a message, the name of the control to focus, and a warning flag
 * that lets the caller offer to continue anyway. Each generaXml method builds a "row" document
 * whose numbered tableN children each describe one insert, update or delete, or carry a raw
 * statement. The query methods read through the shared DataInterface instance. generaQueryGrid
 * filters on the year of DataSistemaAccesso, so set that property before calling it.
 */
using System;
using System.Collections;
using System.Xml.Linq;
using System.Data;
using System.Windows.Forms;

namespace DataEntityThier
{
	/// <summary>
	/// Every public method takes its input from a Hashtable filled by the form. A missing key reads
	/// as null, so its ToString call throws a NullReferenceException. In the check methods without
	/// a try block, that exception reaches the caller. In the others, it comes back as message text
	/// with a false result.
	/// </summary>
	public class EsamiStatoPraticanti:ITable
	{
		#region public properties

        /// <summary>
        /// Only generaQueryGrid reads this field, and only its Year. If the property is never set,
        /// it keeps the default DateTime, whose year is 1, and the grid filter becomes "Anno = 1".
        /// </summary>
        private DateTime _dataSistemaAccesso;
        /// <summary>
        /// The property can be written but not read, so code outside the class can only supply the
        /// date.
        /// </summary>
        public DateTime DataSistemaAccesso { set { this._dataSistemaAccesso = value; } }

		#endregion
        #region public metod
        /// <summary>
        /// Checks the session header and the candidate grid in a fixed order and stops at the first
        /// failure. That failure's message and focusname are returned with false. Here warning is
        /// always false, so every failure is blocking. There is no try block: a missing key or a
        /// null cell value throws to the caller instead of producing a message.
        /// </summary>
        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            warning = false;
            // A year made only of blanks is rejected as missing. A non-blank year goes on to the
            // length check.
            if (item["Anno"].ToString().Trim() != "")
            {
                // Only the length is tested. "202" fails, while "2024" and "abcd" both pass this
                // check.
                if (item["Anno"].ToString().Trim().Length < 4)
                {
                    message = "Anno sessione errato";
                    focusname = "Anno";
                    return false;
                }
            }
            else
            {
                message = "Anno sessione obbligatorio";
                focusname = "Anno";
                return false;
            }

            // Progressivo and Descrizione are only required to be non-blank here. Their content is
            // not checked.
            if (item["Progressivo"].ToString().Trim() == "")
            {
                message = "Progressivo sessione obbligatorio";
                focusname = "Progressivo";
                return false;
            }
            else
                if (item["Descrizione"].ToString().Trim() == "")
                {
                    message = "Descrizione sessione obbligatoria";
                    focusname = "Descrizione";
                    return false;
                }
                else
                {
                    // Removing the slashes before the blank test means a value made only of
                    // slashes and spaces, such as "  /  /    ", counts as empty. The date is then
                    // optional and skipped. Only a partly or fully typed value is passed to
                    // IsDate.
                    if (item["DataTerminePresentazDomande"].ToString().Replace("/", "").Trim() != "")
                    {
                        // The original string, slashes included, goes to IsDate. Only the
                        // emptiness test uses the stripped copy.
                        if (!util.IsDate(item["DataTerminePresentazDomande"].ToString(), false))
                        {
                            message = "Data termine presentazione domande mancante o errata";
                            focusname = "DataTerminePresentazDomande";
                            return false;
                        }
                    }
                    // Follows the same rule as the previous date: skipped when effectively empty,
                    // rejected when filled but not accepted by IsDate.
                    if (item["DataTermineComunicazNumeroCandidati"].ToString().Replace("/", "").Trim() != "")
                    {
                        if (!util.IsDate(item["DataTermineComunicazNumeroCandidati"].ToString(), false))
                        {
                            message = "Data termine comunicazione numero candidati mancante o errata";
                            focusname = "DataTermineComunicazNumeroCandidati";
                            return false;
                        }
                    }
                    // Applies the same optional-date rule to the candidate-names deadline.
                    if (item["DataTermineComunicazNominativoCand"].ToString().Replace("/", "").Trim() != "")
                    {
                        if (!util.IsDate(item["DataTermineComunicazNominativoCand"].ToString(), false))
                        {
                            message = "Data termine comunicazione nominativo candidati mancante o errata";
                            focusname = "DataTermineComunicazNominativoCand";
                            return false;
                        }
                    }
                    // Applies the same optional-date rule to the delivery deadline. It is the last
                    // optional date before the mode-dependent check.
                    if (item["DataTermineConsegnaDomande"].ToString().Replace("/", "").Trim() != "")
                    {
                        if (!util.IsDate(item["DataTermineConsegnaDomande"].ToString(), false))
                        {
                            message = "Data termine consegna domande mancante o errata";
                            focusname = "DataTermineConsegnaDomande";
                            return false;
                        }
                    }
                    // DataInizioEsami is validated only when ModalForm is exactly "modifica". In
                    // that mode it is mandatory and gets no blank skip. In any other mode it is
                    // not looked at, even if filled with text that is not a date.
                    if (item["ModalForm"].ToString() == "modifica")
                    {
                        if (!util.IsDate(item["DataInizioEsami"].ToString(), false))
                        {
                            message = "Data inizio esami mancante o errata";
                            focusname = "DataInizioEsami";
                            return false;
                        }
                    }

                    // The keys of listaIstituti are the institute ids that get compared with the
                    // grid. The values are not used in this method.
                    Hashtable listaIstituti = (Hashtable)item["listaIstituti"];
                    DataGridView dataGrid = new DataGridView();
                    dataGrid = (DataGridView)item["dataGridRighe"];

                    // Every institute in the list must match at least one candidate row in the
                    // grid. For 5 institutes and 200 rows, the worst case is 1000 comparisons,
                    // because each inner scan stops at the first match.
                    foreach (DictionaryEntry ele in listaIstituti)
                    {
                        bool trovatoIdIstituto = false;
                        foreach (DataGridViewRow row in dataGrid.Rows)
                        {
                            // The ids are compared as strings, so "7" and "07" do not match. A
                            // cell whose Value is null throws here.
                            if (ele.Key.ToString() == row.Cells["IdIstituto"].Value.ToString())
                            {
                                trovatoIdIstituto = true;
                                break;
                            }
                        }
                                
                        // Reaching this point means the inner scan found no row for this
                        // institute. The error has no focus target because it concerns the list,
                        // not a single field.
                        if (!trovatoIdIstituto)
                        {
                            message = "Nella lista istituti è presente un istituto non associato a candidati. Associarvi dei candidati o eliminare l'istituto.";
                            focusname = "";
                            return false;
                        }
                    }

                    // This second pass runs only after every institute has candidates. It checks
                    // each candidate row, from top to bottom.
                    foreach (DataGridViewRow row in dataGrid.Rows)
                    {
                        // The application date is tested before the address code. A row missing
                        // both reports only the missing date.
                        if(row.Cells["Data domanda"].Value.ToString()=="")
                        {
                            message = "Nella griglia candidati manca la data domanda per " + row.Cells["Cognome"].Value.ToString() + " " + row.Cells["Nome"].Value.ToString() + " (istituto: " + row.Cells["Istituto"].Value.ToString() + ")";
                            // The offending row is selected and scrolled into view, so the user
                            // can find the row named in the message.
                            row.Selected = true;
                            try
                            {
                                // Scrolls so the row appears with up to four rows above it. Row
                                // index 10 gives a first visible row of 6. Row index 2 gives
                                // max(-2, 0) = 0.
                                dataGrid.FirstDisplayedScrollingRowIndex = Math.Max(row.Index - 4, 0);
                            }
                            catch (Exception e) { }
                            // Any exception from setting the scroll position is swallowed just
                            // above. The refresh and the error return happen whether or not
                            // scrolling worked.
                            dataGrid.Refresh();
                            focusname = "";
                            return false;
                        }
                        else if (row.Cells["Cod. ind."].Value.ToString() == "")
                        {
                            // Applies the same handling as the missing date, for a row whose
                            // address-type code cell is empty.
                            message = "Nella griglia candidati manca il codice tipo indirizzo per " + row.Cells["Cognome"].Value.ToString() + " " + row.Cells["Nome"].Value.ToString() + " (istituto: " + row.Cells["Istituto"].Value.ToString() + ")";
                            row.Selected = true;
                            try
                            {
                                dataGrid.FirstDisplayedScrollingRowIndex = Math.Max(row.Index - 4, 0);
                            }
                            catch (Exception e) { }
                            dataGrid.Refresh();
                            focusname = "";
                            return false;
                        }
                    }

                    // Success is reported only when every header field, every institute and every
                    // candidate row has passed.
                    message = "";
                    focusname = "";
                    warning = false;
                    return true;
                }
        }
        /// <summary>
        /// Runs before leaving a session. It first applies the same institute-without-candidates
        /// rule as controlloDati, which is a blocking error. It then asks the database whether any
        /// candidate was saved only partially, which is a warning.
        /// </summary>
        public bool controlloDatiUscitaForm(Hashtable item, out string message, out string focusname, out bool warning)
        {
            warning = false;
            Hashtable listaIstituti = (Hashtable)item["listaIstituti"];
            // The grid object used below comes from item["dataGridRighe"]. The instance created
            // just above is replaced immediately.
            DataGridView dataGrid = new DataGridView();
            dataGrid = (DataGridView)item["dataGridRighe"];

            // The rule matches the one in controlloDati. Only the message differs: it tells the
            // user what to do before exiting.
            foreach (DictionaryEntry ele in listaIstituti)
            {
                bool trovatoIdIstituto = false;
                foreach (DataGridViewRow row in dataGrid.Rows)
                {
                    if (ele.Key.ToString() == row.Cells["IdIstituto"].Value.ToString())
                    {
                        trovatoIdIstituto = true;
                        break;
                    }
                }

                if (!trovatoIdIstituto)
                {
                    // Returned with warning false, so the caller has no option to leave anyway
                    // while an institute has no candidates.
                    message = "Nella lista istituti è presente un istituto non associato a candidati. Prima di uscire dalla sessione eliminare l'istituto o associarvi dei candidati.";
                    focusname = "";
                    return false;
                }
            }

            // Finds candidates of this session that have a detail row but no application date.
            // idNumerico turns mIdTesta into plain digits before it goes into the where text. "15"
            // gives "IdTesta = 15", and anything that does not parse as an int gives "IdTesta =
            // 0".
            DataTable datiTrovatiParziali = this._dataInterface.returnData("Istituto, Cognome, Nome", "ViewCandidatiEffettiviEsami", "IdTesta = " + idNumerico(item["mIdTesta"]) + " And IdDettaglioSessioniEsami Is Not Null And DataDomanda Is Null", "");
            // Any matching row is enough to stop the exit. An empty result falls through to
            // success.
            if (datiTrovatiParziali.Rows.Count > 0)
            {
                // Only the first returned row is named in the message, even when several
                // candidates are incomplete. The message itself tells the user there may be more.
                DataRow rowP = datiTrovatiParziali.Rows[0];
                message = "Attenzione! In questa sessione d'esame, " + rowP["Cognome"].ToString() + " " + rowP["Nome"].ToString() + " (istituto: " + rowP["Istituto"].ToString() + ") risulta inserito solo parzialmente. Effettuare il salvataggio effettivo: selezionare la riga relativa al nominativo sulla griglia candidati, fare doppio click e salvare nella schermata del dettaglio almeno i dati obbligatori (es. data domanda). Oppure, se si vuole uscire dalla sessione senza salvare, basta eliminare il nominativo dalla griglia candidati." + Environment.NewLine + Environment.NewLine + "USCIRE COMUNQUE DALLA SESSIONE ?" + Environment.NewLine + "(specie nel caso in cui ci sono più candidati salvati solo parzialmente, senza data domanda. Però ricordarsi successivamente di completare l'inserimento o di eliminarli)";
                focusname = "";
                // This is the only place in the class where warning is set to true. The false
                // result together with warning lets the caller ask the closing question in the
                // message and exit on confirmation.
                warning = true;
                return false;
            }

            message = "";
            focusname = "";
            warning = false;
            return true;
        }
        /// <summary>
        /// Checks the active tab of the candidate detail form. Any exception, including a missing
        /// key or a null cell, is caught and returned as its message with false.
        /// </summary>
        public bool controlloDatiTab(Hashtable item, out string message, out string focusname, out bool warning)
        {
            warning = false;
            DataGridView dataGrid = null;
            try
            {
                // Only the "Professionisti" tab has rules. Any other tab name leaves the switch
                // and succeeds.
                switch (item["Tab"].ToString().Trim())
                {
                    case "Professionisti":
                        // A professional is considered chosen when either id is non-zero. The
                        // check fails only when both are "0".
                        if ((item["mIdDatiIscritto"].ToString() == "0") && (item["mIdDatiProfessionisti"].ToString() == "0"))
                        {
                            message = "Selezionare un professionista";
                            focusname = "RecuperaProfessionista";
                            return false;
                        }

                        // The practice start date is optional. It is checked only when something
                        // other than slashes and spaces was typed.
                        if (item["datainizioprat"].ToString().Replace("/", "").Trim() != "")
                            if (!util.IsDate(item["datainizioprat"].ToString(), false))
                            {
                                message = "Valorizzare correttamente il campo";
                                focusname = "datainizioprat";
                                return false;
                            }
                        // Each of the three S/N choices must be set. The focus goes to the control
                        // whose name ends in "si", not to the field name that was read.
                        if (item["selavorosubordinato"].ToString().Trim() == "")
                        {
                            message = "Valorizzare correttamente il campo";
                            focusname = "selavorosi";
                            return false;
                        }
                        if (item["seformazione"].ToString().Trim() == "")
                        {
                            message = "Valorizzare correttamente il campo";
                            focusname = "seformazionesi";
                            return false;
                        }
                        if (item["sepratattivo"].ToString().Trim() == "")
                        {
                            message = "Valorizzare correttamente il campo";
                            focusname = "sepratattivosi";
                            return false;
                        }
                        // The one-active-professional rule applies only when the current link is
                        // marked active ("S").
                        if (item["sepratattivo"].ToString().Trim() == "S")
                        {
                            // The variable was set to null at the start of the method and nothing
                            // assigns it before this point.
                            if (dataGrid != null)
                                dataGrid.Dispose();
                            // The grid is taken from the Hashtable and only read. It holds the
                            // professional links already listed for the candidate.
                            dataGrid = (DataGridView)item["dataGridprofessionisti"];
                            foreach (DataGridViewRow riga in dataGrid.Rows)
                            {
                                // A row is skipped only when both of its ids equal the current
                                // selection. Any other row marked "S" makes the check fail. For
                                // example, with the selection (12, 0), a row (12, 0) is ignored
                                // and a row (0, 5) marked "S" is reported.
                                if (!(riga.Cells["idDatiIscritto"].Value.ToString() == item["mIdDatiIscritto"].ToString()) || !(riga.Cells["IdDatiProfessionisti"].Value.ToString() == item["mIdDatiProfessionisti"].ToString()))
                                {
                                    if (riga.Cells["PraticanteAttivo"].Value.ToString() == "S")
                                    {
                                        message = "Il praticante ha già un professionista attivo";
                                        focusname = "sepratattivosi";
                                        return false;
                                    }
                                }
                            }
                        }
                        // Passing every rule for this tab falls through to the common success
                        // return below.
                        break;
                }
                message = "";
                focusname = "";
                warning = false;
                return true;
            }
            catch (Exception ex)
            {
                // The exception text becomes the user message. The caller cannot tell it apart
                // from a validation failure except by its wording.
                message = ex.Message;
                focusname = "";
                warning = false;
                return false;
            }
        }


        /// <summary>
        /// Builds a single table1 element that inserts a session header. "auto" yes asks for the
        /// IdTesta key to be generated, and "values" lists the columns in the order of the
        /// itemvalue children. Each value goes through util.normalize with a type tag. The date
        /// fields use the "datetime" tag but are declared with type "string".
        /// </summary>
        public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                xsql = new XDocument(new XElement("row",
                    new XElement("table1", new XAttribute("name", "TestaSessioniEsamiPraticanti"),
                         new XAttribute("action", "insert"),
                         new XAttribute("primarykeyname", "IdTesta"),
                         new XAttribute("primarykeytype", "int32"),
                         new XAttribute("auto", "yes"),
                         new XAttribute("values", "(Anno, Progressivo, Descrizione, DataTerminePresentazDomande, DataTermineComunicazNumeroCandidati, DataTermineComunicazNominativoCand, DataTermineConsegnaDomande, DataInizioEsami)"),
                   new XElement("itemvalue", new XAttribute("itemname", "Anno"), new XAttribute("value", util.normalize(item["Anno"].ToString(), "int32")), new XAttribute("type", "int32")),
                   new XElement("itemvalue", new XAttribute("itemname", "Progressivo"), new XAttribute("value", util.normalize(item["Progressivo"].ToString(), "int32")), new XAttribute("type", "int32")),
                   new XElement("itemvalue", new XAttribute("itemname", "Descrizione"), new XAttribute("value", util.normalize(item["Descrizione"].ToString(), "string")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "DataTerminePresentazDomande"), new XAttribute("value", util.normalize(item["DataTerminePresentazDomande"].ToString(), "datetime")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "DataTermineComunicazNumeroCandidati"), new XAttribute("value", util.normalize(item["DataTermineComunicazNumeroCandidati"].ToString(), "datetime")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "DataTermineComunicazNominativoCand"), new XAttribute("value", util.normalize(item["DataTermineComunicazNominativoCand"].ToString(), "datetime")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "DataTermineConsegnaDomande"), new XAttribute("value", util.normalize(item["DataTermineConsegnaDomande"].ToString().Trim(), "datetime")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "DataInizioEsami"), new XAttribute("value", util.normalize(item["DataInizioEsami"].ToString().Trim(), "datetime")), new XAttribute("type", "string"))
                )));
                // On success xsql holds the document. On failure it is set to null and message
                // carries the exception text, the same contract as every generaXml method.
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                xsql = null;
                return false;
            }
        }
        /// <summary>
        /// Adds one numbered detail insert for each selected row of the candidate-pick grid, all
        /// tied to the institute session in mIdTestaSessioniIstituti. With no selected rows, it
        /// returns true and an empty "row" element.
        /// </summary>
        public bool generaXmlInsertParziale(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                // The root is created empty so that one tableN child can be appended per selected
                // row in the loop.
                xsql = new XDocument(new XElement("row"));
                XElement root = xsql.Element("row");
                DataGridView dataGridPraticanti = (DataGridView)item["dataGridPraticanti"];
                // Table numbers start at 1 and rise by one per row, so the elements are named
                // table1, table2 and so on, in the order SelectedRows returns them.
                Int16 numeroTabella = 1;
                // Only rows selected in the grid are turned into inserts. Unselected rows are
                // ignored.
                foreach (DataGridViewRow row in dataGridPraticanti.SelectedRows)
                {
                    root.Add(new XElement("table" + numeroTabella.ToString(),
                        new XAttribute("name", "DettaglioSessioniEsamiPraticanti"),
                        new XAttribute("action", "insert"),
                        new XAttribute("primarykeyname", "IdDettaglioSessioniEsami"),
                        new XAttribute("primarykeytype", "int32"),
                        new XAttribute("auto", "yes"),
                        new XAttribute("values", "(IdTestaSessioniIstituti, IdDatiPraticante, IdDatiEsterno)")));

                    // The element just added is found again by its generated name, so its three
                    // itemvalue children can be appended.
                    XElement root2 = xsql.Element("row").Element("table" + numeroTabella.ToString());
                    root2.Add(new XElement("itemvalue",
                                new XAttribute("itemname", "IdTestaSessioniIstituti"),
                                new XAttribute("value", util.normalize(item["mIdTestaSessioniIstituti"].ToString(), "int32ID")),
                                new XAttribute("type", "int32")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "IdDatiPraticante"),
                                new XAttribute("value", util.normalize((item["bPraticanti"].ToString() == "1") ? row.Cells["IdDatiPraticante"].Value.ToString() : "0", "int32ID")),
                                new XAttribute("type", "int32")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "IdDatiEsterno"),
                                new XAttribute("value", util.normalize((item["bPraticanti"].ToString() == "1") ? "0" : row.Cells["IdDatiEsterno"].Value.ToString(), "int32ID")),
                                new XAttribute("type", "int32")));
                    // Incremented after the element is complete, so the next row gets the next
                    // name.
                    numeroTabella++;
                }
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                xsql = null;
                return false;
            }
        }
        /// <summary>
        /// Builds one insert that links an institute (mIdIstituto) to a session header (mIdTesta).
        /// Both ids go through normalize with the "int32ID" tag, and the new key is generated
        /// ("auto" yes).
        /// </summary>
        public bool generaXmlInsertIstituto(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                xsql = new XDocument(new XElement("row",
                    new XElement("table1", new XAttribute("name", "TestaSessioniEsamiPraticantiIstituti"),
                         new XAttribute("action", "insert"),
                         new XAttribute("primarykeyname", "IdTestaSessioniIstituti"),
                         new XAttribute("primarykeytype", "int32"),
                         new XAttribute("auto", "yes"),
                         new XAttribute("values", "(IdTestaSessioniEsamiPraticanti, IdDecodificaIstituti)"),
                   new XElement("itemvalue", new XAttribute("itemname", "IdTestaSessioniEsamiPraticanti"), new XAttribute("value", util.normalize(item["mIdTesta"].ToString(), "int32ID")), new XAttribute("type", "int32")),
                   new XElement("itemvalue", new XAttribute("itemname", "IdDecodificaIstituti"), new XAttribute("value", util.normalize(item["mIdIstituto"].ToString().Trim(), "int32ID")), new XAttribute("type", "int32"))
                )));
                // Same success and failure contract as the other builders: document plus empty
                // message, or null plus the exception text.
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                xsql = null;
                return false;
            }
        }
        /// <summary>
        /// Builds an update of the session header row identified by mIdTesta. The key value is
        /// written as given, without normalize. The columns match those of generaXmlInsert, and the
        /// dr argument is not read.
        /// </summary>
        public bool generaXmlUpdate(Hashtable item, DataRow dr, out XDocument xsql, out string message)
        {
            try
            {
                xsql = new XDocument(new XElement("row",
                    new XElement("table1", new XAttribute("name", "TestaSessioniEsamiPraticanti"),
                         new XAttribute("action", "update"),
                         new XAttribute("nkeyaggiuntive", "0"),
                         new XAttribute("primarykeyname", "IdTesta"),
                         new XAttribute("primarykeyvalue", item["mIdTesta"].ToString()),
                         new XAttribute("primarykeytype", "int32"),
                         new XAttribute("values", ""),
                   new XElement("itemvalue", new XAttribute("itemname", "Anno"), new XAttribute("value", util.normalize(item["Anno"].ToString(), "int32")), new XAttribute("type", "int32")),
                   new XElement("itemvalue", new XAttribute("itemname", "Progressivo"), new XAttribute("value", util.normalize(item["Progressivo"].ToString(), "int32")), new XAttribute("type", "int32")),
                   new XElement("itemvalue", new XAttribute("itemname", "Descrizione"), new XAttribute("value", util.normalize(item["Descrizione"].ToString(), "string")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "DataTerminePresentazDomande"), new XAttribute("value", util.normalize(item["DataTerminePresentazDomande"].ToString(), "datetime")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "DataTermineComunicazNumeroCandidati"), new XAttribute("value", util.normalize(item["DataTermineComunicazNumeroCandidati"].ToString(), "datetime")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "DataTermineComunicazNominativoCand"), new XAttribute("value", util.normalize(item["DataTermineComunicazNominativoCand"].ToString(), "datetime")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "DataTermineConsegnaDomande"), new XAttribute("value", util.normalize(item["DataTermineConsegnaDomande"].ToString().Trim(), "datetime")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "DataInizioEsami"), new XAttribute("value", util.normalize(item["DataInizioEsami"].ToString().Trim(), "datetime")), new XAttribute("type", "string"))
                )));
                // The update carries every header column, so fields left blank on the form are
                // sent with whatever normalize makes of an empty string.
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                xsql = null;
                return false;
            }
        }
        /// <summary>
        /// Updates one candidate detail row, identified by mIdDettaglioSessioniEsami, with all its
        /// fields. For external candidates (mIdDatiEsterno not "0"), it can also rewrite that
        /// candidate's professional links. The link rows are deleted first (table2) and then
        /// inserted again from the grid (table3 onward).
        /// </summary>
        public bool generaXmlUpdateEffettivoCandidato(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                xsql = new XDocument(new XElement("row",
                    new XElement("table1", new XAttribute("name", "DettaglioSessioniEsamiPraticanti"),
                         new XAttribute("action", "update"),
                         new XAttribute("nkeyaggiuntive", "0"),
                         new XAttribute("primarykeyname", "IdDettaglioSessioniEsami"),
                         new XAttribute("primarykeyvalue", item["mIdDettaglioSessioniEsami"].ToString()),
                         new XAttribute("primarykeytype", "int32"),
                         new XAttribute("values", ""),
                   new XElement("itemvalue", new XAttribute("itemname", "DataDomanda"), new XAttribute("value", util.normalize(item["DataDomanda"].ToString(), "datetime")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "AnnoProtocollo"), new XAttribute("value", util.normalize(item["AnnoProt"].ToString(), "int32")), new XAttribute("type", "int32")),
                   new XElement("itemvalue", new XAttribute("itemname", "NumeroProtocollo"), new XAttribute("value", util.normalize(item["NumProt"].ToString(), "int32")), new XAttribute("type", "int32")),
                   new XElement("itemvalue", new XAttribute("itemname", "IdTipoIrregolaritaDomanda"), new XAttribute("value", util.normalize(item["CodIrregDomanda"].ToString(), "stringID")), new XAttribute("type", "int32")),
                   new XElement("itemvalue", new XAttribute("itemname", "IdPosizione"), new XAttribute("value", util.normalize(item["IdPosizione"].ToString(), "int32ID")), new XAttribute("type", "int32")),
                   new XElement("itemvalue", new XAttribute("itemname", "PossessoRequisito"), new XAttribute("value", util.normalize(item["PossessoRequisito"].ToString(), "string")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "DataMaturazioneRequisito"), new XAttribute("value", util.normalize(item["DataMaturazioneRequisito"].ToString(), "datetime")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "CodiceIndirizzo"), new XAttribute("value", util.normalize(item["CodInd"].ToString(), "stringID")), new XAttribute("type", "int32")),
                   new XElement("itemvalue", new XAttribute("itemname", "Note"), new XAttribute("value", util.normalize(item["Note"].ToString(), "string")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "Morosità"), new XAttribute("value", util.normalize(item["Morosità"].ToString(), "string")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "TitoloStudio"), new XAttribute("value", util.normalize(item["TitoloStudio"].ToString(), "string")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "DataPrimaRelazione"), new XAttribute("value", util.normalize(item["DataPrimaRelazione"].ToString(), "datetime")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "DataSecondaRelazione"), new XAttribute("value", util.normalize(item["DataSecondaRelazione"].ToString(), "datetime")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "DataTerzaRelazione"), new XAttribute("value", util.normalize(item["DataTerzaRelazione"].ToString(), "datetime")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "DataEffettivaMaturazioneRequisito"), new XAttribute("value", util.normalize(item["DataEffettivaMaturazioneRequisito"].ToString(), "datetime")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "EventualiRiduzioni"), new XAttribute("value", util.normalize(item["EventualiRiduzioni"].ToString(), "string")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "AttivitàTecnicaSub"), new XAttribute("value", util.normalize(item["AttivitàTecnicaSub"].ToString(), "string")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "DPR328"), new XAttribute("value", util.normalize(item["DPR328"].ToString(), "string")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "NumeroCommissione"), new XAttribute("value", util.normalize(item["NumeroCommissione"].ToString(), "int32")), new XAttribute("type", "int32")),
                   new XElement("itemvalue", new XAttribute("itemname", "VotoScritti"), new XAttribute("value", util.normalize(item["VotoScritti"].ToString(), "int32")), new XAttribute("type", "int32")),
                   new XElement("itemvalue", new XAttribute("itemname", "VotoFinale"), new XAttribute("value", util.normalize(item["VotoFinale"].ToString(), "int32")), new XAttribute("type", "int32")),
                   new XElement("itemvalue", new XAttribute("itemname", "DataOrali"), new XAttribute("value", util.normalize(item["DataOrali"].ToString(), "datetime")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "OraOrali"), new XAttribute("value", util.normalize(item["OraOrali"].ToString(), "int32")), new XAttribute("type", "int32")),
                   new XElement("itemvalue", new XAttribute("itemname", "MinutiOrali"), new XAttribute("value", util.normalize(item["MinutiOrali"].ToString(), "int32")), new XAttribute("type", "int32")),
                   new XElement("itemvalue", new XAttribute("itemname", "ProfEsternoDantePratica"), new XAttribute("value", util.normalize(item["ProfEsternoDantePratica"].ToString(), "string")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "SeAssente"), new XAttribute("value", util.normalize(item["SeAssente"].ToString(), "bit")), new XAttribute("type", "bit")),
                   new XElement("itemvalue", new XAttribute("itemname", "SenonAmmessoOrali"), new XAttribute("value", util.normalize(item["SeNonAmmessoOrali"].ToString(), "bit")), new XAttribute("type", "bit")),
                   new XElement("itemvalue", new XAttribute("itemname", "SenonAbilitato"), new XAttribute("value", util.normalize(item["SeNonAbilitato"].ToString(), "bit")), new XAttribute("type", "bit"))                
                )));
                // Links are handled only for external candidates. For a praticante the id is "0"
                // and the document contains only the table1 update.
                if (item["mIdDatiEsterno"].ToString() != "0")
                {
                    // Ripuliamo i collegamenti con i professionisti precedentemente associati...
                    XElement root = xsql.Element("row");
                    // Deletes every link row for this external id, using IdDatiEsterno as the key.
                    // Because it comes before the inserts, the grid becomes the only source of
                    // links once the document is run in table order.
                    root.Add(new XElement("table2",
                        new XAttribute("name", "LinkCandidatoEsamiProf"),
                        new XAttribute("action", "delete"),
                        new XAttribute("nkeyaggiuntive", "0"),
                        new XAttribute("primarykeyname", "IdDatiEsterno"),
                        new XAttribute("primarykeytype", "int32"),
                        new XAttribute("primarykeyvalue", item["mIdDatiEsterno"].ToString())));

                    // Creiamo i nuovi collegamenti con i professionisti presenti in griglia...
                    if (item["Professionisti"].ToString() == "1")
                    {
                        // Starting at 3 keeps the insert names after table1 (the update) and
                        // table2 (the delete). A grid with rows 0, 1 and 2 produces table3, table4
                        // and table5.
                        Int32 numeroTabella = 3;
                        XElement root2 = xsql.Element("row");
                        DataGridView dataGridPraticanti = (DataGridView)item["dataGridprofessionisti"];
                        // Every grid row is inserted, not only selected ones. Using row.Index in
                        // the name keeps names unique as long as indexes are distinct.
                        foreach (DataGridViewRow row in dataGridPraticanti.Rows)
                        {
                            root2.Add(new XElement("table" + (numeroTabella + row.Index).ToString(),
                            new XAttribute("name", "LinkCandidatoEsamiProf"),
                            new XAttribute("action", "insert"),
                            new XAttribute("primarykeyname", "IdLinkCandidatoEsamiProf"),
                            new XAttribute("primarykeytype", "int32"),
                            new XAttribute("auto", "yes"),
                            new XAttribute("values", "")));

                            // The element is found again by the same computed name it was created
                            // with, so both expressions must stay in step.
                            XElement root3 = xsql.Element("row").Element("table"+ (numeroTabella + row.Index).ToString());
                            root3.Add(new XElement("itemvalue",
                                                    new XAttribute("itemname", "IdDatiProfessionisti"),
                                                    new XAttribute("value", util.normalize(row.Cells["IdDatiProfessionisti"].Value.ToString(), "int32ID")),
                                                    new XAttribute("type", "int32")),
                                    new XElement("itemvalue",
                                                    new XAttribute("itemname", "idDatiIscritto"),
                                                    new XAttribute("value", util.normalize(row.Cells["idDatiIscritto"].Value.ToString(), "int32ID")),
                                                    new XAttribute("type", "int32")),
                                    new XElement("itemvalue",
                                                    new XAttribute("itemname", "IdDatiEsterno"),
                                                    new XAttribute("value", item["mIdDatiEsterno"].ToString()),
                                                    new XAttribute("type", "int32")),
                                    new XElement("itemvalue",
                                                    new XAttribute("itemname", "DataInizioPrat"),
                                                    new XAttribute("value", util.normalize(row.Cells["DataInizioPrat"].Value.ToString(), "datetime")),
                                                    new XAttribute("type", "string")),
                                    new XElement("itemvalue",
                                                    new XAttribute("itemname", "SeLavoroSubordinato"),
                                                    new XAttribute("value", util.normalize(row.Cells["SeLavoroSubordinato"].Value.ToString(), "string")),
                                                    new XAttribute("type", "string")),
                                    new XElement("itemvalue",
                                                    new XAttribute("itemname", "SeFormazione"),
                                                    new XAttribute("value", util.normalize(row.Cells["SeFormazione"].Value.ToString(), "string")),
                                                    new XAttribute("type", "string")),
                                    new XElement("itemvalue",
                                                    new XAttribute("itemname", "SePratAttivo"),
                                                    new XAttribute("value", util.normalize(row.Cells["PraticanteAttivo"].Value.ToString(), "string")),
                                                    new XAttribute("type", "string")));
                        }
                    }
                }            
                // Returns true whether or not link elements were added.
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                xsql = null;
                return false;
            }
        }
        /// <summary>
        /// Adds a text to the EventualiRiduzioni field of each row in dtRiduzioni, with one update
        /// element per row keyed by IdDettaglioSessioniEsami. The text is appended only when it is
        /// not already present.
        /// </summary>
        public bool generaXmlAggiornaStoricoCreditiFormativi(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                xsql = new XDocument(new XElement("row"));
                XElement root = xsql.Element("row");
                DataTable listaRiduzioni = (DataTable)item["dtRiduzioni"];
                // Table numbering starts at 1 for each call, giving table1, table2 and so on in
                // DataTable row order.
                Int16 numeroTabella = 1;
                string testoNuovo="";
                foreach (DataRow row in listaRiduzioni.Rows)
                {
                    testoNuovo = "";
                    // The test is a case-insensitive substring search. Take an existing "Rid A"
                    // and a new "rid b": they give "Rid A rid b". An existing "" gives just "rid
                    // b". An existing "RID B extra" is kept unchanged. An empty new text is always
                    // found at index 0, so every row keeps its current text.
                    if (row["EventualiRiduzioni"].ToString().ToLower().IndexOf(item["strEventualiRiduzioni"].ToString().ToLower()) == -1)
                        testoNuovo = (row["EventualiRiduzioni"].ToString().Trim() == "") ? item["strEventualiRiduzioni"].ToString() : (row["EventualiRiduzioni"].ToString().Trim() + " " + item["strEventualiRiduzioni"].ToString());
                    else
                        testoNuovo = row["EventualiRiduzioni"].ToString();

                    // Each row gets its own update element, even when its text did not change, so
                    // the document always has one element per DataTable row.
                    root.Add(new XElement("table" + numeroTabella.ToString(),
                        new XAttribute("name", "DettaglioSessioniEsamiPraticanti"),
                        new XAttribute("action", "update"),
                        new XAttribute("nkeyaggiuntive", "0"),
                        new XAttribute("primarykeyname", "IdDettaglioSessioniEsami"),
                        new XAttribute("primarykeyvalue", row["IdDettaglioSessioniEsami"].ToString()),
                        new XAttribute("primarykeytype", "int32"),
                        new XAttribute("values", "")));

                    // The element is located by the name just used, so that the single field it
                    // updates can be attached.
                    XElement root2 = xsql.Element("row").Element("table" + numeroTabella.ToString());
                    root2.Add(new XElement("itemvalue",
                                new XAttribute("itemname", "EventualiRiduzioni"),
                                new XAttribute("value", util.normalize(testoNuovo, "string")),
                                new XAttribute("type", "string")));
                    numeroTabella++;
                }
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                xsql = null;
                return false;
            }
        }
        /// <summary>
        /// Deletes a whole session: the professional links of its candidates, the candidate detail
        /// rows, the session institutes and finally the header. Run in table order, rows that point
        /// to a session or to an institute session go before the rows they point to.
        /// </summary>
        public bool generaXmlDelete(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                // table1 finds links through a join on the detail rows. It must therefore run
                // before table2 removes those detail rows, or the join would match nothing.
                xsql = new XDocument(new XElement("row",
                    new XElement("table1", new XAttribute("name", "LinkCandidatoEsamiProf"),
                                 new XAttribute("action", ""),
                                 new XAttribute("value", "Delete From LinkCandidatoEsamiProf From LinkCandidatoEsamiProf " +
                                                         "Inner Join DettaglioSessioniEsamiPraticanti " +
                                                         "On LinkCandidatoEsamiProf.IdDatiEsterno = DettaglioSessioniEsamiPraticanti.IdDatiEsterno " +
                                                         "Where DettaglioSessioniEsamiPraticanti.IdTestaSessioniIstituti In " + listaIdNumerici(item["mStrIdTestaSessIstCaricati"]))),
                    new XElement("table2", new XAttribute("name", "DettaglioSessioniEsamiPraticanti"),
                                 new XAttribute("action", ""),
                                 new XAttribute("value", "Delete From DettaglioSessioniEsamiPraticanti Where IdTestaSessioniIstituti In " + listaIdNumerici(item["mStrIdTestaSessIstCaricati"]))),
                    new XElement("table3", new XAttribute("name", "TestaSessioniEsamiPraticantiIstituti"),
                         new XAttribute("action", "delete"),
                         new XAttribute("nkeyaggiuntive", "0"),
                         new XAttribute("primarykeyname", "IdTestaSessioniEsamiPraticanti"),
                         new XAttribute("primarykeytype", "int32"),
                         new XAttribute("primarykeyvalue", item["mIdTesta"].ToString())),
                    new XElement("table4", new XAttribute("name", "TestaSessioniEsamiPraticanti"),
                         new XAttribute("action", "delete"),
                         new XAttribute("nkeyaggiuntive", "0"),
                         new XAttribute("primarykeyname", "IdTesta"),
                         new XAttribute("primarykeytype", "int32"),
                         new XAttribute("primarykeyvalue", item["mIdTesta"].ToString()))
                ));
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                xsql = null;
                return false;
            }
        }
        /// <summary>
        /// Removes one candidate detail row by its id. Professional links pointing to the candidate
        /// are not part of this document.
        /// </summary>
        public bool generaXmlDeleteCandidato(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                xsql = new XDocument(new XElement("row",
                    new XElement("table1", new XAttribute("name", "DettaglioSessioniEsamiPraticanti"),
                         new XAttribute("action", "delete"),
                         new XAttribute("nkeyaggiuntive", "0"),
                         new XAttribute("primarykeyname", "IdDettaglioSessioniEsami"),
                         new XAttribute("primarykeytype", "int32"),
                         new XAttribute("primarykeyvalue", item["mIdDettaglioSessioniEsami"].ToString()))
                ));
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                xsql = null;
                return false;
            }
        }
        /// <summary>
        /// Removes one institute from a session with a raw statement. idNumerico reduces the id to
        /// digits or "0" before it is concatenated into the statement.
        /// </summary>
        public bool generaXmlDeleteIstituto(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                xsql = new XDocument(new XElement("row",
                    new XElement("table1", new XAttribute("name", "TestaSessioniEsamiPraticantiIstituti"),
                         new XAttribute("action", ""),
                         new XAttribute("value", "Delete From TestaSessioniEsamiPraticantiIstituti Where IdTestaSessioniIstituti = " + idNumerico(item["mIdTestaSessioniIstituti"])))
                ));
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                xsql = null;
                return false;
            }
        }
        /// <summary>
        /// Describes the query behind the main grid: columns and ordering from
        /// ViewCandidatiEffettiviEsami. The tabella argument is not read.
        /// </summary>
        public generaQuery generaQueryGrid(string tabella)
        {
            generaQuery gq = new generaQuery() { itemName = "IdTesta, Anno, Progressivo, Descrizione, DataTerminePresentazDomande, " +
                                                            "IdDettaglioSessioniEsami, DataDomanda, IdTipoIrregolaritaDomanda, IdIstituto, Istituto, " +
                                                            "IdDatiPraticante, IdDatiEsterno, Cognome, Nome, CodiceFiscale, DataNascita, CodiceIndirizzo, Comune, Provincia",
            tableName = "ViewCandidatiEffettiviEsami",
            whereCond = "Anno = " + this._dataSistemaAccesso.Year.ToString(),
            orderBy = "Anno, Progressivo, Cognome, Nome" };
            // Returns the description only. Whoever runs the query is responsible for executing
            // it.
            return gq;
        }
        /// <summary>
        /// Returns the first row for a known action name, or null for any other name. Only
        /// "TestaSessioni" is handled, and the where text is passed to returnData exactly as given.
        /// </summary>
        public DataRow query(string azioni, string where)
        {
            switch (azioni)
            {
                case "TestaSessioni":
                    // Each date column goes through the database function dbo.CNV_DATA_NORMAL and
                    // is aliased back to its own name, so callers read the same keys as the
                    // table's columns. Rows[0] throws when the where clause matches no row.
                    return this._dataInterface.returnData("IdTesta, Anno, Progressivo, Descrizione, " +
                        "dbo.CNV_DATA_NORMAL(DataTerminePresentazDomande) AS DataTerminePresentazDomande, " +
                        "dbo.CNV_DATA_NORMAL(DataTermineComunicazNumeroCandidati) AS DataTermineComunicazNumeroCandidati, " +
                        "dbo.CNV_DATA_NORMAL(DataTermineComunicazNominativoCand) AS DataTermineComunicazNominativoCand, " +
                        "dbo.CNV_DATA_NORMAL(DataTermineConsegnaDomande) AS DataTermineConsegnaDomande, " +
                        "dbo.CNV_DATA_NORMAL(DataInizioEsami) AS DataInizioEsami",
                        "TestaSessioniEsamiPraticanti", where, "").Rows[0];
            }
            // Reached only for action names other than "TestaSessioni".
            return null;
        }
        #endregion
        #region privati
        /// <summary>
        /// Each instance creates its own helpers when it is constructed. The same util and
        /// DataInterface objects serve every method of that instance.
        /// </summary>
        UtilitiesSupport util = new UtilitiesSupport();
        DataInterface _dataInterface = new DataInterface();

        /// <summary>
        /// Turns any value into the decimal text of an int, or "0" when it does not parse after
        /// trimming. " 42 " gives "42", "4a" gives "0", and null gives "0" because Convert.ToString
        /// returns an empty string for a null object. Values beyond int range also give "0".
        /// </summary>
        private string idNumerico(object valore)
        {
            int numero;
            return int.TryParse(Convert.ToString(valore).Trim(), out numero) ? numero.ToString() : "0";
        }
        /// <summary>
        /// Keeps only digits, commas, parentheses and spaces, and drops every other character
        /// without a separator. "(1;2)" becomes "(12)", and null gives an empty string.
        /// </summary>
        private string listaIdNumerici(object valore)
        {
            System.Text.StringBuilder risultato = new System.Text.StringBuilder();
            foreach (char c in Convert.ToString(valore))
                if ((c >= '0' && c <= '9') || c == ',' || c == '(' || c == ')' || c == ' ')
                    risultato.Append(c);
            return risultato.ToString();
        }
		#endregion
	}
}
