/*
 * Assigns one commission number to every exam session detail row listed in a form, by building an
 * XML document that describes the updates instead of writing to the database itself.
 * generaXmlUpdate reads a DataTable stored in the item hashtable under dtDettaglio. For each of
 * its rows it appends a numbered table element that updates the DettaglioSessioniEsamiPraticanti
 * record keyed by that row's IdDettaglioSessioniEsami. Every element sets NumeroCommissione to the
 * single NumCommissione value, and the document comes back through an out parameter with a success
 * flag and a message.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml.Linq;
namespace DataEntityThier
{
    /// <summary>
    /// Classe di interfaccia ai dati, gestione riveruti dalla Commissione esame per i praticanti
    /// </summary>
    public class EsamiStatoPraticantiCommissioni : ITable
    {
        /// <summary>
        /// Supplies util.normalize for the commission number.
        /// </summary>
        UtilitiesSupport util = new UtilitiesSupport();
        private DataInterface _dataInterface = new DataInterface();

        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            throw new NotImplementedException();
        }
        public bool controlloDatiTab(Hashtable item, out string message, out string focusnam, out bool warning)
        {
            throw new NotImplementedException();
        }
        public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }

        public bool generaXmlUpdate(Hashtable item, DataRow dr, out XDocument xsql, out string message)
        {
            try
            {
                xsql = new XDocument(new XElement("row"));

                XElement xel1 = xsql.Element("row");

                DataTable dt = (DataTable)item["dtDettaglio"];
                // Counter that names the per-row elements table1, table2 and so on, so a detail
                // table of three rows yields table1 to table3, each a separate update. An empty
                // table yields a bare row element, and the method still returns true.
                Int16 n = 1;
                foreach (DataRow r in dt.Rows)
                {
                    xel1.Add(new XElement("table" + n.ToString(),
                        new XAttribute("name", "DettaglioSessioniEsamiPraticanti"),
                        new XAttribute("action", "update"),
                        new XAttribute("nkeyaggiuntive", "0"),
                        new XAttribute("primarykeyname", "IdDettaglioSessioniEsami"),
                        new XAttribute("primarykeyvalue", r["IdDettaglioSessioniEsami"].ToString()),
                        new XAttribute("primarykeytype", "int32"),  //numerica primary key
                        new XAttribute("values", "")
                    ));

                    // Looks up the element just added by its generated name, so that its itemvalue
                    // child can be attached to it.
                    XElement xel2 = xsql.Element("row").Element("table" + n.ToString());
                    // The same NumCommissione, normalized as int32, is written for every row, so
                    // all the listed detail rows receive one commission.
                    xel2.Add(new XElement("itemvalue", new XAttribute("itemname", "NumeroCommissione"), new XAttribute("value", util.normalize(item["NumCommissione"].ToString(), "int32")), new XAttribute("type", "int32")));

                    n++;
                }

                message = "";
                return true;
            }
            catch (Exception Exc)
            {
                // A missing dtDettaglio or NumCommissione entry raises a NullReferenceException
                // inside the try block; its text is returned here and xsql is set to null.
                message = Exc.Message;
                xsql = null;
                return false;
            }
        }

        public bool generaXmlDelete(Hashtable item, out XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }
        public generaQuery generaQueryGrid(string tabella)
        {
            throw new NotImplementedException();
        }
        public DataRow query(string azioni, string where)
        {
            throw new NotImplementedException();
        }
    }
}
