/*
 * Handles tmpruoli records through ITable: controlloDati checks a hashtable of form values,
 * generaXmlUpdate and generaXmlDelete turn such a hashtable into an XML description of the change,
 * and generaQueryGrid and query supply SQL pieces for listing and fetching rows. Both XML builders
 * name the row by five key values taken from the mId-prefixed entries and pass every value through
 * the shared normalizer. Only query reaches the database, through the DataInterface instance.
 */
using System;
using System.Xml.Linq;
using System.ServiceModel;
using System.Data.SqlClient;
using DataAccessTier ;
using System.Data;


namespace DataEntityThier
{
    public class NuovoRuolo :  ITable 
    {
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Both XML builders call this to format each value by the type name passed with it.
        /// </summary>
        UtilitiesSupport util = new UtilitiesSupport();



        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, returning its message
        /// and the field to focus. The warning flag is never set to true. The entries
        /// annocompetenza, annoemissione and importo must be present, since ToString on a missing
        /// key's null value throws.
        /// </summary>
        public bool controlloDati(System.Collections.Hashtable item, out string message, out string focusname, out bool warning)
        {
            warning = false;
            // A literal "0" or a blank value is rejected before any numeric conversion is tried.
            if (item["annocompetenza"].ToString().Trim() == "0" | item["annocompetenza"].ToString().Trim() == "")
            {
                message = "Anno competenza errato";
                focusname = "annocompetenza";
                return false;
            }
            else if (Convert.ToInt32(item["annocompetenza"].ToString()) > Convert.ToInt32(item["annoemissione"].ToString()))
            {
                message = "Anno competenza errato";
                focusname = "annocompetenza";
                return false;
            }
            else if (item["importo"].ToString().Trim() == "0" | item["importo"].ToString().Trim() == "")
            {
                message = "Importo errato";
                focusname = "importo";
                return false;
            }
            else if (Math.Round(Convert.ToDecimal(item["importo"].ToString()), 2, MidpointRounding.AwayFromZero) == 0)
            {
                message = "Valorizzare l'importo";
                focusname = "importo";
                return false;
            }
            else 
            {
                message = "";
                focusname = "";
                warning = false;
                return true;
            }
        }
        public bool controlloDatiTab(System.Collections.Hashtable item, out string message, out string focusname, out bool warning)
        {
            throw new NotImplementedException();
        }

