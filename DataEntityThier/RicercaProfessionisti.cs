/*
 * Supplies the columns and source view for the professionals search grid. Every other interface
 * member throws NotImplementedException.
 */
using System;
using System.Data;
using System.Xml.Linq;
using System.Collections;

namespace DataEntityThier
{
    public class RicercaProfessionisti :ITable
    {
        public bool controlloDati(System.Collections.Hashtable item, out string message, out string focusname, out bool warning)
        {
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
        /// <summary>
        /// tabella is ignored. Rows come from the view ViewAnaProfessionisti, with some columns
        /// renamed for the grid, such as Matricola as NumIscr and DenominazioneAna as RagSoc.
        /// Filter and order are left empty.
        /// </summary>
        public generaQuery generaQueryGrid(string tabella)
        {
            return new generaQuery
            {
                itemName = "IdIscritto, TipoAnagrafica,PG,TipoProf,NumProf,SubCod,Matricola as NumIscr,Cognome, Nome,CodiceFiscale,DenominazioneAna as RagSoc",
                tableName = "ViewAnaProfessionisti",
                whereCond = "",
                orderBy = ""
            };
        }

        public DataRow query(string azioni, string where)
        {
            throw new System.NotImplementedException();
        }
    }
}
