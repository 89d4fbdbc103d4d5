/*
 * Handles rows of the NumerazioneRicevute table, keyed by Esercizio, behind the ITable interface.
 * It validates form values arriving in a Hashtable and turns them into XML documents describing
 * insert, update or delete commands. It also supplies the column list used to load a grid or a
 * single row. controlloDati is the step that checks values; the XML builders only pass each value
 * through UtilitiesSupport.normalize with an int32 or datetime hint. Both SELECT lists wrap every
 * date column in dbo.CNV_DATA_NORMAL.
 */
using System;
using System.Xml.Linq;
using System.Data;
using System.Collections;
using System.Web;
using System.Net.Mail;
using System.Data.SqlClient;

namespace DataEntityThier
{
    public class GestioneEsercizi : ITable
    {
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Supplies IsDate for the date checks and normalize for every value written into the XML.
        /// </summary>
        UtilitiesSupport util = new UtilitiesSupport();

        /// <summary>
        /// Validates the form values, stopping at the first problem and returning false with a
        /// message and the name of the field to focus. The two counter pairs are compared first,
        /// then the five date fields. warning is false on every path.
        /// </summary>
        public Boolean controlloDati(Hashtable item, out string message, out string focusname, out Boolean warning)
        {
            try
            {
                warning = false;

                // Both counters are trimmed and parsed with Convert.ToInt32; a blank or
                // non-numeric value throws and ends in the catch below. Example: contab 12 with
                // emessa 10 fails here, while 10 with 12 passes.
                if (Convert.ToInt32(((item["ultimaricevutacontab"].ToString()).Trim())) > Convert.ToInt32((item["ultimaricevutaemessa"].ToString()).Trim()))
                {
                    message = "L'ultima ricevuta contabilizzata non può essere maggiore dell'ultima ricevuta emessa";
                    focusname = "ultimaricevutacontab";
                    return false;
                }
                // Same rule for the refund counters: the accounted value may not exceed the issued
                // one.
                if (Convert.ToInt32(((item["ultimorimborsocontab"].ToString()).Trim())) > Convert.ToInt32((item["ultimorimborsoemesso"].ToString()).Trim()))
                {
                    message = "L'ultima ricevuta contabilizzata non può essere maggiore dell'ultima ricevuta emessa";
                    focusname = "ultimorimborsocontab";
                    return false;
                }
                // Removing slashes and spaces lets a blank date such as "  /  /    " count as
                // empty, so empty dates are accepted without calling IsDate.
                if (item["dataultimaricevutaemessa"].ToString().Replace("/", "").Trim() != "")
                {
                    if (util.IsDate(item["dataultimaricevutaemessa"].ToString(), true) == false)
                    {
                        message = "Data errata";
                        focusname = "dataultimaricevutaemessa";
                        return false;
                    }
                }
                if (item["dataultimaricevutacontab"].ToString().Replace("/", "").Trim() != "")
                {
                    if (util.IsDate(item["dataultimaricevutacontab"].ToString(), true) == false)
                    {
                        message = "Data errata";
                        focusname = "dataultimaricevutacontab";
                        return false;
                    }
                }
                if (item["dataultimorimborsoemesso"].ToString().Replace("/", "").Trim() != "")
                {
                    if (util.IsDate(item["dataultimorimborsoemesso"].ToString(), true) == false)
                    {
                        message = "Data errata";
                        focusname = "dataultimorimborsoemesso";
                        return false;
                    }
                }
                if (item["dataultimorimborsocontab"].ToString().Replace("/", "").Trim() != "")
                {
                    if (util.IsDate(item["dataultimorimborsocontab"].ToString(), true) == false)
                    {
                        message = "Data errata";
                        focusname = "dataultimorimborsocontab";
                        return false;
                    }
                }
                // The closing date is the only one checked with IsDate's second argument set to
                // false.
                if (item["datachiusuraesercizio"].ToString().Replace("/", "").Trim() != "")
                {
                    if (util.IsDate(item["datachiusuraesercizio"].ToString(), false) == false)
                    {
                        message = "Data errata";
                        focusname = "datachiusuraesercizio";
                        return false;
                    }
                }
                // Out parameters must be assigned on every return path, so message and focusname
                // are cleared on success.
                message = "";
                focusname = "";
                warning = false;
                return true;
            }
            catch (Exception e)
            {
                // Any exception is reported as a failed check with focus on the esercizio field.
                // This includes a missing key, whose null value throws on ToString.
                message = e.Message;
                focusname = "esercizio";
                warning = false;
                return false;
            }
        }
        /// <summary>
        /// Required by ITable; this type has no tab-level check and always throws
        /// NotSupportedException.
        /// </summary>
        public Boolean controlloDatiTab(Hashtable item, out string message, out string focusnam,out Boolean warning)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Builds an insert command as XML: a row element holding one table1 element. Its
        /// attributes give the table, the action, the Esercizio key (int32, auto no) and the column
        /// list, followed by one itemvalue per column in the same order. The key value comes from
        /// item["esercizio"].
        /// </summary>
        public Boolean generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                object[] xdocarray = new object[1];
                // Integer columns are normalized as int32; date columns are normalized as datetime
                // but tagged with type string in the XML.
                xdocarray[0] = new XElement("row", new XElement("table1",
                   new XAttribute("name", "NumerazioneRicevute"),
                   new XAttribute("action", "insert"),
                   new XAttribute("primarykeyname", "Esercizio"),
                   new XAttribute("primarykeytype", "int32"),
                   new XAttribute("auto", "no"),
                   new XAttribute("values", "(Esercizio, UltimaRicevutaEmessa, UltimaRicevutaContab, UltimoRimborsoEmesso, UltimoRimborsoContab, DataUltimaRicevutaEmessa ,DataUltimaRicevutaContab,DataUltimoRimborsoEmesso,DataUltimoRimborsoContab,DataChiusuraEsercizio)"),
                   new XElement("itemvalue", new XAttribute("itemname", "Esercizio"), new XAttribute("value", util.normalize(item["esercizio"].ToString(), "int32")), new XAttribute("type", "int32")),
                   new XElement("itemvalue", new XAttribute("itemname", "UltimaRicevutaEmessa"), new XAttribute("value", util.normalize(item["ultimaricevutaemessa"].ToString(), "int32")), new XAttribute("type", "int32")),
                   new XElement("itemvalue", new XAttribute("itemname", "ultimaricevutacontab"), new XAttribute("value", util.normalize(item["ultimaricevutacontab"].ToString(), "int32")), new XAttribute("type", "int32")),
                   new XElement("itemvalue", new XAttribute("itemname", "UltimoRimborsoEmesso"), new XAttribute("value", util.normalize(item["ultimorimborsoemesso"].ToString(), "int32")), new XAttribute("type", "int32")),
                   new XElement("itemvalue", new XAttribute("itemname", "ultimorimborsocontab"), new XAttribute("value", util.normalize(item["ultimorimborsocontab"].ToString(), "int32")), new XAttribute("type", "int32")),
                   new XElement("itemvalue", new XAttribute("itemname", "DataUltimaRicevutaEmessa"), new XAttribute("value", util.normalize(item["dataultimaricevutaemessa"].ToString(), "datetime")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "dataultimaricevutacontab"), new XAttribute("value", util.normalize(item["dataultimaricevutacontab"].ToString(), "datetime")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "DataUltimoRimborsoEmesso"), new XAttribute("value", util.normalize(item["dataultimorimborsoemesso"].ToString(), "datetime")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "dataultimorimborsocontab"), new XAttribute("value", util.normalize(item["dataultimorimborsocontab"].ToString(), "datetime")), new XAttribute("type", "string")),
                   new XElement("itemvalue", new XAttribute("itemname", "DataChiusuraEsercizio"), new XAttribute("value", util.normalize(item["datachiusuraesercizio"].ToString(),"datetime")), new XAttribute("type", "string"))

                   ));
                // The element is passed through an object array to the XDocument constructor,
                // which makes it the document root.
                xsql = new XDocument(xdocarray);
                message = "";
                return true;
            }
            catch (Exception e)
            {
                // On failure, such as a missing key, xsql is null and message holds the exception
                // text.
                message = e.Message;
                xsql = null;
                return false;
            }
        }
        /// <summary>
        /// Builds an update command for the row whose key is item["mEsercizio"], kept apart from
        /// the esercizio entry used by inserts. The key column itself is not among the itemvalue
        /// elements. The values attribute is empty and nkeyaggiuntive is 0.
        /// </summary>
        public Boolean generaXmlUpdate(Hashtable item, DataRow dr, out XDocument xsql, out string message)
        {
            try
            {
                object[] xdocarray = new object[1];
                xdocarray[0] = new XElement("row", new XElement("table1",
                     new XAttribute("name", "NumerazioneRicevute"),
                     new XAttribute("action", "update"),
                     new XAttribute("nkeyaggiuntive", "0"),
                     new XAttribute("primarykeyname", "Esercizio"),
                     new XAttribute("primarykeyvalue", item["mEsercizio"].ToString()),
                     new XAttribute("primarykeytype", "int32"),
                     new XAttribute("values", ""),
                     new XElement("itemvalue", new XAttribute("itemname", "UltimaRicevutaEmessa"), new XAttribute("value", util.normalize(item["ultimaricevutaemessa"].ToString(), "int32")), new XAttribute("type", "int32")),
                     new XElement("itemvalue", new XAttribute("itemname", "ultimaricevutacontab"), new XAttribute("value", util.normalize(item["ultimaricevutacontab"].ToString(), "int32")), new XAttribute("type", "int32")),
                     new XElement("itemvalue", new XAttribute("itemname", "UltimoRimborsoEmesso"), new XAttribute("value", util.normalize(item["ultimorimborsoemesso"].ToString(), "int32")), new XAttribute("type", "int32")),
                     new XElement("itemvalue", new XAttribute("itemname", "ultimorimborsocontab"), new XAttribute("value", util.normalize(item["ultimorimborsocontab"].ToString(), "int32")), new XAttribute("type", "int32")),
                     new XElement("itemvalue", new XAttribute("itemname", "DataUltimaRicevutaEmessa"), new XAttribute("value", util.normalize(item["dataultimaricevutaemessa"].ToString(), "datetime")), new XAttribute("type", "string")),
                     new XElement("itemvalue", new XAttribute("itemname", "dataultimaricevutacontab"), new XAttribute("value", util.normalize(item["dataultimaricevutacontab"].ToString(), "datetime")), new XAttribute("type", "string")),
                     new XElement("itemvalue", new XAttribute("itemname", "DataUltimoRimborsoEmesso"), new XAttribute("value", util.normalize(item["dataultimorimborsoemesso"].ToString(), "datetime")), new XAttribute("type", "string")),
                     new XElement("itemvalue", new XAttribute("itemname", "dataultimorimborsocontab"), new XAttribute("value", util.normalize(item["dataultimorimborsocontab"].ToString(), "datetime")), new XAttribute("type", "string")),
                     new XElement("itemvalue", new XAttribute("itemname", "DataChiusuraEsercizio"), new XAttribute("value", util.normalize(item["datachiusuraesercizio"].ToString(), "datetime")), new XAttribute("type", "string"))
                     ));
                xsql = new XDocument(xdocarray);
                message = "";
                return true;
            }
            catch (Exception e)
            {
                message = e.Message;
                xsql = null;
                return false;
            }
        }
        /// <summary>
        /// Builds a delete command that carries only the table name, action and key from
        /// item["mEsercizio"]; no itemvalue elements are needed to identify the row.
        /// </summary>
        public Boolean generaXmlDelete(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                xsql = new XDocument();
                xsql = new XDocument(new XElement("row", new XElement("table1",
                    new XAttribute("name", "NumerazioneRicevute"),
                    new XAttribute("action", "delete"),
                    new XAttribute("nkeyaggiuntive", "0"),
                    new XAttribute("primarykeyname", "Esercizio"),
                    new XAttribute("primarykeyvalue", item["mEsercizio"].ToString()),
                    new XAttribute("primarykeytype", "int32"))));
                message = "";
                return true;
            }
            catch (Exception e)
            {
                message = e.Message;
                xsql = null;
                return false;
            }

        }
        /// <summary>
        /// Describes the grid query: the column list, table, and empty filter and order. Each date
        /// column passes through dbo.CNV_DATA_NORMAL and is aliased back to its own name, so the
        /// grid keeps the original column names.
        /// </summary>
        public generaQuery generaQueryGrid(string tabella)
        {
            return new generaQuery
            {
                itemName = "Esercizio, UltimaRicevutaEmessa, UltimaRicevutaContab, UltimoRimborsoEmesso, UltimoRimborsoContab, "
                            + "dbo.CNV_DATA_NORMAL(DataUltimaRicevutaEmessa) as DataUltimaRicevutaEmessa , "
                            + "dbo.CNV_DATA_NORMAL(DataUltimaRicevutaContab) as DataUltimaRicevutaContab, "
                            + "dbo.CNV_DATA_NORMAL(DataUltimoRimborsoEmesso) as DataUltimoRimborsoEmesso , "
                            + "dbo.CNV_DATA_NORMAL(DataUltimoRimborsoContab) as DataUltimoRimborsoContab , "
                            + "dbo.CNV_DATA_NORMAL(DataChiusuraEsercizio) as DataChiusuraEsercizio",
                tableName = "NumerazioneRicevute",
                whereCond = "",
                orderBy = ""
            };
        }
        /// <summary>
        /// Loads the same columns as the grid, with the where text passed to returnData as given,
        /// and returns the first row. If no row matches, indexing Rows[0] throws.
        /// </summary>
        public DataRow query(string azioni, string where)
        {
            return _dataInterface.returnData("Esercizio, UltimaRicevutaEmessa, UltimaRicevutaContab, UltimoRimborsoEmesso, UltimoRimborsoContab, "
                            + "dbo.CNV_DATA_NORMAL(DataUltimaRicevutaEmessa) as DataUltimaRicevutaEmessa , "
                            + "dbo.CNV_DATA_NORMAL(DataUltimaRicevutaContab) as DataUltimaRicevutaContab, "
                            + "dbo.CNV_DATA_NORMAL(DataUltimoRimborsoEmesso) as DataUltimoRimborsoEmesso , "
                            + "dbo.CNV_DATA_NORMAL(DataUltimoRimborsoContab) as DataUltimoRimborsoContab , "
                            + "dbo.CNV_DATA_NORMAL(DataChiusuraEsercizio) as DataChiusuraEsercizio", "NumerazioneRicevute", where, "").Rows[0];
        }
    }
}
