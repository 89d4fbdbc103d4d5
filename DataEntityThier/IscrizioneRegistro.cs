/*
 * Handles registration data for a trainee record behind ITable. controlloDati checks a Hashtable
 * of form values one field at a time and stops at the first failure, returning a message and the
 * field to focus. generaXmlInsert runs CalcoloPraticantato twice to get the end date and the
 * effective days, finds the next progressivo, and returns an XDocument of table operations. query
 * returns the trainee row joined to its latest legal-position variation. The other interface
 * members throw NotSupportedException.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml.Linq;
using DataEntityThier;

namespace DataEntityThier
{
    public class IscrizioneRegistro : ITable
    {

        /// <summary>
        /// Runs the SQL for the progressivo lookup and for query.
        /// </summary>
        private DataInterface _dataInterface = new DataInterface();
     
        private UtilitiesSupport util = new UtilitiesSupport();
        /// <summary>
        /// Supplies the matricola check and the date difference used during validation.
        /// </summary>
        private Algorithms algorithms = new Algorithms();
        
        #region implementazione dell'interfaccia
        /// <summary>
        /// Controlla parametri input e messaggio restituzione
        /// </summary>
        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            // Every check returns false with a user message and a focus field name, and later
            // checks are skipped. A key missing from the Hashtable gives null, so ToString throws.
            // That exception, and any failed number conversion, ends in the catch block.
            try
            {
                warning = false;

                // An empty or "0" matricola is rejected before ValidaMatricola runs, so that check
                // always gets a non-zero number.
                if (item["matricola"].ToString().Trim() == "" | item["matricola"].ToString().Trim() == "0")
                {
                    message = "Valorizzare il campo";
                    focusname = "matricola";
                    return false;
                }


                //'Controllo matricola 
                if (!algorithms.ValidaMatricola(item["cboposizionegiuridica"].ToString().Trim(),
                    Convert.ToInt32(item["matricola"].ToString().Trim())))
                {
                    // Reached when ValidaMatricola rejects the number for the selected legal
                    // position. A non-numeric matricola throws in Convert.ToInt32 instead and is
                    // reported through the catch.
                    message = "Matricola errata";
                    focusname = "matricola";
                    return false;
                }
              
                //data 
                if (!util.IsDate(item["datainiziotirocinio"].ToString(), false))
                {
                    message = "Campo non valorizzato o errato";
                    focusname = "datainiziotirocinio";
                    return false;
                }

                if (!util.IsDate(item["datainiziotirocinio"].ToString(),false))
                {
                    message = "Campo non valorizzato o errato";
                    focusname = "datainiziotirocinio";
                    return false;
                }

                // Both values go through util.normalize as datetime before DiffDate measures them
                // in the "g" unit. The check rejects only a result above 15, so a difference of
                // exactly 15 passes.
                if (algorithms.DiffDate((util.normalize(item["datainiziotirocinio"].ToString().Trim(), "datetime")),(
                    util.normalize(item["datarichiesta"].ToString().Trim(), "datetime")), "g") > 15)
                {
                    message = "Il tirocinio deve iniziare massimo 15 giorni prima dalla richiesta";
                    focusname = "datainiziotirocinio";
                    return false;
                }


                if (!util.IsDate(item["datadelibera"].ToString(),true))
                {
                    message = "Campo non valorizzato o errato";
                    focusname = "datadelibera";
                    return false;
                }

                // The year must have at least four characters and must not be later than
                // DateTime.Now.Year. A four-character value that is not a number, such as "19x5",
                // throws in Convert.ToInt32 and is reported through the catch.
                if (item["annodiploma"].ToString().Trim() == "" | item["annodiploma"].ToString().Trim().Length < 4)
                {
                    message = "Campo non valorizzato o errato";
                    focusname = "annodiploma";
                    return false;
                }
                else
                {
                    if (Convert.ToInt32(item["annodiploma"].ToString()) > DateTime.Now.Year)
                    {
                        message = "Anno diploma maggiore dell'anno corrente";
                        focusname = "annodiploma";
                        return false;
                    }
                }
                
                if (item["votodiploma"].ToString().Trim() == "")
                {
                    message = "Valorizzare il campo";
                    focusname = "votodiploma";
                    return false;
                }

                // A base of "0" means none was chosen. Focus goes to "basevoto60", not to the key
                // name used in the Hashtable.
                if (item["basevotodiploma"].ToString() == "0")
                {
                    message = "Valorizzare il campo";
                    focusname = "basevoto60";
                    return false;
                }

                // The grade and the base are compared as integers. For example, 65 against a base
                // of 60 is rejected, while 60 against 60 passes. A non-integer grade throws and is
                // handled by the catch.
                if (Convert.ToInt32(item["votodiploma"].ToString().Trim()) >
                    Convert.ToInt32(item["basevotodiploma"].ToString()))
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


                message = "";
                focusname = "";
                warning = false;
                return true;
            }
            catch (Exception ex)
            {
                // Any unexpected failure puts focus on "codicefiscale", whichever field caused it.
                message = ex.Message;
                focusname = "codicefiscale";
                warning = false;
                return false;
            }
        }

        /// <summary>
        /// Only controlloDati, generaXmlInsert and query are implemented. Tab validation, update,
        /// delete and grid generation all throw NotSupportedException.
        /// </summary>
        public bool controlloDatiTab(Hashtable item, out string message, out string focusnam, out bool warning)
        {
            throw new NotSupportedException();
        }

        public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            // The first run goes from the start date to mDataSistema, and its DataFinePraticantato
            // becomes datafinetirocinio. The second run goes from the start date to that end date,
            // and its GiorniPraticaEffettiva becomes giornidipratica. So the second run depends on
            // the first one finishing without error.
            try
            {
                CalcoloPraticantato calcolo = new CalcoloPraticantato();
                calcolo.EseguiCalcoloPraticantato(Convert.ToInt32(item["mIdDatiPraticante"].ToString()),
                    util.normalize(item["datainiziotirocinio"].ToString().Trim(), "datetime"),
                    util.normalize(item["mDataSistema"].ToString().Trim(), "datetime"),
                    Convert.ToInt16(item["mGiorniPraticantato"].ToString()));

                // A positive StatoErrore is turned into an exception. The catch then returns false
                // with that description and a null xsql.
                if (calcolo.StatoErrore > 0)
                {
                    throw new Exception(calcolo.StatoErrDesc);
                }

                CalcoloPraticantato calcolo1 = new CalcoloPraticantato();
                calcolo1.EseguiCalcoloPraticantato(Convert.ToInt32(item["mIdDatiPraticante"].ToString()),
                    util.normalize( item["datainiziotirocinio"].ToString().Trim(),"datetime"),
                    calcolo.DataFinePraticantato,
                    Convert.ToInt16(item["mGiorniPraticantato"].ToString()));

                if (calcolo1.StatoErrore > 0)
                {
                    throw new Exception(calcolo1.StatoErrDesc);
                }



                // The next progressivo is the highest one for this trainee on mDataDecorrenza,
                // plus one. isnull gives 1 when no row exists; existing values 1 and 2 give 3.
                // Rows[0] is safe because an aggregate query always returns one row.
                var dr =
                    _dataInterface.returnData("isnull(max(progressivo),0) +1  as prog", "vargiuriPraticante",
                        "IdDatiPraticante = " + Convert.ToInt32(item["mIdDatiPraticante"].ToString()) + " and datadecorrenza = '" + util.normalize(item["mDataDecorrenza"].ToString(), "datetime").ToString().Replace("'", "''") + "'", "")
                        .Rows[0];

                string prog = dr["prog"].ToString();

                // The root "row" holds ordered table elements. table1 updates datipraticante by
                // IdDatiPraticante with matricola, position, start date, computed end date and
                // days. table2 updates the current VarGiuriPraticante row, keyed by id plus three
                // extra keys (decorrenza, progressivo, position), setting datatermine to
                // mDataSistema. table3 inserts the new variation, dated from the start date with
                // the computed progressivo. Each value carries a type string, and dates are typed
                // as "string".
                xsql = new XDocument(

                    new XElement("row",
                        new XElement("table1",
                            new XAttribute("name", "datipraticante"),
                            new XAttribute("action", "update"),
                            new XAttribute("nkeyaggiuntive", "0"),
                            new XAttribute("primarykeyname", "IdDatiPraticante"),
                            new XAttribute("primarykeyvalue", item["mIdDatiPraticante"].ToString()),
                            new XAttribute("primarykeytype", "int32"),
                            new XElement("itemvalue", new XAttribute("itemname", "matricola"), new XAttribute("value", util.normalize(item["matricola"].ToString(),"int32")), new XAttribute("type", "int32")),
                            new XElement("itemvalue", new XAttribute("itemname", "tipoposizionegiuridica"), new XAttribute("value", util.normalize(item["cboposizionegiuridica"].ToString().Trim(),"string")), new XAttribute("type", "string")),
                            new XElement("itemvalue", new XAttribute("itemname", "datainiziotirocinio"), new XAttribute("value", util.normalize(item["datainiziotirocinio"].ToString().Trim(), "datetime")), new XAttribute("type", "string")),
                            new XElement("itemvalue", new XAttribute("itemname", "datafinetirocinio"), new XAttribute("value", calcolo.DataFinePraticantato), new XAttribute("type", "string")),
                            new XElement("itemvalue", new XAttribute("itemname", "giornidipratica"), new XAttribute("value", util.normalize(calcolo1.GiorniPraticaEffettiva.ToString(), "int32")), new XAttribute("type", "int32"))
                            ),

                        new XElement("table2",
                            new XAttribute("name", "VarGiuriPraticante"),
                            new XAttribute("action", "update"),
                            new XAttribute("nkeyaggiuntive", "3"),
                            new XAttribute("primarykeyname", "IdDatiPraticante"),
                            new XAttribute("primarykeyvalue", item["mIdDatiPraticante"].ToString()),
                            new XAttribute("primarykeytype", "int32"),
                            new XAttribute("primarykeyname1", "datadecorrenza"),
                            new XAttribute("primarykeyvalue1", util.normalize(item["mDataDecorrenza"].ToString(), "datetime")),
                            new XAttribute("primarykeytype1", "string"),
                            new XAttribute("primarykeyname2", "progressivo"),
                            new XAttribute("primarykeyvalue2", item["mProgressivo"].ToString()),
                            new XAttribute("primarykeytype2", "int32"),
                            new XAttribute("primarykeyname3", "TipoPosizioneGiuridica"),
                            new XAttribute("primarykeyvalue3", item["mPosizioneCorr"].ToString()),
                            new XAttribute("primarykeytype3", "string"),

                            new XAttribute("values", ""),

                            new XElement("itemvalue", new XAttribute("itemname", "datatermine"), new XAttribute("value", util.normalize(item["mDataSistema"].ToString(),"datetime")), new XAttribute("type", "string"))
                        ),
                        new XElement("table3",
                            new XAttribute("name", "VarGiuriPraticante"),
                            new XAttribute("action", "insert"),
                            new XAttribute("primarykeyname", "IdDatiPraticante"),
                            new XAttribute("primarykeytype", "int32"),
                            new XAttribute("auto", "none"),
                            new XAttribute("values", "(IdDatiPraticante,datadecorrenza,progressivo,tipoposizionegiuridica,matricola,datarichiesta,datadelibera,numerodelibera)"),
                            new XElement("itemvalue", new XAttribute("itemname", "IdDatiPraticante"), new XAttribute("value", item["mIdDatiPraticante"].ToString()), new XAttribute("type", "int32"),
                            new XElement("itemvalue", new XAttribute("itemname", "datadecorrenza"), new XAttribute("value", util.normalize(item["datainiziotirocinio"].ToString(), "datetime")), new XAttribute("type", "string")),                            
                            new XElement("itemvalue", new XAttribute("itemname", "progressivo"), new XAttribute("value", prog), new XAttribute("type", "int32")), 
                            new XElement("itemvalue", new XAttribute("itemname", "tipoposizionegiuridica"), new XAttribute("value", util.normalize(item["cboposizionegiuridica"].ToString().Trim(),"string")), new XAttribute("type", "string")),
                            new XElement("itemvalue", new XAttribute("itemname", "matricola"), new XAttribute("value", util.normalize(item["matricola"].ToString().Trim(), "int32")), new XAttribute("type", "int32")),
                            new XElement("itemvalue", new XAttribute("itemname", "datarichiesta"), new XAttribute("value", util.normalize(item["datarichiesta"].ToString().Trim(), "datetime")), new XAttribute("type", "string")),
                            new XElement("itemvalue", new XAttribute("itemname", "datadelibera"), new XAttribute("value", util.normalize(item["datadelibera"].ToString(), "datetime")), new XAttribute("type", "string")),
                            new XElement("itemvalue", new XAttribute("itemname", "numerodelibera"), new XAttribute("value", util.normalize(item["numerodelibera"].ToString().Trim(),"int32")), new XAttribute("type", "int32"))))
                            
                        )
                            
                        );



                // LinkPraticanteProf is updated only when a link id above zero was supplied. A
                // non-numeric value throws here and fails the whole insert through the catch.
                if (Convert.ToInt32(item["mIdLinkPraticantiProf"].ToString()) > 0)
                {
                    XElement row = xsql.Element("row");
                    row.Add(
                        new XElement("table4",
                            new XAttribute("name", "LinkPraticanteProf"),
                            new XAttribute("action", "update"),
                            new XAttribute("nkeyaggiuntive", "0"),
                            new XAttribute("primarykeyname", "IdLinkPraticantiProf"),
                            new XAttribute("primarykeyvalue", item["mIdLinkPraticantiProf"].ToString()),
                            new XAttribute("primarykeytype", "int32"),

                            new XAttribute("values", ""),

                            new XElement("itemvalue", new XAttribute("itemname", "datainizioprat"), new XAttribute("value", util.normalize(item["datainiziotirocinio"].ToString().Trim(), "datetime")), new XAttribute("type", "string"))

                        ));
                }
                // Reaching this point means both calculations succeeded and the document is
                // complete.
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                // On failure the caller gets a null document and the exception text.
                message = ex.Message;
                xsql = null;
                return false;
            }
        }

        public bool generaXmlUpdate(Hashtable item, DataRow dr, out XDocument xsql, out string message)
        {
            throw new NotSupportedException();
        }

        public bool generaXmlDelete(Hashtable item, out XDocument xsql, out string message)
        {
            throw new NotSupportedException();
        }

        public generaQuery generaQueryGrid(string tabella)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Only the "praticanti" action is handled, and any other action returns null. The caller's
        /// where text is followed by " AND ...", so it must be a non-empty SQL condition. Rows[0]
        /// throws IndexOutOfRangeException when nothing matches.
        /// </summary>
        public DataRow query(string azioni, string where)
        {
           switch (azioni)
            {
                case "praticanti":
                  // The row joins the trainee to its person data and to the VarGiuriPraticante
                  // rows with the same legal position. The subqueries keep the variation with the
                  // latest DataDecorrenza and, on that date, the highest Progressivo. Date columns
                  // pass through CNV_DATA_NORMAL under their own names.
                  return  _dataInterface.returnData(
                                        "DatiPraticante.*,AnagraficaPersona.IdAnagrafica," +
                                        "Cognome, Nome, SePersonaFisica, CodiceFiscale, Sesso," +
                                        "dbo.CNV_DATA_NORMAL(DataNascita) as DataNascita," +
                                        "dbo.CNV_DATA_NORMAL(DataRichiesta) as DataRichiesta," +
                                        "dbo.CNV_DATA_NORMAL(VarGiuriPraticante.DataDecorrenza) as DataDecorrenza," +
                                        "VarGiuriPraticante.Progressivo as Progressivo",
                                        "DatiPraticante inner join AnagraficaPersona on DatiPraticante.IdAnagrafica = AnagraficaPersona.IdAnagrafica " +
                                        "INNER JOIN VarGiuriPraticante ON DatiPraticante.IdDatiPraticante = dbo.VarGiuriPraticante.IdDatiPraticante  AND DatiPraticante.TipoPosizioneGiuridica = VarGiuriPraticante.TipoPosizioneGiuridica ",
                                        where + " AND VarGiuriPraticante.DataDecorrenza IN(SELECT  MAX(DataDecorrenza) AS Expr1 " +
                                        "FROM VarGiuriPraticante AS Dv  WHERE VarGiuriPraticante.IdDatiPraticante = IdDatiPraticante  AND " +
                                        "(TipoPosizioneGiuridica = VarGiuriPraticante.TipoPosizioneGiuridica) AND dbo.VarGiuriPraticante.Progressivo IN (SELECT MAX(Progressivo) AS Expr1 " +
                                        " FROM VarGiuriPraticante AS Dv  WHERE VarGiuriPraticante.IdDatiPraticante = IdDatiPraticante  AND (TipoPosizioneGiuridica = VarGiuriPraticante.TipoPosizioneGiuridica) AND dbo.VarGiuriPraticante.DataDecorrenza = DataDecorrenza))", ""
                                                ).Rows[0];
                
            }
            // Reached for every action other than "praticanti".
            return null;

        }
        #endregion

    }
}
