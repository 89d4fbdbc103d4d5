/*
 * Checks and stores a trainee registration request. controlloDati validates form values held in a
 * Hashtable. generaXmlInsert turns the same Hashtable into an XML description of inserts into
 * datipraticante and VarGiuriPraticante, plus LinkPraticanteProf when the request points to an
 * existing registrant or professional. Both methods read the same keys and use the same test on
 * mIdDatiIscritto and mIdDatiProfessionisti, so the link fields are checked and written under one
 * condition. Only controlloDati checks values; generaXmlInsert writes them as given. Both catch
 * every exception and report it as false with a message, while query reads one row back without
 * catching.
 */
using System;
using System.Collections;
using System.Xml.Linq;
using System.Data;

namespace DataEntityThier
{
    /// <summary>
    /// Of the ITable members, only controlloDati, generaXmlInsert and query do any work; the rest
    /// throw.
    /// </summary>
    public class RichiestaIscrizioneRegistro : ITable
    {
        /// <summary>
        /// Only query uses this, to read rows back from the database.
        /// </summary>
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Supplies IsDate for date checks and normalize, which formats every value placed in the
        /// generated XML.
        /// </summary>
        UtilitiesSupport util = new UtilitiesSupport();
        /// <summary>
        /// Used only for the ValidaMatricola check on the registration number against the legal
        /// position type.
        /// </summary>
        Algorithms algorithms = new Algorithms();

