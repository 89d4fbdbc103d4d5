/*
 * Builds, for each position picked by the filter properties, one result row per year. Each row
 * holds the fee due, amounts paid or refunded, the mora on late or missing payment and a status
 * text. EseguiControllo turns the filters into a SQL WHERE clause and loads the positions. For
 * each year it sets the shared fields _quotaDovuta, _dataLimitePagamento and _percMora from
 * TabellaContributi, then calls ControllaEsoneri and ControllaRicevute. The mora helpers and the
 * ruoli, distinte, sgravi/discarichi and rimborsi helpers read _quotaDovuta, so the current year's
 * quota must be set before they run.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataAccessTier;

namespace DataEntityThier
{
    /// <summary>
    /// EseguiControllo reads the filter properties. The fields _quotaDovuta, _dataLimitePagamento,
    /// _percMora, _giaEsonerato and matricola are working state, rewritten for each position and
    /// year during a run. The run itself may also raise _annoIniziale.
    /// </summary>
    public class ControlloContributivoSTP
    {
        #region Enumerate
		/// <summary>
		/// ControllaEsoneri returns one of these outcomes as an int, and EseguiControllo casts it
		/// back. Each value is also the index of its text in _esoneriDescrizione, so adding or
		/// reordering a member needs the matching change in that array.
		/// </summary>
		private enum _esoneri
		{
			NonEsonerato=0
			,NonIscritto=1
			,Cancellato=2
			,EsoneroPerAnzianità=3
			,TrasferimentoRegolare=4
			,EsoneroDeliberato=5
			,DecedutoQuotaNonDovuta=6
			,TrasferimentoNonRegolare=7
			,DecedutoQuotaDovuta=8
            , CancellazionePerTrasferimentoQuotaDovuta = 9
            , CancellazionePerTrasferimentoQuotaNonDovuta = 10
		}

        #endregion

        #region Declaration

        /// <summary>
        /// Inclusive lower bound on DatiSocProf.Matricola; a value of 0 or less adds no condition
        /// to the WHERE clause.
        /// </summary>
        private int _matricolaDa;
        /// <summary>
        /// Inclusive upper bound on DatiSocProf.Matricola, skipped when 0 or less, like the lower
        /// bound.
        /// </summary>
        private int _matricolaA;
        /// <summary>
        /// First and last year of the check. EseguiControllo raises _annoIniziale to 1976 when it
        /// is lower, and clamps each position's own year range with these two values.
        /// </summary>
        private short _annoIniziale;
        private short _annoFinale;
        /// <summary>
        /// Inclusive string bounds compared with the right-trimmed DenominazioneAna column. Blank
        /// means no bound, and single quotes are doubled before the value goes into the SQL text.
        /// </summary>
        private string _cognomeDa;
        private string _cognomeA;
        /// <summary>
        /// Inclusive string bounds on the right-trimmed CodiceFiscale column, handled the same way
        /// as the name bounds.
        /// </summary>
        private string _CodiceFiscaleDa;
        private string _CodiceFiscaleA;
        /// <summary>
        /// Reference date given to the constructor. It decides the current-year exception and the
        /// deadline check for mora on unpaid amounts, and it is the last year read by
        /// CalcolaMorasuScoperto.
        /// </summary>
        private DateTime _dataSistema;
        /// <summary>
        /// Bounds on VarGiuriSocProf.DataDelibera and DataDecorrenza; DateTime.MinValue, set by the
        /// constructor, means the bound is not applied.
        /// </summary>
        private DateTime _dataDeliberaDa;
        private DateTime _dataDeliberaA;
        private DateTime _dataDecorrenzaDa;
        private DateTime _dataDecorrenzaA;
        /// <summary>
        /// Select which TipoPosizioneGiuridica codes are read: SX, SC and SS respectively. When all
        /// three are false, all three codes are read.
        /// </summary>
        private bool _soloIscritti;
        private bool _soloCancellati;
        private bool _soloSospesi;
        /// <summary>
        /// When true, rows found to be anomalies get Stato and StatoMora 3; the " Anomalia" text is
        /// added to PosizioneContabile either way.
        /// </summary>
        private bool _evidenzaAnomalie;
        /// <summary>
        /// Fee due for the year being processed. It comes from TabellaContributi and some
        /// exemptions set it to 0. ControllaRicevute and the other helpers compare amounts with it
        /// to split fee from mora.
        /// </summary>
        private double _quotaDovuta = 0;
        private double _percMora = 0;
        /// <summary>
        /// Payment deadline of the current year, as the string returned by util.DataNormal; it is
        /// parsed with Convert.ToDateTime every time it is compared.
        /// </summary>
        private string _dataLimitePagamento = "";
        /// <summary>
        /// Backing field of WhereCond, filled with the anagrafica WHERE clause built in
        /// EseguiControllo.
        /// </summary>
        private string _whereCond;
        /// <summary>
        /// Set when the seniority exemption is granted in a year before 1986. It is reset only when
        /// a new position starts, so every later year of the same position starts from
        /// EsoneroPerAnzianità.
        /// </summary>
        private bool _giaEsonerato;
        private int _numeroAnniRilevazione;
        /// <summary>
        /// Note texts indexed by the _esoneri values 0 to 10, one entry per enum member in the same
        /// order.
        /// </summary>
        private string[] _esoneriDescrizione = { "Non Esonerato", "Non Iscritto","Cancellato","Esonero per Anzianità","Trasferimento - regolarità contributiva","Esonero Deliberato","Deceduto - quota non dovuta","Trasferimento - irregolarità contributiva","Deceduto - quota dovuta", "Cancellazione per Trasferimento - quota dovuta", "Cancellazione per Trasferimento - quota no dovuta" };
        
        private DataInterface _dataInterface = new DataInterface();
        private Algorithms algorithms = new Algorithms();
        private UtilitiesSupport util = new UtilitiesSupport();
        /// <summary>
        /// Matricola of the position being processed, kept in a field so the catch block of
        /// EseguiControllo can report it. It is not reset at the start of a run.
        /// </summary>
        private int matricola = 0;
        #endregion

        #region Properties

        public int NumeroAnniRilevazione
        {
            get { return _numeroAnniRilevazione; }
            set { _numeroAnniRilevazione = value; }
        }

        public int MatricolaDa
        {
            get { return _matricolaDa; }
            set { _matricolaDa = value; }
        }

        public int MatricolaA
        {
            get { return _matricolaA; }
            set { _matricolaA = value; }
        }

        /// <summary>
        /// Reading this after EseguiControllo gives 1976 if a lower year had been set.
        /// </summary>
        public short AnnoIniziale
        {
            get { return _annoIniziale; }
            set { _annoIniziale = value; }
        }

        public short AnnoFinale
        {
            get { return _annoFinale; }
            set { _annoFinale = value; }
        }

        public string CognomeDa
        {
            get { return _cognomeDa; }
            set { _cognomeDa = value; }
        }

        public string CognomeA
        {
            get { return _cognomeA; }
            set { _cognomeA = value; }
        }

        public string CodiceFiscaleDa
        {
            get { return _CodiceFiscaleDa; }
            set { _CodiceFiscaleDa = value; }
        }

        public string CodiceFiscaleA
        {
            get { return _CodiceFiscaleA; }
            set { _CodiceFiscaleA = value; }
        }

        /// <summary>
        /// Leave at DateTime.MinValue to skip the bound. Any other value is passed through
        /// util.normalize with the "datetime" kind and put into the SQL text.
        /// </summary>
        public DateTime DataDeliberaDa
        {
            get { return _dataDeliberaDa; }
            set { _dataDeliberaDa = value; }
        }

        public DateTime DataDeliberaA
        {
            get { return _dataDeliberaA; }
            set { _dataDeliberaA = value; }
        }

        public DateTime DataDecorrenzaDa
        {
            get { return _dataDecorrenzaDa; }
            set { _dataDecorrenzaDa = value; }
        }

        public DateTime DataDecorrenzaA
        {
            get { return _dataDecorrenzaA; }
            set { _dataDecorrenzaA = value; }
        }

        public bool SoloIscritti
        {
            get { return _soloIscritti; }
            set { _soloIscritti = value; }
        }

        public bool SoloCancellati
        {
            get { return _soloCancellati; }
            set { _soloCancellati = value; }
        }

        public bool SoloSospesi
        {
            get { return _soloSospesi; }
            set { _soloSospesi = value; }
        }

        public bool EvidenziaAnomalie
        {
            get { return _evidenzaAnomalie; }
            set { _evidenzaAnomalie = value; }
        }

        /// <summary>
        /// After EseguiControllo, holds the WHERE clause used for the anagrafica query. A value set
        /// from outside is overwritten by the next run and not read by it.
        /// </summary>
        public string WhereCond
        {
            get { return _whereCond; }
            set { _whereCond = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Sets every filter to its "no filter" value: zero matricola and year bounds, blank
        /// strings, DateTime.MinValue dates and false flags. Only the reference date comes from the
        /// caller.
        /// </summary>
        public ControlloContributivoSTP(DateTime DataSistema)
        {
            _matricolaDa = 0;
            _matricolaA = 0;
            _annoIniziale = 0;
            _annoFinale = 0;
            _cognomeDa = "";
            _cognomeA = "";
            _CodiceFiscaleDa = "";
            _CodiceFiscaleA = "";
            _dataSistema = DataSistema;
            _dataDeliberaDa = DateTime.MinValue;
            _dataDeliberaA = DateTime.MinValue;
            _dataDecorrenzaDa = DateTime.MinValue;
            _dataDecorrenzaA = DateTime.MinValue;
            _soloIscritti = false;
            _soloCancellati = false;
            _soloSospesi = false;
            _evidenzaAnomalie = false;
        }

        #endregion

        #region EseguiControllo
        /// <summary>
        /// Runs the whole check and returns a table named DtControllo. It has one row per position
        /// and year, or one error row with Anno 0 for a position whose dates cannot be read. The
        /// table starts from an empty query result, so its columns and types come from the SELECT
        /// list, and rows are then filled in memory. Any exception is rethrown with the current
        /// matricola appended to its message.
        /// </summary>
        public DataTable EseguiControllo()
        {
            try
            {

                DataTable dataTableTemp = new DataTable();

                string whereCondAnagrafica = "";
                // Years before 1976 are never checked. The raised value is stored back in the
                // field, so it persists for later runs and for the AnnoIniziale getter.
                if (_annoIniziale < 1976) _annoIniziale = 1976;

                // Each optional filter appends "condition And ". The TipoPosizioneGiuridica
                // condition added below is always present and closes the last And, so the clause
                // never ends with a dangling And.
                if (MatricolaDa > 0)
                    whereCondAnagrafica = whereCondAnagrafica + "DatiSocProf.Matricola >= " + MatricolaDa.ToString() + " And ";

                if (MatricolaA > 0)
                    whereCondAnagrafica = whereCondAnagrafica + "DatiSocProf.Matricola <=" + MatricolaA.ToString() + " And ";

                // Names are compared as strings, so the bounds follow the database collation.
                // Doubling single quotes keeps a name that contains an apostrophe inside the SQL
                // literal.
                if (CognomeDa.ToString().Trim() != "")
                    whereCondAnagrafica = whereCondAnagrafica + "Rtrim(AnagraficaPersona.DenominazioneAna) >='" + CognomeDa.ToString().Trim().Replace("'", "''") + "' And ";

                if (CognomeA.ToString().Trim() != "")
                    whereCondAnagrafica = whereCondAnagrafica + "Rtrim(AnagraficaPersona.DenominazioneAna) <='" + CognomeA.ToString().Trim().Replace("'", "''") + "' And ";

                if (CodiceFiscaleDa.ToString().Trim() != "")
                    whereCondAnagrafica = whereCondAnagrafica + "Rtrim(AnagraficaPersona.CodiceFiscale) >='" + CodiceFiscaleDa.ToString().Trim().Replace("'", "''") + "' And ";

                if (CodiceFiscaleA.ToString().Trim() != "")
                    whereCondAnagrafica = whereCondAnagrafica + "Rtrim(AnagraficaPersona.CodiceFiscale) <='" + CodiceFiscaleA.ToString().Trim().Replace("'", "''") + "' And ";

                // isnull(...,'') turns a missing date into an empty string before it is compared
                // with the normalized bound.
                if (DataDecorrenzaDa != DateTime.MinValue)
                    whereCondAnagrafica = whereCondAnagrafica + "isnull(VarGiuriSocProf.DataDecorrenza,'') >= '" + util.normalize(DataDecorrenzaDa.ToString(), "datetime") + "' And ";

                if (DataDecorrenzaA != DateTime.MinValue)
                    whereCondAnagrafica = whereCondAnagrafica + " isnull(VarGiuriSocProf.DataDecorrenza,'') <= '" + util.normalize(DataDecorrenzaA.ToString(), "datetime") + "' And ";

                if (DataDeliberaDa != DateTime.MinValue)
                    whereCondAnagrafica = whereCondAnagrafica + " isnull(VarGiuriSocProf.DataDelibera,'') >= '" + util.normalize(DataDeliberaDa.ToString(), "datetime") + "' And ";

                if (DataDeliberaA != DateTime.MinValue)
                    whereCondAnagrafica = whereCondAnagrafica + " isnull(VarGiuriSocProf.DataDelibera,'') <= '" + util.normalize(DataDeliberaA.ToString(), "datetime") + "' And ";

                // posGiur collects the selected codes, each followed by a comma, then a final "@"
                // so one Replace of ",@" drops the last comma. With SoloIscritti and SoloSospesi
                // set it becomes "'SX','SS',@" and then "'SX','SS'".
                string posGiur = "";
                if (_soloIscritti) posGiur += "'SX',";
                if (_soloCancellati) posGiur += "'SC',";
                if (_soloSospesi) posGiur += "'SS',";
                posGiur += "@";

                // With no flag set, all three codes are read, exactly as if all three flags were
                // set.
                if (!_soloIscritti && !_soloCancellati && !_soloSospesi)
                    whereCondAnagrafica += " Upper(rtrim(DatiSocProf.TipoPosizioneGiuridica)) in ('SX','SC','SS')";
                else
                {
                    whereCondAnagrafica = whereCondAnagrafica + " Upper(rtrim(DatiSocProf.TipoPosizioneGiuridica)) in (" + posGiur.Replace(",@", "") + ")";
                }
                // Stored before any query runs, so WhereCond reflects this run even if a later
                // step throws.
                WhereCond = whereCondAnagrafica;


                // Loads the positions matching the filters, ordered by Matricola. The join keeps
                // only VarGiuriSocProf rows of the position's current type with that type's latest
                // DataDecorrenza. DatadecorrenzaIscrizione is the latest SX variation date, passed
                // through CNV_DATA_NORMAL. The inner join to ViewAlboSocProf drops positions
                // absent from that view.
                DataTable dtAnagrafica = _dataInterface.returnData("DatiSocProf.IdAnagrafica," +
                    "DatiSocProf.IdDatiSocProf," +
                    "DatiSocProf.Matricola," +
                    "DatiSocProf.TipoPosizioneGiuridica," +
                    "AnagraficaPersona.Cognome," +
                    "'' AS Nome," +
                    "IndirizzoResidenza," +
                    "IndirizzoPostale," +
                    "isnull(email,'') as email," +
                    "isnull(pec,'') as pec," +
                    "dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDecorrenza) AS Expr1 " +
                                            "FROM VarGiuriSocProf  WHERE VarGiuriSocProf.IdDatiSocProf = DatiSocProf.IdDatiSocProf " +
                                            "and UPPER(VarGiuriSocProf.TipoPosizioneGiuridica) IN ('SX')" +
                                            ")) as DatadecorrenzaIscrizione",

                    " DatiSocProf " +
                    "inner join AnagraficaPersona on AnagraficaPersona.IdAnagrafica = DatiSocProf.IdAnagrafica " +
                    "Inner Join VarGiuriSocProf on DatiSocProf.IdDatiSocProf = VarGiuriSocProf.IdDatiSocProf " +
                    " and UPPER(RTRIM(DatiSocProf.TipoPosizioneGiuridica)) = UPPER(RTRIM(VarGiuriSocProf.TipoPosizioneGiuridica)) " +
                    " and VarGiuriSocProf.DataDecorrenza in (SELECT  MAX(vg.DataDecorrenza) FROM VarGiuriSocProf vg  WHERE vg.IdDatiSocProf = VarGiuriSocProf.IdDatiSocProf " +
                    " and  Upper(Rtrim(vg.TipoPosizioneGiuridica)) = Upper(Rtrim(VarGiuriSocProf.TipoPosizioneGiuridica))" +
                    ") " +
                    "Inner Join ViewAlboSocProf on DatiSocProf.IdDatiSocProf = ViewAlboSocProf.IdDatiSocProf",

                    whereCondAnagrafica, "DatiSocProf.Matricola asc");

                // WHERE 0=1 returns no rows but gives the result table its columns: an int Anno,
                // float amounts and string texts, named as the per-year rows below expect.
                dataTableTemp = _dataInterface.returnData("Matricola," +
                    "Convert(int,0) as Anno," +
                    "' ' as PosizioneContabile," +
                    "' ' as Note," +
                    "convert(float,0) as ContributoDovuto," +
                    "Convert(float, 0) as ContributoVersato," +
                    "Convert(float,0) as ContributoDaPagare," +
                    "convert(float,0) as MoraAccertata," +
                    "Convert(float, 0) as MoraVersata," +
                    "Convert(float,0) as MoraDaPagare," +
                    "Convert(float,0) as MoraSuScoperto," +
                    "convert(float,0) as ContributoRuoliEmessi," +
                    "Convert(float, 0) as ContributoSgravi," +
                    "Convert(float,0) as ContributoDiscarichi," +
                    "Convert(float,0) as ContributoRimborsiEsattoriali," +
                    "convert(float,0) as ContributoVersamentiEsattoriali," +
                    "convert(float,0) as MoraRuoliEmessi," +
                    "Convert(float, 0) as MoraSgravi," +
                    "Convert(float,0) as MoraDiscarichi," +
                    "Convert(float,0) as MoraRimborsiEsattoriali," +
                    "Convert(float,0) as MoraVersamentiEsattoriali," +
                    "convert(float,0) as ContributoVersamentiDiretti," +
                    "Convert(float, 0) as ContributoRimborsiDiretti," +
                    "convert(float,0) as MoraVersamentiDiretti," +
                    "Convert(float, 0) as MoraRimborsiDiretti, " +
                    "dbo.CNV_DATA_NORMAL('') as DataScadenza," +
                    "Convert(float, 0) as MoraRitPag, " +
                    "0 as Stato," +
                    "0 as StatoMora," +
                    "'' as TipoPosizioneGiuridica," +
                    "'' as Cognome," +
                    "'' as Nome," +
                    "'' as IndirizzoResidenza, " +
                    "'' as IndirizzoPostale, " +
                    "'' as email, " +
                    "'' as pec, " +
                    "0 as SeEsonero",
                    "DatiSocProf","0=1",""); //PARAMETRI: FIELDLIST, TABLES, WHERE, ORDERBY
                // Each position is processed on its own, but an exception in any position ends the
                // whole run through the catch below.
                foreach (DataRow rowAnagrafica in dtAnagrafica.Rows)
                {
                    // Read as text and parsed, so the field always names the position whose rows
                    // are being built when a later step fails.
                    matricola = Convert.ToInt32(rowAnagrafica["matricola"].ToString());
                    DataRow rigaPV;
                    DataTable dtTab_Contributi;
                    DataTable dtDettaglioRicevute;
                    DataTable dtDettagliopagoPA;
                    DataTable dtEsoneri;
                    DataTable dtVarGiuri;
                    DataTable dtTrasferimenti;
                    // Clears the seniority flag that ControllaEsoneri carries from year to year
                    // within one position.
                    _giaEsonerato = false;


                    // All variation rows of the position with its current type, in no set order.
                    // Rows[0] of this table feeds the year range and ControllaEsoneri.
                    dtVarGiuri = _dataInterface.returnData("*", "VarGiuriSocProf"
                  , "IdDatiSocProf = " + rowAnagrafica["IdDatiSocProf"].ToString()
                  + " and UPPER(RTRIM(TipoPosizioneGiuridica)) = '" + rowAnagrafica["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() + "'", "");

                    // An error row is written when the registration date cannot be read as a date.
                    // It is also written for SC/CS positions whose latest variation date is not a
                    // date. Rows[0] assumes at least one VarGiuriSocProf row matches the current
                    // position type.
                    if (util.IsDate(rowAnagrafica["DatadecorrenzaIscrizione"].ToString(), false) == false
                        || ((rowAnagrafica["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "SC"
                        || rowAnagrafica["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "CS") && util.IsDate(dtVarGiuri.Rows[0]["Datadecorrenza"].ToString(), false) == false))
                    {
                        rigaPV = dataTableTemp.NewRow();
                        rigaPV["Matricola"] = rowAnagrafica["matricola"];
                        rigaPV["Anno"] = "0";
                        rigaPV["Note"] = "Posizione anagrafica errata, impossibile eseguire il controllo";
                        dataTableTemp.Rows.Add(rigaPV);
                    }
                    else
                    {
                        // The first year is the registration year, raised to _annoIniziale. The
                        // last year is _annoFinale, or for SC and CS the variation year plus
                        // three, whichever is smaller. A position cancelled in year Y, with
                        // _annoFinale after Y + 3, runs up to Y + 3. If the first year ends up
                        // after the last, the position gets no row.
                        Int16 annoIniz = Convert.ToInt16(Convert.ToDateTime(rowAnagrafica["DatadecorrenzaIscrizione"].ToString()).Year);
                        if (annoIniz < _annoIniziale)
                            annoIniz = _annoIniziale;
                        Int16 annoFin = _annoFinale;

                        if (rowAnagrafica["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "SC"
                            || rowAnagrafica["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "CS")
                        {
                            annoFin = Convert.ToInt16(Convert.ToDateTime(dtVarGiuri.Rows[0]["Datadecorrenza"].ToString()).Year + 3);
                        }

                        if (annoFin > _annoFinale)
                            annoFin = _annoFinale;

                        // These tables are loaded once per position for the whole year range, then
                        // filtered per year with DataTable.Select inside the loop.
                        dtTab_Contributi = _dataInterface.returnData("*", "TabellaContributi",
                            " AnnoContributo >= " + annoIniz.ToString() + " and AnnoContributo <= " + annoFin.ToString(),"");
                        // Keeps only rows with the latest DataCancellazione of the position; its
                        // date and SeRegolareContr drive the transfer outcomes in
                        // ControllaEsoneri.
                        dtTrasferimenti = _dataInterface.returnData("dbo.CNV_DATA_NORMAL(DataCancellazione) as DataCancellazione,SeRegolareContr", "TrasferimentiSocProf"
                            , "IdDatiSocProf = " + rowAnagrafica["IdDatiSocProf"].ToString() + " and DataCancellazione in (Select max(tr.datacancellazione) from TrasferimentiSocProf tr where tr.IdDatiSocProf = TrasferimentiSocProf.IdDatiSocProf)", "");
                        // Receipt lines of the position for the year range with NaturaGiuridica I,
                        // S or T, joined to their header and causale. The order by AnnoCompetenza
                        // then DataValuta matters because ControllaRicevute passes a running total
                        // of payments to the mora calculation.
                        dtDettaglioRicevute = _dataInterface.returnData("DettaglioRicevute.*,TabellaCausaliVer.*,dbo.CNV_DATA_NORMAL(DataValuta) as DataValuta," +
                            " TotaleRimborso,SeLegale"
                            , "DettaglioRicevute INNER JOIN TestaRicevuta ON DettaglioRicevute.TipoRicevuta = TestaRicevuta.TipoRicevuta AND " +
                                    "DettaglioRicevute.AnnoRicevuta = TestaRicevuta.AnnoRicevuta AND DettaglioRicevute.NumeroRicevuta = TestaRicevuta.NumeroRicevuta " +
                                    "Inner Join TabellaCausaliVer on TabellaCausaliVer.IdCodiceCausali = DettaglioRicevute.IdCodiceCausali"
                            , "IdDatiSocProf = " + rowAnagrafica["IdDatiSocProf"].ToString() + " and AnnoCompetenza >= " + annoIniz.ToString() + " and AnnoCompetenza <= " + annoFin.ToString()
                            + " and Upper(rtrim(NaturaGiuridica)) in ('I','S','T')"
                            , "AnnoCompetenza asc, DataValuta asc");

                        // Same selection as the receipts, read from the pagoPA tables;
                        // ControllaRicevute handles these after all receipts of the same year.
                        dtDettagliopagoPA = _dataInterface.returnData("DettagliopagoPA.*,TabellaCausaliVer.*,dbo.CNV_DATA_NORMAL(DataValuta) as DataValuta," +
                            " TotaleRimborso,SeLegale"
                            , "DettagliopagoPA INNER JOIN TestapagoPA ON DettagliopagoPA.TipopagoPA = TestapagoPA.TipopagoPA AND " +
                                    "DettagliopagoPA.AnnopagoPA = TestapagoPA.AnnopagoPA AND DettagliopagoPA.NumeropagoPA = TestapagoPA.NumeropagoPA " +
                                    "Inner Join TabellaCausaliVer on TabellaCausaliVer.IdCodiceCausali = DettagliopagoPA.IdCodiceCausali"
                            , "IdDatiSocProf = " + rowAnagrafica["IdDatiSocProf"].ToString() + " and AnnoCompetenza >= " + annoIniz.ToString() + " and AnnoCompetenza <= " + annoFin.ToString()
                            + " and Upper(rtrim(NaturaGiuridica)) in ('I','S','T')"
                            , "AnnoCompetenza asc, DataValuta asc");
                         
                        // Exemption rows of the position for the year range. ControllaEsoneri
                        // checks them for EsoneroDeliberato, and the mora steps look for rows with
                        // IdMotivoEsonero 999.
                        dtEsoneri = _dataInterface.returnData("*"
                            , "EsoneriSocProf"
                            , "IdDatiSocProf = " + rowAnagrafica["IdDatiSocProf"].ToString() + " and AnnoEsonero >= " + annoIniz.ToString() + " and AnnoEsonero <= " + annoFin.ToString()
                            , "AnnoEsonero asc");
                        DataTable dtRuoli = new DataTable();
                        DataTable dtDettaglioDistinte = new DataTable();
                        DataTable dtSgraviDiscarichi = new DataTable();
                        DataTable dtDettaglioRimborsiEsattoriali = new DataTable();

                        // One result row per year; the loop variable is Int16 because the helpers
                        // take an Int16 year.
                        for (Int16 anno = annoIniz; anno <= annoFin; anno++)
                        {
                            // Personal data is copied to every year row, and each component amount
                            // starts at 0 because ControllaRicevute adds to these columns by
                            // reading their current value first.
                            rigaPV = dataTableTemp.NewRow();
                            rigaPV["Matricola"] = rowAnagrafica["matricola"];
                            rigaPV["TipoPosizioneGiuridica"] = rowAnagrafica["TipoPosizioneGiuridica"];
                            rigaPV["Cognome"] = rowAnagrafica["Cognome"];
                            rigaPV["Nome"] = rowAnagrafica["Nome"];
                            rigaPV["IndirizzoResidenza"] = rowAnagrafica["IndirizzoResidenza"];
                            rigaPV["IndirizzoPostale"] = rowAnagrafica["IndirizzoPostale"];
                            rigaPV["email"] = rowAnagrafica["email"];
                            rigaPV["pec"] = rowAnagrafica["pec"];
                            rigaPV["Anno"] = anno.ToString();
                            rigaPV["ContributoVersamentiDiretti"] = 0;
                            rigaPV["MoraVersamentiDiretti"] = 0;
                            rigaPV["ContributoRimborsiDiretti"] = 0;
                            rigaPV["ContributoDaPagare"] = 0;
                            rigaPV["MoraRimborsiDiretti"] = 0;
                            rigaPV["MoraAccertata"] = 0;
                            rigaPV["MoraSuScoperto"] = 0;
                            rigaPV["MoraRitPag"] = 0;
                            rigaPV["MoraDaPagare"] = 0;
                            rigaPV["ContributoRuoliEmessi"] = 0;
                            rigaPV["MoraRuoliEmessi"] = 0;
                            rigaPV["ContributoVersamentiEsattoriali"] = 0;
                            rigaPV["MoraVersamentiEsattoriali"] = 0;
                            rigaPV["ContributoSgravi"] = 0;
                            rigaPV["MoraSgravi"] = 0;
                            rigaPV["ContributoDiscarichi"] = 0;
                            rigaPV["MoraDiscarichi"] = 0;
                            rigaPV["ContributoRimborsiEsattoriali"] = 0;
                            rigaPV["MoraRimborsiEsattoriali"] = 0;
                            // Per-year shared state is cleared so that a year without a
                            // TabellaContributi row leaves _quotaDovuta at 0.
                            _quotaDovuta = 0;
                            _percMora = 0;
                            _dataLimitePagamento = "";

                            // If several TabellaContributi rows exist for the year, the last one
                            // read sets the quota, deadline and mora percentage.
                            DataRow[] dr_Contributi = dtTab_Contributi.Select("AnnoContributo = " + anno.ToString());
                            for (int i = 0; i < dr_Contributi.Length; i++)
                            {
                                // SX, SS and SC use the STP quota and the iscritti deadline and
                                // percentage; ES and CS use the ES columns. Any other code leaves
                                // the quota at 0.
                                switch (rowAnagrafica["TipoPosizioneGiuridica"].ToString().Trim().ToUpper())
                                {
                                    case "SX":
                                    case "SS":
                                    case "SC":
                                        _quotaDovuta = Math.Round(Convert.ToDouble(dr_Contributi[i]["QuotaAssociativaSTP"].ToString()), 2, MidpointRounding.AwayFromZero);
                                        rigaPV["DataScadenza"] = util.DataNormal(dr_Contributi[i]["DataLimIscritti"].ToString());
                                        _dataLimitePagamento = util.DataNormal(dr_Contributi[i]["DataLimIscritti"].ToString());
                                        _percMora = Convert.ToDouble(dr_Contributi[i]["PercMoraIscritti"].ToString());
                                        break;

                                    case "ES":
                                    case "CS":
                                        _quotaDovuta = Math.Round(Convert.ToDouble(dr_Contributi[i]["QuotaAssociativaES"].ToString()), 2, MidpointRounding.AwayFromZero);
                                        rigaPV["DataScadenza"] = util.DataNormal(dr_Contributi[i]["DataLimEs"].ToString());
                                        _dataLimitePagamento = util.DataNormal(dr_Contributi[i]["DataLimEs"].ToString());
                                        _percMora = Convert.ToDouble(dr_Contributi[i]["PercMoraEs"].ToString());
                                        break;
                                }//switch contributi
                            }
                            // A zero quota ends the year loop with break, not continue. Neither
                            // this year nor any later year of the position gets a row, and the
                            // next position starts.
                            if (_quotaDovuta == 0)
                            {
                                break;
                            }

                            rigaPV["SeEsonero"] = 0;
                            // The exemption is decided after the quota is known and before
                            // receipts are read. Outcomes that cancel the fee set _quotaDovuta to
                            // 0, and ControllaRicevute compares causale 90 amounts with that
                            // value.
                            _esoneri esonero = (_esoneri)ControllaEsoneri((Int16)anno, rowAnagrafica["IdDatiSocProf"].ToString(), rowAnagrafica["DatadecorrenzaIscrizione"].ToString()
                                , dtVarGiuri.Rows[0], dtEsoneri, dtTrasferimenti);
                            // These outcomes cancel both fee and mora for the year. NonEsonerato,
                            // TrasferimentoNonRegolare, DecedutoQuotaDovuta and
                            // CancellazionePerTrasferimentoQuotaDovuta keep the full quota.
                            switch (esonero)
                            {
                                case _esoneri.NonIscritto:
                                case _esoneri.Cancellato:
                                case _esoneri.EsoneroPerAnzianità:
                                case _esoneri.TrasferimentoRegolare:
                                case _esoneri.EsoneroDeliberato:
                                case _esoneri.DecedutoQuotaNonDovuta:
                                case _esoneri.CancellazionePerTrasferimentoQuotaNonDovuta:
                                    _quotaDovuta = 0;
                                    _percMora = 0;
                                    break;
                            }
                            // SeEsonero is 1 only for the four outcomes below. NonIscritto,
                            // Cancellato and DecedutoQuotaNonDovuta cancel the fee but leave
                            // SeEsonero at 0.
                            switch (esonero)
                            {
                                case _esoneri.EsoneroPerAnzianità:
                                case _esoneri.TrasferimentoRegolare:
                                case _esoneri.EsoneroDeliberato:
                                case _esoneri.CancellazionePerTrasferimentoQuotaNonDovuta:
                                    rigaPV["SeEsonero"] = 1;
                                    break;
                            }


                            // Stored before ControllaRicevute, which adds paid and refunded
                            // amounts and the computed mora into the same row.
                            rigaPV["ContributoDovuto"] = _quotaDovuta;

                            ControllaRicevute(anno, rigaPV, dtDettaglioRicevute, dtDettagliopagoPA, rowAnagrafica["TipoPosizioneGiuridica"].ToString().Trim().ToUpper()
                                , rowAnagrafica["DatadecorrenzaIscrizione"].ToString(), dtEsoneri);

                            // When ruoli amounts are present, the amount counted as paid is built
                            // from the esattoriali columns; otherwise it is direct payments minus
                            // direct refunds only.
                            if (Math.Round(Convert.ToDouble(rigaPV["ContributoRuoliEmessi"].ToString()), 2, MidpointRounding.AwayFromZero) > 0)
                            {
                                // Before 1993, with sgravi present and no fee due: paid =
                                // versamenti esattoriali − (ruoli − sgravi) − discarichi −
                                // rimborsi esattoriali. Otherwise: paid = quota + versamenti
                                // esattoriali − sgravi − discarichi − rimborsi esattoriali. With
                                // quota 150, no versamenti esattoriali and discarichi 150, paid is
                                // 0.
                                if (anno < 1993)
                                {
                                    if (Convert.ToDouble(rigaPV["ContributoSgravi"].ToString()) > 0 && _quotaDovuta == 0)
                                    {
                                        rigaPV["ContributoVersato"] = Math.Round(Math.Round(Convert.ToDouble(rigaPV["ContributoVersamentiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero)
                                            - (Math.Round(Convert.ToDouble(rigaPV["ContributoRuoliEmessi"].ToString()), 2, MidpointRounding.AwayFromZero)
                                            - Math.Round(Convert.ToDouble(rigaPV["ContributoSgravi"].ToString()), 2, MidpointRounding.AwayFromZero))
                                            - Math.Round(Convert.ToDouble(rigaPV["ContributoDiscarichi"].ToString()), 2, MidpointRounding.AwayFromZero)
                                            - Math.Round(Convert.ToDouble(rigaPV["ContributoRimborsiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        rigaPV["ContributoVersato"] = Math.Round(_quotaDovuta
                                            + Math.Round(Convert.ToDouble(rigaPV["ContributoVersamentiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero)
                                            - Math.Round(Convert.ToDouble(rigaPV["ContributoSgravi"].ToString()), 2, MidpointRounding.AwayFromZero)
                                            - Math.Round(Convert.ToDouble(rigaPV["ContributoDiscarichi"].ToString()), 2, MidpointRounding.AwayFromZero)
                                            - Math.Round(Convert.ToDouble(rigaPV["ContributoRimborsiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero);
                                    }

                                }
                                else
                                {
                                    // From 1993, discarichi are netted against versamenti
                                    // esattoriali: 200 paid and 50 discharged give 150.
                                    // ContributoVersamentiEsattoriali is overwritten with that
                                    // net, so the anomaly checks below see it.
                                    if (Math.Round(Convert.ToDouble(rigaPV["ContributoVersamentiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero) >= Math.Round(Convert.ToDouble(rigaPV["ContributoDiscarichi"].ToString()), 2, MidpointRounding.AwayFromZero))
                                    {
                                        rigaPV["ContributoVersato"] = Math.Round(Math.Round(Convert.ToDouble(rigaPV["ContributoVersamentiEsattoriali"].ToString()) - Convert.ToDouble(rigaPV["ContributoDiscarichi"].ToString()), 2),2, MidpointRounding.AwayFromZero);
                                        rigaPV["ContributoVersamentiEsattoriali"] = rigaPV["ContributoVersato"];
                                    }
                                    else
                                    {
                                        // When discarichi exceed a positive versamenti esattoriali
                                        // amount, the discarichi amount counts as paid and
                                        // versamenti esattoriali is set to 0.
                                        if (Math.Round(Convert.ToDouble(rigaPV["ContributoVersamentiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero) > 0)
                                        {
                                            rigaPV["ContributoVersato"] = rigaPV["ContributoDiscarichi"];
                                            rigaPV["ContributoVersamentiEsattoriali"] = 0;
                                        }
                                    }
                                }
                                // Direct payments net of direct refunds are added on top of the
                                // esattoriali result.
                                rigaPV["ContributoVersato"] = Math.Round(Convert.ToDouble(rigaPV["ContributoVersato"]) + (Math.Round(Convert.ToDouble(rigaPV["ContributoVersamentiDiretti"]), 2, MidpointRounding.AwayFromZero) - Math.Round(Convert.ToDouble(rigaPV["ContributoRimborsiDiretti"]), 2, MidpointRounding.AwayFromZero)), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                rigaPV["ContributoVersato"] = Math.Round(Math.Round(Convert.ToDouble(rigaPV["ContributoVersamentiDiretti"]), 2, MidpointRounding.AwayFromZero) - Math.Round(Convert.ToDouble(rigaPV["ContributoRimborsiDiretti"]), 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero);
                            }

                            // Positive means fee still owed, negative means overpaid: quota 150
                            // with 100 paid directly gives 50.
                            rigaPV["ContributoDaPagare"] = Math.Round(Convert.ToDouble(rigaPV["ContributoDovuto"].ToString()) - Convert.ToDouble(rigaPV["ContributoVersato"].ToString()), 2, MidpointRounding.AwayFromZero);

                            // This applies when the fee is fully paid, some mora was paid net of
                            // refunds, and the mora computed on late payments exceeds it.
                            // MoraRitPag is then lowered to the net mora paid, but only for years
                            // before 2000 or years with an IdMotivoEsonero 999 exemption row.
                            if (Math.Round(Convert.ToDouble(rigaPV["ContributoDaPagare"].ToString()), 2, MidpointRounding.AwayFromZero) <= 0
                                && Math.Round(Convert.ToDouble(rigaPV["MoraRitPag"].ToString()), 2, MidpointRounding.AwayFromZero) > (Math.Round(Convert.ToDouble(rigaPV["MoraVersamentiDiretti"]) - Convert.ToDouble(rigaPV["MoraRimborsiDiretti"]), 2, MidpointRounding.AwayFromZero))
                                && Math.Round(Convert.ToDouble(rigaPV["MoraVersamentiDiretti"]) - Convert.ToDouble(rigaPV["MoraRimborsiDiretti"]), 2, MidpointRounding.AwayFromZero) > 0)
                            {
                                DataRow[] dr = dtEsoneri.Select("AnnoEsonero = " + anno.ToString() + " and IdMotivoEsonero = 999");
                                if (anno < 2000 || dr.Length > 0)
                                {
                                    rigaPV["MoraRitPag"] = Math.Round(Convert.ToDouble(rigaPV["MoraVersamentiDiretti"]) - Convert.ToDouble(rigaPV["MoraRimborsiDiretti"]), 2, MidpointRounding.AwayFromZero);
                                }
                            }

                            // Mora from ruoli counts towards MoraAccertata only from 1993.
                            if (anno < 1993)
                            {
                                rigaPV["MoraAccertata"] = Convert.ToDouble(rigaPV["MoraRitPag"].ToString());
                            }
                            else
                            {
                                rigaPV["MoraAccertata"] = Convert.ToDouble(rigaPV["MoraRitPag"].ToString()) + Convert.ToDouble(rigaPV["MoraRuoliEmessi"].ToString());
                            }

                            // Mora paid is direct mora payments minus direct mora refunds, plus
                            // mora paid through esattoriali.
                            rigaPV["MoraVersata"] = Math.Round(Convert.ToDouble(rigaPV["MoraVersamentiDiretti"]) - Convert.ToDouble(rigaPV["MoraRimborsiDiretti"]) + Convert.ToDouble(rigaPV["MoraVersamentiEsattoriali"]), 2, MidpointRounding.AwayFromZero);

                            // Mora on the unpaid amount is added when fee is still owed and the
                            // reference date is on or after the deadline. The exception is the
                            // year of first registration, when that year is also the reference
                            // year.
                            if (!(Convert.ToInt16(Convert.ToDateTime(rowAnagrafica["DatadecorrenzaIscrizione"].ToString()).Year) == anno && anno == _dataSistema.Year)
                                && Convert.ToDouble(rigaPV["ContributoDaPagare"].ToString()) > 0
                                    && !(_dataSistema < Convert.ToDateTime(_dataLimitePagamento))
                                    )
                            {
                                rigaPV["MoraSuScoperto"] = CalcolaMorasuScoperto(anno, rowAnagrafica["TipoPosizioneGiuridica"].ToString().Trim().ToUpper(),
                                    Convert.ToDouble(rigaPV["ContributoDaPagare"].ToString()));
                            }

                            // The unpaid-amount mora joins the accertata total before mora still
                            // owed is computed.
                            rigaPV["MoraAccertata"] = Convert.ToDouble(rigaPV["MoraAccertata"].ToString()) + Convert.ToDouble(rigaPV["MoraSuScoperto"].ToString());

                            rigaPV["MoraDaPagare"] = Math.Round(Convert.ToDouble(rigaPV["MoraAccertata"].ToString()) - Convert.ToDouble(rigaPV["MoraVersata"].ToString()), 2, MidpointRounding.AwayFromZero);

                            // Mora owed is never reported below zero.
                            if (Math.Round(Convert.ToDouble(rigaPV["MoraDaPagare"].ToString()), 2, MidpointRounding.AwayFromZero) < 0)
                            {
                                rigaPV["MoraDaPagare"] = 0;
                            }

                            // Stato and StatoMora are 0 when nothing is owed, 1 when owed and 3
                            // for a highlighted anomaly; Stato is 2 when the fee is overpaid.
                            // Texts are appended, so a row owing 50 of fee and 4.50 of mora reads
                            // "Contributo a debito  Mora a debito " with both codes at 1.
                            rigaPV["PosizioneContabile"] = "";
                            rigaPV["Stato"] = 0;
                            rigaPV["StatoMora"] = 0;

                            if (Convert.ToDouble(rigaPV["ContributoDaPagare"]) > 0)
                            {
                                rigaPV["PosizioneContabile"] = "Contributo a debito ";
                                rigaPV["Stato"] = 1;
                            }
                            if (Convert.ToDouble(rigaPV["MoraDaPagare"]) > 0)
                            {
                                rigaPV["PosizioneContabile"] = rigaPV["PosizioneContabile"] + " Mora a debito ";
                                rigaPV["StatoMora"] = 1;
                            }
                            if (Convert.ToDouble(rigaPV["ContributoDaPagare"]) < 0)
                            {
                                rigaPV["PosizioneContabile"] = rigaPV["PosizioneContabile"] + "Contributo a credito ";
                                rigaPV["Stato"] = 2;
                            }
                            if (Convert.ToDouble(rigaPV["MoraDaPagare"]) < 0)
                            {
                                rigaPV["PosizioneContabile"] = rigaPV["PosizioneContabile"] + " Mora a credito ";
                                rigaPV["StatoMora"] = 2;
                            }

                            // Only a row with nothing owed and nothing in credit gets "Regolare",
                            // which the transfer note check below relies on.
                            if (rigaPV["PosizioneContabile"].ToString() == "") rigaPV["PosizioneContabile"] = "Regolare";

                            // First anomaly: direct payments equal the fee due and ruoli were
                            // issued, yet no esattoriali payments, refunds, sgravi or discarichi
                            // are recorded.
                            if (Convert.ToDouble(rigaPV["ContributoVersamentiDiretti"].ToString()) == Convert.ToDouble(rigaPV["ContributoDovuto"].ToString())
                                && Convert.ToDouble(rigaPV["ContributoRimborsiEsattoriali"]) == 0
                                && Convert.ToDouble(rigaPV["ContributoSgravi"]) == 0
                                && Convert.ToDouble(rigaPV["ContributoDiscarichi"]) == 0
                                && Convert.ToDouble(rigaPV["ContributoVersamentiEsattoriali"]) == 0
                                && Convert.ToDouble(rigaPV["ContributoRuoliEmessi"]) > 0)
                            {
                                rigaPV["PosizioneContabile"] = rigaPV["PosizioneContabile"] + " Anomalia";
                                if (EvidenziaAnomalie)
                                {
                                    rigaPV["Stato"] = 3;
                                    rigaPV["StatoMora"] = 3;
                                }
                            }
                            // Second anomaly: direct payments exist alongside ruoli with no direct
                            // refunds, and neither rimborsi esattoriali, sgravi nor discarichi
                            // equals the direct amount. The previous status text moves into Note
                            // and PosizioneContabile becomes " Anomalia".
                            if (Convert.ToDouble(rigaPV["ContributoVersamentiDiretti"].ToString()) > 0
                                && Convert.ToDouble(rigaPV["ContributoRimborsiEsattoriali"]) != Convert.ToDouble(rigaPV["ContributoVersamentiDiretti"].ToString())
                                && Convert.ToDouble(rigaPV["ContributoSgravi"]) != Convert.ToDouble(rigaPV["ContributoVersamentiDiretti"].ToString())
                                && Convert.ToDouble(rigaPV["ContributoDiscarichi"]) != Convert.ToDouble(rigaPV["ContributoVersamentiDiretti"].ToString())
                                && Convert.ToDouble(rigaPV["ContributoRimborsiDiretti"]) == 0
                                && Convert.ToDouble(rigaPV["ContributoRuoliEmessi"]) > 0)
                            {
                                rigaPV["Note"] = rigaPV["Note"] + rigaPV["PosizioneContabile"].ToString();
                                rigaPV["PosizioneContabile"] = " Anomalia";
                                if (EvidenziaAnomalie)
                                {
                                    rigaPV["Stato"] = 3;
                                    rigaPV["StatoMora"] = 3;
                                }
                            }

                            // The exemption text is appended to Note. An irregular transfer in a
                            // year that ended "Regolare" is shown with the regular-transfer text.
                            if (esonero != _esoneri.NonEsonerato)
                            {
                                if (esonero == _esoneri.TrasferimentoNonRegolare && rigaPV["PosizioneContabile"].ToString() == "Regolare")
                                {
                                    rigaPV["Note"] = rigaPV["Note"] + _esoneriDescrizione[(int)(_esoneri.TrasferimentoRegolare)];
                                }
                                else
                                {
                                    rigaPV["Note"] = rigaPV["Note"] + _esoneriDescrizione[(int)esonero];
                                }
                            }
                            dataTableTemp.Rows.Add(rigaPV);
                        }
                        // Per-position tables are released before the next position loads its own.
                        dtTab_Contributi.Dispose();
                        dtDettaglioRicevute.Dispose();
                        dtDettagliopagoPA.Dispose();
                        dtRuoli.Dispose();
                        dtDettaglioDistinte.Dispose();
                        dtSgraviDiscarichi.Dispose();
                        dtDettaglioRimborsiEsattoriali.Dispose();
                        dtEsoneri.Dispose();
                    }
                }

                // The name is set on the result of every run that completes.
                dataTableTemp.TableName = "DtControllo";

                return dataTableTemp;
            }
            catch (Exception ex)

            {
                // The message is the original one followed by the matricola field. That field
                // holds the position being processed, or, if the failure happens before the first
                // position, the value left by an earlier run or 0.
                throw new Exception(ex.Message + ", Num. Iscrizione:" + matricola.ToString());
            }
        }

        #endregion

        #region ControllaEsoneri
        /// <summary>
        /// Decides the exemption outcome of one year for one position and returns an _esoneri value
        /// as an int. Checks run in a fixed order and the first return wins: transfer in this year,
        /// SC/CS years after the variation year, seniority, deliberated exemptions, then SC/CS
        /// reason codes in the variation year. It also sets _giaEsonerato, which carries over to
        /// later years of the same position.
        /// </summary>
        private int ControllaEsoneri(Int16 anno, string idDatiIscritto, string dataPrimaIscrizione, DataRow vargiuri,
            DataTable esoneri, DataTable trasferimenti)
        {
            Int32 risultato = (Int32)_esoneri.NonEsonerato;

            // Only rows with the latest cancellation date are present. A transfer in year anno
            // returns TrasferimentoRegolare unless SeRegolareContr is "N".
            if (trasferimenti.Rows.Count > 0)
            {
                if (Convert.ToInt16(Convert.ToDateTime(trasferimenti.Rows[0]["Datacancellazione"].ToString()).Year) == anno)
                {
                    if (trasferimenti.Rows[0]["SeRegolareContr"].ToString().ToUpper().Trim() != "N")
                        return (Int32)_esoneri.TrasferimentoRegolare;
                    else
                        return (Int32)_esoneri.TrasferimentoNonRegolare;
                }
            }

            // For SC and CS, every year after the year of the variation date is Cancellato: a
            // position cancelled in year Y gets Cancellato for Y + 1 to Y + 3.
            if (vargiuri["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "SC" || vargiuri["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "CS")
            {
                if (anno > Convert.ToInt16(Convert.ToDateTime(vargiuri["DataDecorrenza"].ToString()).Year))
                    return (Int32)_esoneri.Cancellato;
            }
            // The seniority calculation runs with DataFine set to 1 January of the year being
            // checked; day and month are both 01, so the string parses the same whatever the
            // day/month order.
            CalcoloAnzianitàIscrittiSTP calcoloAnz = new CalcoloAnzianitàIscrittiSTP();

            calcoloAnz.IdIscrittoSocProf = Convert.ToInt32(idDatiIscritto);
            calcoloAnz.DataFine = Convert.ToDateTime("01/01/" + anno.ToString());
            calcoloAnz.PosizioneGiuridica = vargiuri["TipoPosizioneGiuridica"].ToString().Trim().ToUpper();
            calcoloAnz.DataPrimaIscrizioneCollegio = Convert.ToDateTime(dataPrimaIscrizione);
            // The cancellation date is passed only for SC and CS positions.
            if (vargiuri["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "SC" 
                || vargiuri["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "CS")
                calcoloAnz.DataCancellazione = Convert.ToDateTime(vargiuri["DataDecorrenza"].ToString());
            calcoloAnz.Eseguicalcolo();
            // More than 44 continuous years in a year before 1986 gives EsoneroPerAnzianità and
            // sets _giaEsonerato. Every later year of this position then starts from that result
            // as well.
            if (calcoloAnz.OutAnniIscrizioneContinua > 44 && anno < 1986)
            {
                risultato = (Int32)_esoneri.EsoneroPerAnzianità;
                _giaEsonerato = true;
            }

            // Without the carried flag, more than 49 years in a year from 1986 to 2016 returns at
            // once. With the flag, the result stays EsoneroPerAnzianità, but the checks below can
            // still replace it.
            if (_giaEsonerato)
                risultato = (Int32)_esoneri.EsoneroPerAnzianità;
            else
            {
                if (calcoloAnz.OutAnniIscrizioneContinua > 49 && anno > 1985 && anno < 2017)
                    return (Int32)_esoneri.EsoneroPerAnzianità;
            }

            // Any exemption row of the year whose column at index 4 is not 999 returns
            // EsoneroDeliberato. The index refers to the column order of the EsoneriSocProf select
            // *, and rows with 999 never exempt here.
            DataRow[] dr = esoneri.Select("AnnoEsonero = " + anno.ToString());
            for (int ii = 0; ii < dr.Length; ii++)
            {
                if (dr[ii].ItemArray[4].ToString().Trim() != "999")
                {
                    return (Int32)_esoneri.EsoneroDeliberato;
                }
            }

            // Reason codes of an SC or CS variation. Years after the variation year already
            // returned Cancellato above, so these branches decide only the variation year itself.
            if (vargiuri["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "SC"
                || vargiuri["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "CS")
            {
                // idMotivoVariazione 4 gives CancellazionePerTrasferimentoQuotaNonDovuta when
                // SeQuotaDovuta is "N", otherwise CancellazionePerTrasferimentoQuotaDovuta.
                if (vargiuri["idMotivoVariazione"].ToString().Trim() == "4" && Convert.ToInt16(Convert.ToDateTime(vargiuri["DataDecorrenza"].ToString()).Year) == anno)
                {
                    if (vargiuri["SeQuotaDovuta"].ToString().Trim().ToUpper() == "N")
                        return (Int32)_esoneri.CancellazionePerTrasferimentoQuotaNonDovuta;
                    else
                        return (Int32)_esoneri.CancellazionePerTrasferimentoQuotaDovuta;
                }
                // idMotivoVariazione 3 gives DecedutoQuotaNonDovuta or DecedutoQuotaDovuta by the
                // same SeQuotaDovuta test.
                if (vargiuri["idMotivoVariazione"].ToString().Trim() == "3" && Convert.ToInt16(Convert.ToDateTime(vargiuri["DataDecorrenza"].ToString()).Year) <= anno)
                {
                    if (vargiuri["SeQuotaDovuta"].ToString().Trim().ToUpper() == "N")
                        return (Int32)_esoneri.DecedutoQuotaNonDovuta;
                    else
                        return (Int32)_esoneri.DecedutoQuotaDovuta;
                }

                // Any other reason code makes the variation year Cancellato only when
                // SeQuotaDovuta is "N"; otherwise the year falls through to the result so far.
                if (anno == Convert.ToInt16(Convert.ToDateTime(vargiuri["DataDecorrenza"].ToString()).Year))
                {
                    if (vargiuri["SeQuotaDovuta"].ToString().Trim().ToUpper() == "N") return (Int32)_esoneri.Cancellato;

                }
            }
            // NonEsonerato, or EsoneroPerAnzianità when _giaEsonerato is set.
            return risultato;
        }
        #endregion

        #region ControllaRicevute
        /// <summary>
        /// Adds into dummyRow, for year anno, the direct fee and mora payments and refunds from
        /// receipts, then from pagoPA lines, plus the mora for paying late. Both loops apply the
        /// same rules; only the type column differs (TipoRicevuta or TipopagoPA). It reads
        /// _quotaDovuta and _dataLimitePagamento, so the caller must set them and apply exemptions
        /// first.
        /// </summary>
        private void ControllaRicevute(Int16 anno, DataRow dummyRow, DataTable dtRicevute, DataTable dtpagoPA, string posizioneGiuridica
            , string decorrenzaIscrizione, DataTable dtEsoneri)
        {
            // FlagControllo selects the handling: CA for fee lines, MO for mora lines, anything
            // else for the causale 90 rule.
            DataRow[] dr = dtRicevute.Select("AnnoCompetenza = " + anno.ToString());
            for (int i = 0; i < dr.Length; i++)
            {
                switch (dr[i]["FlagControllo"].ToString().Trim().ToUpper()) //categoria di morosità/versamenti/annotazioni
                {
                    case "CA":
                        // A "V" line is a payment; a line of any other type is added whole to
                        // ContributoRimborsiDiretti.
                        if (dr[i]["TipoRicevuta"].ToString().Trim().ToUpper() == "V")
                        {
                            dummyRow["ContributoVersamentiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero)
                                + Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                            // Late-payment mora is skipped only when the line has SeLegale "S" and
                            // a non-zero TotaleRimborso. The running total passed in already
                            // includes this line: after a first payment of 100, a second line of
                            // 100 is passed with a total of 200.
                            if (dr[i]["SeLegale"].ToString().Trim().ToUpper() != "S" || Convert.ToDouble(dr[i]["TotaleRimborso"].ToString()) == 0)
                                dummyRow["MoraRitPag"] = Math.Round(Convert.ToDouble(dummyRow["MoraRitPag"].ToString()), 2, MidpointRounding.AwayFromZero)
                                    + Math.Round(CalcolaMorasuVersamenti(anno, decorrenzaIscrizione, posizioneGiuridica, Convert.ToDateTime(dr[i]["DataValuta"].ToString())
                                        , Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero)
                                        , Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero), dtEsoneri), 2, MidpointRounding.AwayFromZero);
                            // The refund counted is the smaller of TotaleRimborso and Importo:
                            // Importo 150 with TotaleRimborso 200 adds 150.
                            if (Math.Round(Convert.ToDouble(dr[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero) > 0)
                            {
                                if (Math.Round(Convert.ToDouble(dr[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero)
                                    > Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero))
                                    dummyRow["ContributoRimborsiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["ContributoRimborsiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero)
                                        + Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                else
                                    dummyRow["ContributoRimborsiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["ContributoRimborsiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero)
                                        + Math.Round(Convert.ToDouble(dr[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            dummyRow["ContributoRimborsiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["ContributoRimborsiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero)
                                + Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                        }
                        break;
                    //ESISTE NELLA CATEGORIA DI MOROSITA' 'MO'
                    case "MO":
                            // Mora lines follow the fee rules without any mora calculation.
                            // Payments go to MoraVersamentiDiretti, refunds capped at Importo go
                            // to MoraRimborsiDiretti, and lines of other types count whole as
                            // refunds.
                            if (dr[i]["TipoRicevuta"].ToString().Trim().ToUpper() == "V")
                            {
                                dummyRow["MoraVersamentiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["MoraVersamentiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero)
                                    + Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                if (Math.Round(Convert.ToDouble(dr[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero) > 0)
                                {
                                    if (Math.Round(Convert.ToDouble(dr[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero)
                                        > Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero))
                                    {
                                        dummyRow["MoraRimborsiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["MoraRimborsiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero)
                                    + Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        dummyRow["MoraRimborsiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["MoraRimborsiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero)
                                        + Math.Round(Convert.ToDouble(dr[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                            }
                            else
                            {
                                dummyRow["MoraRimborsiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["MoraRimborsiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero)
                                  + Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                            }
                        break;

                        //INVECE ESISTE LA CATEGORIA DI VERSAMENTO 'VE'
                        default:
                            // Lines without CA or MO count only with causale 90, AnnoCompetenza
                            // after 1992 and an amount equal to _quotaDovuta after rounding. When
                            // an exemption has set the quota to 0, only zero amounts match.
                            if (dr[i]["IdCodiceCausali"].ToString().Trim() == "90" &&
                            Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero) == _quotaDovuta
                            && Convert.ToInt16(dr[i]["AnnoCompetenza"].ToString().Trim()) > 1992)
                                {
                                    dummyRow["ContributoVersamentiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero)
                                    + Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                }

                                // The refund side of the same rule compares TotaleRimborso, not
                                // Importo, with the quota.
                                if (dr[i]["IdCodiceCausali"].ToString().Trim() == "90" &&
                        Math.Round(Convert.ToDouble(dr[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero) == _quotaDovuta
                        && Convert.ToInt16(dr[i]["AnnoCompetenza"].ToString().Trim()) > 1992)
                                {
                                    dummyRow["ContributoRimborsiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["ContributoRimborsiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero)
                                    + Math.Round(Convert.ToDouble(dr[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero);
                                }
            
                        break;
                }
            } //fine foreach tabella versamenti


            
            // pagoPA lines are handled after all receipts of the year. The running total given to
            // the mora calculation for a pagoPA line therefore includes every receipt payment of
            // that year.
            DataRow[] dr1 = dtpagoPA.Select("AnnoCompetenza = " + anno.ToString());
            for (int i = 0; i < dr1.Length; i++)
            {
                switch (dr1[i]["FlagControllo"].ToString().Trim().ToUpper()) //categoria di morosità/versamenti/annotazioni
                {
                    case "CA":
                        if (dr1[i]["TipopagoPA"].ToString().Trim().ToUpper() == "V")
                        {
                            dummyRow["ContributoVersamentiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero)
                                + Math.Round(Convert.ToDouble(dr1[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                            if (dr1[i]["SeLegale"].ToString().Trim().ToUpper() != "S" || Convert.ToDouble(dr1[i]["TotaleRimborso"].ToString()) == 0)
                                dummyRow["MoraRitPag"] = Math.Round(Convert.ToDouble(dummyRow["MoraRitPag"].ToString()), 2, MidpointRounding.AwayFromZero)
                                    + Math.Round(CalcolaMorasuVersamenti(anno, decorrenzaIscrizione, posizioneGiuridica, Convert.ToDateTime(dr1[i]["DataValuta"].ToString())
                                        , Math.Round(Convert.ToDouble(dr1[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero)
                                        , Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero), dtEsoneri), 2, MidpointRounding.AwayFromZero);
                            if (Math.Round(Convert.ToDouble(dr1[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero) > 0)
                            {
                                if (Math.Round(Convert.ToDouble(dr1[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero)
                                    > Math.Round(Convert.ToDouble(dr1[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero))
                                    dummyRow["ContributoRimborsiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["ContributoRimborsiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero)
                                        + Math.Round(Convert.ToDouble(dr1[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                else
                                    dummyRow["ContributoRimborsiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["ContributoRimborsiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero)
                                        + Math.Round(Convert.ToDouble(dr1[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            dummyRow["ContributoRimborsiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["ContributoRimborsiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero)
                                + Math.Round(Convert.ToDouble(dr1[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                        }
                        break;
                    //ESISTE NELLA CATEGORIA DI MOROSITA' 'MO'
                    case "MO":
                        if (dr1[i]["TipopagoPA"].ToString().Trim().ToUpper() == "V")
                        {
                            dummyRow["MoraVersamentiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["MoraVersamentiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero)
                                + Math.Round(Convert.ToDouble(dr1[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                            if (Math.Round(Convert.ToDouble(dr1[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero) > 0)
                            {
                                if (Math.Round(Convert.ToDouble(dr1[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero)
                                    > Math.Round(Convert.ToDouble(dr1[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero))
                                {
                                    dummyRow["MoraRimborsiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["MoraRimborsiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero)
                                + Math.Round(Convert.ToDouble(dr1[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    dummyRow["MoraRimborsiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["MoraRimborsiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero)
                                    + Math.Round(Convert.ToDouble(dr1[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                        }
                        else
                        {
                            dummyRow["MoraRimborsiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["MoraRimborsiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero)
                              + Math.Round(Convert.ToDouble(dr1[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                        }
                        break;

                    //INVECE ESISTE LA CATEGORIA DI VERSAMENTO 'VE'
                    default:
                        if (dr1[i]["IdCodiceCausali"].ToString().Trim() == "90" &&
                        Math.Round(Convert.ToDouble(dr1[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero) == _quotaDovuta
                        && Convert.ToInt16(dr1[i]["AnnoCompetenza"].ToString().Trim()) > 1992)
                        {
                            dummyRow["ContributoVersamentiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero)
                            + Math.Round(Convert.ToDouble(dr1[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                        }

                        if (dr1[i]["IdCodiceCausali"].ToString().Trim() == "90" &&
                Math.Round(Convert.ToDouble(dr1[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero) == _quotaDovuta
                && Convert.ToInt16(dr1[i]["AnnoCompetenza"].ToString().Trim()) > 1992)
                        {
                            dummyRow["ContributoRimborsiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["ContributoRimborsiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero)
                            + Math.Round(Convert.ToDouble(dr1[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero);
                        }
                        break;
                }
            } //fine foreach tabella versamenti
        }
        #endregion

        #region CalcolaMorasuVersamenti
        /// <summary>
        /// Returns the mora owed for one late fee payment. The counted part of the payment is
        /// multiplied by each mora percentage in TabellaContributi from the deadline year to the
        /// value-date year, and each term is rounded to cents. totaleVersato is the running total
        /// of direct payments for the year, this one included.
        /// </summary>
        private double CalcolaMorasuVersamenti(Int16 anno, string dataPrimaIscrizione, string posgiur, DateTime datavaluta
            , double importoVersamento, double totaleVersato, DataTable dtEsoneri)
        {
            double resultMora = 0;
            double totalecomputANaOld = 0;
            double totalecomputAna = 0;
            DataRow[] dr;
            DataTable tabCont;
            // No mora before 1986, or while the year's deadline is still later than today's date
            // on the machine clock (DateTime.Now, not _dataSistema).
            if (anno < 1986 || Convert.ToDateTime(_dataLimitePagamento) > Convert.ToDateTime(DateTime.Now.ToShortDateString()))
                return 0;

            // In the year of first registration, a payment is on time up to 90 days after the
            // registration date; in other years, up to and including the deadline.
            if (Convert.ToDateTime(dataPrimaIscrizione).Year == anno)
            {
                if (datavaluta <= Convert.ToDateTime(dataPrimaIscrizione).AddDays(90))
                    return 0;
            }
            else
            {
                if (datavaluta <= Convert.ToDateTime(_dataLimitePagamento))
                    return 0;
            }
            // Years before 2000, and years with an IdMotivoEsonero 999 exemption row, also give no
            // mora.
            dr = dtEsoneri.Select("AnnoEsonero = " + anno.ToString() + " and IdMotivoEsonero = 999"); //altre motivazioni di carattere oggettivo
            if (anno < 2000 || dr.Length > 0)
                return 0;

            // A payment above the quota counts as the quota. Otherwise, once the running total
            // passes the quota, only the part above the quota counts, and nothing if that part
            // reaches the quota. Quota 150, payment 100 and total 200 give 50; payment 100 and
            // total 300 give 150, so 0.
            totalecomputANaOld = totaleVersato;
            totalecomputAna = importoVersamento;
            if (importoVersamento > _quotaDovuta)
                totalecomputAna = _quotaDovuta;
            else
                if (totalecomputANaOld > _quotaDovuta)
                {
                    totalecomputAna = totaleVersato - _quotaDovuta;
                    if (totalecomputAna >= _quotaDovuta) return 0;
                }

            // Percentages are read from the deadline year to the value-date year, inclusive; a
            // late payment made in the deadline year reads one row.
            tabCont = _dataInterface.returnData("AnnoContributo,PercMoraIscritti,PercMoraEs", "TabellaContributi"
                , " AnnoContributo >= " + Convert.ToDateTime(_dataLimitePagamento).Year.ToString()
                + " and AnnoContributo <= " + datavaluta.Year.ToString(), "");

            // ES and CS use PercMoraEs and every other code uses PercMoraIscritti. A counted 150
            // with rows of 2 and 3 percent gives 3.00 + 4.50 = 7.50.
            foreach (DataRow rigaPV in tabCont.Rows)
            {
                if (posgiur.Trim().ToUpper() == "ES" || posgiur.Trim().ToUpper() == "CS")
                    resultMora = resultMora + Math.Round((totalecomputAna * Convert.ToDouble(rigaPV["PercMoraEs"].ToString()) / 100), 2, MidpointRounding.AwayFromZero);
                else
                    resultMora = resultMora + Math.Round((totalecomputAna * Convert.ToDouble(rigaPV["PercMoraIscritti"].ToString()) / 100), 2, MidpointRounding.AwayFromZero);
            }
            return resultMora;
        }
        #endregion

        #region CalcolaMorasuScoperto
        /// <summary>
        /// Returns the mora on an unpaid amount: for each TabellaContributi year from anno to the
        /// reference year, the amount times that year's percentage, rounded to cents and summed. An
        /// unpaid 50 over two years at 5 and 4 percent gives 2.50 + 2.00 = 4.50.
        /// </summary>
        private double CalcolaMorasuScoperto(Int16 anno, string posgiur, double importoScoperto)
        {
            double resultMora = 0;

            // ES and CS positions read PercMoraEs below and every other code reads
            // PercMoraIscritti, as in CalcolaMorasuVersamenti.
            DataTable tabCont = _dataInterface.returnData("AnnoContributo,PercMoraIscritti,PercMoraEs", "TabellaContributi"
                , " AnnoContributo >= " + anno.ToString() + " and AnnoContributo <= " + _dataSistema.Year.ToString()
                , "");

            foreach (DataRow rigaPV in tabCont.Rows)
            {
                if (posgiur.Trim().ToUpper() == "ES" || posgiur.Trim().ToUpper() == "CS")
                    resultMora = resultMora + Math.Round((importoScoperto * Convert.ToDouble(rigaPV["PercMoraEs"].ToString()) / 100), 2, MidpointRounding.AwayFromZero);
                else
                    resultMora = resultMora + Math.Round((importoScoperto * Convert.ToDouble(rigaPV["PercMoraIscritti"].ToString()) / 100), 2, MidpointRounding.AwayFromZero);
            }
            return resultMora;
        }
        #endregion

        #region ControllaRuoli
        /// <summary>
        /// Adds the ruoli items of year anno into dummyRow. Each SC item is split into fee and mora
        /// by comparison with _quotaDovuta, and _dummyesonero and drVarGiuri decide the handling of
        /// cancelled positions.
        /// </summary>
        private void ControllaRuoli(Int16 anno, DataRow dummyRow, DataTable dtRuoli, DataRow drVarGiuri, _esoneri _dummyesonero)
        {
            DataRow[] dr = dtRuoli.Select("AnnoCompetenza = " + anno.ToString());
            for (int i = 0; i < dr.Length; i++)
            {
                switch (dr[i]["Tipologia"].ToString().Trim().ToUpper())
                {
                    case "SC":
                       // For an SC item above the quota on an SC or CS position with any
                       // exemption, the whole amount counts only in years after the variation
                       // year. Otherwise the quota goes to ContributoRuoliEmessi and the excess to
                       // MoraRuoliEmessi, so 180 with quota 150 adds 150 and 30.
                       if (Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero) > _quotaDovuta)
                        {
                       if ((drVarGiuri["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "SC"
                                   || drVarGiuri["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "CS")
                                   && _dummyesonero != _esoneri.NonEsonerato)
                            {
                                if (anno > Convert.ToInt16(Convert.ToDateTime(drVarGiuri["DataDecorrenza"].ToString()).Year))
                                    dummyRow["ContributoRuoliEmessi"] = Math.Round(Convert.ToDouble(dummyRow["ContributoRuoliEmessi"].ToString()), 2, MidpointRounding.AwayFromZero)
                                       + Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                dummyRow["ContributoRuoliEmessi"] = Math.Round(Convert.ToDouble(dummyRow["ContributoRuoliEmessi"].ToString()), 2, MidpointRounding.AwayFromZero)
                                      + _quotaDovuta;
                                dummyRow["MoraRuoliEmessi"] = Math.Round(Convert.ToDouble(dummyRow["MoraRuoliEmessi"].ToString()), 2, MidpointRounding.AwayFromZero)
                                     + (Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero) - _quotaDovuta);
                            }
                        }
                        else
                        {
                            // An item not above the quota counts whole as fee.
                            dummyRow["ContributoRuoliEmessi"] = Math.Round(Convert.ToDouble(dummyRow["ContributoRuoliEmessi"].ToString()), 2, MidpointRounding.AwayFromZero)
                             + Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);

                  
                        }
                        break;

                    default:
                    // Only MO items reach the mora column; any other Tipologia is ignored.
                    if (dr[i]["Tipologia"].ToString().Trim().ToUpper() == "MO")
                    {
                            dummyRow["MoraRuoliEmessi"] = Math.Round(Convert.ToDouble(dummyRow["MoraRuoliEmessi"].ToString()), 2, MidpointRounding.AwayFromZero)
                                    + Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                        }

                        break;
                }
            } //fine foreach tabella versamenti
        }
        #endregion

        #region ControllaDistinteEsattoriali

        /// <summary>
        /// Adds the distinte lines of year anno: Imposta to ContributoVersamentiEsattoriali, Mora
        /// plus Interessi to MoraVersamentiEsattoriali, with no split against the quota.
        /// </summary>
        private void ControllaDistinteEsattoriali(Int16 anno, DataRow dummyRow, DataTable dtDettaglioDistinte)
        {
            DataRow[] dr = dtDettaglioDistinte.Select("AnnoCompetenza = " + anno.ToString() );
            for (int i = 0; i < dr.Length; i++)
            {
                dummyRow["ContributoVersamentiEsattoriali"] = Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero)
                     + Math.Round(Convert.ToDouble(dr[i]["Imposta"].ToString()), 2, MidpointRounding.AwayFromZero);
                dummyRow["MoraVersamentiEsattoriali"] = Math.Round(Convert.ToDouble(dummyRow["MoraVersamentiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero) 
                                            + Math.Round(Convert.ToDouble(dr[i]["Mora"].ToString()), 2, MidpointRounding.AwayFromZero) 
                                            + Math.Round(Convert.ToDouble(dr[i]["Interessi"].ToString()), 2, MidpointRounding.AwayFromZero);

            } //fine foreach dettaglio dc
        }
        #endregion

        #region ControllaSgraviDiscarichi
        /// <summary>
        /// Adds the sgravi (SG) and discarichi (DIS) items of year anno into dummyRow; other
        /// TipoProvvedimento codes are ignored. Every discarico that counts is added both to
        /// ContributoDiscarichi and to ContributoVersamentiEsattoriali.
        /// </summary>
        private void ControllaSgraviDiscarichi(Int16 anno, DataRow dummyRow, DataTable dtSgraviDiscarichi, DataRow drVarGiuri
            , _esoneri _dummyesonero)
        {
            DataRow[] dr = dtSgraviDiscarichi.Select("AnnoCompetenza = " + anno.ToString());
            for (int i = 0; i < dr.Length; i++)
            {
                switch (dr[i]["TipoProvvedimento"].ToString().ToUpper().Trim())
                {
                    case "SG":
                        // A sgravio up to the quota counts whole. Above a positive quota, the
                        // quota goes to ContributoSgravi and the excess to MoraSgravi, so 200 with
                        // quota 150 gives 150 and 50. With quota 0, the whole amount stays in
                        // ContributoSgravi.
                        if (Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero) <= _quotaDovuta)
                        {
                            dummyRow["ContributoSgravi"] = Math.Round(Convert.ToDouble(dummyRow["ContributoSgravi"].ToString()), 2, MidpointRounding.AwayFromZero)
                                    + Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);

                        }                        
                        else
                        {
                            if (_quotaDovuta > 0)
                            {
                                dummyRow["ContributoSgravi"] = Math.Round(Convert.ToDouble(dummyRow["ContributoSgravi"].ToString()), 2, MidpointRounding.AwayFromZero) + _quotaDovuta;
                                dummyRow["MoraSgravi"] = Math.Round(Convert.ToDouble(dummyRow["MoraSgravi"].ToString()), 2, MidpointRounding.AwayFromZero)
                                        + (Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero) - _quotaDovuta);
                            }
                            else
                                dummyRow["ContributoSgravi"] = Math.Round(Convert.ToDouble(dummyRow["ContributoSgravi"].ToString()), 2, MidpointRounding.AwayFromZero)
                                      + Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                        }
                        break;

                    case "DIS":
                        // An IdMotivo 7 item above the quota splits like ruoli. For an exempt SC
                        // or CS position, only years after the variation year count, and then
                        // whole. Otherwise the quota goes to discarichi and versamenti esattoriali
                        // and the excess to MoraDiscarichi.
                        if (dr[i]["IdMotivo"].ToString().ToUpper().Trim() == "7")
                        {
                            if (Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero) > _quotaDovuta)
                            {
                                if ((drVarGiuri["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "SC"
                                        || drVarGiuri["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "CS")
                                        && _dummyesonero !=_esoneri.NonEsonerato)
                                {
                                    if (anno > Convert.ToInt16(Convert.ToDateTime(drVarGiuri["DataDecorrenza"].ToString()).Year))
                                    {
                                        dummyRow["ContributoDiscarichi"] = Math.Round(Convert.ToDouble(dummyRow["ContributoDiscarichi"].ToString()), 2, MidpointRounding.AwayFromZero)
                                         + Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);

                                        dummyRow["ContributoVersamentiEsattoriali"] = Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero)
                                      + Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else
                                {
                                    dummyRow["ContributoDiscarichi"] = Math.Round(Convert.ToDouble(dummyRow["ContributoDiscarichi"].ToString()), 2, MidpointRounding.AwayFromZero)
                                        + _quotaDovuta;
                                    dummyRow["MoraDiscarichi"] = Math.Round(Convert.ToDouble(dummyRow["MoraDiscarichi"].ToString()), 2, MidpointRounding.AwayFromZero)
                                            + (Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero) - _quotaDovuta);
                                    dummyRow["ContributoVersamentiEsattoriali"] = Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero)
                                            + _quotaDovuta;
                                }
                            }
                            else
                            {
                                // Up to the quota, the whole amount is added to both columns.
                                dummyRow["ContributoDiscarichi"] = Math.Round(Convert.ToDouble(dummyRow["ContributoDiscarichi"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                dummyRow["ContributoVersamentiEsattoriali"] = Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            // Other IdMotivo values above the quota count only for SC or CS
                            // positions in years after the variation year, whole and with no mora
                            // part. For other position types such an item adds nothing.
                            if (Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero) > _quotaDovuta)
                            {
                                if (drVarGiuri["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "SC"
                                       || drVarGiuri["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "CS")
                                {
                                    if (anno > Convert.ToInt16(Convert.ToDateTime(drVarGiuri["DataDecorrenza"].ToString()).Year))
                                    {
                                        dummyRow["ContributoDiscarichi"] = Math.Round(Convert.ToDouble(dummyRow["ContributoDiscarichi"].ToString()), 2, MidpointRounding.AwayFromZero)
                                         + Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);

                                        dummyRow["ContributoVersamentiEsattoriali"] = Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero)
                                           + Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                             
                            }
                            else
                            {
                                dummyRow["ContributoDiscarichi"] = Math.Round(Convert.ToDouble(dummyRow["ContributoDiscarichi"].ToString()), 2, MidpointRounding.AwayFromZero)
                                    + Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                dummyRow["ContributoVersamentiEsattoriali"] = Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero)
                                   + Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        break;
                }
            } //fine foreach tabella versamenti
        }
        #endregion

        #region ControllaRimborsiEsattoriali
        /// <summary>
        /// Adds the rimborsi esattoriali of year anno into dummyRow.
        /// </summary>
        private void ControllaRimborsiEsattoriali(Int16 anno, DataRow dummyRow, DataTable dtDettaglioRimborsiEsattoriali)
        {
            DataRow[] dr = dtDettaglioRimborsiEsattoriali.Select("AnnoCompetenza = " + anno.ToString());
            for (int i = 0; i < dr.Length; i++)
            {
                // Amounts above the quota are split into the quota and a mora excess (170 with
                // quota 150 gives 150 and 20); smaller amounts count whole as fee.
                if (Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero) > _quotaDovuta)
                {
                    dummyRow["ContributoRimborsiEsattoriali"] = Math.Round(Convert.ToDouble(dummyRow["ContributoRimborsiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero)
                        + _quotaDovuta;
                    dummyRow["MoraRimborsiEsattoriali"] = Math.Round(Convert.ToDouble(dummyRow["MoraRimborsiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero)
                            + (Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero) - _quotaDovuta);
                }
                else
                {
                    dummyRow["ContributoRimborsiEsattoriali"] = Math.Round(Convert.ToDouble(dummyRow["ContributoRimborsiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero)
                      + Math.Round(Convert.ToDouble(dr[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                }

            } //fine foreach dettaglio dc
        }

        #endregion
    }
}
