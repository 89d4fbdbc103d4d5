/*
 * Turns a set of optional filter values into a SQL condition string and, unless only the condition
 * is wanted, runs the query that matches the chosen report type and returns the resulting
 * DataTable. Callers construct the object with a reference date, set the filter properties they
 * need, then call EstraiDati; a filter left at its constructor default (empty string, zero, false
 * or DateTime.MinValue) adds nothing to the condition. EstraiDati first builds the condition as a
 * chain of fragments joined by "And", then uses it in one of several queries through the shared
 * DataInterface helper. For some report types it also enriches each returned row with further
 * per-row lookups. ElencoPosizioni normalizes a comma-separated list of codes into a quoted IN
 * list, used both by the condition and by the per-year counts.
 */
#define TRACE

using System;
using System.Collections.Generic;
using System.Data;

namespace DataEntityThier
{
    /// <summary>
    /// Holds filter state between property assignment and EstraiDati; only the constructor sets
    /// defaults, so reusing one instance for a second extraction keeps every filter set for the
    /// first.
    /// </summary>
    public class PreparaDatiStampa
    {
        #region Fields

        /// <summary>
        /// Paired fields ending in Da and A are lower and upper bounds. Matricola and CAP bounds
        /// are applied one by one, so a single bound gives an open-ended range, while zero or an
        /// empty string skips that bound. The name and comune bounds follow extra rules in
        /// EstraiDati.
        /// </summary>
        int _matricolaDa;
        int _matricolaA;
        string _cognomeDa;
        string _cognomeA;
        string _nomeDa;
        string _nomeA;
        string _comuneDa;
        string _comuneA;
        string _capDa;
        string _capA;
        /// <summary>
        /// "R", "P" or "S" picks the Residenza, Postale or Studio columns tested by the comune, CAP
        /// and missing-address filters; any other value, including the default empty string, drops
        /// those filters without error.
        /// </summary>
        string _tipoIndirizzo;
        /// <summary>
        /// Comma-separated position codes, quoted or bare; they always pass through ElencoPosizioni
        /// before being placed in an IN list.
        /// </summary>
        string _posizioniGiuridiche;
        /// <summary>
        /// Read only as the last year of the per-year count loop, and only when DataDecorrenzaA is
        /// not set.
        /// </summary>
        DateTime _dataSistema;
        /// <summary>
        /// DateTime.MinValue marks an unset date for every date filter; any other value is turned
        /// into text with util.normalize before being compared.
        /// </summary>
        DateTime _dataDeliberaDa;
        DateTime _dataDeliberaA;
        DateTime _dataDecorrenzaDa;
        DateTime _dataDecorrenzaA;
        DateTime _dataConsegnaFirmaDa;
        DateTime _dataConsegnaFirmaA;
        string _whereCond;
        /// <summary>
        /// Selects both the extra FirmaDigitale conditions and which query EstraiDati runs ("L",
        /// "A", "R", "LCFDG" or "LCFDR"); any other value returns a null table.
        /// </summary>
        string _tipoprospetto;
        bool _indirizziMancanti;
        bool _vvFF;
        bool _controlloSospensioniPraticanti;
        /// <summary>
        /// Semicolon-separated EsitoPositivo values; when not blank, the "R" report joins
        /// CumuliDipenPrat and keeps only rows with those outcomes.
        /// </summary>
        string _controlloEsitiCorsoAlternativo;
        /// <summary>
        /// Zero means no exam-session filter. When it is positive, both Anno and Progressivo are
        /// added, so the progressive number is used as it stands even if left at zero.
        /// </summary>
        int _annoSessioneEsamiPraticanti;
        int _progSessioneEsamiPraticanti;
        DateTime _dataRifSessioneEsamiPraticanti;
        string _tipoDocum;
        string _tipoDocEsamiPraticanti;
        int _annoEsameAbilitazDa;
        int _annoEsameAbilitazA;
        /// <summary>
        /// Chooses between two ways of counting VarGiuriIscritto positions in the per-year report.
        /// </summary>
        bool _sePosizioniAnnoSospesiInclusi;
        bool _sePratTermineTirocinio;
        bool _seSospRevoca;
        bool _sePratAbilitati;
        bool _sePosizioniAnno;
        /// <summary>
        /// Shared by the suspension and end-of-traineeship filters: the same pair bounds
        /// DataTermine in one and DataFineTirocinio in the other.
        /// </summary>
        DateTime _dataVarDa;
        DateTime _dataVarA;
        /// <summary>
        /// The Ex818 dates and protocol values take effect only when VVFF is true.
        /// </summary>
        DateTime _ex818DatadomandaDa;
        DateTime _ex818DatadomandaA;
        DateTime _ex818DataEmissioneDa;
        DateTime _ex818DataEmissioneA;
        int _ex818AnnoProtocollo;
        int _ex818NumeroProtocollo;
        #endregion
        #region Public properties
        /// <summary>
        /// Plain accessors with no checks; assigning null to a string property makes the Trim calls
        /// in EstraiDati throw, which surfaces as a generic Exception.
        /// </summary>
        public bool SePratTermineTirocinio { get { return(_sePratTermineTirocinio); } set { _sePratTermineTirocinio = value; } }
        public bool SeSospRevoca { get { return(_seSospRevoca); } set { _seSospRevoca = value; } }
        public bool SePratAbilitati { get { return(_sePratAbilitati); } set { _sePratAbilitati = value; } }
        public bool SePosizioniAnno { get { return(_sePosizioniAnno); } set { _sePosizioniAnno = value; } }
        public DateTime DataVarDa { get { return(_dataVarDa); } set { _dataVarDa = value; } }
        public DateTime DataVarA { get { return(_dataVarA); } set { _dataVarA = value; } }
        public string ControlloEsitiCorsoAlternativo { get { return(_controlloEsitiCorsoAlternativo); } set { _controlloEsitiCorsoAlternativo = value; } }
        public bool ControlloSospensioniPraticanti { get { return(_controlloSospensioniPraticanti); } set { _controlloSospensioniPraticanti = value; } }
        public DateTime Ex818DatadomandaDa { get { return(_ex818DatadomandaDa); } set { _ex818DatadomandaDa = value; } }
        public DateTime Ex818DatadomandaA { get { return(_ex818DatadomandaA); } set { _ex818DatadomandaA = value; } }
        public DateTime Ex818DataEmissioneDa { get { return(_ex818DataEmissioneDa); } set { _ex818DataEmissioneDa = value; } }
        public DateTime Ex818DataEmissioneA { get { return(_ex818DataEmissioneA); } set { _ex818DataEmissioneA = value; } }
        public int Ex818AnnoProtocollo { get { return(_ex818AnnoProtocollo); } set { _ex818AnnoProtocollo = value; } }
        public int Ex818NumeroProtocollo { get { return(_ex818NumeroProtocollo); } set { _ex818NumeroProtocollo = value; } }
        public int MatricolaDa { get { return(_matricolaDa); } set { _matricolaDa = value; } }
        public int MatricolaA { get { return(_matricolaA); } set { _matricolaA = value; } }
        public string CognomeDa { get { return _cognomeDa; } set { _cognomeDa = value; } }
        public string CognomeA { get { return _cognomeA; } set { _cognomeA = value; } }
        public string NomeDa { get { return _nomeDa; } set { _nomeDa = value; } }
        public string NomeA { get { return _nomeA; } set { _nomeA = value; } }
        public string ComuneDa { get { return _comuneDa; } set { _comuneDa = value; } }
        public string ComuneA { get { return _comuneA; } set { _comuneA = value; } }
        public string CapDa { get { return _capDa; } set { _capDa = value; } }
        public string CapA { get { return _capA; } set { _capA = value; } }
        public string PosizioniGiuridiche { get { return(_posizioniGiuridiche); } set { _posizioniGiuridiche = value; } }
        public DateTime DataDeliberaDa { get { return(_dataDeliberaDa); } set { _dataDeliberaDa = value; } }
        public DateTime DataDeliberaA { get { return(_dataDeliberaA); } set { _dataDeliberaA = value; } }
        public DateTime DataDecorrenzaDa { get { return(_dataDecorrenzaDa); } set { _dataDecorrenzaDa = value; } }
        public DateTime DataDecorrenzaA { get { return(_dataDecorrenzaA); } set { _dataDecorrenzaA = value; } }
        public DateTime DataConsegnaFirmaDa { get { return(_dataConsegnaFirmaDa); } set { _dataConsegnaFirmaDa = value; } }
        public DateTime DataConsegnaFirmaA { get { return(_dataConsegnaFirmaA); } set { _dataConsegnaFirmaA = value; } }
        public string TipoIndirizzo { get { return(_tipoIndirizzo); } set { _tipoIndirizzo = value; } }
        public string TipoProspetto { get { return(_tipoprospetto); } set { _tipoprospetto = value; } }
        public bool IndirizziMancanti { get { return(_indirizziMancanti); } set { _indirizziMancanti = value; } }
        public bool VVFF { get { return(_vvFF); } set { _vvFF = value; } }
        public int AnnoSessioneEsamiPraticanti { get { return(_annoSessioneEsamiPraticanti); } set { _annoSessioneEsamiPraticanti = value; } }
        public int ProgSessioneEsamiPraticanti { get { return(_progSessioneEsamiPraticanti); } set { _progSessioneEsamiPraticanti = value; } }
        public DateTime DataRifSessioneEsamiPraticanti { get { return (_dataRifSessioneEsamiPraticanti); } set { _dataRifSessioneEsamiPraticanti = value; } }
        public string TipoDocum { get { return (_tipoDocum); } set { _tipoDocum = value; } }
        public string TipoDocEsamiPraticanti { get { return (_tipoDocEsamiPraticanti); } set { _tipoDocEsamiPraticanti = value; } }
        public int AnnoEsameAbilitazDa { get { return (_annoEsameAbilitazDa); } set { _annoEsameAbilitazDa = value; } }
        public int AnnoEsameAbilitazA { get { return (_annoEsameAbilitazA); } set { _annoEsameAbilitazA = value; } }
        public bool SePosizioniAnnoSospesiInclusi { get { return(_sePosizioniAnnoSospesiInclusi); } set { _sePosizioniAnnoSospesiInclusi = value; } }
        #endregion
        #region Constructor
        /// <summary>
        /// Sets every filter to its "not applied" value and stores the reference date; the helper
        /// fields in the Data Access region are created by their initializers before this body
        /// runs.
        /// </summary>
        public PreparaDatiStampa(DateTime DataSistema)
        {
            _matricolaDa = 0;
            _matricolaA = 0;
            _cognomeDa = "";
            _cognomeA = "";
            _nomeDa = "";
            _nomeA = "";
            _comuneDa = "";
            _comuneA = "";
            _capDa = "";
            _capA = "";
            _tipoIndirizzo = "";
            _posizioniGiuridiche = "";
            _tipoprospetto = "";
            _dataSistema = DataSistema;
            _dataDeliberaDa = DateTime.MinValue;
            _dataDeliberaA = DateTime.MinValue;
            _dataDecorrenzaDa = DateTime.MinValue;
            _dataDecorrenzaA = DateTime.MinValue;
            _dataConsegnaFirmaDa = DateTime.MinValue;
            _dataConsegnaFirmaA = DateTime.MinValue;
            _indirizziMancanti = false;
            _ex818AnnoProtocollo = 0;
            _ex818NumeroProtocollo = 0;
            _ex818DatadomandaDa = DateTime.MinValue;
            _ex818DatadomandaA = DateTime.MinValue;
            _ex818DataEmissioneDa = DateTime.MinValue;
            _ex818DataEmissioneA = DateTime.MinValue;
            _vvFF = false;
            _controlloSospensioniPraticanti = false;
            _controlloEsitiCorsoAlternativo = "";
            _annoSessioneEsamiPraticanti = 0;
            _progSessioneEsamiPraticanti = 0;
            _dataRifSessioneEsamiPraticanti = DateTime.MinValue;
            _tipoDocum = "";
            _tipoDocEsamiPraticanti = "";
            _sePratTermineTirocinio = false;
            _seSospRevoca = false;
            _sePratAbilitati = false;
            _sePosizioniAnno = false;
            _dataVarDa = DateTime.MinValue;
            _dataVarA = DateTime.MinValue;
            _annoEsameAbilitazDa = 0;
            _annoEsameAbilitazA = 0;
        }
        #endregion
        #region Data Access
        /// <summary>
        /// Each instance owns its own helpers. The calls below pass returnData a select list, a
        /// source table or join, a condition and an order string (empty for none), and use the
        /// result as a DataTable.
        /// </summary>
        DataInterface _dataInterface = new DataInterface();
        Algorithms algorithms = new Algorithms();
        UtilitiesSupport util = new UtilitiesSupport();
        #endregion
        #region Public methods
        /// <summary>
        /// Returns the condition string when soloCondizioni is true; otherwise it returns a
        /// DataTable, or null for an unrecognized TipoProspetto. Callers must cast according to the
        /// flag they pass.
        /// </summary>
        public object EstraiDati(bool soloCondizioni)
        {
            try
            {
                // Each fragment is appended with a trailing "And" so it chains into the next. The
                // chain is closed later by the position IN list or by "0=0", so that closing step
                // must stay after every fragment that ends in "And".
                string wherecond = "";
                /*
                 * Candidati effettivi ed abilitati
                 * Questo è il primo check da fare poichè in query serve solo per non eseguire l'elaborazione
                 * nel caso in cui il tipo documento è uno dei valori della where        
                 */
                if(_tipoDocum != "")
                    switch (_tipoDocum)
                    {
                        // Only the values "1", "2" and "3" add a restriction; any other non-empty
                        // document type leaves the condition unchanged.
                        case "1": // invio atto di nascita comunale
                            wherecond += "IdMotivoVariazionePG <> 4 And IsNull(Pec, '') Like '%geopec.it%' And ";
                            break;
                        case "2": // comunicazione cambio indirizzo
                        case "3": // comunicazione cambio cell e email
                            wherecond += "IdDatiIscritto In (Select IdDatiIscritto From FirmaDigitale) And ";
                            break;
                    }

                /*
                 * Esami di stato praticanti 
                 */
                if (_annoSessioneEsamiPraticanti > 0)
                {
                    // For example, anno 7 and progressivo 2 add "Anno = 7 And Progressivo = 2 And
                    // "; document type "22" further limits rows to 'effettivo' or 'supplente'
                    // assignments.
                    wherecond += "Anno = " + _annoSessioneEsamiPraticanti + " And Progressivo = " + _progSessioneEsamiPraticanti + " And ";
                    switch (_tipoDocEsamiPraticanti)
                    {
                        case "22":
                            wherecond += "TipoIncarico In ('effettivo', 'supplente') And ";
                            break;
                    }
                }

                /*
                 * Firma digitale
                 */
                switch (_tipoprospetto)
                {
                    // Both signature reports test DataRitiroFirma as text: LCFDG keeps rows where
                    // it is null or empty, and LCFDR keeps the others.
                    case "LCFDG": // consegna firma da generare
                        wherecond += "IsNull(FirmaDigitale.DataRitiroFirma, '') = '' And ";
                        break;
                    case "LCFDR":
                        wherecond += "IsNull(FirmaDigitale.DataRitiroFirma, '') <> '' And ";
                        // The delivery-date range is applied only when both bounds are set; a
                        // single bound is ignored.
                        if (_dataConsegnaFirmaDa != DateTime.MinValue && _dataConsegnaFirmaA != DateTime.MinValue)
                            wherecond += "FirmaDigitale.DataConsegnaFirma Between '" + util.normalize(_dataConsegnaFirmaDa.ToString(), "datetime") + "' And '" + util.normalize(_dataConsegnaFirmaA.ToString(), "datetime") + "' And ";
                        break;
                }

                // Each matricola bound stands alone: for example, MatricolaDa 100 with MatricolaA
                // 0 gives only "Matricola >= 100".
                if (_matricolaDa > 0)
                    wherecond += "Matricola >= " + _matricolaDa + " And ";
                if (_matricolaA > 0)
                    wherecond += "Matricola <=" + _matricolaA + " And ";
                // Surname-only bounds apply when the matching first-name bound is empty. When both
                // are filled, the next checks compare the concatenation instead: CognomeDa "Ab"
                // with NomeDa "Cd" gives "Rtrim(Cognome) + Rtrim(Nome) >= 'AbCd'". A first name
                // without a surname adds nothing, and single quotes in every text value are
                // doubled.
                if (_cognomeDa.Trim() != "" && _nomeDa.Trim() == "")
                    wherecond += "Rtrim(Cognome) >= '" + _cognomeDa.Trim().Replace("'", "''") + "' And ";
                if (_cognomeA.Trim() != "" && _nomeA.Trim() == "")
                    wherecond += "Rtrim(Cognome) <= '" + _cognomeA.Trim().Replace("'", "''") + "' And ";
                if (_nomeDa.Trim() != "" && _cognomeDa.Trim() != "")
                    wherecond += "Rtrim(Cognome) + Rtrim(Nome) >= '" + _cognomeDa.Trim().Replace("'", "''") + _nomeDa.Trim().Replace("'", "''") + "' And ";
                if (_nomeA.Trim() != "" && _cognomeA.Trim() != "")
                    wherecond += "Rtrim(Cognome) + Rtrim(Nome) <= '" + _cognomeA.Trim().Replace("'", "''") + _nomeA.Trim().Replace("'", "''") + "' And ";
                // When both comune bounds are equal (ignoring case) and not empty, the filter
                // becomes a substring match instead of a range; for example "rom" and "ROM" give
                // like '%rom%', built from the lower bound.
                if (_comuneDa.Trim().Equals(_comuneA.Trim(), StringComparison.InvariantCultureIgnoreCase) && _comuneDa.Trim() != "")
                {
                    switch (_tipoIndirizzo)
                    {
                        case "R":
                            wherecond += "Rtrim(ComuneResidenza) like '%" + _comuneDa.Trim().Replace("'", "''") + "%' And ";
                            break;
                        case "P":
                            wherecond += "Rtrim(ComunePostale) like '%" + _comuneDa.Trim().Replace("'", "''") + "%' And ";
                            break;
                        case "S":
                            wherecond += "Rtrim(ComuneStudio) like '%" + _comuneDa.Trim().Replace("'", "''") + "%' And ";
                            break;
                    }
                }
                else
                {
                    // Otherwise each non-empty comune bound is applied on its own, as a text range
                    // on the column chosen by TipoIndirizzo.
                    if (_comuneDa.Trim() != "")
                    {
                        switch (_tipoIndirizzo)
                        {
                            case "R":
                                wherecond += "Rtrim(ComuneResidenza) >='" + _comuneDa.Trim().Replace("'", "''") + "' And ";
                                break;
                            case "P":
                                wherecond += "Rtrim(ComunePostale) >='" + _comuneDa.Trim().Replace("'", "''") + "' And ";
                                break;
                            case "S":
                                wherecond += "Rtrim(ComuneStudio) >='" + _comuneDa.Trim().Replace("'", "''") + "' And ";
                                break;
                        }
                    }
                    if (_comuneA.Trim() != "")
                    {
                        switch (_tipoIndirizzo)
                        {
                            case "R":
                                wherecond += "Rtrim(ComuneResidenza) <='" + _comuneA.Trim().Replace("'", "''") + "' And ";
                                break;
                            case "P":
                                wherecond += "Rtrim(ComunePostale) <='" + _comuneA.Trim().Replace("'", "''") + "' And ";
                                break;
                            case "S":
                                wherecond += "Rtrim(ComuneStudio) <='" + _comuneA.Trim().Replace("'", "''") + "' And ";
                                break;
                        }
                    }
                }
                // CAP bounds are trimmed and compared as text, not as numbers, on the column
                // chosen by TipoIndirizzo.
                if (_capDa.Trim() != "")
                {
                    switch (_tipoIndirizzo)
                    {
                        case "R":
                            wherecond += "Rtrim(CapResidenza) >='" + _capDa.Trim().Replace("'", "''") + "' And ";
                            break;
                        case "P":
                            wherecond += "Rtrim(CapPostale) >='" + _capDa.Trim().Replace("'", "''") + "' And ";
                            break;
                        case "S":
                            wherecond += "Rtrim(CapStudio) >='" + _capDa.Trim().Replace("'", "''") + "' And ";
                            break;
                    }
                }
                if (_capA.Trim() != "")
                {
                    switch (_tipoIndirizzo)
                    {
                        case "R":
                            wherecond += "Rtrim(CapResidenza) <='" + _capA.Trim().Replace("'", "''") + "' And ";
                            break;
                        case "P":
                            wherecond += "Rtrim(CapPostale) <='" + _capA.Trim().Replace("'", "''") + "' And ";
                            break;
                        case "S":
                            wherecond += "Rtrim(CapStudio) <='" + _capA.Trim().Replace("'", "''") + "' And ";
                            break;
                    }
                }
                // Keeps only rows whose selected address is null or blank; adds nothing when
                // TipoIndirizzo is not R, P or S.
                if (_indirizziMancanti)
                {
                    switch (_tipoIndirizzo)
                    {
                        case "R":
                            wherecond += "Rtrim(Isnull(IndirizzoResidenza,'')) = '' And ";
                            break;
                        case "P":
                            wherecond += "Rtrim(Isnull(IndirizzoPostale,'')) = '' And ";
                            break;
                        case "S":
                            wherecond += "Rtrim(Isnull(IndirizzoStudio,'')) = '' And ";
                            break;
                    }
                }

                // Dates are compared as text: the column goes through dbo.Cnv_Data_Char and a null
                // becomes ''. An empty string sorts before any non-empty bound, so a row with no
                // date fails a lower bound but passes an upper one.
                if (_dataDecorrenzaDa != DateTime.MinValue)
                    wherecond += "isnull(dbo.Cnv_Data_Char(DataDecorrenza),'') >= '" + util.normalize(_dataDecorrenzaDa.ToString(), "datetime") + "' And ";
                if (_dataDecorrenzaA != DateTime.MinValue)
                    wherecond += " isnull(dbo.Cnv_Data_Char(DataDecorrenza),'') <= '" + util.normalize(_dataDecorrenzaA.ToString(), "datetime") + "' And ";


                if (_dataDeliberaDa != DateTime.MinValue)
                    wherecond += " isnull(dbo.Cnv_Data_Char(DataDelibera),'') >= '" + util.normalize(_dataDeliberaDa.ToString(), "datetime") + "' And ";
                if (_dataDeliberaA != DateTime.MinValue)
                    wherecond += " isnull(dbo.Cnv_Data_Char(DataDelibera),'') <= '" + util.normalize(_dataDeliberaA.ToString(), "datetime") + "' And ";

                // Requires a registration number that is neither empty nor just "G". A zero
                // protocol year or number means no filter on that value.
                if (_vvFF)
                {
                    wherecond += " NumIscrizioneVigilidelFuoco <> '' And Rtrim(NumIscrizioneVigilidelFuoco) <> 'G' And ";
                    if (_ex818DatadomandaDa != DateTime.MinValue)
                        wherecond += "isnull(dbo.Cnv_Data_Char(DatascrizioneVigilidelFuoco),'') >= '" + util.normalize(_ex818DatadomandaDa.ToString(), "datetime") + "' And ";
                    if (_ex818DatadomandaA != DateTime.MinValue)
                        wherecond += " isnull(dbo.Cnv_Data_Char(DatascrizioneVigilidelFuoco),'') <= '" + util.normalize(_ex818DatadomandaA.ToString(), "datetime") + "' And ";
                    if (_ex818DataEmissioneDa != DateTime.MinValue)
                        wherecond += " isnull(dbo.Cnv_Data_Char(emissionecertvigilidelfuoco),'') >= '" + util.normalize(_ex818DataEmissioneDa.ToString(), "datetime") + "' And ";
                    if (_ex818DataEmissioneA != DateTime.MinValue)
                        wherecond += " isnull(dbo.Cnv_Data_Char(emissionecertvigilidelfuoco),'') <= '" + util.normalize(_ex818DataEmissioneA.ToString(), "datetime") + "' And ";
                    if (_ex818AnnoProtocollo != 0)
                        wherecond += " isnull(annoprotvigilidelfuoco,0) = " + _ex818AnnoProtocollo.ToString() + "  And ";
                    if (_ex818NumeroProtocollo != 0)
                        wherecond += " isnull(numeroprotvigilidelfuoco,0) = " + _ex818NumeroProtocollo.ToString() + "  And ";
                }

                // Keeps only rows with a positive VotoFinale; the exam-year range needs both years
                // to be non-zero and is inclusive through Between.
                if (_sePratAbilitati)
                {
                    wherecond += "IsNull(VotoFinale, 0) > 0 And ";
                    if (_annoEsameAbilitazDa != 0 && _annoEsameAbilitazA != 0)
                        wherecond += "Anno Between " + _annoEsameAbilitazDa + " And " + _annoEsameAbilitazA + " And ";
                }

                // Closes the chain: either the normalized IN list or the always-true "0=0" absorbs
                // the last trailing "And".
                if (_posizioniGiuridiche.Trim() != "")
                    wherecond += " TipoPosizioneGiuridica in (" + ElencoPosizioni(_posizioniGiuridiche) + ")";
                else
                    wherecond += "0=0";

                // Appended after the closing term, so it starts with "and". The Exists requires an
                // 'IS' record in VarGiuriSospensioniIscritto with a DataTermine for the row's
                // IdDatiIscritto. The optional DataVarDa/DataVarA bounds go inside it, closed by
                // "1=1" to absorb their trailing "And". Because it names ViewListaAnagrafica, the
                // condition only fits queries over that view.
                if (_seSospRevoca)
                {
                    string wherecondition = "";
                    if (_dataVarDa != DateTime.MinValue)
                        wherecondition += "isnull(DataTermine,'') >= '" + util.normalize(_dataVarDa.ToString(), "datetime") + "' And ";
                    if (_dataVarA != DateTime.MinValue)
                        wherecondition += " isnull(DataTermine,'') <= '" + util.normalize(_dataVarA.ToString(), "datetime") + "' And ";

                    wherecond += " and Exists (select * from VarGiuriSospensioniIscritto where VarGiuriSospensioniIscritto.IdDatiIscritto = ViewListaAnagrafica.IdDatiIscritto "
                       + " and VarGiuriSospensioniIscritto.TipoPosizioneGiuridica = 'IS' and isNull(DataTermine,'') <> '' " + (wherecondition != "" ? " and " + wherecondition + " 1=1)" : ")");
                }

                // Follows the same pattern as the suspension block, matching
                // DatiPraticante.IdDatiPraticante to the row's IdDatiIscritto and bounding
                // DataFineTirocinio with the same DataVarDa/DataVarA pair.
                if (_sePratTermineTirocinio)
                {
                    string wherecondition = "";
                    if (_dataVarDa != DateTime.MinValue)
                        wherecondition += "isnull(DataFineTirocinio,'') >= '" + util.normalize(_dataVarDa.ToString(), "datetime") + "' And ";
                    if (_dataVarA != DateTime.MinValue)
                        wherecondition += " isnull(DataFineTirocinio,'') <= '" + util.normalize(_dataVarA.ToString(), "datetime") + "' And ";

                    wherecond += " and Exists (select * from DatiPraticante where DatiPraticante.IdDatiPraticante = ViewListaAnagrafica.IdDatiIscritto "
                     + " and isNull(DataFineTirocinio,'') <> '' " + (wherecondition != "" ? " and " + wherecondition + " 1=1)" : ")");
                }

                // Stops here, before any query runs, for callers that only want the condition.
                if (soloCondizioni)
                    return wherecond;
                ///////////////////////////////////
                // dataset per riempire la query //
                ///////////////////////////////////
                DataTable dtab = null;
                DataTable dtabsec = null;
                DataTable dtab2 = null;
                string strquery = "";
                string htmlquery = "";
                // Each branch sets dtab or leaves it null. The per-row loops of the "L" branch
                // read IdDatiIscritto and write DataDecorrenza on whatever table that branch
                // produced.
                switch (_tipoprospetto)
                {
                    case "L":
                        // Candidate list: besides all view columns, it computes DataIscrizAlbo
                        // from the latest open 'IX' decorrenza with the same CodiceFiscale, or ''
                        // when there is none.
                        if (_sePratAbilitati)
                        {
                            strquery = "*, IsNull((Select Dbo.Cnv_Data_Word(Max(VarGiuriIscritto.DataDecorrenza)) From VarGiuriIscritto Inner Join ViewAlboWord On VarGiuriIscritto.IdDatiIscritto = ViewAlboWord.IdDatiIscritto " +
                                       "Where VarGiuriIscritto.TipoPosizioneGiuridica In ('IX') And IsNull(DataTermine, '') = '' And ViewAlboWord.CodiceFiscale = ViewCandidatiEffettiviEsami.CodiceFiscale ), '') As DataIscrizAlbo";
                            dtab = _dataInterface.returnData(strquery, "ViewCandidatiEffettiviEsami", wherecond, "");
                        }
                        else if (_sePosizioniAnno)
                        {
                            // conteggio posizioni giuridiche per anno
                            dtab = new DataTable();
                            // Counts positions per year instead of listing people. The loop runs
                            // from DataDecorrenzaDa's year (or 1900) to DataDecorrenzaA's year (or
                            // the reference date's year), running two grouped queries per year and
                            // merging their rows. For example, Da in year Y, A unset and a
                            // reference date in Y+2 give three iterations and six queries. The
                            // built condition is not used here; only the position list filters.
                            int annoFine = _dataDecorrenzaA != DateTime.MinValue ? _dataDecorrenzaA.Year : _dataSistema.Year;
                            for (int anno = _dataDecorrenzaDa != DateTime.MinValue ? _dataDecorrenzaDa.Year : 1900; anno <= annoFine; anno++)
                            {
                                // Each result row holds the loop year as text under DataDecorrenza
                                // and the count under a column named matricola, next to
                                // TipoPosizioneGiuridica.
                                string campi = "'" + anno.ToString() + "' as DataDecorrenza,TipoPosizioneGiuridica,COUNT(TipoPosizioneGiuridica) as matricola";
                                // Shared by both queries: the position must be in the list, its
                                // decorrenza year must be at most the loop year, and decorrenza
                                // years 9998 and 9999 are excluded.
                                string condizioneBase = " TipoPosizioneGiuridica in (" + ElencoPosizioni(_posizioniGiuridiche) + ") AND LEFT(datadecorrenza,4) not in ('9998','9999') AND CONVERT(SMALLINT, left(datadecorrenza,4)) <= " + anno.ToString();

                                // A praticante position counts for the year if it has no
                                // termination. If it has one, it still counts when the latest 'BP'
                                // or 'CP' decorrenza for the same person (or '9999-12-31' when
                                // none) is not before that year's last day. Terminations starting
                                // with 9999 are excluded.
                                dtabsec = _dataInterface.returnData(campi, "VarGiuriPraticante",
                                    condizioneBase + " and case when ISNULL(datatermine,'') <> '' then isnull((select max(VARGP.DataDECORRENZA)  from VarGiuriPraticante vargp where vargp.IdDatiPraticante =  VarGiuriPraticante.IdDatiPraticante and vargp.TipoPosizioneGiuridica in ('BP','CP')  and LEFT(ISNULL(vargp.DATATERMINE,''),4) <> '9999'),'9999-12-31')  ELSE '9999-12-31' end >= '"
                                    + anno.ToString() + "-12-31' and left(isnull(datatermine,''),4) <> '9999' GROUP BY TipoPosizioneGiuridica ", "");
                                // With no primary key set, Merge appends the incoming rows, so all
                                // years accumulate in one table.
                                dtab.Merge(dtabsec);

                                // Without the inclusion flag, the latest 'CA' or 'IS' decorrenza,
                                // taken from both VarGiuriIscritto and
                                // VarGiuriSospensioniIscritto, decides whether a terminated
                                // position still counts at year end. The COLLATE clauses give the
                                // two UNION ALL branches a common collation.
                                if (!_sePosizioniAnnoSospesiInclusi)
                                {
                                    dtabsec = _dataInterface.returnData(campi, "VarGiuriIscritto",
                                        condizioneBase + " and case when ISNULL(datatermine,'') <> '' then isnull((select max(VARGP.DataDECORRENZA)  from (Select [IdDatiIscritto],[DataDecorrenza] COLLATE Latin1_General_CI_AS as DataDecorrenza, [Datatermine] COLLATE Latin1_General_CI_AS as DataTermine,[TipoPosizioneGiuridica] from VarGiuriIscritto vv where vv.TipoPosizioneGiuridica <> 'IS' UNION ALL  select [IdDatiIscritto],[DataDecorrenza],[Datatermine],[TipoPosizioneGiuridica] FROM VarGiuriSospensioniIscritto) vargp where vargp.IdDatiIscritto =  VarGiuriIscritto.IdDatiIscritto and vargp.TipoPosizioneGiuridica in ('CA','IS')  and LEFT(ISNULL(vargp.DATATERMINE,''),4) <> '9999'),'9999-12-31')  ELSE '9999-12-31' end >= '"
                                        + anno.ToString() + "-12-31' and left(isnull(datatermine,''),4) <> '9999' GROUP BY TipoPosizioneGiuridica ", "");
                                }
                                else
                                {
                                    // With the flag, a position counts unless the same matricola
                                    // has a 'CA' record whose decorrenza year is at most the loop
                                    // year.
                                    dtabsec = _dataInterface.returnData(campi, "VarGiuriIscritto",
                                        condizioneBase + " and not exists (select * from VarGiuriIscritto vv where vv.matricola = VarGiuriIscritto.matricola and vv.TipoPosizioneGiuridica = 'CA' and  YEAR(convert(date,vv.datadecorrenza)) <= "
                                        + anno.ToString() + ")  GROUP BY TipoPosizioneGiuridica ", "");
                                }
                                dtab.Merge(dtabsec);
                            }
                            // Given the name of the view read by the plain list branch.
                            dtab.TableName = "ViewListaAnagrafica";
                        }
                        else
                            dtab = _dataInterface.returnData("*", "ViewListaAnagrafica", wherecond, "");

                        // Replaces each row's DataDecorrenza with the latest DataTermine of its
                        // 'IS' suspensions within the DataVarDa/DataVarA bounds; "0=0" absorbs the
                        // last "And". An aggregate query without grouping always returns one row,
                        // so Rows[0][0] exists, though it may be a database null.
                        if (_seSospRevoca)
                        {
                            string wherecondition = "";
                            if (_dataVarDa != DateTime.MinValue)
                                wherecondition += "isnull(DataTermine,'') >= '" + util.normalize(_dataVarDa.ToString(), "datetime") + "' And ";
                            if (_dataVarA != DateTime.MinValue)
                                wherecondition += " isnull(DataTermine,'') <= '" + util.normalize(_dataVarA.ToString(), "datetime") + "' And ";
                            foreach (DataRow drow in dtab.Rows)
                            {
                                drow["DataDecorrenza"] = _dataInterface.returnData("dbo.CNV_DATA_WORD(max(DataTermine))", "VarGiuriSospensioniIscritto",
                                    "IdDatiIscritto = " + drow["IdDatiIscritto"].ToString() + " and VarGiuriSospensioniIscritto.TipoPosizioneGiuridica = 'IS' and " + wherecondition + " 0=0", "").Rows[0][0];
                            }
                        }

                        // Performs the same overwrite using DatiPraticante.DataFineTirocinio
                        // matched on IdDatiIscritto; the Exists filter added earlier, with the
                        // same bounds, is what makes a matching record expected for each row. If
                        // both flags are set this step runs second, so its value wins.
                        if (_sePratTermineTirocinio)
                        {
                            string wherecondition = "";
                            if (_dataVarDa != DateTime.MinValue)
                                wherecondition += "isnull(DataFineTirocinio,'') >= '" + util.normalize(_dataVarDa.ToString(), "datetime") + "' And ";
                            if (_dataVarA != DateTime.MinValue)
                                wherecondition += " isnull(DataFineTirocinio,'') <= '" + util.normalize(_dataVarA.ToString(), "datetime") + "' And ";
                            foreach (DataRow drow in dtab.Rows)
                            {
                                drow["DataDecorrenza"] = _dataInterface.returnData("dbo.CNV_DATA_WORD(DataFineTirocinio)", "DatiPraticante",
                                    "IdDatiPraticante = " + drow["IdDatiIscritto"].ToString() + " and " + wherecondition + " 0=0", "").Rows[0][0];
                            }
                        }
                        break;
                    case "A": // elenco annuale
                        // The annual list applies the full condition to ViewAlbo with no further
                        // processing.
                        dtab = _dataInterface.returnData("*", "ViewAlbo", wherecond, "");
                        break;
                    case "R": // registro, è lo stesso anche per quello dei sospesi a partire da una certa data
                        // Register report: the condition is applied to ViewRegistro, optionally
                        // joined to another table, and every row is then enriched below.
                        if (_controlloSospensioniPraticanti)
                        {
                            // Keeps suspensions with no DataRipresa that are older than 270 days
                            // when the motive id is above 7, and older than 90 days otherwise,
                            // counted against the current clock rather than the reference date.
                            // For example, a 100-day suspension is kept with motive 3 but not with
                            // motive 8. The join can return a praticante once per matching
                            // suspension.
                            wherecond = wherecond + " and isnull(DataRipresa,'') = '' and isnull(datediff(day,[DataSospensione],'" + DateTime.Now.ToString("yyyy-MM-dd").ToString() + "'),0) > case when IdMotivoSospensione > 7 then 270 else 90 end";
                            dtab = _dataInterface.returnData("ViewRegistro.*", "ViewRegistro inner join SospensRipresePratic on ViewRegistro.IdDatiPraticante = SospensRipresePratic.IdDatiPraticante", wherecond, "");
                        }
                        else if (_controlloEsitiCorsoAlternativo.Trim() != "")
                        {
                            // Builds the IN list from the semicolon-separated outcomes; for
                            // example "P;D" becomes in ('P','D'), with the final Remove dropping
                            // the comma left after the last item.
                            wherecond += " and CumuliDipenPrat.CodiceDipendenza = 'CS' and  CumuliDipenPrat.EsitoPositivo in (";
                            string[] sArray = _controlloEsitiCorsoAlternativo.Split(';');
                            foreach (string vartotest in sArray)
                            {
                                wherecond = wherecond + "'" + vartotest.Replace("'", "''") + "',";
                            }
                            wherecond = wherecond.Remove(wherecond.Length - 1, 1) + ")";

                            dtab = _dataInterface.returnData("ViewRegistro.*", "ViewRegistro inner join CumuliDipenPrat on ViewRegistro.IdDatiPraticante = CumuliDipenPrat.IdDatiPraticante", wherecond, "");
                        }
                        else
                        {
                            dtab = _dataInterface.returnData("*", "ViewRegistro", wherecond, "");
                        }
                        // For each register row, three lookups fill the Relazioni, Sospensioni and
                        // Cumuli text columns by appending to their current content; a database
                        // null there concatenates as an empty string. Each Substring(0, 10) needs
                        // date text of at least ten characters, otherwise the whole extraction
                        // fails.
                        foreach (DataRow drow in dtab.Rows)
                        {
                            // Relations are ordered by date, and each is written as its date
                            // followed by the outcome in parentheses.
                            dtab2 = _dataInterface.returnData("IdDatiPraticante, dbo.Cnv_Data_Normal(DataRelazione) as DataRelazione, EsitoRelazione", "RelazioniPraticanti",
                                               "IdDatiPraticante = " + drow["IdDatiPraticante"].ToString(), "DataRelazione");
                            foreach (DataRow dr2 in dtab2.Rows)
                            {
                                drow["Relazioni"] = drow["Relazioni"] + dr2["DataRelazione"].ToString().Substring(0, 10) + " (" + dr2["EsitoRelazione"].ToString() + ") ";
                            }

                            // Suspensions are joined to their motive description and ordered by
                            // start date; each entry reads start, resume date, days and
                            // description.
                            dtab2 = _dataInterface.returnData("dbo.Cnv_Data_Normal(DataSospensione) as DataSospensione,GiorniSosp,SeSospValida, SospensRipresePratic.IdMotivoSospensione, dbo.Cnv_Data_Normal(DataRipresa) as DataRipresa,TipoMotSospPratic.Descrizione",
                                               "SospensRipresePratic INNER JOIN TipoMotSospPratic ON SospensRipresePratic.IdMotivoSospensione = TipoMotSospPratic.IdMotivoSospensione",
                                               "IdDatiPraticante = " + drow["IdDatiPraticante"].ToString(), "DataSospensione");
                            foreach (DataRow dr2 in dtab2.Rows)
                            {
                                // A missing resume date is shown as "00/00/0000".
                                string dataripresa = "00/00/0000";
                                if (dr2["DataRipresa"] != System.DBNull.Value)
                                    dataripresa = dr2["DataRipresa"].ToString().Substring(0, 10);
                                drow["Sospensioni"] = drow["Sospensioni"] + dr2["DataSospensione"].ToString().Substring(0, 10) + " - " + dataripresa + " " + dr2["GiorniSosp"].ToString() + " " + dr2["Descrizione"].ToString().Trim() + ' ';
                            }

                            dtab2 = _dataInterface.returnData("CumuliDipenPrat.CodiceDipendenza, dbo.Cnv_Data_Normal(DataInizio) as DataInizio, dbo.Cnv_Data_Normal(DataFine) as DataFine, SeRelazione,GiorniCumulo, Descrizione,EsitoPositivo",
                                "CumuliDipenPrat INNER JOIN TipoDipendenzaCumuli ON CumuliDipenPrat.CodiceDipendenza = TipoDipendenzaCumuli.CodiceDipendenza",
                                "IdDatiPraticante = " + drow["IdDatiPraticante"].ToString(), "DataInizio");
                            foreach (DataRow dr2 in dtab2.Rows)
                            {
                                // Null or empty start and end dates fall back to "00/00/0000".
                                string datafine = "00/00/0000";
                                string datainizio = "00/00/0000";
                                if (dr2["DataFine"] != System.DBNull.Value && dr2["DataFine"].ToString() != "")
                                    datafine = dr2["DataFine"].ToString().Substring(0, 10);
                                if (dr2["DataInizio"] != System.DBNull.Value && dr2["DataInizio"].ToString() != "")
                                    datainizio = dr2["DataInizio"].ToString().Substring(0, 10);
                                // 'CS' entries end with the outcome in words for P, N and D; other
                                // kinds show SeRelazione in parentheses before the description.
                                if (dr2["CodiceDipendenza"].ToString().ToUpper().Trim() == "CS")
                                {
                                    drow["Cumuli"] = drow["Cumuli"] + datainizio + " - " + datafine + " "
                                                   + dr2["GiorniCumulo"].ToString() + " " + dr2["Descrizione"].ToString().Trim() + "(";
                                    switch (dr2["EsitoPositivo"].ToString().ToUpper())
                                    {
                                        case "P":
                                            drow["Cumuli"] = drow["Cumuli"] + "Esito positivo)";
                                            break;
                                        case "N":
                                            drow["Cumuli"] = drow["Cumuli"] + "Esito negativo)";
                                            break;
                                        case "D":
                                            drow["Cumuli"] = drow["Cumuli"] + "ESITO DA DEFINIRE)";
                                            break;
                                    }
                                }
                                else
                                {
                                    drow["Cumuli"] = drow["Cumuli"] + datainizio + " - " + datafine + " "
                                                   + dr2["GiorniCumulo"].ToString() + " (" + dr2["SeRelazione"].ToString() + ")  " + dr2["Descrizione"].ToString().Trim() + ' ';
                                }
                            }
                        }
                        break;
                    case "LCFDG":
                    case "LCFDR":
                        // Signature lists join DatiIscritto, AnagraficaPersona and FirmaDigitale,
                        // convert the date columns with Cnv_Data_Word, and sort by surname, then
                        // name.
                        strquery = "DatiIscritto.IdDatiIscritto, DatiIscritto.Matricola, DatiIscritto.TipoPosizioneGiuridica, Anag.Cognome, Anag.Nome, Anag.CodiceFiscale, Anag.Sesso, "
                                     + "Dbo.Cnv_Data_Word(Anag.DataNascita) As DataNascita, Anag.ComuneNascita, Anag.ProvinciaNascita, Anag.BelfioreNascita, Dbo.Cnv_Data_Word(FirmaDigitale.DataConsegnaFirma) As DataConsegnaFirma, "
                                     + "Dbo.Cnv_Data_Word(FirmaDigitale.DataRitiroFirma) As DataRitiroFirma";
                        htmlquery = "DatiIscritto Inner Join AnagraficaPersona Anag On DatiIscritto.IdAnagrafica = Anag.IdAnagrafica "
                                  + "Inner Join FirmaDigitale On DatiIscritto.IdDatiIscritto = FirmaDigitale.IdDatiIscritto";
                        dtab = _dataInterface.returnData(strquery, htmlquery, wherecond, "Anag.Cognome, Anag.Nome");
                        break;
                    // Unknown report types fall through with dtab still null.
                    default:
                        break;
                }
                return dtab;
            }
            catch (Exception exc)
            {
                // Rethrows as a plain Exception carrying only the message, so callers lose the
                // original type, stack trace and inner exception.
                throw (new Exception(exc.Message));
            }
        }
        #endregion

        /// <summary>
        /// Normalizes a comma-separated list of codes into the body of an IN list. Each item is
        /// trimmed; an item wrapped in single quotes is unwrapped and its doubled quotes undone, so
        /// quoted and bare codes come out the same. Empty items are skipped, and every code is
        /// re-quoted with its quotes doubled. For example, " IA, 'IS' ,," gives 'IA','IS', and
        /// input with no codes gives an empty string.
        /// </summary>
        private static string ElencoPosizioni(string elenco)
        {
            List<string> codici = new List<string>();
            foreach (string voce in elenco.Split(','))
            {
                string codice = voce.Trim();
                if (codice.Length >= 2 && codice.StartsWith("'") && codice.EndsWith("'"))
                    codice = codice.Substring(1, codice.Length - 2).Replace("''", "'");
                if (codice == "")
                    continue;
                codici.Add("'" + codice.Replace("'", "''") + "'");
            }
            return string.Join(",", codici);
        }
    }
}
