/*
 * Checks the values of an input form, held in a Hashtable, and turns them into an XML batch of
 * table operations. The batch updates the datiiscritto table, closes the current VarGiuriIscritto
 * record and inserts a new one, and can add Trasferimenti rows taken from a grid. controlloDati
 * checks the main fields and controlloDatiTab checks one grid entry plus the date order of the
 * grid rows. Both report a failure through message and through focusname, which names the
 * offending field. generaXmlInsert builds the XDocument, and query reads one joined row through
 * DataInterface. The update, delete and grid-query members of ITable throw NotSupportedException.
 */
using System;
using System.Collections;
using System.Xml.Linq;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using System.ServiceModel;

namespace DataEntityThier
{
    /// <summary>
    /// Each instance creates its own data-access, utility and validation helpers, and no state is
    /// shared between instances.
    /// </summary>
    public class IscrizioneAlbo : ITable
    {
        DataInterface _dataInterface = new DataInterface();
        UtilitiesSupport util = new UtilitiesSupport();
        Algorithms algorithms = new Algorithms();
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, returning false with a
        /// message and the field to focus. Any exception, such as a missing key or a non-numeric
        /// matricola, is caught and reported with focus on matricola.
        /// </summary>
        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            try
            {
                warning = false;
                // A matricola that is blank or exactly "0" counts as not filled in.
                if (item["matricola"].ToString().Trim() == "" | item["matricola"].ToString().Trim() == "0")
                {
                    message = "Valorizzare il campo";
                    focusname = "matricola";
                    return false;
                }

                // Convert.ToInt32 throws on a non-numeric matricola, and the catch block below
                // turns that into its message.
                if (!algorithms.ValidaMatricola(item["cboposizionegiuridica"].ToString().Trim(), Convert.ToInt32(item["matricola"].ToString().Trim())))
                {
                    message = "Matricola errata";
                    focusname = "matricola";
                    return false;
                }

                if (!util.IsDate(item["datadelibera"].ToString(), true))
                {
                    message = "Campo non valorizzato o errato";
                    focusname = "datadelibera";
                    return false;
                }

                // Only datadelibera was checked as a date, so a malformed datarichiesta throws
                // here and is reported by the catch block. With a delibera of 01/03 and a
                // richiesta of 05/03 the check fails, while equal dates pass.
                if (Convert.ToDateTime(item["datadelibera"].ToString()) < Convert.ToDateTime(item["datarichiesta"].ToString()))
                {
                    message = "Data delibera minore della data richiesta";
                    focusname = "datadelibera";
                    return false;
                }

                message = "";
                focusname = "";
                warning = false;
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                focusname = "matricola";
                warning = false;
                return false;
            }
        }

        /// <summary>
        /// Checks one grid entry's dates and collegio, then walks the grid in item["DataGrid"] to
        /// make sure each row starts no earlier than the previous row's cancellation.
        /// </summary>
        public bool controlloDatiTab(Hashtable item, out string message, out string focusname, out bool warning)
        {
            try
            {
                warning = false;
                DataGridView dgv = null;
                int cont = 0;

                if (!util.IsDate(item["dataiscrizione"].ToString(), true))
                {
                    message = "Campo non valorizzato o errato";
                    focusname = "dataiscrizione";
                    return false;
                }

                if (!util.IsDate(item["datacancellazione"].ToString(), true))
                {
                    message = "Campo non valorizzato o errato";
                    focusname = "datacancellazione";
                    return false;
                }

                // An entry whose iscrizione and cancellazione fall on the same day passes, because
                // the test is strictly greater.
                if (Convert.ToDateTime(item["dataiscrizione"].ToString()) > Convert.ToDateTime(item["datacancellazione"].ToString()))
                {
                    message = "Data cancellazione minore della data iscrizione";
                    focusname = "dataiscrizione";
                    return false;
                }


                // A collegio value of "0" is rejected as no selection.
                if (item["cbocollegio"].ToString().Trim() == "0")
                {
                    message = "Campo non valorizzato";
                    focusname = "cbocollegio";
                    return false;
                }


                if (dgv != null)
                    dgv.Dispose();

                dgv = new DataGridView();
                // A missing key yields a null grid, and the first access to Rows then throws and
                // is caught below with an empty focusname.
                dgv = (DataGridView)item["DataGrid"];
                cont = 0;
                string DataCan = "";

                foreach (DataGridViewRow CurrentRow in dgv.Rows)
                {
                    // The last row of the grid is left out of the sequence check.
                    if (CurrentRow.Index < dgv.Rows.Count - 1)
                    {
                        // The first row counted has no predecessor, so it only seeds DataCan.
                        if (cont > 0)

                        {
                            // If a row was cancelled on 10/05 and the next row's iscrizione is
                            // 01/05, the check fails. If the next row starts on 10/05 or later, it
                            // passes.
                            if (Convert.ToDateTime(CurrentRow.Cells["dataIscrizione"].Value) < Convert.ToDateTime(DataCan))
                            {
                                message = "Controllare la sequenza delle date";
                                focusname = "dataCancellazione";
                                return false;
                            }
                        }

                        // DataCan carries the previous counted row's cancellation date into the
                        // next iteration. A null cell makes ToString throw, and the catch block
                        // reports that.
                        DataCan = CurrentRow.Cells["dataCancellazione"].Value.ToString();
                        cont = cont + 1;

                    }
                }




                message = "";
                focusname = "";
                warning = false;
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                focusname = "";
                warning = false;
                return false;
            }
        }


