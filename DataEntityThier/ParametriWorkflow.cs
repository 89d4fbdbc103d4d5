/*
 * Handles rows of ParametriNotificheWorkFlow, each linking a notification event type to an
 * activation and deactivation date, a user and a conditions text. Form values arrive in a
 * Hashtable keyed by control name. controlloDati checks the dates, and generaXmlInsert and
 * generaXmlUpdate map the same keys to the same five columns inside an XDocument that describes
 * the write. generaQueryGrid supplies the column list and joins for the grid that lists these
 * rows.
 */
using System;
using DataAccessTier;

using System.Xml.Linq;
using System.Collections;
using System.Data;


namespace DataEntityThier
{
    public class ParametriWorkflow : ITable
    {
        #region attributi privati
        private DataInterface _dataInterface = new DataInterface();
        private UtilitiesSupport util = new UtilitiesSupport();
        #endregion

        #region ITable Members

        /// <summary>
        /// Returns false at the first failure, setting message to the text shown and focusname to
        /// the key of the field to focus. warning is false on every path.
        /// </summary>
        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            try
            {
                warning = false;
                // Removing slashes and spaces makes an unfilled value such as "  /  /    " count
                // as blank, and a blank activation date is rejected just like an invalid one.
                if (item["dataattivazione"].ToString().Replace("/", "").Trim() != "")
                {
                    if (!util.IsDate(item["dataattivazione"].ToString(), false))
                    {
                        message = "Data errata";
                        focusname = "dataattivazione";
                        return false;
                    }
                }
                else
                {
                    message = "Data errata";
                    focusname = "dataattivazione";
                    return false;
                }

                // This point is reached only after the activation date has passed, and the
                // deactivation value is then checked with IsDate.
                if (item["dataattivazione"].ToString().Replace("/", "").Trim() != "")
                {
                    if (!util.IsDate(item["datadisattivazione"].ToString(), false))
                    {
                        message = "Data errata";
                        focusname = "datadisattivazione";
                        return false;
                    }
                }
                else
                {
                    message = "Data errata";
                    focusname = "datadisattivazione";
                    return false;
                }

                // Fails when activation is later than deactivation, for example 10/05 against
                // 01/05 gives Compare > 0. Equal dates give 0 and pass.
                if (DateTime.Compare(Convert.ToDateTime(item["dataattivazione"].ToString()), Convert.ToDateTime(item["datadisattivazione"].ToString())) > 0)
                {
                    message = "Intervallo di date errato";
                    focusname = "dataattivazione";
                    return false;
                }

                message = "";
                focusname = "";
                warning = false;
                return true;

                
            }
            catch (Exception ex)
            {
                // Any exception, such as a missing key whose null value fails on ToString or a
                // value Convert.ToDateTime cannot parse, is reported as an error with focus on the
                // activation date.
                message = ex.Message;
                focusname = "dataattivazione";
                warning = false;
                return false;
            }
        }

        public bool controlloDatiTab(Hashtable item, out string message, out string focusnam, out bool warning)
        {
            throw new NotImplementedException();
        }

