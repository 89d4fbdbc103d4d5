/*
 * Validates and records a change of legal position for a professional-company registration. The
 * change is either a new suspension or a resumption after one, and the value "SS" in
 * mPosizioneCorr picks which. controlloDati checks the dates in a form Hashtable and reports the
 * first bad field through out parameters. generaXmlInsert turns the same Hashtable into an XML
 * document of updates and an insert on DatiSocProf and VarGiuriSocProf, for another component to
 * execute. query reads a registrant's latest SX and SS start dates, the same kinds of dates
 * controlloDati compares.
 */
namespace DataEntityThier
{
    using System;
    using System.Collections;
    using System.Linq;
    using System.Xml.Linq;
    using System.Data;
    public class SospensioneRipresaAlboSocProf : ITable
    {
        /// <summary>
        /// Used only by query to run the select.
        /// </summary>
        private DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Supplies IsDate for the date checks and normalize for every value written into the XML.
        /// </summary>
        private UtilitiesSupport util = new UtilitiesSupport();
        private Algorithms algorithms = new Algorithms();

        // --------------------------------------
        // controllo dati input
        // --------------------------------------
        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            // Any exception inside lands in the catch, for example a missing key whose null value
            // is ToString'd, or a date that Convert.ToDateTime cannot parse.
            try
            {
                warning = false;
                // "SS" means the current position is a suspension, so this branch validates a
                // resumption; any other value validates a new suspension. The test is trimmed and
                // case-insensitive, so " ss" also matches.
                if (item["mPosizioneCorr"].ToString().ToUpper().Trim() == "SS")
                {

                    // controllo date...
                    if (util.IsDate(item["datasospensioneripresa"].ToString(), true) == false)
                    {
                        message = "Campo non valorizzato o errato";
                        focusname = "datasospensioneripresa";
                        return false;
                    }


                    // The resumption date may equal the suspension date but not precede it. For
                    // example, a suspension on day 10 and a resumption on day 9 is rejected.
                    // datasospensione is converted without its own IsDate check.
                    if (Convert.ToDateTime(item["datasospensioneripresa"].ToString()) < Convert.ToDateTime(item["datasospensione"].ToString()))
                    {
                        message = "Data revoca minore della data di sospensione";
                        focusname = "datasospensioneripresa";
                        return false;
                    }

                    // The deliberation date is optional. Removing slashes and trimming turns a
                    // blank or slash-only value such as "/ /" into "", so only a non-empty value
                    // is checked.
                    if (item["datadelibera"].ToString().Replace("/", "").Trim() != "")
                    {
                        if (util.IsDate(item["datadelibera"].ToString(), true) == false)
                        {
                            message = "Campo non valorizzato o errato";
                            focusname = "datadelibera";
                            return false;
                        }
                    }
                }
                else
                {
                    // controllo date...
                    if (util.IsDate(item["datasospensione"].ToString(), true) == false)
                    {
                        message = "Campo non valorizzato o errato";
                        focusname = "datasospensione";
                        return false;
                    }

                    // controllo date...
                    if (util.IsDate(item["mDataDecorrenzaultimaSospensione"].ToString(), false) == true)
                    {
                        // The new suspension must be strictly later than the previous one. An
                        // earlier date and an equal date are rejected by two separate checks with
                        // different messages.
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

                    // datadecorrenzaiscrizione is converted without an IsDate check, so an empty
                    // or unparsable value throws and ends in the catch with the exception text.
                    if (Convert.ToDateTime(item["datasospensione"].ToString()) < Convert.ToDateTime(item["datadecorrenzaiscrizione"].ToString()))
                    {
                        message = "Data sospensione minore della data di iscrizione";
                        focusname = "datasospensione";
                        return false;
                    }

                    // The expiry date is optional, using the same empty test as the deliberation
                    // date. When given, it must be a date not earlier than the suspension date;
                    // equal is allowed.
                    if (item["datascadenza"].ToString().Replace("/", "").Trim() != "")
                    {
                        if (util.IsDate(item["datascadenza"].ToString(), false) == false)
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


                    if (item["datadelibera"].ToString().Replace("/", "").Trim() != "")
                    {
                        if (util.IsDate(item["datadelibera"].ToString(), true) == false)
                        {
                            message = "Campo non valorizzato o errato";
                            focusname = "datadelibera";
                            return false;
                        }
                    }
                }

                // tutto è andato a buon fine...
                message = "";
                focusname = "";
                warning = false;
                return true;

            }
            catch (Exception ex1)
            {
                // The exception text becomes the message, and focus goes to datadelibera whichever
                // field caused the failure.
                message = ex1.Message;
                focusname = "datadelibera";
                warning = false;
                return false;
            }
        }

        // --------------------------------------
        // costruzione xml per insert
        // --------------------------------------
        public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                // For a resumption, datavariazioneSS is the resumption date that closes the SS
                // record starting at datasospensione. For a new suspension, it is the suspension
                // date that closes the SX record starting at datadecorrenzaiscrizione.
                string datavariazioneSS, datavariazioneSX, tipoSS;
                // costruzione xml per insert in tabella principale X
                if (item["mPosizioneCorr"].ToString().ToUpper().Trim() == "SS")
                {
                    datavariazioneSS = item["datasospensioneripresa"].ToString();
                    tipoSS = "SS";
                    datavariazioneSX = item["datasospensione"].ToString();
                }
                else
                {
                    datavariazioneSS = item["datasospensione"].ToString();
                    tipoSS = "SX";
                    datavariazioneSX = item["datadecorrenzaiscrizione"].ToString();
                }

                // crea xml
                XElement xel1;

                // table1 updates the DatiSocProf row identified by mIdDatiSocProf, setting
                // tipoposizionegiuridica from the combo value. Its key is the id alone
                // (nkeyaggiuntive "0"), while table2 carries two extra numbered key triples.
                XElement xel0 = new XElement("table1", new object[] { new XAttribute("name", "DatiSocProf"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"),
                                                new XAttribute("primarykeyname", "IdDatiSocProf"), new XAttribute("primarykeyvalue", item["mIdDatiSocProf"].ToString()), new XAttribute("primarykeytype", "int32"),
                                                new XElement("itemvalue", new object[] { new XAttribute("itemname", "tipoposizionegiuridica"), new XAttribute("value", util.normalize(item["cboposizionegiuridica"].ToString().Trim(), "string")), new XAttribute("type", "string")}) });
                // table2 finds the VarGiuriSocProf row by IdDatiSocProf, datadecorrenza =
                // datavariazioneSX and TipoPosizioneGiuridica = tipoSS, and writes
                // datavariazioneSS into datatermine. For a new suspension the keys are (id,
                // datadecorrenzaiscrizione, "SX") and datatermine becomes datasospensione.
                XElement xel2 = new XElement("table2", new object[] { new XAttribute("name", "VarGiuriSocProf"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "2"),
                                                new XAttribute("primarykeyname", "IdDatiSocProf"), new XAttribute("primarykeyvalue", item["mIdDatiSocProf"].ToString()), new XAttribute("primarykeytype", "int32"),
                                                new XAttribute("primarykeyname1", "datadecorrenza"), new XAttribute("primarykeyvalue1", util.normalize(datavariazioneSX.ToString(), "datetime")), new XAttribute("primarykeytype1", "string"),
                                                new XAttribute("primarykeyname2", "TipoPosizioneGiuridica"), new XAttribute("primarykeyvalue2", tipoSS), new XAttribute("primarykeytype2", "string"),
                                                new XAttribute("values",""),
                                                new XElement("itemvalue", new object[] {new XAttribute("itemname","datatermine"), new XAttribute("value", util.normalize(datavariazioneSS.ToString(),"datetime")), new XAttribute("type","string")}) });
                // The root "row" holds table1 and table2 here; either branch below appends table3,
                // so the finished document has three children in table order.
                xsql = new XDocument(new XElement("row", new object[] { xel0, xel2 }));

                // se non è una sospensione aggiunge una registrazione di variazione posiozne
                if (item["mPosizioneCorr"].ToString().ToUpper().Trim() != "SS")
                {
                    // A new suspension adds a VarGiuriSocProf row starting at datasospensione with
                    // the chosen position, reason and optional deliberation and expiry data.
                    // matricola, numerodelibera and IdMotivoVariazione are normalized as int32,
                    // and the dates as datetime.
                    xel1 = new XElement("table3", new object[] { new XAttribute("name", "VarGiuriSocProf"), new XAttribute("action", "insert"),
                                                    new XAttribute("primarykeyname", "IdDatiSocProf"),
                                                    new XAttribute("primarykeytype", "int32"),
                                                    new XAttribute("auto","none"),
                                                    new XAttribute("values", "(IdDatiSocProf,datadecorrenza,tipoposizionegiuridica,matricola,datadelibera,numerodelibera,IdMotivoVariazione,datascadenza)"),
                                                    new XElement("itemvalue", new object[] {new XAttribute("itemname","IdDatiSocProf"), new XAttribute("value", item["mIdDatiSocProf"].ToString()), new XAttribute("type","int32"),
                                                    new XElement("itemvalue", new object[] {new XAttribute("itemname","datadecorrenza"), new XAttribute("value", util.normalize(datavariazioneSS.ToString(),"datetime")), new XAttribute("type","string")}),
                                                    new XElement("itemvalue", new object[] {new XAttribute("itemname","tipoposizionegiuridica"), new XAttribute("value", util.normalize(item["cboposizionegiuridica"].ToString().Trim(),"string")), new XAttribute("type","string")}),
                                                    new XElement("itemvalue", new object[] {new XAttribute("itemname","matricola"), new XAttribute("value", util.normalize(item["matricola"].ToString().Trim(),"int32")), new XAttribute("type","int32")}),
                                                    new XElement("itemvalue", new object[] {new XAttribute("itemname","datadelibera"), new XAttribute("value", util.normalize(item["datadelibera"].ToString(),"datetime")), new XAttribute("type","string")}),
                                                    new XElement("itemvalue", new object[] {new XAttribute("itemname","numerodelibera"), new XAttribute("value", util.normalize(item["numerodelibera"].ToString().Trim(),"int32")), new XAttribute("type","int32")}),
                                                    new XElement("itemvalue", new object[] {new XAttribute("itemname","IdMotivoVariazione"), new XAttribute("value", util.normalize(item["cbomotivovariazione"].ToString().Trim(),"int32")), new XAttribute("type","int32")})  ,
                                                    new XElement("itemvalue", new object[] {new XAttribute("itemname","datascadenza"), new XAttribute("value", util.normalize(item["datascadenza"].ToString(),"datetime")), new XAttribute("type","string")}) }) });
                    xsql.Element("row").Add(xel1);

                }
                else
                {

                    // crea xml
                    xel1 = new XElement("table3", new object[] { new XAttribute("name", "VarGiuriSocProf"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "2"),
                                                    new XAttribute("primarykeyname", "IdDatiSocProf"), new XAttribute("primarykeyvalue", item["mIdDatiSocProf"].ToString()), new XAttribute("primarykeytype", "int32"),
                                                    new XAttribute("primarykeyname1", "datadecorrenza"), new XAttribute("primarykeyvalue1", util.normalize(item["datadecorrenzaiscrizione"].ToString(), "datetime")), new XAttribute("primarykeytype1", "string"),
                                                    new XAttribute("primarykeyname2", "TipoPosizioneGiuridica"), new XAttribute("primarykeyvalue2", "SX"), new XAttribute("primarykeytype2", "string"),
                                                    new XAttribute("values",""),
                                                    new XElement("itemvalue", new object[] {new XAttribute("itemname","datatermine"), new XAttribute("value", util.normalize("","datetime")), new XAttribute("type","string")})  });
                    // For a resumption, table3 updates the SX record starting at
                    // datadecorrenzaiscrizione and writes normalize of an empty string into
                    // datatermine. This clears the end date that table2 set on that record when
                    // the suspension was recorded.
                    xsql.Element("row").Add(xel1);
                }

                message = "";
                return true;

            }
            catch (Exception ex1)
            {
                // On failure the caller gets a null document and the exception text.
                message = ex1.Message;
                xsql = null;
                return false;
            }
        }

