/*
 * Builds a change history for one record. The constructor filters XML images in dbo.LogOperazioni
 * by table name and key values, and keeps only log entries whose items differ from the supplied
 * current image, rewritten as change lists. It then appends the field-level StoricoVariazioni rows
 * for a member or a trainee. The merged table is exposed through Risultati, with its default view
 * sorted newest first.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml.Linq;

namespace DataEntityThier
{
    /// <summary>
    /// Metodo per la visualizzazione dello storico dei dati di ogni tabella
    /// </summary>
    public class StoricoVariazioni
    {
        #region Private Declaration
        DataTable _risultati;
        #endregion

        #region Public Properties
        public DataTable Risultati
        {
            get
            {
                return _risultati;
            }
            set
            {
                _risultati = value;
            }
        }
        #endregion

        #region Metodi
        /// <summary>
        /// Each listKey entry adds an XML filter in which the key names an attribute and the value
        /// must match it. xmlImageDati is the current image compared against every log entry. An
        /// _idIscritto or _idPraticante above zero adds that person's historical rows.
        /// </summary>
        public StoricoVariazioni(Hashtable listKey, string tableName, XDocument xmlImageDati, Int32 _idIscritto, Int32 _idPraticante)
        {
            try
            {
                _risultati = null;

                // Every condition uses the SQL Server XML exist() method on datixml. Values are
                // escaped and placed in double-quoted XQuery literals inside a single-quoted SQL
                // string.
                string sql = "datixml.exist('//*[(@name cast as xs:string?) eq xs:string(\"" + EscapeValue(tableName) + "\")]') = 1 ";
                foreach (DictionaryEntry li in listKey)
                {
                    // Any key starting with "value", compared case-insensitively, tests the value
                    // attribute, so distinct keys such as value1 and value2 can both target it.
                    // Other keys are used verbatim as attribute names.
                    string chiave = li.Key.ToString().ToLower().IndexOf("value") == 0 ? "value" : li.Key.ToString();
                    sql = sql + "and datixml.exist('//*[(@" + chiave + " cast as xs:string?) eq xs:string(\"" + EscapeValue(li.Value.ToString().Trim()) + "\")]') = 1 ";
                }

                DataTable p = new DataTable();
                DataInterface di = new DataInterface();
                // The CASE turns operation codes i, u and d into labels; any other code yields
                // NULL.
                p = di.returnData("dbo.CNV_DATATIME_NORMAL(DataOperazione) as DataOperazione,case when tipooperazione = 'i' then 'Inserimento'" +
                   "      when tipooperazione = 'u' then 'Modifica'" +
                   "      when tipooperazione = 'd' then 'Cancellazione' end TipoOperazione, datixml", "dbo.LogOperazioni", sql, "DataOperazione desc");

                int indice = 0;
                foreach (DataRow dr in p.Rows)
                {
                    string str = "";
                    XDocument xml = new XDocument();
                    xml = XDocument.Parse(dr["datixml"].ToString());
                    // Only sections table1 to table49 are scanned. Each descendant in the current
                    // image is paired with every descendant of the same section in the log image,
                    // and pairs with equal itemname are compared by trimmed value. Every such
                    // element needs itemname and value attributes, or Value throws.
                    for (int i = 1; i < 50; i++)
                    {
                        foreach (XElement element in xmlImageDati.Descendants("table" + i.ToString()).Descendants())
                        {
                            foreach (XElement elementLog in xml.Descendants("table" + i.ToString()).Descendants())
                            {
                                if (element.Attribute("itemname").Value == elementLog.Attribute("itemname").Value)
                                {
                                    switch (element.Attribute("itemname").Value)
                                    {
                                        case "codiceattivita":
                                            {
                                                // For codiceattivita, single quotes are stripped
                                                // from the current image's value only, before the
                                                // comparison.
                                                if (element.Attribute("value").Value.Trim().Replace("'", "") != elementLog.Attribute("value").Value.Trim())
                                                    str = str + elementLog.Attribute("itemname").Value + ":" + elementLog.Attribute("value").Value + ";";
                                                break;
                                            }
                                        default:
                                            if (element.Attribute("value").Value.Trim() != elementLog.Attribute("value").Value.Trim())
                                                str = str + elementLog.Attribute("itemname").Value + ":" + elementLog.Attribute("value").Value + ";";
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // A log entry with no differing item is deleted; otherwise datixml is replaced
                    // by the change list. Names like datiXml resolve because DataTable column
                    // lookup ignores case when unambiguous.
                    if (str == "")
                        p.Rows[indice].Delete();
                    else
                        dr["datiXml"] = str;
                    indice++;
                }

                // Adds one row per historical record, labelled "Storico " plus the field
                // description, with DatoVariato in the change-list column.
                if (_idIscritto > 0)
                {
                    DataTable dt = di.returnData("dbo.CNV_DATA_NORMAL(StoricoVariazioni.DataVariazione) AS DataVariazione, LegendaCampiStorico.Descrizione, " +
                        "StoricoVariazioni.DatoVariato", "StoricoVariazioni INNER JOIN  " +
                        "LegendaCampiStorico ON StoricoVariazioni.CodiceCampo = LegendaCampiStorico.IdCampo",
                        "IdDatiIscritto = " +
                        _idIscritto.ToString(), "DataVariazione");
                    foreach (DataRow dr in dt.Rows)
                    {
                        DataRow drower = p.NewRow();
                        drower["dataOperazione"] = dr["dataVariazione"];
                        drower["TipoOperazione"] = "Storico " + dr["descrizione"].ToString().Trim();
                        drower["datiXml"] = dr["Datovariato"];
                        p.Rows.Add(drower);
                    }
                }

                if (_idPraticante > 0)
                {
                    DataTable dt = di.returnData("dbo.CNV_DATA_NORMAL(StoricoVariazioni.DataVariazione) AS DataVariazione, LegendaCampiStorico.Descrizione, " +
                        "StoricoVariazioni.DatoVariato", "StoricoVariazioni INNER JOIN  " +
                        "LegendaCampiStorico ON StoricoVariazioni.CodiceCampo = LegendaCampiStorico.IdCampo",
                        "IdDatiPraticante = " +
                        _idPraticante.ToString(), "DataVariazione");
                    foreach (DataRow dr in dt.Rows)
                    {
                        DataRow drower = p.NewRow();
                        drower["dataOperazione"] = dr["dataVariazione"];
                        drower["TipoOperazione"] = "Storico " + dr["descrizione"].ToString().Trim();
                        drower["datiXml"] = dr["Datovariato"];
                        p.Rows.Add(drower);
                    }
                }

                // Only the view is sorted, so the table itself keeps log rows first and historical
                // rows after. Consumers should read DefaultView.
                p.DefaultView.Sort = "dataOperazione DESC";

                _risultati = p;
            }
            catch (Exception gEx)
            {
                throw new Exception(gEx.Message);
            }
        }

        /// <summary>
        /// Doubles single quotes for the SQL literal and double quotes for the XQuery literal, so
        /// ab'c becomes ab''c. Null is returned unchanged.
        /// </summary>
        private static string EscapeValue(string value)
        {
            if (value == null)
                return value;
            return value.Replace("'", "''").Replace("\"", "\"\"");
        }
        #endregion
    }
}
