/*
 * Supplies the grid query for the "altre anagrafiche" listing: generaQueryGrid returns a fixed
 * descriptor that selects every column of ViewAltreAnagrafiche with no filter and no ordering.
 * Every other ITable member throws NotImplementedException, so generaQueryGrid is the only member
 * of this class that can be called.
 */
namespace DataEntityThier
{
    public class AltreAnagrafiche : ITable
    {
        //
        //   definizione delle tabelle di default 
        public generaQuery generaQueryGrid(string tabella)
        {
            // The tabella argument is ignored, so any table name yields the same descriptor.
            generaQuery gg = new generaQuery();
            gg.itemName = "*";
            gg.tableName = "ViewAltreAnagrafiche";
            // The empty whereCond and orderBy strings mean the grid gets every row of the view, in
            // whatever order the database returns them.
            gg.whereCond = "";
            gg.orderBy = "";
            return gg;
        }
        #region membri di ITable non usati (come RicercaAnagrafica)
        public bool controlloDati(System.Collections.Hashtable item, out string message, out string focusname, out bool warning)
        {
            // Every member in this region throws NotImplementedException, so callers must not
            // route validation, XML generation or row lookups to this class.
            throw new System.NotImplementedException();
        }
        public bool controlloDatiTab(System.Collections.Hashtable item, out string message, out string focusnam, out bool warning)
        {
            throw new System.NotImplementedException();
        }
        public bool generaXmlInsert(System.Collections.Hashtable item, out System.Xml.Linq.XDocument xsql, out string message)
        {
            throw new System.NotImplementedException();
        }
        public bool generaXmlUpdate(System.Collections.Hashtable item, System.Data.DataRow dr, out System.Xml.Linq.XDocument xsql, out string message)
        {
            throw new System.NotImplementedException();
        }
        public bool generaXmlDelete(System.Collections.Hashtable item, out System.Xml.Linq.XDocument xsql, out string message)
        {
            throw new System.NotImplementedException();
        }
        public System.Data.DataRow query(string azioni, string where)
        {
            throw new System.NotImplementedException();
        }
        #endregion
    }
}
