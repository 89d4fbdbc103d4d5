/*
 * Builds a list of members due for a medal. EseguiCalcolo loads each member with their latest
 * enrolment and cancellation dates, and asks CalcoloAnzianitàIscritti for their years of
 * continuous enrolment up to DataFine. When TrattaStorico is set, it adds the years of other
 * enrolments that share the same CodiceFiscale, then assigns a medal letter from the total.
 * TipoElaborazione selects which legal positions are loaded, and AnzianitàDa and Anzianitàa bound
 * the totals kept. All of these are set before calling EseguiCalcolo, which returns the filtered
 * table named Elenco.
 */
using System;
using System.Data;

namespace DataEntityThier
{
    [Serializable]
    /// <summary>
    /// descrizione dei parametri per estrazione elenco medaglie
    /// </summary>
    public class ElaboraElencoMedaglie
    {
        DateTime _dataFine;
        /// <summary>
        /// data fine del calcolo dell'anzianita
        /// </summary>
        public DateTime DataFine
        {
            get { return _dataFine; }
            set { _dataFine = value; }
        }
        bool _trattaStorico;
        /// <summary>
        /// if true include nel calcolo anche i dati precedenti alle cancellazioni, se esistenti
        /// </summary>
        public bool TrattaStorico
        {
            get { return _trattaStorico; }
            set { _trattaStorico = value; }
        }
        string _tipoElaborazione;
        /// <summary>
        /// tipo di elaborazione da eseguire
        /// I per iscritti, C per cancellati, T per tutti
        /// </summary>
        public string TipoElaborazione
        {
            get { return _tipoElaborazione; }
            set { _tipoElaborazione = value; }
        }
        /// <summary>
        /// Running total of years for the row being processed; it is reset to 0 at the start of
        /// each row and written to that row's Anzianità column.
        /// </summary>
        int _AnzianitàTotale;
        int _dummyid;
        int _anzianitàda;
        /// <summary>
        /// anni di anzianita dell'iscritto per calcolo medaglia da indicare da dove partre
        /// </summary>
        public int AnzianitàDa
        {
            get { return _anzianitàda; }
            set { _anzianitàda = value; }
        }
        int _anzianitàa;
        /// <summary>
        /// anni di anzianita dell'iscritto per calcolo medaglia da indicare fino a che numero di anni
        /// </summary>
        public int Anzianitàa
        {
            get { return _anzianitàa; }
            set { _anzianitàa = value; }
        }
        /// <summary>
        /// costruttore della classe
        /// </summary>
        public ElaboraElencoMedaglie()
        {
            // With both anzianità bounds left at 0, only rows whose total is 0 survive the final
            // filter, so callers set AnzianitàDa and Anzianitàa before calculating.
            _dataFine = DateTime.MinValue;
            _trattaStorico = false;
            _anzianitàa = 0;
            _anzianitàda = 0;
        }
        DataInterface _dataInterface = new DataInterface();
        UtilitiesSupport util = new UtilitiesSupport();
        
