/*
 * Computes a member's seniority in years. It reads the member's transfer history to find where an
 * unbroken run of registrations began, then adds the years from the first registration in this
 * college up to an end date. Callers set the input properties, call Eseguicalcolo, then read the
 * four Out properties. Eseguicalcolo looks up the college whose Sigla is RM, then walks the
 * transfer rows in registration-date order, chaining each row to the previous cancellation date.
 * It then adds the current stint, counted either as a calendar-year difference or, in medal mode,
 * as completed anniversaries.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;

namespace DataEntityThier
{
    public class CalcoloAnzianitàIscritti
    {
        /// <summary>
        /// Inputs: the member id that filters the transfer rows, the end date of the count, the
        /// date of first registration in this college, the cancellation date used to cap the end
        /// date for some positions, the legal-position code and the medal-mode switch.
        /// </summary>
        int _idIscritto;
        DateTime _dataFine;
        DateTime _dataPrimaIscrizioneCollegio;
        DateTime _dataCancellazione;
        string _posizioneGiuridica;
        bool _seCalcoloMedaglie;
        /// <summary>
        /// Outputs, written by Eseguicalcolo. The continuous counter is zeroed whenever a run
        /// breaks, while the total counter is only ever added to, starting from whatever value the
        /// field holds.
        /// </summary>
        DateTime _outdataPrimaIscrizioneEffettiva;
        int _outidCollegioPrimaIscrizione;
        int _outanniIscrizioneTotali;
        int _outanniIscrizioneContinua;

        public int IdIscritto
        {
            get
            {
                return _idIscritto;
            }

            set
            {
                _idIscritto = value;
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
        /// Gives every input an empty value, so Eseguicalcolo never calls Trim on a null position
        /// code.
        /// </summary>
        public CalcoloAnzianitàIscritti()
        {
            _idIscritto = 0;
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
        /// Fills the Out properties from the inputs. It throws if no RM college row exists or if
        /// any transfer row holds a date that util.IsDate rejects.
        /// </summary>
        public void Eseguicalcolo()
        {
            try
            {
                DateTime _ultimadata = DateTime.MinValue;
                int _idCollegio = 0;
                DataTable _dati;
                // The id of the RM college is reported as the first-registration college whenever
                // the transfer chain does not reach this college's first registration. Only the
                // first matching row is used.
                _dati = _dataInterface.returnData("*", "TabellaCollegi", " UPPER(Sigla) = 'RM'", "");
                if (_dati.Rows.Count > 0)
                {
                    _idCollegio = Convert.ToInt32(_dati.Rows[0]["IdCollegi"].ToString());
                }
                else
                    throw new Exception("Impossibile calcolare l'anzianità, codificare il Collegio di Roma nella Tabella Collegi");             

                _outdataPrimaIscrizioneEffettiva = _dataPrimaIscrizioneCollegio;
                // Rows are requested ordered by DataIscrizione so that each row can be chained to
                // the one before it.
                _dati = _dataInterface.returnData("*", "Trasferimenti", "IdDatiIscritto = " + _idIscritto.ToString(), "DataIscrizione");
                if (_dati.Rows.Count > 0)
                {
                    foreach (DataRow _rigaTrasfer in _dati.Rows)
                    {
                        // Both dates of each row are checked before any conversion, so one bad row
                        // stops the whole calculation instead of being skipped.
                        if (!util.IsDate(util.DataNormal(_rigaTrasfer["dataIscrizione"].ToString()), false) | !util.IsDate(util.DataNormal(_rigaTrasfer["dataCancellazione"].ToString()), false))
                            throw new Exception("Impossibile calcolare l'anzianità, la tabella Trasferimenti contiene date errate");       
                        // A row continues the run only when its registration date equals the
                        // previous row's cancellation date. Since _ultimadata starts at
                        // DateTime.MinValue, the first row starts a run unless its own date is
                        // also MinValue. Starting a run moves the effective date and college to
                        // this row and zeroes the continuous count.
                        if (Convert.ToDateTime(util.DataNormal(_rigaTrasfer["dataIscrizione"].ToString())) != _ultimadata)
                        {
                            _outdataPrimaIscrizioneEffettiva = Convert.ToDateTime(util.DataNormal(_rigaTrasfer["dataIscrizione"].ToString()));
                            _outidCollegioPrimaIscrizione = Convert.ToInt32(_rigaTrasfer["IdCollegi"].ToString());
                            _outanniIscrizioneContinua = 0;
                        }
                        // Only the years are subtracted, so months are ignored: 2001-11-30 to
                        // 2004-01-02 adds 3.
                        _outanniIscrizioneContinua = _outanniIscrizioneContinua + Convert.ToInt32(Convert.ToDateTime(util.DataNormal(_rigaTrasfer["datacancellazione"].ToString())).Year - Convert.ToDateTime(util.DataNormal(_rigaTrasfer["dataIscrizione"].ToString())).Year);
                        _outanniIscrizioneTotali = _outanniIscrizioneTotali + Convert.ToInt32(Convert.ToDateTime(util.DataNormal(_rigaTrasfer["datacancellazione"].ToString())).Year - Convert.ToDateTime(util.DataNormal(_rigaTrasfer["dataIscrizione"].ToString())).Year);
                        // This value is remembered so that the next row, and the check after the
                        // loop, can test whether the chain is unbroken.
                        _ultimadata = Convert.ToDateTime(util.DataNormal(_rigaTrasfer["datacancellazione"].ToString()));
                    }
                }               
                // If the last transfer did not end exactly on the first registration date here,
                // the earlier history is not continuous, and only the total keeps it. For example,
                // a transfer from 2000-01-10 to 2005-03-01 with a first registration of 2005-03-01
                // keeps 2000-01-10 and 5 continuous years, whereas 2005-04-01 resets to
                // 2005-04-01, the RM college and 0. With no rows, _ultimadata is still MinValue,
                // so this branch runs.
                if (_dataPrimaIscrizioneCollegio != _ultimadata)
                {
                    _outdataPrimaIscrizioneEffettiva = _dataPrimaIscrizioneCollegio;
                    _outidCollegioPrimaIscrizione = _idCollegio;
                    _outanniIscrizioneContinua = 0;
                }
                // For positions CA and CS, an end date later than the cancellation date is pulled
                // back to it. Other codes keep DataFine as given.
                if ((_posizioneGiuridica.Trim().ToUpper() == "CA" | _posizioneGiuridica.Trim().ToUpper() == "CS") & _dataFine > _dataCancellazione)
                {
                    _dataFine = _dataCancellazione;
                }
                int _incremento;
                // Medal mode counts completed anniversaries. From 2010-06-15, an end date of
                // 2020-06-14 gives 9 because the day has not yet been reached, while 2020-06-15
                // gives 10.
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
                    // A result of exactly zero becomes one, so a stint begun in the end year still
                    // counts one year. Negative results are left as they are.
                    if (_outanniIscrizioneContinua == 0)
                        _outanniIscrizioneContinua = _outanniIscrizioneContinua + 1;
                    if (_outanniIscrizioneTotali == 0)
                        _outanniIscrizioneTotali = _outanniIscrizioneTotali + 1;
                }
                else
                {
                    // Plain mode subtracts years only, so 2010-12-31 to 2011-01-01 already counts
                    // 1.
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
