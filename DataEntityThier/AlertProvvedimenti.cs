/*
 * Finds, for one user, the latest legal-position changes whose expiry date plus a configured
 * number of days has been reached and that have not yet been notified, then reports them.
 * CaricaDati only returns those rows. GestioneAlertWorkFlow and GestioneAlertEmail run the same
 * query with a different per-user flag, and when rows come back they fill the shared item
 * Hashtable and call Salva, which goes through Insert and generaXmlInsert to build one XML batch
 * for DataInterface.ModifyTable. Each saved batch adds a NotificheAlertProvvedimenti row per
 * reported change, and the queries' Not Exists clause skips changes already in that table.
 * IdUtente must be set before the lookup, mail and insert steps read it, and item must be filled
 * before Salva.
 */
using System;
using System.Data;
using System.Xml.Linq;
using System.Collections;

namespace DataEntityThier
{
    /// <summary>
    /// Implements ITable. generaXmlInsert builds the insert XML; controlloDati, controlloDatiTab,
    /// generaXmlUpdate, generaXmlDelete, generaQueryGrid and query throw NotSupportedException on
    /// every call.
    /// </summary>
    public class AlertProvvedimenti : ITable
    {
        #region ITable Members

        /// <summary>
        /// Its normalize method converts every value before it goes into the XML, taking a type tag
        /// such as int32ID, datetime, string, bit, stringID or datetimenull.
        /// </summary>
        private UtilitiesSupport util = new UtilitiesSupport();
        private Algorithms algorithms = new Algorithms();
        /// <summary>
        /// Runs every query in this class through returnData and the single write through
        /// ModifyTable.
        /// </summary>
        private DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Shared between the ImpostaHashTable methods that fill it and Insert, which hands it to
        /// generaXmlInsert; the "tabella" key picks the XML branch and the "dt" key carries the
        /// query result rows.
        /// </summary>
        private Hashtable item = new Hashtable();
        /// <summary>
        /// User whose alerts are processed; Guid.Empty until a Gestione method sets it, since
        /// CaricaDati does not. Read by GetUserIdGDocufin, InvioEmail, both hashtable fillers and
        /// ModifyTable.
        /// </summary>
        private Guid IdUtente = Guid.Empty;
        /// <summary>
        /// Assigned only on the workflow path, by GetUserIdGDocufin, and written as the UserId of
        /// each NotificheWorkFlow row.
        /// </summary>
        private Guid IdUtenteGDocufin = Guid.Empty;