       public DataTable EseguiCalcolo()
        {
            try
            {
                UtilitiesSupport util = new UtilitiesSupport();
                string cWhere = "";
                // Only I, C and T are matched, case-sensitively; any other value, including the
                // null left by the constructor, keeps cWhere empty and hands returnData an empty
                // filter.
                switch (_tipoElaborazione)
                {
                    case "I":
                        cWhere = "TipoPosizioneGiuridica = 'IX'";
                        break;
                    case "C":
                        cWhere = "TipoPosizioneGiuridica = 'CA'";
                        break;
                    case "T":
                        cWhere = "TipoPosizioneGiuridica in ('IX','CA')";
                        break;
                }
                DataTable dt = new DataTable();
                CalcoloAnzianitàIscritti calcolo = new CalcoloAnzianitàIscritti();
                // Besides names and ids, the query takes per member the latest DataDecorrenza
                // among IX/ES variations and the latest DataDelibera among CA/CS variations, and
                // adds placeholder columns (Anzianità 0, blank Medaglia, null
                // DataConsegnaPrecedente, blank CollegioPrimaIscrizione and Reiscrizione) that the
                // loop fills in.
                dt = _dataInterface.returnData(
                    "Cognome,Nome,CodiceFiscale,DatiIscritto.IddatiIscritto,DatiIscritto.Matricola,DatiIscritto.TipoPosizioneGiuridica,dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDecorrenza) AS Expr1 FROM VarGiuriIscritto  WHERE VarGiuriIscritto.IdDatiIscritto = DatiIscritto.IdDatiIscritto and UPPER(VarGiuriIscritto.TipoPosizioneGiuridica) IN ('IX','ES'))) as DatadecorrenzaIscrizione,dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDelibera) AS Expr1 FROM VarGiuriIscritto  WHERE VarGiuriIscritto.IdDatiIscritto = DatiIscritto.IdDatiIscritto and UPPER(VarGiuriIscritto.TipoPosizioneGiuridica) IN ('CA','CS'))) as DatadeliberaCancellazione,isnull((dbo.NormalizzaIndirizzo(AnagraficaPersona.IdAnagrafica,'RE')),'') as IndirizzoResidenza,0 as Anzianità, ' ' as Medaglia,Convert(datetime,null,103) as DataConsegnaPrecedente,' ' as CollegioPrimaIscrizione, ' ' as Reiscrizione",
                    @" DatiIscritto inner join AnagraficaPersona on AnagraficaPersona.IdAnagrafica = DatiIscritto.IdAnagrafica ", 
                    cWhere,"");
                foreach (DataRow dr in dt.Rows)
                {
                    _AnzianitàTotale = 0;
                    // Rows without a valid enrolment date skip the calculation entirely and end
                    // with Anzianità 0 and a blank medal.
                    if (util.IsDate(dr["DatadecorrenzaIscrizione"].ToString(), false))
                    {
                        calcolo = new CalcoloAnzianitàIscritti();
                        calcolo.IdIscritto = Convert.ToInt32(dr["IddatiIscritto"].ToString());
                    _dummyid = Convert.ToInt32(dr["IddatiIscritto"].ToString()); 
                    calcolo.DataFine = _dataFine;
                        calcolo.PosizioneGiuridica = dr["TipoPosizioneGiuridica"].ToString();
                        calcolo.DataPrimaIscrizioneCollegio = Convert.ToDateTime(dr["DatadecorrenzaIscrizione"].ToString());
                        // Only cancelled positions (CA or CS) get a DataCancellazione; for any
                        // other position it is not set here.
                        if (calcolo.PosizioneGiuridica.Trim().ToUpper() == "CA" | calcolo.PosizioneGiuridica.Trim().ToUpper() == "CS")
                            calcolo.DataCancellazione = Convert.ToDateTime(dr["DataDeliberaCancellazione"].ToString());
                        calcolo.SeCalcoloMedaglie = true;
                        calcolo.Eseguicalcolo();
                        // The total starts from this enrolment's continuous years; earlier
                        // enrolments may add to it below.
                        _AnzianitàTotale = calcolo.OutAnniIscrizioneContinua;
                        if (calcolo.OutIdCollegioPrimaIscrizione > 0)
                        {
                            // Rows[0] expects the collegio id to exist; a missing one throws and
                            // aborts the whole run through the catch. The description is stored
                            // only when the Sigla is not RM, so RM leaves the column blank.
                            DataRow _ridr = _dataInterface.returnData("Descrizione,Sigla", "TabellaCollegi", "IdCollegi = " + calcolo.OutIdCollegioPrimaIscrizione.ToString(),"" ).Rows[0];
                            if (!(_ridr["Sigla"].ToString().ToUpper().Trim() == "RM")) dr["CollegioPrimaIscrizione"] = _ridr["Descrizione"].ToString();
                        }
                        if (_trattaStorico)
                        {
                            // Fetches every other enrolment record with the same CodiceFiscale,
                            // excluding the current one, with the same date columns as the main
                            // query.
                            DataTable _dt = _dataInterface.returnData("DatiIscritto.IddatiIscritto,DatiIscritto.TipoPosizioneGiuridica,dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDecorrenza) AS Expr1 FROM VarGiuriIscritto  WHERE VarGiuriIscritto.IdDatiIscritto = DatiIscritto.IdDatiIscritto and UPPER(VarGiuriIscritto.TipoPosizioneGiuridica) IN ('IX','ES'))) as DatadecorrenzaIscrizione,dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDelibera) AS Expr1 FROM VarGiuriIscritto  WHERE VarGiuriIscritto.IdDatiIscritto = DatiIscritto.IdDatiIscritto and UPPER(VarGiuriIscritto.TipoPosizioneGiuridica) IN ('CA','CS'))) as DatadeliberaCancellazione",
                            @" DatiIscritto inner join AnagraficaPersona on AnagraficaPersona.IdAnagrafica = DatiIscritto.IdAnagrafica ",
                            "CodiceFiscale = '" + dr["CodiceFiscale"].ToString().Trim().Replace("'", "''") + "' and DatiIscritto.IddatiIscritto <> " + dr["IddatiIscritto"].ToString(), "");
                            foreach (DataRow _drRemuove in _dt.Rows)
                            {
                                if (util.IsDate(_drRemuove["DatadecorrenzaIscrizione"].ToString(), false))
                                {
                                    calcolo = new CalcoloAnzianitàIscritti();
                                    calcolo.IdIscritto = Convert.ToInt32(_drRemuove["IddatiIscritto"].ToString());
                                    calcolo.DataFine = _dataFine;
                                    calcolo.PosizioneGiuridica = _drRemuove["TipoPosizioneGiuridica"].ToString();
                                    calcolo.DataPrimaIscrizioneCollegio = Convert.ToDateTime(_drRemuove["DatadecorrenzaIscrizione"].ToString());
                                    if (calcolo.PosizioneGiuridica.Trim().ToUpper() == "CA" | calcolo.PosizioneGiuridica.Trim().ToUpper() == "CS")
                                        calcolo.DataCancellazione = Convert.ToDateTime(_drRemuove["DataDeliberaCancellazione"].ToString());
                                    calcolo.SeCalcoloMedaglie = true;
                                    calcolo.Eseguicalcolo();
                                    // Each earlier enrolment with a valid date adds its own
                                    // continuous years; for example, 20 current years plus 8 from
                                    // a previous enrolment give 28, which maps to medal A below.
                                    _AnzianitàTotale += calcolo.OutAnniIscrizioneContinua;
                                    // Reiscrizione ends up with the outcome of the last earlier
                                    // enrolment examined: * for a valid date, the error text
                                    // otherwise.
                                    dr["Reiscrizione"] = "*";
                                }
                                else
                                    dr["Reiscrizione"] = "Errore nella determinazione";
                            }
                        }
                    }
                    dr["Anzianità"] = _AnzianitàTotale;
                    // Bands: 25 to 34 years gives A, 35 to 49 gives O, and 50 or more gives P.
                    // Under 25, the blank placeholder is kept; for example, 34 gives A and 35
                    // gives O.
                    if (_AnzianitàTotale < 35 & _AnzianitàTotale >= 25) dr["Medaglia"] = "A";
                    else if (_AnzianitàTotale < 50 & _AnzianitàTotale > 34) dr["Medaglia"] = "O";
                    else if (_AnzianitàTotale >= 50) dr["Medaglia"] = "P";
                    // Only rows inside the requested range look up an earlier medal of the same
                    // letter; rows outside it are deleted in the next pass.
                    if (_AnzianitàTotale >= _anzianitàda & _AnzianitàTotale <= _anzianitàa)
                    {
                        DataTable _dtMedaglie = _dataInterface.returnData("dbo.CNV_DATA_NORMAL(IdDataCerimonia) as DataCerimonia", "Medaglie",
                            "IddatiIscritto = " + dr["IddatiIscritto"].ToString() + " and TipoMedaglia = '" + dr["Medaglia"].ToString() + "'", "");
                        // When several ceremonies match, each one overwrites the previous, so the
                        // date from the last row returned is kept.
                        foreach (DataRow _dr in _dtMedaglie.Rows)
                        {
                            dr["DataConsegnaPrecedente"] = Convert.ToDateTime(_dr["DataCerimonia"].ToString());
                        }
                    }
                }
                // Keeps only totals between AnzianitàDa and Anzianitàa, both inclusive; for
                // example, with 25..34, totals of 24 and 35 are deleted.
                for (int i = 0; i < dt.Rows.Count; i++ )
                {
                    if ( Convert.ToInt32(dt.Rows[i]["Anzianità"].ToString()) < _anzianitàda | Convert.ToInt32(dt.Rows[i]["Anzianità"].ToString()) > _anzianitàa)
                        dt.Rows[i].Delete();
                }
                dt.TableName = "Elenco";
                return dt ;
            }
            catch (Exception Err)
            {
                // Any failure, including a missing collegio row, is rethrown as a plain Exception
                // carrying only the original message.
                throw new Exception(Err.Message);
            }
        }
    }
}
