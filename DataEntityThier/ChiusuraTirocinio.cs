/*
 * Validates the values of a form held in a Hashtable, then turns them into an XML description of
 * three data changes: an update of the datipraticante row, an update of the current
 * VarGiuriPraticante row, and an insert of a new VarGiuriPraticante row. controlloDati checks day
 * counts and dates and reports the first failing field through its out parameters. generaXmlInsert
 * only reads the database once, to number the new row, and leaves execution of the XML to its
 * caller. query reads one practitioner joined with their latest legal-position row.
 */
using DataAccessTier;
using System;
using System.Web.Services;
using System.Collections;
using System.Xml.Linq;
using System.Data;
using System.Data.SqlClient;
namespace DataEntityThier
{
    public class ChiusuraTirocinio : DataEntityThier.ITable
    {
        /// <summary>
        /// Data access helper used for the two reads here: the next progressivo in generaXmlInsert
        /// and the practitioner row in query.
        /// </summary>
        private DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Shared helper for date checks (IsDate) and for formatting values by type tag (normalize)
        /// before they go into the XML.
        /// </summary>
        private UtilitiesSupport util = new UtilitiesSupport();
        private Algorithms algorithms = new Algorithms();
        /// <summary>
        /// Runs its checks in a fixed order and returns false at the first failure, setting message
        /// to the text to show and focusname to the field to focus. warning is false on every path.
        /// A missing key makes item[...] null, so its ToString throws; a non-numeric or non-date
        /// value makes a Convert call throw. Both cases land in the catch.
        /// </summary>
        public bool controlloDati(System.Collections.Hashtable item, out string message, out string focusname, out bool warning)
        {
            try
            {
                warning = false;
                // Runs before any date check, so a bad day count is reported first. For example,
                // 500 effective days against a required 540 fails here; 540 against 540 passes,
                // because the comparison is strict.
                if (Convert.ToInt32(item["giornipraticaeffettivi"].ToString()) < Convert.ToInt32(item["DurataPraticantato"].ToString()))
                {
                    message = "Il praticante non ha superato i " + item["DurataPraticantato"].ToString() + " giorni di pratica";
                    focusname = "datafinetirocinio";
                    return false;
                }

                // The end date must pass IsDate before the Convert.ToDateTime below, so a
                // malformed date gives this message rather than an exception text.
                if (!util.IsDate(item["datafinetirocinio"].ToString(), true))
                {
                    message = "Campo non valorizzato o errato";
                    focusname = "datafinetirocinio";
                    return false;
                }

                // datainiziotirocinio is not checked with IsDate. If it cannot be converted, the
                // exception message is returned through the catch, with the focus on
                // datafinetirocinio. An end date equal to the start date passes.
                if (Convert.ToDateTime(item["datafinetirocinio"].ToString()) < Convert.ToDateTime(item["datainiziotirocinio"].ToString()))
                {
                    message = "Data chiusura minore della data di inizio";
                    focusname = "datafinetirocinio";
                    return false;
                }



                // Same validity check as for the end date, with the focus on the resolution date
                // field.
                if (!util.IsDate(item["datadelibera"].ToString(), true))
                {
                    message = "Campo non valorizzato o errato";
                    focusname = "datadelibera";
                    return false;
                }

                // As with the end date, a resolution date on the start day passes and only an
                // earlier date fails.
                if (Convert.ToDateTime(item["datadelibera"].ToString()) < Convert.ToDateTime(item["datainiziotirocinio"].ToString()))
                {
                    message = "Data delibera minore della data di inizio";
                    focusname = "datadelibera";
                    return false;
                }
                                                                

                // All three out parameters have to be assigned before returning, so the success
                // path clears them explicitly.
                message = "";
                focusname = "";
                warning = false;
                return true;
            }
            catch (Exception ex)
            {
                // Any conversion or lookup failure is reported as the raw exception text, with the
                // focus always on the end-date field, whichever field caused it.
                message = ex.Message;
                focusname = "datafinetirocinio";
                warning = false;
                return false;
            }
        }
        /// <summary>
        /// Builds the XML only; nothing is written here. On success xsql holds a document whose
        /// root row has children table1, table2 and table3. On any exception xsql is null, message
        /// holds the exception text, and the result is false.
        /// </summary>
        public bool generaXmlInsert(System.Collections.Hashtable item, out XDocument xsql, out string message)
        {
            try
            {

                string tit = "";
                // The outcome code is "P" only when the flag is exactly the string "1". Any other
                // value, including "0", stores an empty string.
                if (item["esitotirociniopositivo"].ToString() == "1")
                    tit = "P";

                string nuovadataDecorrenza;
                // Chooses the datatermine written to the current VarGiuriPraticante row. If the
                // end date is earlier than that row's mDataDecorrenza, for example one day before
                // it, mDataSistema is used instead. Otherwise the end date itself closes the row.
                if (Convert.ToDateTime(item["datafinetirocinio"].ToString())  < Convert.ToDateTime(item["mDataDecorrenza"].ToString()))
                    nuovadataDecorrenza = item["mDataSistema"].ToString();
                else
                    nuovadataDecorrenza = item["datafinetirocinio"].ToString();

                // Parsed as an integer, so a non-numeric id throws here and is returned as the
                // error message.
                int idDatiPraticante = Convert.ToInt32(item["mIdDatiPraticante"].ToString());
                // Reads max(progressivo)+1 among rows with this IdDatiPraticante and
                // datadecorrenza equal to mDataDecorrenza. isnull turns "no rows" into 0, so the
                // first row gets 1, and an existing maximum of 2 gives 3. Because the query is an
                // aggregate, Rows[0] exists even when nothing matches.
                DataRow drx = _dataInterface.returnData("isnull(max(progressivo),0) +1  as prog", "vargiuriPraticante",
                "IdDatiPraticante = " + idDatiPraticante.ToString() + " and datadecorrenza = '" + util.normalize(item["mDataDecorrenza"].ToString(), "datetime") + "'", "").Rows[0];
                string prog = drx["prog"].ToString();


                // table1 updates datipraticante by its int32 key, setting position, end date and
                // outcome. table2 updates VarGiuriPraticante by IdDatiPraticante plus three
                // further key parts (nkeyaggiuntive 3), setting only datatermine. table3 inserts a
                // VarGiuriPraticante row with auto "none", so progressivo comes from prog and
                // datadecorrenza is the tirocinio end date. Each value passes through
                // util.normalize with the same type tag as its type attribute, except for the
                // int32 id and prog.
                XDocument xml = new XDocument(
                      new object[] {
                        new XElement("row",
                          new XElement("table1",
                            new XAttribute("name", "datipraticante"),
                            new XAttribute("action", "update"),
                            new XAttribute("nkeyaggiuntive", "0"),
                            new XAttribute("primarykeyname", "IdDatiPraticante"),
                            new XAttribute("primarykeyvalue", item["mIdDatiPraticante"].ToString()),
                            new XAttribute("primarykeytype", "int32"),
                            new XElement("itemvalue",
                              new XAttribute("itemname", "tipoposizionegiuridica"),
                              new XAttribute("value", util.normalize(item["cboposizionegiuridica"].ToString().Trim(),"string")),
                              new XAttribute("type", "string")
                                      ),
                            new XElement("itemvalue",
                              new XAttribute("itemname", "datafinetirocinio"),
                              new XAttribute("value", util.normalize(item["datafinetirocinio"].ToString(),"datetime")),
                              new XAttribute("type", "string"),
                            new XElement("itemvalue",
                              new XAttribute("itemname", "esitotirocinio"),
                              new XAttribute("value", util.normalize(tit,"string")),
                              new XAttribute("type", "string")
                                      )
                                      )
                                    ),
                          new XElement("table2",
                            new XAttribute("name", "VarGiuriPraticante"),
                            new XAttribute("action", "update"),
                            new XAttribute("nkeyaggiuntive", "3"),
                            new XAttribute("primarykeyname", "IdDatiPraticante"),
                            new XAttribute("primarykeyvalue", item["mIdDatiPraticante"].ToString()), // IdDatiPraticante
                            new XAttribute("primarykeytype", "int32"),
                            new XAttribute("primarykeyname1", "datadecorrenza"),
                            new XAttribute("primarykeyvalue1", util.normalize(item["mDataDecorrenza"].ToString(),"datetime")), // datadecorrenza
                            new XAttribute("primarykeytype1", "string"),
                            new XAttribute("primarykeyname2", "progressivo"),
                            new XAttribute("primarykeyvalue2",item["mProgressivo"].ToString()),   // progressivo 
                            new XAttribute("primarykeytype2", "int32"),
                            new XAttribute("primarykeyname3", "TipoPosizioneGiuridica"),
                            new XAttribute("primarykeyvalue3", item["mPosizioneCorr"].ToString()), // tipoposizionegiuridica  
                            new XAttribute("primarykeytype3", "string"),
                            new XAttribute("values", ""),
                            new XElement("itemvalue",
                              new XAttribute("itemname", "datatermine"),
                              new XAttribute("value", util.normalize(nuovadataDecorrenza.ToString(),"datetime")),
                              new XAttribute("type", "string")
                            )
                          ),

                             new XElement("table3",
                            new XAttribute("name", "VarGiuriPraticante"), 
                            new XAttribute("action", "insert"),        
                            new XAttribute("primarykeyname", "IdDatiPraticante"), 
                            new XAttribute("primarykeytype", "int32"), 
                            new XAttribute("auto", "none"),                        
                            new XAttribute("values", "(IdDatiPraticante,datadecorrenza,progressivo,tipoposizionegiuridica,matricola,datarichiesta,datadelibera,numerodelibera)"),
                            new XElement("itemvalue",
                              new XAttribute("itemname", "IdDatiPraticante"),
                              new XAttribute("value", item["mIdDatiPraticante"].ToString()), 
                              new XAttribute("type", "int32"),
                            new XElement("itemvalue",
                              new XAttribute("itemname", "datadecorrenza"),
                              new XAttribute("value", util.normalize(item["datafinetirocinio"].ToString(),"datetime")),
                              new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                              new XAttribute("itemname", "progressivo"),
                              new XAttribute("value", prog),
                              new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                              new XAttribute("itemname", "tipoposizionegiuridica"),
                              new XAttribute("value", util.normalize(item["cboposizionegiuridica"].ToString().Trim(),"string")),
                              new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                              new XAttribute("itemname", "matricola"),
                              new XAttribute("value", util.normalize(item["matricola"].ToString().Trim(),"int32")),
                              new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                              new XAttribute("itemname", "datarichiesta"),
                              new XAttribute("value", util.normalize(item["datarichiesta"].ToString(),"datetime")),
                              new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                              new XAttribute("itemname", "datadelibera"),
                              new XAttribute("value", util.normalize(item["datadelibera"].ToString(),"datetime")),
                              new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                              new XAttribute("itemname", "numerodelibera"),
                              new XAttribute("value", util.normalize(item["numerodelibera"].ToString().Trim(),"int32")),
                              new XAttribute("type", "int32")
                            )
                            )
                          )


                        )});

                // Assigned only after the whole tree has been built, so a failure anywhere above
                // leaves xsql null through the catch.
                xsql = xml;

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
        /// Only the "praticanti" action is handled; any other value returns null. The caller's
        /// where text is joined with " AND ", so it must be a complete, non-empty condition. The
        /// subqueries keep the VarGiuriPraticante row with the latest DataDecorrenza and, among
        /// those, the highest Progressivo for the practitioner's current TipoPosizioneGiuridica.
        /// Dates come back already wrapped by dbo.CNV_DATA_NORMAL.
        /// </summary>
        public DataRow query(string azioni, string where)
        {
            switch (azioni)
            {
                case "praticanti":
                    // Rows[0] is read directly and no try block surrounds it, so a where that
                    // matches nothing throws to the caller instead of returning null.
                    return _dataInterface.returnData("DatiPraticante.IdAnagrafica, DatiPraticante.Matricola, DatiPraticante.TipoPosizioneGiuridica, AnnoEsameAbilitazione,VotazioneEsameAbilitazione, NumeroPraticante, IstitutoDiploma,AnnoDiploma, VotoDiploma, BaseVotoDiploma, Cognome, Nome, SePersonaFisica, CodiceFiscale, Sesso,dbo.CNV_DATA_NORMAL(DataNascita) as DataNascita,dbo.CNV_DATA_NORMAL(DataRichiesta) as DataRichiesta,dbo.CNV_DATA_NORMAL(DatiPraticante.DataInizioTirocinio) as DataInizioTirocinio,dbo.CNV_DATA_NORMAL(VarGiuriPraticante.DataDecorrenza) as DataDecorrenza,VarGiuriPraticante.Progressivo as Progressivo",
                     "DatiPraticante inner join AnagraficaPersona on DatiPraticante.IdAnagrafica = AnagraficaPersona.IdAnagrafica INNER JOIN VarGiuriPraticante ON DatiPraticante.IdDatiPraticante = dbo.VarGiuriPraticante.IdDatiPraticante  AND DatiPraticante.TipoPosizioneGiuridica = VarGiuriPraticante.TipoPosizioneGiuridica ",
                      where + " AND VarGiuriPraticante.DataDecorrenza IN(SELECT  MAX(DataDecorrenza) AS Expr1 FROM VarGiuriPraticante AS Dv  WHERE VarGiuriPraticante.IdDatiPraticante = IdDatiPraticante  AND (TipoPosizioneGiuridica = VarGiuriPraticante.TipoPosizioneGiuridica) AND dbo.VarGiuriPraticante.Progressivo IN (SELECT MAX(Progressivo) AS Expr1  FROM VarGiuriPraticante AS Dv  WHERE VarGiuriPraticante.IdDatiPraticante = IdDatiPraticante  AND (TipoPosizioneGiuridica = VarGiuriPraticante.TipoPosizioneGiuridica) AND dbo.VarGiuriPraticante.DataDecorrenza = DataDecorrenza))",
                    "").Rows[0];

            }


            // Reached only for action names other than "praticanti".
            return null;

        }
        #region membri di ITable non usati (come RicercaAnagrafica)
        /// <summary>
        /// The ITable members below throw NotImplementedException, so only controlloDati,
        /// generaXmlInsert and query can be called on this class. This one is the tab-level
        /// validation counterpart of controlloDati.
        /// </summary>
        public bool controlloDatiTab(System.Collections.Hashtable item, out string message, out string focusnam, out bool warning)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Update generation is not available; a caller must use generaXmlInsert instead.
        /// </summary>
        public bool generaXmlUpdate(System.Collections.Hashtable item, System.Data.DataRow dr, out System.Xml.Linq.XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Delete generation is not available and throws on any call.
        /// </summary>
        public bool generaXmlDelete(System.Collections.Hashtable item, out System.Xml.Linq.XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// No grid query is provided for any table name.
        /// </summary>
        public generaQuery generaQueryGrid(string tabella)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
