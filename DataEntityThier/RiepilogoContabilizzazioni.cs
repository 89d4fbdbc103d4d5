/*
 * Describes the listing of accounting runs stored in IcgsRielContab, each with its formatted date,
 * computer name, user name, state and error. generaQueryGrid hands a grid the column list, join,
 * filter and ordering. query runs the same SELECT through DataInterface to fetch one row. Both
 * resolve the user through a left join on Utenti.
 */
using System.Collections;
using System.Data;
using System.Xml.Linq;
using System.Data.SqlClient;
using DataAccessTier;

namespace DataEntityThier
{
    /// <summary>
    /// Summary description for RiepilogoContabilizzazioni.
    /// </summary>
    public class RiepilogoContabilizzazioni : ITable
    {

        DataInterface _dataInterface = new DataInterface();

        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            throw new System.NotImplementedException();
        }

        public bool controlloDatiTab(Hashtable item, out string message, out string focusnam, out bool warning)
        {
            throw new System.NotImplementedException();
        }

        public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            throw new System.NotImplementedException();
        }

        public bool generaXmlUpdate(Hashtable item, DataRow dr, out XDocument xsql, out string message)
        {
            throw new System.NotImplementedException();
        }

        public bool generaXmlDelete(Hashtable item, out XDocument xsql, out string message)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// The caller's where goes verbatim into whereCond, and rows sort descending by
        /// DataContabilizzazione. The left join keeps runs whose Utente has no match in Utenti,
        /// with Utente then null.
        /// </summary>
        public generaQuery generaQueryGrid(string where)
        {
            return new generaQuery()
            {
                itemName = "IcgsRielContab.IdContabilizzazione, dbo.CNV_DATATIME_NORMAL(IcgsRielContab.DataContabilizzazione) AS DataContabilizzazione,IcgsRielContab.ComputerName, Utenti.UserName as Utente, IcgsRielContab.Stato, IcgsRielContab.Errore",
                tableName = "IcgsRielContab left JOIN Utenti ON IcgsRielContab.Utente = Utenti.UserId",
                whereCond = where,
                orderBy = "DataContabilizzazione DESC"
            };
        }

        /// <summary>
        /// azioni is ignored; the columns and join match generaQueryGrid but there is no ordering.
        /// If several rows match, the one returned is whichever comes first, and at least one row
        /// must match for Rows[0].
        /// </summary>
        public DataRow query(string azioni, string where)
        {
            return _dataInterface.returnData("IcgsRielContab.IdContabilizzazione, dbo.CNV_DATATIME_NORMAL(IcgsRielContab.DataContabilizzazione) AS DataContabilizzazione,IcgsRielContab.ComputerName, Utenti.UserName as Utente, IcgsRielContab.Stato, IcgsRielContab.Errore",
                                             "IcgsRielContab left JOIN Utenti ON IcgsRielContab.Utente = Utenti.UserId",
                                             where, "").Rows[0];
        }

    }
}
