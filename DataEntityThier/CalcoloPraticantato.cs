/*
 * Computes a trainee's practice period from a start date, an end date and the required number of
 * days. The results are the days actually practiced, the days credited from employment and other
 * prior periods, the suspension days, a trainee type code, an expected end date, and an error code
 * when the inputs cannot be used. EseguiCalcoloPraticantato tallies rows through Sospensioni,
 * GestioneCumuli and GestioneCumuli2, runs at most one CheckNormal pass (which calls GenDataFine),
 * then copies its private m_ results into the public properties. Suspension and credit rows come
 * from the SospensioniDt and CumuliDt grids when those are set, and from database tables through
 * DataInterface otherwise. The other public methods stand alone: single suspension or credit
 * computations, and checks of a professional's seniority and active-trainee count against
 * parameters valid on a given date.
 */
using System;
using System.Linq;
using System.Data;
using DataAccessTier;
using System.Windows.Forms;

namespace DataEntityThier {
    /// <summary>
    /// The m_ fields and _point hold the working state of EseguiCalcoloPraticantato. Counters such
    /// as m_cntGiorniSosp, m_cntGiorniDip, m_cntGiorniCumulo and _point start at zero only when the
    /// object is created, so repeated calls on one instance add onto earlier totals.
    /// </summary>
    public class CalcoloPraticantato {

        //rif. table DatiPraticanti
        private int m_idDatiPratic;
        //calcolo input di praticantato
        //Restituiti da app
        private string m_dataInizioPrat = "";
        /// <summary>
        /// Holds the input end date until CheckNormal replaces it with the computed expected end
        /// date in yyyy-MM-dd form, or with an empty string.
        /// </summary>
        private string m_dataFinePrat = "";
        private short m_giorniDipendenza = 0;
        /// <summary>
        /// Sum of GiorniCumulo over the "D" credit rows, filled by GestioneCumuli2.
        /// </summary>
        private short m_cntGiorniDip = 0;
        private short m_giorniCumulo = 0;
        /// <summary>
        /// Sum of GiorniCumulo over the "P", "F", "T" and "CS" credit rows, filled by
        /// GestioneCumuli2.
        /// </summary>
        private short m_cntGiorniCumulo = 0;
        private short m_giorniPratEffettiva = 0;
        /// <summary>
        /// Sum of suspension days, counting only suspensions longer than 31 days.
        /// </summary>
        private short m_cntGiorniSosp = 0;
        /// <summary>
        /// 0 means no error. CheckNormal sets 1 for a missing date, 2 for a negative span, 3 for a
        /// negative count after suspensions, and 6 when no end date can be produced.
        /// </summary>
        private short m_statoErr = 0;
        private int _point = 0;
        private string m_statoErrDesc = "";
        /// <summary>
        /// Position of the last "D" credit row: the grid row number, or the Progressivo column in
        /// the database path. Zero means no such row.
        /// </summary>
        private int m_pointDip = 0;
        /// <summary>
        /// Same as m_pointDip, but for the last "P", "F", "T" or "CS" credit row.
        /// </summary>
        private int m_pointCumul = 0;
        /// <summary>
        /// True only when counted suspension days exist and the last suspension row has no
        /// resumption date.
        /// </summary>
        private bool m_bSospeso = false;
        /// <summary>
        /// Empty when no credit rows exist; otherwise it is set from the codes in row order by
        /// GestioneCumuli.
        /// </summary>
        private string m_flagCumuli = "";
        /// <summary>
        /// Type code reported to callers: "P", "C" or "D".
        /// </summary>
        private string m_tipoPraticante = "";
        /// <summary>
        /// Mode for CheckNormal. "D" counts 40% of the days from the end of the employment period;
        /// any other value subtracts suspensions and fits the remaining required days.
        /// </summary>
        private string m_genTipoPrat = "";
        private int m_totaleDiff = 0;
        //end
        private DataInterface _dataInterface = new DataInterface();
        private Algorithms algorithms = new Algorithms();
        //input from datagridviews
        private DataGridView _sospensioniDt;
        private short _giorniDipendenza;
        private short _giorniCumulo;
        private short _giorniPraticaEffettiva;
        private short _giorniSospensioni;
        private string _tipoPraticante;
        private string _dataFinePraticantato;
        private bool _statusPraticante;
        private short _statoErrore;
        private string _statoErrDesc;
        /// <summary>
        /// When null, credit rows are read from the CumuliDipenPrat table.
        /// </summary>
        private DataGridView _cumuliDt;
        //input parameter
        private short _giornisospensione;
        private short _giornipratica;
        /// <summary>
        /// Required practice length. Both entry points reject zero, because CheckNormal and
        /// CalcoloSoloCumulo build their results from it.
        /// </summary>
        private short _giorniPraticantato = 0;
        //end
        public short GiorniDipendenza {
            set { this._giorniDipendenza = value; }
            get { return this._giorniDipendenza; }
        }

