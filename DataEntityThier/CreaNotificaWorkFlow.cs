/*
 * Records workflow notifications for an action taken on a given matricolaGeometra. Constructing
 * the object does all the work. CreaNotifica reads the notification parameters active today for
 * the event whose description equals the action, then builds one XML insert entry per eligible
 * parameter row. It submits all entries to NotificheWorkFlow in a single ModifyTable call. Any
 * failure reaches the caller as an exception whose message says the measure was still registered.
 */
using System;
using System.Data;
using System.Xml.Linq;

namespace DataEntityThier
{
    public class CreaNotificaWorkFlow
    {
        private DataInterface _dataInterface = new DataInterface();
        private UtilitiesSupport util = new UtilitiesSupport();

        /// <summary>
        /// Creating an instance sends the notifications immediately. On failure, the new exception
        /// keeps only the inner message behind the fixed prefix.
        /// </summary>
        public CreaNotificaWorkFlow(string Azione, int matricolaGeometra, Guid utente, string note)
        {
            try
            {
                CreaNotifica(Azione, matricolaGeometra, utente, note);
            }catch(Exception err){
                throw new Exception("Attenzione, si sono verificati degli errori nella funzioni di invio notifica al workflow\n il provvedimento è stato comunque registrato correttamente. L'errore riscontrato è il seguente:\n" + err.Message);
            }

        }

        private void CreaNotifica(string Azione, int matricolaGeometra, Guid utente, string note)
        {
            try
            {
                // The join on Utenti filters by the acting user's id, so the Utente column holds
                // that user's name on every row. The date window keeps parameters with activation
                // on or before today and deactivation on or after today. Quotes in Azione are
                // doubled before it goes into the SQL text.
                DataTable tab_NotificheWf = _dataInterface.returnData(" dbo.ParametriNotificheWorkFlow.CodiceUtenteWf,dbo.ParametriNotificheWorkFlow.UserId as UserIdDraraRix2, dbo.ParametriNotificheWorkFlow.Condizioni,dbo.TabellaEventiNotificheWorkFlow.Descrizione, rtrim(Cognome) + ' ' + rtrim(nome) as Utente,SeDatiEsterno,SeDatiIscritto,SeDatiPraticante,SeDatiProfessionisti,SeDatiSocProf",
                    " dbo.ParametriNotificheWorkFlow INNER JOIN  dbo.TabellaEventiNotificheWorkFlow ON dbo.ParametriNotificheWorkFlow.IdTabellaEventi = dbo.TabellaEventiNotificheWorkFlow.IdTabellaEventi Inner join  dbo.Utenti on dbo.Utenti.userId = '" + utente.ToString() + "'",
                    "Convert(date,DataAttivazione) <= '" + util.normalize(DateTime.Now.ToShortDateString(), "datetime") + "' and Convert(date,DataDisattivazione) >= '" + util.normalize(DateTime.Now.ToShortDateString(), "datetime") + "' and Descrizione = '" + Azione.Replace("'", "''").Trim() + "'", "");

                // With no matching parameter, nothing is built and ModifyTable is not called.
                if (tab_NotificheWf.Rows.Count == 0)
                    return;

                XDocument doc = new XDocument(new XElement("row"));

                XElement row = doc.Element("row");

                // Element names run table1, table2 and so on. Because count only grows when an
                // entry is added, the names stay consecutive even when rows are skipped.
                int count = 1;
                bool flag = false;

                foreach (DataRow dr in tab_NotificheWf.Rows)
                {
                    // Every row is included by default; only the fire brigade condition below can
                    // exclude it.
                    flag = true;
                    // The condition is compared after trimming and lowering, so "Vigili del Fuoco
                    // (ex 818) " matches. Such a row is kept only if the matricola has a non-null,
                    // non-blank NumIscrizioneVigilidelFuoco, which requires a DatiIscritto row to
                    // exist.
                    if (Convert.ToBoolean(dr["SeDatiIscritto"]) && dr["Condizioni"].ToString().Trim().ToLower() == "vigili del fuoco (ex 818)")
                    {
                        DataTable tab_Iscritto = _dataInterface.returnData("*", "DatiIscritto", "matricola = " + matricolaGeometra.ToString(), "");
                        if (tab_Iscritto.Rows[0]["NumIscrizioneVigilidelFuoco"] != System.DBNull.Value && tab_Iscritto.Rows[0]["NumIscrizioneVigilidelFuoco"].ToString().Trim() != "")
                            flag = true;
                        else
                            flag = false;
                    }

                    if (flag)
                    {
                        row.Add(new XElement("table" + count.ToString(),
                            new XAttribute("name", "NotificheWorkFlow"),
                            new XAttribute("action", "insert"),
                            new XAttribute("primarykeyname", "id"),
                            new XAttribute("primarykeytype", "int32"),
                            new XAttribute("auto", "yes"),
                            new XAttribute("values", "([DataNotifica],[TestoNotifica],[MatricolaGeometra],[CodiceUtenteWf], UserId)"),
                             new XElement("itemvalue", new XAttribute("itemname", "DataNotifica"), new XAttribute("value", util.normalize(DateTime.Now.ToShortDateString(), "datetime")), new XAttribute("type", "string")),
                        new XElement("itemvalue", new XAttribute("itemname", "TestoNotifica"), new XAttribute("value", util.normalize("(Notifica " + dr["Descrizione"].ToString().Trim() + " - " + note.Trim() + " da parte di " + dr["Utente"].ToString() + ") " + dr["Condizioni"].ToString().Trim().Replace("Tutte le condizioni", ""), "string")), new XAttribute("type", "string")),
                        new XElement("itemvalue", new XAttribute("itemname", "MatricolaGeometra"), new XAttribute("value", util.normalize(matricolaGeometra.ToString(), "int32")), new XAttribute("type", "int32")),
                        new XElement("itemvalue", new XAttribute("itemname", "CodiceUtenteWf"), new XAttribute("value", util.normalize(dr["CodiceUtenteWf"].ToString(), "int32")), new XAttribute("type", "int32")),
                        new XElement("itemvalue", new XAttribute("itemname", "UserId"), new XAttribute("value", util.normalize(dr["UserIdDraraRix2"].ToString(), "string")), new XAttribute("type", "string"))));

                    count++;
                    }
                }


                // This call also runs when rows matched but all were skipped, leaving an empty row
                // element. A false result becomes "Errore sql".
                if (!_dataInterface.ModifyTable(doc, utente, "NotificheWorkFlow"))
                {
                    throw new Exception("Errore sql");
                }
            }catch(Exception err){
                // Only the message is rethrown; the constructor then adds its own prefix.
                throw new Exception(err.Message);
            }
        }

    }
}