        public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {

                XDocument xdc = new XDocument(
                    new XElement("row",
                        new XElement("table1",

                        new XAttribute("name", "ParametriNotificheWorkFlow"),
                        new XAttribute("action", "insert"),
                        new XAttribute("primarykeyname", "id"),
                        new XAttribute("primarykeytype", "int32"),
                        new XAttribute("auto", "yes"),
                        new XAttribute("values", "(IdTabellaEventi, DataAttivazione, DataDisattivazione, UserId, Condizioni)"),
                            new XElement("itemvalue", new XAttribute("itemname", "IdTabellaEventi"), new XAttribute("value", util.normalize(item["cboTipoNotifica"].ToString(), "int32ID")), new XAttribute("type", "int32")),
                            new XElement("itemvalue", new XAttribute("itemname", "DataAttivazione"), new XAttribute("value", util.normalize(item["dataattivazione"].ToString(), "datetime")), new XAttribute("type", "string")),
                            new XElement("itemvalue", new XAttribute("itemname", "DataDisattivazione"), new XAttribute("value", util.normalize(item["datadisattivazione"].ToString(), "datetime")), new XAttribute("type", "string")),
                            new XElement("itemvalue", new XAttribute("itemname", "UserId"), new XAttribute("value", util.normalize(item["cboUfficio"].ToString(), "string")), new XAttribute("type", "string")),
                            new XElement("itemvalue", new XAttribute("itemname", "Condizioni"),
                                new XAttribute("value", util.normalize(item["cboCondizioni"].ToString().Trim(), "string")),
                                new XAttribute("type", "string"))
                            )));

                xsql = xdc;

                message = "";
                return true;
            }
            catch (Exception ex)
            {
                // On failure xsql is null, so callers must check the return value before using it.
                message = ex.Message;
                xsql = null;
                return false;
            }
        }

        /// <summary>
        /// Builds the same five items as the insert, but for an update. The key value comes from
        /// item["mIdNotifica"] as given, and the "values" list is empty. Unlike the insert,
        /// Condizioni is not trimmed here.
        /// </summary>
        public bool generaXmlUpdate(Hashtable item, DataRow dr, out XDocument xsql, out string message)
        {
            try
            {
                XDocument xdc = new XDocument(
                    new XElement("row",
                        new XElement("table1",

                        new XAttribute("name", "ParametriNotificheWorkFlow"),
                        new XAttribute("action", "update"),
                        new XAttribute("nkeyaggiuntive", "0"),
                        new XAttribute("primarykeyname", "id"),
                        new XAttribute("primarykeyvalue", item["mIdNotifica"].ToString()),
                        new XAttribute("primarykeytype", "int32"),
                        new XAttribute("values", ""),
                            new XElement("itemvalue", new XAttribute("itemname", "IdTabellaEventi"), new XAttribute("value", util.normalize(item["cboTipoNotifica"].ToString(), "int32ID")), new XAttribute("type", "int32")),
                            new XElement("itemvalue", new XAttribute("itemname", "DataAttivazione"), new XAttribute("value", util.normalize(item["dataattivazione"].ToString(), "datetime")), new XAttribute("type", "string")),
                            new XElement("itemvalue", new XAttribute("itemname", "DataDisattivazione"), new XAttribute("value", util.normalize(item["datadisattivazione"].ToString(), "datetime")), new XAttribute("type", "string")),
                            new XElement("itemvalue", new XAttribute("itemname", "UserId"), new XAttribute("value", util.normalize(item["cboUfficio"].ToString(), "string")), new XAttribute("type", "string")),
                            new XElement("itemvalue", new XAttribute("itemname", "Condizioni"),
                                new XAttribute("value", util.normalize(item["cboCondizioni"].ToString(), "string")),
                                new XAttribute("type", "string"))
                            )));

                xsql = xdc;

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

        public bool generaXmlDelete(Hashtable item,out XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The inner join with TabellaEventiNotificheWorkFlow drops rows whose event id has no
        /// match there and supplies TipoNotifica. The left join with UsersDetails in the GDOCUFIN
        /// database keeps rows that have no matching user. Dates are formatted with
        /// CNV_DATA_NORMAL, and the empty whereCond and orderBy add no filter or ordering.
        /// </summary>
        public generaQuery generaQueryGrid(string tabella)
        {
            return new generaQuery()
            {
                itemName = "dbo.ParametriNotificheWorkFlow.Id, dbo.ParametriNotificheWorkFlow.IdTabellaEventi, dbo.CNV_DATA_NORMAL(dbo.ParametriNotificheWorkFlow.DataAttivazione) as DataAttivazione, dbo.CNV_DATA_NORMAL(dbo.ParametriNotificheWorkFlow.DataDisattivazione) as DataDisattivazione, dbo.ParametriNotificheWorkFlow.UserId,  Rtrim(UtenteWf.Cognome) + ' ' + rtrim(UtenteWf.Nome) as UtenteWorkFlow,dbo.TabellaEventiNotificheWorkFlow.Descrizione as TipoNotifica,dbo.ParametriNotificheWorkFlow.Condizioni",
                tableName = "dbo.ParametriNotificheWorkFlow INNER JOIN  dbo.TabellaEventiNotificheWorkFlow ON dbo.ParametriNotificheWorkFlow.IdTabellaEventi = dbo.TabellaEventiNotificheWorkFlow.IdTabellaEventi " +
                            "Left Join  GDOCUFIN.dbo.UsersDetails UtenteWf on UtenteWf.UserId = dbo.ParametriNotificheWorkFlow.UserId ",
                whereCond = "",
                orderBy = ""
            };
        }

        public DataRow query(string azioni, string where)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
