/*
 * Checks and builds the restore of an enrolled member's legal position from IS back to IX, working
 * from a Hashtable of form values and the DataGridView stored under "dataGridProvv". controlloDati
 * checks that the current position is IS, the target is IX, the grid has at least two rows and its
 * first row matches the current position. generaXmlUpdate reads grid row 0 without checking it
 * again, so it depends on those checks having held. It returns an XDocument describing three table
 * operations, and the remaining ITable members throw NotImplementedException.
 */
namespace DataEntityThier
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml.Linq;

    //   Strato dati di entità.
    public class RipristinoPosGiurIscrittiAlbo : ITable
    {
        private DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// util.normalize does the type-tagged conversions ("datetime", "string", "datetimenull");
        /// dates are compared through it in controlloDati and XML key values are formatted through
        /// it in generaXmlUpdate.
        /// </summary>
        private UtilitiesSupport util = new UtilitiesSupport();
        private Algorithms algorithms = new Algorithms();
        /// <summary>
        /// Returns false with a user message at the first failed check and true when all pass;
        /// focusname is empty and warning is false on every path. Reads the item keys
        /// mPosGiurRipristino, dataGridProvv, mPosizioneCorr and mDataDecorrRipristino.
        /// </summary>
        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            try
            {
                // Out parameters must be assigned on every return, so warning is set once here
                // before any early exit inside the try.
                warning = false;

                // non sono state selezionata posizioni
                if (item["mPosGiurRipristino"].ToString().Trim() == "")
                {
                    message = "Nessuna posizione giuridica rilevata da ripristinare." + Environment.NewLine + "Evidenziare una riga sulla griglia Provvedimenti.";
                    focusname = "";
                    return false;
                }
                // A value under dataGridProvv that is not a DataGridView throws
                // InvalidCastException, which the catch turns into a false result.
                DataGridView dati = (DataGridView)item["dataGridProvv"];

                // With fewer than two rows there is no earlier position to return to.
                if (dati.Rows.Count < 2)
                {
                    message = "C'è solo una posizione. Impossibile effettuare il ripristino.";
                    focusname = "";
                    return false;
                }

                // non si puo' effettuare il ripristino se la posizione corrente non è IS
                if (item["mPosizioneCorr"].ToString().Trim().ToUpper() != "IS")
                {
                    message = "Attenzione! La posizione corrente non è IS. Impossibile effettuare il ripristino.";
                    focusname = "";
                    return false;
                }
                // la posizione da ripristinare può essere solo IX
                if (item["mPosGiurRipristino"].ToString().Trim() != "IX")
                {
                    message = "Attenzione! La posizione da ripristinare può essere solo IX.";
                    focusname = "";
                    return false;
                }

                // Holds the position type of grid row 0. It is filled while visiting index 0 and
                // read again at index 1, which works because rows are enumerated in index order.
                string strImpegnoRec = "";

                // Only the rows at index 0 and 1 are inspected; for a grid IS, IX, IS the third
                // row is visited but never checked.
                foreach (DataGridViewRow row in dati.Rows)
                {
                    if (row.Index + 1 == 1)
                    {
                        // A null cell value makes ToString throw, and the exception message
                        // becomes the returned message.
                        strImpegnoRec = row.Cells["TipoPosizioneGiuridica"].Value.ToString();

                        if (item["mPosizioneCorr"].ToString().Trim().ToUpper() != strImpegnoRec.Trim().ToUpper())
                        {
                            message = "Attenzione! La posizione corrente (sulla schermata) non corrisponde a quella nella prima riga della griglia. " +
                                      "Evidentemente in questo caso particolare, l'ordinamento delle posizioni caricate non è stato effettuato correttamente. Rivolgersi all'assistenza.";
                            focusname = "";
                            return false;
                        }

                    }
                    // The inner check runs only when row 1 has the same type and the same
                    // normalized decorrenza date as the requested restore. If either differs, no
                    // error is raised here and validation still succeeds.
                    if (row.Index + 1 == 2)
                    {
                        // se il ripristino è relativo alla posizione precedente
                        if (item["mPosGiurRipristino"].ToString().Trim() == row.Cells["TipoPosizioneGiuridica"].Value.ToString().Trim() &&
                            util.normalize(item["mDataDecorrRipristino"].ToString(), "datetime") == util.normalize(row.Cells["DataDecorrenza"].Value.ToString(), "datetime"))
                        {
                            // L'operazione è consentita solo se il ripristino è da IS a IX
                            if (strImpegnoRec.Trim().ToUpper() != "IS" || row.Cells["TipoPosizioneGiuridica"].Value.ToString().Trim().ToUpper() != "IX")
                            {
                                message = "L'operazione è consentita solo se il ripristino è da IS a IX.";
                                focusname = "";
                                return false;
                            }
                        }

                    }
                }

                // Reached only when no earlier check returned.
                message = "";
                focusname = "";
                warning = false;
                return true;
            }
            catch (Exception e)
            {
                // Any exception, including a missing item key that yields null, is reported as a
                // failed check carrying the exception text rather than propagating.
                message = e.Message;
                focusname = "";
                warning = false;
                return false;
            }
        }

        /// <summary>
        /// Builds the update document from the item values and grid row 0; dr is not read. On
        /// failure xsql is null and message holds the exception text.
        /// </summary>
        public bool generaXmlUpdate(Hashtable item, DataRow dr, out XDocument xsql, out string message)
        {
            try
            {
                DataGridView griduscite = (DataGridView)item["dataGridProvv"];
                // Row 0 is the current position (controlloDati requires it to equal
                // mPosizioneCorr). Its date and type form the extra keys of the VarGiuriIscritto
                // row deleted in table2.
                string fattuale_conspos = griduscite.Rows[0].Cells["DataDecorrenza"].Value.ToString().Trim();
                string fattuale_conspos_posgiur = griduscite.Rows[0].Cells["TipoPosizioneGiuridica"].Value.ToString().Trim();

                // table1 sets DatiIscritto.TipoPosizioneGiuridica to the restored type. table2
                // deletes the current VarGiuriIscritto row, keyed by IdDatiIscritto plus
                // nkeyaggiuntive="2" extra keys (primarykeyname1/2). table3 updates the restored
                // row, keyed the same way, setting DataTermine to normalize("", "datetimenull").
                // Example: with row 0 = (D1, IS) and restore target (D0, IX), table2 keys (id, D1,
                // IS) and table3 keys (id, D0, IX).
                xsql = new XDocument(
                    new XElement("row",

                        // tabella 1
                        new XElement("table1",
                            new XAttribute("name", "DatiIscritto"),
                            new XAttribute("action", "update"),
                            new XAttribute("nkeyaggiuntive", "0"),
                            new XAttribute("primarykeyname", "IdDatiIscritto"),
                            new XAttribute("primarykeyvalue", item["mIdDatiIscritto"].ToString()),
                            new XAttribute("primarykeytype", "int32"),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "TipoPosizioneGiuridica"),
                                new XAttribute("value", util.normalize(item["mPosGiurRipristino"].ToString().Trim(), "string")),
                                new XAttribute("type", "string"))),

                        // Modalità cancellazione
                        new XElement("table2",
                            new XAttribute("name", "VarGiuriIscritto"),
                            new XAttribute("action", "delete"),
                            new XAttribute("nkeyaggiuntive", "2"),
                            new XAttribute("primarykeyname", "IdDatiIscritto"),
                            new XAttribute("primarykeyvalue", item["mIdDatiIscritto"].ToString()),
                            new XAttribute("primarykeytype", "int32"),
                            new XAttribute("primarykeyname1", "DataDecorrenza"),
                            new XAttribute("primarykeyvalue1", util.normalize(fattuale_conspos, "datetime")),
                            new XAttribute("primarykeytype1", "string"),
                            new XAttribute("primarykeyname2", "TipoPosizioneGiuridica"),
                            new XAttribute("primarykeyvalue2", fattuale_conspos_posgiur),
                            new XAttribute("primarykeytype2", "string")),

                        // Modalità Modifica
                        new XElement("table3",
                            new XAttribute("name", "VarGiuriIscritto"),
                            new XAttribute("action", "update"),
                            new XAttribute("nkeyaggiuntive", "2"),
                            new XAttribute("primarykeyname", "IdDatiIscritto"),
                            new XAttribute("primarykeyvalue", item["mIdDatiIscritto"].ToString()),
                            new XAttribute("primarykeytype", "int32"),
                            new XAttribute("primarykeyname1", "DataDecorrenza"),
                            new XAttribute("primarykeyvalue1", util.normalize(item["mDataDecorrRipristino"].ToString(), "datetime")),
                            new XAttribute("primarykeytype1", "string"),
                            new XAttribute("primarykeyname2", "TipoPosizioneGiuridica"),
                            new XAttribute("primarykeyvalue2", util.normalize(item["mPosGiurRipristino"].ToString(), "string")),
                            new XAttribute("primarykeytype2", "string"),
                            new XAttribute("values", ""),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "DataTermine"),
                                new XAttribute("value", util.normalize("", "datetimenull")),
                                new XAttribute("type", "int32")))));
                // Success leaves message empty so callers can tell it apart from a caught
                // exception.
                message = "";
                return true;
            }
            catch (Exception e)
            {
                message = e.Message;
                xsql = null;
                return false;
            }

        }

        #region membri di ITable non usati (come RicercaAnagrafica)
        /// <summary>
        /// These interface members throw NotImplementedException, so a caller that treats this
        /// class as a general ITable fails on every call except controlloDati and generaXmlUpdate.
        /// </summary>
        public bool controlloDatiTab(System.Collections.Hashtable item, out string message, out string focusnam, out bool warning)
        {
            throw new NotImplementedException();
        }
        public bool generaXmlInsert(System.Collections.Hashtable item, out System.Xml.Linq.XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }
        public bool generaXmlDelete(System.Collections.Hashtable item, out System.Xml.Linq.XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Like the other members in this region, it throws on every call and never returns a query
        /// definition.
        /// </summary>
        public generaQuery generaQueryGrid(string tabella)
        {
            throw new NotImplementedException();
        }
        public System.Data.DataRow query(string azioni, string where)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
