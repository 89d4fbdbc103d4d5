/*
 * Validates the values of a distinta form, passed as a Hashtable, and turns them into XML
 * documents that describe inserts, updates and deletes on a TestaDistEsat header and its
 * DettDistEsat detail rows. controlloDati checks the whole record and controlloDatiTab checks a
 * single detail entry. Both report through out parameters: a message, the Hashtable key of the
 * control to focus, and a warning flag. The generaXml methods build a "row" root holding numbered
 * table elements with name, action and key attributes, and pass every value through util.normalize
 * first. generaQueryGrid and query supply the column, join and filter text for reading the data
 * back through the shared DataInterface.
 */
using DataAccessTier;
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;

namespace DataEntityThier
{
    /// <summary>
    /// Implements ITable for one header in TestaDistEsat plus its DettDistEsat rows. Every XML and
    /// query member identifies the header by the same six columns: AnnoRuolo, TipoRuolo,
    /// ProvinciaCNE, ComuneCNE, DataDistinta and ProgressivoDistinta.
    /// </summary>
    public class DistinteEsattoriali : ITable
    {
        /// <summary>
        /// Data access used by controlloDatiTab to look up the ruolo and by query to read a header.
        /// It is created once per instance and shared by both.
        /// </summary>
        private DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Helper that supplies IsDate for validation and normalize, which formats each value
        /// written into the XML attributes.
        /// </summary>
        private UtilitiesSupport util = new UtilitiesSupport();
        #region ITable Members

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first blocking error, returning false
        /// with message and focusname set. A true result can still carry warning = true, with one
        /// or two non-blocking notices in message separated by a newline. Values are read with
        /// ToString, so a key missing from item throws instead of producing a message.
        /// </summary>
        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            // Cleared before any check so that every return path, including the early false
            // returns, leaves the out parameters assigned.
            warning = false;

            message = "";
            focusname = "";
            // Only the trimmed text is tested here. Non-numeric text gets past this check and then
            // fails inside Convert.ToInt32 on the next step.
            if (item["annoruolo"].ToString().Trim() == "")
            {
                message = "Anno ruolo mancante";
                focusname = "annoruolo";
                return false;
            }
            else
            {
                // Compares the role year with the year of DataSistema. A year equal to the system
                // year passes, and one a year later fails with "Anno ruolo errato".
                if (Convert.ToInt32(item["annoruolo"].ToString().Trim()) > Convert.ToDateTime(item["DataSistema"].ToString()).Year)
                {
                    message = "Anno ruolo errato";
                    focusname = "annoruolo";
                    return false;
                }

                // The date check is left entirely to util.IsDate. A false result blocks the save
                // and moves focus to datadistinta.
                if (!util.IsDate(item["datadistinta"].ToString(), true))
                {
                    message = "Data distinta mancante o errata";
                    focusname = "datadistinta";
                    return false;
                }
                // Only presence is checked here. The value is not parsed in this method.
                if (item["progressivodistinta"].ToString().Trim() == "")
                {
                    message = "Progressivo distinta mancante";
                    focusname = "progressivodistinta";
                    return false;
                }
                // The empty test must run first, because the next step's Convert.ToDecimal would
                // throw on an empty string.
                if (item["totaledistinta"].ToString().Trim() == "")
                {
                    message = "Valorizzare l'importo totale";
                    focusname = "totaledistinta";
                    return false;
                }
                // Rounds to cents before comparing with zero. For example, 0.004 rounds to 0.00
                // and is rejected, while 0.005 rounds away from zero to 0.01 and is accepted.
                if (Math.Round(Convert.ToDecimal(item["totaledistinta"].ToString()), 2, MidpointRounding.AwayFromZero) == 0)
                {
                    message = "Valorizzare l'importo totale";
                    focusname = "totaledistinta";
                    return false;
                }
                // The grid control itself is stored in item under "dataGridRighe". Its rows are
                // the detail lines that the XML builders also read.
                DataGridView gd = (DataGridView)item["dataGridRighe"];
                // A distinta with no rows is blocked. Focus goes to annoruolo because the grid has
                // no field of its own in the Hashtable.
                if (gd.RowCount == 0)
                {
                    message = "Attenzione, la distinta non contiene nominativi";
                    focusname = "annoruolo";
                    return false;
                }
                // The ordinativo fields are checked only when annoreversale is something other
                // than "0" or blank. Otherwise the reversale block is skipped, including the
                // comparison of the totals.
                if (item["annoreversale"].ToString().Trim() != "0" && item["annoreversale"].ToString().Trim() != "")
                {
                    // Blocks when numeroreversale is exactly "0" or progressivoreversale is blank.
                    // Focus goes to annoreversale as the first field of the group.
                    if (item["numeroreversale"].ToString().Trim()=="0" || item["progressivoreversale"].ToString().Trim() == "")
                    {
                        message = "Completare i dati dell'ordinativo";
                        focusname = "annoreversale";
                        return false;
                    }

                    // Both totals are rounded to two decimals before comparing, so 100.004 and
                    // 100.00 count as equal. A mismatch does not return. It sets warning, stores
                    // the notice in message and lets the checks continue.
                    if (Math.Round(Convert.ToDecimal(item["totaledistinta"].ToString()), 2, MidpointRounding.AwayFromZero) != Math.Round(Convert.ToDecimal(item["quadTotale"].ToString()), 2, MidpointRounding.AwayFromZero))
                    {
                        message = "Il totale della distinta non coincide con il totale quadratura, salvataggio comunque consentito.";
                        focusname = "totaledistinta";
                        warning = true;
                    }
                }
                // Looks for the first grid row whose Segnalazione cell has non-blank text. One
                // such row is enough, and the break keeps the notice from repeating once per row.
                foreach (DataGridViewRow dr in gd.Rows)
                {
                    if (dr.Cells["Segnalazione"].Value.ToString().Trim() != "")
                    {
                        string mess = "Attenzione, sono presenti delle segnalazioni, salvataggio comunque consentito.";
                        // If the totals notice was already set, the new notice is appended after a
                        // newline. Otherwise it becomes the whole message.
                        message = message + (warning == false ? mess : System.Environment.NewLine + mess);
                        warning = true;
                        break;
                    }
                }
                // Reached only when nothing blocked. The caller tells a clean pass from a pass
                // with notices by the warning flag.
                return true;
            }
        }

