/*
 * Describes the professionals list shown in grids and reads one professional's record.
 * generaQueryGrid returns the columns and joins for the grid, with empty filter and sort. query
 * fetches a single row for a caller-built condition. The other interface members throw
 * NotImplementedException.
 */
using System;
using System.Linq;
using System.Data;
using System.Xml.Linq;
using System.Collections;

namespace DataEntityThier
{
    public class Professionisti :ITable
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
        /// tabella is ignored. The inner join to AnagraficaPersona drops professionals with no
        /// personal record. The left join keeps professionals whose type has no TipoProfessionista
        /// row, with a null description. Two correlated subqueries count linked trainees whose
        /// SePratAttivo is S after trimming and uppercasing. The first counts only trainees whose
        /// legal position is AP or IP; the second counts every flagged link. Isnull turns either
        /// count into 0 if it is null.
        /// </summary>
        public generaQuery generaQueryGrid(string tabella)
        {
        return new generaQuery
            {
                itemName = "IdDatiProfessionisti, TipoProfessionista.Descrizione as TipoProfessionista, NumeroProfessionista, SubCodiceProfessionista,Cognome, Nome, DenominazioneAna as Denominazione, Sesso, CodiceFiscale,dbo.CNV_DATA_NORMAL(DataNascita) AS DataNascita,Isnull((Select count(*) from LinkPraticanteProf inner join DatiPraticante on LinkPraticanteProf.IdDatiPraticante = DatiPraticante.IdDatiPraticante  where LinkPraticanteProf.IdDatiProfessionisti = DatiProfessionista.IdDatiProfessionisti and rtrim(Upper(SePratAttivo)) = 'S'  and DatiPraticante.TipoPosizioneGiuridica in ('AP','IP')),0) as PraticantiAttiviCollegati,Isnull((Select count(*) from LinkPraticanteProf where LinkPraticanteProf.IdDatiProfessionisti = DatiProfessionista.IdDatiProfessionisti and rtrim(Upper(SePratAttivo)) = 'S'),0) as TotalePraticantiCollegati",
                tableName = "DatiProfessionista INNER JOIN AnagraficaPersona ON DatiProfessionista.IdAnagrafica = AnagraficaPersona.IdAnagrafica"+
                " Left Join TipoProfessionista on DatiProfessionista.TipoProfessionista = TipoProfessionista.TipoProfessionista",
                whereCond = "",
                orderBy = ""
            };   

        }

        /// <summary>
        /// azioni is ignored. The where text is passed through unchanged and the first matching row
        /// is returned, so no match throws IndexOutOfRangeException on Rows[0]. The birth date and
        /// the register date are formatted by the database function CNV_DATA_NORMAL.
        /// </summary>
        public DataRow query(string azioni, string where)
        {
            return _dataInterface.returnData("IdDatiProfessionisti,DatiProfessionista.IDAnagrafica, TipoProfessionista, NumeroProfessionista, SubCodiceProfessionista,Cognome, Nome, DenominazioneAna as Denominazione, Sesso, CodiceFiscale,dbo.CNV_DATA_NORMAL(DataNascita) AS DataNascita,IdCollegi,PartitaIva,CodiceAttivitaIva,CodiceAttivita,dbo.CNV_DATA_NORMAL(DataIscrizAlbo) AS DataIscrizAlbo", 
                "DatiProfessionista INNER JOIN AnagraficaPersona ON DatiProfessionista.IdAnagrafica = AnagraficaPersona.IdAnagrafica", where, "").Rows[0];
        }
        private DataInterface _dataInterface = new DataInterface();
    }
}
