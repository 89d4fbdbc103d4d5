/*
 * Implements the ITable contract for a record search whose useful member builds the grid query
 * description: it names the source view ViewAnag and the six columns to show, two of them renamed
 * with SQL aliases. The other contract members take a hashtable of field values.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml.Linq;
using DataAccessTier;

namespace DataEntityThier
{
    public class RicercaAnagrafica : ITable
    {
        public bool controlloDati(System.Collections.Hashtable item, out string message, out string focusname, out bool warning)
        {
            throw new NotImplementedException();
        }
        public bool controlloDatiTab(System.Collections.Hashtable item, out string message, out string focusnam, out bool warning)
        {
            throw new NotImplementedException();
        }
        public bool generaXmlInsert(System.Collections.Hashtable item, out System.Xml.Linq.XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }
        public bool generaXmlUpdate(System.Collections.Hashtable item, System.Data.DataRow dr, out System.Xml.Linq.XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }
        public bool generaXmlDelete(Hashtable item, out System.Xml.Linq.XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// The tabella argument is not read, so every call returns the same settings. itemName is
        /// one comma-separated column list that renames TipoPosizioneGiuridica to PG and Matricola
        /// to NumIscr. whereCond and orderBy are set to empty strings.
        /// </summary>
        public generaQuery generaQueryGrid(string tabella)
        {
            return new generaQuery
            {
                itemName = "TipoAnagrafica,TipoPosizioneGiuridica as PG,Matricola as NumIscr,Cognome, Nome,CodiceFiscale",
                tableName = "ViewAnag",
                whereCond = "",
                orderBy = ""
            };
        }
        public DataRow query(string azioni, string where)
        {
            throw new NotImplementedException();
        }
    }
}
