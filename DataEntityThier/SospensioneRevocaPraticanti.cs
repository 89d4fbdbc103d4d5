/*
 * Checks and builds the change set that either suspends a practitioner or ends a current
 * suspension. The branch is chosen by item["mPosizioneCorr"] being "PS" or not. controlloDati
 * validates the form dates. generaXmlInsert then produces a "row" document of table1 to table3
 * instructions over DatiPraticante and VarGiuriPraticante, and both methods follow the same PS
 * test. query loads the practitioner's registry data and latest IP and PS dates, and only the
 * "iscrittiPrat" action is handled. The update, delete, tab-check and grid members throw
 * NotImplementedException.
 */
using System;
using System.Data;
using DataAccessTier;
using System.Xml.Linq;
using System.Collections;

namespace DataEntityThier
{
    public class SospensioneRevocaPraticanti : ITable
    {
        /// <summary>
        /// Used by query to run its SELECT against the database.
        /// </summary>
        private DataInterface _dataInterface = new DataInterface();
        private UtilitiesSupport util = new UtilitiesSupport();
        private Algorithms algorithms = new Algorithms();
        #region controllo
        /// <summary>
        /// Controlla dati
        /// </summary>
        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            // A missing Hashtable key gives null, so its ToString throws, and an unparsable date
            // makes Convert.ToDateTime throw. Either one lands in the catch and comes back as a
            // failed check.
            try
            {
                warning = false;

                // The comparison is made after ToUpper and Trim, so " ps " also counts. PS means
                // the form is ending an existing suspension, so the resumption date is the
                // required field.
                if (item["mPosizioneCorr"].ToString().ToUpper().Trim() == "PS")
                {
                    //SOSPENSIONE
                    if (!util.IsDate(item["datasospensioneripresa"].ToString(), true))
                    {
                        message = "Campo non valorizzato o errato";
                        focusname = "datasospensioneripresa";
                        return false;
                    }
                    // datasospensione is not checked with IsDate in this branch, so a value
                    // Convert cannot parse goes to the catch. The test is a strict less-than, so a
                    // resumption on the same day as the suspension passes.
                    if ((Convert.ToDateTime(item["datasospensioneripresa"].ToString())) < (Convert.ToDateTime(item["datasospensione"].ToString())))
                    {
                        message = "Data revoca minore della data di sospensione";
                        focusname = "datasospensioneripresa";
                        return false;
                    }
                    // datadelibera is optional. A value that is empty after removing slashes and
                    // trimming, such as "  /  /    ", skips the check, and any other text must
                    // pass IsDate.
                    if (item["datadelibera"].ToString().Replace("/", "").Trim() != "")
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
                    // When the position is not PS, a new suspension is being entered, so its start
                    // date is required.
                    if (!util.IsDate(item["datasospensione"].ToString(), true))
                    {
                        message = "Campo non valorizzato o errato";
                        focusname = "datasospensione";
                        return false;
                    }
                    // The order of the suspensions is enforced only when the previous suspension
                    // date passes IsDate. An empty or invalid previous date skips this check
                    // entirely.
                    if (util.IsDate(item["mDataDecorrenzaultimaSospensione"].ToString(), false))
                    {
                        if ((Convert.ToDateTime(item["datasospensione"].ToString())) < (Convert.ToDateTime(item["mDataDecorrenzaultimaSospensione"].ToString())))
                        {
                            message = "Data nuova sospensione minore della precedente data di sospensione";
                            focusname = "datasospensione";
                            return false;
                        }
                    } 
                    // datadecorrenzaiscrizione is converted without a prior IsDate check. A
                    // suspension that starts on the same day as the traineeship is accepted,
                    // because the test is strict.
                    if ((Convert.ToDateTime(item["datasospensione"].ToString())) < (Convert.ToDateTime(item["datadecorrenzaiscrizione"].ToString())))
                    {
                        message = "Data sospensione minore della data di inizio tirocinio";
                        focusname = "datasospensione";
                        return false;
                    }
                    if (item["datadelibera"].ToString().Replace("/", "").Trim() != "")
                    {
                        if (!util.IsDate(item["datadelibera"].ToString(), true))
                        {
                            message = "Campo non valorizzato o errato";
                            focusname = "datadelibera";
                            return false;
                        }
                    }
                }
                // On success all out values are reset, and warning is false on every path.
                message = "";
                focusname = "";
                warning = false;
                return true;

            }
            catch (System.Exception ex)
            {
                message = ex.Message;
                // After an exception, focus always goes to datadelibera, whichever field caused
                // the failure.
                focusname = "datadelibera";
                warning = false;
                return false;
            }
        }
        #region non implementato
        public bool controlloDatiTab(Hashtable item, out string message, out string focusnam, out bool warning)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #endregion
        #region load
        public DataRow query(string azioni, string where)
        {
            // Only "iscrittiPrat" returns a row, and every other action falls through to null.
            switch (azioni)
            {
                case "iscrittiPrat":
                    // The where text is used as the filter exactly as given. Rows[0] throws when
                    // nothing matches. The subqueries take the latest IP and latest PS
                    // DataDecorrenza, both formatted by CNV_DATA_NORMAL. IdMotivoVariazione comes
                    // from the latest PS row, and it falls back to 0 when the practitioner has
                    // none.
                    return this._dataInterface.returnData("DatiPraticante.IdAnagrafica, DatiPraticante.Matricola, DatiPraticante.TipoPosizioneGiuridica,Cognome, Nome,CodiceFiscale, Sesso, dbo.CNV_DATA_NORMAL(DataNascita) as DataNascita, dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDecorrenza) AS Expr1 FROM VarGiuriPraticante  WHERE VarGiuriPraticante.IdDatiPraticante = DatiPraticante.IdDatiPraticante and UPPER(VarGiuriPraticante.TipoPosizioneGiuridica) IN ('IP'))) as DatadecorrenzaIscrizione,dbo.CNV_DATA_NORMAL(DataNascita) as DataNascita, dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDecorrenza) AS Expr1 FROM VarGiuriPraticante  WHERE VarGiuriPraticante.IdDatiPraticante = DatiPraticante.IdDatiPraticante and UPPER(VarGiuriPraticante.TipoPosizioneGiuridica) IN ('PS'))) as DatadecorrenzaSospensione,IsNull((select IdMotivoVariazione from VarGiuriPraticante WHERE VarGiuriPraticante.IdDatiPraticante = DatiPraticante.IdDatiPraticante and UPPER(VarGiuriPraticante.TipoPosizioneGiuridica) IN ('PS') and VarGiuriPraticante.DataDecorrenza in (select max(DataDecorrenza) from VarGiuriPraticante Vi where VarGiuriPraticante.IdDatiPraticante = Vi.IdDatiPraticante and  vi.TipoPosizioneGiuridica = VarGiuriPraticante.TipoPosizioneGiuridica)),0) as IdMotivoVariazione"
                    , " DatiPraticante inner join AnagraficaPersona on AnagraficaPersona.IdAnagrafica = DatiPraticante.IdAnagrafica "
                    , where, "").Rows[0];

            }
            return null;
        }
        #endregion
        #region gestione
        #region non implementato
        public bool generaXmlUpdate(Hashtable item, DataRow dr, out XDocument xsql, out string message)
        {
            throw new System.NotImplementedException();
        }
        public bool generaXmlDelete(Hashtable item, out XDocument xsql, out string message)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        /// <summary>
        /// Genera xml di inserimento
        /// </summary>
        public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                string mdatasosp = "";
                string mtipovar = "";
                string mdatadecor = "";
                // This test matches the one in controlloDati, so the fields validated there are
                // the ones read here. In the PS case, the PS row keyed by the suspension date
                // receives the resumption date as its datatermine. Otherwise, the IP row keyed by
                // the registration date receives the new suspension date.
                if (item["mPosizioneCorr"].ToString().ToUpper().Trim() == "PS")
                {
                    //SOSPENSIONE
                    mdatasosp = item["datasospensioneripresa"].ToString();
                    mtipovar = "PS";
                    mdatadecor = item["datasospensione"].ToString();
                }
                else
                {
                    //SOSPENSIONE
                    mdatasosp = item["datasospensione"].ToString();
                    mtipovar = "IP";
                    mdatadecor = item["datadecorrenzaiscrizione"].ToString();
                }

