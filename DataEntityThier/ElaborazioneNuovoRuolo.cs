/*
 * Builds a roll of member contribution charges for a span of years and then makes it final.
 * GeneraRuolo runs ControlloContributivoIscritti over the configured years and looks up each
 * resulting row's registration, address and fiscal-code data. It decides whether that year's fee
 * is billable and returns every row it considered, with the reasons in Segnalazione. When
 * Simulazione is false, the billable rows are staged in TmpRuoli through one XML batch passed to
 * DataInterface.ModifyTable. ConsolidaRuolo then copies the validated staging rows into Ruoli,
 * clears the staging rows and returns the consolidated list. All settings are set through
 * properties before either call.
 */
using System;
using System.Linq;
using System.Data;

namespace DataEntityThier
{
    /// <summary>
    /// Each public method creates its own DataInterface and UtilitiesSupport, so the only state
    /// GeneraRuolo and ConsolidaRuolo share is the configuration fields and the two running results
    /// NumSoggetti and TotaleRuolo.
    /// </summary>
    public class ElaborazioneNuovoRuolo
    {
        /// <summary>
        /// Holds the matricola of the control row GeneraRuolo is working on; only the catch block
        /// reads it, to tag the rethrown message.
        /// </summary>
        private int _matr;
        private bool _iscritti;

        /// <summary>
        /// Passed unchanged to the control as SoloIscritti; Cancellati and Sospesi below go the
        /// same way, as SoloCancellati and SoloSospesi.
        /// </summary>
        public bool Iscritti
        {
            get { return _iscritti; }
            set { _iscritti = value; }
        }
        private bool _cancellati;

        public bool Cancellati
        {
            get { return _cancellati; }
            set { _cancellati = value; }
        }
        private bool _sospesi;

        public bool Sospesi
        {
            get { return _sospesi; }
            set { _sospesi = value; }
        }
        private bool _simulazione;

        /// <summary>
        /// Starts true in the constructor; while it stays true GeneraRuolo inserts nothing into
        /// TmpRuoli, but the CancellaPrecedenti delete still runs.
        /// </summary>
        public bool Simulazione
        {
            get { return _simulazione; }
            set { _simulazione = value; }
        }
        private int _annoRuolo;

        /// <summary>
        /// Keys every TmpRuoli delete, lookup and insert, and is compared with the year of the
        /// member's latest IX/ES decorrenza to detect a first registration in the roll year.
        /// </summary>
        public int AnnoRuolo
        {
            get { return _annoRuolo; }
            set { _annoRuolo = value; }
        }
        private int _annoInizio;

        /// <summary>
        /// AnnoInizio and AnnoFine bound, inclusively, the contribution years loaded, the years
        /// checked by the control, the competence years deleted by CancellaPrecedenti and the
        /// decorrenza window for positions other than IX and IS; both pass through Convert.ToInt16,
        /// so each must fit in a short.
        /// </summary>
        public int AnnoInizio
        {
            get { return _annoInizio; }
            set { _annoInizio = value; }
        }
        private int _annoFine;

        public int AnnoFine
        {
            get { return _annoFine; }
            set { _annoFine = value; }
        }
        private int _matricolaSingola;

        /// <summary>
        /// Used as both MatricolaDa and MatricolaA of the control, so the control's matricola range
        /// is this single value.
        /// </summary>
        public int MatricolaSingola
        {
            get { return _matricolaSingola; }
            set { _matricolaSingola = value; }
        }
        private string _tipoRuolo;

        /// <summary>
        /// Embedded in SQL text trimmed and with each single quote doubled, e.g. A'B becomes
        /// 'A''B'; together with AnnoRuolo and TipoTributo it identifies the TmpRuoli rows of one
        /// elaboration.
        /// </summary>
        public string TipoRuolo
        {
            get { return _tipoRuolo; }
            set { _tipoRuolo = value; }
        }
        private string _tipoIndirizzo;

        /// <summary>
        /// Chooses which address the per-member query normalizes, validates and joins for
        /// Catastale, and is stored as CodiceIndirizzo on each staged row.
        /// </summary>
        public string TipoIndirizzo
        {
            get { return _tipoIndirizzo; }
            set { _tipoIndirizzo = value; }
        }
        private string _tipoTributo;

        public string TipoTributo
        {
            get { return _tipoTributo; }
            set { _tipoTributo = value; }
        }
        private DateTime _dataSistema;

        /// <summary>
        /// Only forwarded to the ControlloContributivoIscritti constructor.
        /// </summary>
        public DateTime DataSistema
        {
            get { return _dataSistema; }
            set { _dataSistema = value; }
        }
        private int _numSoggetti;

        /// <summary>
        /// NumSoggetti and TotaleRuolo are running results. GeneraRuolo adds each newly billable
        /// row, and ConsolidaRuolo adds each row it reads back. Neither method resets them, so only
        /// the constructor starts them at zero.
        /// </summary>
        public int NumSoggetti
        {
            get { return _numSoggetti; }
            set { _numSoggetti = value; }
        }
        private double _totaleRuolo;

        /// <summary>
        /// Each addend is rounded to two decimals, midpoints away from zero, before it is summed;
        /// the sum is a double and is not rounded again.
        /// </summary>
        public double TotaleRuolo
        {
            get { return _totaleRuolo; }
            set { _totaleRuolo = value; }
        }
        private bool _cancellaPrecedenti;

        /// <summary>
        /// When true, GeneraRuolo first deletes the TmpRuoli rows for AnnoRuolo, TipoRuolo and
        /// TipoTributo whose competence year lies in AnnoInizio..AnnoFine. Rows it then finds in
        /// TmpRuoli count as an existing roll.
        /// </summary>
        public bool CancellaPrecedenti
        {
            get { return _cancellaPrecedenti; }
            set { _cancellaPrecedenti = value; }
        }
        private Guid _utente;

