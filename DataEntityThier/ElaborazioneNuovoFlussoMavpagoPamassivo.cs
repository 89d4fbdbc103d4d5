/*
 * Builds and records one bulk run of MAV/pagoPA payment notices. GeneraEmissione gets each
 * member's contribution check from ControlloContributivoIscritti and reads the member's current
 * legal position, address and tax code. It sorts each position into a result table, with
 * ValidaDisposizione = 1 for notices that can be issued and accumulated warning text for the rest.
 * When Simulazione is false it writes the valid rows to TmpEmissioneMavpagoPA. ConsolidaEmissione
 * then copies the matching staged rows into EmissioneMavpagoPA, deletes them from staging and
 * returns a summary. NumSoggetti and TotaleEmissione are shared counters that both methods add to
 * and neither resets.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;
using System.Data.SqlTypes;


namespace DataEntityThier
{
    /// <summary>
    /// Parameters are set through the properties before a method is called. GeneraEmissione with
    /// Simulazione = false must run first, because ConsolidaEmissione only moves rows that are
    /// already in the staging table.
    /// </summary>
    public class ElaborazioneNuovoFlussoMavpagoPamassivo
    {// Questa classe viene utilizzata per l'emissione massiva dei bolletini  mav/pagoPA, che il contribuente paga direttamete, Sono bolletini che non compaiono a ruolo
        /// <summary>
        /// Matricola of the last contribution-check row read in GeneraEmissione. It is appended to
        /// the message of any exception that GeneraEmissione rethrows.
        /// </summary>
        private int _matr;
        /// <summary>
        /// Passed to the contribution check as SoloIscritti. It, _cancellati and _sospesi only
        /// narrow which members that check returns.
        /// </summary>
        private bool _iscritti;
        private bool _cancellati;
        private bool _sospesi;
        /// <summary>
        /// True by default. While true, GeneraEmissione inserts nothing into TmpEmissioneMavpagoPA,
        /// but the optional deletion driven by _cancellaPrecedenti still runs.
        /// </summary>
        private bool _simulazione;
        private int _annoEmissione;
        /// <summary>
        /// Besides being the start of the year range, this value is the only AnnoCompetenza that
        /// the deletion and consolidation statements act on.
        /// </summary>
        private int _annoInizio;
        private int _annoFine;
        /// <summary>
        /// Passed as both MatricolaDa and MatricolaA of the contribution check, so the range it
        /// asks for has a single bound value.
        /// </summary>
        private int _matricolaSingola;
        /// <summary>
        /// Address code, trimmed and quoted into the lookup query, and stored as CodiceIndirizzo on
        /// each staged row. It must not be null, because Trim is called on it.
        /// </summary>
        private string _tipoIndirizzo;
        /// <summary>
        /// Payment causal code, matched against IdCodiceCausali in every query. It is padded to
        /// four characters when it becomes part of IdDisposizione.
        /// </summary>
        private string _tipoTributo;
        private DateTime _dataSistema;
        /// <summary>
        /// Run identifier, used as the prefix of each IdDisposizione. In ConsolidaEmissione it
        /// filters rows only when it is not blank.
        /// </summary>
        private string _idIdentificativo;
        /// <summary>
        /// Count of notices: incremented once per valid position in GeneraEmissione (also in
        /// simulation) and once per summary row in ConsolidaEmissione.
        /// </summary>
        private int _numSoggetti;
        /// <summary>
        /// Sum of the amounts counted in _numSoggetti, each rounded to two decimals before it is
        /// added.
        /// </summary>
        private double _totaleEmissione;
        /// <summary>
        /// When true, GeneraEmissione first deletes staged rows for the same emission year,
        /// _annoInizio competence year and causal code.
        /// </summary>
        private bool _cancellaPrecedenti;
        /// <summary>
        /// User identifier passed to every ModifyTable call.
        /// </summary>
        private Guid _utente;


        public bool Iscritti
        {
            get { return _iscritti; }
            set { _iscritti = value; }
        }

        public bool Cancellati
        {
            get { return _cancellati; }
            set { _cancellati = value; }
        }

        public bool Sospesi
        {
            get { return _sospesi; }
            set { _sospesi = value; }
        }

        public bool Simulazione
        {
            get { return _simulazione; }
            set { _simulazione = value; }
        }

        public int AnnoEmissione
        {
            get { return _annoEmissione; }
            set { _annoEmissione = value; }
        }

        public int AnnoInizio
        {
            get { return _annoInizio; }
            set { _annoInizio = value; }
        }

        public int AnnoFine
        {
            get { return _annoFine; }
            set { _annoFine = value; }
        }

        public int MatricolaSingola
        {
            get { return _matricolaSingola; }
            set { _matricolaSingola = value; }
        }

        public string TipoIndirizzo
        {
            get { return _tipoIndirizzo; }
            set { _tipoIndirizzo = value; }
        }
        public string TipoTributo
        {
            get { return _tipoTributo; }
            set { _tipoTributo = value; }
        }

        public DateTime DataSistema
        {
            get { return _dataSistema; }
            set { _dataSistema = value; }
        }
        public string IdIdentificativo
        {
            get { return _idIdentificativo; }
            set { _idIdentificativo = value; }
        }

        public int NumSoggetti
        {
            get { return _numSoggetti; }
            set { _numSoggetti = value; }
        }

        public double TotaleEmissione
        {
            get { return _totaleEmissione; }
            set { _totaleEmissione = value; }
        }

        public bool CancellaPrecedenti
        {
            get { return _cancellaPrecedenti; }
            set { _cancellaPrecedenti = value; }
        }

        public Guid Utente
        {
            get { return _utente; }
            set { _utente = value; }
        }
        /// <summary>
        /// Gives every field a default: simulation on, all filters off, counters at zero and
        /// strings empty, so the Trim calls on the strings cannot fail on null. Only the system
        /// date comes from the caller and is passed on to the contribution check.
        /// </summary>
        public ElaborazioneNuovoFlussoMavpagoPamassivo(DateTime dataSistema)
        {
            _annoFine = 0;
            _annoInizio = 0;
            _annoEmissione = 0;
            _cancellati = false;
            _iscritti = false;
            _matricolaSingola = 0;
            _simulazione = true;
            _sospesi = false;
            _tipoIndirizzo = "";
            _tipoTributo = "";
            _numSoggetti = 0;
            _totaleEmissione = 0;
            _cancellaPrecedenti = false;
            _utente = Guid.Empty;
            _idIdentificativo = "";
            _dataSistema = dataSistema;
        }

        // Raddoppia gli apici dei valori inseriti nelle istruzioni SQL
        private static string ProteggiSql(string valore)
        {
            // Null becomes an empty string. Each apostrophe is doubled, so l'anno becomes l''anno
            // inside a quoted SQL literal.
            return valore == null ? "" : valore.Replace("'", "''");
        }

        /// <summary>
        /// Returns one row for each evaluated position, both issuable and rejected. The caller
        /// reads ValidaDisposizione, Errore and Segnalazione to tell them apart. Only rows with
        /// ValidaDisposizione = 1 are staged, and only when not simulating.
        /// </summary>
        public DataTable GeneraEmissione()
        {// Metodo utilizzato per generare l'emissione avvisi mav/pagoPA        
            try
            {
                // Replaced by the schema-only query result below, so only the empty table that
                // query returns is used.
                System.Data.DataTable numPostaleC = new System.Data.DataTable("ElaborazioneEmissione");
                System.Data.DataTable controlliTrovati = new System.Data.DataTable();
                System.Data.DataTable vuoto = new System.Data.DataTable();

                DataInterface commonInterface = new DataInterface();
                Algorithms algorithms = new Algorithms();
                UtilitiesSupport supportUtilities = new UtilitiesSupport();
                XDocument pagamentiXML;
                XElement iscrittoElementXML;

                // Se valorizzato il parametro di cancellazione preventiva: 
                if (_cancellaPrecedenti)
                {
                    // The row holds a single element whose value attribute carries a raw SQL
                    // statement and whose action is empty, and ModifyTable executes it. It runs
                    // before the new staging rows are inserted, so a rerun with this flag replaces
                    // earlier staged rows instead of being reported as a duplicate.
                    pagamentiXML = new XDocument(
                        new XElement("row",
                            new XElement("table1",
                                new XAttribute("name", "TmpEmissioneMavpagoPA"),
                                new XAttribute("action", ""),
                                new XAttribute("value", "Delete from TmpEmissioneMavpagoPA where annoemissione = "
                                    + _annoEmissione + " and annocompetenza = " + _annoInizio + " and IdCodiceCausali = '" + ProteggiSql(_tipoTributo) + "'"))));

                    // A false result is turned into an exception. The catch block below rewraps it
                    // with the current matricola.
                    if (commonInterface.ModifyTable(pagamentiXML, _utente, "TmpEmissioneMavpagoPA") == false)
                        throw new Exception("Riscontrato un errore nella fase di cancellazione dei dati temporanei di emissione");
                }

                // Contribution parameters for every year in the range. Later each position reads
                // QuotaAssociativaIscritti from the row for its year. A year missing from this
                // table makes that lookup fail on index 0.
                System.Data.DataTable datiCont = commonInterface.returnData("*",
                            "TabellaContributi",
                            " AnnoContributo >= " + _annoInizio.ToString() + " and AnnoContributo <= " + _annoFine.ToString(),
                            "");

                // The filter 0=1 returns no rows, only the result schema. The constant expressions
                // add working columns with fixed types: QuotaDovuta as float, and
                // ValidaDisposizione and Errore as integers starting at 0.
                numPostaleC = commonInterface.returnData("DatiIscritto.Matricola,DatiIscritto.TipoPosizioneGiuridica,"
                                    + "dbo.CNV_DATA_NORMAL(null) as DataDecorrenza,"
                                   + "AnagraficaPersona.Cognome,AnagraficaPersona.Nome, AnagraficaPersona.CodiceFiscale,"
                                   + "0 as AnnoCompetenza, convert(float,0) as QuotaDovuta,"
                                   + "'' as Indirizzo, '' as Segnalazione, 0 as ValidaDisposizione,'' as Tributo, 0 as Errore,"
                                   + "DatiIscritto.IdDatiIscritto", " DatiIscritto inner join AnagraficaPersona on "
                                  + "AnagraficaPersona.IdAnagrafica = DatiIscritto.IdAnagrafica ",
                                    "0=1", "");

                // The check returns one row per member and year, with the amounts
                // (ContributoDovuto, ContributoDaPagare, ContributoRuoliEmessi,
                // ContributoVersamentiDiretti, ContributoSgravi, ContributoRimborsiEsattoriali,
                // ContributoDiscarichi), Stato, Note and personal data read below.
                ControlloContributivoIscritti controlloC = new ControlloContributivoIscritti(_dataSistema);

                // Convert.ToInt16 throws OverflowException above 32767, which year values stay
                // well below.
                controlloC.AnnoIniziale = Convert.ToInt16(_annoInizio);
                controlloC.AnnoFinale = Convert.ToInt16(_annoFine);
                controlloC.MatricolaDa = _matricolaSingola;
                controlloC.MatricolaA = _matricolaSingola;
                controlloC.SoloCancellati = _cancellati;
                controlloC.SoloIscritti = _iscritti;
                controlloC.SoloSospesi = _sospesi;

                controlliTrovati = controlloC.EseguiControllo();

                // Decides whether the current position becomes a notice. Each branch sets it to
                // true and each blocking check clears it.
                bool indirInserito = false;

                foreach (DataRow dr in controlliTrovati.Rows)
                {
                    // Reads the member's current position from the latest VarGiuriIscritto row of
                    // the same position type. DatadecorrenzaIscrizione is the latest IX or ES
                    // start date. The normalized address and its validity flag come from database
                    // functions, and the cadastral code is an empty string when no Belfiore row
                    // matches. Rows[0] throws when the joins return nothing, for example when no
                    // matching VarGiuriIscritto row exists.
                    DataRow indirizzo = commonInterface.returnData(" DatiIscritto.IddatiIscritto,DatiIscritto.Matricola, "
                                + "DatiIscritto.TipoPosizioneGiuridica,AnagraficaPersona.Cognome, AnagraficaPersona.Nome,"
                                + "isnull(AnagraficaPersona.CodiceFiscale,'') as CodiceFiscale,"
                                + "dbo.CNV_DATA_NORMAL(VarGiuriIscritto.DataDecorrenza) as DataDecorrenza,"
                                + "dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDecorrenza) AS Expr1 "
                                + "FROM VarGiuriIscritto "
                                + " WHERE VarGiuriIscritto.IdDatiIscritto = DatiIscritto.IdDatiIscritto and "
                                + "UPPER(VarGiuriIscritto.TipoPosizioneGiuridica) IN ('IX','ES'))) as "
                                + "DatadecorrenzaIscrizione, dbo.NormalizzaIndirizzo(datiIscritto.IdAnagrafica,'"
                                + ProteggiSql(_tipoIndirizzo.Trim()) + "') as Indirizzo, "
                                + "dbo.ValidaIndirizzoRuolo(datiIscritto.IdAnagrafica,'"
                                + ProteggiSql(_tipoIndirizzo.Trim()) + "') as ValidaIndirizzo,isnull(Catastale,'') as Catastale",
                                        " DatiIscritto inner join AnagraficaPersona on "
                                        + "AnagraficaPersona.IdAnagrafica = DatiIscritto.IdAnagrafica "
                                        + "Inner Join VarGiuriIscritto on DatiIscritto.IdDatiIscritto = VarGiuriIscritto.IdDatiIscritto "
                                        + " and UPPER(RTRIM(DatiIscritto.TipoPosizioneGiuridica)) = "
                                        + "UPPER(RTRIM(VarGiuriIscritto.TipoPosizioneGiuridica)) "
                                        + " and VarGiuriIscritto.DataDecorrenza in "
                                        + "(SELECT  MAX(vg.DataDecorrenza) "
                                        + "FROM VarGiuriIscritto vg "
                                        + " WHERE vg.IdDatiIscritto = VarGiuriIscritto.IdDatiIscritto "
                                        + "and  Upper(Rtrim(vg.TipoPosizioneGiuridica)) = "
                                        + "Upper(Rtrim(VarGiuriIscritto.TipoPosizioneGiuridica))) "
                                        + "Left Join Indirizzi on Indirizzi.IdAnagrafica = DatiIscritto.IdAnagrafica "
                                        + "and Indirizzi.CodiceIndirizzo = '" + ProteggiSql(_tipoIndirizzo.Trim()) + "' "
                                        + "Left Join Belfiore on CataStale = Indirizzi.CodiceBelfiore",
                                        "DatiIscritto.Matricola = " + dr["Matricola"].ToString(),
                                        "DatiIscritto.Matricola asc").Rows[0];
                    // Stored in the field only for the error message built in the catch block.
                    _matr = Convert.ToInt32(dr["Matricola"].ToString());

                    // Only positions IX, IS and CA are processed. Any other position produces no
                    // output row. The single | evaluates all three comparisons.
                    if ((indirizzo["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "IX"
                         | indirizzo["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "IS" |
                         indirizzo["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "CA"))
                    {// Solo iscritti

                        // Messages are appended, each ending in " - ", so one position can carry
                        // several of them in Segnalazione.
                        string erroriPosiz = "";// Inizializzo le segnalazioni sulla posizione contributiva dell'iscritto
                        // The row takes the result schema but appears in the output only when a
                        // branch below calls Rows.Add. The paths that never call it drop the
                        // position silently.
                        DataRow posizione = numPostaleC.NewRow();

                        //Solo soggetti Attivi e con contributo a Ruolo e da pagare  positivo   
                        if (Convert.ToInt16(dr["Stato"].ToString()) == 1 & Convert.ToDouble(dr["ContributoDovuto"].ToString()) > 0 & Convert.ToDouble(dr["ContributoDaPagare"].ToString()) > 0)
                        {
                            posizione["Matricola"] = dr["Matricola"];
                            posizione["IdDatiIscritto"] = indirizzo["IdDatiIscritto"];
                            posizione["TipoPosizioneGiuridica"] = dr["TipoPosizioneGiuridica"];
                            posizione["Cognome"] = dr["Cognome"];
                            posizione["Nome"] = dr["Nome"];
                            posizione["CodiceFiscale"] = indirizzo["CodiceFiscale"];
                            posizione["DataDecorrenza"] = indirizzo["DataDecorrenza"];
                            posizione["Indirizzo"] = indirizzo["Indirizzo"];
                            // QuotaDovuta stays 0 unless the position passes every check and is
                            // not a duplicate.
                            posizione["QuotaDovuta"] = 0;
                            posizione["AnnoCompetenza"] = dr["Anno"];
                            indirInserito = false;

                            //controllo prima iscrizione nell'anno corrente (msg 11)
                            if (indirizzo["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "IX" |
                                indirizzo["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "IS")
                            {//Iscritti attivi positivi
                                // Blocking checks clear this flag. The cadastral-code check only
                                // adds a warning and leaves the flag set.
                                indirInserito = true;
                                // First enrollment in the emission year blocks the notice. A start
                                // date that cannot be converted throws FormatException, which the
                                // catch block rewraps.
                                if (Convert.ToDateTime(indirizzo["DatadecorrenzaIscrizione"].ToString()).Year == Convert.ToInt16(_annoEmissione))
                                {
                                    indirInserito = false;
                                    erroriPosiz += " Prima Iscrizione nell'anno di emissione - ";
                                }

                                //controllo iscritto con ruolo attivo (msg 12)
                                if (Convert.ToDouble(dr["ContributoRuoliEmessi"].ToString()) > 0)
                                {
                                    indirInserito = false;
                                    erroriPosiz += " Esiste già un ruolo - ";
                                }

                                //controllo iscritto che ha pagato contributo diretto (msg 13)
                                if (Convert.ToDouble(dr["ContributoVersamentiDiretti"].ToString()) > 0)
                                {
                                    indirInserito = false;
                                    erroriPosiz += " Contributo pagato direttamente - ";
                                }
                                //controllo formale indirizzo , bloccante
                                if (Convert.ToInt16(indirizzo["ValidaIndirizzo"].ToString()) == 0)
                                {
                                    indirInserito = false;
                                    posizione["Errore"] = 1;
                                    erroriPosiz += "Controlli formali, indirizzo incompleto - ";
                                }
                                //controllo formale stato non valieadta
                                if (indirizzo["Catastale"].ToString().Trim() == "")
                                {
                                    erroriPosiz += "Controlli formali, codice catastale non validato - ";
                                }

                                //controllo formale assenza codice fiscale o codice CF non valido 
                                if (indirizzo["CodiceFiscale"].ToString().PadRight(6).Substring(0, 6).ToUpper() == "XXXXXX"
                                     |
                                     indirizzo["CodiceFiscale"].ToString().Trim() == "0000000000000000"
                                     | indirizzo["CodiceFiscale"].ToString().Trim() == "")
                                {
                                    indirInserito = false;
                                    posizione["Errore"] = 1;
                                    erroriPosiz += "Controlli formali, codice fiscale mancante o errato - ";
                                }

                                // Written now so the warnings are kept even when the duplicate
                                // check below is skipped. If a duplicate is found the field is
                                // rewritten with the extra message.
                                posizione["Segnalazione"] = erroriPosiz;
                                if (indirInserito)
                                {
                                    //Inserito 23/7/2024  Verifica esistenza di una emissione  per il codice tributo ed anno
                                    // di emissione e di competenza

                                    System.Data.DataTable emissioneEsistente = commonInterface.returnData("*",
                                        "TmpEmissioneMavpagoPA",
                                        "AnnoEmissione = " + _annoEmissione.ToString() +
                                        " and  AnnoCompetenza = " + posizione["AnnoCompetenza"].ToString() +
                                        " and  IdCodiceCausali = '" + ProteggiSql(_tipoTributo.Trim()) + "'" +
                                        " and  IdDatiIscritto = " + posizione["IdDatiIscritto"].ToString() +
                                        "", "");

                                    System.Data.DataTable emissioneConsolidata  = commonInterface.returnData("*",
                                        "EmissioneMavpagoPA",
                                        "AnnoEmissione = " + _annoEmissione.ToString() +
                                        " and  AnnoCompetenza = " + posizione["AnnoCompetenza"].ToString() +
                                        " and  IdCodiceCausali = '" + ProteggiSql(_tipoTributo.Trim()) + "'" +
                                        " and  IdDatiIscritto = " + posizione["IdDatiIscritto"].ToString() +
                                        "", "");

                                    if (emissioneEsistente.Rows.Count > 0 || emissioneConsolidata.Rows.Count > 0)
                                    {
                                        posizione["ValidaDisposizione"] = 0;
                                        indirInserito = false;
                                        erroriPosiz += "Emissione per l'anno e per la causale di versamento già predisposta o già consolidata - ";
                                        posizione["Segnalazione"] = erroriPosiz;
                                    }
                                    else
                                    {
                                        // The amount is the QuotaAssociativaIscritti of the
                                        // competence year, rounded to two decimals away from zero.
                                        // For example 12.125 becomes 12.13, and that same rounded
                                        // value is added to _totaleEmissione.
                                        posizione["ValidaDisposizione"] = 1;
                                        //  calcolo quota associativa iscritti
                                        DataRow[] sommaCont = datiCont.Select("AnnoContributo = " + dr["Anno"].ToString());
                                        posizione["QuotaDovuta"] = Math.Round(Convert.ToDouble(sommaCont[0]["QuotaAssociativaIscritti"].ToString()), 2, MidpointRounding.AwayFromZero);
                                        // Counted even in simulation, so the totals describe what
                                        // would be issued.
                                        _numSoggetti++;
                                        _totaleEmissione = _totaleEmissione + Math.Round(Convert.ToDouble(sommaCont[0]["QuotaAssociativaIscritti"].ToString()), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else posizione["ValidaDisposizione"] = 0;
                                // IX and IS positions are always listed, valid or not, with their
                                // messages.
                                numPostaleC.Rows.Add(posizione);
                            }
                            else
                            {
                                // ControlliRuoli
                                if (Convert.ToDouble(dr["ContributoRuoliEmessi"].ToString()) == 0
                                    | ((Convert.ToDouble(dr["ContributoRuoliEmessi"].ToString()) > 0) &
                                       (Convert.ToDouble(dr["ContributoSgravi"].ToString()) > 0 |
                                        Convert.ToDouble(dr["ContributoRimborsiEsattoriali"].ToString()) > 0 |
                                        Convert.ToDouble(dr["ContributoDiscarichi"].ToString()) > 0)))
                                {
                                    // Only the formal checks apply here. The enrollment, roll and
                                    // direct-payment checks of the IX/IS branch are not run.
                                    indirInserito = true;
                                    //controllo formale indirizzo , bloccante
                                    if (Convert.ToInt16(indirizzo["ValidaIndirizzo"].ToString()) == 0)
                                    {
                                        indirInserito = false;
                                        posizione["Errore"] = 1;
                                        erroriPosiz += "Controlli formali, indirizzo incompleto - ";
                                    }
                                    //controlli formali InfoCatastali per invio MAV/PagoPA
                                    if (indirizzo["Catastale"].ToString().Trim() == "")
                                    {
                                        erroriPosiz += "Controlli formali, codice catastale non validato - ";
                                    }

                                    //controllo formale assenza codice fiscale o codice CF non valido 
                                    if (indirizzo["CodiceFiscale"].ToString().PadRight(6).Substring(0, 6).ToUpper() == "XXXXXX"
                                        | indirizzo["CodiceFiscale"].ToString().Trim() == "0000000000000000"
                                        | indirizzo["CodiceFiscale"].ToString().Trim() == "")
                                    {
                                        indirInserito = false;
                                        posizione["Errore"] = 1;
                                        erroriPosiz += "Controlli formali, codice fiscale mancante o errato - ";
                                    }

                                    posizione["Segnalazione"] = erroriPosiz;
                                    // Same duplicate test and amount rule as in the IX/IS branch.
                                    if (indirInserito)
                                    {
                                        //Inserito 23/7/2024  Verifica esistenza di una emissione  per il codice tributo ed anno
                                        // di emissione e di competenza

                                        System.Data.DataTable emissioneEsistente = commonInterface.returnData("*",
                                            "TmpEmissioneMavpagoPA",
                                            "AnnoEmissione = " + _annoEmissione.ToString() +
                                            " and  AnnoCompetenza = " + posizione["AnnoCompetenza"].ToString() +
                                            " and  IdCodiceCausali = '" + ProteggiSql(_tipoTributo.Trim()) + "'" +
                                            " and  IdDatiIscritto = " + posizione["IdDatiIscritto"].ToString() +
                                            "", "");

                                        System.Data.DataTable emissioneConsolidata = commonInterface.returnData("*",
                                            "EmissioneMavpagoPA",
                                            "AnnoEmissione = " + _annoEmissione.ToString() +
                                            " and  AnnoCompetenza = " + posizione["AnnoCompetenza"].ToString() +
                                            " and  IdCodiceCausali = '" + ProteggiSql(_tipoTributo.Trim()) + "'" +
                                            " and  IdDatiIscritto = " + posizione["IdDatiIscritto"].ToString() +
                                            "", "");
                                        if (emissioneEsistente.Rows.Count > 0 || emissioneConsolidata.Rows.Count > 0)
                                        {
                                            posizione["ValidaDisposizione"] = 0;
                                            indirInserito = false;
                                            erroriPosiz += "Emissione per l'anno e per la causale di versamento già predisposta o già consolidata - ";
                                            posizione["Segnalazione"] = erroriPosiz;
                                        }
                                        else
                                        {
                                            posizione["ValidaDisposizione"] = 1;
                                            DataRow[] sommaCont = datiCont.Select("AnnoContributo = " + dr["Anno"].ToString());
                                            posizione["QuotaDovuta"] = Math.Round(Convert.ToDouble(sommaCont[0]["QuotaAssociativaIscritti"].ToString()), 2, MidpointRounding.AwayFromZero);
                                            _numSoggetti++;
                                            _totaleEmissione = _totaleEmissione + Math.Round(Convert.ToDouble(sommaCont[0]["QuotaAssociativaIscritti"].ToString()), 2, MidpointRounding.AwayFromZero);

                                        }
                                    }
                                    else posizione["ValidaDisposizione"] = 0;
                                    // Rows are added only inside the role condition. A CA position
                                    // that fails it never reaches the output.
                                    numPostaleC.Rows.Add(posizione);
                                }
                            }
                        }
                        else
                        {
                            // A position that is not payable is never issued. Rows in this branch
                            // exist only to report why.
                            indirInserito = false;
                            posizione["ValidaDisposizione"] = 0;
                            // IX and IS members are always listed here. Their messages are
                            // informational and Errore is left at its default.
                            if (indirizzo["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "IX" |
                                indirizzo["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "IS")
                            {
                                posizione["Matricola"] = dr["Matricola"];
                                posizione["IdDatiIscritto"] = indirizzo["IdDatiIscritto"];
                                posizione["TipoPosizioneGiuridica"] = dr["TipoPosizioneGiuridica"];
                                posizione["Cognome"] = dr["Cognome"];
                                posizione["Nome"] = dr["Nome"];
                                posizione["CodiceFiscale"] = indirizzo["CodiceFiscale"];
                                posizione["DataDecorrenza"] = indirizzo["DataDecorrenza"];
                                posizione["Indirizzo"] = indirizzo["Indirizzo"];
                                posizione["QuotaDovuta"] = 0;
                                posizione["AnnoCompetenza"] = dr["Anno"];

                                //controllo prima iscrizione nell'anno corrente (msg 11)
                                if (Convert.ToDateTime(indirizzo["DatadecorrenzaIscrizione"].ToString()).Year == Convert.ToInt16(_annoEmissione))
                                {
                                    erroriPosiz += " Prima Iscrizione nell'anno di emissione - ";
                                }

                                //controllo iscritto con ruolo attivo (msg 12)
                                if (Convert.ToDouble(dr["ContributoRuoliEmessi"].ToString()) > 0)
                                {
                                    erroriPosiz += " Esiste già un ruolo - ";
                                }

                                //controllo iscritto che ha pagato contributo diretto (msg 13)
                                if (Convert.ToDouble(dr["ContributoVersamentiDiretti"].ToString()) > 0)
                                {
                                    erroriPosiz += " Contributo pagato direttamente - ";
                                }
                                //controllo formale indirizzo
                                if (Convert.ToInt16(indirizzo["ValidaIndirizzo"].ToString()) == 0)
                                {
                                    erroriPosiz += "Controlli formali, indirizzo incompleto - ";
                                }


                                //controlli formali InfoCatastali per invio MAV/PagoPA
                                if (indirizzo["Catastale"].ToString().Trim() == "")
                                {
                                    erroriPosiz += "Controlli formali, codice catastale non validato - ";
                                }
                                // The contribution check's own Note is appended after the
                                // accumulated messages.
                                posizione["Segnalazione"] = erroriPosiz + " " + dr["Note"].ToString().Trim();
                                numPostaleC.Rows.Add(posizione);
                            }
                            else
                            {
                                //controllo pagamenti nell'anno di emissione bolletino
                                DateTime dataInizio = Convert.ToDateTime("01/01/" + _annoInizio.ToString());
                                DateTime dataFine = Convert.ToDateTime("31/12/" + _annoFine.ToString());
                                // CA positions that are not payable are listed only when their
                                // position start date falls inside the processed year range.
                                // Otherwise no row is added for them.
                                if (Convert.ToDateTime(indirizzo["DataDecorrenza"].ToString()) >= dataInizio &
                                    Convert.ToDateTime(indirizzo["DataDecorrenza"].ToString()) <= dataFine)
                                {
                                    posizione["Matricola"] = dr["Matricola"];
                                    posizione["IdDatiIscritto"] = indirizzo["IdDatiIscritto"];
                                    posizione["TipoPosizioneGiuridica"] = dr["TipoPosizioneGiuridica"];
                                    posizione["Cognome"] = dr["Cognome"];
                                    posizione["Nome"] = dr["Nome"];
                                    posizione["CodiceFiscale"] = indirizzo["CodiceFiscale"];
                                    posizione["DataDecorrenza"] = indirizzo["DataDecorrenza"];
                                    posizione["Indirizzo"] = indirizzo["Indirizzo"];
                                    posizione["QuotaDovuta"] = 0;
                                    posizione["AnnoCompetenza"] = dr["Anno"];
                                    // Informational only: ValidaDisposizione was already set to 0
                                    // above.
                                    erroriPosiz += "Contributo non dovuto o già pagato - ";
                                    posizione["Segnalazione"] = erroriPosiz + " " + dr["Note"].ToString().Trim();
                                    numPostaleC.Rows.Add(posizione);
                                }
                            }
                        }
                    }
                }

                // Writing happens only outside simulation and only when at least one position is
                // valid, so an empty run makes no ModifyTable call.
                if (_simulazione == false & numPostaleC.Select("ValidaDisposizione = 1").Count() > 0)
                {
                    // Emissione disposizioni non istantanee
                    pagamentiXML = new XDocument(new XElement("row"));
                    XElement resPagamenti = pagamentiXML.Element("row");
                    // The counter makes the child names unique (table0, table1 and so on), which
                    // lets the element just added be found again by name.
                    int numRec = 0;

                    foreach (DataRow dr in numPostaleC.Select("ValidaDisposizione = 1"))
                    {
                        // Each child describes an insert into TmpEmissioneMavpagoPA with an
                        // automatically generated int32 key IdTmpEmissioneMavpagoPA. The values
                        // attribute lists the target columns.
                        resPagamenti.Add(new XElement("table" + numRec.ToString(),
                                                      new XAttribute("name", "TmpEmissioneMavpagoPA"),
                                                      new XAttribute("action", "insert"),
                                                      new XAttribute("primarykeyname", "IdTmpEmissioneMavpagoPA"),
                                                      new XAttribute("primarykeytype", "int32"),
                                                      new XAttribute("auto", "yes"),
                                                      new XAttribute("values", "(AnnoEmissione, AnnoCompetenza, IdCodiceCausali, IdDatiIscritto, CodiceIndirizzo, Importo, IdIdentificativo, IdDisposizione)")
                                                    )
                                        );

                        // Finds the element just created so the field values can be attached to
                        // it.
                        iscrittoElementXML = pagamentiXML.Element("row").Element("table" + numRec.ToString());

                        // Each value is normalized for its declared type before it is written.
                        // IdDisposizione joins the run identifier, the emission year, the
                        // competence year, the causal code padded to four characters and the tax
                        // code. For example "E1", 2025, 2024, "AB" and a tax code give
                        // "E120252024AB  " followed by the tax code. A causal code longer than
                        // four characters is kept whole.
                        iscrittoElementXML.Add(
                                                            new XElement("itemvalue",
                                                                new XAttribute("itemname", "AnnoEmissione"),
                                                                new XAttribute("value", supportUtilities.normalize(_annoEmissione.ToString(), "int32")),
                                                                new XAttribute("type", "int32")
                                                             ),
                                                             new XElement("itemvalue",
                                                                    new XAttribute("itemname", "AnnoCompetenza"),
                                                                    new XAttribute("value", supportUtilities.normalize(dr["AnnoCompetenza"].ToString(), "int32")),
                                                                    new XAttribute("type", "int32")
                                                             ),
                                                              new XElement("itemvalue",
                                                                      new XAttribute("itemname", "TipoTributo"),
                                                                      new XAttribute("value", supportUtilities.normalize(_tipoTributo, "string")),
                                                                      new XAttribute("type", "string")
                                                             ),
                                                             new XElement("itemvalue",
                                                                      new XAttribute("itemname", "IdDatiIscritto"),
                                                                      new XAttribute("value", supportUtilities.normalize(dr["IdDatiIscritto"].ToString(), "int32")),
                                                                      new XAttribute("type", "int32")
                                                             ),
                                                             new XElement("itemvalue",
                                                                      new XAttribute("itemname", "CodiceIndirizzo"),
                                                                      new XAttribute("value", supportUtilities.normalize(_tipoIndirizzo, "string")),
                                                                      new XAttribute("type", "string")
                                                             ),
                                                              new XElement("itemvalue",
                                                                      new XAttribute("itemname", "Importo"),
                                                                      new XAttribute("value", supportUtilities.normalize(dr["QuotaDovuta"].ToString(), "float")),
                                                                      new XAttribute("type", "float")
                                                             ),
                                                              new XElement("itemvalue",
                                                                      new XAttribute("itemname", "IdIdentificativo"),
                                                                      new XAttribute("value", supportUtilities.normalize(_idIdentificativo, "string")),
                                                                      new XAttribute("type", "string")
                                                             ),
                                                              new XElement("itemvalue",
                                                                      new XAttribute("itemname", "IdDisposizione"),
                                                                      new XAttribute("value", supportUtilities.normalize(_idIdentificativo + _annoEmissione.ToString() + dr["AnnoCompetenza"].ToString() + _tipoTributo.Trim().PadRight(4, ' ') + dr["CodiceFiscale"].ToString(), "string")),
                                                                      new XAttribute("type", "string")
                                                             ));
                        // After the loop the whole batch goes to ModifyTable in one call. A false
                        // result becomes an exception.
                        numRec++;
                    }
                    // salvataggio dati in tabella di emissione
                    if (commonInterface.ModifyTable(pagamentiXML, _utente, "TmpEmissioneMavpagoPA") == false)
                        throw new Exception("Riscontrato un errore nella fase di inserimento dei dati nella tabella TmpEmissioneMavpagoPA");
                }
                // Contains both valid and rejected rows. Callers filter on ValidaDisposizione when
                // they need only the notices.
                return numPostaleC;
            }
            catch (Exception ex)
            {
                // Every exception, including the ones thrown above, is rethrown as a plain
                // Exception. Its message ends with the matricola stored in _matr, which is 0 if no
                // contribution row has been read yet.
                throw new Exception(ex.Message + " Num. Iscrizione:" + _matr.ToString());
            }

        }
        /// <summary>
        /// Moves the staged notices for the current emission year, competence year _annoInizio,
        /// causal code and, if set, run identifier into EmissioneMavpagoPA. Returns them with
        /// member details.
        /// </summary>
        public System.Data.DataTable ConsolidaEmissione()

        {// Consolidamento emissioni

            // Replaced by the summary query result once the move succeeds.
            System.Data.DataTable tabellaCons = new System.Data.DataTable("NuovaEmissioneMavpagoPA");
            DataInterface commonInterface = new DataInterface();
            UtilitiesSupport supportUtilities = new UtilitiesSupport();

            try
            {//Inserimento disposizioni sulla tabella di consolidamento
                XDocument pagamentiXML;

                // table1 copies the matching staged rows into EmissioneMavpagoPA and table2
                // deletes those same rows from staging, both with identical filters. The copy must
                // come before the delete, otherwise nothing would be left to copy.
                pagamentiXML = new XDocument(
                    new XElement("row",
                        new XElement("table1",
                            new XAttribute("name", "TmpEmissioneMavpagoPA"),
                            new XAttribute("action", ""),
                            new XAttribute("value", "Insert into EmissioneMavpagoPA select "
                                + "[AnnoEmissione],[AnnoCompetenza],[IdCodiceCausali],[IdDatiIscritto],[IdDatiSTP],[CodiceIndirizzo],[Importo],[IdIdentificativo],[IdDisposizione],"
                                + "[TipoInvio],[DataScadenza],[DataInizioValidità],[DataFineValidità] "
                                + " from TmpEmissioneMavpagoPA where TmpEmissioneMavpagoPA.AnnoEmissione = "
                                + _annoEmissione + " and AnnoCompetenza = " + _annoInizio + " and IdCodiceCausali ='" + ProteggiSql(_tipoTributo) + "'"
                                + (_idIdentificativo.Trim() != "" ? " and idIdentificativo = '" + ProteggiSql(_idIdentificativo) + "'" : "")
                                )),
                        new XElement("table2",
                            new XAttribute("name", "TmpEmissioneMavpagoPA"),
                            new XAttribute("action", ""),
                            new XAttribute("value", "Delete from TmpEmissioneMavpagoPA where AnnoEmissione = "
                                + _annoEmissione + " and AnnoCompetenza = " + _annoInizio + " and IdCodiceCausali ='" + ProteggiSql(_tipoTributo) + "'"
                                + (_idIdentificativo.Trim() != "" ? " and idIdentificativo = '" + ProteggiSql(_idIdentificativo) + "'" : "")
                            ))));

                // A false result stops the method before the summary is read.
                if (commonInterface.ModifyTable(pagamentiXML, _utente, "TmpEmissioneMavpagoPA") == false)
                    throw new Exception("Riscontrato un errore nella fase di consolidamento delle disposizioni Mav/pagoPA");

                // Ritorno riepilogo emissioni

                tabellaCons = commonInterface.returnData("EmissioneMavpagoPA.IdIdentificativo, EmissioneMavpagoPA.AnnoEmissione, "
                    + "EmissioneMavpagoPA.AnnoCompetenza, TabellaCausaliVer.Descrizione as Causale,EmissioneMavpagoPA.Importo,"
                    + "DatiIscritto.Matricola, AnagraficaPersona.Cognome,AnagraficaPersona.Nome, AnagraficaPersona.CodiceFiscale, DatiIscritto.TipoPosizioneGiuridica,"
                    + "dbo.NormalizzaIndirizzo(DatiIscritto.IdAnagrafica, EmissioneMavpagoPA.CodiceIndirizzo) AS Indirizzo",
                                          " EmissioneMavpagoPA "
                                          + "INNER JOIN DatiIscritto ON EmissioneMavpagoPA.IdDatiIscritto = DatiIscritto.IdDatiIscritto "
                                          + "INNER JOIN  TabellaCausaliVer ON EmissioneMavpagoPA.IdCodiceCausali = TabellaCausaliVer.IdCodiceCausali "
                                          + "INNER JOIN AnagraficaPersona ON DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica",
                                          "EmissioneMavpagoPA.AnnoEmissione = "
                                          + _annoEmissione + " and AnnoCompetenza = " + _annoInizio + " and EmissioneMavpagoPA.IdCodiceCausali ='" + ProteggiSql(_tipoTributo) + "'"
                                          + (_idIdentificativo.Trim() != "" ? " and EmissioneMavpagoPA.idIdentificativo = '" + ProteggiSql(_idIdentificativo) + "'" : ""), "");

                // Adds to any values the counters already hold, so on an instance that already ran
                // GeneraEmissione the totals include both methods' contributions.
                foreach (DataRow dr in tabellaCons.Rows)
                {
                    _numSoggetti = _numSoggetti + 1;
                    _totaleEmissione = _totaleEmissione + Math.Round(Convert.ToDouble(dr["importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                }

                return tabellaCons;
            }
            catch (Exception ex)
            {
                // Only the message is kept. No matricola is added here, unlike in GeneraEmissione.
                throw new Exception(ex.Message);
            }
        }
    }
}