        /// <summary>
        /// Checks one detail entry before it joins the grid: the competence year, that a ruolo
        /// exists for the matricola in that year, and the posizionegiuridica. Unlike controlloDati,
        /// message and focusname are assigned separately on each return path.
        /// </summary>
        public bool controlloDatiTab(Hashtable item, out string message, out string focusname, out bool warning)
        {
            // Only warning is set up front. Each branch below assigns message and focusname
            // itself.
            warning = false;
            // A year of "0" is rejected here as well as a blank one. This matters because the
            // grid's numeric cells may hold 0 when empty.
            if (item["annocompetenza"].ToString().Trim() == "" || item["annocompetenza"].ToString().Trim() == "0")
            {
                message = "Anno competenza mancante";
                focusname = "annocompetenza";
                return false;
            }
            else
            {
                // Uses the same year rule as annoruolo: the year must not be later than the year
                // of DataSistema.
                if (Convert.ToInt32(item["annocompetenza"].ToString()) > Convert.ToDateTime(item["DataSistema"].ToString()).Year)
                {
                    message = "Anno competenza errato";
                    focusname = "annocompetenza";
                    return false;
                }
                else
                {
                    long matricola;
                    // The result of TryParse is not checked. Non-numeric or blank text leaves
                    // matricola at 0, so the lookup searches for matricola = 0.
                    long.TryParse(item["matricola"].ToString().Trim(), out matricola);
                    // Builds the filter text from the parsed long and from the year re-converted
                    // with Convert.ToInt32, so only digits from those two values go into it. The
                    // query joins Ruoli to DatiIscritto to reach the matricola.
                    DataTable dt = _dataInterface.returnData("AnnoCompetenza", "Ruoli inner join DatiIscritto on Ruoli.IdDatiIscritto = DatiIscritto.IdDatiIscritto", "matricola = " + matricola.ToString() + " and annoCompetenza = " + Convert.ToInt32(item["annocompetenza"].ToString()).ToString(), "");
                    // With no matching ruolo row the entry is refused, and focus goes to matricola
                    // rather than the year.
                    if (dt.Rows.Count == 0)
                    {
                        message = "Manca il ruolo";
                        focusname = "matricola";
                        return false;

                    }
                    else if (item["posizionegiuridica"].ToString().Trim() == "IS" || item["posizionegiuridica"].ToString().Trim() == "CA")
                    {
                        // An IS or CA position still returns true, but with warning set. This lets
                        // the caller ask for confirmation instead of refusing the entry.
                        message = "Verificare la posizione giuridica";
                        focusname = "matricola";
                        warning = true;
                        return true;
                    }
                    else
                    {
                        // Every output is reset explicitly so that a clean pass never carries text
                        // left over from another branch.
                        message = "";
                        focusname = "";
                        warning = false;
                        return true;
                    }
                }

            }
        }

