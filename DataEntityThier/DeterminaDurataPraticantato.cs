/*
 * Returns the first TipoDurataPraticantato row whose DataInizio to DataFine range contains the
 * given date, with both bounds inclusive.
 */
using System;
using System.Data;
namespace DataEntityThier
{
    [Serializable]
    public class DeterminaDurataPraticantato
    {

        DataInterface _dataInterface = new DataInterface();
        UtilitiesSupport util = new UtilitiesSupport();
        public DataRow DurataPraticantato(DateTime datasistema)
        {
            try
            {
                // Rows[0] throws when no range covers the date, and the catch rethrows it as a
                // plain Exception with the same message.
                DataRow dr = _dataInterface.returnData("*", "TipoDurataPraticantato", 
                    "DataInizio <= '" + util.normalize(datasistema.ToString(),"datetime") + "' and DataFine >= '" + util.normalize(datasistema.ToString(),"datetime") + "'", "").Rows[0];
                return dr;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }

        }

    }
}