        // ---------------------------------------
        // Function di query 
        // ---------------------------------------
        public System.Data.DataRow query(string azioni, string where)
        {
            // Only "iscrittistp" is handled; any other action returns null.
            switch (azioni)
            {
                case "iscrittistp":
                    // Returns the first row of the join with the person's data.
                    // DatadecorrenzaIscrizione and DatadecorrenzaSospensione are the latest SX and
                    // SS start dates, and IdMotivoVariazione comes from the latest SS record, or 0
                    // when there is none. The where text is passed through unchanged, and with no
                    // matching row, indexing Rows[0] throws to the caller.
                    return _dataInterface.returnData("DatiSocProf.IdAnagrafica, DatiSocProf.Matricola, DatiSocProf.TipoPosizioneGiuridica,DenominazioneAna, CodiceFiscale, dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDecorrenza) AS Expr1 FROM VarGiuriSocProf  WHERE VarGiuriSocProf.IdDatiSocProf = DatiSocProf.IdDatiSocProf and UPPER(VarGiuriSocProf.TipoPosizioneGiuridica) IN ('SX'))) as DatadecorrenzaIscrizione,dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDecorrenza) AS Expr1 FROM VarGiuriSocProf  WHERE VarGiuriSocProf.IdDatiSocProf = DatiSocProf.IdDatiSocProf and UPPER(VarGiuriSocProf.TipoPosizioneGiuridica) IN ('SS'))) as DatadecorrenzaSospensione,IsNull((select IdMotivoVariazione from VarGiuriSocProf WHERE VarGiuriSocProf.IdDatiSocProf = DatiSocProf.IdDatiSocProf and UPPER(VarGiuriSocProf.TipoPosizioneGiuridica) IN ('SS') and VarGiuriSocProf.DataDecorrenza in (select max(DataDecorrenza) from VarGiuriSocProf Vi where VarGiuriSocProf.IdDatiSocProf = Vi.IdDatiSocProf and  vi.TipoPosizioneGiuridica = VarGiuriSocProf.TipoPosizioneGiuridica)),0) as IdMotivoVariazione", " DatiSocProf inner join AnagraficaPersona on AnagraficaPersona.IdAnagrafica = DatiSocProf.IdAnagrafica ", where,"").Rows[0];
                default:
                    return null;
            }

        }
        #region membri di ITable non usati (come RicercaAnagrafica)
        /// <summary>
        /// These ITable members are not used by this entity and each throws
        /// NotImplementedException. Callers use only controlloDati, generaXmlInsert and query.
        /// </summary>
        public bool controlloDatiTab(System.Collections.Hashtable item, out string message, out string focusnam, out bool warning)
        {
            throw new NotImplementedException();
        }
        public bool generaXmlUpdate(System.Collections.Hashtable item, System.Data.DataRow dr, out System.Xml.Linq.XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }
        public bool generaXmlDelete(System.Collections.Hashtable item, out System.Xml.Linq.XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }
        public generaQuery generaQueryGrid(string tabella)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
