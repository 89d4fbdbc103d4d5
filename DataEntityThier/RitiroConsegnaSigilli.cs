/*
 * Builds a filter-condition string from optional range criteria and uses it to query one of two
 * seal views, or returns just the string. Callers set the Da/A bound properties, then call
 * EstraiDati. A zero, blank or DateTime.MinValue bound adds no clause. SeConsegnaRitiro picks the
 * view and how the DataProvvedimento range is applied. The result comes back as object: either the
 * condition string or a DataTable from DataInterface.returnData.
 */
using System;
using System.Data;

namespace DataEntityThier
{
    public class RitiroConsegnaSigilli
    {
        /// <summary>
        /// Each Da/A pair is a lower/upper bound, and both ends are inclusive in EstraiDati (&gt;=
        /// and &lt;=).
        /// </summary>
        private int _matricolaDa;
        private int _matricolaA;
        private string _cognomeDa;
        private string _cognomeA;
        private string _nomeDa;
        private string _nomeA;
        private DateTime _dataSistema;
        private DateTime _dataDecorrenzaDa;
        private DateTime _dataDecorrenzaA;

        private DateTime _dataprovvedimentoDa;
        private DateTime _dataprovvedimentoA;
        /// <summary>
        /// Read only when SeConsegnaRitiro is 2, where it decides whether DataProvvedimento must
        /// fall inside or outside the bounds.
        /// </summary>
        private bool _seRitiroSi;
        private int _seConsegnaRitiro;
        /// <summary>
        /// In every branch except SeConsegnaRitiro == 2, this is matched by equality against
        /// SigilliConsegnati, so the default 0 is a real filter and not "no filter".
        /// </summary>
        private int _numSigillo;




        public int MatricolaDa { get => _matricolaDa; set => _matricolaDa = value; }
        public int MatricolaA { get => _matricolaA; set => _matricolaA = value; }
        public string CognomeDa { get => _cognomeDa; set => _cognomeDa = value; }
        public string CognomeA { get => _cognomeA; set => _cognomeA = value; }
        public string NomeDa { get => _nomeDa; set => _nomeDa = value; }
        public string NomeA { get => _nomeA; set => _nomeA = value; }
        public DateTime DataDecorrenzaDa { get => _dataDecorrenzaDa; set => _dataDecorrenzaDa = value; }
        public DateTime DataDecorrenzaA { get => _dataDecorrenzaA; set => _dataDecorrenzaA = value; }
        public DateTime DataProvvedimentoDa { get => _dataprovvedimentoDa; set => _dataprovvedimentoDa = value; }
        public DateTime DataProvvedimentoA { get => _dataprovvedimentoA; set => _dataprovvedimentoA = value; }
        public bool SeRitiroSi { get => _seRitiroSi; set => _seRitiroSi = value; }
        public int SeConsegnaRitiro { get => _seConsegnaRitiro; set => _seConsegnaRitiro = value; }
        public int NumSigillo { get => _numSigillo; set => _numSigillo = value; }

        private DataInterface _dataInterface = new DataInterface();
        Algorithms algorithms = new Algorithms();
        UtilitiesSupport util = new UtilitiesSupport();

        /// <summary>
        /// These defaults are the "no filter" markers EstraiDati checks for, so a fresh instance
        /// adds no range clauses, only each branch's closing clause.
        /// </summary>
        public RitiroConsegnaSigilli(DateTime DataSistema)
        {
            _matricolaDa = 0;
            _matricolaA = 0;
            _cognomeDa = "";
            _cognomeA = "";
            _nomeDa = "";
            _nomeA = "";
            _dataSistema = DataSistema;
            _dataDecorrenzaDa = DateTime.MinValue;
            _dataDecorrenzaA = DateTime.MinValue;
            _dataprovvedimentoDa = DateTime.MinValue;
            _dataprovvedimentoA = DateTime.MinValue;
            SeRitiroSi = false;
            SeConsegnaRitiro = 0;
            NumSigillo = 0;

        }


