/*
 * Implements ITable for a legal-representative search in which only generaQueryGrid returns a
 * result and every other member throws NotImplementedException. The grid query reads fixed columns
 * from ViewAnaSociSocProf, renaming Matricola to NumIscr and DenominazioneAna to RagSoc, with an
 * empty filter and ordering.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml.Linq;

namespace DataEntityThier
{
    public class RicercaLegaliRappresentanti : ITable
    {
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
            throw new NotImplementedException();
        }

        public bool generaXmlDelete(Hashtable item, out XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The tabella argument is never read, so every call returns the same column list and view
        /// whatever table name is passed.
        /// </summary>
        public generaQuery generaQueryGrid(string tabella)
        {
            generaQuery _mySql = new generaQuery();
          

             _mySql.itemName = "IdIscritto, TipoAnagrafica,PG,TipoProf,NumProf,SubCod,Matricola as NumIscr,Cognome, Nome,CodiceFiscale,DenominazioneAna as RagSoc";
            _mySql.tableName = "ViewAnaSociSocProf";
            _mySql.whereCond = "";
            _mySql.orderBy = "";
            
            return _mySql;
        }

        public DataRow query(string azioni, string where)
        {
            throw new NotImplementedException();   
        }
    }
}