        public bool generaXmlInsert(System.Collections.Hashtable item, out XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Builds one row/table1 element with action update, naming the table and its key:
        /// AnnoRuolo plus four further keys numbered 1 to 4, matching nkeyaggiuntive. Key values
        /// come from the mId-prefixed entries, kept apart from the itemvalue children that carry
        /// the values to write. Any exception, such as one from a missing entry, is caught: its
        /// message is returned, xsql is null and the result is false.
        /// </summary>
        public bool generaXmlUpdate(System.Collections.Hashtable item, DataRow  dr, out XDocument xsql, out string message)
        {
            try
            {
                xsql = new XDocument(new object[] {
                    new XElement("row", 
                        new XElement("table1", 
                            new XAttribute("name", "tmpruoli"), 
                            new XAttribute("action", "update"), 
                            new XAttribute("nkeyaggiuntive", "4"), 
                            new XAttribute("primarykeyname", "AnnoRuolo"), 
                            new XAttribute("primarykeytype", "int32"), 
                            new XAttribute("primarykeyvalue", util.normalize(item["mIdAnnoRuolo"].ToString(), "int32" )), 
                            new XAttribute("primarykeyname1", "AnnoCompetenza"), 
                            new XAttribute("primarykeytype1", "int32"), 
                            new XAttribute("primarykeyvalue1", util.normalize(item["mIdAnnoCompetenza"].ToString(), "int32" )), 
                            new XAttribute("primarykeyname2", "TipoRuolo"), 
                            new XAttribute("primarykeytype2", "string"), 
                            new XAttribute("primarykeyvalue2", util.normalize(item["mIdTipoRuolo"].ToString(),"string" )), 
                            new XAttribute("primarykeyname3", "TipoTributo"), 
                            new XAttribute("primarykeytype3", "string"), 
                            new XAttribute("primarykeyvalue3", util.normalize(item["mIdTipoTributo"].ToString(),"string" )), 
                            new XAttribute("primarykeyname4", "IdDatiIscritto"), 
                            new XAttribute("primarykeytype4", "int32"), 
                            new XAttribute("primarykeyvalue4", util.normalize(item["mIdDatiIscritto"].ToString(), "int32" )),

                        new XElement("itemvalue", 
                            new XAttribute("itemname", "AnnoCompetenza"), 
                            new XAttribute("value", util.normalize(item["annocompetenza"].ToString(),"int32")), 
                            new XAttribute("type",  "int32")), 
                        new XElement("itemvalue", 
                            new XAttribute("itemname", "codiceindirizzo"), 
                            new XAttribute("value", util.normalize(item["CodiceIndirizzo"].ToString(), "string")), 
                            new XAttribute("type", "string")), 
                        new XElement("itemvalue", 
                            new XAttribute("itemname", "dataelaborazione"), 
                            new XAttribute("value", util.normalize(item["dataSistema"].ToString(), "datetime")), 
                            new XAttribute("type", "string")), 
                        new XElement("itemvalue", 
                            new XAttribute("itemname", "importo"), 
                            new XAttribute("value", util.normalize(item["importo"].ToString(), "float")), 
                            new XAttribute("type", "float"))

                ))});
                message = "";
                return true ;

            }
            catch (Exception ex)
            {
                message = ex.Message;
                xsql = null;
                return false;

            }
 
        }

        /// <summary>
        /// Uses the same five-part key block as the update, with action delete and no itemvalue
        /// children. Failures are reported the same way, with xsql null and false returned.
        /// </summary>
        public bool generaXmlDelete(System.Collections.Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                xsql = new XDocument(new object[] {
                    new XElement("row", 
                        new XElement("table1", 
                            new XAttribute("name", "tmpruoli"), 
                            new XAttribute("action", "delete"), 
                            new XAttribute("nkeyaggiuntive", "4"), 
                            new XAttribute("primarykeyname", "AnnoRuolo"), 
                            new XAttribute("primarykeytype", "int32"), 
                            new XAttribute("primarykeyvalue", util.normalize(item["mIdAnnoRuolo"].ToString(), "int32" )), 
                            new XAttribute("primarykeyname1", "AnnoCompetenza"), 
                            new XAttribute("primarykeytype1", "int32"), 
                            new XAttribute("primarykeyvalue1", util.normalize(item["mIdAnnoCompetenza"].ToString(), "int32" )), 
                            new XAttribute("primarykeyname2", "TipoRuolo"), 
                            new XAttribute("primarykeytype2", "string"), 
                            new XAttribute("primarykeyvalue2", util.normalize(item["mIdTipoRuolo"].ToString(),"string" )), 
                            new XAttribute("primarykeyname3", "TipoTributo"), 
                            new XAttribute("primarykeytype3", "string"), 
                            new XAttribute("primarykeyvalue3", util.normalize(item["mIdTipoTributo"].ToString(),"string" )), 
                            new XAttribute("primarykeyname4", "IdDatiIscritto"), 
                            new XAttribute("primarykeytype4", "int32"), 
                            new XAttribute("primarykeyvalue4", util.normalize(item["mIdDatiIscritto"].ToString(), "int32" ))
                ))});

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
        /// Returns the grid's select list, join clause and sort order, with an empty where
        /// condition. The inner joins drop TmpRuoli rows lacking a matching TipoTributo,
        /// DatiIscritto or AnagraficaPersona row. Sorting puts the latest AnnoRuolo first, then
        /// orders by Matricola.
        /// </summary>
        public generaQuery generaQueryGrid(string tabella )
        {
            // The CASE shows 'O' as Ordinario and every other TipoRuolo as Suppletivo, including
            // NULL, because NULL = 'O' is not true. CodiceIndirizzo is exposed as IndirizzoRAV.
            return new generaQuery
            {
                itemName = "   TmpRuoli.IdDatiIscritto,TmpRuoli.ProvinciaCNE,TmpRuoli.ComuneCNE,TmpRuoli.AnnoRuolo, TmpRuoli.AnnoCompetenza, CASE WHEN TmpRuoli.TipoRuolo = 'O' THEN 'Ordinario' else 'Suppletivo' end as TipoRuolo," +
                        "DatiIscritto.Matricola,DatiIscritto.TipoPosizioneGiuridica, AnagraficaPersona.Cognome,AnagraficaPersona.Nome, TmpRuoli.TipoTributo,TmpRuoli.Importo,TmpRuoli.CodiceIndirizzo as IndirizzoRAV,CCIntero,CCControCodice, CCConcessionaria",
                tableName = "TmpRuoli INNER JOIN  TipoTributo ON TmpRuoli.TipoTributo = TipoTributo.TipoTributo " +
                            "INNER JOIN  DatiIscritto ON TmpRuoli.IdDatiIscritto = DatiIscritto.IdDatiIscritto " +
                            "INNER JOIN AnagraficaPersona ON DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica ",
                whereCond = "",
                orderBy = "TmpRuoli.AnnoRuolo desc, datiIscritto.Matricola"
            };

        }

        /// <summary>
        /// Fetches one row with the grid's columns, minus the CC fields and the IndirizzoRAV alias.
        /// A left outer join to DatiCNE keeps rows that have no matching ProvinciaCNE/ComuneCNE
        /// pair. Only Rows[0] is returned: if several rows match the where text the first comes
        /// back, and if none match the indexer throws IndexOutOfRangeException.
        /// </summary>
        public DataRow query(string azioni, string where)
        {
                        
            return _dataInterface.returnData(
                "TmpRuoli.IdDatiIscritto,TmpRuoli.ProvinciaCNE,TmpRuoli.ComuneCNE,TmpRuoli.AnnoRuolo, TmpRuoli.AnnoCompetenza, CASE WHEN TmpRuoli.TipoRuolo = 'O' THEN 'Ordinario' else 'Suppletivo' end as TipoRuolo," +
                 "DatiIscritto.Matricola,DatiIscritto.TipoPosizioneGiuridica, AnagraficaPersona.Cognome,AnagraficaPersona.Nome, TmpRuoli.TipoTributo,TmpRuoli.Importo,TmpRuoli.CodiceIndirizzo",
                 "TmpRuoli INNER JOIN  TipoTributo ON TmpRuoli.TipoTributo = TipoTributo.TipoTributo " +
                 "LEFT OUTER JOIN  DatiCNE ON TmpRuoli.ProvinciaCNE = DatiCNE.ProvinciaCNE AND TmpRuoli.ComuneCNE = DatiCNE.ComuneCNE " +
                 "INNER JOIN  DatiIscritto ON TmpRuoli.IdDatiIscritto = DatiIscritto.IdDatiIscritto " +
                 "INNER JOIN AnagraficaPersona ON DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica ",
                 where,"").Rows[0];
                
               
        }

   
        }
    }
