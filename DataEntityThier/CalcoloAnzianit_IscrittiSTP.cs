/*
 * Computes the seniority in years of a professional-company registration, using the same rules as
 * the individual member calculation but reading TrasferimentiSocProf. The caller fills the inputs,
 * runs Eseguicalcolo, and reads the Out properties. Eseguicalcolo finds the college with Sigla RM,
 * follows the transfer rows by registration date to find where the current continuous run started,
 * and then adds the years of the current stint up to an end date. For legal position SC, that end
 * date is first capped at the cancellation date.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;

namespace DataEntityThier
{
    public class CalcoloAnzianitàIscrittiSTP
    {
        /// <summary>
        /// The company id selects rows of TrasferimentiSocProf. The three dates and the position
        /// code drive the final stint, and the boolean picks anniversary counting over a plain year
        /// difference.
        /// </summary>
        int _idDatiSocProf;
        DateTime _dataFine;
        DateTime _dataPrimaIscrizioneCollegio;
        DateTime _dataCancellazione;
        string _posizioneGiuridica;
        bool _seCalcoloMedaglie;
        /// <summary>
        /// These are set only by Eseguicalcolo. Both counters build on their current values, zero
        /// after construction, and the continuous one is zeroed each time a run restarts.
        /// </summary>
        DateTime _outdataPrimaIscrizioneEffettiva;
        int _outidCollegioPrimaIscrizione;
        int _outanniIscrizioneTotali;
        int _outanniIscrizioneContinua;

        public int IdIscrittoSocProf
        {
            get
            {
                return _idDatiSocProf;
            }

            set
            {
                _idDatiSocProf = value;
            }
        }

        public DateTime DataFine
        {
            get
            {
                return _dataFine;
            }

            set
            {
                _dataFine = value;
            }
        }

        public DateTime DataCancellazione
        {
            get
            {
                return _dataCancellazione;
            }

            set
            {
                _dataCancellazione = value;
            }
        }

        public DateTime DataPrimaIscrizioneCollegio
        {
            get
            {
                return _dataPrimaIscrizioneCollegio;
            }

            set
            {
                _dataPrimaIscrizioneCollegio = value;
            }
        }

        public string PosizioneGiuridica
        {
            get
            {
                return _posizioneGiuridica;
            }

            set
            {
                _posizioneGiuridica = value;
            }
        }

        public bool SeCalcoloMedaglie
        {
            get
            {
                return _seCalcoloMedaglie;
            }

            set
            {
                _seCalcoloMedaglie = value;
            }
        }

        public DateTime OutDataPrimaIscrizioneEffettiva
        {
            get
            {
                return _outdataPrimaIscrizioneEffettiva;
            }

            set
            {
                _outdataPrimaIscrizioneEffettiva = value;
            }
        }

        public int OutIdCollegioPrimaIscrizione
        {
            get
            {
                return _outidCollegioPrimaIscrizione;
            }

            set
            {
                _outidCollegioPrimaIscrizione = value;
            }
        }

        public int OutAnniIscrizioneTotali
        {
            get
            {
                return _outanniIscrizioneTotali;
            }

            set
            {
                _outanniIscrizioneTotali = value;
            }
        }

        public int OutAnniIscrizioneContinua
        {
            get
            {
                return _outanniIscrizioneContinua;
            }

            set
            {
                _outanniIscrizioneContinua = value;
            }
        }

        private DataInterface _dataInterface = new DataInterface();
        private UtilitiesSupport util = new UtilitiesSupport();

        /// <summary>
        /// Empty defaults mean that, with no inputs set, every date is DateTime.MinValue and the
        /// position code is an empty string rather than null.
        /// </summary>
        public CalcoloAnzianitàIscrittiSTP()
        {
            _idDatiSocProf = 0;
            _dataCancellazione = DateTime.MinValue; ;
            _dataFine = DateTime.MinValue;
            _dataPrimaIscrizioneCollegio = DateTime.MinValue;
            _posizioneGiuridica = "";
            _seCalcoloMedaglie = false;
            _outidCollegioPrimaIscrizione = 0;
            _outanniIscrizioneContinua = 0;
            _outanniIscrizioneTotali = 0;
            _outdataPrimaIscrizioneEffettiva = DateTime.MinValue;
        }

        /// <summary>
        /// Writes the four Out fields and may raise an exception for a missing RM college or an
        /// unreadable transfer date. DataFine may be changed in place by the SC cap.
        /// </summary>
        public void Eseguicalcolo()
        {
            try
            {
                DateTime _ultimadata = DateTime.MinValue;
                int _idCollegio = 0;
                DataTable _dati;
                // Without an RM college the calculation stops, since that id is the fallback
                // first-registration college. When several rows match, the first returned wins.
                _dati = _dataInterface.returnData("*", "TabellaCollegi", " UPPER(Sigla) = 'RM'", "");
                if (_dati.Rows.Count > 0)
                {
                    _idCollegio = Convert.ToInt32(_dati.Rows[0]["IdCollegi"].ToString());
                }
                else
                    throw new Exception("Impossibile calcolare l'anzianità, codificare il Collegio di Roma nella Tabella Collegi");             

                _outdataPrimaIscrizioneEffettiva = _dataPrimaIscrizioneCollegio;
                // Ordering by DataIscrizione lets each row be compared with the cancellation date
                // of the row just before it.
                _dati = _dataInterface.returnData("*", "TrasferimentiSocProf", "idDatiSocProf = " + _idDatiSocProf.ToString(), "DataIscrizione");
                if (_dati.Rows.Count > 0)
                {
                    foreach (DataRow _rigaTrasfer in _dati.Rows)
                    {
                        // All rows are validated one by one, and any row with a date that
                        // util.IsDate refuses aborts the whole calculation.
                        if (!util.IsDate(util.DataNormal(_rigaTrasfer["dataIscrizione"].ToString()), false) | !util.IsDate(util.DataNormal(_rigaTrasfer["dataCancellazione"].ToString()), false))
                            throw new Exception("Impossibile calcolare l'anzianità, la tabella Trasferimenti contiene date errate");       
                        // A gap between the previous cancellation and this registration starts a
                        // new run here: the effective first date and the college come from this
                        // row, and the continuous count restarts at 0. Rows that join up keep the
                        // earlier starting point.
                        if (Convert.ToDateTime(util.DataNormal(_rigaTrasfer["dataIscrizione"].ToString())) != _ultimadata)
                        {
                            _outdataPrimaIscrizioneEffettiva = Convert.ToDateTime(util.DataNormal(_rigaTrasfer["dataIscrizione"].ToString()));
                            _outidCollegioPrimaIscrizione = Convert.ToInt32(_rigaTrasfer["IdCollegi"].ToString());
                            _outanniIscrizioneContinua = 0;
                        }
                        // Each transfer adds its cancellation year minus its registration year to
                        // both counters, so 2003-02-01 to 2003-12-31 adds 0.
                        _outanniIscrizioneContinua = _outanniIscrizioneContinua + Convert.ToInt32(Convert.ToDateTime(util.DataNormal(_rigaTrasfer["datacancellazione"].ToString())).Year - Convert.ToDateTime(util.DataNormal(_rigaTrasfer["dataIscrizione"].ToString())).Year);
                        _outanniIscrizioneTotali = _outanniIscrizioneTotali + Convert.ToInt32(Convert.ToDateTime(util.DataNormal(_rigaTrasfer["datacancellazione"].ToString())).Year - Convert.ToDateTime(util.DataNormal(_rigaTrasfer["dataIscrizione"].ToString())).Year);
                        // This cancellation date is what the next row's registration, and then
                        // DataPrimaIscrizioneCollegio, must match for the run to stay unbroken.
                        _ultimadata = Convert.ToDateTime(util.DataNormal(_rigaTrasfer["datacancellazione"].ToString()));
                    }
                }               
                // The stint in this college continues the run only if it begins on the exact date
                // the last transfer ended. Otherwise, the run restarts at
                // DataPrimaIscrizioneCollegio with the RM college, and the transfer years remain
                // only in the total. For example, transfers ending 2008-09-30 followed by a first
                // registration of 2008-10-01 count as a break.
                if (_dataPrimaIscrizioneCollegio != _ultimadata)
                {
                    _outdataPrimaIscrizioneEffettiva = _dataPrimaIscrizioneCollegio;
                    _outidCollegioPrimaIscrizione = _idCollegio;
                    _outanniIscrizioneContinua = 0;
                }
                // Only position SC is capped, and the trimmed, upper-cased code is compared, so "
                // sc " matches too.
                if (_posizioneGiuridica.Trim().ToUpper() == "SC" & _dataFine > _dataCancellazione)
                {
                    _dataFine = _dataCancellazione;
                }
                int _incremento;
                // Medal mode subtracts one year when the end date falls before the anniversary
                // within its year. From 2012-09-20, an end date of 2022-09-19 gives 9, and
                // 2022-10-01 gives 10.
                if (SeCalcoloMedaglie)
                {
                    _incremento = 0;
                        if (_dataFine.Month > _dataPrimaIscrizioneCollegio.Month)
                            _incremento = _dataFine.Year - _dataPrimaIscrizioneCollegio.Year;
                        else
                        {
                            if (_dataFine.Month < _dataPrimaIscrizioneCollegio.Month)
                                _incremento = _dataFine.Year - _dataPrimaIscrizioneCollegio.Year - 1;
                            else
                            {// caso ===
                                if (_dataFine.Day < _dataPrimaIscrizioneCollegio.Day)
                                    _incremento = _dataFine.Year - _dataPrimaIscrizioneCollegio.Year - 1;
                                else
                                    _incremento = _dataFine.Year - _dataPrimaIscrizioneCollegio.Year;
                            }
                        }                    
                    _outanniIscrizioneContinua = _outanniIscrizioneContinua + _incremento;
                    _outanniIscrizioneTotali = _outanniIscrizioneTotali + _incremento;                    
                    // A counter of exactly zero is raised to one, so any stint counts at least one
                    // year. A negative increment, from an end date before the first registration,
                    // is not corrected.
                    if (_outanniIscrizioneContinua == 0)
                        _outanniIscrizioneContinua = _outanniIscrizioneContinua + 1;
                    if (_outanniIscrizioneTotali == 0)
                        _outanniIscrizioneTotali = _outanniIscrizioneTotali + 1;
                }
                else
                {
                    // The plain count compares calendar years only, so 2015-01-01 to 2015-12-31
                    // gives 0, which the next check raises to 1.
                    _outanniIscrizioneContinua = _outanniIscrizioneContinua + Convert.ToInt32(_dataFine.Year - _dataPrimaIscrizioneCollegio.Year);
                    _outanniIscrizioneTotali = _outanniIscrizioneTotali + Convert.ToInt32(_dataFine.Year - _dataPrimaIscrizioneCollegio.Year);
                    if (_outanniIscrizioneContinua == 0)
                        _outanniIscrizioneContinua = _outanniIscrizioneContinua + 1;
                    if (_outanniIscrizioneTotali == 0)
                        _outanniIscrizioneTotali = _outanniIscrizioneTotali + 1;
                }
            }
            catch (SqlException SQLex)
            {
                throw new Exception(SQLex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
