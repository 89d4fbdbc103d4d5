/*
 * Supports editing of pagoPA notice records (EmissioneMavpagoPA) for a generic table form through
 * ITable. The form values arrive in a Hashtable keyed by field name. controlloDati validates them,
 * and generaXmlUpdate and generaXmlDelete describe the change as an XML row document that names
 * the table, the action and the primary key. generaQueryGrid and query provide the SQL pieces that
 * list and load records, joined with payment reasons, member data and personal data. The insert
 * and tab-check members throw NotImplementedException.
 */
using System;
using System.Collections;
using System.Xml.Linq;
using System.Data;

namespace DataEntityThier
{
    public class DisposizioniMav : ITable
    {
        DataInterface _dataInterface = new DataInterface();
        UtilitiesSupport util = new UtilitiesSupport();
        //----------------------

        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            warning = false;

            if ((item["annocompetenza"].ToString().Trim() == "0") | (item["annocompetenza"].ToString().Trim() == ""))
            {
                message = "Anno competenza errato";
                focusname = "annocompetenza";
                return false;
            }

            // Both years must be numeric here, since Convert.ToInt32 throws otherwise: competenza
            // 2025 with emissione 2024 is rejected, and 2024 with 2024 passes.
            if (Convert.ToInt32(item["annocompetenza"].ToString()) > Convert.ToInt32(item["annoemissione"].ToString()))
            {
                message = "Anno competenza errato";
                focusname = "annocompetenza";
                return false;
            }

            if ((item["importo"].ToString().Trim() == "0") | (item["importo"].ToString().Trim() == ""))
            {
                message = "Importo errato";
                focusname = "importo";
                return false;
            }

            // Catches amounts that are not the literal "0" but still round to zero: "0.00" or
            // "0.004" passes the check above and is rejected here.
            if (Math.Round(Convert.ToDecimal(item["importo"].ToString()), 2, MidpointRounding.AwayFromZero) == 0)
            {
                message = "Valorizzare l'importo";
                focusname = "importo";
                return false;
            }

