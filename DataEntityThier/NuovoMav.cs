/*
 * Validates and edits rows of the temporary MAV/pagoPA issuance table TmpEmissioneMavpagoPA as one
 * implementation of ITable. controlloDati checks the form values in a Hashtable. generaXmlUpdate
 * and generaXmlDelete turn those values into XML descriptors keyed by IdTmpEmissioneMavpagoPA and
 * run no SQL themselves. generaQueryGrid and query read the same rows joined to the payment
 * reasons, the registrant and the personal data. Insert and tab validation throw
 * NotImplementedException.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataAccessTier;
using System.Transactions;
using System.Web.Services;
using System.ServiceModel;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Data.SqlTypes;


namespace DataEntityThier
{
    public partial class NuovoMav : ITable
    {
        /// <summary>
        /// Used only by query; util formats values for the update descriptor.
        /// </summary>
        private DataInterface _dataInterface = new DataInterface();
        UtilitiesSupport util = new UtilitiesSupport();
        /// <summary>
        /// There is no try/catch here, so a non-numeric annocompetenza, annoemissione or importo
        /// throws FormatException to the caller, and a missing key throws at ToString. Checks stop
        /// at the first failure, and warning is false on every path.
        /// </summary>
        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            warning = false;
            // Blank and the literal "0" are rejected before the numeric comparison below.
            if (item["annocompetenza"].ToString().Trim() == "0" || item["annocompetenza"].ToString().Trim() == "")
            {
                message = "Anno competenza errato";
                focusname = "annocompetenza"; 
                return false;
            }

            // The competence year may not be later than the issue year: 2024 against 2023 fails,
            // and equal years pass. A blank annoemissione throws here.
            if (System.Convert.ToInt32(item["annocompetenza"].ToString()) > System.Convert.ToInt32(item["annoemissione"].ToString()))
            {
                message = "Anno competenza errato";
                focusname = "annocompetenza"; 
                return false;
            }

            // This text test catches only "0" and blank; "0.00" passes here and is caught by the
            // rounding check below.
            if (item["importo"].ToString().Trim() == "0" || item["importo"].ToString().Trim() == "")
            {
                message = "Importo errato";
                focusname = "importo"; 
                return false;
            }

            // Rounds to cents away from zero: "0.004" becomes 0.00 and is rejected, while "0.005"
            // becomes 0.01 and passes. Convert.ToDecimal reads the text with the current culture's
            // decimal separator.
            if (Math.Round(System.Convert.ToDecimal(item["importo"].ToString()), 2,MidpointRounding.AwayFromZero) == 0)
            {
                message = "Valorizzare l'importo";
                focusname = "importo"; 
                return false;
            }

            // The payment reason must be chosen; a whitespace-only value counts as empty.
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

        /// <summary>
        /// Builds one update of TmpEmissioneMavpagoPA. The row is found by the raw mIdTmpMavpagoPa
        /// value, which is not normalized, with nkeyaggiuntive "0". Five columns are written:
        /// AnnoCompetenza, IdDisposizione from mNewDisposizione, IdCodiceCausali from cbocausale,
        /// codiceindirizzo from the CodiceIndirizzo key, and importo as float.
        /// </summary>
        public bool generaXmlUpdate(Hashtable item, DataRow dr, out XDocument xsql, out string message)
        {
            try
            {
                XDocument xmlquery = new XDocument(
                     new XElement("row",
                         new XElement("table1",
                             new XAttribute("name", "TmpEmissioneMavpagoPA"),
                             new XAttribute("action", "update"),
                             new XAttribute("nkeyaggiuntive", "0"),
                             new XAttribute("primarykeyname", "IdTmpEmissioneMavpagoPA"),
                             new XAttribute("primarykeyvalue", item["mIdTmpMavpagoPa"].ToString()),
                             new XAttribute("primarykeytype", "int32"),
                             new XElement("itemvalue",
                                 new XAttribute("itemname", "AnnoCompetenza"),
                                 new XAttribute("value", util.normalize(item["annocompetenza"].ToString(), "int32")),
                                 new XAttribute("type", "int32")),
                            new XElement("itemvalue",
                                 new XAttribute("itemname", "IdDisposizione"),
                                 new XAttribute("value", util.normalize(item["mNewDisposizione"].ToString(), "string")),
                                 new XAttribute("type", "string")),
                             new XElement("itemvalue",
                                 new XAttribute("itemname", "IdCodiceCausali"),
                                 new XAttribute("value", util.normalize(item["cbocausale"].ToString(), "string")),
                                 new XAttribute("type", "string")),
                             new XElement("itemvalue",
                                 new XAttribute("itemname", "codiceindirizzo"),
                                 new XAttribute("value", util.normalize(item["CodiceIndirizzo"].ToString(), "string")),
                                 new XAttribute("type", "string")),
                             new XElement("itemvalue",
                                 new XAttribute("itemname", "importo"),
                                 new XAttribute("value", util.normalize(item["importo"].ToString(), "float")),
                                 new XAttribute("type", "float"))
                             )
                         )
                     );
                xsql = xmlquery;
                message = "";
                return true;
            }
            catch (Exception exc)
            {
                // On failure xsql is null and message holds the exception text; callers must test
                // the return value.
                message = exc.Message;
                xsql = null;
                return false;

            }
        }

        /// <summary>
        /// The delete carries only the key attributes, the same ones the update uses, with no
        /// itemvalue elements, so it removes the single row with that IdTmpEmissioneMavpagoPA.
        /// </summary>
        public bool generaXmlDelete(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                XDocument xmlquery = new XDocument(
                    new XElement("row",
                        new XElement("table1",
                            new XAttribute("name", "TmpEmissioneMavpagoPA"),
                            new XAttribute("action", "delete"),
                            new XAttribute("nkeyaggiuntive", "0"),
                            new XAttribute("primarykeyname", "IdTmpEmissioneMavpagoPA"),
                            new XAttribute("primarykeyvalue", item["mIdTmpMavpagoPa"].ToString()),
                            new XAttribute("primarykeytype", "int32")
                            )
                        )
                    );
                xsql = xmlquery;
                message = "";
                return true;
            }
            catch (Exception exc)
            {
                message = exc.Message;
                xsql = null;
                return false;

            }
        }

        /// <summary>
        /// tabella is not read. The inner join with TabellaCausaliVer hides rows whose
        /// IdCodiceCausali has no match in that table. Rows are ordered by newest issue year first,
        /// then by matricola, and IdIdentificativo and CodiceIndirizzo are aliased as
        /// CodIdentificativo and IndirizzoDisposizione.
        /// </summary>
        public generaQuery generaQueryGrid(string tabella)
        {
            generaQuery item = new generaQuery();
            item.itemName = "TmpEmissioneMavpagoPA.IdTmpEmissioneMavpagoPA, TmpEmissioneMavpagoPA.IdDatiIscritto,TmpEmissioneMavpagoPA.IdIdentificativo as CodIdentificativo,TmpEmissioneMavpagoPA.AnnoEmissione, TmpEmissioneMavpagoPA.AnnoCompetenza, TmpEmissioneMavpagoPA.IdCodiceCausali,DatiIscritto.Matricola,DatiIscritto.TipoPosizioneGiuridica, AnagraficaPersona.Cognome,AnagraficaPersona.Nome,AnagraficaPersona.CodiceFiscale, TmpEmissioneMavpagoPA.Importo,TmpEmissioneMavpagoPA.CodiceIndirizzo as IndirizzoDisposizione";
            item.tableName = "TmpEmissioneMavpagoPA INNER JOIN  TabellaCausaliVer ON TmpEmissioneMavpagoPA.IdCodiceCausali = TabellaCausaliVer.IdCodiceCausali INNER JOIN  DatiIscritto ON TmpEmissioneMavpagoPA.IdDatiIscritto = DatiIscritto.IdDatiIscritto INNER JOIN AnagraficaPersona ON DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica ";
            item.whereCond = "";
            item.orderBy = "TmpEmissioneMavpagoPA.AnnoEmissione desc, datiIscritto.Matricola";
            return item;
        }

        public DataRow query(string azioni, string where)
        {
            // Same join as the grid but with columns under their own names. azioni is not read and
            // where is passed on unchanged. Rows[0] throws IndexOutOfRangeException when no row
            // matches.
            return _dataInterface.returnData("TmpEmissioneMavpagoPA.IdTmpEmissioneMavpagoPA,TmpEmissioneMavpagoPA.IdDatiIscritto,TmpEmissioneMavpagoPA.IdIdentificativo,TmpEmissioneMavpagoPA.AnnoEmissione, TmpEmissioneMavpagoPA.AnnoCompetenza, TmpEmissioneMavpagoPA.IdCodiceCausali,DatiIscritto.Matricola,DatiIscritto.TipoPosizioneGiuridica, AnagraficaPersona.Cognome,AnagraficaPersona.Nome, AnagraficaPersona.CodiceFiscale, TmpEmissioneMavpagoPA.Importo,TmpEmissioneMavpagoPA.CodiceIndirizzo", "TmpEmissioneMavpagoPA INNER JOIN  TabellaCausaliVer ON TmpEmissioneMavpagoPA.IdCodiceCausali = TabellaCausaliVer.IdCodiceCausali INNER JOIN  DatiIscritto ON TmpEmissioneMavpagoPA.IdDatiIscritto = DatiIscritto.IdDatiIscritto INNER JOIN AnagraficaPersona ON DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica ", where, "").Rows[0];
        }

        #region membri di ITable non usati (come RicercaAnagrafica)
        public bool controlloDatiTab(System.Collections.Hashtable item, out string message, out string focusnam, out bool warning)
        {
            // Tab validation is not supported for this entity; calling it throws.
            throw new NotImplementedException();
        }
        public bool generaXmlInsert(System.Collections.Hashtable item, out System.Xml.Linq.XDocument xsql, out string message)
        {
            // Inserts are not built here; calling this throws, so only update and delete
            // descriptors come from this class.
            throw new NotImplementedException();
        }
        #endregion
    }
}
