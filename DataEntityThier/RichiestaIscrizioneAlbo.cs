/*
 * Handles a request for registration in the register: controlloDati checks a form, given as a
 * Hashtable keyed by field name, and stops at the first failing field; generaXmlInsert turns the
 * same Hashtable into an XML description of two inserts; query reads one row by action name. The
 * XML asks for a row in datiiscritto, whose key is generated, and then a row in VarGiuriIscritto
 * that takes its key from that first insert. generaXmlInsert repeats none of controlloDati's
 * checks, so unchecked values reach util.normalize as they are. Both methods report failure
 * through a false return and a message, not by throwing.
 */
using System;
using System.Collections;
using System.Web;
using System.Xml.Linq;
using System.Data;

namespace DataEntityThier
{

    public class RichiestaIscrizioneAlbo : ITable
    {
        /// <summary>
        /// Used only by query, to read rows from the database.
        /// </summary>
        private DataInterface _dataInterface = new DataInterface();
        private UtilitiesSupport util = new UtilitiesSupport();
        /// <summary>
        /// Used only for the matricola check in controlloDati.
        /// </summary>
        private Algorithms algorithms = new Algorithms();

        /// <summary>
        /// Runs the checks in a fixed order and returns false at the first failure, with message
        /// holding the text to show and focusname the form control to focus. A key missing from
        /// item, or a non-numeric value given to Convert.ToInt32, throws; the catch turns that into
        /// a false return. warning is never set to true by this method.
        /// </summary>
        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            try
            {
                // Set at the start so that every early return leaves the out parameter assigned.
                warning = false;

                // dati obbligatori 
                // matricola  - 
                //            se PNI            dec 10
                //            se ABL            alfa 6         aa aaaa

                if (item["matricola"].ToString().Trim() == "" | item["matricola"].ToString().Trim() == "0")
                {
                    // Both "" and "0" count as missing, so a matricola of 0 can never pass.
                    message = "Valorizzare il campo";
                    focusname = "matricola";
                    return false;
                }
                else
                // verifica matricola...
                {
                    // The matricola is converted to an integer and checked together with the legal
                    // position picked in cboposizionegiuridica. A value that is not an integer
                    // throws here and ends up in the catch.
                    if (algorithms.ValidaMatricola(item["cboposizionegiuridica"].ToString().Trim(), Convert.ToInt32(item["matricola"].ToString().Trim())) == false)
                    {
                        message = "Matricola errata";
                        focusname = "matricola";
                        return false;
                    }
                }

                // data richiesta   - datetime oppure NOW           ok

                if (util.IsDate(item["datarichiesta"].ToString(), true) != true)
                {
                    // One message covers both an empty date and a date that util.IsDate rejects.
                    message = "Campo non valorizzato o errato";
                    focusname = "datarichiesta";
                    return false;
                }

                // anno diploma  - lunghezza = 4
                if (item["annodiploma"].ToString().Trim() == "" | item["annodiploma"].ToString().Trim().Length < 4)
                {
                    // Only a minimum length of 4 is enforced here. For example, "99" is rejected
                    // here, while "20245" passes this check and is then rejected by the year
                    // comparison below.
                    message = "Campo non valorizzato o errato";
                    focusname = "annodiploma";
                    return false;
                }

                // Rejects future years. For example, if the current year is 2024, then 2025 fails
                // and 2024 passes.
                if (Convert.ToInt32(item["annodiploma"].ToString()) > DateTime.Now.Year)
                {
                    message = "Anno diploma maggiore dell'anno corrente";
                    focusname = "annodiploma";
                    return false;
                }

                // voto diploma -> <= basevotodiploma, non ammesso pari a 0
                // assolutamente deve essere presente
                if (item["votodiploma"].ToString().Trim() == "")
                {
                    // An empty value is caught before the conversion below, so it gets this
                    // message and not a conversion error.
                    message = "Valorizzare il campo";
                    focusname = "votodiploma";
                    return false;
                }

                // A value of "0" or "00" converts to 0 and is treated as missing.
                if (Convert.ToInt32(item["votodiploma"].ToString().Trim()) == 0)
                {
                    message = "Valorizzare il campo";
                    focusname = "votodiploma";
                    return false;
                }

                // A string compare, so only the exact text "0" is rejected here. The control
                // focused is basevoto60, not a control named after the field.
                if (item["basevotodiploma"].ToString() == "0")
                {
                    message = "Valorizzare il campo";
                    focusname = "basevoto60";
                    return false;
                }


                // The grade is compared with the chosen base. For example, 65 with a base of 60
                // fails, and 58 with a base of 60 passes.
                if (Convert.ToInt32(item["votodiploma"].ToString().Trim()) > Convert.ToInt32(item["basevotodiploma"].ToString()))
                {
                    message = "Il voto è superiore al valore massimo";
                    focusname = "votodiploma";
                    return false;
                }



                // anno abilitazione  se è presente -  lunghezza = 4
                // se presente non deve essere minore dell'anno diploma

                if (item["annoesameabilitazione"].ToString().Trim() != "")
                {
                    // The qualifying exam year is optional. When present it needs at least 4
                    // characters, cannot be later than the current year, and cannot be earlier
                    // than annodiploma. For example, a diploma in 2010 and an exam in 2008 fails.
                    if (item["annoesameabilitazione"].ToString().Trim().Length < 4)
                    {
                        message = "Campo errato";
                        focusname = "annoesameabilitazione";
                        return false;
                    }
                    if (Convert.ToInt32(item["annoesameabilitazione"].ToString()) > DateTime.Now.Year)
                    {
                        message = "Anno esame maggiore dell'anno corrente";
                        focusname = "annoesameabilitazione";
                        return false;
                    }
                    // annodiploma has already passed its checks at this point, so both values here
                    // are integers.
                    if (Convert.ToInt32(item["annoesameabilitazione"].ToString()) < Convert.ToInt32(item["annodiploma"].ToString()))
                    {
                        message = "Anno esame monore dell'anno del diploma";
                        focusname = "annoesameabilitazione";
                        return false;
                    }
                }

                // se presente la partita iva deve essere presente anche il codice attività iva, e viceversa

                if (item["partitaiva"].ToString().Trim() != "")
                {
                    // partitaiva and codiceattivitaiva must be filled in together. These two
                    // checks reject either one given without the other, and each focuses the
                    // control that is empty.
                    if (item["codiceattivitaiva"].ToString().Trim() == "")
                    {
                        message = "Valorizzare il campo";
                        focusname = "codiceattivitaiva";
                        return false;
                    }
                }
                if (item["codiceattivitaiva"].ToString().Trim() != "")
                {
                    if (item["partitaiva"].ToString().Trim() == "")
                    {
                        message = "Valorizzare il campo";
                        focusname = "partitaiva";
                        return false;
                    }
                }

                // se anno laurea presente allora lunghezza 4 e non oltre l'anno corrente
                // se voto laurea presente compreso tra 66 e 110, lode ammessa solo con 110
                if (item["annolaurea"].ToString().Trim() != "")
                {
                    // A degree year of 0 counts as absent, so only a non-zero value must have
                    // exactly 4 characters and not be in the future.
                    if (Convert.ToInt32(item["annolaurea"].ToString().Trim()) != 0)
                    {
                        // The length is measured on the trimmed text. A zero-padded value such as
                        // "02020" converts to a non-zero year but has 5 characters, so it is
                        // rejected.
                        if (item["annolaurea"].ToString().Trim().Length != 4)
                        {
                            message = "Anno Laurea errato";
                            focusname = "annolaurea";
                            return false;
                        }
                        if (Convert.ToInt32(item["annolaurea"].ToString().Trim()) > DateTime.Now.Year)
                        {
                            message = "Anno Laurea errato";
                            focusname = "annolaurea";
                            return false;
                        }
                    }
                }

                if (item["votolaurea"].ToString().Trim() != "")
                {
                    // A degree grade of 0 counts as absent. Any other value must lie between 66
                    // and 110 inclusive: for example, 65 and 111 both fail.
                    if (Convert.ToInt32(item["votolaurea"].ToString().Trim()) != 0)
                    {
                        if (Convert.ToInt32(item["votolaurea"].ToString().Trim()) < 66)
                        {
                            message = "Voto Laurea sotto il minimo (66)";
                            focusname = "votolaurea";
                            return false;
                        }
                        if (Convert.ToInt32(item["votolaurea"].ToString().Trim()) > 110)
                        {
                            message = "Voto Laurea oltre il massimo (110)";
                            focusname = "votolaurea";
                            return false;
                        }



                    }
                }

                // Honours (votolaurealode "1") require the untrimmed votolaurea text to equal
                // exactly "110". With honours set, an empty grade or " 110" fails too.
                if (item["votolaurealode"].ToString() == "1" && item["votolaurea"].ToString() != "110")
                {
                    message = "Lode non ammessa se il voto non è 110";
                    focusname = "ckVotoLaureaLode";
                    return false;
                }


                // Reached only when every check has passed: the message and focus are cleared and
                // the form is accepted.
                message = "";
                focusname = "";
                warning = false;
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from a missing key or a failed conversion is shown through its own
                // message. The focus goes to datarichiesta whichever field caused the error.
                message = ex.Message;
                focusname = "datarichiesta";
                warning = false;
                return false;
            }
        }

