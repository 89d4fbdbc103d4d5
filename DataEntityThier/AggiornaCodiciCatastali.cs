/*
 * Synchronises the Belfiore table with a semicolon-separated file of codes, with one method for
 * Italian municipalities and one for foreign states. Each method checks the file's header row. For
 * every data row it then looks the code up in Belfiore and either updates the existing row or
 * inserts a new one, setting SeDeprecato to 0 in both cases; on update it also records a name
 * change together with how many Indirizzi rows use the code. After the file is read, each Belfiore
 * code in the method's range that the file did not list is flagged SeDeprecato = 1 and reported in
 * OutputMsg, and if addresses still use it the linked people are collected in
 * ListaNominativiCodDeprecatoUtilizzato. The range is codes whose first character is not 'Z' for
 * the Italian method and codes starting with 'Z' for the foreign method. Utente is passed with
 * every write, and the report properties are read after a run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;
using System.Xml.Linq;
using DataAccessTier;

namespace DataEntityThier
{
    /// <summary>
    /// Keeps the outcome of a run in its properties, so one instance is read after the method
    /// returns; OutputMsg is appended to, not cleared, by both methods.
    /// </summary>
    public class AggiornaCodiciCatastali
    {
        /// <summary>
        /// Used here only to normalize each value placed into the XML documents sent to
        /// ModifyTable.
        /// </summary>
        private UtilitiesSupport util = new UtilitiesSupport();
        /// <summary>
        /// Every lookup (returnData) and every write (ModifyTable) in both methods goes through
        /// this one instance.
        /// </summary>
        private DataInterface _dataInterface = new DataInterface();

        /// <summary>
        /// Cstr
        /// </summary>
        public AggiornaCodiciCatastali()
        {
            // Starting these at "" means the getters return an empty string rather than null
            // before any run.
            fileItalia = "";
            FileEstero = "";
            // OutputMsg is extended with += by the methods, so this empty start is the only reset
            // it gets.
            _outputMsg = "";
        }

        // Percorso file Italia.
        private string fileItalia;
        public string FileItalia
        {
            get { return fileItalia; }
            set { fileItalia = value; }
        }


        // Percorso file Estero.
        private string fileEstero;
        public string FileEstero
        {
            get { return fileEstero; }
            set { fileEstero = value; }
        }


        // Identificativo dell'utente.
        private Guid _utente;
        /// <summary>
        /// Passed as the user argument to every ModifyTable call; if never set it stays Guid.Empty.
        /// </summary>
        public Guid Utente
        {
            get { return _utente; }
            set { _utente = value; }
        }


        // Cartella dove sono contenuti i file.
        private string path;
        public string Path
        {
            get { return path; }
            set { path = value; }
        }


        // Messaggio visualizzabile come output.
        private string _outputMsg;
        /// <summary>
        /// Holds one line per deprecated code, as "CODE DEPRECATO (Comune)" or "CODE DEPRECATO -
        /// PRESENTE IN INDIRIZZI (Comune)", each ending in Environment.NewLine; lines from
        /// successive runs on the same instance pile up.
        /// </summary>
        public string OutputMsg
        {
            get { return _outputMsg; }
            set { _outputMsg = value; }
        }


        /// <summary>
        /// Elenco dei nominativi che utilizzano un codice deprecato.
        /// </summary>
        private List<string> _listaNominativiCodDeprecatoUtilizzato;
        /// <summary>
        /// Entries have the form "code;Comune;CodiceFiscale;Nominativo". The list is rebuilt only
        /// when the file has at least one data row, so after a header-only file it keeps its
        /// previous value, or null if no such run has happened.
        /// </summary>
        public List<string> ListaNominativiCodDeprecatoUtilizzato
        {
            get { return _listaNominativiCodDeprecatoUtilizzato; }
            set { _listaNominativiCodDeprecatoUtilizzato = value; }
        }


        /// <summary>
        /// Elenco dei comuni con descrizioni cambiate.
        /// </summary>
        private List<string> _listaComuniConDescrizCambiata;
        /// <summary>
        /// Entries have the form "code oldName (addressCount)" and the list is replaced with an
        /// empty one at the start of each method.
        /// </summary>
        public List<string> ListaComuniConDescrizCambiata
        {
            get { return _listaComuniConDescrizCambiata; }
            set { _listaComuniConDescrizCambiata = value; }
        }


        /// <summary>Esegui l'aggiornamento.</summary>
        /// <returns>True/False.</returns>
        public bool EseguiAggiornamento(string pathFile)
        {
            // Processes the Italian file, reading positional columns code, province, Italian name
            // and foreign name. The method returns true when every row and the deprecation pass
            // succeed, and otherwise throws, so it never returns false.
            string codiceNaz, siglaProv, denomItaliana, denomEstera;
            int cont = 1;
            // Collects every code read from the file and is later used to decide which Belfiore
            // codes are missing; a repeated code only adds a duplicate entry, which matters
            // nothing because only membership is tested.
            List<string> ListaCodiciNellaFile = new List<string>();
            _listaComuniConDescrizCambiata = new List<string>();

            try
            {
                // The using block closes the reader even when a row throws part-way through.
                using (var fr = new StreamReader(pathFile))    // Istanzia uno StreamReader.
                {
                    while (!fr.EndOfStream)
                    {
                        string st = fr.ReadLine();    // Legge una riga del file.
                        // Fields are taken by position after splitting on every ';'. Columns after
                        // the fourth are ignored, and a line with fewer than four fields makes the
                        // indexing below throw, which ends the run through the catch.
                        string[] w = st.Split(';');
                        // The header fields are lower-cased but not trimmed: "Codice Nazionale"
                        // passes, while "codice nazionale " with a trailing space does not.
                        if (cont == 1)
                        {
                            // Fa le verifiche sulle intestazioni.
                            if (w[0].ToLower() != "codice nazionale" || w[1].ToLower() != "sigla provincia" || w[2].ToLower() != "denominazione italiana" || w[3].ToLower() != "denominazione estera")
                            {
                                // Thrown before any database access, so a wrong header changes
                                // nothing in Belfiore.
                                throw new Exception("Attenzione: intestazioni dei primi 4 campi del file non corrispondenti alle aspettative. Elaborazione interrotta.");
                            }
                        }
                        else
                        {
                            // Values are trimmed, and the code enters the list before the lookup,
                            // so it counts as present even if its write later fails.
                            codiceNaz = w[0].Trim();
                            ListaCodiciNellaFile.Add(codiceNaz);
                            siglaProv = w[1].Trim();
                            denomItaliana = w[2].Trim();
                            denomEstera = w[3].Trim();

                            // Verifica se il CodiceNaz è già presente nella tabella Belfiore.
                            DataTable dtbTmp = _dataInterface.returnData("*", "Belfiore", "Catastale = '" + codiceNaz.Replace("'", "''") + "'", "");
                            // The lookup above doubles single quotes so the code stays inside the
                            // SQL literal. Its result is read before the write below, so Rows[0]
                            // still holds the old values, and whether any row came back is what
                            // chooses update or insert.
                            if (dtbTmp.Rows.Count != 0)
                            {
                                // Se esiste esegue UPDATE della riga.
                                XDocument docXml = new XDocument(
                                    new XElement("row",
                                        new XElement("table1", new XAttribute("name", "Belfiore"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "Catastale"),
                                            new XAttribute("primarykeytype", "string"), new XAttribute("primarykeyvalue", util.normalize(codiceNaz, "string")),
                                            new XElement("itemvalue", new XAttribute("itemname", "Comune"), new XAttribute("value", util.normalize(denomItaliana, "string")), new XAttribute("type", "string")),
                                            new XElement("itemvalue", new XAttribute("itemname", "Provincia"), new XAttribute("value", util.normalize(siglaProv, "string")), new XAttribute("type", "string")),
                                            new XElement("itemvalue", new XAttribute("itemname", "DenominazioneEstera"), new XAttribute("value", util.normalize(denomEstera, "stringID")), new XAttribute("type", "int32")),
                                            new XElement("itemvalue", new XAttribute("itemname", "Stato"), new XAttribute("value", "IT"), new XAttribute("type", "string")),
                                            new XElement("itemvalue", new XAttribute("itemname", "StatoEsteso"), new XAttribute("value", "ITA"), new XAttribute("type", "string")),
                                            new XElement("itemvalue", new XAttribute("itemname", "SeDeprecato"), new XAttribute("value", 0), new XAttribute("type", "bit")))
                                            )
                                    );
                                // A false result from ModifyTable becomes an exception and stops
                                // the loop; rows written before it are not undone by this method.
                                if (!_dataInterface.ModifyTable(docXml, _utente, "BELFIORE"))
                                    throw new Exception("Riscontrato un errore nella fase di aggiornamento della tabella");

                                // Mette nella coda dell'output il cambiamento di Descrizione, se questo è avvenuto.
                                if (!dtbTmp.Rows[0]["Comune"].ToString().Trim().Equals(denomItaliana, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    // Reached when the stored name, trimmed and compared without
                                    // case, differs from the file's name. Count(*) always returns
                                    // one row, even for zero matches, so Rows[0] below exists.
                                    DataTable dtbIndirizzi = _dataInterface.returnData("Count(*) As Occorrenze", "Indirizzi", "CodiceBelfiore = '" + codiceNaz.Replace("'", "''") + "'", "");
                                    // Records the old name from dtbTmp. For example, code K100
                                    // stored as "VECCHIO NOME" and used by 3 addresses gives "K100
                                    // VECCHIO NOME (3)".
                                    _listaComuniConDescrizCambiata.Add(codiceNaz + " " + dtbTmp.Rows[0]["Comune"].ToString().Trim() + " (" + dtbIndirizzi.Rows[0]["Occorrenze"].ToString() + ")");
                                }
                            }
                            else
                            {
                                // Se non esiste esegue INSERT della riga.
                                XDocument docXml = new XDocument(
                                    new XElement("row",
                                        new XElement("table1", new XAttribute("name", "Belfiore"), new XAttribute("action", "insert"), new XAttribute("primarykeyname", "Catastale"),
                                            new XAttribute("primarykeytype", "string"), new XAttribute("auto", "no"), new XAttribute("values", ""),
                                            new XElement("itemvalue", new XAttribute("itemname", "Catastale"), new XAttribute("value", util.normalize(codiceNaz, "string")), new XAttribute("type", "string")),
                                            new XElement("itemvalue", new XAttribute("itemname", "Comune"), new XAttribute("value", util.normalize(denomItaliana, "string")), new XAttribute("type", "string")),
                                            new XElement("itemvalue", new XAttribute("itemname", "Provincia"), new XAttribute("value", util.normalize(siglaProv, "string")), new XAttribute("type", "string")),
                                            new XElement("itemvalue", new XAttribute("itemname", "DenominazioneEstera"), new XAttribute("value", util.normalize(denomEstera, "stringID")), new XAttribute("type", "int32")),
                                            new XElement("itemvalue", new XAttribute("itemname", "Stato"), new XAttribute("value", "IT"), new XAttribute("type", "string")),
                                            new XElement("itemvalue", new XAttribute("itemname", "StatoEsteso"), new XAttribute("value", "ITA"), new XAttribute("type", "string")),
                                            new XElement("itemvalue", new XAttribute("itemname", "SeDeprecato"), new XAttribute("value", 0), new XAttribute("type", "bit")))
                                            )
                                            );
                                // A new code always starts as not deprecated. The update path
                                // also clears SeDeprecato for a code listed in the file.
                                if (!_dataInterface.ModifyTable(docXml, _utente, "BELFIORE"))
                                    throw new Exception("Riscontrato un errore nella fase di inserimento nella tabella");
                            }
                        }
                        // Incremented after header and data lines alike, so cont is 2 from the
                        // first data row on.
                        cont++;
                    }   // while (!fr.EndOfStream)...
                }


                // Nel caso di Comuni Italiani questo passo è utile a verificare i codici per i quali non c'è più corrispondenza con la tabella Belfiore.
                if (ListaCodiciNellaFile.Count() != 0)
                {
                    // Seleziona tutti i record di Belfiore che non sono presenti nel file.
                    string strSel = "Belfiore.Catastale As Catastale_Belfiore, RTrim(Belfiore.Comune) As Comune, (Select Distinct ISNULL(CodiceBelfiore, '') From Indirizzi Where CodiceBelfiore = Belfiore.Catastale) As Belfiore_Indirizzi";
                    // Takes only codes not starting with 'Z', so the Italian file never deprecates
                    // codes handled by the foreign-state method. The whole pass is skipped when
                    // the file had no data rows, so a header-only file deprecates nothing.
                    // Ordering by Comune makes OutputMsg lines follow the names alphabetically.
                    DataTable dtb = _dataInterface.returnData(strSel, "Belfiore", "Left(Belfiore.Catastale, 1) <> 'Z'", "Comune");
                    // Marks whether the current Belfiore code appears in the file; it is cleared
                    // again for each row.
                    bool flag = false;
                    // Rebuilt here, so this list only ever reflects the latest run that had data
                    // rows.
                    _listaNominativiCodDeprecatoUtilizzato = new List<string>();

                    // Each Belfiore row is checked by a linear scan of the file's codes, so the
                    // cost grows with rows times codes.
                    foreach (DataRow riga in dtb.Rows)
                    {
                        flag = false;
                        foreach (string sTmp in ListaCodiciNellaFile)
                        {
                            // The database side is trimmed here, and the file side was trimmed
                            // when read; the comparison ignores case, so "k100" in the file
                            // matches "K100 " in the table.
                            if (riga["Catastale_Belfiore"].ToString().Trim().Equals(sTmp, StringComparison.InvariantCultureIgnoreCase))
                            {
                                flag = true;
                                break;
                            }
                        }

                        // Only codes absent from the file get here; present codes already had
                        // SeDeprecato set to 0 by their update or insert above.
                        if (!flag)
                        {
                            // Aggiorna il campo SeDeprecato con valore = 1.
                            XDocument docXml = new XDocument(
                                new XElement("row",
                                    new XElement("table1", new XAttribute("name", "Belfiore"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "Catastale"),
                                        new XAttribute("primarykeytype", "string"), new XAttribute("primarykeyvalue", util.normalize(riga["Catastale_Belfiore"].ToString(), "string")),
                                        new XElement("itemvalue", new XAttribute("itemname", "SeDeprecato"), new XAttribute("value", 1), new XAttribute("type", "bit")))
                                        )
                                 );
                            // The error message carries the code, so the row where processing
                            // stopped can be identified.
                            if (!_dataInterface.ModifyTable(docXml, _utente, "BELFIORE"))
                                throw new Exception("Riscontrato un errore nella fase di aggiornamento del flag SeDeprecato per il codice " + riga["Catastale_Belfiore"].ToString());

                            // The subquery yields NULL when no address uses the code, and DBNull's
                            // ToString gives "", so an empty value means the code is unused and
                            // only the short line is written.
                            if (riga["Belfiore_Indirizzi"].ToString() == "") _outputMsg += riga["Catastale_Belfiore"].ToString() + " DEPRECATO (" + riga["Comune"].ToString() + ")" + Environment.NewLine;
                            else
                            {
                                // The code is still referenced by addresses, so the message says
                                // so and the affected people are looked up next.
                                _outputMsg += riga["Catastale_Belfiore"].ToString() + " DEPRECATO - PRESENTE IN INDIRIZZI (" + riga["Comune"].ToString() + ")" + Environment.NewLine;

                                // Cerca, nel caso esistano Nominativi in Indirizzi, di visualizzare i nominativi e il codice fiscale esposto sulle anagrafiche.
                                string strAnag = "Distinct Case When ISNULL(DenominazioneAna, '') <> '' Then RTrim(DenominazioneAna) Else (RTrim(Cognome) + ' ' + RTrim(Nome)) End As Nominativo, CodiceFiscale";
                                // Selects people with at least one address carrying this code,
                                // doubling single quotes in the code as in the earlier lookups.
                                string strWhereA = "IdAnagrafica In (Select Indirizzi.IdAnagrafica From Indirizzi Where AnagraficaPersona.IdAnagrafica = Indirizzi.IdAnagrafica And Indirizzi.CodiceBelfiore = '" + riga["Catastale_Belfiore"].ToString().Replace("'", "''") + "')";
                                // Distinct over name and fiscal code means a person with several
                                // such addresses is listed once, ordered by Nominativo.
                                DataTable dtbAnag = _dataInterface.returnData(strAnag, "AnagraficaPersona", strWhereA, "Nominativo");

                                foreach (DataRow rigaA in dtbAnag.Rows)
                                {
                                    // One entry per person, joined with ';' in the order code,
                                    // Comune, CodiceFiscale, Nominativo.
                                    _listaNominativiCodDeprecatoUtilizzato.Add(riga["Catastale_Belfiore"].ToString() + ";" + riga["Comune"].ToString() + ";" + rigaA["CodiceFiscale"].ToString() + ";" + rigaA["Nominativo"].ToString());
                                }
                            }
                        }
                    }
                }

                // Reached only after every data row and every deprecation update has succeeded.
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, from the header check, an index, a query or a write, is rethrown as
                // a plain Exception holding only the message, so callers see the message but not
                // the original exception type.
                throw new Exception(ex.Message);
            }
            finally
            {
            }
        }



        /// <summary>Esegui l'aggiornamento.</summary>
        /// <returns>True/False.</returns>
        public bool EseguiAggiornamentoStatiEsteri(string pathFile)
        {
            // Processes the foreign-state file along the same path as the Italian method. The
            // header must name four columns, but only the code and name are read, so data rows
            // need at least two fields. Provincia gets shortStatoEstero, while
            // DenominazioneEstera, Stato and StatoEsteso get normalized empty strings.
            string codiceNaz, denomItaliana;
            int cont = 1;
            // Written into Provincia for every foreign code, on both update and insert.
            string shortStatoEstero = "EE";
            // Never changed in this method, so DenominazioneEstera receives the normalized empty
            // string for every row.
            string codSottocat = "";
            // Codes read from the file, used by the deprecation pass exactly as in the Italian
            // method.
            List<string> ListaCodiciNellaFile = new List<string>();
            // Replaced at the start of each run, so name changes from an earlier run on this
            // instance are dropped.
            _listaComuniConDescrizCambiata = new List<string>();

            try
            {
                // The reader is closed by the using block whether the loop ends normally or by an
                // exception.
                using (var fr = new StreamReader(pathFile))    // Istanzia uno StreamReader.
                {
                    while (!fr.EndOfStream)
                    {
                        string st = fr.ReadLine();    // Legge una riga del file.
                        // Split the same way as the Italian file, but only w[0] and w[1] are read
                        // in data rows.
                        string[] w = st.Split(';');
                        // As before, only the first line is compared against the expected header.
                        if (cont == 1)
                        {
                            // Fa le verifiche sulle intestazioni.
                            if (w[0].ToLower() != "codice nazionale" || w[1].ToLower() != "denominazione" || w[2].ToLower() != "sigla stato sovrano" || w[3].ToLower() != "continente")
                            {
                                // Thrown before any database access, so a mismatched header leaves
                                // Belfiore untouched.
                                throw new Exception("Attenzione: intestazioni dei primi 4 campi del file non corrispondenti alle aspettative. Elaborazione interrotta.");
                            }
                        }
                        else
                        {
                            // Code and name are trimmed; the code is listed before its write, so a
                            // failed write still counts it as present.
                            codiceNaz = w[0].Trim();
                            ListaCodiciNellaFile.Add(codiceNaz);
                            denomItaliana = w[1].Trim();

                            // Verifica se il CodiceNaz è già presente nella tabella Belfiore.
                            DataTable dtbTmp = _dataInterface.returnData("*", "Belfiore", "Catastale = '" + codiceNaz.Replace("'", "''") + "'", "");
                            // dtbTmp is read before the write, so its Comune is the old name used
                            // in the change report below.
                            if (dtbTmp.Rows.Count != 0)
                            {
                                // Se esiste esegue UPDATE della riga.
                                XDocument docXml = new XDocument(
                                    new XElement("row",
                                        new XElement("table1", new XAttribute("name", "Belfiore"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "Catastale"),
                                            new XAttribute("primarykeytype", "string"), new XAttribute("primarykeyvalue", util.normalize(codiceNaz, "string")),
                                            new XElement("itemvalue", new XAttribute("itemname", "Comune"), new XAttribute("value", util.normalize(denomItaliana, "string")), new XAttribute("type", "string")),
                                            new XElement("itemvalue", new XAttribute("itemname", "Provincia"), new XAttribute("value", util.normalize(shortStatoEstero, "string")), new XAttribute("type", "string")),
                                            new XElement("itemvalue", new XAttribute("itemname", "DenominazioneEstera"), new XAttribute("value", util.normalize(codSottocat, "stringID")), new XAttribute("type", "int32")),
                                            new XElement("itemvalue", new XAttribute("itemname", "Stato"), new XAttribute("value", util.normalize("", "stringID")), new XAttribute("type", "int32")),
                                            new XElement("itemvalue", new XAttribute("itemname", "StatoEsteso"), new XAttribute("value", util.normalize("", "stringID")), new XAttribute("type", "int32")),
                                            new XElement("itemvalue", new XAttribute("itemname", "SeDeprecato"), new XAttribute("value", 0), new XAttribute("type", "bit")))
                                            )
                                    );
                                // A false result stops the run through the catch, as in the
                                // Italian method.
                                if (!_dataInterface.ModifyTable(docXml, _utente, "BELFIORE"))
                                    throw new Exception("Riscontrato un errore nella fase di aggiornamento della tabella");

                                // Mette nella coda dell'output il cambiamento di Descrizione, se questo è avvenuto.
                                if (!dtbTmp.Rows[0]["Comune"].ToString().Trim().Equals(denomItaliana, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    // Count(*) returns one row even when no address uses the code,
                                    // so Rows[0] is always present.
                                    DataTable dtbIndirizzi = _dataInterface.returnData("Count(*) As Occorrenze", "Indirizzi", "CodiceBelfiore = '" + codiceNaz.Replace("'", "''") + "'", "");
                                    // Same format as the Italian report, for example "Z999 VECCHIO
                                    // NOME (0)" when no address uses the code.
                                    _listaComuniConDescrizCambiata.Add(codiceNaz + " " + dtbTmp.Rows[0]["Comune"].ToString().Trim() + " (" + dtbIndirizzi.Rows[0]["Occorrenze"].ToString() + ")");
                                }
                            }
                            else
                            {
                                // Se non esiste esegue INSERT della riga.
                                XDocument docXml = new XDocument(
                                    new XElement("row",
                                        new XElement("table1", new XAttribute("name", "Belfiore"), new XAttribute("action", "insert"), new XAttribute("primarykeyname", "Catastale"),
                                            new XAttribute("primarykeytype", "string"), new XAttribute("auto", "no"), new XAttribute("values", ""),
                                            new XElement("itemvalue", new XAttribute("itemname", "Catastale"), new XAttribute("value", util.normalize(codiceNaz, "string")), new XAttribute("type", "string")),
                                            new XElement("itemvalue", new XAttribute("itemname", "Comune"), new XAttribute("value", util.normalize(denomItaliana, "string")), new XAttribute("type", "string")),
                                            new XElement("itemvalue", new XAttribute("itemname", "Provincia"), new XAttribute("value", util.normalize(shortStatoEstero, "string")), new XAttribute("type", "string")),
                                            new XElement("itemvalue", new XAttribute("itemname", "DenominazioneEstera"), new XAttribute("value", util.normalize(codSottocat, "stringID")), new XAttribute("type", "int32")),
                                            new XElement("itemvalue", new XAttribute("itemname", "Stato"), new XAttribute("value", util.normalize("", "stringID")), new XAttribute("type", "int32")),
                                            new XElement("itemvalue", new XAttribute("itemname", "StatoEsteso"), new XAttribute("value", util.normalize("", "stringID")), new XAttribute("type", "int32")),
                                            new XElement("itemvalue", new XAttribute("itemname", "SeDeprecato"), new XAttribute("value", 0), new XAttribute("type", "bit")))
                                            )
                                            );
                                if (!_dataInterface.ModifyTable(docXml, _utente, "BELFIORE"))
                                    throw new Exception("Riscontrato un errore nella fase di inserimento nella tabella");
                            }
                        }
                        cont++;
                    }   // while (!fr.EndOfStream)...
                }


                // Nel caso di Stati Esteri questo passo è utile a verificare i codici per i quali non c'è più corrispondenza con la tabella Belfiore.
                if (ListaCodiciNellaFile.Count() != 0)
                {
                    // Seleziona tutti i record di Belfiore che non sono presenti nel file.
                    string strSel = "Belfiore.Catastale As Catastale_Belfiore, RTrim(Belfiore.Comune) As Comune, (Select Distinct ISNULL(CodiceBelfiore, '') From Indirizzi Where CodiceBelfiore = Belfiore.Catastale) As Belfiore_Indirizzi";
                    // Takes only codes starting with 'Z', the mirror of the Italian filter, so
                    // each method deprecates only its own range; the pass is skipped when the file
                    // had no data rows.
                    DataTable dtb = _dataInterface.returnData(strSel, "Belfiore", "Left(Belfiore.Catastale, 1) = 'Z'", "Comune");
                    bool flag = false;
                    // Rebuilt only when the file had data rows; otherwise the previous run's list
                    // stays.
                    _listaNominativiCodDeprecatoUtilizzato = new List<string>();

                    // Each candidate code is looked for in the file list by a linear scan.
                    foreach (DataRow riga in dtb.Rows)
                    {
                        flag = false;
                        foreach (string sTmp in ListaCodiciNellaFile)
                        {
                            // Trimmed on the database side and compared without case, matching the
                            // file's trimmed codes.
                            if (riga["Catastale_Belfiore"].ToString().Trim().Equals(sTmp, StringComparison.InvariantCultureIgnoreCase))
                            {
                                flag = true;
                                break;
                            }
                        }

                        // Only the SeDeprecato column is written for a missing code; its name and
                        // other fields stay as they are.
                        if (!flag)
                        {
                            // Aggiorna il campo SeDeprecato con valore = 1.
                            XDocument docXml = new XDocument(
                                new XElement("row",
                                    new XElement("table1", new XAttribute("name", "Belfiore"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "Catastale"),
                                        new XAttribute("primarykeytype", "string"), new XAttribute("primarykeyvalue", util.normalize(riga["Catastale_Belfiore"].ToString(), "string")),
                                        new XElement("itemvalue", new XAttribute("itemname", "SeDeprecato"), new XAttribute("value", 1), new XAttribute("type", "bit")))
                                        )
                                 );
                            // The message includes the code whose flag could not be set.
                            if (!_dataInterface.ModifyTable(docXml, _utente, "BELFIORE"))
                                throw new Exception("Riscontrato un errore nella fase di aggiornamento del flag SeDeprecato per il codice " + riga["Catastale_Belfiore"].ToString());

                            // An empty Belfiore_Indirizzi, from a NULL subquery result turned into
                            // "" by DBNull's ToString, means no address uses the code.
                            if (riga["Belfiore_Indirizzi"].ToString() == "") _outputMsg += riga["Catastale_Belfiore"].ToString() + " DEPRECATO (" + riga["Comune"].ToString() + ")" + Environment.NewLine;
                            else
                            {
                                // The code is still in use, so the longer message is written and
                                // the people are collected.
                                _outputMsg += riga["Catastale_Belfiore"].ToString() + " DEPRECATO - PRESENTE IN INDIRIZZI (" + riga["Comune"].ToString() + ")" + Environment.NewLine;

                                // Cerca, nel caso esistano Nominativi in Indirizzi, di visualizzare i nominativi e il codice fiscale esposto sulle anagrafiche.
                                string strAnag = "Distinct Case When ISNULL(DenominazioneAna, '') <> '' Then RTrim(DenominazioneAna) Else (RTrim(Cognome) + ' ' + RTrim(Nome)) End As Nominativo, CodiceFiscale";
                                // The correlated subquery selects people who have an address with
                                // this code, with single quotes doubled.
                                string strWhereA = "IdAnagrafica In (Select Indirizzi.IdAnagrafica From Indirizzi Where AnagraficaPersona.IdAnagrafica = Indirizzi.IdAnagrafica And Indirizzi.CodiceBelfiore = '" + riga["Catastale_Belfiore"].ToString().Replace("'", "''") + "')";
                                // Distinct and ordered by Nominativo, so each person with a given
                                // name and fiscal code appears once.
                                DataTable dtbAnag = _dataInterface.returnData(strAnag, "AnagraficaPersona", strWhereA, "Nominativo");

                                foreach (DataRow rigaA in dtbAnag.Rows)
                                {
                                    // Same "code;Comune;CodiceFiscale;Nominativo" layout as the
                                    // Italian method, so both runs can be read the same way.
                                    _listaNominativiCodDeprecatoUtilizzato.Add(riga["Catastale_Belfiore"].ToString() + ";" + riga["Comune"].ToString() + ";" + rigaA["CodiceFiscale"].ToString() + ";" + rigaA["Nominativo"].ToString());
                                }
                            }
                        }
                    }
                }

                // Reached only when the file and the deprecation pass have finished without an
                // exception.
                return true;
            }
            catch (Exception ex)
            {
                // Keeps only the message of the original exception, whatever its type, in a plain
                // Exception.
                throw new Exception(ex.Message);
            }
            finally
            {
            }
        }

    }
}