        /// <summary>
        /// Written by EseguiCalcoloPraticantato with the non-employment credit days, and by
        /// CalcoloSoloCumulo with the single credit it computes.
        /// </summary>
        public short GiorniCumulo {
            set { this._giorniCumulo = value; }
            get { return this._giorniCumulo; }
        }

        /// <summary>
        /// Credited days plus the days CheckNormal counts between the start and end dates.
        /// </summary>
        public short GiorniPraticaEffettiva {
            set { this._giorniPraticaEffettiva = value; }
            get { return this._giorniPraticaEffettiva; }
        }

        public short GiorniSospensioni {
            set { this._giorniSospensioni = value; }
            get { return this._giorniSospensioni; }
        }

        public string TipoPraticante {
            set { this._tipoPraticante = value; }
            get { return this._tipoPraticante; }
        }

        /// <summary>
        /// After a successful CheckNormal this is the computed expected end date, not the end date
        /// passed in.
        /// </summary>
        public string DataFinePraticantato {
            set { this._dataFinePraticantato = value; }
            get { return this._dataFinePraticantato; }
        }

        public bool StatusPraticante {
            set { this._statusPraticante = value; }
            get { return this._statusPraticante; }
        }

        /// <summary>
        /// Error code from CheckNormal; see m_statoErr for the values.
        /// </summary>
        public short StatoErrore {
            set { this._statoErrore = value; }
            get { return this._statoErrore; }
        }

        public string StatoErrDesc {
            set { this._statoErrDesc = value; }
            get { return this._statoErrDesc; }
        }

        /// <summary>
        /// Output of CalcoloSospensioni, which resets it to zero before computing.
        /// </summary>
        public short GiorniSospensione {

            set { this._giornisospensione = value; }
            get { return this._giornisospensione; }
        }

        public short GiorniPratica {
            set { this._giornipratica = value; }
            get { return this._giornipratica; }
        }

        public CalcoloPraticantato() { //Constructor            
            _giornisospensione = 0;
            _giornipratica = 0;
            _sospensioniDt = null;
            _cumuliDt = null;
        }

        /// <summary>
        /// When set, Sospensioni reads the GiorniSosp and DataRipresa cells from these rows instead
        /// of querying the database.
        /// </summary>
        public DataGridView SospensioniDt {

            set { this._sospensioniDt = value; }
            get { return this._sospensioniDt; }
        }

        /// <summary>
        /// When set, the credit methods read the Codice, GiorniCumulo and DataFine cells in grid
        /// order. The database path orders rows by DataInizio instead.
        /// </summary>
        public DataGridView CumuliDt {

            set { this._cumuliDt = value; }
            get { return this._cumuliDt; }
        }