        //
        //   Head:   (elenco campi tabella) 
        //   Body:   (lista di itemvalue itemname="..." type="int32/datetime/string/bit" value="")
        //
        public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                // table1 inserts into datiiscritto with auto "yes" on IdDatiiscritto. IdAnagrafica
                // comes from the mIdAnagrafica key of the form, and the form keys
                // cboposizionegiuridica and cbocodiceattivita map to the columns
                // tipoposizionegiuridica and codiceattivita. seritirosigillo is always "N" and
                // nuovisigilliconsegnati is always 0, whatever the form holds. codiceattivita is
                // normalized with the "stringID" mode but declared as int32. table2 targets
                // VarGiuriIscritto with auto "none": its IdDatiIscritto item carries the value
                // "autogenerate" and a table attribute pointing at table1. Both datadecorrenza and
                // datarichiesta are filled from the same datarichiesta field, normalized as
                // datetime but typed as string. IdCollegi comes from cbocollegioprovenienza
                // through the "int32ID" mode.
                xsql = new XDocument(
                new XElement("row",
                  new XElement("table1",
                     new XAttribute("name", "datiiscritto"),
                     new XAttribute("action", "insert"),
                     new XAttribute("primarykeyname", "IdDatiiscritto"),
                     new XAttribute("primarykeytype", "int32"),
                     new XAttribute("auto", "yes"),
                     new XAttribute("values", "(IdAnagrafica,matricola,tipoposizionegiuridica,partitaiva,codiceattivitaiva,annodiploma,votodiploma,basevotodiploma,codiceattivita,segeometralaureato,AnnoEsameAbilitazione,EsenzioneEsameAbilitazione,SeritiroSigillo,NuoviSigilliConsegnati,VotoLaurea,VotoLaureaLode,AnnoLaurea)"),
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
                                new XAttribute("itemname", "partitaiva"),
                                new XAttribute("value", util.normalize(item["partitaiva"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")),
                     new XElement("itemvalue",
                                new XAttribute("itemname", "codiceattivitaiva"),
                                new XAttribute("value", util.normalize(item["codiceattivitaiva"].ToString().Trim(), "string")),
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
                                new XAttribute("itemname", "codiceattivita"),
                                new XAttribute("value", util.normalize(item["cbocodiceattivita"].ToString().Trim(), "stringID")),
                                new XAttribute("type", "int32")),
                     new XElement("itemvalue",
                                new XAttribute("itemname", "segeometralaureato"),
                                new XAttribute("value", util.normalize(item["segeometralaureato"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")),
                    new XElement("itemvalue",
                                new XAttribute("itemname", "annoesameabilitazione"),
                                new XAttribute("value", util.normalize(item["annoesameabilitazione"].ToString(), "int32")),
                                new XAttribute("type", "int32")),
                     new XElement("itemvalue",
                                new XAttribute("itemname", "esenzioneesameabilitazione"),
                                new XAttribute("value", util.normalize(item["esenzioneesameabilitazione"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")),
                    new XElement("itemvalue",
                                new XAttribute("itemname", "seritirosigillo"),
                                new XAttribute("value", util.normalize("N", "string")),
                                new XAttribute("type", "string")),
                       new XElement("itemvalue",
                                new XAttribute("itemname", "nuovisigilliconsegnati"),
                                new XAttribute("value", util.normalize("0", "int32")),
                                new XAttribute("type", "int32")),
                    new XElement("itemvalue",
                                new XAttribute("itemname", "VotoLaurea"),
                                new XAttribute("value", util.normalize(item["votolaurea"].ToString(), "int32")),
                                new XAttribute("type", "int32")),
                       new XElement("itemvalue",
                                new XAttribute("itemname", "VotoLaureaLode"),
                                new XAttribute("value", util.normalize(item["votolaurealode"].ToString(), "bit")),
                                new XAttribute("type", "bit")),
                       new XElement("itemvalue",
                                new XAttribute("itemname", "AnnoLaurea"),
                                new XAttribute("value", util.normalize(item["annolaurea"].ToString(), "int32")),
                                new XAttribute("type", "int32")))
                    ,
                   new XElement("table2",
                     new XAttribute("name", "VarGiuriIscritto"),
                     new XAttribute("action", "insert"),
                     new XAttribute("primarykeyname", "IdDatiIscritto"),
                     new XAttribute("primarykeytype", "int32"),
                     new XAttribute("auto", "none"),
                     new XAttribute("values", "(IdDatiIscritto,datadecorrenza,tipoposizionegiuridica,matricola,datarichiesta,IdCollegi)"),
                    new XElement("itemvalue",
                                new XAttribute("itemname", "IdDatiIscritto"),
                                new XAttribute("value", "autogenerate"),
                                new XAttribute("type", "int32"),
                       new XAttribute("table", "table1"),
                      new XElement("itemvalue",
                                new XAttribute("itemname", "datadecorrenza"),
                                new XAttribute("value", util.normalize(item["datarichiesta"].ToString(), "datetime")),
                                new XAttribute("type", "string")),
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
                                new XAttribute("itemname", "IdCollegi"),
                                new XAttribute("value", util.normalize(item["cbocollegioprovenienza"].ToString().Trim(), "int32ID")),
                                new XAttribute("type", "int32"))))));
                // An empty message goes with a true return. On failure, the catch below hands back
                // a null document.
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                // A missing key in item throws while the tree is being built. The caller then gets
                // false, the exception text and a null xsql.
                message = ex.Message;
                xsql = null;
                return false;
            }
        }


        //
        //  query(nome stored, @where);
        //
        // restituisce un DataRow oppure null se l'azione non è gestita
        
        //
        public System.Data.DataRow query(string azioni, string where)
        {
            // Picks the query by action name and returns the first row of the result. For any
            // other name it returns null.
            switch (azioni)
            {
                // Reads personal data from AnagraficaPersona. DataNascita is passed through
                // dbo.CNV_DATA_NORMAL and keeps its column name.
                case "anagrafica":
                    return _dataInterface.returnData("IdAnagrafica, Cognome, Nome, SePersonaFisica, CodiceFiscale, Sesso, dbo.CNV_DATA_NORMAL(DataNascita) as DataNascita", " AnagraficaPersona", where, "").Rows[0];
                // Joins DatiIscritto with AnagraficaPersona on IdAnagrafica, so all the
                // DatiIscritto columns come back with the same personal columns as above.
                case "iscrittialbo":
                    return _dataInterface.returnData("DatiIscritto.*,AnagraficaPersona.IdAnagrafica, Cognome, Nome, SePersonaFisica, CodiceFiscale, Sesso, dbo.CNV_DATA_NORMAL(DataNascita) as DataNascita", "DatiIscritto inner join AnagraficaPersona on DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica", where, "").Rows[0];
                // The same join as the previous case, made on DatiPraticante instead of
                // DatiIscritto.
                case "iscrittipraticanti":
                    return _dataInterface.returnData("DatiPraticante.*,AnagraficaPersona.IdAnagrafica, Cognome, Nome, SePersonaFisica, CodiceFiscale, Sesso, dbo.CNV_DATA_NORMAL(DataNascita) as DataNascita", "DatiPraticante inner join AnagraficaPersona on DatiPraticante.IdAnagrafica = AnagraficaPersona.IdAnagrafica", where, "").Rows[0];
            }
            return null;
        }


        #region membri di ITable non usati (come RicercaAnagrafica)
        /// <summary>
        /// Every member in this region throws NotImplementedException. In particular
        /// generaQueryGrid does, so this class supplies no grid query.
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