        /// <summary>
        /// Produces one header insert as table1, followed by one DettDistEsat insert for each grid
        /// row. Any exception while reading item or the grid cells is caught, and the method then
        /// returns false with the exception text and a null xsql.
        /// </summary>
        public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                // The header key values come from the m-prefixed keys (mIdAnnoRuolo, mIdTipoRuolo,
                // mIDProvinciaCNE, mIDComuneCNE, mIdDataDistinta, mIdProgressivoDistinta), not
                // from the keys that controlloDati validated. The column list in "values" names
                // the same columns, in the same order, as the itemvalue elements.
                xsql = new XDocument(
                    new XElement("row",
                        new XElement("table1",
                                     new XAttribute("name", "TestaDistEsat"),
                                     new XAttribute("action", "insert"),
                                     new XAttribute("primarykeyname", "AnnoRuolo"),
                                     new XAttribute("primarykeytype", "int32"),
                                     new XAttribute("auto", "no"),
                                     new XAttribute("values", "(AnnoRuolo, TipoRuolo, ProvinciaCNE, ComuneCNE, DataDistinta, ProgressivoDistinta, TotaleDistinta, AnnoReversale, NumeroReversale,ProgressivoReversale)"),
                                     new XElement("itemvalue", new XAttribute("itemname", "AnnoRuolo"), new XAttribute("value", util.normalize(item["mIdAnnoRuolo"].ToString(), "int32")), new XAttribute("type", "int32")),
                                     new XElement("itemvalue", new XAttribute("itemname", "TipoRuolo"), new XAttribute("value", util.normalize(item["mIdTipoRuolo"].ToString(), "string")), new XAttribute("type", "string")),
                                    new XElement("itemvalue", new XAttribute("itemname", "ProvinciaCNE"), new XAttribute("value", util.normalize(item["mIDProvinciaCNE"].ToString().Trim(), "int32")), new XAttribute("type", "int32")),
                                    new XElement("itemvalue", new XAttribute("itemname", "ComuneCNE"), new XAttribute("value", util.normalize(item["mIDComuneCNE"].ToString().Trim(), "int32")), new XAttribute("type", "int32")),
                                    new XElement("itemvalue", new XAttribute("itemname", "DataDistinta"), new XAttribute("value", util.normalize(item["mIdDataDistinta"].ToString().Trim(), "datetime")), new XAttribute("type", "string")),
                                     new XElement("itemvalue", new XAttribute("itemname", "ProgressivoDistinta"), new XAttribute("value", util.normalize(item["mIdProgressivoDistinta"].ToString(), "int32")), new XAttribute("type", "int32")),
                                     new XElement("itemvalue", new XAttribute("itemname", "TotaleDistinta"), new XAttribute("value", util.normalize(item["totaledistinta"].ToString(), "float")), new XAttribute("type", "float")),
                                     new XElement("itemvalue", new XAttribute("itemname", "AnnoReversale"), new XAttribute("value", util.normalize(item["annoreversale"].ToString(), "int32ID")), new XAttribute("type", "int32")),
                                     new XElement("itemvalue", new XAttribute("itemname", "NumeroReversale"), new XAttribute("value", util.normalize(item["numeroreversale"].ToString(), "int32ID")), new XAttribute("type", "int32")),
                                    new XElement("itemvalue", new XAttribute("itemname", "ProgressivoReversale"), new XAttribute("value", util.normalize(item["progressivoreversale"].ToString().Trim(), "int32")), new XAttribute("type", "int32"))
                                    )));

