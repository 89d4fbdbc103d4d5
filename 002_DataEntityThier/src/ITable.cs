using System;
using System.Collections;
using System.Xml.Linq;

namespace DataEntityThier
{
    interface ITable
    {
        /// <summary>
        /// Builds the delete instructions for the lookup row described by item, returning true with
        /// xsql set, or false with xsql null and message holding the reason.
        /// </summary>
        bool generaXmlDelete(Hashtable item, out XDocument xsql, out String message);
    }
}
