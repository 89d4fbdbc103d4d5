/*
 * Validates and prepares records for the RientriPostali table, implementing ITable. Form values
 * arrive as a Hashtable keyed by lowercase field names. controlloDati checks them in a fixed order
 * and reports the first failure. The generaXml methods turn the same Hashtable into an XML command
 * that describes an insert, update or delete on RientriPostali. Reads go through the
 * ViewRientriPostali view instead: generaQueryGrid describes the grid query, and query fetches one
 * row through DataInterface.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml.Linq;



namespace DataEntityThier
{
    public class RientriPostali : ITable
    {
        /// <summary>
        /// Used only by query, to read rows from the ViewRientriPostali view.
        /// </summary>
        DataInterface _dataInterface = new DataInterface();
     
        /// <summary>
        /// Shared helper, used for IsDate in the date checks of controlloDati and for normalize on
        /// every value written into the XML commands.
        /// </summary>
        UtilitiesSupport util = new UtilitiesSupport();
        #region CRUD
        /// <summary>
        /// Checks run top to bottom and stop at the first empty or invalid field, so the caller
        /// gets one message at a time, plus in focusname the control to focus. warning is false on
        /// every path, and the result is true only when all checks pass. Each key read here must be
        /// present and non-null in item: a Hashtable returns null for a missing key, and the
        /// ToString call would then throw.
        /// </summary>
        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            // Trim makes whitespace-only input count as empty, here and in every later text check.
            if (item["cognome"].ToString().Trim() == "")
            {
                message = "Valorizzare il cognome";
                focusname = "matricola";
                warning = false;
                return false;
            }
            else if (item["nome"].ToString().Trim() == "")
            {
                message = "Valorizzare il nome";
                focusname = "matricola";
                warning = false;
                return false;
            }
            else if (item["indirizzo"].ToString().Trim() == "")
            {
                message = "Valorizzare l'indirizzo";
                focusname = "indirizzo";
                warning = false;
                return false;
            }
            else if (item["cap"].ToString().Trim() == "" | item["cap"].ToString()== "00000")
            {
                // An exact "00000" is treated the same as a blank CAP.
                message = "Valorizzare il campo";
                focusname = "cap";
                warning = false;
                return false;
            }

            else if (item["cap"].ToString().Trim().Length < 5)
            {
                // Only a trimmed length under five is rejected: "123" trims to length 3 and stops
                // here, while a value of five or more characters passes.
                message = "Il CAP deve essere di 5 caratteri";
                focusname = "cap";
                warning = false;
                return false;
            }

            else if (item["località"].ToString().Trim() == "")
            {
                message = "Valorizzare la località";
                focusname = "località";
                warning = false;
                return false;
            }
            else if (item["sigla"].ToString().Trim() == "")
            {
                message = "Valorizzare la provincia";
                focusname = "sigla";
                warning = false;
                return false;
            }
            else if (item["protocollo"].ToString().Trim() == "")
            {
                message = "Valorizzare il riferimento al protocollo";
                focusname = "protocollo";
                warning = false;
                return false;
            }
            else if (!util.IsDate(item["dataprotocollo"].ToString(), true))
            {
                // Both dates are checked with IsDate before they are compared below, so
                // Convert.ToDateTime is reached only for values IsDate has accepted.
                message = "Valorizzare la data del protocollo";
                focusname = "dataprotocollo";
                warning = false;
                return false;
            }
            else if (item["oggetto"].ToString().Trim() == "")
            {
                message = "Valorizzare l'oggetto";
                focusname = "oggetto";
                warning = false;
                return false;
            }
            else if (!util.IsDate(item["datarientro"].ToString(), true))
            {
                message = "Valorizzare la data di rientro della corrispondenza";
                focusname = "datarientro";
                warning = false;
                return false;
            }
            else if (Convert.ToDateTime(item["datarientro"].ToString()) < Convert.ToDateTime(item["dataprotocollo"].ToString()))
            {
                // Only a rientro strictly earlier than the protocol date fails. A rientro one day
                // before the protocol date stops here, while the same day passes.
                message = "Data rientro antecedente alla data del protocollo";
                focusname = "datarientro";
                warning = false;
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

        /// <summary>
        /// Builds a row element with one table1 child whose action is insert. IdRientro is named as
        /// the primary key, is left out of the values, has auto set to yes and has no
        /// primarykeyvalue.
        /// </summary>
        public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                // The values attribute lists fourteen columns in the same order as the fourteen
                // itemvalue children below. The four Id links come from the m-prefixed keys
                // normalized as int32ID, and TipoDocumento and Motivo come from the cbo-prefixed
                // keys. The two dates are normalized as datetime but tagged with type string.
                xsql = new XDocument(new Object[]{new XElement("row",new XElement("table1",new Object[]{new XAttribute("name", "RientriPostali"),
                                                        new XAttribute("action", "insert"),

                                                        new XAttribute("primarykeyname", "IdRientro"),
                                                        new XAttribute("primarykeytype", "int32"),
                                                        new XAttribute("auto", "yes"),
                                                        new XAttribute("values","(IdDatiIscritto, IdDatiPraticante, IdDatiEsterno, IdDatiProfessionista, Indirizzo, Cap, Località, Sigla, TipoDocumento, Protocollo,DataProtocollo, Oggetto, Motivo, DataRientro)"),
                                                        
            new XElement("itemvalue",new Object[]{new XAttribute("itemname","IdDatiIscritto"),new XAttribute("value",util.normalize(item["mIdDatiIscritto"].ToString(),"int32ID")),new XAttribute("type","int32")}),
            new XElement("itemvalue",new Object[]{new XAttribute("itemname","IdDatiPraticante"),new XAttribute("value",util.normalize(item["mIdDatiPraticante"].ToString(),"int32ID")),new XAttribute("type","int32")}),
            new XElement("itemvalue",new Object[]{new XAttribute("itemname","IdDatiEsterno"),new XAttribute("value",util.normalize(item["mIdDatiEsterno"].ToString(),"int32ID")),new XAttribute("type","int32")}),   
            new XElement("itemvalue",new Object[]{new XAttribute("itemname","IdDatiProfessionista"),new XAttribute("value",util.normalize(item["mIdDatiProfessionista"].ToString(),"int32ID")),new XAttribute("type","int32")}),
            new XElement("itemvalue",new Object[]{new XAttribute("itemname","Indirizzo"),new XAttribute("value",util.normalize(item["indirizzo"].ToString(),"string")),new XAttribute("type","string")}),
            new XElement("itemvalue",new Object[]{new XAttribute("itemname","Cap"),new XAttribute("value",util.normalize(item["cap"].ToString(),"string")),new XAttribute("type","string")}),
            new XElement("itemvalue",new Object[]{new XAttribute("itemname","Località"),new XAttribute("value",util.normalize(item["località"].ToString(),"string")),new XAttribute("type","string")}),
            new XElement("itemvalue",new Object[]{new XAttribute("itemname","Sigla"),new XAttribute("value",util.normalize(item["sigla"].ToString(),"string")),new XAttribute("type","string")}),
               new XElement("itemvalue",new Object[]{new XAttribute("itemname","TipoDocumento"),new XAttribute("value",util.normalize(item["cbotipodocumento"].ToString(),"string")),new XAttribute("type","string")}),

            new XElement("itemvalue",new Object[]{new XAttribute("itemname","Protocollo"),new XAttribute("value",util.normalize(item["protocollo"].ToString(),"string")),new XAttribute("type","string")}),
            new XElement("itemvalue",new Object[]{new XAttribute("itemname","DataProtocollo"),new XAttribute("value",util.normalize(item["dataprotocollo"].ToString(),"datetime")),new XAttribute("type","string")}),
            new XElement("itemvalue",new Object[]{new XAttribute("itemname","Oggetto"),new XAttribute("value",util.normalize(item["oggetto"].ToString(),"string")),new XAttribute("type","string")}),
            new XElement("itemvalue",new Object[]{new XAttribute("itemname","Motivo"),new XAttribute("value",util.normalize(item["cbomotivo"].ToString(),"string")),new XAttribute("type","string")}),
            new XElement("itemvalue",new Object[]{new XAttribute("itemname","DataRientro"),new XAttribute("value",util.normalize(item["datarientro"].ToString(),"datetime")),new XAttribute("type","string")})
        }))});
                // On success message is empty and xsql holds the single row element.
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                // Any exception while building ends here, such as a missing key in item or one
                // thrown by normalize. xsql is set to null and the exception text is returned in
                // message.
                message = ex.Message;
                xsql = null;
                return false;
            }
        }

        /// <summary>
        /// Writes the same fourteen itemvalue children as generaXmlInsert, so every column is
        /// written on each update. It targets one row: primarykeyvalue comes from
        /// item["mIdRientro"], nkeyaggiuntive is 0 and values is empty.
        /// </summary>
        public bool generaXmlUpdate(Hashtable item, DataRow dr, out XDocument xsql, out string message)
        {
            try
            {
                xsql = new XDocument(new Object[]{new XElement("row",new XElement("table1",new Object[]{new XAttribute("name", "RientriPostali"),
                                                       new XAttribute("action", "update"),
                                                       new XAttribute("nkeyaggiuntive", "0"),
                                                       new XAttribute("primarykeyname", "IdRientro"),
                                                       new XAttribute("primarykeyvalue", item["mIdRientro"].ToString()),
                                                       new XAttribute("primarykeytype", "int32"),
                                                       new XAttribute("values",""),

            new XElement("itemvalue",new Object[]{new XAttribute("itemname","IdDatiIscritto"),new XAttribute("value",util.normalize(item["mIdDatiIscritto"].ToString(),"int32ID")),new XAttribute("type","int32")}),
            new XElement("itemvalue",new Object[]{new XAttribute("itemname","IdDatiPraticante"),new XAttribute("value",util.normalize(item["mIdDatiPraticante"].ToString(),"int32ID")),new XAttribute("type","int32")}),
            new XElement("itemvalue",new Object[]{new XAttribute("itemname","IdDatiEsterno"),new XAttribute("value",util.normalize(item["mIdDatiEsterno"].ToString(),"int32ID")),new XAttribute("type","int32")}),
            new XElement("itemvalue",new Object[]{new XAttribute("itemname","IdDatiProfessionista"),new XAttribute("value",util.normalize(item["mIdDatiProfessionista"].ToString(),"int32ID")),new XAttribute("type","int32")}),
            new XElement("itemvalue",new Object[]{new XAttribute("itemname","Indirizzo"),new XAttribute("value",util.normalize(item["indirizzo"].ToString(),"string")),new XAttribute("type","string")}),
            new XElement("itemvalue",new Object[]{new XAttribute("itemname","Cap"),new XAttribute("value",util.normalize(item["cap"].ToString(),"string")),new XAttribute("type","string")}),
            new XElement("itemvalue",new Object[]{new XAttribute("itemname","Località"),new XAttribute("value",util.normalize(item["località"].ToString(),"string")),new XAttribute("type","string")}),
            new XElement("itemvalue",new Object[]{new XAttribute("itemname","Sigla"),new XAttribute("value",util.normalize(item["sigla"].ToString(),"string")),new XAttribute("type","string")}),
            new XElement("itemvalue",new Object[]{new XAttribute("itemname","TipoDocumento"),new XAttribute("value",util.normalize(item["cbotipodocumento"].ToString(),"string")),new XAttribute("type","string")}),
            new XElement("itemvalue",new Object[]{new XAttribute("itemname","Protocollo"),new XAttribute("value",util.normalize(item["protocollo"].ToString(),"string")),new XAttribute("type","string")}),
            new XElement("itemvalue",new Object[]{new XAttribute("itemname","DataProtocollo"),new XAttribute("value",util.normalize(item["dataprotocollo"].ToString(),"datetime")),new XAttribute("type","string")}),
            new XElement("itemvalue",new Object[]{new XAttribute("itemname","Oggetto"),new XAttribute("value",util.normalize(item["oggetto"].ToString(),"string")),new XAttribute("type","string")}),
            new XElement("itemvalue",new Object[]{new XAttribute("itemname","Motivo"),new XAttribute("value",util.normalize(item["cbomotivo"].ToString(),"string")),new XAttribute("type","string")}),
            new XElement("itemvalue",new Object[]{new XAttribute("itemname","DataRientro"),new XAttribute("value",util.normalize(item["datarientro"].ToString(),"datetime")),new XAttribute("type","string")})
        }))});
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                // Failure is reported the same way as in generaXmlInsert: null xsql, the exception
                // message, and false.
                message = ex.Message;
                xsql = null;
                return false;
            }
        }

        /// <summary>
        /// Reads only item["mIdRientro"]. The command carries the key and no itemvalue children, so
        /// no other field of item is needed.
        /// </summary>
        public bool generaXmlDelete(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                xsql = new XDocument(new Object[]{new XElement("row",new XElement("table1",new Object[]{new XAttribute("name", "RientriPostali"),
                                                       new XAttribute("action", "delete"),
                                                       new XAttribute("nkeyaggiuntive", "0"),
                                                       new XAttribute("primarykeyname", "IdRientro"),
                                                       new XAttribute("primarykeyvalue", item["mIdRientro"].ToString()),
                                                       new XAttribute("primarykeytype", "int32"),
                                                       new XAttribute("values","")
                                                      }))});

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
        /// Describes the grid query without running it: all columns of ViewRientriPostali, no
        /// filter, and the newest DataRientro first.
        /// </summary>
        public generaQuery generaQueryGrid(string tabella)
        {
            generaQuery query = new generaQuery();
            query.itemName = "*";
            query.tableName = "ViewRientriPostali";
            query.whereCond = "";
            query.orderBy = "DataRientro desc";
            return query;
        }
        /// <summary>
        /// Reads through the view rather than the table and passes where unchanged to returnData.
        /// </summary>
        public DataRow query(string azioni, string where)
        {
            // Only the first matching row is returned. With no match, Rows[0] throws
            // IndexOutOfRangeException, which is not caught here.
            DataRow row = _dataInterface.returnData("*", "ViewRientriPostali", where, "").Rows[0];
            return row;
        }
        #endregion
        #region membri di ITable non usati (come RicercaAnagrafica)
        public bool controlloDatiTab(System.Collections.Hashtable item, out string message, out string focusnam, out bool warning)
        {
            throw new NotImplementedException();
        }
        #endregion
    }

}