        /// <summary>
        /// Worked example: with no credit rows, 540 required days and 40 counted suspension days,
        /// CheckNormal in "P" mode sets the end date to the start date plus 580 days.
        /// </summary>
        public void EseguiCalcoloPraticantato(int idDatiPraticante, string dataInizio, string dataFine, short giorniPraticantato) {

            m_idDatiPratic = idDatiPraticante;
            m_dataInizioPrat = dataInizio;
            m_dataFinePrat = dataFine;
            _giorniPraticantato = giorniPraticantato;
            if (_giorniPraticantato == 0) throw new Exception("Calcolo praticantato - Periodo di Tirocinio non specificato");
            // Suspensions must be counted first because CheckNormal subtracts and adds them.
            // GestioneCumuli then sets m_flagCumuli, which chooses the branch below.
            Sospensioni();
            GestioneCumuli();
            //
            if (m_flagCumuli == "") {
                m_tipoPraticante = "P";
                m_genTipoPrat = "P";
                CheckNormal();
            } else {
                // This second pass totals the credit days and records the positions that the
                // branches below test.
                GestioneCumuli2();
                bool calcolato = false;
                //
                if (m_pointCumul > 0) {
                    //gestione dipendenza
                    m_tipoPraticante = "C";
                    m_giorniPratEffettiva = m_cntGiorniDip;
                    m_giorniDipendenza = m_cntGiorniDip;
                    m_giorniCumulo = m_cntGiorniCumulo;
                    m_giorniPratEffettiva += m_giorniCumulo;
                    if (m_pointDip == 0) m_tipoPraticante = "P";
                    // Without a start date nothing is computed here; control falls through, and
                    // m_giorniCumulo keeps the value just set.
                    if (m_dataInizioPrat != "") {
                        m_genTipoPrat = "P";
                        CheckNormal();
                        calcolato = true;
                    }
                }
                if (!calcolato) {
                    // With no employment rows and no start date, CheckNormal never runs, so the
                    // error code stays 0 and the input end date is returned unchanged.
                    if (m_pointDip == 0) {
                        m_tipoPraticante = "P";
                        m_genTipoPrat = "P";
                        if (m_dataInizioPrat != "") {
                            CheckNormal();
                        }
                    } else {
                        //
                        m_tipoPraticante = "D";
                        m_giorniPratEffettiva = m_cntGiorniDip;
                        m_giorniDipendenza = m_cntGiorniDip;
                        if (m_dataInizioPrat != "") {
                            // A non-empty start date can reach this branch only when m_pointCumul
                            // is zero.
                            m_tipoPraticante = "C";
                            m_genTipoPrat = "P";
                            CheckNormal();
                        } else {
                            // The start date becomes the DataFine of the last employment row, and
                            // CheckNormal runs in "D" mode from there.
                            m_dataInizioPrat = TrovaDataInizioPrat();
                            m_genTipoPrat = "D";
                            CheckNormal();
                        }
                    }
                }
            }
            //aggiorna parametri output
            _giorniDipendenza = m_giorniDipendenza;
            _giorniCumulo = m_giorniCumulo;
            _giorniPraticaEffettiva = m_giorniPratEffettiva;
            _giorniSospensioni = m_cntGiorniSosp;
            _tipoPraticante = m_tipoPraticante;
            _dataFinePraticantato = m_dataFinePrat;
            _statusPraticante = m_bSospeso;
            _statoErrore = m_statoErr;
            _statoErrDesc = m_statoErrDesc;
        }


        /// <summary>
        /// Adds up suspension days and decides whether the trainee is still suspended, from either
        /// the grid or the SospensRipresePratic rows.
        /// </summary>
        private void Sospensioni() {
            UtilitiesSupport _sup = new UtilitiesSupport();
            string dataripresa = "";
            if (SospensioniDt != null) {
                foreach (DataGridViewRow _item in SospensioniDt.Rows) {
                    // Only suspensions longer than 31 days count. Rows of 20, 45 and 60 days give
                    // 105.
                    if (Convert.ToInt16(_item.Cells["GiorniSosp"].Value.ToString()) > 31)
                        m_cntGiorniSosp += Convert.ToInt16(_item.Cells["GiorniSosp"].Value.ToString());
                    // This is overwritten for every row, so only the last row's resumption date
                    // reaches the test below.
                    dataripresa = _sup.normalize(_item.Cells["DataRipresa"].Value.ToString(), "datetime");
                }
            } else {
                // Rows are ordered by DataSospensione, so the last row is the latest suspension. A
                // DBNull resumption date turns into an empty string through ToString.
                DataTable dt = _dataInterface.returnData("*", "SospensRipresePratic", " IdDatiPraticante = " + m_idDatiPratic.ToString(),"DataSospensione");
                if (dt.Rows.Count > 0) {
                    foreach (DataRow _item in dt.Rows) {
                        if (Convert.ToInt16(_item["GiorniSosp"].ToString()) > 31)
                            m_cntGiorniSosp += Convert.ToInt16(_item["GiorniSosp"].ToString());
                        dataripresa = _item["DataRipresa"].ToString();
                    }
                }
            }
            if (m_cntGiorniSosp > 0)
                if (dataripresa == "")
                    m_bSospeso = true;
            
        }

