/*
 * Checks and builds the database change that undoes a trainee's current PS position and puts back
 * an earlier one. Both controlloDati and generaXmlUpdate read one Hashtable of form values under
 * keys such as mPosGiurDaCanc, mPosGiurRipristino and mIdDatiIscritto. The check passes only when
 * a PS position is selected, the grid has at least two rows, the current position is PS and the
 * selected position has no end date. The update is not run here; it is returned as an XDocument
 * with three steps.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.Xml.Linq;
using System.Collections;
using System.Data;

namespace DataEntityThier
{
    public class RipristinoPosGiurPraticanti : ITable
    {
        private DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Supplies normalize, which formats the restored position code and the value written to
        /// the reopened end date.
        /// </summary>
        private UtilitiesSupport util = new UtilitiesSupport();
        private Algorithms algorithms = new Algorithms();

        /// <summary>
        /// Checks run in order, and the first failure returns false with its message; focusname
        /// stays empty and warning false on every path.
        /// </summary>
        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            try
            {
                // Assigned first because out parameters must be set before any return.
                warning = false;

                //CONTROLLO DATO --> E Necessario evidenziare una riga sulla griglia dei Provvedimenti
                if (item["mPosGiurDaCanc"].ToString().Trim() == "")
                {
                    message = "Nessuna posizione giuridica rilevata da rettificare." + Environment.NewLine +
                              "Evidenziare una riga sulla griglia Provvedimenti.";
                    focusname = "";
                    return false;
                }

                //CONTROLLO DATO --> Impossibile Effettuare rettifica se il numero di posizioni e 1 (e' il primo movimento della carriera del praticante)
                DataGridView dataGriglia = (DataGridView)item["dataGridProvv"];
                // A missing or non-grid value under dataGridProvv throws here, and the catch
                // reports the exception text.
                if (dataGriglia.Rows.Count < 2)
                {
                    message = "C'è solo una posizione. Impossibile effettuare il ripristino.";
                    focusname = "";
                    return false;
                }

                //CONTROLLO DATO --> La posizione Corrente non c'entra nulla con il PS
                if (item["mPosizioneCorr"].ToString().Trim().ToUpper() != "PS")
                {
                    // Reached when the trimmed, upper-cased value differs from PS: " ps " passes,
                    // while "XY" ends here.
                    message = "Attenzione! La posizione corrente non è PS. Impossibile effettuare il ripristino.";
                    focusname = "";
                    return false;
                }

                //CONTROLLO DATO --> La posizione da Rettificare non cosa avere a che vedere col PS
                if (item["mPosGiurDaCanc"].ToString().Trim().ToUpper() != "PS")
                {
                    message = "Attenzione! La posizione da rettificare non è PS." + Environment.NewLine +
                              "Impossibile effettuare il ripristino.";
                    focusname = "";
                    return false;
                }

                //CONTROLLO DATO --> Se la posizione da rettificare e' stata chiusa non puo' essere la posizione corrente (che deve essere rettificata)
                if (item["mDataTermineDaCanc"].ToString().Trim() != "")
                {
                    message = "Attenzione! Per la posizione da rettificare è presente una data revoca (quindi non è la posizione corrente). Impossibile effettuare il ripristino.";
                    focusname = "";
                    return false;
                }


                //RITORNO DI CONFERMARE POSITIVA
                message = "";
                focusname = "";
                warning = false;
                return true;
            }
            catch (Exception ex)
            {
                // A missing key makes ToString throw on null, so absent form values end up here as
                // a failed check with the exception text.
                message = ex.Message;
                focusname = "";
                warning = false;
                return false;
            }
        }


        public bool controlloDatiTab(Hashtable item, out string message, out string focusnam, out bool warning)
        {
            throw new NotImplementedException();
        }

        public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }

        public bool generaXmlUpdate(Hashtable item, DataRow dr, out XDocument xsql, out string message)
        {
            try
            {
                // table1 asks for an update of DatiPraticante, setting TipoPosizioneGiuridica to
                // the normalized mPosGiurRipristino on the row whose IdDatiPraticante equals
                // mIdDatiIscritto. table2 holds SQL that deletes the open VarGiuriPraticante row
                // (no Datatermine) for the position being cancelled. table3 holds SQL that sets
                // Datatermine to what util.normalize gives for an empty datetimenull value. It
                // does this only on the restored position's closed row with the latest
                // Datatermine, so with two closed rows only the later one changes. Position codes
                // are trimmed, upper-cased and have single quotes doubled.
                xsql = new XDocument(new object[]
                {
                            new XElement("row", new object[]{
                                new XElement("table1",
                                             new XAttribute("name", "DatiPraticante"),
                                             new XAttribute("action", "update"),
                                             new XAttribute("nkeyaggiuntive", "0"),
                                             new XAttribute("primarykeyname", "IdDatiPraticante"),
                                             new XAttribute("primarykeyvalue", item["mIdDatiIscritto"].ToString()),
                                             new XAttribute("primarykeytype", "int32"),
                                             new XElement("itemvalue",
                                                                    new XAttribute("itemname", "TipoPosizioneGiuridica"),
                                                                    new XAttribute("value", util.normalize(item["mPosGiurRipristino"].ToString().Trim(),"string")),
                                                                    new XAttribute("type", "string"))),
                                new XElement("table2",
                                             new XAttribute("name", "VarGiuriPraticante"),
                                             new XAttribute("action", ""),
                                             new XAttribute("value", "Delete From VarGiuriPraticante Where IdDatiPraticante = " + item["mIdDatiIscritto"].ToString() +
                                                                     " And TipoPosizioneGiuridica = '" + item["mPosGiurDaCanc"].ToString().Trim().ToUpper().Replace("'", "''") + "' And Datatermine Is Null")),
                                new XElement("table3",
                                             new XAttribute("name", "VarGiuriPraticante"),
                                             new XAttribute("action", ""),
                                             new XAttribute("value", "Update VarGiuriPraticante Set Datatermine = " + util.normalize("", "datetimenull") +
                                                                     " Where IdDatiPraticante = " + item["mIdDatiIscritto"].ToString() +
                                                                     " And TipoPosizioneGiuridica = '" + item["mPosGiurRipristino"].ToString().Trim().ToUpper().Replace("'", "''") + "' And Datatermine Is Not Null" +
                                                                     " And Datatermine = (Select Max(V.Datatermine) From VarGiuriPraticante V Where V.IdDatiPraticante = " + item["mIdDatiIscritto"].ToString() +
                                                                     " And V.TipoPosizioneGiuridica = '" + item["mPosGiurRipristino"].ToString().Trim().ToUpper().Replace("'", "''") + "')")) })
                });


                // Success only means the XML was built; nothing has been written to the database
                // here.
                message = "";
                return true;
            }
            catch (Exception Ex)
            {
                // Any failure, such as a missing Hashtable key, yields false with a null xsql and
                // the exception text.
                message = Ex.Message;
                xsql = null;
                return false;
            }
        }

        public bool generaXmlDelete(Hashtable item, out XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }

        public generaQuery generaQueryGrid(string tabella)
        {
            throw new NotImplementedException();
        }

        public System.Data.DataRow query(string azioni, string where)
        {
            throw new NotImplementedException();
        }
    }

}
