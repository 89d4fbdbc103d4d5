/*
 * Runs a per-member, per-year check of the quota owed against what was paid, and returns one
 * DataTable row for each member and year. The caller sets the filter properties and then calls
 * EseguiControllo. EseguiControllo turns the filters into a WHERE clause and loads the matching
 * members. For each member it loads receipts, pagoPA payments, Ruoli, SgraviDiscarichi, distinte
 * and Esoneri for the member's year range. For each year it fills the shared fields _quotaDovuta
 * and _dataLimitePagamento, classifies exemptions with ControllaEsoneri, lets the Controlla
 * helpers add amounts into that year's row, then derives paid, due and mora values and a status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
namespace DataEntityThier
{
    public class ControlloContributivoIscritti
    {
        /// <summary>
        /// Values are used as indexes into _esoneriDescrizione, and ControllaEsoneri returns them
        /// cast to int, so the members here and the strings there must stay in the same order.
        /// NonEsonerato (0) means no exemption outcome applies to the year.
        /// </summary>
        private enum _esoneri { NonEsonerato = 0, NonIscritto = 1, Cancellato = 2, EsoneroPerAnzianità = 3, TrasferimentoRegolare = 4, EsoneroDeliberato = 5, DecedutoQuotaNonDovuta = 6, TrasferimentoNonRegolare = 7, DecedutoQuotaDovuta = 8, CancellazionePerTrasferimentoQuotaDovuta = 9, CancellazionePerTrasferimentoQuotaNonDovuta = 10 };
        /// <summary>
        /// MatricolaDa and MatricolaA bound DatiIscritto.Matricola; 0 leaves that side of the range
        /// open.
        /// </summary>
        private int _matricolaDa;
        private int _matricolaA;
        /// <summary>
        /// _annoIniziale is raised to 1976 inside EseguiControllo when it is lower, and the raised
        /// value is written back here, so reading AnnoIniziale after a run can differ from what was
        /// set.
        /// </summary>
        private Int16 _annoIniziale;
        /// <summary>
        /// _annoFinale caps the last year checked for every member, including cancelled members
        /// whose range otherwise ends three years after cancellation; 0 produces no yearly rows.
        /// </summary>
        private Int16 _annoFinale;
        /// <summary>
        /// Name and tax-code bounds start as empty strings, and an empty bound (after Trim) adds no
        /// condition. A null bound makes EseguiControllo throw, because it calls ToString().Trim()
        /// on each of them.
        /// </summary>
        private String _cognomeDa;
        private String _cognomeA;
        private String _nomeDa;
        private String _nomeA;
        private String _CodiceFiscaleDa;
        private String _CodiceFiscaleA;
        /// <summary>
        /// _dataSistema is the reference date for the mora on amounts still owed: it sets the last
        /// year of rates applied and decides whether the year's payment deadline has passed.
        /// </summary>
        private DateTime _dataSistema;
        /// <summary>
        /// Date bounds use DateTime.MinValue, set in the constructor, to mean no filter on that
        /// side.
        /// </summary>
        private DateTime _dataDeliberaDa;
        private DateTime _dataDeliberaA;
        private DateTime _dataDecorrenzaDa;
        private DateTime _dataDecorrenzaA;
        /// <summary>
        /// The three Solo flags choose position-type codes: SoloIscritti selects IX and ES,
        /// SoloCancellati CA and CS, SoloSospesi IS. With no flag set and no reason id, all five
        /// codes are selected.
        /// </summary>
        private Boolean _soloIscritti;
        private Boolean _soloCancellati;
        private Boolean _soloSospesi;
        /// <summary>
        /// A non-zero reason id limits cancelled (CA/CS) or suspended (IS) members to those whose
        /// joined VarGiuriIscritto row has that IdMotivoVariazione. It also switches
        /// EseguiControllo to the branch that combines the ids with the Solo flags.
        /// </summary>
        private Int32 _idMotivoCancellaz;
        private Int32 _idMotivoSospens;
        /// <summary>
        /// When true, the two anomaly checks also set Stato and StatoMora to 3; when false, the
        /// anomaly text is still written but the status codes keep their computed values.
        /// </summary>
        private Boolean _evidenzaAnomalie;
        /// <summary>
        /// Each entry pairs an IdMotivoEsonero code (the key) with "on" or "off". Values are
        /// compared case-insensitively but not trimmed. An "off" code is left out of the Esoneri
        /// query, and codes 7, 8 and 9 also gate the waivers of contribution and mora. If the list
        /// is empty at run time, codes 7, 8 and 9 are added as "on" and stay in the list.
        /// </summary>
        private List<MyCollection> _listEsoneri;
        /// <summary>
        /// Payment-date bounds filter receipts and pagoPA by DataValuta, DettDistEsat by
        /// DataDistinta and RimborsoDistEsat by DataRimborso; MinValue leaves that side open.
        /// </summary>
        private DateTime _dataVersamentoDa;

        private DateTime _dataVersamentoA;

        public List<MyCollection> ListEsoneri
        {
            get { return _listEsoneri; }
            set { _listEsoneri = value; }
        }

        public DateTime DataVersamentoDa
        {
            get { return _dataVersamentoDa; }
            set { _dataVersamentoDa = value; }
        }

        public DateTime DataVersamentoA
        {
            get { return _dataVersamentoA; }
            set { _dataVersamentoA = value; }
        }
        /// <summary>
        /// EseguiControllo overwrites _whereCond with the condition it builds, so assigning
        /// WhereCond before a run has no effect on the query.
        /// </summary>
        private string _whereCond;
        /// <summary>
        /// _giaEsonerato is reset for each member. ControllaEsoneri sets it once it finds a
        /// seniority exemption before 1986, and it then makes seniority the fallback outcome for
        /// that member's later years. This relies on the years being classified in ascending order.
        /// </summary>
        private Boolean _giaEsonerato;
        private Int32 _numeroAnniRilevazione;
        public Int32 NumeroAnniRilevazione
        {
            get { return _numeroAnniRilevazione; }
            set { _numeroAnniRilevazione = value; }
        
	}
        public Int32 MatricolaDa
        {
            get { return _matricolaDa; }
            set { _matricolaDa = value; }
        }
        public Int32 MatricolaA
        {
            get { return _matricolaA; }
            set { _matricolaA = value; }
        }
        public Int16 AnnoIniziale
        {
            get { return _annoIniziale; }
            set { _annoIniziale = value; }
        }
        public Int16 AnnoFinale
        {
            get { return _annoFinale; }
            set { _annoFinale = value; }
        }
        public String CognomeDa
        {
            get { return _cognomeDa; }
            set { _cognomeDa = value; }
        }
        public String CognomeA
        {
            get { return _cognomeA; }
            set { _cognomeA = value; }
        }
        public String NomeDa
        {
            get { return _nomeDa; }
            set { _nomeDa = value; }
        }
        public String NomeA
        {
            get { return _nomeA; }
            set { _nomeA = value; }
        }
        public String CodiceFiscaleDa
        {
            get { return _CodiceFiscaleDa; }
            set { _CodiceFiscaleDa = value; }
        }
        public String CodiceFiscaleA
        {
            get { return _CodiceFiscaleA; }
            set { _CodiceFiscaleA = value; }
        }
        public DateTime DataDeliberaDa
        {
            get { return _dataDeliberaDa; }
            set
            { 
                _dataDeliberaDa = value; 
            }
        }
        public DateTime DataDeliberaA
        {
            get
            {
                return _dataDeliberaA;
            }
            set { _dataDeliberaA = value; }
        }
        public DateTime DataDecorrenzaDa
        {
            get
            {
                return _dataDecorrenzaDa;
            }
            set { _dataDecorrenzaDa = value;
            }
        }
        public DateTime DataDecorrenzaA
        {
            get
            {
                return _dataDecorrenzaA;
            }
            set { _dataDecorrenzaA = value; }
        }
        public Boolean SoloIscritti
        {
            get { return _soloIscritti; }
            set { _soloIscritti = value; }
        }

        public Boolean SoloCancellati
        {
            get { return _soloCancellati; }
            set { _soloCancellati = value; }
        }
        public Boolean SoloSospesi
        {
            get { return _soloSospesi; }
            set { _soloSospesi = value; }
        }
        public Int32 IdMotivoCancellaz
        {
            get { return _idMotivoCancellaz; }
            set { _idMotivoCancellaz = value; }
        }
        public Int32 IdMotivoSospens
        {
            get { return _idMotivoSospens; }
            set { _idMotivoSospens = value; }
        }
        
        public Boolean EvidenziaAnomalie
        {
            get { return _evidenzaAnomalie; }
            set { _evidenzaAnomalie = value; }
        }
        public string WhereCond
        {
            get { return _whereCond; }
            set { _whereCond = value; }
        }
        /// <summary>
        /// _quotaDovuta holds the year's quota for the member's position type, set for each year in
        /// EseguiControllo and set to 0 by exempting outcomes. ControllaRicevute, ControllaRuoli,
        /// ControllaSgraviDiscarichi, ControllaRimborsiEsattoriali and CalcolaMorasuVersamenti read
        /// it to split amounts between contribution and mora, so it must hold the current year's
        /// value before they run.
        /// </summary>
        private double _quotaDovuta = 0;
        /// <summary>
        /// Keeps the quota from before exemptions reset it, so a credit year covered by exemption
        /// code 7 or 9 can show that quota again as ContributoDovuto.
        /// </summary>
        private double _quotaDovutaSaveperEsoneroAnnullamento = 0;
        /// <summary>
        /// Set with the quota from PercMoraIscritti or PercMoraEs and cleared together with it by
        /// the exempting outcomes.
        /// </summary>
        private double _percMora = 0;
        /// <summary>
        /// _dataLimitePagamento is the year's payment deadline as text. CalcolaMorasuVersamenti and
        /// the mora-on-uncovered test parse it with Convert.ToDateTime, so it is only used for
        /// years whose non-zero quota guarantees that the dues switch filled it.
        /// </summary>
        private string _dataLimitePagamento = "";
        /// <summary>
        /// matricola is the member being processed, kept in a field so the catch in EseguiControllo
        /// can name it. Before the first member of a run it still holds the previous run's value,
        /// or 0 on a new instance.
        /// </summary>
        private int matricola = 0;
        /// <summary>
        /// Indexed by _esoneri values; the matching text is appended to Note for every year with an
        /// exemption outcome.
        /// </summary>
        private string[] _esoneriDescrizione = { "Non Esonerato", "Non Iscritto", "Cancellato", "Esonero per Anzianità","Trasferimento - regolarità contributiva", "Esonero Deliberato", "Deceduto - quota non dovuta", "Trasferimento - irregolarità contributiva", "Deceduto - quota dovuta", "Cancellazione per Trasferimento - quota dovuta", "Cancellazione per Trasferimento - quota no dovuta" };
        /// <summary>
        /// Every query goes through returnData; each call here passes a column list, a FROM clause,
        /// a condition and an order text.
        /// </summary>
        private DataInterface _dataInterface = new DataInterface();
        private Algorithms algorithms = new Algorithms();
        /// <summary>
        /// util tests and formats date strings with IsDate, DataNormal and normalize before they go
        /// into conditions or into the row.
        /// </summary>
        private UtilitiesSupport util = new UtilitiesSupport();
        /// <summary>
        /// Sets every filter to its open value: 0 for numbers, empty strings, DateTime.MinValue for
        /// dates and false for flags. A run with only AnnoFinale set therefore selects IX, CA, IS,
        /// ES and CS members and checks years from 1976 on. DataSistema becomes the reference date
        /// for the mora on amounts still owed.
        /// </summary>
        public ControlloContributivoIscritti(DateTime DataSistema)
        {

            _matricolaDa = 0;
            _matricolaA = 0;
            _annoIniziale = 0;
            _annoFinale = 0;
            _cognomeDa = "";
            _cognomeA = "";
            _nomeDa = "";
            _nomeA = "";
            _CodiceFiscaleDa = "";
            _CodiceFiscaleA = "";
            _dataSistema = DataSistema;
            _dataDeliberaDa = DateTime.MinValue;
            _dataDeliberaA = DateTime.MinValue;
            _dataDecorrenzaDa = DateTime.MinValue;
            _dataDecorrenzaA = DateTime.MinValue;
            _dataVersamentoDa = DateTime.MinValue;
            _dataVersamentoA = DateTime.MinValue;
            _soloIscritti = false;
            _soloCancellati = false;
            _soloSospesi = false;
            _idMotivoCancellaz = 0;
            _idMotivoSospens = 0;
            _evidenzaAnomalie = false;
            // _listEsoneri starts empty, so unless ListEsoneri is filled, the first run adds the
            // default entries for codes 7, 8 and 9.
            _listEsoneri = new List<MyCollection>();
        }
        /// <summary>
        /// Builds the member filter and loads the members. For each member it produces one row per
        /// year, from the later of the enrollment year and AnnoIniziale up to AnnoFinale (or the
        /// cancellation year plus 3 for CA/CS). A member whose dates are not valid gets a single
        /// Anno 0 row instead. The returned table is named DtControllo and has the columns of the
        /// template query.
        /// </summary>
        public DataTable EseguiControllo()
        {
            DataTable r_dtControllosumAnnoVaria = new DataTable();
            // The try covers the whole run, so any failure, for any member, surfaces as the
            // rethrown exception below carrying the member number.
            try
            {
                r_dtControllosumAnnoVaria = new DataTable();
                // _condWhere collects clauses that each end in " And "; the position-type clause
                // is always appended last, and that is what completes the final And.
                string _condWhere = "";
                // Years before 1976 are never checked; the clamp writes into the field itself.
                if (_annoIniziale < 1976) _annoIniziale = 1976;
                // Default exemption settings: with no list supplied, codes 7, 8 and 9 are treated
                // as enabled, so their waivers apply during the run.
                if (_listEsoneri.Count == 0)
                {
                    if (_listEsoneri.FirstOrDefault(x => x.getKey.ToString().ToLower().Trim() == "7") == null)  _listEsoneri.Add(new MyCollection("7", "on"));
                    if (_listEsoneri.FirstOrDefault(x => x.getKey.ToString().ToLower().Trim() == "8") == null) _listEsoneri.Add(new MyCollection("8", "on"));
                    if (_listEsoneri.FirstOrDefault(x => x.getKey.ToString().ToLower().Trim() == "9") == null) _listEsoneri.Add(new MyCollection("9", "on"));
                    
                }
                // 0 means no bound; the number goes into the SQL as digits without quotes.
                if (MatricolaDa > 0) _condWhere += "DatiIscritto.Matricola >= " + MatricolaDa.ToString()+" And ";
                if (MatricolaA > 0) _condWhere += "DatiIscritto.Matricola <=" + MatricolaA.ToString()+" And ";
                // The surname-only bound is used only when the matching first-name bound is empty;
                // otherwise the combined surname-plus-name comparison below applies. Single quotes
                // are doubled so that a value containing an apostrophe stays one SQL string
                // literal.
                if (!(CognomeDa.ToString().Trim() == "") && NomeDa.ToString().Trim() == "") _condWhere += "Rtrim(AnagraficaPersona.Cognome) >='" + CognomeDa.ToString().Trim().Replace("'","''") + "' And ";
                if (!(CognomeA.ToString().Trim() == "") && NomeA.ToString().Trim() == "") _condWhere += "Rtrim(AnagraficaPersona.Cognome) <='" + CognomeA.ToString().Trim().Replace("'", "''") + "' And ";
                // Compares the concatenation of trimmed surname and name. For example, CognomeDa
                // "Verdi" with NomeDa "Luca" gives the bound "VerdiLuca", while an empty CognomeDa
                // makes the bound just the first name.
                if (!(NomeDa.ToString().Trim() == "")) _condWhere += "Rtrim(AnagraficaPersona.Cognome) + Rtrim(AnagraficaPersona.Nome) >='" + CognomeDa.ToString().Trim().Replace("'", "''") + NomeDa.ToString().Trim().Replace("'", "''") + "' And ";
                if (!(NomeA.ToString().Trim() == "")) _condWhere += "Rtrim(AnagraficaPersona.Cognome) + Rtrim(AnagraficaPersona.Nome) <='" + CognomeA.ToString().Trim().Replace("'", "''") + NomeA.ToString().Trim().Replace("'", "''") + "' And ";
                if (!(CodiceFiscaleDa.ToString().Trim() == "")) _condWhere += "Rtrim(AnagraficaPersona.CodiceFiscale) >='" + CodiceFiscaleDa.ToString().Trim().Replace("'", "''") + "' And ";
                if (!(CodiceFiscaleA.ToString().Trim() == "")) _condWhere += "Rtrim(AnagraficaPersona.CodiceFiscale) <='" + CodiceFiscaleA.ToString().Trim().Replace("'", "''") + "' And ";
                // Decorrenza and delibera bounds compare the joined VarGiuriIscritto row, which is
                // the latest one for the member's current position type. A NULL date becomes ''
                // through isnull before the comparison, and the bound values pass through
                // util.normalize first.
                if (DataDecorrenzaDa != DateTime.MinValue) _condWhere += "isnull(VarGiuriIscritto.DataDecorrenza,'') >= '" + util.normalize(DataDecorrenzaDa.ToString(),"datetime") + "' And ";
                if (DataDecorrenzaA != DateTime.MinValue) _condWhere += " isnull(VarGiuriIscritto.DataDecorrenza,'') <= '" + util.normalize(DataDecorrenzaA.ToString(), "datetime") + "' And ";
                if (DataDeliberaDa != DateTime.MinValue) _condWhere += " isnull(VarGiuriIscritto.DataDelibera,'') >= '" + util.normalize(DataDeliberaDa.ToString(), "datetime") + "' And ";
                if (DataDeliberaA != DateTime.MinValue) _condWhere += " isnull(VarGiuriIscritto.DataDelibera,'') <= '" + util.normalize(DataDeliberaA.ToString(), "datetime") + "' And ";
                // Without reason ids, the filter is only a list of position-type codes.
                if (IdMotivoCancellaz == 0 && IdMotivoSospens == 0)
                {
                    string _posG = "";
                    if (SoloIscritti) _posG += "'IX','ES',";
                    if (SoloCancellati) _posG += "'CA','CS',";
                    if (SoloSospesi) _posG += "'IS',";
                    // "@" marks the end so the Replace below can drop the trailing comma together
                    // with it: SoloIscritti plus SoloSospesi builds "'IX','ES','IS',@", which
                    // becomes "'IX','ES','IS'".
                    _posG += "@";
                    if (!SoloIscritti & !SoloCancellati & !SoloSospesi) _condWhere += " Upper(rtrim(DatiIscritto.TipoPosizioneGiuridica)) in ('IX','CA','IS','ES','CS')";
                    else
                    {
                        _condWhere += " Upper(rtrim(DatiIscritto.TipoPosizioneGiuridica)) in (" + _posG.Replace(",@","") + ")";
                    }
                }
                else
                {
                    // With a reason id, cancelled and suspended members are matched by position
                    // type plus VarGiuriIscritto.IdMotivoVariazione. _temp1 records that
                    // SoloIscritti opened a parenthesised Or group with IX/ES, and that group must
                    // be closed after the branch below.
                    string _temp1 = "";
                    string stmp = "";
                    if (SoloIscritti)
                    {
                        _temp1 = " (Upper(rtrim(DatiIscritto.TipoPosizioneGiuridica)) in ('IX','ES') Or";
                        stmp = _temp1;
                    }
                    // The branches are tried in order. Because this else is reached only when at
                    // least one id is non-zero, every combination of ids and Solo flags falls into
                    // one of them.
                    if (IdMotivoCancellaz != 0 && IdMotivoSospens != 0)
                    {
                        //Cancellazione con motivo e sospensione con motivo
                        stmp = stmp + " ((Upper(rtrim(DatiIscritto.TipoPosizioneGiuridica)) in ('CA','CS') And VarGiuriIscritto.IdMotivoVariazione = " + IdMotivoCancellaz + ") Or (Upper(rtrim(DatiIscritto.TipoPosizioneGiuridica)) in ('IS') And VarGiuriIscritto.IdMotivoVariazione = " + IdMotivoSospens + "))";
                    }
                    else if (IdMotivoCancellaz != 0 && SoloSospesi && IdMotivoSospens == 0)
                    {
                        //Cancellazione con motivo e sospensione senza motivo
                        stmp = stmp + " ((Upper(rtrim(DatiIscritto.TipoPosizioneGiuridica)) in ('CA','CS') And VarGiuriIscritto.IdMotivoVariazione = " + IdMotivoCancellaz + ") Or Upper(rtrim(DatiIscritto.TipoPosizioneGiuridica)) in ('IS'))";
                    }
                    else if (IdMotivoCancellaz != 0 && !SoloSospesi)
                    {
                        //Cancellazione con motivo senza sospensione
                        stmp = stmp + " (Upper(rtrim(DatiIscritto.TipoPosizioneGiuridica)) in ('CA','CS') And VarGiuriIscritto.IdMotivoVariazione = " + IdMotivoCancellaz + ")";
                    }
                    else if (!SoloCancellati && IdMotivoSospens != 0) //solo sospeni & sospensione con motivo
                    {
                        //Selezionate solo le sospensioni e la causale di selezione
                        stmp = stmp + " (Upper(rtrim(DatiIscritto.TipoPosizioneGiuridica)) in ('IS') And VarGiuriIscritto.IdMotivoVariazione = " + IdMotivoSospens + ")";

                    }
                    else if (SoloCancellati && IdMotivoCancellaz == 0 && IdMotivoSospens != 0
                        )
                    {
                        //Cancellazione senza motivo e sospensione con motivo
                        stmp = stmp + " (Upper(rtrim(DatiIscritto.TipoPosizioneGiuridica)) in ('CA','CS') Or (Upper(rtrim(DatiIscritto.TipoPosizioneGiuridica)) in ('IS') And VarGiuriIscritto.IdMotivoVariazione = " + IdMotivoSospens + "))";

                    }
                    // Closes the group opened for SoloIscritti, so the result reads "(IX/ES Or
                    // reason condition)".
                    if (_temp1 != "")
                    {
                        stmp += ")";
                    }
                    _condWhere += stmp;
                }
                // WhereCond is set before any query runs, so it holds the condition even when a
                // query then fails.
                WhereCond = _condWhere;
                // Loads the members. DatiIscritto is joined to AnagraficaPersona, to the
                // VarGiuriIscritto row with the latest DataDecorrenza for the member's current
                // position type, and to ViewAlbo. DatadecorrenzaIscrizione is the latest
                // DataDecorrenza of an IX or ES variation, passed through CNV_DATA_NORMAL. Members
                // come ordered by Matricola, which is also the order of the result rows.
                DataTable dtIscritti = _dataInterface.returnData("DatiIscritto.IdAnagrafica, DatiIscritto.IdDatiIscritto,DatiIscritto.Matricola, DatiIscritto.TipoPosizioneGiuridica,AnagraficaPersona.Cognome, AnagraficaPersona.Nome,IndirizzoResidenza, IndirizzoPostale,isnull(email,'') as email, isnull(pec,'') as pec, dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDecorrenza) AS Expr1 FROM VarGiuriIscritto  WHERE VarGiuriIscritto.IdDatiIscritto = DatiIscritto.IdDatiIscritto and UPPER(VarGiuriIscritto.TipoPosizioneGiuridica) IN ('IX','ES'))) as DatadecorrenzaIscrizione", " DatiIscritto inner join AnagraficaPersona on AnagraficaPersona.IdAnagrafica = DatiIscritto.IdAnagrafica Inner Join VarGiuriIscritto on DatiIscritto.IdDatiIscritto = VarGiuriIscritto.IdDatiIscritto  and UPPER(RTRIM(DatiIscritto.TipoPosizioneGiuridica)) = UPPER(RTRIM(VarGiuriIscritto.TipoPosizioneGiuridica))  and VarGiuriIscritto.DataDecorrenza in (SELECT  MAX(vg.DataDecorrenza) FROM VarGiuriIscritto vg  WHERE vg.IdDatiIscritto = VarGiuriIscritto.IdDatiIscritto and  Upper(Rtrim(vg.TipoPosizioneGiuridica)) = Upper(Rtrim(VarGiuriIscritto.TipoPosizioneGiuridica))) Inner Join ViewAlbo on DatiIscritto.IdDatiIscritto = ViewAlbo.IdDatiIscritto", _condWhere, "DatiIscritto.Matricola asc");
                // The condition 0=1 returns no rows: the query only supplies the result table's
                // column names and types, so NewRow can build rows with all of them.
                r_dtControllosumAnnoVaria = _dataInterface.returnData("Matricola, Convert(int,0) as Anno,' ' as PosizioneContabile,' ' as Note,convert(float,0) as ContributoDovuto, Convert(float, 0) as ContributoVersato,Convert(float,0) as ContributoDaPagare,convert(float,0) as MoraAccertata, Convert(float, 0) as MoraVersata,Convert(float,0) as MoraDaPagare,Convert(float,0) as MoraSuScoperto,convert(float,0) as ContributoRuoliEmessi, Convert(float, 0) as ContributoSgravi,Convert(float,0) as ContributoDiscarichi,Convert(float,0) as ContributoRimborsiEsattoriali,convert(float,0) as ContributoVersamentiEsattoriali,convert(float,0) as RimborsoVersamentiEsattoriali, convert(float,0) as RealeContributoVersamentiEsattoriali,convert(float,0) as MoraRuoliEmessi, Convert(float, 0) as MoraSgravi,Convert(float,0) as MoraDiscarichi,Convert(float,0) as MoraRimborsiEsattoriali,convert(float,0) as MoraVersamentiEsattoriali,convert(float,0) as RimborsoMoraVersamentiEsattoriali,convert(float,0) as RealeMoraVersamentiEsattoriali,convert(float,0) as ContributoVersamentiDiretti, Convert(float, 0) as ContributoRimborsiDiretti,convert(float,0) as MoraVersamentiDiretti, Convert(float, 0) as MoraRimborsiDiretti, dbo.CNV_DATA_NORMAL('') as DataScadenza,Convert(float, 0) as MoraRitPag, 0 as Stato, 0 as StatoMora,'' as TipoPosizioneGiuridica, '' as Cognome, '' as Nome,'' as IndirizzoResidenza , '' as IndirizzoPostale,'' as email, '' as pec, 0 as SeEsonero",
                    "DatiIscritto", "0=1", "");

                // Loaded once for all members: for each IdDatiIscritto, the Trasferimenti rows
                // whose DataCancellazione equals that member's latest one.
                DataTable dtTrasferimenti = _dataInterface.returnData("dbo.CNV_DATA_NORMAL(DataCancellazione) as DataCancellazione, SeRegolareContr, IdDatiIscritto", "Trasferimenti", "DataCancellazione in (Select max(tr.datacancellazione) from trasferimenti tr where tr.IdDatiIscritto = trasferimenti.IdDatiIscritto)", "");
                foreach (DataRow riscritto in dtIscritti.Rows)
                {
                    // Set first for each member so that an exception in any later step reports
                    // this number.
                    matricola = Convert.ToInt32(riscritto["matricola"].ToString());
                    // Reset for each member so a seniority exemption found for one member does not
                    // carry over to the next.
                    _giaEsonerato = false;
                    // drnewSerch is the first VarGiuriiscritto row returned for the member's
                    // current position type. Its DataDecorrenza, idMotivoVariazione and
                    // SeQuotaDovuta drive the handling of CA/CS members. If no such row exists,
                    // Rows[0] throws and the catch reports the member number.
                    DataRow drnewSerch = _dataInterface.returnData("*", "VarGiuriiscritto", "IdDatiIscritto = " + riscritto["IdDatiIscritto"].ToString() + " and UPPER(RTRIM(TipoPosizioneGiuridica)) = '" + riscritto["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() + "'", "").Rows[0];
                    // A member is reported as an anagraphic error, with Anno 0 and no yearly rows,
                    // when the enrollment start is not a valid date, or the member is cancelled
                    // (CA/CS) and the position row has no valid DataDecorrenza.
                    if (!util.IsDate(riscritto["DatadecorrenzaIscrizione"].ToString(), false) | ((riscritto["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "CA" |
                     riscritto["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "CS") & !util.IsDate(drnewSerch["Datadecorrenza"].ToString(), false)))
                    {
                        // Error row: only Matricola, Anno 0 and Note are set; every other column
                        // stays empty.
                        DataRow dummyRow = r_dtControllosumAnnoVaria.NewRow();
                        dummyRow["Matricola"] = riscritto["matricola"];
                        dummyRow["Anno"] = "0";
                        dummyRow["Note"] = "Posizione anagrafica errata, impossibile eseguire il controllo";
                        r_dtControllosumAnnoVaria.Rows.Add(dummyRow);
                    }
                    else
                    {
                        // The first year is the enrollment year, raised to AnnoIniziale when
                        // earlier; enrollment in 1970 with AnnoIniziale 1976 starts at 1976.
                        Int16 _annoCalcoloMin = Convert.ToInt16(Convert.ToDateTime(riscritto["DatadecorrenzaIscrizione"].ToString()).Year);
                        if (_annoCalcoloMin < _annoIniziale) _annoCalcoloMin = _annoIniziale;
                        Int16 _annoCalcoloMax = _annoFinale;
                        // For cancelled members the range ends three years after the cancellation
                        // year and is still capped by AnnoFinale. Cancellation in 2015 with
                        // AnnoFinale 2023 ends at 2018; with AnnoFinale 2017 it ends at 2017. If
                        // AnnoFinale is below the first year, the loop produces no rows for this
                        // member.
                        if (riscritto["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "CA"
                            | riscritto["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "CS")
                        {
                            _annoCalcoloMax = Convert.ToInt16(Convert.ToDateTime(drnewSerch["Datadecorrenza"].ToString()).Year + 3);
                        }
                        if (_annoCalcoloMax > _annoFinale) _annoCalcoloMax = _annoFinale;
                        // TabellaContributi rows for the member's whole range; each year is picked
                        // out later with Select.
                        DataTable dtContributi = _dataInterface.returnData("*", "TabellaContributi", " AnnoContributo >= " + _annoCalcoloMin.ToString() + " and AnnoContributo <= " + _annoCalcoloMax.ToString(), "");
                        DataRow[] foundRows = dtTrasferimenti.Select("IdDatiIscritto = " + riscritto["IdDatiIscritto"].ToString());
                        // trasferimento1 holds only this member's latest transfers. With none, an
                        // empty clone keeps the schema, so ControllaEsoneri can test Rows.Count
                        // without a null check.
                        DataTable trasferimento1 = (foundRows.Count() > 0) ? foundRows.CopyToDataTable() : dtTrasferimenti.Clone();//Filtro trasferimenti corrente
                        string stringDataversamento = "";
                        // The payment-date filter starts with AND so it can be appended to the
                        // condition. For pagoPA it is reused by replacing "Ricevuta" with
                        // "pagoPA", which turns TestaRicevuta.DataValuta into
                        // TestapagoPA.DataValuta.
                        if (_dataVersamentoDa != DateTime.MinValue) stringDataversamento += " AND isnull(TestaRicevuta.DataValuta,'') >= '" + util.normalize(_dataVersamentoDa.ToString(), "datetime") + "'";
                        if (_dataVersamentoA != DateTime.MinValue) stringDataversamento += " AND isnull(TestaRicevuta.DataValuta,'') <= '" + util.normalize(_dataVersamentoA.ToString(), "datetime") + "'";
                        // Receipts in the range whose causale has NaturaGiuridica I, S or T,
                        // ordered by competence year and value date. ControllaRicevute reads
                        // FlagControllo, TipoRicevuta, Importo, TotaleRimborso, SeLegale and
                        // IdCodiceCausali from these joined columns.
                        DataTable dtRicevute = _dataInterface.returnData("DettaglioRicevute.*,TabellaCausaliVer.*,dbo.CNV_DATA_NORMAL(DataValuta) as DataValuta, TotaleRimborso,SeLegale", "DettaglioRicevute INNER JOIN TestaRicevuta ON DettaglioRicevute.TipoRicevuta = TestaRicevuta.TipoRicevuta AND DettaglioRicevute.AnnoRicevuta = TestaRicevuta.AnnoRicevuta AND DettaglioRicevute.NumeroRicevuta = TestaRicevuta.NumeroRicevuta Inner Join TabellaCausaliVer on TabellaCausaliVer.IdCodiceCausali = DettaglioRicevute.IdCodiceCausali", "IdDatiIscritto = " + riscritto["IdDatiIscritto"].ToString() + " and AnnoCompetenza >= " + _annoCalcoloMin.ToString() + " and AnnoCompetenza <= " + _annoCalcoloMax.ToString() + " and Upper(rtrim(NaturaGiuridica)) in ('I','S','T')" + stringDataversamento, "AnnoCompetenza asc, DataValuta asc");
                        // Same query over the pagoPA tables; ControllaRicevute reads TipopagoPA
                        // there in place of TipoRicevuta.
                        DataTable dtpagoPA = _dataInterface.returnData("DettagliopagoPA.*,TabellaCausaliVer.*,dbo.CNV_DATA_NORMAL(DataValuta) as DataValuta, TotaleRimborso,SeLegale", "DettagliopagoPA INNER JOIN TestapagoPA ON DettagliopagoPA.TipopagoPA = TestapagoPA.TipopagoPA AND DettagliopagoPA.AnnopagoPA = TestapagoPA.AnnopagoPA AND DettagliopagoPA.NumeropagoPA = TestapagoPA.NumeropagoPA Inner Join TabellaCausaliVer on TabellaCausaliVer.IdCodiceCausali = DettagliopagoPA.IdCodiceCausali", "IdDatiIscritto = " + riscritto["IdDatiIscritto"].ToString() + " and AnnoCompetenza >= " + _annoCalcoloMin.ToString() + " and AnnoCompetenza <= " + _annoCalcoloMax.ToString() + " and Upper(rtrim(NaturaGiuridica)) in ('I','S','T')" + stringDataversamento.Replace("Ricevuta","pagoPA"), "AnnoCompetenza asc, DataValuta asc");
                        // Ruoli rows whose TipoTributo.Tipologia is CA or MO. This and the
                        // distinte and esattoriali refund tables are loaded for every member, but
                        // only positions other than ES and CS pass them to the helpers.
                        DataTable dtRuoli = _dataInterface.returnData("*", "Ruoli inner join TipoTributo on Ruoli.TipoTributo = TipoTributo.TipoTributo", "IdDatiIscritto = " + riscritto["IdDatiIscritto"].ToString() + " and AnnoCompetenza >= " + _annoCalcoloMin.ToString() + " and AnnoCompetenza <= " + _annoCalcoloMax.ToString() + " and TipoTributo.Tipologia in ('CA','MO')", "AnnoCompetenza asc");
                        // Only SgraviDiscarichi rows with IdEsito DF are counted. This table also
                        // drives the IdMotivo 9 check later in the year loop, which applies to
                        // every position type.
                        DataTable dtsgraviDiscarichi = _dataInterface.returnData("*", "SgraviDiscarichi inner join TipoTributo on SgraviDiscarichi.TipoTributo = TipoTributo.TipoTributo", "IdDatiIscritto = " + riscritto["IdDatiIscritto"].ToString() + " and AnnoCompetenza >= " + _annoCalcoloMin.ToString() + " and AnnoCompetenza <= " + _annoCalcoloMax.ToString() + " and Upper(rtrim(IdEsito)) = 'DF' and TipoTributo.Tipologia in ('CA','MO')", "AnnoCompetenza asc");
                        DataTable dtDettaglioRimborsiEsattoriali = _dataInterface.returnData("*", "DettaglioRimborsiEsattoriali", "IdDatiIscritto = " + riscritto["IdDatiIscritto"].ToString() + " and AnnoCompetenza >= " + _annoCalcoloMin.ToString() + " and AnnoCompetenza <= " + _annoCalcoloMax.ToString() + "", "AnnoCompetenza asc");
                        // DettDistEsat and RimborsoDistEsat have their own date columns, so the
                        // payment-date bounds are rebuilt for DataDistinta and DataRimborso.
                        string stringSuDistinte = "";
                        string stringSuRimborsi = "";
                        if (_dataVersamentoDa != DateTime.MinValue)
                        {
                            stringSuDistinte += " AND isnull(DettDistEsat.DataDistinta,'') >= '" + util.normalize(_dataVersamentoDa.ToString(),"datetime") + "'";
                            stringSuRimborsi += " AND isnull(RimborsoDistEsat.DataRimborso,'') >= '" + util.normalize(_dataVersamentoDa.ToString(), "datetime") + "'";
                        }
                        if (_dataVersamentoA != DateTime.MinValue)
                        {
                            stringSuDistinte += " AND isnull(DettDistEsat.DataDistinta,'') <= '" + util.normalize(_dataVersamentoA.ToString(), "datetime") + "'";
                            stringSuRimborsi += " AND isnull(RimborsoDistEsat.DataRimborso,'') <= '" + util.normalize(_dataVersamentoA.ToString(), "datetime") + "'";
                        }

                        // Read both by ControllaDistinteEsattoriali and, in credit years, by the
                        // Compenso plus IVA check in the year loop.
                        DataTable dtDettaglioDistinte = _dataInterface.returnData("*", "DettDistEsat", "IdDatiIscritto = " + riscritto["IdDatiIscritto"].ToString() + " and AnnoCompetenza >= " + _annoCalcoloMin.ToString() + " and AnnoCompetenza <= " + _annoCalcoloMax.ToString() + stringSuDistinte, "AnnoCompetenza asc");

                        DataTable dtDettaglioDistinteRimborsi = _dataInterface.returnData("*", "RimborsoDistEsat", "IdDatiIscritto = " + riscritto["IdDatiIscritto"].ToString() + " and AnnoCompetenza >= " + _annoCalcoloMin.ToString() + " and AnnoCompetenza <= " + _annoCalcoloMax.ToString() + stringSuRimborsi, "AnnoCompetenza asc");
                        // Exemptions for the range. Each code set to "off" in _listEsoneri is
                        // excluded, while codes not in the list stay in. Excluding 7, 8 or 9 also
                        // disables their waivers, because those checks also need matching rows in
                        // dtEsoneri.
                        string stringCond = "IdDatiIscritto = " + riscritto["IdDatiIscritto"].ToString() + " and AnnoEsonero >= " + _annoCalcoloMin.ToString() + " and AnnoEsonero <= " + _annoCalcoloMax.ToString();

                        foreach (MyCollection q in _listEsoneri)
                        {
                            if (q.getValue.ToLower() == "off") stringCond += " and IdMotivoEsonero <> " + q.getKey.ToString();
                        }
                        DataTable dtEsoneri = _dataInterface.returnData("*", "Esoneri", stringCond, "AnnoEsonero asc");


                        // One row per year; every value below is derived only from this member's
                        // rows for year k.
                        for (Int16 k = _annoCalcoloMin; k <= _annoCalcoloMax; k++)
                        {
                            DataRow dummyRow = r_dtControllosumAnnoVaria.NewRow();
                            dummyRow["Matricola"] = riscritto["matricola"];
                            dummyRow["TipoPosizioneGiuridica"] = riscritto["TipoPosizioneGiuridica"];
                            dummyRow["Cognome"] = riscritto["Cognome"];
                            dummyRow["Nome"] = riscritto["Nome"];
                            dummyRow["IndirizzoResidenza"] = riscritto["IndirizzoResidenza"];
                            dummyRow["IndirizzoPostale"] = riscritto["IndirizzoPostale"];
                            dummyRow["email"] = riscritto["email"];
                            dummyRow["pec"] = riscritto["pec"];
                            dummyRow["Anno"] = k.ToString();
                            dummyRow["ContributoVersamentiDiretti"] = 0;
                            dummyRow["MoraVersamentiDiretti"] = 0;
                            dummyRow["ContributoRimborsiDiretti"] = 0;
                            dummyRow["ContributoDaPagare"] = 0;
                            dummyRow["MoraRimborsiDiretti"] = 0;
                            dummyRow["MoraAccertata"] = 0;
                            dummyRow["MoraSuScoperto"] = 0;
                            dummyRow["MoraRitPag"] = 0;
                            dummyRow["MoraDaPagare"] = 0;
                            dummyRow["ContributoRuoliEmessi"] = 0;
                            dummyRow["MoraRuoliEmessi"] = 0;
                            dummyRow["ContributoVersamentiEsattoriali"] = 0;
                            dummyRow["RimborsoVersamentiEsattoriali"] = 0;
                            dummyRow["RealeContributoVersamentiEsattoriali"] = 0;
                            dummyRow["MoraVersamentiEsattoriali"] = 0;
                            dummyRow["RimborsoMoraVersamentiEsattoriali"] = 0;
                            dummyRow["RealeMoraVersamentiEsattoriali"] = 0;

                            dummyRow["ContributoSgravi"] = 0;
                            dummyRow["MoraSgravi"] = 0;
                            dummyRow["ContributoDiscarichi"] = 0;
                            dummyRow["MoraDiscarichi"] = 0;
                            dummyRow["ContributoRimborsiEsattoriali"] = 0;
                            dummyRow["MoraRimborsiEsattoriali"] = 0;
                            // Per-year shared state is cleared before the TabellaContributi
                            // lookup, so a year with no table row keeps quota 0.
                            _quotaDovuta = 0;
                            _percMora = 0;
                            _dataLimitePagamento = "";
                            DataRow[] foundRowsContDovuti = dtContributi.Select("AnnoContributo = " + k.ToString());
                            // IX, IS and CA use the Iscritti columns; ES and CS use the ES
                            // columns; any other position type sets nothing. If a year has several
                            // rows, the last one wins.
                            for (int i = 0; i < foundRowsContDovuti.Length; i++)
                            {
                                switch (riscritto["TipoPosizioneGiuridica"].ToString().Trim().ToUpper())
                                {
                                    case "IX":
                                    case "IS":
                                    case "CA":
                                        // The quota is rounded to cents away from zero, like every
                                        // amount in this class, so the equality tests against
                                        // rounded receipt amounts in ControllaRicevute compare
                                        // values of the same precision.
                                        _quotaDovuta = Math.Round(Convert.ToDouble(foundRowsContDovuti[i]["QuotaAssociativaIscritti"].ToString()), 2, MidpointRounding.AwayFromZero);
                                        dummyRow["DataScadenza"] = util.DataNormal(foundRowsContDovuti[i]["DataLimIscritti"].ToString());
                                        _dataLimitePagamento = util.DataNormal(foundRowsContDovuti[i]["DataLimIscritti"].ToString());
                                        _percMora = Convert.ToDouble(foundRowsContDovuti[i]["PercMoraIscritti"].ToString());
                                        break;
                                    case "ES":
                                    case "CS":
                                        _quotaDovuta = Math.Round(Convert.ToDouble(foundRowsContDovuti[i]["QuotaAssociativaES"].ToString()), 2, MidpointRounding.AwayFromZero);
                                        dummyRow["DataScadenza"] = util.DataNormal(foundRowsContDovuti[i]["DataLimEs"].ToString());
                                        _dataLimitePagamento = util.DataNormal(foundRowsContDovuti[i]["DataLimEs"].ToString());
                                        _percMora = Convert.ToDouble(foundRowsContDovuti[i]["PercMoraEs"].ToString());
                                        break;
                                }
                            }
                            // break leaves the whole year loop, not just this year. The first year
                            // with a zero quota (no table row, a zero table value, or an unhandled
                            // position type) ends the member's rows, and later years are not
                            // produced. Exemptions cannot trigger it, because they zero the quota
                            // only after this test.
                            if (_quotaDovuta == 0) // Quota associativa non esistente 
                            {break;}
                            _quotaDovutaSaveperEsoneroAnnullamento = _quotaDovuta;
                            // SeEsonero defaults to 0 and becomes 1 only for the exemption
                            // outcomes listed below.
                            dummyRow["SeEsonero"] = 0;
                            // The year is classified before any amounts are read, because a zeroed
                            // quota changes how the Controlla helpers split amounts between
                            // contribution and mora.
                            _esoneri _dummyEsonero = (_esoneri)ControllaEsoneri(k, riscritto["IdDatiIscritto"].ToString(), riscritto["DatadecorrenzaIscrizione"].ToString(), drnewSerch, dtEsoneri, trasferimento1);
                            // These outcomes make nothing due for the year.
                            // TrasferimentoNonRegolare, DecedutoQuotaDovuta and
                            // CancellazionePerTrasferimentoQuotaDovuta keep the quota.
                            switch (_dummyEsonero)
                            {
                                case _esoneri.NonIscritto:
                                case _esoneri.Cancellato:
                                case _esoneri.EsoneroPerAnzianità:
                                case _esoneri.TrasferimentoRegolare:
                                case _esoneri.EsoneroDeliberato:
                                case _esoneri.DecedutoQuotaNonDovuta:
                                case _esoneri.CancellazionePerTrasferimentoQuotaNonDovuta:
                                    _quotaDovuta = 0;_percMora = 0;
                                    break;
                            }
                            // SeEsonero marks only the exemption outcomes. NonIscritto, Cancellato
                            // and DecedutoQuotaNonDovuta zero the quota above without setting it.
                            switch (_dummyEsonero)
                            {
                                case _esoneri.EsoneroPerAnzianità:
                                case _esoneri.TrasferimentoRegolare:
                                case _esoneri.EsoneroDeliberato:
                                case _esoneri.CancellazionePerTrasferimentoQuotaNonDovuta:
                                    dummyRow["SeEsonero"] = 1;
                                    break;
                            }
                            // ContributoDovuto is the quota after exemptions; it goes back to the
                            // saved quota only in the credit case with exemption code 7 or 9.
                            dummyRow["ContributoDovuto"] = _quotaDovuta;
                            // Direct payments from receipts and pagoPA are read for every position
                            // type, and the mora on late payments is added to MoraRitPag.
                            ControllaRicevute(k, dummyRow, dtRicevute, dtpagoPA, riscritto["TipoPosizioneGiuridica"].ToString().Trim().ToUpper(), riscritto["DatadecorrenzaIscrizione"].ToString(),dtEsoneri);
                            // ES and CS members skip Ruoli, SgraviDiscarichi and distinte amounts,
                            // so their roll columns stay 0 and ContributoVersato is just direct
                            // payments minus direct refunds.
                            if (!(riscritto["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "ES") & 
                                !(riscritto["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() =="CS"))
                            {
                                ControllaRuoli(k, dummyRow, dtRuoli, drnewSerch, _dummyEsonero);
                                ControllaSgraviDiscarichi(k, dummyRow, dtsgraviDiscarichi, drnewSerch, _dummyEsonero);
                                ControllaDistinteEsattoriali(k, dummyRow, dtDettaglioDistinte);
                                ControllaDistinteEsattorialiRimborsi(k, dummyRow, dtDettaglioDistinteRimborsi);
                                ControllaRimborsiEsattoriali(k, dummyRow, dtDettaglioRimborsiEsattoriali);
                            }
                            // When a Ruoli contribution exists for the year, the paid amount
                            // combines DettDistEsat collections, sgravi, discarichi and
                            // esattoriali refunds with the direct payments; without one, only
                            // direct payments count.
                            if (Math.Round(Convert.ToDouble(dummyRow["ContributoRuoliEmessi"].ToString()), 2, MidpointRounding.AwayFromZero) > 0) //VERSAMENTO ESATTORIALE
                            {
                                // Before 1993 an issued roll counts as payment of the quota. Quota
                                // 50 with nothing collected and no reductions gives
                                // ContributoVersato 50 and nothing to pay.
                                // ContributoVersamentiEsattoriali already includes discarichi, so
                                // a discarico is added and subtracted in equal amounts here.
                                if (k < 1993)
                                {
                                    // When the quota was zeroed by an exemption but sgravi exist,
                                    // the roll minus the sgravi is subtracted instead of the quota
                                    // being added. Roll 50, sgravi 50 and nothing collected give
                                    // 0.
                                    if (Math.Round(Convert.ToDouble(dummyRow["ContributoSgravi"].ToString()), 2, MidpointRounding.AwayFromZero) > 0 && _quotaDovuta == 0)
                                    {
                                        dummyRow["ContributoVersato"] = Math.Round(Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero) - (Math.Round(Convert.ToDouble(dummyRow["ContributoRuoliEmessi"].ToString()), 2, MidpointRounding.AwayFromZero) - Math.Round(Convert.ToDouble(dummyRow["ContributoSgravi"].ToString()), 2, MidpointRounding.AwayFromZero)) - Math.Round(Convert.ToDouble(dummyRow["ContributoDiscarichi"].ToString()), 2, MidpointRounding.AwayFromZero) - Math.Round(Convert.ToDouble(dummyRow["ContributoRimborsiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        dummyRow["ContributoVersato"] = Math.Round(_quotaDovuta + Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero) - Math.Round(Convert.ToDouble(dummyRow["ContributoSgravi"].ToString()), 2, MidpointRounding.AwayFromZero) - Math.Round(Convert.ToDouble(dummyRow["ContributoDiscarichi"].ToString()), 2, MidpointRounding.AwayFromZero) - Math.Round(Convert.ToDouble(dummyRow["ContributoRimborsiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else
                                {
                                    // From 1993 on, discarichi (which ControllaSgraviDiscarichi
                                    // also added to ContributoVersamentiEsattoriali) are taken
                                    // back out. Collections of 40 plus a discarico of 10 give 50 -
                                    // 10 = 40 paid, and the collections column is rewritten to 40.
                                    if (Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero) >= Math.Round(Convert.ToDouble(dummyRow["ContributoDiscarichi"].ToString()), 2, MidpointRounding.AwayFromZero))
                                    {
                                        dummyRow["ContributoVersato"] = Math.Round(Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiEsattoriali"].ToString()) - Convert.ToDouble(dummyRow["ContributoDiscarichi"].ToString()), 2), 2, MidpointRounding.AwayFromZero);
                                        dummyRow["ContributoVersamentiEsattoriali"] = dummyRow["ContributoVersato"];
                                    }
                                    else
                                    {
                                        // When collections are positive but below discarichi, the
                                        // discarichi amount counts as paid and the collections
                                        // column is cleared.
                                        if (Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero) > 0)
                                        {
                                            dummyRow["ContributoVersato"] = dummyRow["ContributoDiscarichi"];
                                            dummyRow["ContributoVersamentiEsattoriali"] = 0;
                                        }
                                    }

                                }
                                // Direct payments net of direct refunds are added on top, in both
                                // periods.
                                dummyRow["ContributoVersato"] = Math.Round(Convert.ToDouble(dummyRow["ContributoVersato"]) + (Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiDiretti"]), 2, MidpointRounding.AwayFromZero) - Math.Round(Convert.ToDouble(dummyRow["ContributoRimborsiDiretti"]), 2, MidpointRounding.AwayFromZero)), 2, MidpointRounding.AwayFromZero);
                            } // ruoli Emessi = 0
                            else
                            {
                                // Without a roll, whatever the esattoriali columns hold is ignored
                                // for the paid amount.
                                dummyRow["ContributoVersato"] = Math.Round(Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiDiretti"]), 2, MidpointRounding.AwayFromZero) - Math.Round(Convert.ToDouble(dummyRow["ContributoRimborsiDiretti"]), 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero);
                            }
                            // A positive value means still owed, a negative one a credit; due 50
                            // and paid 60 give -10.
                            dummyRow["ContributoDaPagare"] = Math.Round(Convert.ToDouble(dummyRow["ContributoDovuto"].ToString()) - Convert.ToDouble(dummyRow["ContributoVersato"].ToString()), 2, MidpointRounding.AwayFromZero);
                           
                            // If exemption code 9 exists for the year and is not "off", it cancels
                            // a positive balance and notes it. A credit is left for the credit
                            // handling further down.
                            DataRow[] esoneriDel = dtEsoneri.Select("AnnoEsonero = " + k.ToString() + " and IdMotivoEsonero = 9");
                            if (esoneriDel.Length > 0 && _listEsoneri.FirstOrDefault(x => x.getKey.ToString().ToLower().Trim()=="9" &&  x.getValue.ToLower() != "off") !=null)
                            {
                                if (Convert.ToDouble(dummyRow["ContributoDaPagare"]) > 0)
                                {
                                    dummyRow["ContributoDaPagare"] = 0;
                                    dummyRow["Note"] = dummyRow["Note"] + "Esonero contributo deliberato";
                                }
                            }
                            // Code 7 works the same way with the same note text. If both codes are
                            // present, the note appears once, because the balance is already 0
                            // when code 7 is checked.
                            esoneriDel = dtEsoneri.Select("AnnoEsonero = " + k.ToString() + " and IdMotivoEsonero = 7");
                            if (esoneriDel.Length > 0 && _listEsoneri.FirstOrDefault(x => x.getKey.ToString().ToLower().Trim() == "7" && x.getValue.ToLower() != "off") != null)
                            {
                                if (Convert.ToDouble(dummyRow["ContributoDaPagare"]) > 0)
                                {
                                    dummyRow["ContributoDaPagare"] = 0;
                                    dummyRow["Note"] = dummyRow["Note"] + "Esonero contributo deliberato";
                                }
                            }
                            if (Math.Round(Convert.ToDouble(dummyRow["ContributoDaPagare"].ToString()), 2, MidpointRounding.AwayFromZero) < 0)
                            {
                                //Controllo se contributo a credito è determinato da un versamento effettuato a distinta
                                //Se presenti importo a guadagno corsiponde a importo dei versamenti a distinta
                                //verifica anomalia originata dall'avere eliminato il versamento a distinta per rendere gestibile le operazioni
                                //di fusione archivi
                                DataRow[] foundRowsGuadagno = dtDettaglioDistinte.Select("AnnoCompetenza = " + k.ToString());
                                double _creditoPerDistinte = 0;
                                for (int z = 0; z < foundRowsGuadagno.Length; z++)
                                {
                                    _creditoPerDistinte += Math.Round(Convert.ToDouble(foundRowsGuadagno[z]["Compenso"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRowsGuadagno[z]["IVA"].ToString()), 2, MidpointRounding.AwayFromZero);
                                }
                                // Collections recorded on distinte absorb the credit: a balance of
                                // -15 with Compenso plus IVA of 20 becomes 0, while a balance of
                                // -30 becomes -10.
                                if (_creditoPerDistinte > 0)
                                {
                                    if (_creditoPerDistinte > Math.Abs(Math.Round(Convert.ToDouble(dummyRow["ContributoDaPagare"].ToString()), 2, MidpointRounding.AwayFromZero))) dummyRow["ContributoDaPagare"] = 0;
                                    else dummyRow["ContributoDaPagare"] = Math.Round(Convert.ToDouble(dummyRow["ContributoDaPagare"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(_creditoPerDistinte, 2, MidpointRounding.AwayFromZero);
                                }
                            }
                            // Once the contribution is settled, the mora computed on direct
                            // payments is capped at the mora actually paid directly, but only for
                            // years before 2000 or with exemption code 999. MoraRitPag 12 with 8
                            // paid and nothing refunded becomes 8.
                            if (Math.Round(Convert.ToDouble(dummyRow["ContributoDaPagare"].ToString()), 2, MidpointRounding.AwayFromZero) <= 0 & Math.Round(Convert.ToDouble(dummyRow["MoraRitPag"].ToString()), 2, MidpointRounding.AwayFromZero) > Math.Round(Convert.ToDouble(dummyRow["MoraVersamentiDiretti"]) - Convert.ToDouble(dummyRow["MoraRimborsiDiretti"]), 2, MidpointRounding.AwayFromZero)
                        & Math.Round(Convert.ToDouble(dummyRow["MoraVersamentiDiretti"]) - Convert.ToDouble(dummyRow["MoraRimborsiDiretti"]), 2, MidpointRounding.AwayFromZero) > 0)
                            {
                                DataRow[] esoneriMora = dtEsoneri.Select("AnnoEsonero = " + k.ToString() + " and IdMotivoEsonero = 999");
                                if(k < 2000 || esoneriMora.Length >0)
                                {
                                dummyRow["MoraRitPag"] = Math.Round(Convert.ToDouble(dummyRow["MoraVersamentiDiretti"]) - Convert.ToDouble(dummyRow["MoraRimborsiDiretti"]), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                            // Before 1993, mora from Ruoli is not counted as assessed; from 1993
                            // on it is added to the mora on direct payments.
                            if (k < 1993)
                            {
                                dummyRow["MoraAccertata"] = Convert.ToDouble(dummyRow["MoraRitPag"].ToString());
                            }
                            else
                            {
                                dummyRow["MoraAccertata"] = Convert.ToDouble(dummyRow["MoraRitPag"].ToString()) + Convert.ToDouble(dummyRow["MoraRuoliEmessi"].ToString());
                            }
                            // Mora paid is the direct mora net of direct mora refunds, plus
                            // DettDistEsat mora and interest net of RimborsoDistEsat.
                            dummyRow["MoraVersata"] = Math.Round(Convert.ToDouble(dummyRow["MoraVersamentiDiretti"]) - Convert.ToDouble(dummyRow["MoraRimborsiDiretti"]) + Convert.ToDouble(dummyRow["MoraVersamentiEsattoriali"]), 2, MidpointRounding.AwayFromZero);
                            // Mora on the uncovered amount applies when something is still owed
                            // and DataSistema is on or after the year's deadline. The exception is
                            // the enrollment year when that is also the DataSistema year. The &
                            // operators evaluate every operand, so _dataLimitePagamento is parsed
                            // in all cases; it is filled because a zero quota would already have
                            // ended the loop.
                            if (!(Convert.ToInt16(Convert.ToDateTime(riscritto["DatadecorrenzaIscrizione"].ToString()).Year) == k
                                & k == _dataSistema.Year) & Convert.ToDouble(dummyRow["ContributoDaPagare"].ToString()) > 0 &
                                !(_dataSistema < Convert.ToDateTime(_dataLimitePagamento)))
                            {
                                dummyRow["MoraSuScoperto"] = CalcolaMorasuScoperto(k, riscritto["TipoPosizioneGiuridica"].ToString().Trim().ToUpper(), Convert.ToDouble(dummyRow["ContributoDaPagare"].ToString()));
                            }
                            // MoraAccertata now adds the mora on the uncovered amount.
                            // MoraDaPagare is assessed minus paid, floored at 0, so mora paid in
                            // excess never shows as a credit here.
                            dummyRow["MoraAccertata"] = Convert.ToDouble(dummyRow["MoraAccertata"].ToString()) + Convert.ToDouble(dummyRow["MoraSuScoperto"].ToString());
                            dummyRow["MoraDaPagare"] = Math.Round(Convert.ToDouble(dummyRow["MoraAccertata"].ToString()) - Convert.ToDouble(dummyRow["MoraVersata"].ToString()), 2, MidpointRounding.AwayFromZero);
                            if (Math.Round(Convert.ToDouble(dummyRow["MoraDaPagare"].ToString()), 2, MidpointRounding.AwayFromZero) < 0)
                            {
                                dummyRow["MoraDaPagare"] = 0;
                            }
                            // Status defaults are empty text and 0 codes; the checks below fill
                            // them in.
                            dummyRow["PosizioneContabile"] = "";
                            dummyRow["Stato"] = 0;
                            dummyRow["StatoMora"] = 0;
                            // Exemption code 8 clears assessed and unpaid mora when the code is
                            // present and not "off"; the contribution is untouched.
                            DataRow[] esoneriConf = dtEsoneri.Select("AnnoEsonero = " + k.ToString() + " and IdMotivoEsonero = 8");
                            if (esoneriConf.Length > 0 && _listEsoneri.FirstOrDefault(x => x.getKey.ToString().ToLower().Trim() == "8" && x.getValue.ToLower() != "off") != null)
                            {
                                if (!(Convert.ToDouble(dummyRow["MoraDaPagare"]) == 0))
                                {
                                    dummyRow["MoraDaPagare"] = 0;
                                    dummyRow["MoraAccertata"] = 0;
                                    dummyRow["Note"] = dummyRow["Note"] + "Esonero mora deliberato";
                                }
                            }
                            // In a credit year covered by code 7 or 9, the credit is dropped and
                            // ContributoDovuto shows the quota as it was before exemptions zeroed
                            // it.
                            if (Convert.ToDouble(dummyRow["ContributoDaPagare"]) < 0)
                            {
                                esoneriConf = dtEsoneri.Select("AnnoEsonero = " + k.ToString() + " and IdMotivoEsonero = 7");
                                if (esoneriConf.Length > 0 && _listEsoneri.FirstOrDefault(x => x.getKey.ToString().ToLower().Trim() == "7" && x.getValue.ToLower() != "off") != null)
                                {
                                    dummyRow["ContributoDovuto"] = _quotaDovutaSaveperEsoneroAnnullamento;
                                    dummyRow["ContributoDaPagare"] = 0;
                                }
                                esoneriConf = dtEsoneri.Select("AnnoEsonero = " + k.ToString() + " and IdMotivoEsonero = 9");
                                if ( esoneriConf.Length > 0 &&  _listEsoneri.FirstOrDefault(x => x.getKey.ToString().ToLower().Trim() == "9" && x.getValue.ToLower() != "off") != null)
                                {
                                    dummyRow["ContributoDovuto"] = _quotaDovutaSaveperEsoneroAnnullamento;
                                    dummyRow["ContributoDaPagare"] = 0;
                                }
                            }

                            //PACE FISCALE
                            DataRow[] pace = dtsgraviDiscarichi.Select("AnnoCompetenza = " + k.ToString() + " and IdMotivo = 9");
                            // A SgraviDiscarichi row with IdMotivo 9 for the year appends the
                            // decree reference to Note and clears both the mora and the
                            // contribution balance, including a credit, for every position type.
                            if (pace.Length > 0)
                            {
                                dummyRow["Note"] = dummyRow["Note"] + "ART. 4 DL 119/2018 - Pace Fiscale";
                                if (!(Convert.ToDouble(dummyRow["MoraDaPagare"]) == 0))
                                {
                                    dummyRow["MoraDaPagare"] = 0;
                                    dummyRow["MoraAccertata"] = 0;
                                }
                                if (!(Convert.ToDouble(dummyRow["ContributoDaPagare"]) == 0))
                                {
                                    dummyRow["ContributoDaPagare"] = 0;
                                }
                            }
                            // Stato 1 means contribution owed and 2 means credit; StatoMora 1
                            // means mora owed. The texts are concatenated, so debt on both reads
                            // "Contributo a debito  Mora a debito ".
                            if (Convert.ToDouble(dummyRow["ContributoDaPagare"]) > 0)
                            {
                                dummyRow["PosizioneContabile"] = "Contributo a debito ";
                                dummyRow["Stato"] = 1;
                            }
                            if (Convert.ToDouble(dummyRow["MoraDaPagare"]) > 0)
                            {
                                dummyRow["PosizioneContabile"] = dummyRow["PosizioneContabile"] + " Mora a debito ";
                                dummyRow["StatoMora"] = 1;
                            }
                            if (Convert.ToDouble(dummyRow["ContributoDaPagare"]) < 0)
                            {
                                dummyRow["PosizioneContabile"] = dummyRow["PosizioneContabile"] + "Contributo a credito ";
                                dummyRow["Stato"] = 2;
                            }
                            if (Convert.ToDouble(dummyRow["MoraDaPagare"]) < 0)
                            {
                                dummyRow["PosizioneContabile"] = dummyRow["PosizioneContabile"] + " Mora a credito ";
                                dummyRow["StatoMora"] = 2;
                            }
                            // "Regolare" is set only when no debt or credit text was written; the
                            // exemption note below compares against this exact value.
                            if (dummyRow["PosizioneContabile"].ToString() == "") dummyRow["PosizioneContabile"] = "Regolare";
                            // First anomaly: direct payments equal the amount due, there are no
                            // esattoriali collections, refunds, sgravi or discarichi, and yet a
                            // Ruoli contribution was issued (for example due 50, paid directly 50,
                            // roll 50). The text is appended to whatever position was computed.
                            if (Convert.ToDouble(dummyRow["ContributoVersamentiDiretti"].ToString()) == Convert.ToDouble(dummyRow["ContributoDovuto"].ToString()) & Convert.ToDouble(dummyRow["ContributoRimborsiEsattoriali"]) == 0 & Convert.ToDouble(dummyRow["ContributoSgravi"]) == 0 & Convert.ToDouble(dummyRow["ContributoDiscarichi"]) == 0 & Convert.ToDouble(dummyRow["ContributoVersamentiEsattoriali"]) == 0 & Convert.ToDouble(dummyRow["ContributoRuoliEmessi"]) > 0)
                            {
                                dummyRow["PosizioneContabile"] = dummyRow["PosizioneContabile"] + " Anomalia";
                                if (EvidenziaAnomalie)
                                {
                                    dummyRow["Stato"] = 3;
                                    dummyRow["StatoMora"] = 3;
                                }
                            }
                            // Second anomaly: direct payments that match none of esattoriali
                            // refunds, sgravi or discarichi, no direct refunds, and a roll issued.
                            // The computed position moves into Note and PosizioneContabile becomes
                            // just " Anomalia". A year matching both checks therefore carries the
                            // first " Anomalia" suffix over into Note.
                            if (Convert.ToDouble(dummyRow["ContributoVersamentiDiretti"].ToString()) > 0 & !(Convert.ToDouble(dummyRow["ContributoRimborsiEsattoriali"]) == Convert.ToDouble(dummyRow["ContributoVersamentiDiretti"].ToString()))
                                & !(Convert.ToDouble(dummyRow["ContributoSgravi"]) == Convert.ToDouble(dummyRow["ContributoVersamentiDiretti"].ToString())) &
                                !(Convert.ToDouble(dummyRow["ContributoDiscarichi"]) == Convert.ToDouble(dummyRow["ContributoVersamentiDiretti"].ToString())) &
                                Convert.ToDouble(dummyRow["ContributoRimborsiDiretti"]) == 0 & Convert.ToDouble(dummyRow["ContributoRuoliEmessi"]) > 0)
                            {
                                dummyRow["Note"] = dummyRow["Note"] + dummyRow["PosizioneContabile"].ToString();
                                dummyRow["PosizioneContabile"] = " Anomalia";
                                if (EvidenziaAnomalie)
                                {
                                    dummyRow["Stato"] = 3;
                                    dummyRow["StatoMora"] = 3;
                                }
                            }
                            // Years with an exemption outcome get its description in Note. An
                            // irregular transfer whose accounts came out "Regolare" is described
                            // with the regular-transfer text instead.
                            if (!(_dummyEsonero == _esoneri.NonEsonerato))
                            {
                                if (_dummyEsonero == _esoneri.TrasferimentoNonRegolare && dummyRow["PosizioneContabile"].ToString() == "Regolare")
                                {
                                    dummyRow["Note"] = dummyRow["Note"] + _esoneriDescrizione[(int)_esoneri.TrasferimentoRegolare];
                                }
                                else
                                {
                                    dummyRow["Note"] = dummyRow["Note"] + _esoneriDescrizione[(int)_dummyEsonero];
                                }
                            }
                            r_dtControllosumAnnoVaria.Rows.Add(dummyRow);
                        }
                        // The per-member tables are released after the year loop, including when
                        // it ended early on a zero quota.
                        dtContributi.Dispose();
                        dtRicevute.Dispose();
                        dtpagoPA.Dispose();
                        dtRuoli.Dispose();
                        dtsgraviDiscarichi.Dispose();
                        dtDettaglioRimborsiEsattoriali.Dispose();
                        dtDettaglioDistinte.Dispose();
                        dtDettaglioDistinteRimborsi.Dispose();
                        dtEsoneri.Dispose();
                    }
                    
                }
                // The result holds error rows and yearly rows together, in member order, under the
                // table name DtControllo.
                r_dtControllosumAnnoVaria.TableName = "DtControllo";
                
                return r_dtControllosumAnnoVaria;
                
            }
            catch (Exception ex)
            {
                // The new exception carries only the original message plus the member number, so
                // the original type and stack trace are not kept.
                throw new Exception(ex.Message + ", Num. Iscrizione:" + matricola.ToString());
            }
        }


        /// <summary>
        /// Classifies one year for one member. The checks run in a fixed order and the first that
        /// matches returns: a latest transfer in this year, years after cancellation, seniority,
        /// deliberated exemptions, then cancellation by transfer, death or with no quota due. The
        /// result is 0 when nothing applies. EseguiControllo calls it year by year in ascending
        /// order, which _giaEsonerato relies on.
        /// </summary>
        private int ControllaEsoneri(Int16 anno, string idDatiIscritto, string dataPrimaIscrizione, DataRow vargiuri, DataTable esoneri, DataTable trasferimenti)
        {
            int r_Esonero = 0;
            // Only the first of the member's latest-transfer rows is checked. Its cancellation
            // year must equal the year being checked, and SeRegolareContr 'N' makes the outcome
            // irregular.
            if (trasferimenti.Rows.Count > 0)
            {
                if (Convert.ToInt16(Convert.ToDateTime(trasferimenti.Rows[0]["Datacancellazione"].ToString()).Year) == anno)
                {
                    if (trasferimenti.Rows[0]["SeRegolareContr"].ToString().ToUpper().Trim() == "N") return (int)_esoneri.TrasferimentoNonRegolare;
                    return (int)_esoneri.TrasferimentoRegolare;
                }
            }
            // Every year after the cancellation year is Cancellato, so those years carry no quota.
            if (vargiuri["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "CA" | vargiuri["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "CS")
            {
                if (anno > Convert.ToInt16(Convert.ToDateTime(vargiuri["DataDecorrenza"].ToString()).Year))
                    return (int)_esoneri.Cancellato;
            }
            // Seniority is measured up to 1 January of the checked year; "01/01/" parses the same
            // under day-first and month-first cultures. For CA/CS members the cancellation date is
            // also passed.
            CalcoloAnzianitàIscritti c = new CalcoloAnzianitàIscritti();
            c.IdIscritto = Convert.ToInt32(idDatiIscritto);
            c.DataFine = Convert.ToDateTime("01/01/" + anno.ToString());
            c.PosizioneGiuridica = vargiuri["TipoPosizioneGiuridica"].ToString().Trim().ToUpper();
            c.DataPrimaIscrizioneCollegio = Convert.ToDateTime(dataPrimaIscrizione);
            if(vargiuri["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "CA" | vargiuri["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "CS")
                c.DataCancellazione = Convert.ToDateTime(vargiuri["DataDecorrenza"].ToString());
            c.Eseguicalcolo();
            if (c.OutAnniIscrizioneContinua > 44 && anno < 1986)  // anno 1985 nel totale iscrizione precendente a maggio 1962 ( 1961/62 --> 1984/85 = 34+10)
            { r_Esonero = (int)_esoneri.EsoneroPerAnzianità; _giaEsonerato = true; }
            // Once set, _giaEsonerato makes seniority the default outcome for this member's later
            // years, but the checks below can still return another outcome. Without it, more than
            // 49 years in a year from 1986 to 2016 returns seniority at once.
            if(_giaEsonerato) r_Esonero = (int)_esoneri.EsoneroPerAnzianità;
            else
            {
                if (c.OutAnniIscrizioneContinua > 49 && anno > 1985 && anno < 2017) return (int)_esoneri.EsoneroPerAnzianità;
            }
            // Any exemption row for the year whose fifth column, read by position through
            // ItemArray[4], is not 999, 8, 9 or 7 makes the year EsoneroDeliberato.
            // EseguiControllo handles those four codes as waivers instead, and any change to the
            // Esoneri column order changes this test.
            DataRow[] foundRowsEsoneri = esoneri.Select("AnnoEsonero = " + anno.ToString());
            for (int i = 0; i < foundRowsEsoneri.Length; i++)
            {
                if(foundRowsEsoneri[i].ItemArray[4].ToString().Trim() != "999" &&
                    foundRowsEsoneri[i].ItemArray[4].ToString().Trim() != "8" && 
                    foundRowsEsoneri[i].ItemArray[4].ToString().Trim() != "9" && 
                    foundRowsEsoneri[i].ItemArray[4].ToString().Trim() != "7")
                {
                    return (int)_esoneri.EsoneroDeliberato;
                }
            }
            // For cancelled members, variation reason 4 in the cancellation year and reason 3 are
            // settled through SeQuotaDovuta. Years after cancellation already returned Cancellato,
            // so the reason-3 test with <= matches only the cancellation year here.
            if (vargiuri["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "CA" | vargiuri["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "CS")
            {
                if (vargiuri["idMotivoVariazione"].ToString().Trim() == "4" & Convert.ToInt16(Convert.ToDateTime(vargiuri["DataDecorrenza"].ToString()).Year) == anno) //Codice per trasferimento 4
                {
                    if (vargiuri["SeQuotaDovuta"].ToString().Trim().ToUpper() == "N") return (int)_esoneri.CancellazionePerTrasferimentoQuotaNonDovuta;
                    return (int)_esoneri.CancellazionePerTrasferimentoQuotaDovuta;
                }
                else if (vargiuri["idMotivoVariazione"].ToString().Trim() == "3" & Convert.ToInt16(Convert.ToDateTime(vargiuri["DataDecorrenza"].ToString()).Year) <= anno) //Codice per decesso 3
                {
                    if (vargiuri["SeQuotaDovuta"].ToString().Trim().ToUpper() == "N") return (int)_esoneri.DecedutoQuotaNonDovuta;
                    return (int)_esoneri.DecedutoQuotaDovuta;
                }
                else if (anno == Convert.ToInt16(Convert.ToDateTime(vargiuri["DataDecorrenza"].ToString()).Year))
                {
                    // Any other cancellation in this year counts as Cancellato only when
                    // SeQuotaDovuta is 'N'; otherwise it falls through to the seniority fallback
                    // or 0.
                    if (vargiuri["SeQuotaDovuta"].ToString().Trim().ToUpper() == "N") return (int)_esoneri.Cancellato;
                }
            }
            // Either 0 or, through _giaEsonerato, EsoneroPerAnzianità.
            return r_Esonero;
        }


        /// <summary>
        /// Adds the year's receipts and then the year's pagoPA rows into the row, according to the
        /// causale's FlagControllo. CA feeds the contribution columns, MO feeds the mora columns,
        /// and any other flag counts only causale 90 amounts equal to the quota. It reads
        /// _quotaDovuta and, through CalcolaMorasuVersamenti, _dataLimitePagamento, so both must
        /// already hold this year's values.
        /// </summary>
        private void ControllaRicevute(Int16 anno, DataRow dummyRow, DataTable dtRicevute, DataTable dtpagoPA, string posizioneGiuridica, string decorrenzaIscrizione, DataTable dtEsoneri)
        {
            DataRow[] foundRows = dtRicevute.Select("AnnoCompetenza = " + anno.ToString());
            for (int i = 0; i < foundRows.Length; i++)
            {
                switch (foundRows[i]["FlagControllo"].ToString().Trim().ToUpper())
                {
                    case "CA": // Quota associativa
                        // Type V rows add to ContributoVersamentiDiretti; any other type adds its
                        // whole Importo to ContributoRimborsiDiretti.
                        if (foundRows[i]["TipoRicevuta"].ToString().Trim().ToUpper() == "V")
                        {
                            dummyRow["ContributoVersamentiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                            // Mora is computed on each payment unless the receipt has SeLegale 'S'
                            // and a non-zero TotaleRimborso. The running total passed in already
                            // includes this payment, which lets CalcolaMorasuVersamenti tell a
                            // partial payment from one that takes the total over the quota.
                            if (!(foundRows[i]["SeLegale"].ToString().Trim().ToUpper() == "S")
                                | Convert.ToDouble(foundRows[i]["TotaleRimborso"].ToString()) == 0) dummyRow["MoraRitPag"] = Math.Round(Convert.ToDouble(dummyRow["MoraRitPag"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(CalcolaMorasuVersamenti(anno, decorrenzaIscrizione, posizioneGiuridica, Convert.ToDateTime(foundRows[i]["DataValuta"].ToString()), Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero), Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero),dtEsoneri), 2, MidpointRounding.AwayFromZero);
                            // A refund on the receipt counts up to the receipt amount: Importo 50
                            // with TotaleRimborso 70 adds 50, while TotaleRimborso 20 adds 20.
                            if (Math.Round(Convert.ToDouble(foundRows[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero) > 0)
                            {
                                if (Math.Round(Convert.ToDouble(foundRows[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero) > Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero)) dummyRow["ContributoRimborsiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["ContributoRimborsiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                else dummyRow["ContributoRimborsiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["ContributoRimborsiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero) +  Math.Round(Convert.ToDouble(foundRows[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            dummyRow["ContributoRimborsiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["ContributoRimborsiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                        }
                        break;
                    case "MO": // Sanzioni e rimborsi mora
                        // Mora payments and refunds follow the same rules, without a mora
                        // calculation of their own.
                        if (foundRows[i]["TipoRicevuta"].ToString().Trim().ToUpper() == "V")
                        {
                            dummyRow["MoraVersamentiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["MoraVersamentiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                            if (Math.Round(Convert.ToDouble(foundRows[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero) > 0)
                            {
                                if (Math.Round(Convert.ToDouble(foundRows[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero) > Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero)) dummyRow["MoraRimborsiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["MoraRimborsiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                else dummyRow["MoraRimborsiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["MoraRimborsiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            dummyRow["MoraRimborsiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["MoraRimborsiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                        }
                        break;
                    // From 1993 on, a causale 90 row counts as a contribution payment only when
                    // its Importo equals the current quota exactly, after both are rounded to
                    // cents.
                    default:
                            //Versamento mora senza codice
                            if (foundRows[i]["IdCodiceCausali"].ToString().Trim() == "90" & Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero) == _quotaDovuta & Convert.ToInt16(foundRows[i]["AnnoCompetenza"].ToString().Trim()) > 1992)
                            {
                                dummyRow["ContributoVersamentiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                            }
                            // The refund side matches on TotaleRimborso equal to the quota and
                            // adds that refund amount.
                            if (foundRows[i]["IdCodiceCausali"].ToString().Trim() == "90" & Math.Round(Convert.ToDouble(foundRows[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero) == _quotaDovuta & Convert.ToInt16(foundRows[i]["AnnoCompetenza"].ToString().Trim()) > 1992)
                            {
                                dummyRow["ContributoRimborsiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["ContributoRimborsiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero);
                            }
                            
                            break;
                 }
            }
            // pagoPA rows repeat the same rules with TipopagoPA as the type column; the running
            // contribution total continues from the receipts.
            foundRows = dtpagoPA.Select("AnnoCompetenza = " + anno.ToString());
            for (int i = 0; i < foundRows.Length; i++)
            {
                switch (foundRows[i]["FlagControllo"].ToString().Trim().ToUpper())
                {
                    case "CA": // Quota associativa
                        if (foundRows[i]["TipopagoPA"].ToString().Trim().ToUpper() == "V")
                        {
                            dummyRow["ContributoVersamentiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                            if (!(foundRows[i]["SeLegale"].ToString().Trim().ToUpper() == "S")
                                | Convert.ToDouble(foundRows[i]["TotaleRimborso"].ToString()) == 0) dummyRow["MoraRitPag"] = Math.Round(Convert.ToDouble(dummyRow["MoraRitPag"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(CalcolaMorasuVersamenti(anno, decorrenzaIscrizione, posizioneGiuridica, Convert.ToDateTime(foundRows[i]["DataValuta"].ToString()), Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero), Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero), dtEsoneri), 2, MidpointRounding.AwayFromZero);
                            if (Math.Round(Convert.ToDouble(foundRows[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero) > 0)
                            {
                                if (Math.Round(Convert.ToDouble(foundRows[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero) > Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero)) dummyRow["ContributoRimborsiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["ContributoRimborsiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                else dummyRow["ContributoRimborsiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["ContributoRimborsiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            dummyRow["ContributoRimborsiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["ContributoRimborsiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                        }
                        break;
                    case "MO": // Sanzioni e rimborsi mora
                        if (foundRows[i]["TipopagoPA"].ToString().Trim().ToUpper() == "V")
                        {
                            dummyRow["MoraVersamentiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["MoraVersamentiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                            if (Math.Round(Convert.ToDouble(foundRows[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero) > 0)
                            {
                                if (Math.Round(Convert.ToDouble(foundRows[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero) > Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero)) dummyRow["MoraRimborsiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["MoraRimborsiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                else dummyRow["MoraRimborsiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["MoraRimborsiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            dummyRow["MoraRimborsiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["MoraRimborsiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                        }
                        break;
                    default:
                        //Versamento mora senza codice
                        if (foundRows[i]["IdCodiceCausali"].ToString().Trim() == "90" & Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero) == _quotaDovuta & Convert.ToInt16(foundRows[i]["AnnoCompetenza"].ToString().Trim()) > 1992)
                        {
                            dummyRow["ContributoVersamentiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                        }
                        if (foundRows[i]["IdCodiceCausali"].ToString().Trim() == "90" & Math.Round(Convert.ToDouble(foundRows[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero) == _quotaDovuta & Convert.ToInt16(foundRows[i]["AnnoCompetenza"].ToString().Trim()) > 1992)
                        {
                            dummyRow["ContributoRimborsiDiretti"] = Math.Round(Convert.ToDouble(dummyRow["ContributoRimborsiDiretti"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["TotaleRimborso"].ToString()), 2, MidpointRounding.AwayFromZero);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the mora owed on one contribution payment: the part of the payment that counts
        /// toward the quota, multiplied by each year's rate from the deadline year to the payment
        /// year. It returns 0 for years before 2000, when the deadline is later than today, when
        /// the payment was on time, and when exemption 999 exists for the year.
        /// </summary>
        private double CalcolaMorasuVersamenti(Int16 anno, string dataPrimaIscrizione,string posgiur, DateTime datavaluta, double importoVersamento, double totaleVersato, DataTable dtEsoneri)
        {
            Double myTotaleVersato = 0;
            Double myImportoVersato = 0;
            Double r_mora = 0;
           
            // The deadline is compared with the current date from DateTime.Now, not with the
            // DataSistema given to the constructor.
            if (anno < 1986 |
                 Convert.ToDateTime(_dataLimitePagamento) > Convert.ToDateTime(DateTime.Now.ToShortDateString())) return 0;
            else
            {
                // In the enrollment year a payment is on time within 90 days of the enrollment
                // date, whatever the year's deadline: enrolled on 10 March, a payment on 5 June is
                // on time.
                if (Convert.ToDateTime(dataPrimaIscrizione).Year == anno)
                {
                    if (datavaluta <= Convert.ToDateTime(dataPrimaIscrizione).AddDays(90)) return 0;
                }
                else
                {
                    // In other years, a payment is on time up to and including the deadline.
                    if (datavaluta <= Convert.ToDateTime(_dataLimitePagamento)) return 0;
                }
                DataRow[] foundRowsMora = dtEsoneri.Select("AnnoEsonero = " + anno.ToString() + " and IdMotivoEsonero = 999");
                // Years before 2000 and years with exemption code 999 carry no mora on late
                // payments.
                if (anno < 2000 || foundRowsMora.Length > 0) return 0;
                myTotaleVersato = totaleVersato;
                myImportoVersato = importoVersamento;
                // The base is capped at the quota. A payment within the quota that takes the
                // running total over it is charged only on the part of the total above the quota:
                // quota 30 with payments of 20 and then 20 gives bases 20 and 10.
                if (importoVersamento > _quotaDovuta) myImportoVersato = _quotaDovuta;
                else if(myTotaleVersato > _quotaDovuta)
                        {
                        myImportoVersato = totaleVersato - _quotaDovuta;
                        //Caso particolare il versamento è maggiore della quota dovuta Es. Quota 30 versamento 110 e 80 i totoale sarebbe 140 e il delta tra i due 30 ecco perchè il calcolo successivo non viene effettuato
                        if (myImportoVersato >= _quotaDovuta) return 0;
                       }
                // Takes one row per calendar year from the deadline year to the payment year and
                // applies each year's full rate once. Base 30, deadline in 2019, payment in 2021
                // and a rate of 5 each year give 3 × 1.50 = 4.50. A payment a few days late within
                // the deadline year still gets one full year's rate.
                DataTable foundRows1 = _dataInterface.returnData("AnnoContributo,PercMoraIscritti,PercMoraEs", "TabellaContributi", " AnnoContributo >= " + Convert.ToDateTime(_dataLimitePagamento).Year.ToString() + " and AnnoContributo <= " + datavaluta.Year.ToString(), "");
                foreach (DataRow riscritto in foundRows1.Rows)
                {
                    // ES and CS use PercMoraEs and every other position uses PercMoraIscritti;
                    // each year's term is rounded to cents before summing.
                    if (posgiur.Trim().ToUpper() == "ES" | posgiur.Trim().ToUpper() == "CS")
                        r_mora += Math.Round(myImportoVersato * Convert.ToDouble(riscritto["PercMoraEs"].ToString()) / 100, 2, MidpointRounding.AwayFromZero);
                    else
                        r_mora += Math.Round(myImportoVersato * Convert.ToDouble(riscritto["PercMoraIscritti"].ToString()) / 100, 2, MidpointRounding.AwayFromZero);
                }
                

                return r_mora;
            }
        }


        // Valido per Iscritti e per ES
        private double CalcolaMorasuScoperto(Int16 anno, string posgiur, double importoScoperto)
        {
            // Mora on the amount still owed for year anno is that amount times each yearly rate
            // from anno through the DataSistema year. 50 owed for 2020 with DataSistema in 2023
            // and a rate of 4 gives 4 × 2.00 = 8.00; years missing from TabellaContributi add
            // nothing.
            Double r_mora = 0;
            //Interessi su contributo
            DataTable foundRows1 = _dataInterface.returnData("AnnoContributo,PercMoraIscritti,PercMoraEs", "TabellaContributi", " AnnoContributo >= " + anno.ToString() + " and AnnoContributo <= " + _dataSistema.Year.ToString(), "");
            foreach (DataRow riscritto in foundRows1.Rows)
            {
                if (posgiur.Trim().ToUpper() == "ES" | posgiur.Trim().ToUpper() =="CS")
                    r_mora += Math.Round(importoScoperto * Convert.ToDouble(riscritto["PercMoraEs"].ToString()) / 100, 2, MidpointRounding.AwayFromZero);
                else
                    r_mora += Math.Round(importoScoperto * Convert.ToDouble(riscritto["PercMoraIscritti"].ToString()) / 100, 2, MidpointRounding.AwayFromZero);
            }
            return r_mora;
        }


        /// <summary>
        /// Adds the year's Ruoli amounts. Tipologia MO goes wholly to MoraRuoliEmessi. Tipologia CA
        /// goes to ContributoRuoliEmessi up to the quota and to MoraRuoliEmessi above it, so quota
        /// 50 and a roll of 65 give 50 and 15.
        /// </summary>
        private void ControllaRuoli(Int16 anno, DataRow dummyRow, DataTable dtRuoli, DataRow drVarGiuri, _esoneri _dummyesonero)
        {
            DataRow[] foundRows = dtRuoli.Select("AnnoCompetenza = " + anno.ToString());
            for (int i = 0; i < foundRows.Length; i++)
            {
                switch (foundRows[i]["Tipologia"].ToString().Trim().ToUpper())
                {
                    case "CA": // Quota associativa
                        if (Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero) > _quotaDovuta)
                        {
                            // For CA/CS members with an exemption outcome the roll is not split:
                            // it counts in full as contribution from the cancellation year on and
                            // is ignored for earlier years.
                            if((drVarGiuri["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "CA" || drVarGiuri["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "CS") && _dummyesonero !=_esoneri.NonEsonerato)
                            {
                                if(!(anno < Convert.ToInt16(Convert.ToDateTime(drVarGiuri["DataDecorrenza"].ToString()).Year)))
                                dummyRow["ContributoRuoliEmessi"] = Math.Round(Convert.ToDouble(dummyRow["ContributoRuoliEmessi"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                // In this split, a quota zeroed by an exemption sends the whole
                                // roll to MoraRuoliEmessi.
                                dummyRow["ContributoRuoliEmessi"] = Math.Round(Convert.ToDouble(dummyRow["ContributoRuoliEmessi"].ToString()), 2, MidpointRounding.AwayFromZero) + _quotaDovuta;
                                dummyRow["MoraRuoliEmessi"] = Math.Round(Convert.ToDouble(dummyRow["MoraRuoliEmessi"].ToString()), 2, MidpointRounding.AwayFromZero) + (Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero) - _quotaDovuta);
                            }
                        }
                        else
                        {
                            dummyRow["ContributoRuoliEmessi"] = Math.Round(Convert.ToDouble(dummyRow["ContributoRuoliEmessi"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                        }
                        break;
                    case "MO": // Sanzioni e rimborsi mora
                        dummyRow["MoraRuoliEmessi"] = Math.Round(Convert.ToDouble(dummyRow["MoraRuoliEmessi"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                        break;
                }
            }
        }

        /// <summary>
        /// Adds DettDistEsat Imposta to the contribution collections and Mora plus Interessi to the
        /// mora collections. The Reale columns get the same sums but are reduced neither by
        /// RimborsoDistEsat nor by the discarichi netting in EseguiControllo, so they keep the
        /// gross amounts collected.
        /// </summary>
        private void ControllaDistinteEsattoriali(Int16 anno, DataRow dummyRow, DataTable dtDettaglioDistinte)
        {
            DataRow[] foundRows = dtDettaglioDistinte.Select("AnnoCompetenza = " + anno.ToString());
            for (int i = 0; i < foundRows.Length; i++)
            {
                dummyRow["ContributoVersamentiEsattoriali"] = Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Imposta"].ToString()), 2, MidpointRounding.AwayFromZero);
                dummyRow["MoraVersamentiEsattoriali"] = Math.Round(Convert.ToDouble(dummyRow["MoraVersamentiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Mora"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Interessi"].ToString()), 2, MidpointRounding.AwayFromZero);
                dummyRow["RealeContributoVersamentiEsattoriali"] = Math.Round(Convert.ToDouble(dummyRow["RealeContributoVersamentiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Imposta"].ToString()), 2, MidpointRounding.AwayFromZero);
                dummyRow["RealeMoraVersamentiEsattoriali"] = Math.Round(Convert.ToDouble(dummyRow["RealeMoraVersamentiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Mora"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Interessi"].ToString()), 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Subtracts RimborsoDistEsat amounts from the collection columns and adds them to the
        /// Rimborso columns, so ContributoVersamentiEsattoriali is net of these refunds when
        /// EseguiControllo compares it with discarichi.
        /// </summary>
        private void ControllaDistinteEsattorialiRimborsi(Int16 anno, DataRow dummyRow, DataTable dtDettaglioDistinteRimborsi)
        {
            DataRow[] foundRows = dtDettaglioDistinteRimborsi.Select("AnnoCompetenza = " + anno.ToString());
            for (int i = 0; i < foundRows.Length; i++)
            {
                dummyRow["ContributoVersamentiEsattoriali"] = Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero) - Math.Round(Convert.ToDouble(foundRows[i]["Imposta"].ToString()), 2, MidpointRounding.AwayFromZero);
                dummyRow["MoraVersamentiEsattoriali"] = Math.Round(Convert.ToDouble(dummyRow["MoraVersamentiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero) - Math.Round(Convert.ToDouble(foundRows[i]["Mora"].ToString()), 2, MidpointRounding.AwayFromZero) - Math.Round(Convert.ToDouble(foundRows[i]["Interessi"].ToString()), 2, MidpointRounding.AwayFromZero);
                dummyRow["RimborsoVersamentiEsattoriali"] = Math.Round(Convert.ToDouble(dummyRow["RimborsoVersamentiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Imposta"].ToString()), 2, MidpointRounding.AwayFromZero);
                dummyRow["RimborsoMoraVersamentiEsattoriali"] = Math.Round(Convert.ToDouble(dummyRow["RimborsoMoraVersamentiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Mora"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Interessi"].ToString()), 2, MidpointRounding.AwayFromZero);
                
            }
        }
        /// <summary>
        /// Adds the year's SgraviDiscarichi rows by TipoProvvedimento. An SG amount up to the quota
        /// goes to ContributoSgravi and the excess to MoraSgravi (quota 50 and sgravio 70 give 50
        /// and 20); with quota 0 the whole sgravio stays in ContributoSgravi. DIS amounts are added
        /// both to ContributoDiscarichi and to ContributoVersamentiEsattoriali, and EseguiControllo
        /// nets them out again from 1993 on.
        /// </summary>
        private void ControllaSgraviDiscarichi(Int16 anno, DataRow dummyRow, DataTable dtSgraviDiscarichi, DataRow drVarGiuri, _esoneri _dummyesonero)
        {
            DataRow[] foundRows = dtSgraviDiscarichi.Select("AnnoCompetenza = " + anno.ToString());
            for (int i = 0; i < foundRows.Length; i++)
            {
                switch (foundRows[i]["TipoProvvedimento"].ToString().ToUpper().Trim())
                {
                    case "SG": // Sgravi
                        if (Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero) <= _quotaDovuta) dummyRow["ContributoSgravi"] = Math.Round(Convert.ToDouble(dummyRow["ContributoSgravi"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                        else
                        {
                            if (_quotaDovuta > 0)
                            {
                                dummyRow["ContributoSgravi"] = Math.Round(Convert.ToDouble(dummyRow["ContributoSgravi"].ToString()), 2, MidpointRounding.AwayFromZero) + _quotaDovuta;
                                dummyRow["MoraSgravi"] = Math.Round(Convert.ToDouble(dummyRow["MoraSgravi"].ToString()), 2, MidpointRounding.AwayFromZero) + (Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero) - _quotaDovuta);
                            }
                            else dummyRow["ContributoSgravi"] = Math.Round(Convert.ToDouble(dummyRow["ContributoSgravi"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                        }
                        break;
                    case "DIS": // Discamrichi
                        if (foundRows[i]["IdMotivo"].ToString().ToUpper().Trim() == "7") // Annullamento per Pace fiscale quindi posso disconoscere completamente il dovuto anno anche in presenza di riguli ecc
                        {
                            // For IdMotivo 7, an amount above the quota is split into quota and
                            // excess mora. For CA/CS members with an exemption outcome, the full
                            // amount counts instead from the cancellation year on, and nothing
                            // counts before it.
                            if (Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero) > _quotaDovuta)
                            {
                                if ((drVarGiuri["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "CA" | drVarGiuri["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "CS") &
                                    _dummyesonero != _esoneri.NonEsonerato)
                                {
                                    if (!(anno < Convert.ToInt16(Convert.ToDateTime(drVarGiuri["DataDecorrenza"].ToString()).Year)))
                                    {
                                        dummyRow["ContributoDiscarichi"] = Math.Round(Convert.ToDouble(dummyRow["ContributoDiscarichi"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                        dummyRow["ContributoVersamentiEsattoriali"] = Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else
                                {
                                    dummyRow["ContributoDiscarichi"] = Math.Round(Convert.ToDouble(dummyRow["ContributoDiscarichi"].ToString()), 2, MidpointRounding.AwayFromZero) + _quotaDovuta;
                                    dummyRow["MoraDiscarichi"] = Math.Round(Convert.ToDouble(dummyRow["MoraDiscarichi"].ToString()), 2, MidpointRounding.AwayFromZero) + (Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero) - _quotaDovuta);
                                    dummyRow["ContributoVersamentiEsattoriali"] = Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero) + _quotaDovuta;
                                }
                            }
                            else
                            {
                                dummyRow["ContributoDiscarichi"] = Math.Round(Convert.ToDouble(dummyRow["ContributoDiscarichi"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                dummyRow["ContributoVersamentiEsattoriali"] = Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            // For other reasons, an amount above the quota is taken in full only
                            // for CA or CS members from their cancellation year on; in every other
                            // case above the quota nothing is added.
                            if (Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero) > _quotaDovuta)
                            {
                                if (drVarGiuri["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "CA" | drVarGiuri["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "CS")
                                {
                                    if (!(anno < Convert.ToInt16(Convert.ToDateTime(drVarGiuri["DataDecorrenza"].ToString()).Year)))
                                    {
                                        dummyRow["ContributoDiscarichi"] = Math.Round(Convert.ToDouble(dummyRow["ContributoDiscarichi"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                        dummyRow["ContributoVersamentiEsattoriali"] = Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                            }
                            else
                            {
                                dummyRow["ContributoDiscarichi"] = Math.Round(Convert.ToDouble(dummyRow["ContributoDiscarichi"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                dummyRow["ContributoVersamentiEsattoriali"] = Math.Round(Convert.ToDouble(dummyRow["ContributoVersamentiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                            }

                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Splits each DettaglioRimborsiEsattoriali amount: up to the quota into
        /// ContributoRimborsiEsattoriali, the excess into MoraRimborsiEsattoriali, so quota 50 and
        /// a refund of 80 give 50 and 30. With the quota zeroed by an exemption, the whole refund
        /// becomes mora.
        /// </summary>
        private void ControllaRimborsiEsattoriali(Int16 anno, DataRow dummyRow, DataTable dtDettaglioRimborsiEsattoriali)
        {
            DataRow[] foundRows = dtDettaglioRimborsiEsattoriali.Select("AnnoCompetenza = " + anno.ToString());
            for (int i = 0; i < foundRows.Length; i++)
            {
                if (Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero) > _quotaDovuta)
                {
                    dummyRow["ContributoRimborsiEsattoriali"] = Math.Round(Convert.ToDouble(dummyRow["ContributoRimborsiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero) + _quotaDovuta;
                    dummyRow["MoraRimborsiEsattoriali"] = Math.Round(Convert.ToDouble(dummyRow["MoraRimborsiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero) + (Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero) - _quotaDovuta);
                }
                else
                {
                    dummyRow["ContributoRimborsiEsattoriali"] = Math.Round(Convert.ToDouble(dummyRow["ContributoRimborsiEsattoriali"].ToString()), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(foundRows[i]["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                }
            }
        }
    }
}