        /// <summary>
        /// Derives m_flagCumuli from the credit codes. Example sequences: "P","P" gives "P";
        /// "D","P" gives "C"; "P","T" gives "T", because a later "F", "T" or "CS" overwrites the
        /// flag. Any other code throws, and GestioneCumuli2 relies on this because it ignores
        /// unknown codes.
        /// </summary>
        private void GestioneCumuli() {
            if (CumuliDt != null) {
                string val;
                foreach (DataGridViewRow _item in CumuliDt.Rows) {
                    val = _item.Cells["Codice"].Value.ToString().Trim();
                    switch (val) {
                        case "P":
                            // "P" keeps the flag at "P" only while nothing else has been seen;
                            // after any other code it becomes "C".
                            if (m_flagCumuli == "" || m_flagCumuli == "P")
                                m_flagCumuli = "P";
                            else
                                m_flagCumuli = "C";
                            break;
                        case "D":
                            m_flagCumuli = "C";
                            break;
                        case "F":
                            m_flagCumuli = "F";
                            break;
                        case "T":
                            m_flagCumuli = "T";
                            break;
                        case "CS":
                            m_flagCumuli = "CS";
                            break;
                        default:
                            throw new Exception("Calcolo praticantato: trovato cod. dipendenza ignoto.");
                    }
                }
            } else {
                // CodiceDipendenza is aliased to Codice so that both paths read the same column
                // name.
                DataTable dt = _dataInterface.returnData("*,CumuliDipenPrat.CodiceDipendenza as Codice", "CumuliDipenPrat", " IdDatiPraticante = " + m_idDatiPratic.ToString(), "DataInizio");
                if (dt.Rows.Count > 0) {
                    string val;
                    foreach (DataRow item in dt.Rows) {
                        val = item["Codice"].ToString().Trim();
                        switch (val) {
                            case "P":
                                if (m_flagCumuli == "" || m_flagCumuli == "P")
                                    m_flagCumuli = "P";
                                else
                                    m_flagCumuli = "C";
                                break;
                            case "D":
                                m_flagCumuli = "C";
                                break;
                            case "F":
                                m_flagCumuli = "F";
                                break;
                            case "T":
                                m_flagCumuli = "T";
                                break;
                            case "CS":
                                m_flagCumuli = "CS";
                                break;
                            default:
                                throw new Exception("Calcolo praticantato: trovato cod. dipendenza ignoto.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Totals credit days by kind and records the position of the last row of each kind, which
        /// EseguiCalcoloPraticantato and TrovaDataInizioPrat use later.
        /// </summary>
        private void GestioneCumuli2() {
            if (CumuliDt != null) {
                string val;
                foreach (DataGridViewRow _item in CumuliDt.Rows) {
                    // In the grid path _point is the 1-based row position. It is left at the row
                    // count after the loop. In the database path the Progressivo column is used
                    // instead and _point is not advanced.
                    _point++;
                    val = _item.Cells["Codice"].Value.ToString().Trim();
                    switch (val) {
                        case "D":
                            // A later "D" row overwrites this, so it ends at the last one.
                            m_pointDip = _point;
                            m_cntGiorniDip += Convert.ToInt16(_item.Cells["GiorniCumulo"].Value.ToString());
                            if (m_flagCumuli == "" || m_flagCumuli == "P")
                                m_flagCumuli = "P";
                            else
                                m_flagCumuli = "C";
                            break;
                        case "P":
                        case "F":
                        case "T":
                            m_pointCumul = _point;
                            m_cntGiorniCumulo += Convert.ToInt16(_item.Cells["GiorniCumulo"].Value.ToString());
                            break;
                        case "CS":
                            //sono gli anni di corso
                            m_pointCumul = _point;
                            m_cntGiorniCumulo += Convert.ToInt16(_item.Cells["GiorniCumulo"].Value.ToString());
                            break;
                        default:
                            break;
                    }
                }
            } else {
                // Same query as GestioneCumuli. Progressivo serves as the position, and
                // TrovaDataInizioPrat matches on it.
                DataTable dt = _dataInterface.returnData("*,CumuliDipenPrat.CodiceDipendenza as Codice", "CumuliDipenPrat", " IdDatiPraticante = " + m_idDatiPratic.ToString(), "DataInizio");
                if (dt.Rows.Count > 0) {
                    string val;
                    foreach (DataRow item in dt.Rows) {
                        val = item["Codice"].ToString().Trim();
                        switch (val) {
                            case "D":
                                m_pointDip = Convert.ToInt32(item["Progressivo"].ToString());
                                m_cntGiorniDip += Convert.ToInt16(item["GiorniCumulo"].ToString());
                                if (m_flagCumuli == "" || m_flagCumuli == "P")
                                    m_flagCumuli = "P";
                                else
                                    m_flagCumuli = "C";
                                break;
                            case "P":
                            case "F":
                            case "T":
                                m_pointCumul = Convert.ToInt32(item["Progressivo"].ToString());
                                m_cntGiorniCumulo += Convert.ToInt16(item["GiorniCumulo"].ToString());
                                break;
                            case "CS":
                                m_pointCumul = Convert.ToInt32(item["Progressivo"].ToString());
                                m_cntGiorniCumulo += Convert.ToInt16(item["GiorniCumulo"].ToString());
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the DataFine of the credit row at position m_pointDip, used as the start date
        /// when employment is the only basis.
        /// </summary>
        private string TrovaDataInizioPrat() {
            string _return = "";
            UtilitiesSupport _sup = new UtilitiesSupport();
            int cntPoint = 0;
            if (CumuliDt != null) {
                foreach (DataGridViewRow item in CumuliDt.Rows) {
                    cntPoint++;
                    // This matches the last "D" grid row, whose position GestioneCumuli2 stores
                    // in m_pointDip.
                    if (cntPoint == m_pointDip) {
                        _return = _sup.normalize(item.Cells["DataFine"].Value.ToString(), "datetime");
                    }
                }
            } else {
                // Selects by Progressivo. If several rows match, the last one returned wins.
                DataTable dt = _dataInterface.returnData("*", "CumuliDipenPrat", " IdDatiPraticante = " + m_idDatiPratic.ToString() + " and Progressivo = " + m_pointDip.ToString(),"");
                if (dt.Rows.Count > 0) {
                    foreach (DataRow item in dt.Rows) {
                        _return = item["DataFine"].ToString();
                    }
                }
            }
            // An empty result means no matching row or an empty date; both stop the calculation.
            if (_return.Equals("")) throw new Exception("Calcolo praticantato - Elaborazione data inizio: data non trovata.");
            return _return;
        }

        /// <summary>
        /// Counts the days from start to end, adds them to the effective days, and computes the
        /// expected end date. It never throws on bad spans; instead it leaves an error code and
        /// description.
        /// </summary>
        private void CheckNormal() {
            if (m_dataInizioPrat == "" || m_dataFinePrat == "") {                
                m_statoErr = 1;
                m_statoErrDesc = "data iniziale o finale non valorizzate.";
            } else {
                int diff = 0;
                // The DiffDate result with the "g" argument is treated here as a count of days.
                diff = algorithms.DiffDate(m_dataInizioPrat, m_dataFinePrat, "g");
                if (diff < 0) {                    
                    m_statoErr = 2;
                    m_statoErrDesc = "calcolo dei giorni di pratica ad oggi negativo.";
                } else {
                    // In "P" mode suspension days are removed from the counted span, for example
                    // 300 - 40 = 260.
                    if (m_genTipoPrat != "D")
                        m_totaleDiff = diff - m_cntGiorniSosp;
                    else
                        m_totaleDiff = diff;
                    // In "D" mode the span is counted inclusively and 40% of it is credited,
                    // rounded: 99 becomes 100, then 40. The full count of 100 stays in diff for
                    // the end date.
                    if (m_genTipoPrat == "D") {
                        m_totaleDiff++;
                        diff = m_totaleDiff;
                        Double dtest1 = Convert.ToDouble(m_totaleDiff);
                        m_totaleDiff = Convert.ToInt32(Math.Round(dtest1 * 0.40,0));
                    }
                    // Only "P" mode can reach this, when suspensions exceed the span.
                    if (m_totaleDiff < 0) {                        
                        m_statoErr = 3;
                        m_statoErrDesc = "gg pratica - gg sosp negativi.";
                    } else {
                        // Convert.ToInt16 throws an OverflowException if the total goes beyond the
                        // short range.
                        m_giorniPratEffettiva += Convert.ToInt16(m_totaleDiff);
                        int genSosp = 0;
                        // In "P" mode the end date covers the days still required: 540 - 100 - 80
                        // = 360, plus 40 suspension days, places it 400 days after the start. In
                        // "D" mode the inclusive span is used with no suspension days.
                        if (m_genTipoPrat != "D") {
                            genSosp = m_cntGiorniSosp;
                            diff = _giorniPraticantato;

                            diff = diff - m_giorniDipendenza - m_giorniCumulo;
                        } else
                            genSosp = 0;
                        m_dataFinePrat = GenDataFine(diff, genSosp);
                        if (m_dataFinePrat == "") {                            
                            m_statoErr = 6;
                            m_statoErrDesc = "calcolo data fine prat.";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the start date plus diff + genSosp days, or an empty string when that sum is
        /// negative. The start string is parsed with Convert.ToDateTime under the current culture.
        /// </summary>
        private string GenDataFine(int diff, int genSosp) {
            if ((diff + genSosp) < 0)
                return "";
            else {
                DateTime datainizio = Convert.ToDateTime(m_dataInizioPrat);
                datainizio = datainizio.AddDays(diff + genSosp);
                return datainizio.ToString("yyyy-MM-dd");
            }
            
        }


        /// <summary>
        /// Computes one suspension's days and the practice days around it. With a resumption date,
        /// if DiffDate gives 200 from start to resumption and 50 over the suspension, practice is
        /// 150, clamped at 0 when the suspension is longer.
        /// </summary>
        public void CalcoloSospensioni(string dataInizio, string dataSospensione, string dataRipresa) {
            _giornisospensione = 0;
            _giornipratica = 0;
            // With no resumption date, practice runs from the start up to the suspension date and
            // the suspension days stay 0.
            if (dataRipresa.Trim() == "")
                _giornipratica = Convert.ToInt16(algorithms.DiffDate(dataInizio, dataSospensione, "g"));
            else {
                _giornisospensione = Convert.ToInt16(algorithms.DiffDate(dataSospensione, dataRipresa, "g-1"));
                _giornipratica = Convert.ToInt16(algorithms.DiffDate(dataInizio, dataRipresa, "g-1"));
                _giornipratica = Convert.ToInt16(_giornipratica -_giornisospensione);
                if (Convert.ToInt16(_giornipratica) < 0)
                    _giornipratica = 0;
            }
        }

        /// <summary>
        /// Computes the credit for a single row of the given code into GiorniCumulo. Unknown codes
        /// leave it at 0.
        /// </summary>
        public void CalcoloSoloCumulo(string dataInizio, string dataFine, string tipoCumulo, short giorniPraticantato, string esitoSeCorso) {
            _giorniCumulo = 0;
            _giorniPraticantato = giorniPraticantato;            
            if (_giorniPraticantato == 0) throw new Exception("Calcolo praticantato - Periodo di Tirocinio non specificato");
            switch (tipoCumulo) {
                case "T":
                    // "T" credits the whole required period.
                    _giorniCumulo = _giorniPraticantato;
                    break;
                case "CS":
                    //sono gli anni di corso
                    if (esitoSeCorso == "S") {
                        _giorniCumulo = _giorniPraticantato;
                    } else {
                        _giorniCumulo = 0;
                    }
                    break;
                case "F":
                case "P":
                    _giorniCumulo = Convert.ToInt16(algorithms.DiffDate(dataInizio, dataFine, "g"));
                    break;
                case "D":
                    // Before the fixed cutoff date only 40% of the span counts, and
                    // Convert.ToInt16 rounds it: 13 days gives 5.2, which becomes 5. Unlike
                    // CheckNormal's "D" mode, no day is added first.
                    if (Convert.ToDateTime(dataInizio) >= Convert.ToDateTime("2012-08-16")) {
                        _giorniCumulo = Convert.ToInt16(algorithms.DiffDate(dataInizio, dataFine, "g"));
                    } else
                        _giorniCumulo = Convert.ToInt16(algorithms.DiffDate(dataInizio, dataFine, "g") * 0.40);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns false when any parameter row valid on the system date requires more years than
        /// the registration has. Example: a minimum of 5 with a seniority of 3 gives false. With no
        /// matching row it returns true.
        /// </summary>
        public bool ControlloAnzianitàProfessionista(DateTime _dataSistema, DateTime _dataIscrizioneAlbo)
        {
            UtilitiesSupport _sup = new UtilitiesSupport();
            // Seniority is the DiffDate result with the "a" argument between the normalized
            // registration and system dates.
            int anzianità = Convert.ToInt16(algorithms.DiffDate(
                                        _sup.normalize(_dataIscrizioneAlbo.ToShortDateString(), "datetime"),
                                        _sup.normalize(_dataSistema.ToShortDateString(), "datetime"), 
                                        "a"));
            // Selects parameter rows whose validity range, DataDecorrenza to DataTermine, contains
            // the system date.
            DataTable dt = _dataInterface.returnData("AnzianitàMinima", "TabellaParametriControlloProfessionista",
                                                                        "DataDecorrenza <= '" + _sup.normalize(_dataSistema.ToShortDateString(), "datetime") +
                                                                        "' and DataTermine >= '" + _sup.normalize(_dataSistema.ToShortDateString(), "datetime") + "'", 
                                                                        "DataDecorrenza");
            if (dt.Rows.Count > 0) 
                foreach (DataRow _data in dt.Rows)
                    if (Convert.ToInt32(_data["AnzianitàMinima"].ToString()) > anzianità)
                        return false;
            return true;
        }

        /// <summary>
        /// Returns false when adding one more trainee would exceed the MaxPraticantiAttivi of any
        /// parameter row valid on the system date.
        /// </summary>
        public bool ControlloPraticantiAttivi(DateTime _dataSistema, int _idProfessionista, int _idiscritto)
        {
            string whereclause = "";
            int praticanti;
            UtilitiesSupport _sup = new UtilitiesSupport();
            // A positive enrollment id takes precedence over the professional id as the filter.
            if (_idiscritto > 0)
                whereclause = "idDatiIscritto = " + _idiscritto.ToString();
            else
                whereclause = "IdDatiProfessionisti = " + _idProfessionista.ToString();
            // Only trainees flagged active with position type IP or AP are counted.
            whereclause += " and SePratAttivo = 'S' and DatiPraticante.TipoPosizioneGiuridica in ('IP','AP')";
            //calcola praticanti attivi con iscrizione in corso
            DataTable attivi = _dataInterface.returnData("isnull(count(*),0) as Attivi", "LinkPraticanteProf inner join DatiPraticante on LinkPraticanteProf.IdDatiPraticante = DatiPraticante.IdDatiPraticante ",
                                                                        whereclause, "");
            // COUNT without GROUP BY always returns one row. The + 1 counts the trainee being
            // added.
            praticanti = Convert.ToInt32(attivi.Rows[0]["Attivi"].ToString()) + 1;
            DataTable dt = _dataInterface.returnData("MaxPraticantiAttivi", "TabellaParametriControlloProfessionista",
                                                                          "DataDecorrenza <= '" + _sup.normalize(_dataSistema.ToShortDateString(), "datetime") +
                                                                          "' and DataTermine >= '" + _sup.normalize(_dataSistema.ToShortDateString(), "datetime") + "'",
                                                                          "DataDecorrenza");
            // With a maximum of 3, two active trainees give 3, which is allowed, while three
            // active give 4, which returns false.
            if (dt.Rows.Count > 0)
                foreach (DataRow _data in dt.Rows)
                    if (praticanti > Convert.ToInt32(_data["MaxPraticantiAttivi"].ToString()))
                        return false;
            return true;
        }
    }
}