        /// <summary>
        /// Forwarded to every ModifyTable call.
        /// </summary>
        public Guid Utente
        {
            get { return _utente; }
            set { _utente = value; }
        }

        /// <summary>
        /// Sets every setting to a neutral value: numbers 0, strings empty, filters false and
        /// simulation on. Only the system date has to be supplied; callers set the rest through the
        /// properties before calling GeneraRuolo.
        /// </summary>
        public ElaborazioneNuovoRuolo(DateTime dataSistema)
        {
            _annoFine = 0;
            _annoInizio = 0;
            _annoRuolo = 0;
            _cancellati = false;
            _iscritti = false;
            _matricolaSingola = 0;
            _simulazione = true;
            _sospesi = false;
            _tipoIndirizzo = "";
            _tipoRuolo = "";
            _tipoTributo = "";
            _numSoggetti = 0;
            _totaleRuolo = 0;
            _cancellaPrecedenti = false;
            _utente = Guid.Empty;
            _dataSistema = dataSistema;
        }

        /// <summary>
        /// Classifies each row returned by the contribution control and appends one Ruoli row for
        /// each case it keeps. ValidoRuolo is 1 only when every check passes and no TmpRuoli row
        /// exists yet. Excluded rows stay in the result with ValidoRuolo 0, their reasons in
        /// Segnalazione and, for bad address or fiscal code, Errore 1. Any failure is rethrown with
        /// the current matricola appended.
        /// </summary>
        public DataTable GeneraRuolo()
        {
            try
            {
                DataTable Ruoli = new DataTable("ElaborazioneRuolo");
                DataTable CartellaControllo = new DataTable();
                DataTable ControlloEq = new DataTable();
                DataInterface objAccesso = new DataInterface();
                Algorithms objFunzioni = new Algorithms();
                UtilitiesSupport Utility = new UtilitiesSupport();
                var xmlCodedActionArea = new System.Xml.Linq.XDocument();
                DataTable Contributi;
                Boolean okEq;
                String Esclusione;
                DataRow dr, dr2;
                DataTable TavolaVerifica;
                DataRow[] drC;
                DateTime DataDa, DataA;
                System.Xml.Linq.XElement xelemTable;
                int NumCondizioni;
                System.Xml.Linq.XElement xItemRecord;


                //cancello i dati dell'elaborazione se già esistenti

                if (_cancellaPrecedenti)
                {
                    // The batch holds a single table1 element whose value attribute carries the
                    // delete statement and whose action attribute is empty. It runs before
                    // anything is read, so the later TmpRuoli lookups no longer see rows it
                    // removes.
                    xmlCodedActionArea = new System.Xml.Linq.XDocument(
                                                  new object[] {
                                        new System.Xml.Linq.XElement("row",new object[] { new System.Xml.Linq.XElement("table1",new object[] { new System.Xml.Linq.XAttribute("name","TmpRuoli"),new System.Xml.Linq.XAttribute("action",""),new System.Xml.Linq.XAttribute("value","Delete from TmpRuoli where AnnoRuolo = " + _annoRuolo.ToString() + " and AnnoCompetenza >= " + _annoInizio.ToString() + " and annocompetenza <= " + _annoFine.ToString() + " and tiporuolo = '" + _tipoRuolo.Trim().Replace("'", "''") + "' and tipotributo = '" + _tipoTributo.Trim().Replace("'", "''") + "'")})})});    

                    // A false result from ModifyTable is turned into an exception, which the outer
                    // catch rewraps with the matricola.
                    if (!objAccesso.ModifyTable(xmlCodedActionArea, _utente, "TmpRuoli"))
                        throw new Exception("Riscontrato un errore nella fase di cancellazione dei dati pregressi");
                }
                // Loaded once for the whole year range; each billable row later picks its year's
                // QuotaAssociativaIscritti from this table with DataTable.Select.
                Contributi = objAccesso.returnData("*", "TabellaContributi", " AnnoContributo >= " + _annoInizio.ToString() + " and AnnoContributo <= " + _annoFine.ToString(), "");
                // The 0=1 filter returns no rows, so this call only gives Ruoli its column set:
                // the same columns later filled on dr2, with AnnoCompetenza, QuotaDovuta,
                // Indirizzo, Segnalazione, ValidoRuolo, Tributo and Errore created as typed
                // placeholders.
                Ruoli = objAccesso.returnData("DatiIscritto.Matricola,DatiIscritto.TipoPosizioneGiuridica,dbo.CNV_DATA_NORMAL(null) as DataDecorrenza,AnagraficaPersona.Cognome,AnagraficaPersona.Nome, AnagraficaPersona.CodiceFiscale,0 as AnnoCompetenza, convert(float,0) as QuotaDovuta,'' as Indirizzo, '' as Segnalazione, 0 as ValidoRuolo,'' as Tributo, 0 as Errore,DatiIscritto.IdDatiIscritto", " DatiIscritto inner join AnagraficaPersona on AnagraficaPersona.IdAnagrafica = DatiIscritto.IdAnagrafica ", "0=1", "");
                // The control's result table drives the loop below. Its rows must carry Matricola,
                // Anno, Stato, Cognome, Nome, TipoPosizioneGiuridica, Note and the Contributo
                // columns (Dovuto, DaPagare, RuoliEmessi, VersamentiDiretti, Sgravi,
                // RimborsiEsattoriali, Discarichi) read there.
                ControlloEq = new ControlloContributivoIscritti(_dataSistema)
                {
                    AnnoIniziale = Convert.ToInt16(_annoInizio),
                    AnnoFinale = Convert.ToInt16(_annoFine),
                    MatricolaDa = MatricolaSingola,
                    MatricolaA = MatricolaSingola,
                    SoloCancellati = Cancellati,
                    SoloIscritti = Iscritti,
                    SoloSospesi = Sospesi
                }.EseguiControllo();
                // okEq is the inclusion flag for a row; it is declared outside the loop, so a
                // branch that does not assign it sees the value left by an earlier row.
                okEq = false;
               // Riegge tutti gli oggetti della tabella dei controlli e costruisce i file di stampa
                foreach (var item in ControlloEq.Rows)
                {
                    // One control row per matricola and competence year; the same member can
                    // therefore produce several Ruoli rows, one per Anno.
                    dr = (DataRow)item;
                    // Joins VarGiuriIscritto only on the latest DataDecorrenza whose position type
                    // matches the member's current one, compared trimmed and case-insensitively.
                    // DatadecorrenzaIscrizione is the latest decorrenza among IX/ES variations.
                    // Catastale comes from the address of type TipoIndirizzo through Belfiore and
                    // is an empty string when missing. Matricola is concatenated unquoted, so it
                    // must be numeric. If nothing matches, Rows[0] throws and the catch reports
                    // the error. When several rows match, the first by Matricola ascending is
                    // used.
                    DataRow datiIscritto = objAccesso.returnData("DatiIscritto.IddatiIscritto,DatiIscritto.Matricola, DatiIscritto.TipoPosizioneGiuridica,AnagraficaPersona.Cognome, AnagraficaPersona.Nome," +
                                                      "isnull(AnagraficaPersona.CodiceFiscale,'') as CodiceFiscale," +
                                                      "dbo.CNV_DATA_NORMAL(VarGiuriIscritto.DataDecorrenza) as DataDecorrenza," +
                                                      "dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDecorrenza) AS Expr1 " +
		                                              "FROM VarGiuriIscritto  " +
                                                      "WHERE VarGiuriIscritto.IdDatiIscritto = DatiIscritto.IdDatiIscritto and " +
		                                              "UPPER(VarGiuriIscritto.TipoPosizioneGiuridica) IN ('IX','ES'))) as DatadecorrenzaIscrizione, " + 
                                                      "dbo.NormalizzaIndirizzo(datiIscritto.IdAnagrafica,'" + _tipoIndirizzo.Trim().Replace("'", "''") + "') as Indirizzo, " +
                                                      "dbo.ValidaIndirizzoRuolo(datiIscritto.IdAnagrafica,'" + _tipoIndirizzo.Trim().Replace("'", "''") + "') as ValidaIndirizzo" + 
                                                      ",isnull(Catastale,'') as Catastale",
                                                      " DatiIscritto inner join AnagraficaPersona on AnagraficaPersona.IdAnagrafica = DatiIscritto.IdAnagrafica" +
                                                      " Inner Join VarGiuriIscritto on DatiIscritto.IdDatiIscritto = VarGiuriIscritto.IdDatiIscritto" +
                                                      "  and UPPER(RTRIM(DatiIscritto.TipoPosizioneGiuridica)) = UPPER(RTRIM(VarGiuriIscritto.TipoPosizioneGiuridica)) " +
                                                      " and VarGiuriIscritto.DataDecorrenza in " +
                                                      "(SELECT  MAX(vg.DataDecorrenza) FROM VarGiuriIscritto vg  WHERE vg.IdDatiIscritto = VarGiuriIscritto.IdDatiIscritto" + 
                                                      " and  Upper(Rtrim(vg.TipoPosizioneGiuridica)) = Upper(Rtrim(VarGiuriIscritto.TipoPosizioneGiuridica)))" + 
                                                      " Left Join Indirizzi on Indirizzi.IdAnagrafica = DatiIscritto.IdAnagrafica and Indirizzi.CodiceIndirizzo = '" + _tipoIndirizzo.Trim().Replace("'", "''") + "'" +
                                                      " Left Join Belfiore on CataStale = Indirizzi.CodiceBelfiore",
                                                      "DatiIscritto.Matricola = " + dr["Matricola"].ToString(), "DatiIscritto.Matricola asc").Rows[0];

                    // Assigned after the lookup above, so a failure inside that lookup is reported
                    // with the matricola of the previous row, or 0 on the first.
                    _matr = Convert.ToInt32(dr["Matricola"].ToString());
                    //Solo se il tipo posizione giuridica 'piena' lo diventiamo operativi
                    if ((datiIscritto["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "IX")||(datiIscritto["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "IS")
                        ||(datiIscritto["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "CA"))
                    {
                        //Solo se stato = 1 (iscritto), contributo dovuto > 0 , contributo da pagare > 0 lo includiamo nel ruolo
                        Esclusione = "";    
                        // The row is created for every IX, IS or CA position but reaches Ruoli
                        // only on the paths that call Rows.Add; otherwise it is discarded.
                        dr2 = Ruoli.NewRow();
                        // Uses non-short-circuit &, so all three columns are converted even when
                        // Stato is not 1; a non-numeric value in any of them throws. Example:
                        // Stato 1, ContributoDovuto 120, ContributoDaPagare 0 fails and goes to
                        // the else branch.
                        if ((Convert.ToInt16(dr["Stato"].ToString()) == 1) //iscritto
                                   & (Convert.ToDouble(dr["ContributoDovuto"].ToString()) > 0) //contributo dovuto
                                   & (Convert.ToDouble(dr["ContributoDaPagare"].ToString()) > 0)) //contributo da pagare
                        {
                            dr2["Matricola"] = dr["Matricola"];
                            dr2["IdDatiIscritto"] = datiIscritto["IdDatiIscritto"];
                            dr2["TipoPosizioneGiuridica"] = dr["TipoPosizioneGiuridica"];
                            dr2["Cognome"] = dr["Cognome"];
                            dr2["Nome"] = dr["Nome"];
                            dr2["CodiceFiscale"] = datiIscritto["CodiceFiscale"];
                            dr2["DataDecorrenza"] = datiIscritto["DataDecorrenza"];
                            dr2["Indirizzo"] = datiIscritto["Indirizzo"];
                            dr2["QuotaDovuta"] = 0;
                            dr2["AnnoCompetenza"] = dr["Anno"];
                            
                            // Starts as billable; each failed check below clears it and appends a
                            // reason, so one row can collect several reasons in Segnalazione.
                            okEq = true;
                            
                            // IX and IS get the full set of checks; CA falls to the else branch,
                            // which is taken only when no roll was issued, or a roll was issued
                            // and there is a relief, refund or discharge.
                            if (datiIscritto["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "IX" | datiIscritto["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "IS")
                            {
                                // An empty DatadecorrenzaIscrizione makes Convert.ToDateTime
                                // throw, so every IX/IS member here needs at least one IX or ES
                                // variation with a date.
                                if (Convert.ToDateTime(datiIscritto["DatadecorrenzaIscrizione"].ToString()).Year == Convert.ToInt16(_annoRuolo))
                                {
                                    okEq = false;
                                    Esclusione += " Prima Iscrizione nell'anno del ruolo - ";
                                }
                                if (Convert.ToDouble(dr["ContributoRuoliEmessi"].ToString()) > 0)
                                {
                                    okEq = false;
                                    Esclusione += " Esiste già un ruolo - ";
                                }
                                //verifico che non esiste un contributo versato direttamente
                                if (Convert.ToDouble(dr["ContributoVersamentiDiretti"].ToString()) > 0)
                                {
                                    okEq = false;
                                    Esclusione += " Contributo pagato direttamente - ";
                                }                                

                                //Indirizzi di domicilio errati oppure codici fiscali errati non generano cartelle
                                if (Convert.ToInt16(datiIscritto["ValidaIndirizzo"].ToString()) == 0)
                                {
                                    // Errore marks data problems, an invalid address or fiscal
                                    // code, as distinct from exclusions that follow from the
                                    // contribution amounts.
                                    okEq = false;
                                    dr2["Errore"] = 1;
                                    Esclusione += "Controlli EQUITALIA, indirizzo incompleto - ";
                                }

                                // A missing cadastral code only adds a warning; it does not clear
                                // okEq, so the row can still be billed.
                                if (datiIscritto["Catastale"].ToString().Trim() == "" )
                                {
                                    Esclusione += "Controlli EQUITALIA, codice catastale non validato - ";
                                }

                                // PadRight(6) keeps Substring from throwing on codes shorter than
                                // six characters, e.g. AB becomes "AB    ". ToUpper makes a
                                // lower-case xxxxxx prefix match too. Blank, sixteen zeros or an
                                // XXXXXX prefix all reject the row.
                                if (datiIscritto["CodiceFiscale"].ToString().PadRight(6).Substring(0, 6).ToUpper() == "XXXXXX" | datiIscritto["CodiceFiscale"].ToString().Trim() == "0000000000000000" | datiIscritto["CodiceFiscale"].ToString().Trim() == "")
                                {
                                    okEq = false;
                                    dr2["Errore"] = 1;
                                    Esclusione += "Controlli EQUITALIA, codice fiscale mancante o errato - ";
                                }
                                
                                // Segnalazione is written before the TmpRuoli check so an excluded
                                // row keeps its reasons; the check below rewrites it only when it
                                // appends another reason.
                                dr2["Segnalazione"] = Esclusione;
                                if (okEq)
                                {
                                    // Looks for a staged row with the same roll year, competence
                                    // year, role type, tribute type and IdDatiIscritto; finding
                                    // one means this period was already prepared, which prevents
                                    // staging it twice.
                                    TavolaVerifica = objAccesso.returnData("*", "TmpRuoli",
                                                                "AnnoRuolo = " + _annoRuolo.ToString() +
                                                                " and  AnnoCompetenza = " + dr2["AnnoCompetenza"].ToString() +
                                                                " and  TipoRuolo = '" + _tipoRuolo.Trim().Replace("'", "''") + "'" +
                                                                " and  TipoTributo = '" + _tipoTributo.Trim().Replace("'", "''") + "'" +
                                                                " and  IdDatiIscritto = " + dr2["IdDatiIscritto"].ToString(), "");
                                    // With CancellaPrecedenti set, rows in the deleted range are
                                    // gone by now, so only staged rows outside
                                    // AnnoInizio..AnnoFine or of another run can match.
                                    if (TavolaVerifica.Rows.Count > 0)
                                    {
                                        dr2["ValidoRuolo"] = 0;
                                        okEq = false;
                                        Esclusione += "Ruolo già predisposto - ";
                                        dr2["Segnalazione"] = Esclusione;
                                    }
                                    else
                                    {
                                        dr2["ValidoRuolo"] = 1;

                                        // Expects exactly one contribution row for the year; if
                                        // there is none, drC[0] throws, and only the first is used
                                        // if there are several.
                                        drC = Contributi.Select("AnnoContributo = " + dr["Anno"].ToString());

                                        // Rounded to two decimals with midpoints away from zero,
                                        // e.g. 80.125 becomes 80.13; the same rounded value is
                                        // added to TotaleRuolo so the total matches the sum of
                                        // QuotaDovuta over the valid rows.
                                        dr2["QuotaDovuta"] = Math.Round(Convert.ToDouble(drC[0]["QuotaAssociativaIscritti"].ToString()), 2, MidpointRounding.AwayFromZero);

                                        // Counts only rows accepted here, not excluded ones.
                                        _numSoggetti++;
                                        _totaleRuolo += Math.Round(Convert.ToDouble(drC[0]["QuotaAssociativaIscritti"].ToString()), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else dr2["ValidoRuolo"] = 0;
                                // Every IX/IS row on this path is added, valid or not, so the
                                // caller sees both billable rows and the reasons for exclusions.
                                Ruoli.Rows.Add(dr2);
                            }
                            else
                            {
                                // & binds tighter than |, so this reads RuoliEmessi == 0 |
                                // (RuoliEmessi > 0 & (Sgravi > 0 | RimborsiEsattoriali > 0 |
                                // Discarichi > 0)). Example: RuoliEmessi 50 and Discarichi 50
                                // passes; RuoliEmessi 50 with all three at 0 skips the row
                                // entirely.
                                if ((Convert.ToDouble(dr["ContributoRuoliEmessi"].ToString()) == 0) | (Convert.ToDouble(dr["ContributoRuoliEmessi"].ToString()) > 0) &
                                   ((Convert.ToDouble(dr["ContributoSgravi"].ToString()) > 0)
                                   | (Convert.ToDouble(dr["ContributoRimborsiEsattoriali"].ToString()) > 0)
                                   | (Convert.ToDouble(dr["ContributoDiscarichi"].ToString()) > 0)))
                                {
                                    
                                    //Indirizzi di domicilio errati oppure codici fiscali errati non generano cartelle
                                    if (Convert.ToInt16(datiIscritto["ValidaIndirizzo"].ToString()) == 0)
                                    {
                                        // Same address check as the IX/IS path; the
                                        // first-registration, existing-roll and direct-payment
                                        // checks are not applied to CA positions.
                                        okEq = false;
                                        dr2["Errore"] = 1;
                                        Esclusione += "Controlli EQUITALIA, indirizzo incompleto - ";
                                    }

                                    if (datiIscritto["Catastale"].ToString().Trim() == "")
                                    {
                                        Esclusione += "Controlli EQUITALIA, codice catastale non validato - ";
                                    }

                                    // Same fiscal-code rule as for IX/IS: blank, sixteen zeros or
                                    // an XXXXXX prefix marks Errore and clears okEq.
                                    if (datiIscritto["CodiceFiscale"].ToString().PadRight(6).Substring(0, 6).ToUpper() == "XXXXXX" | datiIscritto["CodiceFiscale"].ToString().Trim() == "0000000000000000" | datiIscritto["CodiceFiscale"].ToString().Trim() == "")
                                    {
                                        okEq = false;
                                        dr2["Errore"] = 1;
                                        Esclusione += "Controlli EQUITALIA, codice fiscale mancante o errato - ";
                                    }
                                    
                                    dr2["Segnalazione"] = Esclusione;
                                    if (okEq)
                                    {
                                        // Same existence check against TmpRuoli as for IX/IS,
                                        // keyed on the same five values.
                                        TavolaVerifica = objAccesso.returnData("*", "TmpRuoli",
                                                                "AnnoRuolo = " + _annoRuolo.ToString() +
                                                                " and  AnnoCompetenza = " + dr2["AnnoCompetenza"].ToString() +
                                                                " and  TipoRuolo = '" + _tipoRuolo.Trim().Replace("'", "''") + "'" +
                                                                " and  TipoTributo = '" + _tipoTributo.Trim().Replace("'", "''") + "'" +
                                                                " and  IdDatiIscritto = " + dr2["IdDatiIscritto"].ToString(), "");
                                        if (TavolaVerifica.Rows.Count > 0)
                                        {
                                            dr2["ValidoRuolo"] = 0;
                                            okEq = false;
                                            Esclusione += "Ruolo già predisposto - ";
                                            dr2["Segnalazione"] = Esclusione;
                                        }
                                        else
                                        {
                                            dr2["ValidoRuolo"] = 1;

                                            // As above, the year must have one row in Contributi
                                            // or drC[0] throws.
                                            drC = Contributi.Select("AnnoContributo = " + dr["Anno"].ToString());

                                            dr2["QuotaDovuta"] = Math.Round(Convert.ToDouble(drC[0]["QuotaAssociativaIscritti"].ToString()), 2, MidpointRounding.AwayFromZero);

                                            _numSoggetti++;
                                            _totaleRuolo += Math.Round(Convert.ToDouble(drC[0]["QuotaAssociativaIscritti"].ToString()), 2, MidpointRounding.AwayFromZero);
                                        }
                                    }
                                    else dr2["ValidoRuolo"] = 0;
                                    // Unlike the IX/IS path, CA rows that fail the condition above
                                    // are never added, so they do not appear in the result at all.
                                    Ruoli.Rows.Add(dr2);
                                }
                            }
                        }
                        else
                        {
                            // Rows failing the Stato/amount test can never be billed; they are
                            // kept only to report why.
                            okEq = false;
                            dr2["ValidoRuolo"] = 0;
                            // For IX/IS the reasons are recomputed for information only; okEq
                            // stays false and QuotaDovuta stays 0 whatever they find.
                            if (datiIscritto["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "IX" | datiIscritto["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "IS")
                            {
                                dr2["Matricola"] = dr["Matricola"];
                                dr2["IdDatiIscritto"] = datiIscritto["IdDatiIscritto"];
                                dr2["TipoPosizioneGiuridica"] = dr["TipoPosizioneGiuridica"];
                                dr2["Cognome"] = dr["Cognome"];
                                dr2["Nome"] = dr["Nome"];
                                dr2["CodiceFiscale"] = datiIscritto["CodiceFiscale"];
                                dr2["DataDecorrenza"] = datiIscritto["DataDecorrenza"];
                                dr2["Indirizzo"] = datiIscritto["Indirizzo"];
                                dr2["QuotaDovuta"] = 0;
                                dr2["AnnoCompetenza"] = dr["Anno"];
                                // Same first-registration test as the billable path, and it has
                                // the same requirement that DatadecorrenzaIscrizione parse as a
                                // date.
                                if (Convert.ToDateTime(datiIscritto["DatadecorrenzaIscrizione"].ToString()).Year == Convert.ToInt16(_annoRuolo))
                                {
                                    Esclusione += " Prima Iscrizione nell'anno del ruolo - ";
                                }
                                if (Convert.ToDouble(dr["ContributoRuoliEmessi"].ToString()) > 0)
                                {
                                    Esclusione += " Esiste già un ruolo - ";
                                }
                                if (Convert.ToDouble(dr["ContributoVersamentiDiretti"].ToString()) > 0)
                                {
                                    Esclusione += " Contributo pagato direttamente - ";
                                }
                                if (Convert.ToInt16(datiIscritto["ValidaIndirizzo"].ToString()) == 0)
                                {
                                    Esclusione += "Controlli EQUITALIA, indirizzo incompleto - ";
                                }

                                if (datiIscritto["Catastale"].ToString().Trim() == "")
                                {
                                    Esclusione += "Controlli EQUITALIA, codice catastale non validato - ";
                                }

                                // The control row's Note is appended after the computed reasons,
                                // separated by a space.
                                dr2["Segnalazione"] = Esclusione + " " + dr["Note"].ToString().Trim();
                                Ruoli.Rows.Add(dr2);
                            }
                            else
                            {
                                // Built as day/month/year text and parsed with the current
                                // culture, so the thread culture must read 31/12 as day then
                                // month. For years 2020..2022 the window is 1 Jan 2020 to 31 Dec
                                // 2022 inclusive.
                                DataDa = Convert.ToDateTime("01/01/" + _annoInizio.ToString());
                                DataA = Convert.ToDateTime("31/12/" + _annoFine.ToString());

                                // CA rows outside the window are dropped; inside it they are
                                // reported with a fixed reason. An empty DataDecorrenza makes
                                // Convert.ToDateTime throw.
                                if (Convert.ToDateTime(datiIscritto["DataDecorrenza"].ToString()) >= DataDa & Convert.ToDateTime(datiIscritto["DataDecorrenza"].ToString()) <= DataA)
                                {
                                    dr2["Matricola"] = dr["Matricola"];
                                    dr2["IdDatiIscritto"] = datiIscritto["IdDatiIscritto"];
                                    dr2["TipoPosizioneGiuridica"] = dr["TipoPosizioneGiuridica"];
                                    dr2["Cognome"] = dr["Cognome"];
                                    dr2["Nome"] = dr["Nome"];
                                    dr2["CodiceFiscale"] = datiIscritto["CodiceFiscale"];
                                    dr2["DataDecorrenza"] = datiIscritto["DataDecorrenza"];
                                    dr2["Indirizzo"] = datiIscritto["Indirizzo"];
                                    dr2["QuotaDovuta"] = 0;
                                    dr2["AnnoCompetenza"] = dr["Anno"];
                                    Esclusione += "Contributo non dovuto o già pagato - ";
                                    dr2["Segnalazione"] = Esclusione + " " + dr["Note"].ToString().Trim();
                                    Ruoli.Rows.Add(dr2);
                                }
                            }
                        }
                    }
                }
                // se non è simulazione e contempla delle righe da inserire le inserisco
                if (!_simulazione & Ruoli.Select("ValidoRuolo = 1").Count() > 0)
                {
                    // A single root row element collects one tableN child per valid row, so the
                    // whole batch goes to ModifyTable in one call.
                    xmlCodedActionArea = new System.Xml.Linq.XDocument(
                                                new object[] {
                                                           new System.Xml.Linq.XElement("row")});
                   // Kept as a reference to the root so each new table element is appended to it.
                   xelemTable = xmlCodedActionArea.Element("row");
                    // Gives each child a distinct name, table0, table1 and so on, so the Element
                    // lookup at 458 finds the element just added.
                    NumCondizioni = 0;

                    // ValidoRuolo = 1 rows are exactly those that passed every check and had no
                    // staged row; they are the only ones written.
                    foreach (DataRow dr1 in Ruoli.Select("ValidoRuolo = 1"))
                    {

                        // The values attribute lists 15 columns in the same order as the 15
                        // itemvalue children added below; a column added or moved must change both
                        // together.
                        xelemTable.Add(new object[]{
                        new System.Xml.Linq.XElement("table" + NumCondizioni.ToString(), 
                                            new object[]{ 
		                                    new System.Xml.Linq.XAttribute("name","TmpRuoli"),
                                            new System.Xml.Linq.XAttribute("action","insert"),
		                                    new System.Xml.Linq.XAttribute("primarykeyname","AnnoRuolo"),
                                            new System.Xml.Linq.XAttribute("primarykeytype","int32"),
		                                    new System.Xml.Linq.XAttribute("auto","no"),
                                            new System.Xml.Linq.XAttribute("values","(AnnoRuolo, AnnoCompetenza, TipoRuolo, TipoTributo, IdDatiIscritto, ProvinciaCNE, ComuneCNE, TipoElaborazione,CCIntero,CCControCodice,CCConcessionaria, CodiceIndirizzo, Importo, Validato,DataElaborazione)")})});
                        // Element returns the first child with that name, which is why the names
                        // must stay unique within the batch.
                        xItemRecord = xmlCodedActionArea.Element("row").Element("table" + NumCondizioni.ToString());
                        // Besides the row's own competence year, IdDatiIscritto, QuotaDovuta and
                        // ValidoRuolo (always 1 here), every value is a constant or a setting.
                        // TipoElaborazione is A, the CNE and CC fields are 0 or empty, and
                        // DataElaborazione is today's short date in the current culture.
                        xItemRecord.Add(new object[]{
		                                new System.Xml.Linq.XElement("itemvalue",new object[]{
	                                    new System.Xml.Linq.XAttribute("itemname","AnnoRuolo"),
	                                    new System.Xml.Linq.XAttribute("value",Utility.normalize(_annoRuolo.ToString(), "int32")),
	                                    new System.Xml.Linq.XAttribute("type","int32")}),
		                                new System.Xml.Linq.XElement("itemvalue",new object[]{
	                                    new System.Xml.Linq.XAttribute("itemname","AnnoCompetenza"),
	                                    new System.Xml.Linq.XAttribute("value",Utility.normalize(dr1["AnnoCompetenza"].ToString(), "int32")),
	                                    new System.Xml.Linq.XAttribute("type","int32")}),
		                                new System.Xml.Linq.XElement("itemvalue",new object[]{
	                                    new System.Xml.Linq.XAttribute("itemname","TipoRuolo"),
	                                    new System.Xml.Linq.XAttribute("value",Utility.normalize(_tipoRuolo, "string")),
	                                    new System.Xml.Linq.XAttribute("type","string")}),
		                                new System.Xml.Linq.XElement("itemvalue",new object[]{
	                                    new System.Xml.Linq.XAttribute("itemname","TipoTributo"),
	                                    new System.Xml.Linq.XAttribute("value",Utility.normalize(_tipoTributo, "string")),
	                                    new System.Xml.Linq.XAttribute("type","string")}),
		                                new System.Xml.Linq.XElement("itemvalue",new object[]{
	                                    new System.Xml.Linq.XAttribute("itemname","IdDatiIscritto"),
	                                    new System.Xml.Linq.XAttribute("value",Utility.normalize(dr1["IdDatiIscritto"].ToString(), "int32")),
	                                    new System.Xml.Linq.XAttribute("type","int32")}),
		                                new System.Xml.Linq.XElement("itemvalue",new object[]{
	                                    new System.Xml.Linq.XAttribute("itemname","ProvinciaCNE"),
	                                    new System.Xml.Linq.XAttribute("value",Utility.normalize("0", "int32")),
	                                    new System.Xml.Linq.XAttribute("type","in32")}),
		                                new System.Xml.Linq.XElement("itemvalue",new object[]{
	                                    new System.Xml.Linq.XAttribute("itemname","ComuneCNE"),
	                                    new System.Xml.Linq.XAttribute("value",Utility.normalize("", "int32")),
	                                    new System.Xml.Linq.XAttribute("type","int32")}),
		                                new System.Xml.Linq.XElement("itemvalue",new object[]{
	                                    new System.Xml.Linq.XAttribute("itemname","TipoElaborazione"),
	                                    new System.Xml.Linq.XAttribute("value",Utility.normalize("A", "string")),
	                                    new System.Xml.Linq.XAttribute("type","string")}),
		                                new System.Xml.Linq.XElement("itemvalue",new object[]{
	                                    new System.Xml.Linq.XAttribute("itemname","CCIntero"),
	                                    new System.Xml.Linq.XAttribute("value",Utility.normalize("0", "int32")),
	                                    new System.Xml.Linq.XAttribute("type","int32")}),
		                                new System.Xml.Linq.XElement("itemvalue",new object[]{
	                                    new System.Xml.Linq.XAttribute("itemname","CCControCodice"),
	                                    new System.Xml.Linq.XAttribute("value",Utility.normalize("0", "int32")),
	                                    new System.Xml.Linq.XAttribute("type","int32")}),
		                                new System.Xml.Linq.XElement("itemvalue",new object[]{
	                                    new System.Xml.Linq.XAttribute("itemname","CCConcessionaria"),
	                                    new System.Xml.Linq.XAttribute("value",Utility.normalize("0", "int32")),
	                                    new System.Xml.Linq.XAttribute("type","int32")}),
		                                new System.Xml.Linq.XElement("itemvalue",new object[]{
	                                    new System.Xml.Linq.XAttribute("itemname","CodiceIndirizzo"),
	                                    new System.Xml.Linq.XAttribute("value",Utility.normalize(_tipoIndirizzo, "string")),
	                                    new System.Xml.Linq.XAttribute("type","string")}),
		                                new System.Xml.Linq.XElement("itemvalue",new object[]{
	                                    new System.Xml.Linq.XAttribute("itemname","Importo"),
	                                    new System.Xml.Linq.XAttribute("value",Utility.normalize(dr1["QuotaDovuta"].ToString(), "float")),
	                                    new System.Xml.Linq.XAttribute("type","float")}),
		                                new System.Xml.Linq.XElement("itemvalue",new object[]{
	                                    new System.Xml.Linq.XAttribute("itemname","Validato"),
	                                    new System.Xml.Linq.XAttribute("value",Utility.normalize(dr1["ValidoRuolo"].ToString(), "int32")),
	                                    new System.Xml.Linq.XAttribute("type","int32")}),
		                                new System.Xml.Linq.XElement("itemvalue",new object[]{
	                                    new System.Xml.Linq.XAttribute("itemname","DataElaborazione"),
	                                    new System.Xml.Linq.XAttribute("value",Utility.normalize(DateTime.Now.ToShortDateString(), "datetime")),
	                                    new System.Xml.Linq.XAttribute("type","string")})});
                        // Advances to the next child name after the current element is fully
                        // populated.
                        NumCondizioni++;
                    }
                   // All inserts succeed or fail through this single call; a false result raises
                   // an exception.
                   if (!objAccesso.ModifyTable(xmlCodedActionArea, _utente, "TmpRuoli"))
                        throw new Exception("Riscontrato un errore nella fase di inserimento dei dati");
                }
                // Returned in both simulation and real runs; in a simulation it is the only
                // output.
                return Ruoli;
            }
            catch (Exception excp)
            {
                // Only the message survives; the original exception type and stack are not
                // attached, and the text gains the last recorded matricola.
                throw new Exception(excp.Message + " Num. Iscrizione:" + _matr.ToString());
            }
        }
        /// <summary>
        /// Moves the staged roll into its final table and returns what Ruoli now holds for the year
        /// and role type. It runs a three-statement batch and then reads Ruoli back joined with
        /// registration and personal data. It adds each row's amount to NumSoggetti and
        /// TotaleRuolo.
        /// </summary>
        public DataTable ConsolidaRuolo()
        {
            DataTable RiepilogoSoggetti = new DataTable("NuovoRAV");
            DataInterface objAccesso = new DataInterface();
            UtilitiesSupport Utility = new UtilitiesSupport();

            try
            {
                // The statements run in this order: create the RiepilogoRuoli summary row only if
                // absent, copy validated TmpRuoli rows into Ruoli, then delete the staged rows.
                // The copy must come before the delete, or nothing would reach Ruoli. Both are
                // scoped by AnnoRuolo and TipoRuolo only, so every tribute type and competence
                // year staged for them is moved.
                var xmlCodedActionArea = new System.Xml.Linq.XDocument(
                                    new object[] {
                                        new System.Xml.Linq.XElement("row"
                                            ,new object[] { 
                                                new System.Xml.Linq.XElement("table1", 
                                                                new object[] { 
                                                                    new System.Xml.Linq.XAttribute("name","RiepilogoRuoli"),
                                                                    new System.Xml.Linq.XAttribute("action",""),
                                                                    new System.Xml.Linq.XAttribute("value","IF NOT EXISTS(SELECT * FROM dbo.RiepilogoRuoli WHERE AnnoRuolo = " + _annoRuolo.ToString() + " and tiporuolo = '" + _tipoRuolo.Trim().Replace("'", "''") + "') INSERT INTO dbo.RiepilogoRuoli VALUES (" + _annoRuolo.ToString() + ",'" + _tipoRuolo.Trim().Replace("'", "''") + "','" + Utility.normalize(DateTime.Now.ToShortDateString(), "datetime") + "',NULL)")}),

                                                new System.Xml.Linq.XElement("table1",
                                                                new object[] { 
                                                                    new System.Xml.Linq.XAttribute("name","TmpRuoli"),
                                                                    new System.Xml.Linq.XAttribute("action",""),
                                                                    new System.Xml.Linq.XAttribute("value","Insert into Ruoli select AnnoRuolo, AnnoCompetenza, TipoRuolo, TipoTributo, IdDatiIscritto, ProvinciaCNE, ComuneCNE, CCIntero, CCControCodice, CCConcessionaria, TipoElaborazione, CodiceIndirizzo, Importo, null as IdCartella  from TmpRuoli where TmpRuoli.AnnoRuolo = " + _annoRuolo.ToString() + " and tiporuolo = '" + _tipoRuolo.Trim().Replace("'", "''") + "' and validato <> 0 ")}),
                                                new System.Xml.Linq.XElement("table2",
                                                                new object[] { 
                                                                    new System.Xml.Linq.XAttribute("name","TmpRuoli"),
                                                                    new System.Xml.Linq.XAttribute("action",""),
                                                                    new System.Xml.Linq.XAttribute("value","Delete from TmpRuoli where AnnoRuolo = " + _annoRuolo.ToString() + " and tiporuolo = '" + _tipoRuolo.Trim().Replace("'", "''") + "'" )})})});    

                // A false result leaves the caller with an exception and no returned table.
                if (!objAccesso.ModifyTable(xmlCodedActionArea, _utente, "TmpRuoli"))
                    throw new Exception("Riscontrato un errore nella fase di consolidamento del ruolo");

                // Reads every Ruoli row for the year and role type, not only those copied in this
                // call, so rows consolidated earlier are listed and counted as well.
                RiepilogoSoggetti = objAccesso.returnData("Ruoli.AnnoRuolo, Ruoli.AnnoCompetenza, Ruoli.TipoRuolo, Ruoli.TipoTributo,Ruoli.Importo,"
                                                  + "DatiIscritto.Matricola, AnagraficaPersona.Cognome,AnagraficaPersona.Nome, AnagraficaPersona.CodiceFiscale,"
                                                  +" AnagraficaPersona.Sesso, AnagraficaPersona.DataNascita,AnagraficaPersona.ComuneNascita, AnagraficaPersona.ProvinciaNascita,"
                                                  + " AnagraficaPersona.BelfioreNascita, DatiIscritto.TipoPosizioneGiuridica,dbo.NormalizzaIndirizzo(DatiIscritto.IdAnagrafica, Ruoli.CodiceIndirizzo) AS Indirizzo",
                                                  " Ruoli INNER JOIN DatiIscritto ON Ruoli.IdDatiIscritto = DatiIscritto.IdDatiIscritto"
                                                  + " INNER JOIN AnagraficaPersona ON DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica",
                                                    "ruoli.annoRuolo = " + _annoRuolo.ToString() + " and tiporuolo = '" + _tipoRuolo.Trim().Replace("'", "''") + "'", "");
        		// Adds to any counts GeneraRuolo already made on this instance; use a fresh
        		// instance to get totals for the consolidated roll alone.
        		foreach( DataRow r in RiepilogoSoggetti.Rows) 
                {
                    _numSoggetti++;
                    _totaleRuolo += Math.Round(Convert.ToDouble(r["importo"].ToString()), 2, MidpointRounding.AwayFromZero);
        		}
                // The result holds one row per consolidated charge with the member's personal data
                // and an address normalized from the row's CodiceIndirizzo.
                return RiepilogoSoggetti;
            }
            catch (Exception excp)
            {
                // Rethrows with only the original message; the exception type and stack trace are
                // lost.
                throw new Exception(excp.Message );
            }
        }
    }
}