        /// <summary>
        /// Builds a "row" root whose children table1, table2 and so on describe one operation each.
        /// On success it returns true with an empty message; on any exception it returns false with
        /// xsql set to null.
        /// </summary>
        public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {


                // In table1, datiiscritto is updated by IdDatiIscritto. In table2, the
                // VarGiuriIscritto record keyed by IdDatiIscritto, datarichiesta as datadecorrenza
                // and mPosizioneCorr gets datatermine set to datadelibera. In table3, a new
                // VarGiuriIscritto record is inserted that starts at datadelibera. In each table,
                // nkeyaggiuntive equals the number of numbered primarykeyname attributes that
                // follow.
                xsql = new XDocument(
                new XElement("row",
                        new XElement("table1", new XAttribute("name", "datiiscritto"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "IdDatiIscritto"), new XAttribute("primarykeyvalue", item["mIdDatiIscritto"].ToString()), new XAttribute("primarykeytype", "int32"),
                            new XElement("itemvalue", new XAttribute("itemname", "matricola"), new XAttribute("value", util.normalize(item["matricola"].ToString(), "int32")), new XAttribute("type", "int32")),
                            new XElement("itemvalue", new XAttribute("itemname", "tipoposizionegiuridica"), new XAttribute("value", util.normalize(item["cboposizionegiuridica"].ToString().Trim(), "string")), new XAttribute("type", "string"))
                            ),
                        new XElement("table2", new XAttribute("name", "VarGiuriIscritto"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "2"), new XAttribute("primarykeyname", "IdDatiIscritto"), new XAttribute("primarykeyvalue", item["mIdDatiIscritto"].ToString()), new XAttribute("primarykeytype", "int32"),
                        new XAttribute("primarykeyname1", "datadecorrenza"), new XAttribute("primarykeyvalue1", util.normalize( item["datarichiesta"].ToString(), "datetime")), new XAttribute("primarykeytype1", "string"),
                        new XAttribute("primarykeyname2", "TipoPosizioneGiuridica"), new XAttribute("primarykeyvalue2", item["mPosizioneCorr"].ToString()), new XAttribute("primarykeytype2", "string"),
                        new XAttribute("values", ""),
                            new XElement("itemvalue", new XAttribute("itemname", "datatermine"), new XAttribute("value", util.normalize(item["datadelibera"].ToString(), "datetime")), new XAttribute("type", "string"))
                            ),

                  new XElement("table3", new XAttribute("name", "VarGiuriIscritto"), new XAttribute("action", "insert"),
                          new XAttribute("primarykeyname", "IdDatiIscritto"), new XAttribute("primarykeytype", "int32"), new XAttribute("auto", "none"),
                          new XAttribute("values", "(IdDatiIscritto,datadecorrenza,tipoposizionegiuridica,matricola,datarichiesta,datadelibera,numerodelibera)"),
                                new XElement("itemvalue", new XAttribute("itemname", "IdDatiIscritto"), new XAttribute("value", item["mIdDatiIscritto"].ToString()), new XAttribute("type", "int32"),
                                new XElement("itemvalue", new XAttribute("itemname", "datadecorrenza"), new XAttribute("value", util.normalize(item["datadelibera"].ToString(), "datetime")), new XAttribute("type", "string")),
                                new XElement("itemvalue", new XAttribute("itemname", "tipoposizionegiuridica"), new XAttribute("value", util.normalize(item["cboposizionegiuridica"].ToString().Trim(), "string")), new XAttribute("type", "string")),
                                new XElement("itemvalue", new XAttribute("itemname", "matricola"), new XAttribute("value", util.normalize(item["matricola"].ToString().Trim(), "int32")), new XAttribute("type", "int32")),
                                new XElement("itemvalue", new XAttribute("itemname", "datarichiesta"), new XAttribute("value", util.normalize(item["datarichiesta"].ToString().Trim(), "datetime")), new XAttribute("type", "string")),
                                new XElement("itemvalue", new XAttribute("itemname", "datadelibera"), new XAttribute("value", util.normalize(item["datadelibera"].ToString(), "datetime")), new XAttribute("type", "string")),
                                new XElement("itemvalue", new XAttribute("itemname", "numerodelibera"), new XAttribute("value", util.normalize(item["numerodelibera"].ToString().Trim(), "int32")), new XAttribute("type", "int32"))
                                )))
                               );

                // When Trasferimenti is "1", each grid row adds its own Trasferimenti insert,
                // named from its row index: index 0 gives table4 and index 2 gives table6. Unlike
                // the check in controlloDatiTab, this loop takes every row, the last one included.
                if (item["Trasferimenti"].ToString() == "1")
                {
                    XElement fatherNode = xsql.Element("row");
                    DataGridView dgv = (DataGridView)item["dataGridtrasferimenti"];
                    foreach (DataGridViewRow CurrentRow in dgv.Rows)
                    {
                        // For these inserts, auto is "yes" with Progressivo as the key, whereas
                        // table3 uses "none".
                        fatherNode.Add(new XElement("table" + (4 + CurrentRow.Index), new XAttribute("name", "Trasferimenti"), new XAttribute("action", "insert"),
                          new XAttribute("primarykeyname", "Progressivo"), new XAttribute("primarykeytype", "int32"), new XAttribute("auto", "yes"),
                          new XAttribute("values", "")));

                        // The element is fetched again by name, which works because each row index
                        // yields a unique table name.
                        XElement subNode = xsql.Element("row").Element("table" + (4 + CurrentRow.Index));
                        subNode.Add(

                              new XElement("itemvalue", new XAttribute("itemname", "IdDatiIscritto"), new XAttribute("value", item["mIdDatiIscritto"].ToString()), new XAttribute("type", "int32")),
                              new XElement("itemvalue", new XAttribute("itemname", "IdCollegi"), new XAttribute("value", util.normalize(CurrentRow.Cells["IdCollegi"].Value.ToString(), "int32ID")), new XAttribute("type", "int32")),
                              new XElement("itemvalue", new XAttribute("itemname", "Dataiscrizione"), new XAttribute("value", util.normalize(CurrentRow.Cells["dataiscrizione"].Value.ToString(), "datetime")), new XAttribute("type", "string")),
                              new XElement("itemvalue", new XAttribute("itemname", "DataCancellazione"), new XAttribute("value", util.normalize(CurrentRow.Cells["datacancellazione"].Value.ToString(), "datetime")), new XAttribute("type", "string")),
                              new XElement("itemvalue", new XAttribute("itemname", "SeRegolareContr"), new XAttribute("value", util.normalize(CurrentRow.Cells["RegolaritàContributiva"].Value.ToString(), "string")), new XAttribute("type", "string")),
                              new XElement("itemvalue", new XAttribute("itemname", "IdMotivoVariazione"), new XAttribute("value", util.normalize("", "int32ID")), new XAttribute("type", "int32"))

                          );
                    }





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
        /// Callers that reach these ITable members through the interface get a
        /// NotSupportedException.
        /// </summary>
        public bool generaXmlUpdate(Hashtable item, DataRow dr, out XDocument xsql, out string message)
        {
            throw new System.NotSupportedException();
        }

        public bool generaXmlDelete(Hashtable item, out XDocument xsql, out string message)
        {
            throw new System.NotSupportedException();
        }

        public generaQuery generaQueryGrid(string tabella)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Only the "iscritti" action is handled, and any other value returns null.
        /// </summary>
        public DataRow query(string azioni, string where)
        {
            switch (azioni)
            {
                case "iscritti":
                    // The caller's where text is joined to the subquery with " AND ", so it must
                    // be a complete condition. The subquery keeps only the VarGiuriIscritto row
                    // with the latest DataDecorrenza for the same IdDatiIscritto and position.
                    // Rows[0] throws when nothing matches, and this method does not catch that.
                    return _dataInterface.returnData
                    ("DatiIscritto.*,AnagraficaPersona.IdAnagrafica,Cognome, Nome, SePersonaFisica, CodiceFiscale, Sesso,dbo.CNV_DATA_NORMAL(DataNascita) as DataNascita,dbo.CNV_DATA_NORMAL(DataRichiesta) as DataRichiesta,dbo.CNV_DATA_NORMAL(VarGiuriIscritto.DataDecorrenza) as DataDecorrenza",
                    "DatiIscritto inner join AnagraficaPersona on DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica INNER JOIN VarGiuriIscritto ON DatiIscritto.IdDatiIscritto = dbo.VarGiuriIscritto.IdDatiIscritto " +
                        " AND DatiIscritto.TipoPosizioneGiuridica = VarGiuriIscritto.TipoPosizioneGiuridica ", where + " AND VarGiuriIscritto.DataDecorrenza IN" +
                        "(SELECT  MAX(DataDecorrenza) AS Expr1 FROM VarGiuriIscritto AS Dv" +
        "  WHERE VarGiuriIscritto.IdDatiIscritto = IdDatiIscritto  AND (TipoPosizioneGiuridica = VarGiuriIscritto.TipoPosizioneGiuridica))", "").Rows[0];
            }

            return null;
        }


    }
}
