/*
 * Checks a resumption date and turns a form's Hashtable into an XML description of the writes that
 * end a person's 'CP' position and open a new one from that date. generaXmlInsert reads the same
 * date keys that controlloDati checks but does not validate them itself. query with
 * "PratCancellato" returns one joined row carrying the latest 'IP' and 'CP' decorrenza dates and
 * the latest 'IP' request date. The two working methods report failure through their return value
 * and out message rather than by throwing, while the remaining ITable members throw
 * NotImplementedException.
 */
using System;
using System.Xml.Linq;
using System.Data;
using System.Collections;
using DataEntityThier;


namespace DataEntityThier
{
    /// <summary>
    /// Holds only helper instances as fields and no per-record state, so one instance can serve
    /// repeated calls with different Hashtables.
    /// </summary>
    public class RipristinoIscrizionePraticante : ITable
    {
        #region "Interfaccia"
        private DataInterface _dataInterface = new DataInterface();
        private UtilitiesSupport util = new UtilitiesSupport();
        private Algorithms algorithms = new Algorithms();


        /***  Controllo dei dati su campi singoli */

        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            // Any exception in the checks is turned into a false result carrying the exception
            // text. Examples are a missing key, where the Hashtable returns null and ToString
            // throws, or a datasospensione that Convert.ToDateTime cannot parse.
            try
            {
                warning = false;

                // Only the resumption date goes through util.IsDate; datasospensione is parsed
                // directly below, so a bad value there ends in the catch block.
                if (!util.IsDate(item["datasospensioneripresa"].ToString(), true))
                {
                    message = "Campo non valorizzato o errato";
                    focusname = "datasospensioneripresa";
                    return false;
                }

                // The comparison is strict: a resumption date equal to the suspension date passes,
                // while one a day earlier fails.
                if (Convert.ToDateTime(item["datasospensioneripresa"].ToString()) < Convert.ToDateTime(item["datasospensione"].ToString()))
                {
                    message = "Data delibera minore della data cancellazione";
                    focusname = "datasospensioneripresa";
                    return false;
                }


                // warning is false on every path, so callers only ever see a plain pass or fail.
                message = "";
                focusname = "";
                warning = false;
                return true;
            }

            catch (Exception e)
            {
                message = e.Message;
                focusname = "datasospensioneripresa";
                warning = false;
                return false;
            }
        }

        /// <summary>
        /// Builds an XDocument rooted at row with children table1, table2 and table3. Each child
        /// names a table, an action and its key attributes, plus itemvalue elements for the columns
        /// to write. No database call happens here.
        /// </summary>
        public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                string val2 = "";
                // dataani is the resumption date and dataDec the suspension date; both pass
                // through util.normalize with "datetime" before going into attributes.
                string dataani = item["datasospensioneripresa"].ToString();
                string dataDec = item["datasospensione"].ToString();

