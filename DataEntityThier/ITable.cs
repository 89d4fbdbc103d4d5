/*
 * Declares what a table handler must do: check a Hashtable of field values and report a message, a
 * focus name and a warning flag; build XML documents for insert, update and delete; and supply a
 * grid query and a single-row query.
 */
using System.Collections;
using System.Data;
using System.Xml.Linq;
namespace DataEntityThier
{
    public interface ITable
    {
        bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning);
        bool controlloDatiTab(Hashtable item, out string message, out string focusnam, out bool warning);
        bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message);
        bool generaXmlUpdate(Hashtable item, DataRow dr, out XDocument xsql, out string message);
        bool generaXmlDelete(Hashtable item, out XDocument xsql, out string message);
        generaQuery generaQueryGrid(string tabella);
        DataRow query(string azioni, string where);
    }
}