        /// <summary>
        /// Estrae i dati dei sigilli seguendo la richiesta dell'utente
        /// </summary>
        /// <param name="soloCondizioni">se vero restituisce solo la stringa delle condizioni</param>
        public object EstraiDati(Boolean soloCondizioni)
        {
            try
            {
                // Every optional clause ends in " And " and a closing clause ends the string.
                // Example: MatricolaDa 100, MatricolaA 200, SeConsegnaRitiro 1, NumSigillo 3 gives
                // "Matricola >= 100 And Matricola <=200 And SigilliConsegnati = 3".
                string condizioni = "";
                // compongo la stringa
                if (_matricolaDa > 0)
                    condizioni += "Matricola >= " + _matricolaDa + " And ";
                if (_matricolaA > 0)
                    condizioni += "Matricola <=" + _matricolaA + " And ";
                // Input is trimmed and compared with the right-trimmed column, and single quotes
                // are doubled for the SQL literal, so O'Neil becomes 'O''Neil'.
                if (_cognomeDa.ToString().Trim() != "")
                    condizioni += "Rtrim(Cognome) >='" + _cognomeDa.ToString().Trim().Replace("'", "''") + "' And ";
                if (_cognomeA.ToString().Trim() != "")
                    condizioni += "Rtrim(Cognome) <='" + _cognomeA.ToString().Trim().Replace("'", "''") + "' And ";
                if (_nomeDa.ToString().Trim() != "")
                    condizioni += "Rtrim (Nome) >='" + _nomeDa.ToString().Trim().Replace("'", "''") + "' And ";
                if (_nomeA.ToString().Trim() != "")
                    condizioni += "Rtrim (Nome) <='" + _nomeA.ToString().Trim().Replace("'", "''") + "' And ";
                // Dates go through ToString and util.normalize and are compared as text with the
                // Cnv_Data_Char result. isnull turns a missing date into '', which fails any >=
                // bound with a non-empty value and passes any <= bound.
                if (_dataDecorrenzaDa != System.DateTime.MinValue)
                    condizioni += "isnull(dbo.Cnv_Data_Char(DatadecorrenzaIscrizione),'') >= '" + util.normalize(DataDecorrenzaDa.ToString(), "datetime") + "' And ";
                if (_dataDecorrenzaA != System.DateTime.MinValue)
                    condizioni += " isnull(dbo.Cnv_Data_Char(DatadecorrenzaIscrizione),'') <= '" + util.normalize(DataDecorrenzaA.ToString(), "datetime") + "' And ";

                DataTable datiSigilli = null;

                // Only the value 2 selects ViewRitiroVecchiSigilli. Any other value, including the
                // default 0, takes the else branch and ViewConsegnaNuoviSigilli.
                if (SeConsegnaRitiro == 2)
                {
                    // ESTRAGGO I VECCHI SIGILLI CONSEGNATI O RITIRATI
                    if (SeRitiroSi)
                    {
                        if (_dataprovvedimentoDa != System.DateTime.MinValue)
                            condizioni += "isnull(dbo.Cnv_Data_Char(DataProvvedimento),'') >= '" + util.normalize(DataProvvedimentoDa.ToString(), "datetime") + "' And ";
                        if (_dataprovvedimentoA != System.DateTime.MinValue)
                            condizioni += " isnull(dbo.Cnv_Data_Char(DataProvvedimento),'') <= '" + util.normalize(DataProvvedimentoA.ToString(), "datetime") + "' And ";
                    }
                    else
                    {
                        // Unlike the other branches, this one excludes decision dates inside the
                        // range. With only the start set, the range has no end; otherwise both
                        // bounds are written, even when they are still DateTime.MinValue.
                        if (_dataprovvedimentoA == System.DateTime.MinValue && _dataprovvedimentoDa != System.DateTime.MinValue)
                            condizioni += "isnull(dbo.Cnv_Data_Char(DataProvvedimento),'') <'" + util.normalize(DataProvvedimentoDa.ToString(), "datetime") + "' And ";
                        else
                            condizioni += "(isnull(dbo.Cnv_Data_Char(DataProvvedimento),'') <'" + util.normalize(DataProvvedimentoDa.ToString(), "datetime") + "' or  isnull(dbo.Cnv_Data_Char(DataProvvedimento),'') >'" + util.normalize(DataProvvedimentoA.ToString(), "datetime") + "') And ";
                    }
                    // Closes the trailing " And ". With no criteria set, the whole condition is
                    // just "0=0".
                    condizioni += "0=0";  // per chiudere la stringa
                    // Returns before any query runs. The caller must cast the object result to
                    // string here, or to DataTable otherwise.
                    if (soloCondizioni)
                        return condizioni;
                    datiSigilli = _dataInterface.returnData("*", "ViewRitiroVecchiSigilli", condizioni, "");
                }
                else
                {
                    if (_dataprovvedimentoDa != System.DateTime.MinValue)
                        condizioni += "isnull(dbo.Cnv_Data_Char(DataProvvedimento),'') >= '" + util.normalize(DataProvvedimentoDa.ToString(), "datetime") + "' And ";
                    if (_dataprovvedimentoA != System.DateTime.MinValue)
                        condizioni += " isnull(dbo.Cnv_Data_Char(DataProvvedimento),'') <= '" + util.normalize(DataProvvedimentoA.ToString(), "datetime") + "' And ";

                    // This clause closes the else-branch string in place of "0=0", so the
                    // NumSigillo filter is always present on this path.
                    condizioni += "SigilliConsegnati = " + NumSigillo;

                    if (soloCondizioni)
                        return condizioni;

                    datiSigilli = _dataInterface.returnData("*", "ViewConsegnaNuoviSigilli", condizioni, "");

                }

                // Holds whichever view's DataTable was returned. Code reaches this line only when
                // soloCondizioni is false.
                return datiSigilli;

            }
            catch (Exception er)
            {
                // Callers get a plain Exception with only the original message. The original
                // exception type and inner exception are not passed on.
                throw new Exception(er.Message);
                
            }
        }
    }
}
