/*
 * Gets the report data on practitioners' report deadlines. It reads the first column of the
 * ScadenzaRelazioni row that matches the given DurataPraticantato and subtracts Giorni from it. It
 * then passes that figure and DataLimte to the stored procedure SPControlloScadenzarioPraticanti.
 * The constructor resets DataLimte to the default DateTime and Giorni to zero, so callers set both
 * before calling EstraiDati.
 */
using System;
using System.Data;
using DataAccessTier;

namespace DataEntityThier
{
    public class ScadenzarioRelazioniPraticanti
    {
        private DataInterface _dataInterface = new DataInterface();
        private Algorithms algorithms = new Algorithms();
        private UtilitiesSupport util = new UtilitiesSupport();
        #region proprieta
        private DateTime _dataSistema;
        private DateTime _dataLimite;
        public DateTime DataLimte
        {
            get
            {
                return this._dataLimite;
            }
            set
            {
                this._dataLimite = value;
            }
        }
        private Int16 _giorni;
        public Int16 Giorni
        {
            get { return _giorni; }
            set { _giorni = value; }
        }
        #endregion

        #region Costruttore
        public ScadenzarioRelazioniPraticanti(DateTime DataSistema)
        {
            this._dataSistema = DataSistema;
            DataLimte = new DateTime();
            Giorni = 0;
        }
        #endregion

        #region Metodi di gestione
        /// <summary>
        /// Mi estrae tutti i dati per il report
        /// </summary>
        public object EstraiDati(bool soloCondizioni, int durataPraticantato)
        {
            try
            {
                string where = "";
                // With soloCondizioni set, the method returns the empty filter string instead of a
                // DataTable, so callers must check which type they got back.
                if (soloCondizioni)
                    return where;
                DataTable dt = null;
                // Rows[0] takes the first matching row. If no row matches the duration, the
                // indexer throws and the catch below handles it.
                DataRow dr = _dataInterface.returnData("ScadenzaRelazioni", "TipoDurataPraticantato", "DurataPraticantato = " + durataPraticantato.ToString(), "").Rows[0];
                // The parameter values form one comma-separated string in the same order as the
                // names. For example, a first column of 180 with Giorni 30 sends scadenza 150, and
                // the date goes as yyyy-MM-dd.
                dt = _dataInterface.returnData("@scadenza,@datalimite"
                    , "SPControlloScadenzarioPraticanti", (Convert.ToInt16(dr[0].ToString()) - Giorni).ToString() + "," + DataLimte.ToString("yyyy-MM-dd"), "STORED");


                return dt;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception that carries only the original
                // message.
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }
}