                // table1 sets DatiPraticante.tipoposizionegiuridica to the combo value. table2
                // updates one VarGiuriPraticante row, and nkeyaggiuntive 2 matches the two extra
                // key triples primarykeyname1/2 next to IdDatiPraticante. All three keys must
                // match an existing row for the closing date to land.
                xsql = new XDocument(

                 new XElement("row",
                   new XElement("table1", new XAttribute("name", "DatiPraticante")
                                , new XAttribute("action", "update")
                                , new XAttribute("nkeyaggiuntive", 0)
                                , new XAttribute("primarykeyname", "IdDatiPraticante")
                                , new XAttribute("primarykeyvalue", item["mIdDatiIscritto"].ToString())
                                , new XAttribute("primarykeytype", "int32")
                                , new XElement("itemvalue", new XAttribute("itemname", "tipoposizionegiuridica"), new XAttribute("value", util.normalize(item["cboposizionegiuridica"].ToString().Trim(), "string")), new XAttribute("type", "string"))
                            ),
                   new XElement("table2", new XAttribute("name", "VarGiuriPraticante")
                                , new XAttribute("action", "update")
                                , new XAttribute("nkeyaggiuntive", 2)
                                , new XAttribute("primarykeyname", "IdDatiPraticante")
                                , new XAttribute("primarykeyvalue", item["mIdDatiIscritto"].ToString())
                                , new XAttribute("primarykeytype", "int32")
                                , new XAttribute("primarykeyname1", "datadecorrenza")
                                , new XAttribute("primarykeyvalue1", util.normalize(mdatadecor.ToString(), "datetime"))
                                , new XAttribute("primarykeytype1", "string")
                                , new XAttribute("primarykeyname2", "TipoPosizioneGiuridica")
                                , new XAttribute("primarykeyvalue2", mtipovar)
                                , new XAttribute("primarykeytype2", "string")
                                , new XAttribute("values", "")
                                , new XElement("itemvalue", new XAttribute("itemname", "datatermine"), new XAttribute("value", util.normalize(mdatasosp.ToString(), "datetime")), new XAttribute("type", "string"))
                            )
                )
                );
                // For a new suspension, table3 inserts a VarGiuriPraticante row that starts on the
                // suspension date. The "values" attribute lists the columns in the same order as
                // the itemvalue children, so both must change together. progressivo comes from
                // mProgVarGiuriPrat, and the motive comes from cbomotivovariazione.
                if (item["mPosizioneCorr"].ToString().ToUpper().Trim() != "PS")
                {
                    xsql.Element("row").Add(new XElement("table3", new XAttribute("name", "VarGiuriPraticante"), new XAttribute("action", "insert")
                    , new XAttribute("primarykeyname", "IdDatiPraticante")
                    , new XAttribute("primarykeytype", "int32")
                    , new XAttribute("auto", "none")
                    , new XAttribute("values", "(IdDatiPraticante,datadecorrenza,progressivo,tipoposizionegiuridica,matricola,datadelibera,numerodelibera,IdMotivoVariazione)")
                    , new XElement("itemvalue", new XAttribute("itemname", "IdDatiPraticante"), new XAttribute("value", item["mIdDatiIscritto"].ToString()), new XAttribute("type", "int32"))
                    , new XElement("itemvalue", new XAttribute("itemname", "datadecorrenza"), new XAttribute("value", util.normalize(mdatasosp.ToString(), "datetime")), new XAttribute("type", "string"))
                    , new XElement("itemvalue", new XAttribute("itemname", "progressivo"), new XAttribute("value", util.normalize(item["mProgVarGiuriPrat"].ToString(), "int32")), new XAttribute("type", "int32"))
                    , new XElement("itemvalue", new XAttribute("itemname", "tipoposizionegiuridica"), new XAttribute("value", util.normalize(item["cboposizionegiuridica"].ToString().Trim(), "string")), new XAttribute("type", "string"))
                    , new XElement("itemvalue", new XAttribute("itemname", "matricola"), new XAttribute("value", util.normalize(item["matricola"].ToString().Trim(), "int32")), new XAttribute("type", "int32"))
                    , new XElement("itemvalue", new XAttribute("itemname", "datadelibera"), new XAttribute("value", util.normalize(item["datadelibera"].ToString(), "datetime")), new XAttribute("type", "string"))
                    , new XElement("itemvalue", new XAttribute("itemname", "numerodelibera"), new XAttribute("value", util.normalize(item["numerodelibera"].ToString().Trim(), "int32")), new XAttribute("type", "int32"))
                    , new XElement("itemvalue", new XAttribute("itemname", "IdMotivoVariazione"), new XAttribute("value", util.normalize(item["cbomotivovariazione"].ToString().Trim(), "int32")), new XAttribute("type", "int32"))));
                }
                else
                {
                    // When a suspension ends, no new row is inserted. table3 instead updates the
                    // IP row keyed by datadecorrenzaiscrizione and "IP", and sets its datatermine
                    // from util.normalize of an empty string.
                    xsql.Element("row").Add(new XElement("table3", new XAttribute("name", "VarGiuriPraticante")
                   , new XAttribute("action", "update")
                   , new XAttribute("nkeyaggiuntive", 2)
                   , new XAttribute("primarykeyname", "IdDatiPraticante")
                                , new XAttribute("primarykeyvalue", item["mIdDatiIscritto"].ToString())
                                , new XAttribute("primarykeytype", "int32")
                                , new XAttribute("primarykeyname1", "datadecorrenza")
                                , new XAttribute("primarykeyvalue1", util.normalize(item["datadecorrenzaiscrizione"].ToString(), "datetime"))
                                , new XAttribute("primarykeytype1", "string")
                                , new XAttribute("primarykeyname2", "TipoPosizioneGiuridica")
                                , new XAttribute("primarykeyvalue2", "IP")
                                , new XAttribute("primarykeytype2", "string")
                                , new XAttribute("values", "")
                                , new XElement("itemvalue", new XAttribute("itemname", "datatermine"), new XAttribute("value", util.normalize("", "datetime")), new XAttribute("type", "string"))
                            ));
                }
                // An empty message with a true result tells the caller that xsql is ready to use.
                message = "";

                return true;
            }
            catch (System.Exception ex)
            {
                // On failure, xsql is null and message holds the exception text, so callers must
                // check the result before using the document.
                message = ex.Message;
                xsql = null;
                return false;
            }
        }
        #endregion
        #region Generazione dinamica query
        public generaQuery generaQueryGrid(string tabella)
        {
            throw new System.NotImplementedException();
        }
        #endregion
    }
}