        /// <summary>
        /// Returns the pending changes for guidUtente's parameter rows that have SeAlertIscritti
        /// set, without saving anything, so repeated calls return the same rows until a
        /// notification is stored for them by one of the other paths.
        /// </summary>
        public System.Data.DataTable CaricaDati(Guid guidUtente)
        {
            try
            {
                #region **********  SqlString

                // The aliases DataDecorrenza, DataScadenza and MotivoVariazione are the column
                // names the other methods read rows by; both dates pass through dbo.CNV_DATA_WORD,
                // so C# sees that function's output rather than the raw column values.
                string campi1 = @"DatiIscritto.IdDatiIscritto, TabellaParametriAlertProvvedimentiUtenti.IdTabellaParametriAlertProvvedimentiUtenti, DatiIscritto.Matricola, AnagraficaPersona.Cognome, AnagraficaPersona.Nome, DatiIscritto.TipoPosizioneGiuridica, dbo.CNV_DATA_WORD(VarGiuriSospensioniIscritto.DataDecorrenza) As DataDecorrenza, dbo.CNV_DATA_WORD(VarGiuriSospensioniIscritto.DataScadenza) As DataScadenza, TipoMotivoVariazione.Descrizione As MotivoVariazione";

                // Each parameter row joins the variations with its IdMotivoVariazione. The In
                // subquery keeps a variation only if it has the latest DataDecorrenza for its
                // IdDatiIscritto and TipoPosizioneGiuridica, whatever that latest one's motive, so
                // an older variation stops matching once a newer one of the same position type
                // exists. IsNull(..., '') <> '' drops variations with a null or empty
                // DataScadenza, and the left join keeps rows that have no motive description.
                string tabelle1 = @"TabellaParametriAlertProvvedimentiUtenti Inner Join TabellaParametriAlertProvvedimenti On TabellaParametriAlertProvvedimentiUtenti.IdTabellaParametriAlertProvvedimenti = TabellaParametriAlertProvvedimenti.IdTabellaParametriAlertProvvedimenti Inner Join VarGiuriSospensioniIscritto On VarGiuriSospensioniIscritto.IdMotivoVariazione = TabellaParametriAlertProvvedimenti.IdMotivoVariazione And VarGiuriSospensioniIscritto.DataDecorrenza In (Select Max(DataDecorrenza) From VarGiuriSospensioniIscritto As VGI Where VarGiuriSospensioniIscritto.IdDatiIscritto = VGI.IdDatiIscritto And VarGiuriSospensioniIscritto.TipoPosizioneGiuridica = VGI.TipoPosizioneGiuridica) And IsNull(VarGiuriSospensioniIscritto.DataScadenza, '') <> '' Inner Join DatiIscritto On DatiIscritto.IdDatiIscritto = VarGiuriSospensioniIscritto.IdDatiIscritto Inner Join AnagraficaPersona On DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica Left Join TipoMotivoVariazione On TipoMotivoVariazione.IdMotivoVariazione = VarGiuriSospensioniIscritto.IdMotivoVariazione";

                // Keeps non-deprecated parameters of guidUtente with SeAlertIscritti nonzero,
                // excludes changes already stored for the same parameter row, DataDecorrenza and
                // Matricola, and fires once DataScadenza plus GGAttivaAvviso days is on or before
                // the current server time. Example: GGAttivaAvviso 10 makes a change appear from
                // ten days after its expiry; -15 makes it appear fifteen days before.
                string where1 = @"TabellaParametriAlertProvvedimentiUtenti.UserId = '" + guidUtente + @"' And TabellaParametriAlertProvvedimenti.SeDeprecato = 0 And TabellaParametriAlertProvvedimentiUtenti.SeAlertIscritti <> 0 And Not Exists (Select * From NotificheAlertProvvedimenti Notif Where Notif.DataDecorrenzaProvvedimento = VarGiuriSospensioniIscritto.DataDecorrenza collate Latin1_General_CI_AS And Notif.MatricolaGeometra = VarGiuriSospensioniIscritto.Matricola And Notif.IdTabellaParametriAlertProvvedimentiUtenti = TabellaParametriAlertProvvedimentiUtenti.IdTabellaParametriAlertProvvedimentiUtenti) And DATEADD(DAY,TabellaParametriAlertProvvedimenti.GGAttivaAvviso,Convert(date,VarGiuriSospensioniIscritto.DataScadenza)) <= GETDATE()";

                #endregion

                DataTable dt = new DataTable();
                dt = _dataInterface.returnData(campi1, tabelle1, where1, "DatiIscritto.Matricola, MotivoVariazione");
                return dt;
            }
            catch (Exception ex)
            {
                // The caller gets a new Exception carrying only the inner message after a fixed
                // prefix.
                throw new Exception("Alert provvedimenti variazioni posiz. giuridiche - Errore: " + ex.Message);
            }
        }

