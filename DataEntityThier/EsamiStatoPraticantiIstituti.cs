/*
 * Builds an XML document that describes a batch of database operations for one exam-session
 * header: first it removes the detail rows and institute rows linked to that header, then it
 * inserts each selected institute again, each followed by its exam-detail rows. The data comes
 * from the Hashtable item: a comma list of already-loaded institute-header ids, the header id
 * mIdTesta, and two DataTables, dtIstituti and dtSessione. The result goes back through out
 * parameters next to a bool success flag. Any exception while building is turned into the message
 * text, so callers test the bool rather than catching.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml.Linq;

namespace DataEntityThier
{
    /// <summary>
    /// Table handler for the institutes attached to an exam session of trainees. In the document it
    /// is used through the ITable contract, and it turns the form's data into the XML batch format
    /// rather than running SQL itself.
    /// </summary>
    public class EsamiStatoPraticantiIstituti : ITable 
    {
        /// <summary>
        /// Helper whose normalize method formats every column value below before it is written into
        /// an itemvalue attribute.
        /// </summary>
        UtilitiesSupport util = new UtilitiesSupport();
        DataInterface _dataInterface = new DataInterface();


        #region Controllo dati

        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            throw new NotImplementedException();
        }

        public bool controlloDatiTab(Hashtable item, out string message, out string focusname, out bool warning)
        {
            throw new NotImplementedException();
        }
        #endregion


        #region Metodi di esecuzione

        /// <summary>
        /// Costruisce l'xml per effettuare l'insert
        /// </summary>
        public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Costruisce l'xml in base al record corrente per effettuare l'update
        /// </summary>
        public bool generaXmlUpdate(Hashtable item, DataRow dr, out XDocument xsql, out string message)
        {
            // Any failure below is caught at the end. A key missing from item makes the Hashtable
            // indexer return null, and the following ToString throws. A wrong type under
            // dtIstituti or dtSessione makes the cast throw. Either way the method returns false
            // with xsql null.
            try
            {
                // The two fixed elements run before any inserts. table1 carries raw SQL in its
                // value attribute with an empty action. mStrIdTestaSessIstCaricati is appended
                // right after "In", so it must already be a complete parenthesised list, for
                // example "(12,15)". table2 deletes by a single int32 key taken from mIdTesta,
                // with no extra keys.
                xsql = new XDocument
                (
                    new object[]
                    {
                        new XElement("row",
                                    new XElement("table1",
                                         new XAttribute("name", "DettaglioSessioniEsamiPraticanti"),
                                         new XAttribute("action", ""),
                                         new XAttribute("value", "Delete From DettaglioSessioniEsamiPraticanti Where IdTestaSessioniIstituti In " + item["mStrIdTestaSessIstCaricati"].ToString())),
                                    new XElement("table2",
                                         new XAttribute("name", "TestaSessioniEsamiPraticantiIstituti"),
                                         new XAttribute("action", "delete"),
                                         new XAttribute("nkeyaggiuntive", "0"),
                                         new XAttribute("primarykeyname", "IdTestaSessioniEsamiPraticanti"), //prima chiave della tabella
                                         new XAttribute("primarykeytype", "int32"), //prima chiave della tabella
                                         new XAttribute("primarykeyvalue", item["mIdTesta"].ToString()))
                                    )
                    }
                );


                // tb and tbs are the same "row" element. Institute inserts and detail inserts
                // therefore end up as siblings in one flat sequence, and their relative order is
                // the order of execution.
                XElement tb = xsql.Element("row");
                // i is the running suffix for the next "tableN" element and starts at 0, so
                // inserts begin at table3 after the two fixed deletes. ind keeps the suffix offset
                // of the institute element that is currently open.
                DataTable dtI = (DataTable)item["dtIstituti"]; int i = 0, ind = 0; 
                XElement tbs = xsql.Element("row");
                DataTable dts = (DataTable)item["dtSessione"];
                // For each institute row, one institute insert is emitted, followed at once by the
                // detail inserts of the session rows that belong to it. Example: institute A has
                // two matching session rows and institute B has one. The result is table3=A,
                // table4 and table5=A's details, table6=B, table7=B's detail. If dtIstituti has no
                // rows, only table1 and table2 are produced.
                foreach (DataRow ii in dtI.Rows)
                {
                    tb.Add(
                    new XElement("table" + (3 + i),
                        new XAttribute("name", "TestaSessioniEsamiPraticantiIstituti"),
                        new XAttribute("action", "insert"),
                        new XAttribute("primarykeyname", "IdTestaSessioniIstituti"),
                        new XAttribute("primarykeytype", "int32"),
                        new XAttribute("auto", "yes"),
                        new XAttribute("values", "(IdTestaSessioniEsamiPraticanti, IdDecodificaIstituti)")
                        )
                    );

                    // The element is looked up again by its name to get the node just added. This
                    // works because each suffix is used once, since i only ever grows.
                    XElement ti = xsql.Element("row").Element("table" + (3 + i));
                    ti.Add
                        (
                            new object[]
                            {
                                new XElement("itemvalue",
                                new XAttribute("itemname", "IdTestaSessioniEsamiPraticanti"),
                                new XAttribute("value", item["mIdTesta"].ToString()),
                                new XAttribute("type", "int32")),
                                new XElement("itemvalue",
                                new XAttribute("itemname", "IdDecodificaIstituti"),
                                new XAttribute("value", util.normalize(ii["IdIstituto"].ToString(),"int32ID")),
                                new XAttribute("type", "int32"))
                            }
                        );

                    // ind is captured before i is incremented, so it holds this institute's own
                    // offset. Every detail row emitted in the inner loop refers back to
                    // table(3+ind) even though i keeps moving. In the example, when B is open, ind
                    // is 3, so B's detail points at table6.
                    ind = i;
                    i++;

                    // The whole of dtSessione is scanned again for every institute. Session rows
                    // are picked by matching IdIstituto, and a session row whose institute is not
                    // in dtIstituti is never emitted.
                    foreach (DataRow sii in dts.Rows)
                    {
                        // Both ids are compared as strings, so the two tables' columns need not
                        // share a .NET type, only the same text form, for example int 7 and "7".
                        if(sii["IdIstituto"].ToString() == ii["IdIstituto"].ToString())
                        {
                            tbs.Add(
                            new XElement("table" + (3 + i),
                                new XAttribute("name", "DettaglioSessioniEsamiPraticanti"),
                                new XAttribute("action", "insert"),
                                new XAttribute("primarykeyname", "IdDettaglioSessioniEsami"),
                                new XAttribute("primarykeytype", "int32"),
                                new XAttribute("auto", "yes"),
                                new XAttribute("values", "(IdTestaSessioniIstituti, IdDatiPraticante, DataDomanda, AnnoProtocollo, NumeroProtocollo, IdTipoIrregolaritaDomanda, IdDatiEsterno, IdPosizione, PossessoRequisito, DataMaturazioneRequisito, CodiceIndirizzo, Note, Morosità, TitoloStudio, DataPrimaRelazione, DataSecondaRelazione, DataTerzaRelazione, DataEffettivaMaturazioneRequisito, EventualiRiduzioni, AttivitàTecnicaSub, DPR328, NumeroCommissione, VotoScritti, VotoFinale)")
                                )
                            );

                            // This fetches the detail element just added, using the current i.
                            // That is the same suffix used when it was created, because i is
                            // incremented only after the children are attached.
                            XElement si = xsql.Element("row").Element("table" + (3 + i));
                            // The first itemvalue does not carry a literal key. Its value is
                            // "autogenerate" and a table attribute names the institute element of
                            // this group, which ties the detail row to the key produced by that
                            // earlier insert. Each other column is sent through util.normalize
                            // with a format tag. The declared type is set separately, so date
                            // columns go out with type "string", and columns tagged "stringID" are
                            // declared int32.
                            si.Add
                                (
                                    new object[]
                                    {
                                        new XElement("itemvalue",
                                        new XAttribute("itemname", "IdTestaSessioniIstituti"),
                                        new XAttribute("value", "autogenerate"),
                                        new XAttribute("type", "int32"),
                                        new XAttribute("table", "table" + (3+ind))),
                                        new XElement("itemvalue",
                                        new XAttribute("itemname", "IdDatiPraticante"),
                                        new XAttribute("value", util.normalize(sii["IdDatiPraticante"].ToString(), "int32ID")),
                                        new XAttribute("type", "int32")),
                                        new XElement("itemvalue",
                                        new XAttribute("itemname", "DataDomanda"),
                                        new XAttribute("value", util.normalize(sii["DataDomanda"].ToString(), "datetime")),
                                        new XAttribute("type", "string")),
                                        new XElement("itemvalue",
                                        new XAttribute("itemname", "AnnoProtocollo"),
                                        new XAttribute("value", util.normalize(sii["AnnoProtocollo"].ToString(), "int32")),
                                        new XAttribute("type", "int32")),
                                        new XElement("itemvalue",
                                        new XAttribute("itemname", "NumeroProtocollo"),
                                        new XAttribute("value", util.normalize(sii["NumeroProtocollo"].ToString(), "int32")),
                                        new XAttribute("type", "int32")),
                                        new XElement("itemvalue",
                                        new XAttribute("itemname", "IdTipoIrregolaritaDomanda"),
                                        new XAttribute("value", util.normalize(sii["IdTipoIrregolaritaDomanda"].ToString(), "stringID")),
                                        new XAttribute("type", "int32")),
                                        new XElement("itemvalue",
                                        new XAttribute("itemname", "IdDatiEsterno"),
                                        new XAttribute("value", util.normalize(sii["IdDatiEsterno"].ToString(), "int32ID")),
                                        new XAttribute("type", "int32")),
                                        new XElement("itemvalue",
                                        new XAttribute("itemname", "IdPosizione"),
                                        new XAttribute("value", util.normalize(sii["IdPosizione"].ToString(), "int32ID")),
                                        new XAttribute("type", "int32")),
                                        new XElement("itemvalue",
                                        new XAttribute("itemname", "PossessoRequisito"),
                                        new XAttribute("value", util.normalize(sii["PossessoRequisito"].ToString(), "string")),
                                        new XAttribute("type", "string")),
                                        new XElement("itemvalue",
                                        new XAttribute("itemname", "DataMaturazioneRequisito"),
                                
                                        new XAttribute("value", util.normalize(sii["DataMaturazioneRequisito"].ToString(), "datetime")),
                                        new XAttribute("type", "string")),
                                        new XElement("itemvalue",
                                        new XAttribute("itemname", "CodiceIndirizzo"),
                                        new XAttribute("value", util.normalize(sii["CodiceIndirizzo"].ToString(), "stringID")),
                                        new XAttribute("type", "int32")),
                                        new XElement("itemvalue",
                                        new XAttribute("itemname", "Note"),
                                        new XAttribute("value", util.normalize(sii["Note"].ToString(), "string")),
                                        new XAttribute("type", "string")),
                                        new XElement("itemvalue",
                                        new XAttribute("itemname", "Morosità"),
                                        new XAttribute("value", util.normalize(sii["Morosità"].ToString(), "string")),
                                        new XAttribute("type", "string")),
                                        new XElement("itemvalue",
                                        new XAttribute("itemname", "TitoloStudio"),
                                        new XAttribute("value", util.normalize(sii["TitoloStudio"].ToString(), "string")),
                                        new XAttribute("type", "string")),
                                        new XElement("itemvalue",
                                        new XAttribute("itemname", "DataPrimaRelazione"),
                                        new XAttribute("value", util.normalize(sii["DataPrimaRelazione"].ToString(), "datetime")),
                                        new XAttribute("type", "string")),
                                        new XElement("itemvalue",
                                        new XAttribute("itemname", "DataSecondaRelazione"),
                                        new XAttribute("value", util.normalize(sii["DataSecondaRelazione"].ToString(), "datetime")),
                                        new XAttribute("type", "string")),
                                        new XElement("itemvalue",
                                        new XAttribute("itemname", "DataTerzaRelazione"),
                                        new XAttribute("value", util.normalize(sii["DataTerzaRelazione"].ToString(), "datetime")),
                                        new XAttribute("type", "string")),
                                        new XElement("itemvalue",
                                        new XAttribute("itemname", "DataEffettivaMaturazioneRequisito"),
                                        new XAttribute("value", util.normalize(sii["DataEffettivaMaturazioneRequisito"].ToString(), "datetime")),
                                        new XAttribute("type", "string")),
                                        new XElement("itemvalue",
                                        new XAttribute("itemname", "EventualiRiduzioni"),
                                        new XAttribute("value", util.normalize(sii["EventualiRiduzioni"].ToString(), "string")),
                                        new XAttribute("type", "string")),
                                        new XElement("itemvalue",
                                        new XAttribute("itemname", "AttivitàTecnicaSub"),
                                        new XAttribute("value", util.normalize(sii["AttivitàTecnicaSub"].ToString(), "string")),
                                        new XAttribute("type", "string")),
                                        new XElement("itemvalue",
                                        new XAttribute("itemname", "DPR328"),
                                        new XAttribute("value", util.normalize(sii["DPR328"].ToString(), "string")),
                                        new XAttribute("type", "string")),
                                        new XElement("itemvalue",
                                        new XAttribute("itemname", "NumeroCommissione"),
                                        new XAttribute("value", util.normalize(sii["NumeroCommissione"].ToString(), "int32")),
                                        new XAttribute("type", "int32")),
                                        new XElement("itemvalue",
                                        new XAttribute("itemname", "VotoScritti"),
                                        new XAttribute("value", util.normalize(sii["VotoScritti"].ToString(), "int32")),
                                        new XAttribute("type", "int32")),
                                        new XElement("itemvalue",
                                        new XAttribute("itemname", "VotoFinale"),
                                        new XAttribute("value", util.normalize(sii["VotoFinale"].ToString(), "int32")),
                                        new XAttribute("type", "int32"))
                                    }
                                );

                            // The suffix advances once per emitted detail row. The next institute,
                            // or the next detail row, therefore gets a fresh tableN name and never
                            // collides with the lookup above.
                            i++;
                        }
                    }
                }

                // An empty message together with true marks success, and xsql holds the complete
                // batch.
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                // The exception text becomes the message shown to the caller. xsql is set to null
                // so that no half-built document is passed on.
                message = ex.Message;
                xsql = null;
                return false;
            }
        }

        /// <summary>
        /// Costruisce l'xml per effettuare la delete
        /// </summary>
        public bool generaXmlDelete(Hashtable item, out XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// Genera le query per la lista
        /// </summary>
        public generaQuery generaQueryGrid(string tabella)
        {
            throw new NotImplementedException();
        }
        #endregion


        #region Query Da eliminare
        public DataRow query(string azioni, string where)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