            if (string.IsNullOrEmpty(item["cbocausale"].ToString().Trim()))
            {
                message = "Selezionare una causale di pagamento";
                focusname = "cbocausale";
                return false;
            }
            message = "";
            focusname = "";
            warning = false;
            return true;
        }
        public bool generaXmlUpdate(Hashtable item, DataRow dr, out XDocument xsql, out string message)
        {
            try
            {
                // The document has a row element holding a table1 element with the table, the
                // action and the key (value from mIdEmissioneMavpagoPA, typed int32). Each
                // itemvalue child gives a column name, its value normalised by util.normalize, and
                // its declared type. IdDisposizione is filled from the mNewDisposizione form
                // value.
                XDocument xdoc = new XDocument(
                new XElement("row",
                new XElement("table1",
                new XAttribute("name", "EmissioneMavpagoPA"),
                new XAttribute("action", "update"),
                new XAttribute("nkeyaggiuntive", "0"),
                new XAttribute("primarykeyname", "IdEmissioneMavpagoPA"),
                new XAttribute("primarykeyvalue", item["mIdEmissioneMavpagoPA"].ToString()), 
                new XAttribute("primarykeytype", "int32"),
                new XElement("itemvalue", new XAttribute("itemname", "AnnoCompetenza"), new XAttribute("value", util.normalize(item["annocompetenza"].ToString(), "int32")), new XAttribute("type", "int32")),
                new XElement("itemvalue", new XAttribute("itemname", "IdDisposizione"), new XAttribute("value", util.normalize(item["mNewDisposizione"].ToString(), "string")), new XAttribute("type", "string")),
                new XElement("itemvalue", new XAttribute("itemname", "IdCodiceCausali"), new XAttribute("value", util.normalize(item["cbocausale"].ToString(), "string")), new XAttribute("type", "string")),
                new XElement("itemvalue", new XAttribute("itemname", "codiceindirizzo"), new XAttribute("value", util.normalize(item["CodiceIndirizzo"].ToString(), "string")), new XAttribute("type", "string")),
                new XElement("itemvalue", new XAttribute("itemname", "importo"), new XAttribute("value", util.normalize(item["importo"].ToString(), "float")), new XAttribute("type", "float"))
                )));
                xsql = xdoc;
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                // Any error, such as a missing key, is reported as false with the exception text,
                // and xsql is set to null.
                message = ex.Message;
                xsql = null;
                return false;
            }
        }
        public bool generaXmlDelete(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                // Same header as the update, with action delete and no itemvalue children, since
                // only the primary key is needed.
                XDocument xdoc = new XDocument(
                  new XElement("row",
                   new XElement("table1",
                   new XAttribute("name", "EmissioneMavpagoPA"),
                   new XAttribute("action", "delete"),
                   new XAttribute("nkeyaggiuntive", "0"),
                   new XAttribute("primarykeyname", "IdEmissioneMavpagoPA"),
                   new XAttribute("primarykeyvalue", item["mIdEmissioneMavpagoPA"].ToString()),
                   new XAttribute("primarykeytype", "int32")
                   )));
                XDocument returnValue = xdoc;
                xsql = returnValue;
                // The XDocument copy constructor makes a deep copy, so the caller receives a
                // separate document from the one built above.
                xsql = new XDocument(returnValue);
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
        public generaQuery generaQueryGrid(string tabella)
        {
            generaQuery _generaQuery = new generaQuery();

            // Columns are aliased for the grid: the causale description replaces its code, and
            // CodiceIndirizzo is shown as IndirizzoDisposizione.
            _generaQuery.itemName = "EmissioneMavpagoPA.IdEmissioneMavpagoPA, EmissioneMavpagoPA.IdDatiIscritto,EmissioneMavpagoPA.IdIdentificativo as CodIdentificativo, EmissioneMavpagoPA.IdDisposizione,EmissioneMavpagoPA.AnnoEmissione, EmissioneMavpagoPA.AnnoCompetenza, TabellaCausaliVer.Descrizione as Causale,DatiIscritto.Matricola,DatiIscritto.TipoPosizioneGiuridica, AnagraficaPersona.Cognome,AnagraficaPersona.Nome,AnagraficaPersona.CodiceFiscale, EmissioneMavpagoPA.Importo,EmissioneMavpagoPA.CodiceIndirizzo as IndirizzoDisposizione";
            // The inner joins list only notices that have a matching causale, member and person
            // record.
            _generaQuery.tableName = "EmissioneMavpagoPA INNER JOIN  TabellaCausaliVer ON EmissioneMavpagoPA.IdCodiceCausali = TabellaCausaliVer.IdCodiceCausali INNER JOIN  DatiIscritto ON EmissioneMavpagoPA.IdDatiIscritto = DatiIscritto.IdDatiIscritto INNER JOIN AnagraficaPersona ON DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica "; ;
            _generaQuery.whereCond = "";
            // The newest emission years come first, then the rows are sorted by matricola.
            _generaQuery.orderBy = "EmissioneMavpagoPA.AnnoEmissione desc, datiIscritto.Matricola";

            return _generaQuery;
        }
        public DataRow query(string azioni, string where)
        {
            // Loads one record for the form, with the raw IdCodiceCausali and unaliased column
            // names. If where matches nothing, Rows[0] throws IndexOutOfRangeException; if it
            // matches several, only the first is returned.
            return _dataInterface.returnData("EmissioneMavpagoPA.IdEmissioneMavpagoPA,EmissioneMavpagoPA.IdDatiIscritto,EmissioneMavpagoPA.IdIdentificativo,EmissioneMavpagoPA.IdDisposizione,EmissioneMavpagoPA.AnnoEmissione, EmissioneMavpagoPA.AnnoCompetenza, EmissioneMavpagoPA.IdCodiceCausali,DatiIscritto.Matricola,DatiIscritto.TipoPosizioneGiuridica, AnagraficaPersona.Cognome,AnagraficaPersona.Nome, AnagraficaPersona.CodiceFiscale, EmissioneMavpagoPA.Importo,EmissioneMavpagoPA.CodiceIndirizzo", "EmissioneMavpagoPA INNER JOIN  TabellaCausaliVer ON EmissioneMavpagoPA.IdCodiceCausali = TabellaCausaliVer.IdCodiceCausali INNER JOIN  DatiIscritto ON EmissioneMavpagoPA.IdDatiIscritto = DatiIscritto.IdDatiIscritto INNER JOIN AnagraficaPersona ON DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica ", where, "").Rows[0];
        }
        #region membri di ITable non usati (come RicercaAnagrafica)
        public bool controlloDatiTab(System.Collections.Hashtable item, out string message, out string focusnam, out bool warning)
        {
            throw new NotImplementedException();
        }
        public bool generaXmlInsert(System.Collections.Hashtable item, out System.Xml.Linq.XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