        /// <summary>
        /// Checks fields in a fixed order and stops at the first failure. On failure it returns
        /// false, with message holding the text to show and focusname naming the control to focus.
        /// That name is not always the Hashtable key, for example basevoto60 or selavorosi. warning
        /// is false on every path. A missing key makes the Hashtable indexer return null, so
        /// ToString throws. Non-numeric text reaching Convert.ToInt32 throws FormatException. Both
        /// end in the catch block rather than a field-specific message.
        /// </summary>
        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            try 
            {
                warning = false;

                // The single | evaluates both comparisons. A blank value and a literal "0" are
                // both treated as not filled in.
                if (item["matricola"].ToString().Trim() == "" | item["matricola"].ToString().Trim() == "0")
                {
                    message = "Valorizzare il campo";
                    focusname = "matricola";

                    return false;
                }

                //controlla matricola e tipo posizione
                if (!algorithms.ValidaMatricola(item["cboposizionegiuridica"].ToString().Trim(), Convert.ToInt32(item["matricola"].ToString().Trim())))
                {
                    message = "Matricola errata";
                    focusname = "matricola";

                    return false;
                }

                // The second argument is true here and false for datainizioprat, so the two dates
                // are checked under different IsDate modes.
                if (!util.IsDate(item["datarichiesta"].ToString(), true))
                {
                    message = "Campo non valorizzato o errato";
                    focusname = "datarichiesta";

                    return false;
                }

                // Only a minimum length is enforced here. "98" fails, "abcd" passes this test and
                // then throws in Convert.ToInt32 below, and "20241" passes and is rejected by the
                // year check.
                if (item["annodiploma"].ToString().Trim() == "" | item["annodiploma"].ToString().Trim().Length < 4)
                {
                    message = "Campo non valorizzato o errato";
                    focusname = "annodiploma";

                    return false;
                }

                // The year is compared with the server clock's current year, so a diploma dated
                // next year is refused.
                if (Convert.ToInt32(item["annodiploma"].ToString()) > DateTime.Now.Year)
                {
                    message = "Anno diploma maggiore dell'anno corrente";
                    focusname = "annodiploma";

                    return false;
                }

                if (item["votodiploma"].ToString().Trim() == "")
                {
                    message = "Valorizzare il campo";
                    focusname = "votodiploma";

                    return false;
                }

                // The string is compared untrimmed to "0", so a " 0" would not be caught here. The
                // focus target is basevoto60, not the key name.
                if (item["basevotodiploma"].ToString() == "0")
                {
                    message = "Valorizzare il campo";
                    focusname = "basevoto60";

                    return false;
                }

                // Both values are compared as integers, so the vote can't exceed its scale. With
                // votodiploma 65 and basevotodiploma 60 this fails, while 60 out of 60 passes.
                if (Convert.ToInt32(item["votodiploma"].ToString().Trim()) > Convert.ToInt32(item["basevotodiploma"].ToString()))
                {
                    message = "Il voto è superiore al valore massimo";
                    focusname = "votodiploma";

                    return false;
                }

                if (item["istitutodiploma"].ToString().Trim() == "")
                {
                    message = "Valorizzare il campo";
                    focusname = "istitutodiploma";

                    return false;
                }

                // The protocol year is optional: it is checked only when non-blank. Then it must
                // have at least four characters, and the single & evaluates both sides.
                if (item["annoprotocollo"].ToString().Trim() != "" & item["annoprotocollo"].ToString().Trim().Length < 4)
                {
                    message = "Campo non valorizzato o errato";
                    focusname = "annoprotocollo";

                    return false;
                }

                // Runs only for a non-blank protocol year, which keeps Convert.ToInt32 away from
                // an empty string. A future year is refused the same way as the diploma year.
                if (item["annoprotocollo"].ToString().Trim() != ""){if (Convert.ToInt32(item["annoprotocollo"].ToString()) > DateTime.Now.Year){
                        message = "Anno protocollo maggiore dell'anno corrente";
                        focusname = "annoprotocollo";

                        return false;
                    }
                }


                // A protocol year requires a protocol number. A number given without a year is not
                // checked here.
                if (item["annoprotocollo"].ToString().Trim() != "" & item["numeroprotocollo"].ToString().Trim() == "") {
                    message = "Valorizzare il campo";
                    focusname = "numeroprotocollo";

                    return false;
                }

                // The same condition as in generaXmlInsert decides whether the LinkPraticanteProf
                // fields below are required. With | both ids are converted, so both keys must hold
                // integers even when the first is already positive.
                if (Convert.ToInt32(item["mIdDatiIscritto"].ToString()) > 0 | Convert.ToInt32(item["mIdDatiProfessionisti"].ToString()) > 0)
                {

                    // Slashes are removed before the blank test, so an input holding only
                    // separators such as "  /  /    " counts as empty and is allowed. Any other
                    // text must pass IsDate.
                    if (item["datainizioprat"].ToString().Replace("/", "").Trim() != "") if (!util.IsDate(item["datainizioprat"].ToString(), false))
                    {
                        message = "Valorizzare correttamente il campo";
                        focusname = "datainizioprat";

                        return false;
                    }
                    // The three flags below are only tested for being non-blank; their content is
                    // written to LinkPraticanteProf as given.
                    if (item["selavorosubordinato"].ToString().Trim() == "")
                    {
                        message = "Valorizzare correttamente il campo";
                        focusname = "selavorosi";

                        return false;
                    }

                    if (item["seformazione"].ToString().Trim() == "")
                    {
                        message = "Valorizzare correttamente il campo";
                        focusname = "seformazionesi";

                        return false;
                    }

                    if (item["sepratattivo"].ToString().Trim() == "")
                    {
                        message = "Valorizzare correttamente il campo";
                        focusname = "sepratattivosi";

                        return false;
                    }
                }

                // All outputs are reset on success so callers can read message and focusname
                // without checking which path ran.
                message = "";
                focusname = "";
                warning = false;
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, whichever field caused it, is reported with its own text. Focus
                // goes to codicefiscale, which this method never checks itself.
                message = ex.Message;
                focusname = "codicefiscale";
                warning = false;
                return false;
            }
        }

