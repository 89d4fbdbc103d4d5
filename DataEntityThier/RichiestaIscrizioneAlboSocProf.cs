/*
 * Validates a request to enrol a professional company in the register, builds the XML that
 * describes its insert, and reads back person or enrolment rows. controlloDati checks form values
 * held in a Hashtable keyed by field name and reports the first field that fails. generaXmlInsert
 * turns the same Hashtable into a document describing two linked inserts. query fetches single
 * rows through DataInterface. generaXmlInsert runs no checks of its own, so its values are vetted
 * only if the caller runs controlloDati first.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml.Linq;
using System.Data.SqlClient;
using DataAccessTier;

namespace DataEntityThier
{
    /// <summary>
    /// Summary description for RichiestaIscrizioneAlboSocProf.
    /// </summary>
    public class RichiestaIscrizioneAlboSocProf : ITable
    {
        /// <summary>
        /// Supplies IsDate for validation and normalize, which every value in the insert XML passes
        /// through together with a type tag such as int32, string or datetime.
        /// </summary>
        UtilitiesSupport util = new UtilitiesSupport();
        /// <summary>
        /// Supplies ValidaMatricola, which judges the register number together with the selected
        /// legal position.
        /// </summary>
        Algorithms algorithms = new Algorithms();
        /// <summary>
        /// Runs the SELECTs in query; each result is a table from which only the first row is used.
        /// </summary>
        DataInterface _dataInterface = new DataInterface();

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure, returning false with
        /// a user message and the name of the field to focus. On success it returns true and both
        /// strings are empty. No path sets warning to true.
        /// </summary>
        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            try
            {
                // warning is an out parameter, so it is assigned before any return.
                warning = false;
                //- Numero di matricola  assente /  Numero  matricola assente
                if (item["matricola"].ToString().Trim() == "" | item["matricola"].ToString().Trim() == "0")
                {
                    message = "Valorizzare il campo";
                    focusname = "matricola";
                    return false;
                }
                //- Matricola specificata è errata  /  Numero  matricola errato
                if (!algorithms.ValidaMatricola(item["cboposizionegiuridica"].ToString().Trim(), Convert.ToInt32(item["matricola"].ToString().Trim())))
                {
                    // Reached when the number is neither blank nor zero but ValidaMatricola
                    // rejects it for the chosen position. A non-numeric value makes
                    // Convert.ToInt32 throw first and ends in the catch block instead.
                    message = "Matricola errata";
                    focusname = "matricola";
                    return false;
                }
                //- Rappresentare che il campo Data non è stato valorizzato / Data Richiesta assente
                if (!util.IsDate(item["datarichiesta"].ToString(), true))
                {
                    // IsDate is called with true as its second argument; an empty or unparsable
                    // datarichiesta stops validation here.
                    message = "Campo non valorizzato o errato";
                    focusname = "datarichiesta";
                    return false;
                }

                // Together with the next block, partitaiva and codiceattivitaiva must be both
                // empty or both filled. For example, partitaiva filled with codiceattivitaiva
                // empty fails here, and the reverse fails at the following check.
                if (item["partitaiva"].ToString().Trim() != "")
                {
                    //- Specificare il codice attività se inserito il campo partita iva
                    //- Codice Attivita Iva assente
                    if (item["codiceattivitaiva"].ToString().Trim() == "")
                    {
                        message = "Valorizzare il campo";
                        focusname = "codiceattivitaiva";
                        return false;
                    }
                }

                // Mirror of the previous check, so the pairing rule holds in both directions.
                if (item["codiceattivitaiva"].ToString().Trim() != "")
                {
                    //- Specificare la partita iva se inserito il campo codice attività
                    //- Partita Iva assente
                    if (item["partitaiva"].ToString().Trim() == "")
                    {
                        message = "Valorizzare il campo";
                        focusname = "partitaiva";
                        return false;
                    }
                }

                //- Rappresentare che il campo Anno non è stato valorizzato
                //- Anno Costituzione assente
                if (item["AnnoCostituzione"].ToString().Trim().Length < 4)
                {
                    // A year shorter than four characters after trimming fails here, for example
                    // 199. A four-character non-numeric value such as abcd passes this test, then
                    // throws in the Convert below and reaches the catch block.
                    message = "Campo non valorizzato o errato";
                    focusname = "AnnoCostituzione";
                    return false;
                }

                //- Anno Costituzione maggiore dell'anno corrente
                if (Convert.ToInt32(item["AnnoCostituzione"].ToString()) > System.DateTime.Now.Year)
                {
                    // Only a year later than DateTime.Now.Year on the machine running the code is
                    // rejected; the current year itself is accepted.
                    message = "Anno costituzione maggiore dell'anno corrente";
                    focusname = "AnnoCostituzione";
                    return false;
                }

                //- Rappresentare che il campo Anno non è stato valorizzato
                //- Anno Registrazione CCIAA assente
                if (item["AnnoRegistrazioneCCIAA"].ToString().Trim().Length < 4)
                {
                    // The same two-step check as AnnoCostituzione, applied independently; the two
                    // years are never compared with each other.
                    message = "Campo non valorizzato o errato";
                    focusname = "AnnoRegistrazioneCCIAA";
                    return false;
                }

                //- Anno Registrazione CCIAA maggiore dell'anno corrente
                if (Convert.ToInt32(item["AnnoRegistrazioneCCIAA"].ToString()) > System.DateTime.Now.Year)
                {
                    message = "Anno registrazione CCIAA maggiore dell'anno corrente";
                    focusname = "AnnoRegistrazioneCCIAA";
                    return false;
                }

                //- Rappresentare che il campo Num non è stato valorizzato
                if (item["NumeroregistrazioneCCIAA"].ToString().Trim() == "")
                {
                    // Only blankness is tested for the registration number, so any non-blank text
                    // passes.
                    message = "Campo non valorizzato";
                    focusname = "NumeroregistrazioneCCIAA";
                    return false;
                }

                // All checks passed, so true goes back with an empty message and focus name.
                message = "";
                focusname = "";
                warning = false;
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, such as a missing Hashtable key or a non-numeric matricola or
                // year, becomes a false result carrying the exception text. Focus goes to
                // datarichiesta whichever field caused it.
                message = ex.Message;
                focusname = "datarichiesta";
                warning = false;
                return false;
            }
        }

        public bool controlloDatiTab(Hashtable item, out string message, out string focusnam, out bool warning)
        {
            throw new System.NotImplementedException();
        }

        public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                // Each table's values attribute lists its columns, and its itemvalue children
                // follow that same order. IdAnagrafica comes from the key mIdAnagrafica and
                // IdCollegi from cbocollegioprovenienza. SeRitiroSigillo and
                // NuoviSigilliConsegnati are not read from the form; they are written as N and 0.
                // In table2, IdDatiSocProf carries the marker value autogenerate with a table
                // attribute naming table1, the source of that key. datarichiesta fills both
                // DataDecorrenza and datarichiesta.
                xsql =
                    new XDocument(
                         new XElement("row",
                             new XElement("table1",
                                 new XAttribute("name", "DatiSocProf"),
                                 new XAttribute("action", "insert"),
                                 new XAttribute("primarykeyname", "IdDatiSocProf"),
                                 new XAttribute("primarykeytype", "int32"),
                                 new XAttribute("auto", "yes"),
                                 new XAttribute("values", "(IdAnagrafica,Matricola,TipoPosizioneGiuridica,PartitaIva,CodiceAttivitaIva,AnnoCostituzione,AnnoRegistrazioneCCIAA,NumeroregistrazioneCCIAA,SeRitiroSigillo,NuoviSigilliConsegnati)"),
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
                                     new XAttribute("type", "string"))
                             ,
                                 new XElement("itemvalue",
                                     new XAttribute("itemname", "partitaiva"),
                                     new XAttribute("value", util.normalize(item["partitaiva"].ToString().Trim(), "string")),
                                     new XAttribute("type", "string")),
                                 new XElement("itemvalue",
                                     new XAttribute("itemname", "codiceattivitaiva"),
                                     new XAttribute("value", util.normalize(item["codiceattivitaiva"].ToString().Trim(), "string")),
                                     new XAttribute("type", "string")),
                                 new XElement("itemvalue",
                                     new XAttribute("itemname", "AnnoCostituzione"),
                                     new XAttribute("value", util.normalize(item["AnnoCostituzione"].ToString(), "int32")),
                                     new XAttribute("type", "int32")),
                                 new XElement("itemvalue",
                                     new XAttribute("itemname", "AnnoRegistrazioneCCIAA"),
                                     new XAttribute("value", util.normalize(item["AnnoRegistrazioneCCIAA"].ToString(), "int32")),
                                     new XAttribute("type", "int32")),
                                 new XElement("itemvalue",
                                     new XAttribute("itemname", "NumeroregistrazioneCCIAA"),
                                     new XAttribute("value", util.normalize(item["NumeroregistrazioneCCIAA"].ToString(), "string")),
                                     new XAttribute("type", "string")),
                                 new XElement("itemvalue",
                                     new XAttribute("itemname", "SeRitiroSigillo"),
                                     new XAttribute("value",util.normalize("N", "string")),
                                     new XAttribute("type","string")),
                                new XElement("itemvalue",
                                     new XAttribute("itemname", "NuoviSigilliConsegnati"),
                                     new XAttribute("value",util.normalize("0","int32")),
                                     new XAttribute("type","int32"))),
                            new XElement("table2",
                                     new XAttribute("name", "VarGiuriSocProf"),
                                     new XAttribute("action", "insert"),
                                     new XAttribute("primarykeyname", "IdDatiSocProf"),
                                     new XAttribute("primarykeytype", "int32"),
                                     new XAttribute("auto", "none"),
                                     new XAttribute("values", "(IdDatiSocProf,DataDecorrenza,TipoPosizioneGiuridica,Matricola,datarichiesta,IdCollegi)"),
                                     new XElement("itemvalue",
                                         new XAttribute("itemname", "IdDatiSocProf"),
                                         new XAttribute("value", "autogenerate"),
                                         new XAttribute("type", "int32"),
                                         new XAttribute("table", "table1")),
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
                                         new XAttribute("type", "int32")))
                                       ) // FINE ROW
                        );
                // Success leaves message empty alongside a built document.
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                // xsql is an out parameter, so it must be assigned on the failure path; null
                // paired with false means no document exists.
                xsql = null;
                return false;
            }
        }

        public bool generaXmlUpdate(Hashtable item, DataRow dr, out XDocument xsql, out string message)
        {
            throw new System.NotImplementedException();
        }

        public bool generaXmlDelete(Hashtable item, out XDocument xsql, out string message)
        {
            throw new System.NotImplementedException();
        }

        public generaQuery generaQueryGrid(string tabella)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Chooses the SELECT by action name. The where text goes unchanged to returnData with an
        /// empty fourth argument, and only Rows[0] is returned, so at least one row must match.
        /// </summary>
        public DataRow query(string azioni, string where)
        {
            switch (azioni)
            {
                case "anagrafica":

                    // Reads one person from AnagraficaPersona, with DataNascita reformatted by
                    // dbo.CNV_DATA_NORMAL under the same column name.
                    return _dataInterface.returnData("IdAnagrafica, DenominazioneAna, SePersonaFisica, CodiceFiscale, Sesso, dbo.CNV_DATA_NORMAL(DataNascita) as DataNascita",
                                                    "AnagraficaPersona",
                                                    where, "").Rows[0];

                case "iscrittialbo":

                    // Returns all DatiSocProf columns plus the person's IdAnagrafica,
                    // CodiceFiscale and DenominazioneAna. The inner join keeps only enrolments
                    // that have a matching person.
                    return _dataInterface.returnData("DatiSocProf.*, AnagraficaPersona.IdAnagrafica, CodiceFiscale, DenominazioneAna",
                                                    "DatiSocProf inner join AnagraficaPersona on DatiSocProf.IdAnagrafica = AnagraficaPersona.IdAnagrafica",
                                                    where, "").Rows[0];
            }


            // Any azioni other than anagrafica or iscrittialbo yields null.
            return null;
        }
    }
}
