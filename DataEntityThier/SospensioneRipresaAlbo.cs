/*
 * Validates a form's values, passed as a Hashtable of strings, and builds an XML batch of update
 * and insert instructions for an enrolled person's position records. Both controlloDati and
 * generaXmlInsert branch on whether mPosizioneCorr is "IS". For "IS", the form supplies an end
 * date for the current IS record. Otherwise it closes the open IX record on datasospensione and
 * inserts a new position record from that day, optionally with a measure header and one row per
 * year from the dtAnniSosp table. Both methods read the same keys and make the same IS test, so a
 * change to one branch usually needs the matching change in the other.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Linq;

namespace DataEntityThier
{
    /// <summary>
    /// Implements ITable, but only controlloDati, generaXmlInsert and the "iscritti" case of query
    /// do real work; the other members return false or null with empty outputs.
    /// </summary>
    public class SospensioneRipresaAlbo : ITable
    {
        /// <summary>
        /// Returns true when every rule passes; otherwise stops at the first failing rule, putting
        /// the user message in message and the Hashtable key of the field to highlight in
        /// focusname. warning is false on every path.
        /// </summary>
        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            try
            {
                warning = false;

                // The value is trimmed and uppercased, so " is " also takes this branch; a missing
                // key makes ToString throw on null, which is caught below.
                if (item["mPosizioneCorr"].ToString().ToUpper().Trim() == "IS")
                {
                    //"datasospensioneripresa"
                    if (!util.IsDate(item["datasospensioneripresa"].ToString(),true))
                    {
                        message = "Campo non valorizzato o errato";
                        focusname = "datasospensioneripresa";
                        return false;
                    }
                    // Only an earlier resumption date fails, so equal dates pass. datasospensione
                    // is not checked for format in this branch, so an unparseable value throws
                    // here and is reported by the catch.
                    if (Convert.ToDateTime(item["datasospensioneripresa"].ToString()) < Convert.ToDateTime(item["datasospensione"].ToString()))
                    {
                        message = "Data revoca minore della data di sospensione";
                        focusname = "datasospensioneripresa";
                        return false;
                    }
                    
                    // A date counts as empty when only slashes and spaces remain, so an unfilled
                    // mask like "  /  /    " skips the check; datadelibera is optional but must be
                    // a valid date when given.
                    if (!(item["datadelibera"].ToString().Replace("/", "").Trim() == ""))
                    {
                        if (!util.IsDate(item["datadelibera"].ToString(), true))
                        {
                            message = "Campo non valorizzato o errato";
                            focusname = "datadelibera";
                            return false;
                        }
                    }
                }
                else
                {

                    // In the new-suspension branch the suspension date is required before any
                    // comparison uses it.
                    if (!util.IsDate(item["datasospensione"].ToString(), true))
                    {
                        message = "Campo non valorizzato o errato";
                        focusname = "datasospensione";
                        return false;
                    }

                    // The comparison with the previous suspension runs only when that earlier date
                    // parses. Together, the two checks below require the new date to be strictly
                    // later: with a previous date of 10/05, 09/05 and 10/05 fail and 11/05 passes.
                    if (util.IsDate(item["mDataDecorrenzaultimaSospensione"].ToString(), false))
                    {
                        if (Convert.ToDateTime(item["datasospensione"].ToString()) < Convert.ToDateTime(item["mDataDecorrenzaultimaSospensione"].ToString()))
                        {
                            message = "Data nuova sospensione minore della precedente data di sospensione";
                            focusname = "datasospensione";
                            return false;
                        }

                        if (Convert.ToDateTime(item["datasospensione"].ToString()) == Convert.ToDateTime(item["mDataDecorrenzaultimaSospensione"].ToString()))
                        {
                            message = "Data nuova sospensione uguale alla precedente data di sospensione";
                            focusname = "datasospensione";
                            return false;
                        }
                    }
                    
                    // datadecorrenzaiscrizione is not format-checked first; an unparseable value
                    // throws and ends in the catch.
                    if (Convert.ToDateTime(item["datasospensione"].ToString()) < Convert.ToDateTime(item["datadecorrenzaiscrizione"].ToString()))
                    {
                        message = "Data sospensione minore della data di iscrizione";
                        focusname = "datasospensione";
                        return false;
                    }

                    // The expiry date is optional; when present it must parse and fall on or after
                    // the suspension date, so the same day is accepted.
                    if (!(item["datascadenza"].ToString().Replace("/", "").Trim() == ""))
                    {
                        if (!util.IsDate(item["datascadenza"].ToString(), false))
                        {
                            message = "campo errato";
                            focusname = "datascadenza";
                            return false;
                        }

                        if (Convert.ToDateTime(item["datascadenza"].ToString()) < Convert.ToDateTime(item["datasospensione"].ToString()))
                        {
                            message = "Data scadenza minore della data sospensione";
                            focusname = "datascadenza";
                            return false;
                        }
                    }
                    //datadelibera
                    if (!(item["datadelibera"].ToString().Replace("/", "").Trim() == ""))
                    {
                        if (!util.IsDate(item["datadelibera"].ToString(), true))
                        {
                            message = "Campo non valorizzato o errato";
                            focusname = "datadelibera";
                            return false;
                        }
                    }
                }

                // This runs for both branches. A non-empty year table makes the measure date
                // mandatory and its resolution date optional. A missing key yields a null cast
                // whose Rows access throws into the catch.
                DataTable dtp = (DataTable)item["dtAnniSosp"];
                if (dtp.Rows.Count > 0)
                {
                    if (!util.IsDate(item["DataProvvSosp"].ToString(), true))
                    {
                        message = "Campo non valorizzato o errato";
                        focusname = "DataProvvSosp";
                        return false;
                    }

                    if (!(item["DataDeliberaProvvSosp"].ToString().Replace("/", "").Trim() == ""))
                    {

                        if (!util.IsDate(item["DataDeliberaProvvSosp"].ToString(), true))
                        {
                            message = "Campo errato";
                            focusname = "DataDeliberaProvvSosp";
                            return false;
                        }
                    }
                }


                message = "";
                focusname = "";
                warning = false;
                return true;
            }
            catch (Exception e)
            {
                // Any exception, such as a missing key or an unparseable comparison date, becomes
                // a failed check carrying the exception text, with focus on datadelibera whatever
                // field caused it.
                message = e.Message;
                focusname = "datadelibera";
                warning = false;
                return false;
            }
            
        }

        /// <summary>
        /// Always fails with empty outputs, without looking at item.
        /// </summary>
        public bool controlloDatiTab(Hashtable item, out string message, out string focusnam, out bool warning)
        {
            message = "";
            focusnam = "";
            warning = false;
            return false;
        }

        /// <summary>
        /// Builds xsql as one root "row" holding child elements named table1, table2 and so on in
        /// sequence. Each describes a table, an action, its key attributes and itemvalue children
        /// with values passed through util.normalize. Returns false with xsql null and the
        /// exception text if any step throws.
        /// </summary>
        public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                string corsosp, spos, corrpos;

                // Picks the record that table2 closes. For "IS", the IS record that began on
                // datasospensione gets datatermine set to the resumption date. Otherwise the IX
                // record that began on datadecorrenzaiscrizione gets datatermine set to the new
                // suspension date.
                if (item["mPosizioneCorr"].ToString().ToUpper().Trim() == "IS")
                {
                    corsosp = item["datasospensioneripresa"].ToString();
                    spos = "IS";
                    corrpos = item["datasospensione"].ToString();
                }
                else
                {
                    corsosp = item["datasospensione"].ToString();
                    spos = "IX";
                    corrpos = item["datadecorrenzaiscrizione"].ToString();
                }

                XElement row;
                DataTable dtp;
                XElement rowt, rowd;
                int j;
                XElement tablex;

                // table1 updates the datiiscritto row keyed by mIdDatiIscritto, setting its
                // position type from cboposizionegiuridica and seattesanotificasospensione to 0.
                // table2 updates VarGiuriiscritto by a three-part key; nkeyaggiuntive "2" counts
                // the extra key pairs suffixed 1 and 2.
                xsql = new XDocument(
                            new XElement("row"
                            ,
                                new XElement("table1", new XAttribute("name", "datiiscritto"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "IdDatiiscritto"), new XAttribute("primarykeyvalue", item["mIdDatiIscritto"].ToString()), new XAttribute("primarykeytype", "int32")
                                            ,
                                                new XElement("itemvalue", new XAttribute("itemname", "tipoposizionegiuridica"), new XAttribute("value", util.normalize(item["cboposizionegiuridica"].ToString().Trim(), "string")), new XAttribute("type", "string"))
                                                ,
                                                new XElement("itemvalue", new XAttribute("itemname", "seattesanotificasospensione"), new XAttribute("value", util.normalize("0", "bit")), new XAttribute("type", "bit"))
                                )
                                ,
                                new XElement("table2", new XAttribute("name", "VarGiuriiscritto"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "2"),
                                                new XAttribute("primarykeyname", "IdDatiIscritto"), new XAttribute("primarykeyvalue", item["mIdDatiIscritto"].ToString()), new XAttribute("primarykeytype", "int32"),
                                                new XAttribute("primarykeyname1", "datadecorrenza"), new XAttribute("primarykeyvalue1", util.normalize(corrpos.ToString(), "datetime")), new XAttribute("primarykeytype1", "string"),
                                                new XAttribute("primarykeyname2", "TipoPosizioneGiuridica"), new XAttribute("primarykeyvalue2", spos), new XAttribute("primarykeytype2", "string"), new XAttribute("values", ""),
                                                new XElement("itemvalue", new XAttribute("itemname", "datatermine"), new XAttribute("value", util.normalize(corsosp.ToString(), "datetime")), new XAttribute("type", "string"))
                                )
                                
                            )
                            );
                // Only the new-suspension branch inserts records; the else branch below handles
                // "IS".
                if (!(item["mPosizioneCorr"].ToString().ToUpper().Trim() == "IS"))
                {
                    row = xsql.Element("row");
                    // table3 inserts the new position record with datadecorrenza equal to corsosp.
                    // It therefore starts on the same date table2 uses to end the IX record, with
                    // "auto" none since the full key is supplied.
                    row.Add(
                        new XElement("table3", new XAttribute("name", "VarGiuriiscritto"), new XAttribute("action", "insert"), new XAttribute("primarykeyname", "IdDatiiscritto"), new XAttribute("primarykeytype", "int32"),
                                                                                new XAttribute("auto", "none"),
                                                                                new XAttribute("values", "(IdDatiiscritto,datadecorrenza,tipoposizionegiuridica,matricola,datadelibera,numerodelibera,IdMotivoVariazione,datascadenza)")
                                , new XElement("itemvalue", new XAttribute("itemname", "IdDatiiscritto"), new XAttribute("value", item["mIdDatiIscritto"].ToString()), new XAttribute("type", "int32"))
                                              , new XElement("itemvalue", new XAttribute("itemname", "datadecorrenza"), new XAttribute("value", util.normalize(corsosp.ToString(), "datetime")), new XAttribute("type", "string"))
                                              , new XElement("itemvalue", new XAttribute("itemname", "tipoposizionegiuridica"), new XAttribute("value", util.normalize(item["cboposizionegiuridica"].ToString().Trim(), "string")), new XAttribute("type", "string"))
                                              , new XElement("itemvalue", new XAttribute("itemname", "matricola"), new XAttribute("value", util.normalize(item["matricola"].ToString().Trim(), "int32")), new XAttribute("type", "int32"))
                                              , new XElement("itemvalue", new XAttribute("itemname", "datadelibera"), new XAttribute("value", util.normalize(item["datadelibera"].ToString(), "datetime")), new XAttribute("type", "string"))
                                              , new XElement("itemvalue", new XAttribute("itemname", "numerodelibera"), new XAttribute("value", util.normalize(item["numerodelibera"].ToString().Trim(), "int32")), new XAttribute("type", "int32"))
                                              , new XElement("itemvalue", new XAttribute("itemname", "IdMotivoVariazione"), new XAttribute("value", util.normalize(item["cbomotivovariazione"].ToString().Trim(), "int32")), new XAttribute("type", "int32"))
                                              , new XElement("itemvalue", new XAttribute("itemname", "datascadenza"), new XAttribute("value", util.normalize(item["datascadenza"].ToString(), "datetime")), new XAttribute("type", "string"))
                                              )
                            );
                    // The measure header and year rows are added only here, in the non-"IS"
                    // branch, and only when the year table has rows.
                    dtp = (DataTable)item["dtAnniSosp"];
                    if (dtp.Rows.Count > 0)
                    {
                        rowt = xsql.Element("row");
                        // table4 is the measure header, with "auto" yes for a generated key,
                        // carrying the measure date, resolution date and number, and notes.
                        rowt.Add(
                                new XElement("table4", new XAttribute("name", "TestaProvvedimentiSospensioneMorositàAlbo"), new XAttribute("action", "insert"), new XAttribute("primarykeyname", "IdTestaProvvedimentiSospensioneMorositàAlbo"), new XAttribute("primarykeytype", "int32"),
                                                new XAttribute("auto", "yes"),
                                                new XAttribute("values", "(IdDatiIscritto, DataProvvedimento, DataDelibera, NumeroDelibera, Note)")
                                        , new XElement("itemvalue", new XAttribute("itemname", "IdDatiIscritto"), new XAttribute("value", util.normalize(item["mIdDatiIscritto"].ToString(), "int32ID")), new XAttribute("type", "int32"))
                                        , new XElement("itemvalue", new XAttribute("itemname", "DataProvvedimento"), new XAttribute("value", util.normalize(item["DataProvvSosp"].ToString(), "datetime")), new XAttribute("type", "string"))
                                        , new XElement("itemvalue", new XAttribute("itemname", "DataDelibera"), new XAttribute("value", util.normalize(item["DataDeliberaProvvSosp"].ToString(), "datetime")), new XAttribute("type", "string"))
                                        , new XElement("itemvalue", new XAttribute("itemname", "NumeroDelibera"), new XAttribute("value", util.normalize(item["NumDeliberaProvvSosp"].ToString().Trim(), "int32")), new XAttribute("type", "int32"))
                                        , new XElement("itemvalue", new XAttribute("itemname", "Note"), new XAttribute("value", util.normalize(item["NoteProvvSosp"].ToString().Trim(), "string")), new XAttribute("type", "string"))
                                        )
                                );

                        rowd = xsql.Element("row");
                        // Year elements start at table5 and take consecutive numbers, one per
                        // DataTable row: three rows give table5, table6 and table7.
                        j = 5; //table5 
                        foreach (DataRow dr in dtp.Rows)
                        {
                            rowd.Add(
                                    new XElement("table" + j.ToString(), new XAttribute("name", "AnniProvvedimentiSospensioneMorositàAlbo"), new XAttribute("action", "insert"), new XAttribute("primarykeyname", "IdAnniProvvedimentiSospensioneMorositàAlbo"), new XAttribute("primarykeytype", "int32"),
                                                    new XAttribute("auto", "yes"),
                                                    new XAttribute("values", "")
                                                    )
                                        );
                            // Looks the element just added up by name to fill it. The name is
                            // unique because j grows on every pass, so Element returns that new
                            // element.
                            tablex = xsql.Element("row").Element("table" + j.ToString());
                            // The "autogenerate" value with table="table4" marks the header key as
                            // the value to use, linking each year row to that header; Anno comes
                            // from the row.
                            tablex.Add(new XElement("itemvalue", new XAttribute("itemname", "IdTestaProvvedimentiSospensioneMorositàAlbo"), new XAttribute("value", "autogenerate"), new XAttribute("type", "int32"), new XAttribute("table", "table4"))
           , new XElement("itemvalue", new XAttribute("itemname", "Anno"), new XAttribute("value", util.normalize(dr["Anno"].ToString(), "int32")), new XAttribute("type", "in32"))
                                               );
                            j++;

                        }
                    }
                }
                else //Modifica
                {

                    // For "IS", table3 updates the IX record that began on
                    // datadecorrenzaiscrizione, writing its datatermine from an empty string
                    // through util.normalize. No header or year tables are emitted here, even
                    // though controlloDati still checks them.
                    row = xsql.Element("row");
                    row.Add(
                            new XElement("table3", new XAttribute("name", "VarGiuriiscritto"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "2"),
                                                   new XAttribute("primarykeyname", "IdDatiIscritto"), new XAttribute("primarykeyvalue", item["mIdDatiIscritto"].ToString()), new XAttribute("primarykeytype", "int32"),
                                                   new XAttribute("primarykeyname1", "datadecorrenza"), new XAttribute("primarykeyvalue1", util.normalize(item["datadecorrenzaiscrizione"].ToString(), "datetime")), new XAttribute("primarykeytype1", "string"),
                                                   new XAttribute("primarykeyname2", "TipoPosizioneGiuridica"), new XAttribute("primarykeyvalue2", "IX"), new XAttribute("primarykeytype2", "string"), new XAttribute("values", ""),
                                                   new XElement("itemvalue", new XAttribute("itemname", "datatermine"), new XAttribute("value", util.normalize("", "datetime")), new XAttribute("type", "string"))
                    )
                );
                }
                message = "";
                return true;
            }
            catch (Exception w)
            {
                // xsql is set to null so the out parameter is assigned on the failure path too.
                message = w.Message;
                xsql = null;
                return false;
            }

        }

        /// <summary>
        /// Always returns false with xsql null and an empty message; the row and item are not read.
        /// </summary>
        public bool generaXmlUpdate(Hashtable item, DataRow dr, out XDocument xsql, out string message)
        {
            xsql = null;
            message = "";
            return false;
        }

        /// <summary>
        /// Always returns false with xsql null and an empty message.
        /// </summary>
        public bool generaXmlDelete(Hashtable item, out XDocument xsql, out string message)
        {
            xsql = null;
            message = "";
            return false;
        }

        /// <summary>
        /// Returns null for any table name.
        /// </summary>
        public generaQuery generaQueryGrid(string tabella)
        {
            return null;
        }

        /// <summary>
        /// Dispatches on azioni; only "iscritti" returns data, and where is passed to returnData
        /// unchanged as the filter.
        /// </summary>
        public DataRow query(string azioni, string where)
        {
            switch (azioni)
            {
                case "iscritti":
                    // Joins DatiIscritto to AnagraficaPersona and returns the first row.
                    // DatadecorrenzaIscrizione is the latest IX or ES start date and
                    // DatadecorrenzaSospensione the latest IS start date, both formatted by
                    // dbo.CNV_DATA_NORMAL. IdMotivoVariazione comes from the latest IS record, or
                    // 0 when there is none. If no row matches, Rows[0] throws
                    // IndexOutOfRangeException.
                    return _dataInterface.returnData("DatiIscritto.IdAnagrafica, DatiIscritto.Matricola, DatiIscritto.TipoPosizioneGiuridica,Cognome, Nome,CodiceFiscale, Sesso, dbo.CNV_DATA_NORMAL(DataNascita) as DataNascita, dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDecorrenza) AS Expr1 FROM VarGiuriIscritto  WHERE VarGiuriIscritto.IdDatiIscritto = DatiIscritto.IdDatiIscritto and UPPER(VarGiuriIscritto.TipoPosizioneGiuridica) IN ('IX','ES'))) as DatadecorrenzaIscrizione,dbo.CNV_DATA_NORMAL(DataNascita) as DataNascita, dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDecorrenza) AS Expr1 FROM VarGiuriIscritto  WHERE VarGiuriIscritto.IdDatiIscritto = DatiIscritto.IdDatiIscritto and UPPER(VarGiuriIscritto.TipoPosizioneGiuridica) IN ('IS'))) as DatadecorrenzaSospensione,IsNull((select IdMotivoVariazione from VarGiuriIscritto WHERE VarGiuriIscritto.IdDatiIscritto = DatiIscritto.IdDatiIscritto and UPPER(VarGiuriIscritto.TipoPosizioneGiuridica) IN ('IS') and VarGiuriIscritto.DataDecorrenza in (select max(DataDecorrenza) from VarGiuriIscritto Vi where VarGiuriIscritto.IdDatiIscritto = Vi.IdDatiIscritto and  vi.TipoPosizioneGiuridica = VarGiuriIscritto.TipoPosizioneGiuridica)),0) as IdMotivoVariazione", " DatiIscritto inner join AnagraficaPersona on AnagraficaPersona.IdAnagrafica = DatiIscritto.IdAnagrafica ", where, "").Rows[0];
                    
                default:
                    break;
            }
            // Any other azioni value, including the break from default, returns null.
            return null;
        }

        /// <summary>
        /// Each instance creates its own data access object, used by query.
        /// </summary>
        private DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Date checks in controlloDati and value formatting in generaXmlInsert all go through this
        /// helper.
        /// </summary>
        private UtilitiesSupport util = new UtilitiesSupport();
        private Algorithms algorithms = new Algorithms();
    }
}