                // table1 sets DatiPraticante.tipoposizionegiuridica to the combo value. table2
                // sets datatermine to the resumption date on the VarGiuriPraticante row keyed by
                // IdDatiPraticante, datadecorrenza = dataDec and TipoPosizioneGiuridica = val2.
                // Its nkeyaggiuntive of 2 matches the key attributes suffixed 1 and 2.
                val2 = "CP";
                //******* xsql per la Varizione di Stato
                xsql = new XDocument(
                    new XElement("row",
                        new XElement("table1",
                            new XAttribute("name", "DatiPraticante"),
                            new XAttribute("action", "update"),
                            new XAttribute("nkeyaggiuntive", "0"),
                            new XAttribute("primarykeyname", "IdDatiPraticante"),
                            new XAttribute("primarykeyvalue", item["mIdDatiIscritto"].ToString()),
                            new XAttribute("primarykeytype", "int32"),
                            new XElement("itemvalue",
                              new XAttribute("itemname", "tipoposizionegiuridica"),
                              new XAttribute("value", util.normalize(item["cboposizionegiuridica"].ToString().Trim(), "string")),
                              new XAttribute("type", "string"))),

                        new XElement("table2",
                            new XAttribute("name", "VarGiuriPraticante"),
                            new XAttribute("action", "update"),
                            new XAttribute("nkeyaggiuntive", "2"),
                            new XAttribute("primarykeyname", "IdDatiPraticante"),
                            new XAttribute("primarykeyvalue", item["mIdDatiIscritto"].ToString()),
                            new XAttribute("primarykeytype", "int32"),
                            new XAttribute("primarykeyname1", "datadecorrenza"),
                            new XAttribute("primarykeyvalue1", util.normalize(dataDec.ToString(), "datetime")),
                            new XAttribute("primarykeytype1", "string"),
                            new XAttribute("primarykeyname2", "TipoPosizioneGiuridica"),
                            new XAttribute("primarykeyvalue2", val2),
                            new XAttribute("primarykeytype2", "string"),
                            new XAttribute("values", ""),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "datatermine"),
                                new XAttribute("value", util.normalize(dataani.ToString(), "datetime")),
                                new XAttribute("type", "string"))))
                     );

                // table3 is appended after the two updates and inserts a VarGiuriPraticante row
                // whose datadecorrenza and datadelibera are both the resumption date. Its values
                // attribute lists the columns in the same order as its itemvalue children, so
                // adding or removing a column means changing both.
                XElement xf = xsql.Element("row");

                //******************

                //xsql per l'inserimento di nuova posizione giuridica
                xf.Add(new XElement("table3",
                           new XAttribute("name", "VarGiuriPraticante"),
                            new XAttribute("action", "insert"),
                            new XAttribute("primarykeyname", "IdDatiPraticante"),
                            new XAttribute("primarykeytype", "int32"),
                            new XAttribute("auto", "none"),
                             new XAttribute("values", "(IdDatiPraticante,datadecorrenza,progressivo,tipoposizionegiuridica,matricola,datarichiesta,datadelibera)"),
                            new XElement("itemvalue",
                              new XAttribute("itemname", "IdDatiPraticante"),
                              new XAttribute("value", item["mIdDatiIscritto"].ToString()),
                              new XAttribute("type", "int32")),
                            new XElement("itemvalue",
                             new XAttribute("itemname", "datadecorrenza"),
                             new XAttribute("value", util.normalize(dataani.ToString(), "datetime")),
                             new XAttribute("type", "string")),
                            new XElement("itemvalue",
                             new XAttribute("itemname", "progressivo"),
                             new XAttribute("value", util.normalize(item["mProgVarGiuriPrat"].ToString(), "int32")),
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
                             new XAttribute("value", util.normalize(item["mDataRichiesta"].ToString(), "datetime")),
                             new XAttribute("type", "string")),
                             new XElement("itemvalue",
                             new XAttribute("itemname", "datadelibera"),
                             new XAttribute("value", util.normalize(dataani.ToString(), "datetime")),
                             new XAttribute("type", "string"))));

                message = "";
                return true;
            }
            catch (Exception e)
            {
                // xsql is nulled so a failure never hands back a partly built document.
                message = e.Message;
                xsql = null;
                return false;
            }

        }

        //*** Querys custom 
        public DataRow query(string azioni, string where)
        {
            // Only "PratCancellato" is recognised; any other action returns null without querying.
            switch (azioni)
            {
                case "PratCancellato":
                    // The where text goes to returnData unchanged. Rows[0] throws when no row
                    // matches, so the caller must pass a where that selects an existing record.
                    // Each subquery takes a per-record MAX over VarGiuriPraticante, formatted by
                    // dbo.CNV_DATA_NORMAL.
                    return _dataInterface.returnData("DatiPraticante.IdAnagrafica, DatiPraticante.Matricola, DatiPraticante.TipoPosizioneGiuridica,Cognome, Nome,CodiceFiscale, Sesso, dbo.CNV_DATA_NORMAL(DataNascita) as DataNascita, dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDecorrenza) AS Expr1 FROM VarGiuriPraticante  WHERE VarGiuriPraticante.IdDatiPraticante = DatiPraticante.IdDatiPraticante and UPPER(VarGiuriPraticante.TipoPosizioneGiuridica) IN ('IP'))) as DatadecorrenzaIscrizione, dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDecorrenza) AS Expr1 FROM VarGiuriPraticante  WHERE VarGiuriPraticante.IdDatiPraticante = DatiPraticante.IdDatiPraticante and UPPER(VarGiuriPraticante.TipoPosizioneGiuridica) IN ('CP'))) as DatadecorrenzaSospensione, dbo.CNV_DATA_NORMAL((SELECT  MAX(DataRichiesta) AS Expr1 FROM VarGiuriPraticante  WHERE VarGiuriPraticante.IdDatiPraticante = DatiPraticante.IdDatiPraticante and UPPER(VarGiuriPraticante.TipoPosizioneGiuridica) IN ('IP'))) as DataRichiesta", "DatiPraticante inner join AnagraficaPersona On AnagraficaPersona.IdAnagrafica = DatiPraticante.IdAnagrafica ", where, "").Rows[0];
            }
            return null;
        }
        #endregion
        #region membri di ITable non usati (come RicercaAnagrafica)
        /// <summary>
        /// These ITable members throw NotImplementedException, so no caller working through ITable
        /// may reach tab checks, update, delete or grid queries on this class.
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
