/*
 * Validates a medal-assignment form held in a Hashtable and turns its rows into XML command
 * documents for a stored procedure: a "row" root holding numbered "table" children, each with
 * name, action and key attributes plus "itemvalue" children. Insert reads a DataTable under
 * "datatable". Update reads a DataGridView under "dataGriddettagli" and replaces the whole
 * ceremony: one delete keyed on the ceremony date, then one insert per grid row. Delete emits a
 * raw statement filtered by ceremony date and a quoted list of medal types. Summary queries count
 * medal codes A, O and P per ceremony date.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Web.Services;
using System.Xml.Serialization;
using System.Xml.Linq;

namespace DataEntityThier
{
    public class Medaglie : ITable
    {       

        /// <summary>
        /// Used only by query; util supplies the date checks and the normalize calls that format
        /// every XML value.
        /// </summary>
        DataInterface _dataInterface = new DataInterface();
        UtilitiesSupport util = new UtilitiesSupport();
        

        /// <summary>
        /// Checks run in a fixed order and stop at the first problem, returning false with a
        /// message and, in focusname, the form field to put focus on. The position check returns
        /// true with warning set, so the medal-type check after it is reached only when the
        /// position is IX or CA.
        /// </summary>
        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            try
            {
                // Out parameters must be set on every path, so warning is set before any early
                // return.
                warning = false;

                // Matricola deve essere valorizzata
                if (item["matricola"].ToString().Trim() == "" | item["matricola"].ToString().Trim() == "0")
                {
                    // Blank and "0" both count as missing. A missing key makes ToString throw,
                    // which the catch turns into a failure on matricola.
                    message = "Valorizzare il campo";
                    focusname = "matricola";
                    return false;
                }
                // Data ritiro, se valorizzata, deve essere corretta
                if (!(item["dataritiro"].ToString().Replace("/", "").Trim() == ""))
                {
                    // A value made only of slashes and spaces counts as not entered and skips both
                    // checks on the pickup date.
                    if (!util.IsDate(item["dataritiro"].ToString(), true))
                    {
                        message = "Data errata";
                        focusname = "dataritiro";
                        return false;
                    }
                    // Both strings are parsed by Convert.ToDateTime with the current culture; a
                    // ceremony date that cannot be parsed throws into the catch. A pickup date one
                    // day before the ceremony is rejected, while the same day passes.
                    if (Convert.ToDateTime(item["dataritiro"].ToString()) < Convert.ToDateTime(item["mIdDataCerimonia"].ToString()))
                    {
                        message = "Data ritiro antecedente alla data della cerimonia";
                        focusname = "dataritiro";
                        return false;
                    }
                }
                // data caclolo anzianità deve essere corretta
                if (!util.IsDate(item["datacalcoloanzianita"].ToString(), true))
                {
                    // The seniority calculation date is checked every time, without the emptiness
                    // skip that the pickup date gets.
                    message = "Data errata";
                    focusname = "datacalcoloanzianita";
                    return false;
                }
                // Anni di anzianità deve essere valorizzato
                if (item["annianzianita"].ToString().Trim() == "" | item["annianzianita"].ToString().Trim() == "0")
                {
                    // Only an exact "0" after trimming is rejected, so "00" passes this test.
                    message = "Valorizzare il campo";
                    focusname = "annianzianita";
                    return false;
                }

                // insert del warning per controllare la posizione giuridica
                if (!(item["cboposizionegiuridica"].ToString().Trim() == "IX") && !(item["cboposizionegiuridica"].ToString().Trim() == "CA"))
                {
                    // Any trimmed position other than exactly IX or CA, including an empty one,
                    // gives an accepted result that carries a notice, with focus on matricola.
                    warning = true;
                    message = "Attenzione!! La posizione giuridica non è congruente con l'assegnazione della medaglia";
                    focusname = "matricola";
                    return true;
                }

                // Only a missing or null entry fails here; an empty string passes.
                if (item["cbotipomedaglia"] == null)
                {
                    message = "Valorizzare il tipo medaglia";
                    focusname = "cbotipomedaglia";
                    return false;
                }

                // On success all outputs are cleared so the caller sees no stale message.
                message = "";
                focusname = "";
                warning = false;
                return true;

            }
            catch (Exception ex)
            {
                // Any exception, such as a missing key or an unparsable ceremony date, becomes a
                // failure reported on matricola with the exception text.
                message = ex.Message;
                focusname = "matricola";
                warning = false;
                return false;
            }
        }
      

        /// <summary>
        /// This entity has no tab validation; calling it always throws.
        /// </summary>
        public bool controlloDatiTab(Hashtable item, out string message, out string focusnam, out bool warning)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Emits one insert element for each row that is not deleted, has no DataConsegnaPrecedente
        /// and has a non-empty Medaglia. The ceremony date and the seniority calculation date come
        /// from item and are the same for every row. TipoInserimento is fixed to "A", and
        /// IdTipoRitiro and DataRitiro are normalized from empty strings. For rows [deleted, "Oro",
        /// earlier delivery set, "Argento"], the output is table0 from the second row and table1
        /// from the fourth.
        /// </summary>
        public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                XElement rootElement;
                DataTable datatgrid;

                // genera i parametri che verranno gestiti dalla Store procedure

                xsql = new XDocument(new XElement("row"));

                rootElement = xsql.Element("row");
                // If the key is missing, the null table makes the foreach throw, and the catch
                // returns false.
                datatgrid = (DataTable)item["datatable"];


                int rowIndex = 0;
                foreach (DataRow row in datatgrid.Rows )
                {
                    // Deleted rows must be skipped before any column is read, because reading a
                    // field of a deleted DataRow throws.
                    if (row.RowState != DataRowState.Deleted )
                    {
                        // Rows that already have an earlier delivery date are not inserted again.
                        if (row["DataConsegnaPrecedente"] == DBNull.Value)
                        {
                            if (row["Medaglia"].ToString() != "")
                            {
                                // The values attribute lists eight columns in the same order as
                                // the itemvalue children appended below.
                                rootElement.Add(new XElement("table" + rowIndex.ToString(),
                                                             new XAttribute("name", "Medaglie"),
                                                             new XAttribute("action", "insert"),
                                                             new XAttribute("primarykeyname", "IdMedaglie"),
                                                             new XAttribute("primarykeytype", "int32"),
                                                             new XAttribute("auto", "yes"),
                                                             new XAttribute("values", "(IdDataCerimonia, IdDatiIscritto, TipoMedaglia, TipoInserimento, DataCalcoloAnzianita, AnniAnzianita, IdTipoRitiro, DataRitiro)")
                                                ));

                                // The element is fetched back by name; the name is unique because
                                // rowIndex advances only after each emitted row.
                                XElement del = xsql.Element("row").Element("table" + rowIndex.ToString());
                                // TipoMedaglia keeps only the first character, so "Oro" becomes
                                // "O", the code the summary counts. Hashtable keys are case- and
                                // accent-sensitive, so item must hold DataCerimonia and
                                // DataCalcoloAnzianità under these exact spellings, which differ
                                // from the keys controlloDati reads.
                                del.Add(
                                    new XElement("itemvalue",
                                             new XAttribute("itemname", "idDataCerimonia"),
                                             new XAttribute("value", util.normalize(item["DataCerimonia"].ToString(), "datetime")),
                                             new XAttribute("type", "string")),

                                    new XElement("itemvalue",
                                             new XAttribute("itemname", "iDdatiIscritto"),
                                             new XAttribute("value", util.normalize(row["IdDatiIscritto"].ToString(), "int32")),
                                             new XAttribute("type", "in32")),

                                    new XElement("itemvalue",
                                             new XAttribute("itemname", "TipoMedaglia"),
                                             new XAttribute("value", util.normalize(row["Medaglia"].ToString().Substring(0,1), "string")),
                                             new XAttribute("type", "string")),

                                    new XElement("itemvalue",
                                             new XAttribute("itemname", "TipoInserimento"),
                                             new XAttribute("value", util.normalize("A", "string")),
                                             new XAttribute("type", "string")),

                                    new XElement("itemvalue",
                                             new XAttribute("itemname", "datacalcoloanzianita"),
                                             new XAttribute("value", util.normalize(item["DataCalcoloAnzianità"].ToString(), "datetime")),
                                             new XAttribute("type", "string")),

                                    new XElement("itemvalue",
                                             new XAttribute("itemname", "annianzianita"),
                                             new XAttribute("value", util.normalize(row["Anzianità"].ToString(), "int32")),
                                             new XAttribute("type", "in32")),

                                    new XElement("itemvalue",
                                             new XAttribute("itemname", "IdTipoRitiro"),
                                             new XAttribute("value", util.normalize( "", "stringID")),
                                             new XAttribute("type", "int32")),

                                    new XElement("itemvalue",
                                             new XAttribute("itemname", "DataRitiro"),
                                             new XAttribute("value", util.normalize("", "datetime")),
                                             new XAttribute("type", "string"))
                                    );
                                // Incremented only for emitted rows, so element names stay
                                // consecutive with no gaps for skipped rows.
                                rowIndex++;
                            }
                           
                        }
                    }
                }
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                // On failure any partly built document is dropped and xsql is null.
                message = ex.Message;
                xsql = null;
                return false;

            }

        }

        /// <summary>
        /// Rebuilds the ceremony's medals as a replacement. table1 deletes every Medaglie row with
        /// that ceremony date, and each grid row is then inserted again as table(2 + row index),
        /// with no row filtered out. A grid of three rows gives table1 (delete), then table2,
        /// table3 and table4 (inserts).
        /// </summary>
        public bool generaXmlUpdate(Hashtable item, DataRow drp, out XDocument xsql, out string message)
        {
            try
            {
                XElement rootElement;
                // genera i parametri che verranno gestiti dalla Store procedure

                // eliminare tutti gli elementi della lista
                xsql = new XDocument(
                                        new XElement("row",
                                            new XElement("table1",
                                             new XAttribute("name", "Medaglie"),
                                             new XAttribute("action", "delete"),
                                             new XAttribute("nkeyaggiuntive", "0")                                       ,
                                             new XAttribute("primarykeyname", "IddataCerimonia"),                                       
                                             new XAttribute("primarykeyvalue", util.normalize(item["mIdDataCerimonia"].ToString(), "datetime")),
                                             new XAttribute("primarykeytype", "string"))));

                rootElement = xsql.Element("row");

                DataGridView ds;
                // Unlike insert, TipoInserimento, IdTipoRitiro and DataRitiro are read from grid
                // cells by column name; a cell whose Value is null makes ToString throw into the
                // catch.
                ds = (DataGridView)item["dataGriddettagli"];
                foreach (DataGridViewRow row in ds.Rows)
                {
                    // The index is offset by 2 so the first insert comes right after the delete
                    // element table1.
                    rootElement.Add(new XElement("table" + (2 + row.Index).ToString(),
                                                 new XAttribute("name", "Medaglie"),
                                                 new XAttribute("action", "insert"),
                                                 new XAttribute("primarykeyname", "IdMedaglie"),
                                                 new XAttribute("primarykeytype", "int32"),
                                                 new XAttribute("auto", "yes"),
                                                 new XAttribute("values", "(IdDataCerimonia, IdDatiIscritto, TipoMedaglia, TipoInserimento, DataCalcoloAnzianita, AnniAnzianita, IdTipoRitiro, DataRitiro)")
                                    ));

                    // Fetched back by its unique name, which comes from the row index, before its
                    // values are added.
                    XElement del = xsql.Element("row").Element("table" + (2 + row.Index).ToString());
                    del.Add(
                        new XElement("itemvalue",
                                 new XAttribute("itemname", "idDataCerimonia"),
                                 new XAttribute("value", util.normalize(item["mIdDataCerimonia"].ToString(), "datetime")),
                                 new XAttribute("type", "string")),

                        new XElement("itemvalue",
                                 new XAttribute("itemname", "iDdatiIscritto"),
                                 new XAttribute("value", util.normalize(row.Cells["IdDatiIscritto"].Value.ToString(), "int32")),
                                 new XAttribute("type", "in32")),

                        new XElement("itemvalue",
                                 new XAttribute("itemname", "TipoMedaglia"),
                                 new XAttribute("value", util.normalize(row.Cells["Medaglia"].Value.ToString().Substring(0, 1), "string")),
                                 new XAttribute("type", "string")),

                        new XElement("itemvalue",
                                 new XAttribute("itemname", "TipoInserimento"),
                                 new XAttribute("value", util.normalize(row.Cells["TipoElaborazione"].Value.ToString(), "string")),
                                 new XAttribute("type", "string")),

                        new XElement("itemvalue",
                                 new XAttribute("itemname", "datacalcoloanzianita"),
                                 new XAttribute("value", util.normalize(row.Cells["datacalcoloanzianità"].Value.ToString(), "datetime")),
                                 new XAttribute("type", "string")),

                        new XElement("itemvalue",
                                 new XAttribute("itemname", "annianzianita"),
                                 new XAttribute("value", util.normalize(row.Cells["anzianità"].Value.ToString(), "int32")),
                                 new XAttribute("type", "in32")),

                        new XElement("itemvalue",
                                 new XAttribute("itemname", "IdTipoRitiro"),
                                 new XAttribute("value", util.normalize(row.Cells["IdTipoRitiro"].Value.ToString(), "stringID")),
                                 new XAttribute("type", "int32")),

                        new XElement("itemvalue",
                                 new XAttribute("itemname", "DataRitiro"),
                                 new XAttribute("value", util.normalize(row.Cells["dataritiro"].Value.ToString(), "datetime")),
                                 new XAttribute("type", "string"))

                        );
                }
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                // On failure any partly built document is dropped and xsql is null.
                message = ex.Message;
                xsql = null;
                return false;
            }

        }

        /// <summary>
        /// Emits a single table1 with an empty action and the full DELETE statement in its value
        /// attribute. The normalized ceremony date has its quotes doubled, and the medal types go
        /// through elencoTipiMedaglia. For TipoMedaglia "A,O", the filter ends with "TipoMedaglia
        /// in ('A','O')".
        /// </summary>
        public bool generaXmlDelete(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                // eliminare tutti gli elementi della lista
                xsql = new XDocument(
                                        new XElement("row",
                                            new XElement("table1",
                                             new XAttribute("name", "Medaglie"),
                                             new XAttribute("action", ""),
                                             new XAttribute("value", "Delete from Medaglie " +
                                                                          " where IdDataCerimonia = '" + util.normalize(item["DataCerimonia"].ToString().Trim(), "datetime").Replace("'", "''") + "'" +
                                                                          " and TipoMedaglia in (" + elencoTipiMedaglia(item["TipoMedaglia"].ToString().Trim()) + ")"))));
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
        /// Splits on commas, trims each part, removes one pair of surrounding single quotes if
        /// present, doubles any inner quote and wraps the part in quotes. For " 'A', O ,P'x", the
        /// result is 'A','O','P''x'. An empty input gives a single '' literal, not an empty list.
        /// </summary>
        private static string elencoTipiMedaglia(string tipi)
        {
            var valori = new System.Collections.Generic.List<string>();
            foreach (string tipo in tipi.Split(','))
            {
                string valore = tipo.Trim();
                // The length check keeps a lone quote from counting as both the opening and the
                // closing quote.
                if (valore.Length >= 2 && valore.StartsWith("'") && valore.EndsWith("'"))
                    valore = valore.Substring(1, valore.Length - 2);
                valori.Add("'" + valore.Replace("'", "''") + "'");
            }
            return string.Join(",", valori);
        }

        /// <summary>
        /// Returns the pieces of the per-ceremony summary: counts of codes A, O and P and the
        /// total. The GROUP BY is carried inside tableName, and orderBy uses the DataCerimonia
        /// alias.
        /// </summary>
        public generaQuery generaQueryGrid(string tabella)
        {
            return new generaQuery
            {
                itemName = "dbo.CNV_DATA_NORMAL(IdDataCerimonia) as DataCerimonia," +
                           "isnull(sum(case when TipoMedaglia = 'A' then 1 else 0 end),0) as Argento," +
                           "isnull(sum(case when TipoMedaglia = 'O' then 1 else 0 end),0) as Oro," +
                           "isnull(sum(case when TipoMedaglia = 'P' then 1 else 0 end),0) as Platino," +
                           "isnull(count(*),0) as Totale"
                ,
                tableName = "Medaglie group by IdDataCerimonia",
                whereCond = "",
                orderBy = "DataCerimonia"
            };
        }

        /// <summary>
        /// Only "riepilogo" is handled; it runs the same counts over the rows matching where and
        /// returns the first result row.
        /// </summary>
        public DataRow query(string azioni, string where)
        {
            switch (azioni)
            {
                case "riepilogo":

                    return _dataInterface.returnData("dbo.CNV_DATA_NORMAL(IdDataCerimonia) as DataCerimonia," +
                                                     "isnull(sum(case when TipoMedaglia = 'A' then 1 else 0 end),0) as Argento," +
                                                     "isnull(sum(case when TipoMedaglia = 'O' then 1 else 0 end),0) as Oro," +
                                                     "isnull(sum(case when TipoMedaglia = 'P' then 1 else 0 end),0) as Platino," +
                                                     "isnull(count(*),0) as Totale",
                                                      "Medaglie",
                                                      where,
                                                      "").Rows[0];                    
        
            }
            // Any other action returns null.
            return null;
        }

    }
}