        /// <summary>
        /// Builds an XDocument whose root row holds tableN elements. Each element carries the
        /// target table name, action, primary key name and type, and an auto flag. Each column is
        /// an itemvalue with itemname, a value produced by util.normalize, and a type. On any
        /// exception it returns false, sets xsql to null and puts the exception text in message.
        /// Values are not validated here, so a non-numeric int32 field can make normalize or the
        /// conversions below throw.
        /// </summary>
        public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            try 
            {
                XElement el, el3, el4, el6;
                // table1 has auto yes for IdDatiPraticante. annoesameabilitazione,
                // votazioneesameabilitazione and giornidipratica are written as 0 rather than
                // taken from the form. In table2, IdDatiPraticante has the value autogenerate with
                // table set to table1, referring to the key produced for table1. The same
                // datarichiesta value fills both datadecorrenza and datarichiesta, with type
                // string after datetime normalization.
                xsql = new XDocument(
                    new XElement("row",
                                 new XElement("table1",
                                             new XAttribute("name", "datipraticante"),
                                    new XAttribute("action", "insert"),
                                    new XAttribute("primarykeyname", "IdDatiPraticante"),
                                    new XAttribute("primarykeytype", "int32"),
                                    new XAttribute("auto", "yes"),
                                    new XAttribute("values", "(IdAnagrafica,matricola,tipoposizionegiuridica,annoesameabilitazione,votazioneesameabilitazione,istitutodiploma,annodiploma,votodiploma,basevotodiploma,giornidipratica)"),
                                                new XElement("itemvalue",
                                                    new XAttribute("itemname", "IdAnagrafica"),
                                                    new XAttribute("value", util.normalize(item["mIdAnagrafica"].ToString(), "int32")),
                                                    new XAttribute("type", "int32")),
                                                new XElement("itemvalue",
                                                    new XAttribute("itemname", "matricola"),
                                                    new XAttribute("value", util.normalize(item["matricola"].ToString(), "int32")),
                                                    new XAttribute("type", "int32")),
                                                new XElement("itemvalue",
                                                    new XAttribute("itemname", "tipoposizionegiuridica"),
                                                    new XAttribute("value", util.normalize(item["cboposizionegiuridica"].ToString().Trim(), "string")),
                                                    new XAttribute("type", "string")),
                                                new XElement("itemvalue",
                                                   new XAttribute("itemname", "annoesameabilitazione"),
                                                   new XAttribute("value", "0"),
                                                   new XAttribute("type", "int32")),
                                           new XElement("itemvalue",
                                                   new XAttribute("itemname", "votazioneesameabilitazione"),
                                                   new XAttribute("value", "0"),
                                                   new XAttribute("type", "int32")),
                                           new XElement("itemvalue",
                                                   new XAttribute("itemname", "istitutodiploma"),
                                                   new XAttribute("value", util.normalize(item["istitutodiploma"].ToString(), "string")),
                                                   new XAttribute("type", "string")),
                                           new XElement("itemvalue",
                                                   new XAttribute("itemname", "annodiploma"),
                                                   new XAttribute("value", util.normalize(item["annodiploma"].ToString(), "int32")),
                                                   new XAttribute("type", "int32")),
                                           new XElement("itemvalue",
                                                   new XAttribute("itemname", "votodiploma"),
                                                   new XAttribute("value", util.normalize(item["votodiploma"].ToString(), "int32")),
                                                   new XAttribute("type", "int32")),
                                           new XElement("itemvalue",
                                                   new XAttribute("itemname", "basevotodiploma"),
                                                   new XAttribute("value", util.normalize(item["basevotodiploma"].ToString(), "int32")),
                                                   new XAttribute("type", "int32")),
                                           new XElement("itemvalue",
                                                   new XAttribute("itemname", "giornidipratica"),
                                                   new XAttribute("value", util.normalize("0", "int32")),
                                                   new XAttribute("type", "int32"))
                    ),
                       new XElement("table2",
                                             new XAttribute("name", "VarGiuriPraticante"),
                                            new XAttribute("action", "insert"),
                                            new XAttribute("primarykeyname", "IdDatiPraticante"),
                                            new XAttribute("primarykeytype", "int32"),
                                            new XAttribute("auto", "none"),
                                            new XAttribute("values", "(IdDatiPraticante,datadecorrenza,progressivo,tipoposizionegiuridica,matricola,datarichiesta,annoprotocollo,numeroprotocollo)"),
                                       new XElement("itemvalue",
                                               new XAttribute("itemname", "IdDatiPraticante"),
                                               new XAttribute("value", "autogenerate"),
                                               new XAttribute("type", "int32"),
                                               new XAttribute("table", "table1"),
                                           new XElement("itemvalue",
                                               new XAttribute("itemname", "datadecorrenza"),
                                               new XAttribute("value", util.normalize(item["datarichiesta"].ToString(), "datetime")),
                                               new XAttribute("type", "string")),
                                           new XElement("itemvalue",
                                                   new XAttribute("itemname", "progressivo"),
                                                   new XAttribute("value", "0"),
                                                   new XAttribute("type", "int32")),
                                           new XElement("itemvalue",
                                                   new XAttribute("itemname", "tipoposizionegiuridica"),
                                                   new XAttribute("value", util.normalize(item["cboposizionegiuridica"].ToString().Trim(), "string")),
                                                   new XAttribute("type", "string")),
                                           new XElement("itemvalue",
                                                   new XAttribute("itemname", "matricola"),
                                                   new XAttribute("value", util.normalize(item["matricola"].ToString().Trim(), "int32")),
                                                   new XAttribute("type", "int32")),
                                           new XElement("itemvalue",
                                                   new XAttribute("itemname", "datarichiesta"),
                                                   new XAttribute("value", util.normalize(item["datarichiesta"].ToString(), "datetime")),
                                                   new XAttribute("type", "string")),
                                           new XElement("itemvalue",
                                                   new XAttribute("itemname", "annoprotocollo"),
                                                   new XAttribute("value", util.normalize(item["annoprotocollo"].ToString().Trim(), "int32")),
                                                   new XAttribute("type", "int32"),
                                                new XElement("itemvalue",
                                           new XAttribute("itemname", "numeroprotocollo"),
                                           new XAttribute("value", util.normalize(item["numeroprotocollo"].ToString().Trim(), "int32")),
                                           new XAttribute("type", "int32"))
                                           )
                                       )
                       )
                    ));

                // Same test as in controlloDati, so table3 is added only when the request is tied
                // to a registrant or a professional. An id of 0 on both sides leaves the document
                // with table1 and table2 only.
                if (Convert.ToInt32(item["mIdDatiIscritto"].ToString()) > 0 | Convert.ToInt32(item["mIdDatiProfessionisti"].ToString()) > 0)
                {
                    // Element("row") returns the root itself, since the document was built with
                    // row as its root.
                    el = xsql.Element("row");

                    // Unlike table1 and table2, the values attribute is empty here, and the
                    // itemvalue elements are appended step by step below.
                    el.Add(new XElement("table3",
                                            new XAttribute("name", "LinkPraticanteProf"),
                                   new XAttribute("action", "insert"),
                                   new XAttribute("primarykeyname", "IdLinkPraticantiProf"),
                                   new XAttribute("primarykeytype", "int32"),
                                   new XAttribute("auto", "yes"),
                                   new XAttribute("values", "")
                                   ));

                    // Only one id is written; the other gets the literal "null". The professional
                    // wins when both are positive. For example, mIdDatiProfessionisti 5 and
                    // mIdDatiIscritto 3 write 5 and "null".
                    if (Convert.ToInt32(item["mIdDatiProfessionisti"].ToString()) > 0)
                    {
                        el3 = xsql.Element("row").Element("table3");
                        el3.Add(new XElement("itemvalue", new XAttribute("itemname", "IdDatiProfessionisti"), new XAttribute("value", util.normalize(item["mIdDatiProfessionisti"].ToString().Trim(), "int32")), new XAttribute("type", "int32")
                            , new XElement("itemvalue", new XAttribute("itemname", "IdDatiIscritto"), new XAttribute("value", "null"), new XAttribute("type", "int32"))
                        ));
                    }
                    else
                    {
                        el3 = xsql.Element("row").Element("table3");
                        el3.Add(new XElement("itemvalue", new XAttribute("itemname", "IdDatiProfessionisti"), new XAttribute("value", "null"), new XAttribute("type", "int32")
                         , new XElement("itemvalue", new XAttribute("itemname", "IdDatiIscritto"), new XAttribute("value", util.normalize(item["mIdDatiIscritto"].ToString().Trim(), "int32")), new XAttribute("type", "int32"))
                         ));
                    }

                    el4 = xsql.Element("row").Element("table3");
                    // Uses the same autogenerate marker pointing at table1 as table2, so the link
                    // refers to the new datipraticante row.
                    el4.Add(new XElement("itemvalue", new XAttribute("itemname", "IdDatiPraticante"), new XAttribute("value", "autogenerate"), new XAttribute("type", "int32"), new XAttribute("table", "table1")));

                    // The blank test matches controlloDati, with slashes stripped. A filled date
                    // is sent normalized with type string, a blank one as the literal "null" with
                    // type datetime.
                    if (item["datainizioprat"].ToString().Replace("/", "").Trim() != "")
                    {
                        el3 = xsql.Element("row").Element("table3");
                        el3.Add(new XElement("itemvalue", new XAttribute("itemname", "datainizioprat"), new XAttribute("value", util.normalize(item["datainizioprat"].ToString().Trim(), "datetime")), new XAttribute("type", "string")));
                    }
                    else
                    {
                        el3 = xsql.Element("row").Element("table3");
                        el3.Add(new XElement("itemvalue", new XAttribute("itemname", "datainizioprat"), new XAttribute("value", "null"), new XAttribute("type", "datetime")));
                    }

                    el6 = xsql.Element("row").Element("table3");
                    // The three flags are written as strings exactly as normalize formats the form
                    // text.
                    el6.Add(
                        (new XElement("itemvalue", new XAttribute("itemname", "SeLavoroSubordinato"), new XAttribute("value", util.normalize(item["selavorosubordinato"].ToString(), "string")), new XAttribute("type", "string"))),
                        (new XElement("itemvalue", new XAttribute("itemname", "Seformazione"), new XAttribute("value", util.normalize(item["seformazione"].ToString(), "string")), new XAttribute("type", "string"))),
                        (new XElement("itemvalue", new XAttribute("itemname", "sepratattivo"), new XAttribute("value", util.normalize(item["sepratattivo"].ToString(), "string")), new XAttribute("type", "string"))));

                }


                // message is emptied on success so callers don't see stale text.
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
        /// azioni selects the query: "anagrafica" reads the person record alone, "praticanti" joins
        /// DatiPraticante to AnagraficaPersona on IdAnagrafica. where is passed to returnData as
        /// given, and the birth date comes back through dbo.CNV_DATA_NORMAL. Rows[0] throws
        /// IndexOutOfRangeException when nothing matches; this method doesn't catch it. When rows
        /// match, only the first is returned.
        /// </summary>
        public DataRow query(string azioni, string where)
        {
            switch (azioni)
            { 
                case "anagrafica" :                  
                    return _dataInterface.returnData("IdAnagrafica, Cognome, Nome, SePersonaFisica, CodiceFiscale, Sesso, dbo.CNV_DATA_NORMAL(DataNascita) as DataNascita",
                        " AnagraficaPersona", where, "").Rows[0];

                case "praticanti" :
                    return _dataInterface.returnData("DatiPraticante.*,AnagraficaPersona.IdAnagrafica, Cognome, Nome, SePersonaFisica, CodiceFiscale, Sesso, dbo.CNV_DATA_NORMAL(DataNascita) as DataNascita",
                        "DatiPraticante inner join AnagraficaPersona on DatiPraticante.IdAnagrafica = AnagraficaPersona.IdAnagrafica", where, "").Rows[0];
            }
            // Any azioni value other than the two cases returns null rather than throwing.
            return null;
        }

        #region membri di ITable non usati (come RicercaAnagrafica)
        /// <summary>
        /// Each of the four members in this region throws NotImplementedException, so callers must
        /// not invoke update, delete, tab checks or grid queries on this class.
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