                // Root element that the detail table elements are appended to.
                XElement xPadre = xsql.Element("row");
                // Same grid that controlloDati required to be non-empty. If it is empty here, only
                // the header insert is produced.
                System.Windows.Forms.DataGridView dg = (System.Windows.Forms.DataGridView)item["dataGridRighe"];
                foreach (DataGridViewRow dr in dg.Rows)
                {
                    // Element names are built from the row index so they never clash with table1.
                    // Row 0 becomes table2, row 1 becomes table3, and so on.
                    xPadre.Add(new XElement("table" + (2 + dr.Index).ToString(),
                        new XAttribute("name", "DettDistEsat"),
                        new XAttribute("action", "insert"),
                        new XAttribute("primarykeyname", "AnnoRuolo"),
                        new XAttribute("primarykeytype", "int32"),
                        new XAttribute("auto", "no"),
                        new XAttribute("values", "(AnnoRuolo, TipoRuolo, ProvinciaCNE, ComuneCNE, DataDistinta, ProgressivoDistinta,IdDatiIscritto, AnnoCompetenza, Imposta, Mora, Interessi,Compenso, Iva, TotaleSoggetto)")));

                    // Fetches the element just added by its name. Because each name is unique per
                    // row index, the lookup finds the element for this row.
                    XElement xFiglio = xsql.Element("row").Element("table" + (2 + dr.Index).ToString());
                    // Each detail row repeats the six header key values from item, then adds its
                    // own cell values. A null cell Value throws on ToString and sends control to
                    // the catch block.
                    xFiglio.Add(
                        new XElement("itemvalue", new XAttribute("itemname", "AnnoRuolo"), new XAttribute("value", util.normalize(item["mIdAnnoRuolo"].ToString(), "int32")), new XAttribute("type", "int32")),
                        new XElement("itemvalue", new XAttribute("itemname", "TipoRuolo"), new XAttribute("value", util.normalize(item["mIdTipoRuolo"].ToString(), "string")), new XAttribute("type", "string")),
                        new XElement("itemvalue", new XAttribute("itemname", "ProvinciaCNE"), new XAttribute("value", util.normalize(item["mIDProvinciaCNE"].ToString().Trim(), "int32")), new XAttribute("type", "int32")),
                        new XElement("itemvalue", new XAttribute("itemname", "ComuneCNE"), new XAttribute("value", util.normalize(item["mIDComuneCNE"].ToString().Trim(), "int32")), new XAttribute("type", "int32")),
                        new XElement("itemvalue", new XAttribute("itemname", "DataDistinta"), new XAttribute("value", util.normalize(item["mIdDataDistinta"].ToString().Trim(), "datetime")), new XAttribute("type", "string")),
                        new XElement("itemvalue", new XAttribute("itemname", "ProgressivoDistinta"), new XAttribute("value", util.normalize(item["mIdProgressivoDistinta"].ToString(), "int32")), new XAttribute("type", "int32")),
                        new XElement("itemvalue", new XAttribute("itemname", "IdDatiIscritto"), new XAttribute("value", util.normalize(dr.Cells["IdDatiIscritto"].Value.ToString(), "int32")), new XAttribute("type", "int32")),
                        new XElement("itemvalue", new XAttribute("itemname", "AnnoCompetenza"), new XAttribute("value", util.normalize(dr.Cells["annocompetenza"].Value.ToString(), "int32")), new XAttribute("type", "int32")),
                        new XElement("itemvalue", new XAttribute("itemname", "Imposta"), new XAttribute("value", util.normalize(dr.Cells["imposta"].Value.ToString(), "float")), new XAttribute("type", "float")),
                        new XElement("itemvalue", new XAttribute("itemname", "Mora"), new XAttribute("value", util.normalize(dr.Cells["mora"].Value.ToString(), "float")), new XAttribute("type", "float"),
                        new XElement("itemvalue", new XAttribute("itemname", "Interessi"), new XAttribute("value", util.normalize(dr.Cells["Interessi"].Value.ToString(), "float")), new XAttribute("type", "float")),
                        new XElement("itemvalue", new XAttribute("itemname", "Compenso"), new XAttribute("value", util.normalize(dr.Cells["Compenso"].Value.ToString(), "float")), new XAttribute("type", "float")),
                        new XElement("itemvalue", new XAttribute("itemname", "Iva"), new XAttribute("value", util.normalize(dr.Cells["Iva"].Value.ToString(), "float")), new XAttribute("type", "float")),
                        new XElement("itemvalue", new XAttribute("itemname", "TotaleSoggetto"), new XAttribute("value", util.normalize(dr.Cells["TotaleSoggetto"].Value.ToString(), "float")), new XAttribute("type", "float"))));
                }