        /// <summary>
        /// Creates workflow notifications for guidUtente's parameter rows with SeAlertWorkFlow set;
        /// dataSistemaAccesso becomes the DataNotifica of every row written, normalized as
        /// datetime.
        /// </summary>
        public void GestioneAlertWorkFlow(Guid guidUtente, string dataSistemaAccesso)
        {
            //Oggetti per la gestione dei dati
            DataTable dt = new DataTable();

            try
            {
                // Must come first: GetUserIdGDocufin's where clause, the hashtable's UserId and
                // ModifyTable all read this field.
                this.IdUtente = guidUtente;

                #region **********  SqlString

                string campi1 = @"DatiIscritto.IdDatiIscritto, TabellaParametriAlertProvvedimentiUtenti.IdTabellaParametriAlertProvvedimentiUtenti, DatiIscritto.Matricola, AnagraficaPersona.Cognome, AnagraficaPersona.Nome, DatiIscritto.TipoPosizioneGiuridica, dbo.CNV_DATA_WORD(VarGiuriSospensioniIscritto.DataDecorrenza) As DataDecorrenza, dbo.CNV_DATA_WORD(VarGiuriSospensioniIscritto.DataScadenza) As DataScadenza, TipoMotivoVariazione.Descrizione As MotivoVariazione";

                string tabelle1 = @"TabellaParametriAlertProvvedimentiUtenti Inner Join TabellaParametriAlertProvvedimenti On TabellaParametriAlertProvvedimentiUtenti.IdTabellaParametriAlertProvvedimenti = TabellaParametriAlertProvvedimenti.IdTabellaParametriAlertProvvedimenti Inner Join VarGiuriSospensioniIscritto On VarGiuriSospensioniIscritto.IdMotivoVariazione = TabellaParametriAlertProvvedimenti.IdMotivoVariazione And VarGiuriSospensioniIscritto.DataDecorrenza In (Select Max(DataDecorrenza) From VarGiuriSospensioniIscritto As VGI Where VarGiuriSospensioniIscritto.IdDatiIscritto = VGI.IdDatiIscritto And VarGiuriSospensioniIscritto.TipoPosizioneGiuridica = VGI.TipoPosizioneGiuridica) And IsNull(VarGiuriSospensioniIscritto.DataScadenza, '') <> '' Inner Join DatiIscritto On DatiIscritto.IdDatiIscritto = VarGiuriSospensioniIscritto.IdDatiIscritto Inner Join AnagraficaPersona On DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica Left Join TipoMotivoVariazione On TipoMotivoVariazione.IdMotivoVariazione = VarGiuriSospensioniIscritto.IdMotivoVariazione";

                // Same as the CaricaDati query except for the SeAlertWorkFlow flag. Because Not
                // Exists matches only parameter row, DataDecorrenza and Matricola, a parameter row
                // with both SeAlertWorkFlow and SeAlertEmail set is notified by whichever path
                // saves first, and the other path no longer selects that change.
                string where1 = @"TabellaParametriAlertProvvedimentiUtenti.UserId = '" + guidUtente + @"' And TabellaParametriAlertProvvedimenti.SeDeprecato = 0 And TabellaParametriAlertProvvedimentiUtenti.SeAlertWorkFlow <> 0 And Not Exists (Select * From NotificheAlertProvvedimenti Notif Where Notif.DataDecorrenzaProvvedimento = VarGiuriSospensioniIscritto.DataDecorrenza collate Latin1_General_CI_AS And Notif.MatricolaGeometra = VarGiuriSospensioniIscritto.Matricola And Notif.IdTabellaParametriAlertProvvedimentiUtenti = TabellaParametriAlertProvvedimentiUtenti.IdTabellaParametriAlertProvvedimentiUtenti) And DATEADD(DAY,TabellaParametriAlertProvvedimenti.GGAttivaAvviso,Convert(date,VarGiuriSospensioniIscritto.DataScadenza)) <= GETDATE()";

                #endregion

                dt = _dataInterface.returnData(campi1, tabelle1, where1, "DatiIscritto.Matricola, MotivoVariazione");
                // With no pending rows the method returns without the user lookup, so a user with
                // no GDOCUFIN match gets no exception when there is nothing to notify.
                if (dt.Rows.Count > 0)
                {
                    // IdUtenteGDocufin is turned into a string when the hashtable is filled, so it
                    // has to be assigned before ImpostaHashTableCampiAlertWorkFlow runs.
                    IdUtenteGDocufin = GetUserIdGDocufin();
                    ImpostaHashTableCampiAlertWorkFlow(dt, dataSistemaAccesso);
                    // Writes one batch holding a NotificheAlertProvvedimenti row and a
                    // NotificheWorkFlow row for each result row.
                    Salva();
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Alert WorkFlow provvedimenti variaz. pos. giur." + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Matches users by name: trailing spaces are trimmed from Nome and Cognome on both sides
        /// and the two are joined without a separator, so Nome "AB  " with Cognome "CD" becomes
        /// "ABCD" and matches a GDOCUFIN user whose joined name is also "ABCD". With several
        /// matches the first returned row wins; with none an exception stops the workflow path
        /// before anything is saved.
        /// </summary>
        private Guid GetUserIdGDocufin()
        {
            try
            {
                DataTable dt = new DataTable();
                string where1 = @"(RTRIM(GDOCUFIN.dbo.UsersDetails.Nome) + RTRIM(GDOCUFIN.dbo.UsersDetails.Cognome)) In (Select (RTRIM(Utenti.Nome) + RTRIM(Utenti.Cognome)) From Utenti Where Utenti.UserId = '" + IdUtente + "')";
                dt = _dataInterface.returnData("GDOCUFIN.dbo.UsersDetails.UserId", "GDOCUFIN.dbo.UsersDetails", where1, "");
                if (dt.Rows.Count > 0)
                {
                    // The unboxing cast succeeds only if the column holds a Guid; any other value,
                    // DBNull included, throws and is caught below.
                    return ((Guid)dt.Rows[0]["UserId"]);
                }
                throw new Exception("UserId utente (per la gestione documentale) non trovata. Rivolgersi all'assistenza");
            }
            catch (Exception ex)
            {
                // Rethrows as a new Exception carrying the same message, so callers see only the
                // text.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Mails the user a list of pending changes for parameter rows with SeAlertEmail set, then
        /// records each change as notified; dataSistemaAccesso becomes DataNotifica of the stored
        /// rows.
        /// </summary>
        public void GestioneAlertEmail(Guid guidUtente, string dataSistemaAccesso)
        {
            //Oggetti per la gestione dei dati
            DataTable dt = new DataTable();

            try
            {
                this.IdUtente = guidUtente;

                #region **********  SqlString

                string campi1 = @"DatiIscritto.IdDatiIscritto, TabellaParametriAlertProvvedimentiUtenti.IdTabellaParametriAlertProvvedimentiUtenti, DatiIscritto.Matricola, AnagraficaPersona.Cognome, AnagraficaPersona.Nome, DatiIscritto.TipoPosizioneGiuridica, dbo.CNV_DATA_WORD(VarGiuriSospensioniIscritto.DataDecorrenza) As DataDecorrenza, dbo.CNV_DATA_WORD(VarGiuriSospensioniIscritto.DataScadenza) As DataScadenza, TipoMotivoVariazione.Descrizione As MotivoVariazione";

                string tabelle1 = @"TabellaParametriAlertProvvedimentiUtenti Inner Join TabellaParametriAlertProvvedimenti On TabellaParametriAlertProvvedimentiUtenti.IdTabellaParametriAlertProvvedimenti = TabellaParametriAlertProvvedimenti.IdTabellaParametriAlertProvvedimenti Inner Join VarGiuriSospensioniIscritto On VarGiuriSospensioniIscritto.IdMotivoVariazione = TabellaParametriAlertProvvedimenti.IdMotivoVariazione And VarGiuriSospensioniIscritto.DataDecorrenza In (Select Max(DataDecorrenza) From VarGiuriSospensioniIscritto As VGI Where VarGiuriSospensioniIscritto.IdDatiIscritto = VGI.IdDatiIscritto And VarGiuriSospensioniIscritto.TipoPosizioneGiuridica = VGI.TipoPosizioneGiuridica) And IsNull(VarGiuriSospensioniIscritto.DataScadenza, '') <> '' Inner Join DatiIscritto On DatiIscritto.IdDatiIscritto = VarGiuriSospensioniIscritto.IdDatiIscritto Inner Join AnagraficaPersona On DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica Left Join TipoMotivoVariazione On TipoMotivoVariazione.IdMotivoVariazione = VarGiuriSospensioniIscritto.IdMotivoVariazione";

                // Same as the CaricaDati query except for the SeAlertEmail flag.
                string where1 = @"TabellaParametriAlertProvvedimentiUtenti.UserId = '" + guidUtente + @"' And TabellaParametriAlertProvvedimenti.SeDeprecato = 0 And TabellaParametriAlertProvvedimentiUtenti.SeAlertEmail <> 0 And Not Exists (Select * From NotificheAlertProvvedimenti Notif Where Notif.DataDecorrenzaProvvedimento = VarGiuriSospensioniIscritto.DataDecorrenza collate Latin1_General_CI_AS And Notif.MatricolaGeometra = VarGiuriSospensioniIscritto.Matricola And Notif.IdTabellaParametriAlertProvvedimentiUtenti = TabellaParametriAlertProvvedimentiUtenti.IdTabellaParametriAlertProvvedimentiUtenti) And DATEADD(DAY,TabellaParametriAlertProvvedimenti.GGAttivaAvviso,Convert(date,VarGiuriSospensioniIscritto.DataScadenza)) <= GETDATE()";

                #endregion

                dt = _dataInterface.returnData(campi1, tabelle1, where1, "DatiIscritto.Matricola, MotivoVariazione");
                if (dt.Rows.Count > 0)
                {
                    //Dati per l'email
                    string datiMail = "Elenco variazioni posizioni giuridiche:" + Environment.NewLine;
                    foreach (DataRow dr in dt.Rows)
                    {
                        // One line per change, "Matricola - Cognome Nome - TipoPosizioneGiuridica
                        // - DataDecorrenza - DataScadenza - MotivoVariazione", with names and
                        // position trimmed; a missing motive description from the left join is
                        // DBNull and prints as an empty string.
                        datiMail += dr["Matricola"].ToString() + " - " + dr["Cognome"].ToString().Trim() + " " + dr["Nome"].ToString().Trim() + " - " + dr["TipoPosizioneGiuridica"].ToString().Trim() + " - " + dr["DataDecorrenza"].ToString() + " - " + dr["DataScadenza"].ToString() + " - " + dr["MotivoVariazione"].ToString() + Environment.NewLine;
                    }
                    // Sending comes before saving: if it throws, Salva never runs, nothing is
                    // stored and the same changes are mailed on the next call; if sending succeeds
                    // but saving fails, the next call mails them again.
                    InvioEmail(datiMail);
                    // This path needs no GDOCUFIN user, so IdUtenteGDocufin is not looked up.
                    ImpostaHashTableCampiAlertEmail(dt, dataSistemaAccesso);
                    Salva();
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Alert Email provvedimenti variaz. pos. giur." + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Loads the SMTP settings for IdUtente into the Email object and sends msg with a fixed
        /// subject, passing the user's own EmailUtente in all three address arguments.
        /// </summary>
        private void InvioEmail(string msg)
        {
            #region Invio email

            try
            {
                //Dati sull'email
                Email _email = new Email("");
                _email.GetEmailSettings(IdUtente, "smtp");
                string risEmail = _email.SendEmail(_email.UserName, _email.Password, _email.Host, Convert.ToInt32(_email.Port), _email.Ssl, _email.EmailUtente, _email.EmailUtente, _email.EmailUtente, "Alert provvedimenti variazioni pos. giur.", msg, "", "", "", "");
                // SendEmail reports through its returned string: anything other than "OK" in any
                // letter case is thrown with that text, which the catch then prefixes.
                if (risEmail.ToUpper() != "OK")
                {
                    throw new Exception(risEmail);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Errore nell'invio email all'utente: " + ex.Message);
            }

            #endregion
        }

        /// <summary>
        /// Clear must run before the Adds because item is a field reused across calls and
        /// Hashtable.Add throws on a key already present. "tabella" routes generaXmlInsert to its
        /// NotificheWorkFlow branch, and "SeLetto" 1 is written as a bit on every notification row.
        /// </summary>
        private void ImpostaHashTableCampiAlertWorkFlow(DataTable dt, string dataSistemaAccesso)
        {
            //Impostazione hashtable
            item.Clear();
            item.Add("tabella", "NotificheWorkFlow");
            item.Add("UserId", IdUtente.ToString());
            item.Add("UserIdGDocufin", IdUtenteGDocufin.ToString());
            item.Add("DataNotifica", dataSistemaAccesso);
            // The literal InsertData is kept here and replaced in generaXmlInsert by each row's
            // DataScadenza, so every workflow row gets its own text.
            item.Add("TestoNotifica", "Notifica scadenza sospensione (data scadenza: InsertData)");
            item.Add("SeLetto", "1");
            item.Add("dt", dt);
        }

        /// <summary>
        /// Same keys as the workflow version minus TestoNotifica and UserIdGDocufin, which the
        /// NotificheEmail branch never reads; that branch writes only NotificheAlertProvvedimenti
        /// rows.
        /// </summary>
        private void ImpostaHashTableCampiAlertEmail(DataTable dt, string dataSistemaAccesso)
        {
            //Impostazione hashtable
            item.Clear();
            item.Add("tabella", "NotificheEmail");
            item.Add("UserId", IdUtente.ToString());
            item.Add("DataNotifica", dataSistemaAccesso);
            item.Add("SeLetto", "1");
            item.Add("dt", dt);
        }

        /// <summary>
        /// Returns true, so Salva always goes on to Insert.
        /// </summary>
        private bool ControlloDatiAlert()
        {
            return true;
        }

        /// <summary>
        /// Runs the check and then Insert; any failure comes back with a fixed first line followed
        /// by the inner message.
        /// </summary>
        private void Salva()
        {
            try
            {
                if (ControlloDatiAlert())
                {
                    Insert();
                }
            }
            catch (Exception ex)
            {
                string msg = "Errore nel salvataggio dei dati:" + Environment.NewLine;
                throw new Exception(msg + ex.Message);
            }
        }

        /// <summary>
        /// Converts item to XML through generaXmlInsert and passes it to ModifyTable with IdUtente.
        /// A false from generaXmlInsert is thrown with its message, a false from ModifyTable with a
        /// fixed text. The third argument is the same for workflow and email batches, while each
        /// table element's name attribute carries the table it targets.
        /// </summary>
        private void Insert()
        {
            try
            {
                XDocument xmlDoc = new XDocument();
                string message;
                if (this.generaXmlInsert(item, out xmlDoc, out message))
                {
                    if (_dataInterface.ModifyTable(xmlDoc, IdUtente, "NotificheAlertProvvedimenti"))
                    {
                    }
                    else
                        throw new Exception("errore sql nell'inserimento dati");
                }
                else
                    throw new Exception(message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Not supported; throws on every call.
        /// </summary>
        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Not supported; throws on every call.
        /// </summary>
        public bool controlloDatiTab(Hashtable item, out string message, out string focusnam, out bool warning)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Turns item into an XDocument whose root "row" holds one "tableN" element per insert,
        /// each with name, action and primary-key attributes and itemvalue children giving column
        /// name, normalized value and type. Returns true with an empty message on success; an
        /// unknown "tabella" or any exception gives false with xsql null.
        /// </summary>
        public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            // Numbers the table elements within one batch; each branch starts it at 1.
            int tabelle = 0;
            try
            {
                string table = item["tabella"].ToString();

                switch (table)
                {
                    // Single insert built from scalar keys mIdTabParamAlertProvvUtenti,
                    // DataNotifica, DataDecorrProvv, Matricola, PosGiur and SeLetto. A missing key
                    // gives null from the Hashtable indexer, its ToString call throws, and the
                    // catch returns false with that message. The values attribute is empty here,
                    // unlike in the loop branches.
                    case "NotificheAlertProvvedimenti":
                        #region Alert

                        xsql = new XDocument(new object[]{new XElement("row", 
                                                          new XElement("table1", 
                                                                  new XAttribute("name", "NotificheAlertProvvedimenti"), 
                                                                  new XAttribute("action", "insert"),
                                                                  new XAttribute("primarykeyname", "Id"), 
                                                                  new XAttribute("primarykeytype", "int32"),
                                                                  new XAttribute("auto", "yes"), 
                                                                  new XAttribute("values", ""),
                                                                  new XElement("itemvalue", 
                                                                      new XAttribute("itemname", "IdTabellaParametriAlertProvvedimentiUtenti"),
                                                                      new XAttribute("value", util.normalize(item["mIdTabParamAlertProvvUtenti"].ToString(), "int32ID")), 
                                                                          new XAttribute("type", "int32")
                                                                  ),
                                                                  new XElement("itemvalue", 
                                                                      new XAttribute("itemname", "DataNotifica"),
                                                                      new XAttribute("value", util.normalize(item["DataNotifica"].ToString(), "datetime")), 
                                                                          new XAttribute("type", "string")
                                                                  ),
                                                                  new XElement("itemvalue", 
                                                                      new XAttribute("itemname", "DataDecorrenzaProvvedimento"),
                                                                      new XAttribute("value", util.normalize(item["DataDecorrProvv"].ToString(), "datetime")), 
                                                                          new XAttribute("type", "string")
                                                                  ),
                                                                  new XElement("itemvalue", 
                                                                      new XAttribute("itemname", "MatricolaGeometra"),
                                                                      new XAttribute("value", util.normalize(item["Matricola"].ToString(), "string")), 
                                                                          new XAttribute("type", "string")
                                                                  ),
                                                                  new XElement("itemvalue", 
                                                                      new XAttribute("itemname", "TipoPosizioneGiuridica"),
                                                                      new XAttribute("value", util.normalize(item["PosGiur"].ToString(), "string")), 
                                                                          new XAttribute("type", "string")
                                                                  ),
                                                                  new XElement("itemvalue", 
                                                                      new XAttribute("itemname", "SeLetto"),
                                                                      new XAttribute("value", util.normalize(item["SeLetto"].ToString(), "bit")), 
                                                                          new XAttribute("type", "bit")
                                                                  )
                                                          )
                                                      )
                                                  });

                        message = "";
                        return true;

                        #endregion

                    // Two elements per source row with interleaved numbers: two rows give table1
                    // NotificheAlertProvvedimenti and table2 NotificheWorkFlow for the first row,
                    // then table3 and table4 for the second.
                    case "NotificheWorkFlow":
                        #region WorkFlow

                        xsql = new XDocument(new XElement("row"));
                        // This and existRowNotif point at the same root element, so every table
                        // element ends up as a sibling under "row".
                        XElement existRowWF = xsql.Element("row");
                        XElement existRowNotif = xsql.Element("row");
                        //Dati per gestione workflow
                        DataTable dtTabPass = (DataTable)item["dt"];
                        tabelle = 1;
                        foreach (DataRow drTab in dtTabPass.Rows)
                        {
                            // The values attribute lists the columns in the same order as the
                            // itemvalue children added below.
                            existRowNotif.Add(new XElement("table" + tabelle.ToString(),
                                                           new XAttribute("name", "NotificheAlertProvvedimenti"),
                                                           new XAttribute("action", "insert"),
                                                           new XAttribute("primarykeyname", "Id"),
                                                           new XAttribute("primarykeytype", "int32"),
                                                           new XAttribute("auto", "yes"),
                                                           new XAttribute("values", "(IdTabellaParametriAlertProvvedimentiUtenti, DataNotifica, DataDecorrenzaProvvedimento, MatricolaGeometra, TipoPosizioneGiuridica, SeLetto)")
                                                           ));
                            // Fetching by name finds the element just added because each table
                            // number is used only once per batch.
                            XElement dateRowTable = xsql.Element("row").Element("table" + tabelle.ToString());
                            // IdTabellaParametriAlertProvvedimentiUtenti, DataDecorrenza and
                            // Matricola are the three values the queries' Not Exists clause
                            // matches, so this row keeps the change from being selected again. The
                            // stored DataDecorrenza is the CNV_DATA_WORD output after normalize,
                            // while the query compares with the raw column, so the two must
                            // compare equal for that exclusion to take effect.
                            dateRowTable.Add(
                                new object[]{new XElement("itemvalue", 
                                                  new XAttribute("itemname", "IdTabellaParametriAlertProvvedimentiUtenti"),
                                                  new XAttribute("value", util.normalize(drTab["IdTabellaParametriAlertProvvedimentiUtenti"].ToString(), "int32ID")), 
                                                      new XAttribute("type", "int32")
                                             ),
                                             new XElement("itemvalue", 
                                                  new XAttribute("itemname", "DataNotifica"),
                                                  new XAttribute("value", util.normalize(item["DataNotifica"].ToString(), "datetime")), 
                                                      new XAttribute("type", "string")
                                             ),
                                             new XElement("itemvalue", 
                                                  new XAttribute("itemname", "DataDecorrenzaProvvedimento"),
                                                  new XAttribute("value", util.normalize(drTab["DataDecorrenza"].ToString(), "datetime")), 
                                                      new XAttribute("type", "string")
                                             ),
                                             new XElement("itemvalue", 
                                                  new XAttribute("itemname", "MatricolaGeometra"),
                                                  new XAttribute("value", util.normalize(drTab["Matricola"].ToString(), "string")), 
                                                      new XAttribute("type", "string")
                                             ),
                                             new XElement("itemvalue", 
                                                  new XAttribute("itemname", "TipoPosizioneGiuridica"),
                                                  new XAttribute("value", util.normalize(drTab["TipoPosizioneGiuridica"].ToString(), "string")), 
                                                      new XAttribute("type", "string")
                                             ),
                                             new XElement("itemvalue", 
                                                  new XAttribute("itemname", "SeLetto"),
                                                  new XAttribute("value", util.normalize(item["SeLetto"].ToString(), "bit")), 
                                                      new XAttribute("type", "bit")
                                             )
                                }
                            );
                            // Gives the workflow element the next number after its notification
                            // element.
                            tabelle++;
                            existRowWF.Add(new XElement("table" + tabelle.ToString(),
                                                              new XAttribute("name", "NotificheWorkFlow"),
                                                              new XAttribute("action", "insert"),
                                                              new XAttribute("primarykeyname", "Id"),
                                                              new XAttribute("primarykeytype", "int32"),
                                                              new XAttribute("auto", "yes"),
                                                              new XAttribute("values", "(DataNotifica, TestoNotifica, MatricolaGeometra, CodiceUtenteWf, DataDisattivazione, Commento, UserId)")
                            ));
                            XElement dateRowTable2 = xsql.Element("row").Element("table" + tabelle.ToString());
                            // TestoNotifica gets this row's DataScadenza in place of InsertData.
                            // UserId takes IdUtenteGDocufin rather than IdUtente, and
                            // CodiceUtenteWf, DataDisattivazione and Commento take whatever
                            // normalize returns for an empty string under their tags.
                            dateRowTable2.Add(
                                new object[]{new XElement("itemvalue", 
                                                      new XAttribute("itemname", "DataNotifica"),
                                                      new XAttribute("value", util.normalize(item["DataNotifica"].ToString(), "datetime")), 
                                                      new XAttribute("type", "string")
                                             ),
                                             new XElement("itemvalue", 
                                                      new XAttribute("itemname", "TestoNotifica"),
                                                      new XAttribute("value", util.normalize(item["TestoNotifica"].ToString().Replace("InsertData", drTab["DataScadenza"].ToString()), "string")), 
                                                      new XAttribute("type", "string")
                                             ),
                                             new XElement("itemvalue", 
                                                      new XAttribute("itemname", "MatricolaGeometra"),
                                                      new XAttribute("value", util.normalize(drTab["Matricola"].ToString(), "string")), 
                                                      new XAttribute("type", "string")
                                             ),
                                             new XElement("itemvalue", 
                                                      new XAttribute("itemname", "CodiceUtenteWf"),
                                                      new XAttribute("value", util.normalize("", "stringID")), 
                                                      new XAttribute("type", "int32")
                                             ),
                                             new XElement("itemvalue", 
                                                      new XAttribute("itemname", "DataDisattivazione"),
                                                      new XAttribute("value", util.normalize("", "datetimenull")), 
                                                      new XAttribute("type", "int32")
                                             ),
                                             new XElement("itemvalue", 
                                                      new XAttribute("itemname", "Commento"),
                                                      new XAttribute("value", util.normalize("", "stringID")), 
                                                      new XAttribute("type", "int32")
                                             ),
                                             new XElement("itemvalue", 
                                                      new XAttribute("itemname", "UserId"),
                                                      new XAttribute("value", util.normalize(item["UserIdGDocufin"].ToString(), "string")), 
                                                      new XAttribute("type", "string")
                                             )
                                }
                            );
                            // Second increment per row, so after the first row tabelle is 3 and
                            // the next notification element becomes table3.
                            tabelle++;
                        }

                        #endregion
                        // Reached also with zero rows, giving true and a bare row element; both
                        // callers only save when rows exist.
                        message = "";
                        return true;

                    // One NotificheAlertProvvedimenti element per row, table1 to tableN in row
                    // order, with the same values as the workflow branch and no NotificheWorkFlow
                    // elements.
                    case "NotificheEmail":
                        #region Email

                        xsql = new XDocument(new XElement("row"));
                        XElement existRowEmail = xsql.Element("row");
                        DataTable dtTabPass2 = (DataTable)item["dt"];
                        tabelle = 1;
                        foreach (DataRow drTab in dtTabPass2.Rows)
                        {
                            existRowEmail.Add(new XElement("table" + tabelle.ToString(),
                                                           new XAttribute("name", "NotificheAlertProvvedimenti"),
                                                           new XAttribute("action", "insert"),
                                                           new XAttribute("primarykeyname", "Id"),
                                                           new XAttribute("primarykeytype", "int32"),
                                                           new XAttribute("auto", "yes"),
                                                           new XAttribute("values", "(IdTabellaParametriAlertProvvedimentiUtenti, DataNotifica, DataDecorrenzaProvvedimento, MatricolaGeometra, TipoPosizioneGiuridica, SeLetto)")
                                                           ));
                            // Fetching by name finds the element just added since each number
                            // appears once.
                            XElement dateRowTable = xsql.Element("row").Element("table" + tabelle.ToString());
                            dateRowTable.Add(
                                new object[]{new XElement("itemvalue", 
                                                  new XAttribute("itemname", "IdTabellaParametriAlertProvvedimentiUtenti"),
                                                  new XAttribute("value", util.normalize(drTab["IdTabellaParametriAlertProvvedimentiUtenti"].ToString(), "int32ID")), 
                                                      new XAttribute("type", "int32")
                                             ),
                                             new XElement("itemvalue", 
                                                  new XAttribute("itemname", "DataNotifica"),
                                                  new XAttribute("value", util.normalize(item["DataNotifica"].ToString(), "datetime")), 
                                                      new XAttribute("type", "string")
                                             ),
                                             new XElement("itemvalue", 
                                                  new XAttribute("itemname", "DataDecorrenzaProvvedimento"),
                                                  new XAttribute("value", util.normalize(drTab["DataDecorrenza"].ToString(), "datetime")), 
                                                      new XAttribute("type", "string")
                                             ),
                                             new XElement("itemvalue", 
                                                  new XAttribute("itemname", "MatricolaGeometra"),
                                                  new XAttribute("value", util.normalize(drTab["Matricola"].ToString(), "string")), 
                                                      new XAttribute("type", "string")
                                             ),
                                             new XElement("itemvalue", 
                                                  new XAttribute("itemname", "TipoPosizioneGiuridica"),
                                                  new XAttribute("value", util.normalize(drTab["TipoPosizioneGiuridica"].ToString(), "string")), 
                                                      new XAttribute("type", "string")
                                             ),
                                             new XElement("itemvalue", 
                                                  new XAttribute("itemname", "SeLetto"),
                                                  new XAttribute("value", util.normalize(item["SeLetto"].ToString(), "bit")), 
                                                      new XAttribute("type", "bit")
                                             )
                                }
                            );
                            // One increment per row here, so numbering stays consecutive.
                            tabelle++;
                        }

                        #endregion
                        message = "";
                        return true;
                }
                // An unknown "tabella" reaches this point; Insert then throws an Exception with
                // the empty message, which Salva prefixes.
                message = "";
                xsql = null;
                return false;
            }
            catch (Exception ex)
            {
                // Any exception while building, such as a missing "dt" or a null "tabella", is
                // reported through message instead of being thrown.
                message = ex.Message;
                xsql = null;
                return false;
            }
        }

        /// <summary>
        /// Not supported; throws on every call.
        /// </summary>
        public bool generaXmlUpdate(Hashtable item, DataRow dr, out XDocument xsql, out string message)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Not supported; throws on every call.
        /// </summary>
        public bool generaXmlDelete(Hashtable item, out XDocument xsql, out string message)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Not supported; throws on every call.
        /// </summary>
        public generaQuery generaQueryGrid(string tabella)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Not supported; throws on every call.
        /// </summary>
        public DataRow query(string azioni, string where)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