                // Success leaves message empty. The caller relies on the boolean, not on the
                // message.
                message = "";
                return true;
            }
            catch (Exception e)
            {
                // Reached, for example, when a Hashtable key or grid column is missing, or when a
                // conversion inside util.normalize throws.
                message = e.Message;
                xsql = null;
                return false;
            }
        }

        /// <summary>
        /// Updates the header's non-key columns in place, deletes every detail row that matches the
        /// six-part key, and then reinserts one detail row per current grid row. Detail changes are
        /// therefore always saved as a full replacement rather than row by row.
        /// </summary>
        public bool generaXmlUpdate(Hashtable item, DataRow dr, out XDocument xsql, out string message)
        {
            try
            {
                // table1 is an update that locates the header through primarykeyname plus
                // primarykeyname1 to primarykeyname5, six key columns in all, with nkeyaggiuntive
                // "5" giving the count of suffixed keys. Only the totale and reversale fields
                // appear as itemvalues, and "values" is left empty. table2 deletes the detail rows
                // by the same six values.
                xsql = new XDocument(
                    new XElement("row",
                        new XElement("table1",
                                     new XAttribute("name", "TestaDistEsat"),
                                     new XAttribute("action", "update"),
                                     new XAttribute("nkeyaggiuntive", "5"),
                                     new XAttribute("primarykeyname", "AnnoRuolo"),
                                     new XAttribute("primarykeytype", "int32"),
                                     new XAttribute("primarykeyvalue", util.normalize(item["mIdAnnoRuolo"].ToString(), "int32")),
                                     new XAttribute("primarykeyname1", "TipoRuolo"),
                                     new XAttribute("primarykeytype1", "string"),
                                     new XAttribute("primarykeyvalue1", util.normalize(item["mIdTipoRuolo"].ToString(), "string")),
                                     new XAttribute("primarykeyname2", "ProvinciaCNE"),
                                     new XAttribute("primarykeytype2", "int32"),
                                     new XAttribute("primarykeyvalue2", util.normalize(item["mIDProvinciaCNE"].ToString(), "int32")),
                                     new XAttribute("primarykeyname3", "ComuneCNE"),
                                     new XAttribute("primarykeytype3", "int32"),
                                     new XAttribute("primarykeyvalue3", util.normalize(item["mIDComuneCNE"].ToString(), "int32")),
                                      new XAttribute("primarykeyname4", "DataDistinta"),
                                     new XAttribute("primarykeytype4", "string"),
                                     new XAttribute("primarykeyvalue4", util.normalize(item["mIdDataDistinta"].ToString(), "datetime")),
                                     new XAttribute("primarykeyname5", "ProgressivoDistinta"),
                                     new XAttribute("primarykeytype5", "int32"),
                                     new XAttribute("primarykeyvalue5", util.normalize(item["mIdProgressivoDistinta"].ToString(), "int32")),
                                     new XAttribute("values", ""),
                                     new XElement("itemvalue", new XAttribute("itemname", "TotaleDistinta"), new XAttribute("value", util.normalize(item["totaledistinta"].ToString(), "float")), new XAttribute("type", "float")),
                                     new XElement("itemvalue", new XAttribute("itemname", "AnnoReversale"), new XAttribute("value", util.normalize(item["annoreversale"].ToString(), "int32ID")), new XAttribute("type", "int32")),
                                     new XElement("itemvalue", new XAttribute("itemname", "NumeroReversale"), new XAttribute("value", util.normalize(item["numeroreversale"].ToString(), "int32ID")), new XAttribute("type", "int32")),
                                    new XElement("itemvalue", new XAttribute("itemname", "ProgressivoReversale"), new XAttribute("value", util.normalize(item["progressivoreversale"].ToString().Trim(), "int32")), new XAttribute("type", "int32"))
                                    )
                            ,
                                      new XElement("table2",
                                     new XAttribute("name", "DettDistEsat"),
                                     new XAttribute("action", "delete"),
                                     new XAttribute("nkeyaggiuntive", "5"),
                                     new XAttribute("primarykeyname", "AnnoRuolo"),
                                     new XAttribute("primarykeytype", "int32"),
                                     new XAttribute("primarykeyvalue", util.normalize(item["mIdAnnoRuolo"].ToString(), "int32")),
                                     new XAttribute("primarykeyname1", "TipoRuolo"),
                                     new XAttribute("primarykeytype1", "string"),
                                     new XAttribute("primarykeyvalue1", util.normalize(item["mIdTipoRuolo"].ToString(), "string")),
                                     new XAttribute("primarykeyname2", "ProvinciaCNE"),
                                     new XAttribute("primarykeytype2", "int32"),
                                     new XAttribute("primarykeyvalue2", util.normalize(item["mIDProvinciaCNE"].ToString(), "int32")),
                                     new XAttribute("primarykeyname3", "ComuneCNE"),
                                     new XAttribute("primarykeytype3", "int32"),
                                     new XAttribute("primarykeyvalue3", util.normalize(item["mIDComuneCNE"].ToString(), "int32")),
                                      new XAttribute("primarykeyname4", "DataDistinta"),
                                     new XAttribute("primarykeytype4", "string"),
                                     new XAttribute("primarykeyvalue4", util.normalize(item["mIdDataDistinta"].ToString(), "datetime")),
                                     new XAttribute("primarykeyname5", "ProgressivoDistinta"),
                                     new XAttribute("primarykeytype5", "int32"),
                                     new XAttribute("primarykeyvalue5", util.normalize(item["mIdProgressivoDistinta"].ToString(), "int32")))
                                    ));

                // Inserts are appended after table1 and table2, so the order of the elements is
                // update header, delete old details, insert new details.
                XElement xPadre = xsql.Element("row");
                System.Windows.Forms.DataGridView dg = (System.Windows.Forms.DataGridView)item["dataGridRighe"];
                // If the grid is empty, the update still deletes all detail rows and inserts none.
                foreach (DataGridViewRow dr1 in dg.Rows)
                {
                    // Numbering starts at 3 here because table2 is already taken by the delete.
                    // Grid row 0 becomes table3.
                    xPadre.Add(new XElement("table" + (3 + dr1.Index).ToString(),
                        new XAttribute("name", "DettDistEsat"),
                        new XAttribute("action", "insert"),
                        new XAttribute("primarykeyname", "AnnoRuolo"),
                        new XAttribute("primarykeytype", "int32"),
                        new XAttribute("auto", "no"),
                        new XAttribute("values", "(AnnoRuolo, TipoRuolo, ProvinciaCNE, ComuneCNE, DataDistinta, ProgressivoDistinta,IdDatiIscritto, AnnoCompetenza, Imposta, Mora, Interessi,Compenso, Iva, TotaleSoggetto)")));

                    // Looks up the element just added, by its name unique to this row index, in
                    // order to fill its values.
                    XElement xFiglio = xsql.Element("row").Element("table" + (3 + dr1.Index).ToString());
                    // Holds the same values as in generaXmlInsert: the six header keys from item
                    // followed by the cell values of this grid row.
                    xFiglio.Add(
                        new XElement("itemvalue", new XAttribute("itemname", "AnnoRuolo"), new XAttribute("value", util.normalize(item["mIdAnnoRuolo"].ToString(), "int32")), new XAttribute("type", "int32")),
                        new XElement("itemvalue", new XAttribute("itemname", "TipoRuolo"), new XAttribute("value", util.normalize(item["mIdTipoRuolo"].ToString(), "string")), new XAttribute("type", "string")),
                        new XElement("itemvalue", new XAttribute("itemname", "ProvinciaCNE"), new XAttribute("value", util.normalize(item["mIDProvinciaCNE"].ToString().Trim(), "int32")), new XAttribute("type", "int32")),
                        new XElement("itemvalue", new XAttribute("itemname", "ComuneCNE"), new XAttribute("value", util.normalize(item["mIDComuneCNE"].ToString().Trim(), "int32")), new XAttribute("type", "int32")),
                        new XElement("itemvalue", new XAttribute("itemname", "DataDistinta"), new XAttribute("value", util.normalize(item["mIdDataDistinta"].ToString().Trim(), "datetime")), new XAttribute("type", "string")),
                        new XElement("itemvalue", new XAttribute("itemname", "ProgressivoDistinta"), new XAttribute("value", util.normalize(item["mIdProgressivoDistinta"].ToString(), "int32")), new XAttribute("type", "int32")),
                        new XElement("itemvalue", new XAttribute("itemname", "IdDatiIscritto"), new XAttribute("value", util.normalize(dr1.Cells["IdDatiIscritto"].Value.ToString(), "int32")), new XAttribute("type", "int32")),
                        new XElement("itemvalue", new XAttribute("itemname", "AnnoCompetenza"), new XAttribute("value", util.normalize(dr1.Cells["annocompetenza"].Value.ToString(), "int32")), new XAttribute("type", "int32")),
                        new XElement("itemvalue", new XAttribute("itemname", "Imposta"), new XAttribute("value", util.normalize(dr1.Cells["imposta"].Value.ToString(), "float")), new XAttribute("type", "float")),
                        new XElement("itemvalue", new XAttribute("itemname", "Mora"), new XAttribute("value", util.normalize(dr1.Cells["mora"].Value.ToString(), "float")), new XAttribute("type", "float"),
                        new XElement("itemvalue", new XAttribute("itemname", "Interessi"), new XAttribute("value", util.normalize(dr1.Cells["Interessi"].Value.ToString(), "float")), new XAttribute("type", "float")),
                        new XElement("itemvalue", new XAttribute("itemname", "Compenso"), new XAttribute("value", util.normalize(dr1.Cells["Compenso"].Value.ToString(), "float")), new XAttribute("type", "float")),
                        new XElement("itemvalue", new XAttribute("itemname", "Iva"), new XAttribute("value", util.normalize(dr1.Cells["Iva"].Value.ToString(), "float")), new XAttribute("type", "float")),
                        new XElement("itemvalue", new XAttribute("itemname", "TotaleSoggetto"), new XAttribute("value", util.normalize(dr1.Cells["TotaleSoggetto"].Value.ToString(), "float")), new XAttribute("type", "float"))));
                }
                // Returns true once every grid row has produced its insert element.
                message = "";
                return true;
            }
            catch (Exception e)
            {
                // Failures are handled as in generaXmlInsert: the exception text is returned and
                // xsql is set to null.
                message = e.Message;
                xsql = null;
                return false;
            }
        }

        /// <summary>
        /// Removes a whole distinta using only the six key values from item. The grid is not read,
        /// so the detail rows are matched by key rather than listed one by one.
        /// </summary>
        public bool generaXmlDelete(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                // The detail delete is table1 and the header delete is table2. In the listed
                // order, rows sharing the key are removed before the header they belong to.
                xsql = new XDocument(
                    new XElement("row",
                        new XElement("table1",
                                     new XAttribute("name", "DettDistEsat"),
                                     new XAttribute("action", "delete"),
                                     new XAttribute("nkeyaggiuntive", "5"),
                                     new XAttribute("primarykeyname", "AnnoRuolo"),
                                     new XAttribute("primarykeytype", "int32"),
                                     new XAttribute("primarykeyvalue", util.normalize(item["mIdAnnoRuolo"].ToString(), "int32")),
                                     new XAttribute("primarykeyname1", "TipoRuolo"),
                                     new XAttribute("primarykeytype1", "string"),
                                     new XAttribute("primarykeyvalue1", util.normalize(item["mIdTipoRuolo"].ToString(), "string")),
                                     new XAttribute("primarykeyname2", "ProvinciaCNE"),
                                     new XAttribute("primarykeytype2", "int32"),
                                     new XAttribute("primarykeyvalue2", util.normalize(item["mIDProvinciaCNE"].ToString(), "int32")),
                                     new XAttribute("primarykeyname3", "ComuneCNE"),
                                     new XAttribute("primarykeytype3", "int32"),
                                     new XAttribute("primarykeyvalue3", util.normalize(item["mIDComuneCNE"].ToString(), "int32")),
                                      new XAttribute("primarykeyname4", "DataDistinta"),
                                     new XAttribute("primarykeytype4", "string"),
                                     new XAttribute("primarykeyvalue4", util.normalize(item["mIdDataDistinta"].ToString(), "datetime")),
                                     new XAttribute("primarykeyname5", "ProgressivoDistinta"),
                                     new XAttribute("primarykeytype5", "int32"),
                                     new XAttribute("primarykeyvalue5", util.normalize(item["mIdProgressivoDistinta"].ToString(), "int32")))
                            ,
                                      new XElement("table2",
                                     new XAttribute("name", "TestaDistEsat"),
                                     new XAttribute("action", "delete"),
                                     new XAttribute("nkeyaggiuntive", "5"),
                                     new XAttribute("primarykeyname", "AnnoRuolo"),
                                     new XAttribute("primarykeytype", "int32"),
                                     new XAttribute("primarykeyvalue", util.normalize(item["mIdAnnoRuolo"].ToString(), "int32")),
                                     new XAttribute("primarykeyname1", "TipoRuolo"),
                                     new XAttribute("primarykeytype1", "string"),
                                     new XAttribute("primarykeyvalue1", util.normalize(item["mIdTipoRuolo"].ToString(), "string")),
                                     new XAttribute("primarykeyname2", "ProvinciaCNE"),
                                     new XAttribute("primarykeytype2", "int32"),
                                     new XAttribute("primarykeyvalue2", util.normalize(item["mIDProvinciaCNE"].ToString(), "int32")),
                                     new XAttribute("primarykeyname3", "ComuneCNE"),
                                     new XAttribute("primarykeytype3", "int32"),
                                     new XAttribute("primarykeyvalue3", util.normalize(item["mIDComuneCNE"].ToString(), "int32")),
                                      new XAttribute("primarykeyname4", "DataDistinta"),
                                     new XAttribute("primarykeytype4", "string"),
                                     new XAttribute("primarykeyvalue4", util.normalize(item["mIdDataDistinta"].ToString(), "datetime")),
                                     new XAttribute("primarykeyname5", "ProgressivoDistinta"),
                                     new XAttribute("primarykeytype5", "int32"),
                                     new XAttribute("primarykeyvalue5", util.normalize(item["mIdProgressivoDistinta"].ToString(), "int32")))
                                    ));

                // On success, message is empty and the document holds exactly the two delete
                // elements.
                message = "";
                return true;
            }
            catch (Exception e)
            {
                // A missing key or a failed normalize conversion is reported through the message,
                // and the method returns false with xsql set to null.
                message = e.Message;
                xsql = null;
                return false;
            }
        }
        /// <summary>
        /// Returns the column, source, filter and ordering text for the list grid. Nothing is
        /// executed here. The caller runs the query with these pieces.
        /// </summary>
        public generaQuery generaQueryGrid(string tabella)
        {
            generaQuery genQuery = new generaQuery();
            // DataDistinta goes through dbo.CNV_DATA_NORMAL for display. TipoRuolo "O" is shown as
            // "Ordinario" and any other code as "Suppletivo". IdDettDistinte is included so that
            // each grid row can be traced to its detail record.
            genQuery.itemName = "AnnoCompetenza, dbo.CNV_DATA_NORMAL(TestaDistEsat.DataDistinta) as DataDistinta, rtrim(Cognome) as Cognome, rtrim(Nome) as Nome, Matricola, TestaDistEsat.AnnoReversale, TestaDistEsat.NumeroReversale, TestaDistEsat.ProvinciaCNE, TestaDistEsat.ComuneCNE, TestaDistEsat.AnnoRuolo, CASE WHEN TestaDistEsat.TipoRuolo = 'O' THEN 'Ordinario' ELSE 'Suppletivo' END AS TipoRuolo, TestaDistEsat.ProgressivoDistinta as Prog, Imposta, Mora, Interessi, Compenso, Iva, TotaleSoggetto, TestaDistEsat.ProgressivoReversale, DettDistEsat.IdDettDistinte";
            // The LEFT JOIN on all six key columns keeps headers that have no details as a single
            // row with empty detail columns. The further LEFT JOINs add the name and matricola
            // from DatiIscritto and AnagraficaPersona.
            genQuery.tableName = "TestaDistEsat LEFT JOIN  DettDistEsat ON DettDistEsat.AnnoRuolo = TestaDistEsat.AnnoRuolo AND DettDistEsat.TipoRuolo = TestaDistEsat.TipoRuolo " +
                                                                       "AND  DettDistEsat.ProvinciaCNE = TestaDistEsat.ProvinciaCNE AND DettDistEsat.ComuneCNE = TestaDistEsat.ComuneCNE" +
                                                                       " AND DettDistEsat.DataDistinta = TestaDistEsat.DataDistinta AND DettDistEsat.ProgressivoDistinta = TestaDistEsat.ProgressivoDistinta " +
                                                                       "LEFT JOIN DatiIscritto ON DettDistEsat.IdDatiIscritto = DatiIscritto.IdDatiIscritto " +
                                                                       "LEFT JOIN AnagraficaPersona ON DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica";
            // An empty filter lists every header, together with all of their detail rows.
            genQuery.whereCond = "";
            // Newest distinte come first. Within the same date, rows are sorted by role year, then
            // TipoRuolo, then surname and name.
            genQuery.orderBy = "DataDistinta DESC, AnnoRuolo desc, TipoRuolo asc, Cognome asc, Nome asc";
            return genQuery;
        }
        /// <summary>
        /// Reads a single header with the where text supplied by the caller and returns its first
        /// row. The column list matches the Hashtable fields that the XML builders read.
        /// </summary>
        public DataRow query(string azioni, string where)
        {
            DataTable dt;
            // The where text is passed as given. Only TestaDistEsat is read, so no detail values
            // are returned here.
            dt = _dataInterface.returnData("TestaDistEsat.ProvinciaCNE,TestaDistEsat.ComuneCNE,TestaDistEsat.AnnoRuolo, TipoRuolo,dbo.CNV_DATA_NORMAL(TestaDistEsat.DataDistinta) as DataDistinta, TestaDistEsat.ProgressivoDistinta,TotaleDistinta,AnnoReversale,NumeroReversale, ProgressivoReversale", "TestaDistEsat", where, "");
            // Only the first row is returned, so the filter should pick out one header. If nothing
            // matches, Rows[0] throws an IndexOutOfRangeException, which is not caught here.
            return dt.Rows[0];
        }


        #endregion
    }
}
