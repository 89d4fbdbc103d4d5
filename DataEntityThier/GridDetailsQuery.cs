/*
 * Holds the pieces of one SQL Server query as four text properties: a column list, a FROM source
 * with its joins, a filter condition and a sort list. Each public method is a preset for one grid
 * and overwrites all four properties at once, so one instance describes only the most recently
 * chosen grid. Callers pick a preset with its key or filter, then read the four properties. The
 * methods do not run any query or check the text. Presets that take an id build the filter by
 * appending the id after a fixed column name. Presets that take a where string copy it unchanged.
 */
using System;

namespace DataEntityThier
{
    /// <summary>
    /// Mutable holder whose four properties are always replaced together by a preset method;
    /// reading them before any preset runs gives null for each, since the backing fields start
    /// unset.
    /// </summary>
    public class GridDetailsQuery
    {

        /// <summary>
        /// Backing store for the column list; presets put plain columns, aliases, CASE expressions,
        /// scalar subqueries and dbo function calls here, separated by commas.
        /// </summary>
        private string _itemName;

        /// <summary>
        /// Column list text, in the form that follows SELECT; it may reference every table joined
        /// in tableName.
        /// </summary>
        public string itemName
        {
            get { return _itemName; }
            set { _itemName = value; }
        }

        /// <summary>
        /// Backing store for the FROM source. Besides a bare table name it can hold a whole join
        /// chain, or a view name in one preset.
        /// </summary>
        private string _tableName;
        /// <summary>
        /// FROM source text; any table alias or qualified column in itemName or orderBy must
        /// resolve against what is written here.
        /// </summary>
        public string tableName
        {
            get
            {
                return _tableName;
            }
            set
            {
                _tableName = value;
            }
        }
        /// <summary>
        /// Backing store for the filter text; id presets build it from a column name plus the id,
        /// and where presets store the caller's string as given.
        /// </summary>
        private string _whereCond;

        /// <summary>
        /// Filter condition text without the WHERE keyword, for example "IddatiIscritto = 57".
        /// </summary>
        public string whereCond
        {
            get
            {
                return _whereCond;
            }
            set
            {
                _whereCond = value;
            }
        }

        /// <summary>
        /// Backing store for the sort list; some presets assign an empty string, which still
        /// replaces any sort text left by an earlier preset on the same instance.
        /// </summary>
        private string _orderBy;

        /// <summary>
        /// Sort list text without ORDER BY, such as "AnnoCompetenza asc, TipoRuolo asc"; it can
        /// name several columns, each with its own direction.
        /// </summary>
        public string orderBy
        {
            get
            {
                return _orderBy;
            }
            set
            {
                _orderBy = value;
            }
        }

        /// <summary>
        /// Register rows for one member, with both lookup tables left-joined so a row with no
        /// matching reason or board still appears, its description being NULL. String.ToString
        /// returns the same string, so a null IdIscritto throws NullReferenceException before any
        /// property changes.
        /// </summary>
        public void AlboGridDetail(string IdIscritto)
        {
            // Every date column passes through dbo.CNV_DATA_NORMAL and takes an alias; DataTermine
            // comes out under the name DataRevoca.
            this.itemName = "VarGiuriIscritto.IdMotivoVariazione,VarGiuriIscritto.IdCollegi, Matricola, TipoPosizioneGiuridica, dbo.CNV_DATA_NORMAL(DataDecorrenza) as DataDecorrenza, dbo.CNV_DATA_NORMAL(DataTermine) as DataRevoca, dbo.CNV_DATA_NORMAL(DataRichiesta) As DataRichiesta, dbo.CNV_DATA_NORMAL(DataDelibera) as DataDelibera, NumeroDelibera, tabellaCollegi.Descrizione as Collegio, TipoMotivoVariazione.Descrizione as 'Motivo', SeQuotaDovuta, dbo.CNV_DATA_NORMAL(DataScadenza) as DataScadenza";
            this.tableName = "VarGiuriIscritto left Join TipoMotivoVariazione on VarGiuriIscritto.IdMotivoVariazione = TipoMotivoVariazione.IdMotivoVariazione left Join TabellaCollegi on tabellaCollegi.IdCollegi = VarGiuriIscritto.IdCollegi";
            // For IdIscritto "57" this yields "IddatiIscritto = 57 And
            // RTRIM(TipoPosizioneGiuridica) <> 'IS'". RTRIM drops trailing blanks, so a stored
            // value 'IS ' is excluded too.
            this.whereCond = "IddatiIscritto = " + IdIscritto.ToString() + " And RTRIM(TipoPosizioneGiuridica) <> 'IS'";
            this.orderBy = "DataDelibera";
        }

        /// <summary>
        /// Same shape as AlboGridDetail, but reads the VarGiuriSospensioniIscritto table with no
        /// board join and no position-code exclusion.
        /// </summary>
        public void SospensioniAlboGridDetail(string IdIscritto)
        {
            // FlagMainSosp is the constant '0' on every row; no table column feeds it.
            this.itemName = "VarGiuriSospensioniIscritto.IdMotivoVariazione, Matricola, TipoPosizioneGiuridica, dbo.CNV_DATA_NORMAL(DataDecorrenza) as DataDecorrenza, dbo.CNV_DATA_NORMAL(DataTermine) as DataRevoca, dbo.CNV_DATA_NORMAL(DataRichiesta) as DataRichiesta, dbo.CNV_DATA_NORMAL(DataDelibera) as DataDelibera, NumeroDelibera, IdCollegi, TipoMotivoVariazione.Descrizione as 'Motivo', SeQuotaDovuta, dbo.CNV_DATA_NORMAL(DataScadenza) as DataScadenza, ProgVariazioneGiuridica, '0' As FlagMainSosp";
            this.tableName = "VarGiuriSospensioniIscritto left Join TipoMotivoVariazione on VarGiuriSospensioniIscritto.IdMotivoVariazione = TipoMotivoVariazione.IdMotivoVariazione";
            this.whereCond = "IddatiIscritto = " + IdIscritto.ToString();
            this.orderBy = "DataDecorrenza";
        }

        /// <summary>
        /// Same tables and join chain as AlboGridDetail, but there is no DataScadenza column and
        /// the filter keeps all position codes.
        /// </summary>
        public void RipristinoPosGiurIscrittiAlboGridDetail(string IdIscritto)
        {
            this.itemName = "VarGiuriIscritto.IdMotivoVariazione,VarGiuriIscritto.IdCollegi, Matricola, TipoPosizioneGiuridica, dbo.CNV_DATA_NORMAL(DataDecorrenza) as DataDecorrenza,dbo.CNV_DATA_NORMAL(DataTermine) as DataRevoca, dbo.CNV_DATA_NORMAL(DataRichiesta) As DataRichiesta, dbo.CNV_DATA_NORMAL(DataDelibera) as DataDelibera, NumeroDelibera, tabellaCollegi.Descrizione as Collegio, TipoMotivoVariazione.Descrizione as 'Motivo', SeQuotaDovuta";
            this.tableName = "VarGiuriIscritto left Join TipoMotivoVariazione on VarGiuriIscritto.IdMotivoVariazione = TipoMotivoVariazione.IdMotivoVariazione left Join TabellaCollegi on tabellaCollegi.IdCollegi = VarGiuriIscritto.IdCollegi";
            this.whereCond = "IddatiIscritto = " + IdIscritto.ToString();
            this.orderBy = "DataDelibera";
        }

        /// <summary>
        /// Society counterpart of AlboGridDetail: it reads VarGiuriSocProf and filters on
        /// IddatiSocProf instead of a member id.
        /// </summary>
        public void AlboSocProfGridDetail(string IdDatiSocProf)
        {
            this.itemName = "VarGiuriSocProf.IdMotivoVariazione,VarGiuriSocProf.IdCollegi, Matricola, TipoPosizioneGiuridica, dbo.CNV_DATA_NORMAL(DataDecorrenza) as DataDecorrenza,dbo.CNV_DATA_NORMAL(DataTermine) as DataRevoca, dbo.CNV_DATA_NORMAL(DataRichiesta) As DataRichiesta, dbo.CNV_DATA_NORMAL(DataDelibera) as DataDelibera, NumeroDelibera, tabellaCollegi.Descrizione as Collegio, TipoMotivoVariazione.Descrizione as 'Motivo', SeQuotaDovuta, dbo.CNV_DATA_NORMAL(DataScadenza) as DataScadenza";
            this.tableName = "VarGiuriSocProf left Join TipoMotivoVariazione on VarGiuriSocProf.IdMotivoVariazione = TipoMotivoVariazione.IdMotivoVariazione left Join TabellaCollegi on tabellaCollegi.IdCollegi = VarGiuriSocProf.IdCollegi";
            this.whereCond = "IddatiSocProf = " + IdDatiSocProf.ToString();
            this.orderBy = "DataDelibera";
        }

        /// <summary>
        /// Matches on IddatiPraticante; besides the position and reason columns it returns
        /// AnnoProtocollo and NumeroProtocollo.
        /// </summary>
        public void RegistroGridDetail(string IdIscritto)
        {
            this.itemName = "Matricola,VarGiuriPraticante.IdMotivoVariazione,TipoPosizioneGiuridica, dbo.CNV_DATA_NORMAL(DataDecorrenza) as DataDecorrenza, dbo.CNV_DATA_NORMAL(DataTermine) as DataRevoca, dbo.CNV_DATA_NORMAL(DataRichiesta) As DataRichiesta, dbo.CNV_DATA_NORMAL(DataDelibera) as DataDelibera, NumeroDelibera, TipoMotivoVariazione.Descrizione as 'Motivo', AnnoProtocollo,NumeroProtocollo";
            this.tableName = "VarGiuriPraticante left Join TipoMotivoVariazione on VarGiuriPraticante.IdMotivoVariazione = TipoMotivoVariazione.IdMotivoVariazione";
            this.whereCond = "IddatiPraticante = " + IdIscritto.ToString();
            // The empty sort list replaces any sort text set by an earlier preset on this
            // instance.
            this.orderBy = "";
        }

        /// <summary>
        /// Same source as RegistroGridDetail but without the protocol columns, and sorted by
        /// DataDelibera.
        /// </summary>
        public void RipristinoPosGiurPraticantiGridDetail(string IdIscritto)
        {
            this.itemName = "VarGiuriPraticante.IdMotivoVariazione, Matricola, TipoPosizioneGiuridica, dbo.CNV_DATA_NORMAL(DataDecorrenza) as DataDecorrenza,dbo.CNV_DATA_NORMAL(DataTermine) as DataRevoca, dbo.CNV_DATA_NORMAL(DataRichiesta) As DataRichiesta, dbo.CNV_DATA_NORMAL(DataDelibera) as DataDelibera, NumeroDelibera, TipoMotivoVariazione.Descrizione as 'Motivo'";
            this.tableName = "VarGiuriPraticante left Join TipoMotivoVariazione on VarGiuriPraticante.IdMotivoVariazione = TipoMotivoVariazione.IdMotivoVariazione";
            this.whereCond = "IdDatiPraticante = " + IdIscritto.ToString();
            this.orderBy = "DataDelibera";
        }

        /// <summary>
        /// Single table with no joins; the rows are sorted by the relation date in ascending order.
        /// </summary>
        public void RelazioniGridDetail(string IdIscritto)
        {
            this.itemName = "IdRelazioni, dbo.CNV_DATA_NORMAL(DataRelazione) as DataRelazione, EsitoRelazione";
            this.tableName = "RelazioniPraticanti";
            this.whereCond = "IddatiPraticante = " + IdIscritto.ToString();
            this.orderBy = "Datarelazione asc";
        }

        /// <summary>
        /// The reason description comes from TipoMotSospPratic through a left join, so suspensions
        /// whose reason code has no match stay in the list with a NULL Motivo.
        /// </summary>
        public void SospensioniGridDetail(string IdIscritto)
        {
            this.itemName = "Progressivo, SospensRipresePratic.IdMotivoSospensione, dbo.CNV_DATA_NORMAL(DataSospensione) as DataSospensione,GiorniSosp, SeSospValida, Descrizione as Motivo, dbo.CNV_DATA_NORMAL(DataRipresa) as DataRipresa, GiorniPratica";
            this.tableName = "SospensRipresePratic left Join TipoMotSospPratic on SospensRipresePratic.IdMotivoSospensione = TipoMotSospPratic.IdMotivoSospensione";
            this.whereCond = "IddatiPraticante = " + IdIscritto.ToString();
            this.orderBy = "DataSospensione asc";
        }

        /// <summary>
        /// Two left joins add the dependency type text and the board name. CodiceDipendenza is
        /// returned under the alias Codice.
        /// </summary>
        public void CumuliGridDetail(string IdIscritto)
        {
            this.itemName = "Progressivo,CumuliDipenPrat.IdCollegi,CumuliDipenPrat.CodiceDipendenza as Codice,TipoDipendenzaCumuli.Descrizione as TipoDipendenzaCumulo,dbo.CNV_DATA_NORMAL(DataInizio) as DataInizio,dbo.CNV_DATA_NORMAL(DataFine) as DataFine, TabellaCollegi.Descrizione as Collegio,SeRelazione as Relazione, GiorniCumulo,EsitoPositivo";
            this.tableName = "CumuliDipenPrat left Join TipoDipendenzaCumuli on CumuliDipenPrat.CodiceDipendenza = TipoDipendenzaCumuli.CodiceDipendenza Left Join TabellaCollegi on CumuliDipenPrat.IdCollegi = TabellaCollegi.IdCollegi";
            this.whereCond = "IddatiPraticante = " + IdIscritto.ToString();
            this.orderBy = "DataInizio asc";
        }

        /// <summary>
        /// Each link row may point at a professional record, a member record or both. isnull maps a
        /// missing id to 0, so the CASE tests and the id columns never see NULL.
        /// </summary>
        public void ProfessionistiGridDetail(string IdIscritto)
        {
            // tipologiaprof is DatiProfessionista.TipoProfessionista when no member is linked,
            // otherwise the literal 'G'. DataIscrizione comes from a correlated subquery: for a
            // linked member it is the latest DataDecorrenza among that member's VarGiuriIscritto
            // rows whose upper-cased position is 'IX' or 'ES'. In every other case it comes from
            // DataIscrizAlbo.
            this.itemName = "isnull(LinkPraticanteProf.IdDatiProfessionisti,0) as IdDatiProfessionisti, isnull(LinkPraticanteProf.idDatiIscritto,0) as idDatiIscritto, case when isnull(LinkPraticanteProf.idDatiIscritto,0) = 0 then DatiProfessionista.TipoProfessionista else 'G' end as tipologiaprof,IdCollegi,TipoProfessionista.Descrizione as TipoProf,NumeroProfessionista as Cod, SubCodiceProfessionista as SubCod,Matricola, dbo.CNV_DATA_NORMAL(DataInizioPrat) as DataInizioPrat,SePratAttivo as PraticanteAttivo, Cognome, Nome, DenominazioneAna as Denominazione, CodiceFiscale, SeLavoroSubordinato, SeFormazione,Case when isnull(LinkPraticanteProf.IdDatiIscritto,0) <> 0  then dbo.CNV_DATA_WORD((SELECT MAX(DataDecorrenza) AS Expr1 FROM dbo.VarGiuriIscritto WHERE (IdDatiIscritto = dbo.DatiIscritto.IdDatiIscritto) AND (UPPER(TipoPosizioneGiuridica) IN ('IX', 'ES')))) else dbo.CNV_DATA_WORD(DataIscrizAlbo) end as DataIscrizione";
            // The person join picks its key with CASE: the professional's IdAnagrafica when
            // IdDatiProfessionisti is non-zero, otherwise the member's IdAnagrafica, or 0 if
            // neither exists. The type lookup uses the same test and falls back to 'G'.
            this.tableName = "LinkPraticanteProf left Join DatiIscritto on LinkPraticanteProf.IdDatiIscritto = DatiIscritto.IdDatiIscritto Left Join DatiProfessionista on LinkPraticanteProf.IdDatiProfessionisti = DatiProfessionista.IdDatiProfessionisti Left join AnagraficaPersona  on AnagraficaPersona.IDAnagrafica = Case when isnull(LinkPraticanteProf.IdDatiProfessionisti,0) <> 0 then DatiProfessionista.IdAnagrafica else isnull(DatiIscritto.IdAnagrafica,0) end left join TipoProfessionista on TipoProfessionista.TipoProfessionista = case when isnull(LinkPraticanteProf.IdDatiProfessionisti,0) <> 0  then DatiProfessionista.TipoProfessionista else 'G' end";
            this.whereCond = "IddatiPraticante = " + IdIscritto.ToString();
            this.orderBy = "SePratAttivo Desc";
        }

        /// <summary>
        /// Same columns and joins as ProfessionistiGridDetail, but it reads LinkCandidatoEsamiProf
        /// instead of LinkPraticanteProf.
        /// </summary>
        public void ProfessionistiEsamiStatoPraticGridDetail(string IdIscritto)
        {
            this.itemName = "isnull(LinkCandidatoEsamiProf.IdDatiProfessionisti,0) as IdDatiProfessionisti, isnull(LinkCandidatoEsamiProf.idDatiIscritto,0) as idDatiIscritto, case when isnull(LinkCandidatoEsamiProf.idDatiIscritto,0) = 0 then DatiProfessionista.TipoProfessionista else 'G' end as tipologiaprof,IdCollegi,TipoProfessionista.Descrizione as TipoProf,NumeroProfessionista as Cod, SubCodiceProfessionista as SubCod,Matricola, dbo.CNV_DATA_NORMAL(DataInizioPrat) as DataInizioPrat,SePratAttivo as PraticanteAttivo, Cognome, Nome, DenominazioneAna as Denominazione, CodiceFiscale, SeLavoroSubordinato, SeFormazione,Case when isnull(LinkCandidatoEsamiProf.IdDatiIscritto,0) <> 0  then dbo.CNV_DATA_WORD((SELECT MAX(DataDecorrenza) AS Expr1 FROM dbo.VarGiuriIscritto WHERE (IdDatiIscritto = dbo.DatiIscritto.IdDatiIscritto) AND (UPPER(TipoPosizioneGiuridica) IN ('IX', 'ES')))) else dbo.CNV_DATA_WORD(DataIscrizAlbo) end as DataIscrizione";
            this.tableName = "LinkCandidatoEsamiProf left Join DatiIscritto on LinkCandidatoEsamiProf.IdDatiIscritto = DatiIscritto.IdDatiIscritto Left Join DatiProfessionista on LinkCandidatoEsamiProf.IdDatiProfessionisti = DatiProfessionista.IdDatiProfessionisti Left join AnagraficaPersona  on AnagraficaPersona.IDAnagrafica = Case when isnull(LinkCandidatoEsamiProf.IdDatiProfessionisti,0) <> 0 then DatiProfessionista.IdAnagrafica else isnull(DatiIscritto.IdAnagrafica,0) end left join TipoProfessionista on TipoProfessionista.TipoProfessionista = case when isnull(LinkCandidatoEsamiProf.IdDatiProfessionisti,0) <> 0  then DatiProfessionista.TipoProfessionista else 'G' end";
            // The argument is matched against IddatiEsterno, whatever the parameter name suggests.
            this.whereCond = "IddatiEsterno = " + IdIscritto.ToString();
            this.orderBy = "SePratAttivo Desc";
        }

        /// <summary>
        /// A partner link can name a professional, a member or an external person, so each id comes
        /// back through isnull as 0 when absent. Cod and SubCod also default to 0.
        /// </summary>
        public void SociGridDetail(string IdDatiSocProf)
        {
            // Matricola takes the member's number first, then the external person's number, then
            // 0. TipoProf is forced to NULL for external partners. Unlike the professional
            // presets, the registration-date subquery here considers only position 'IX'.
            this.itemName = "isnull(LinkSociSocProf.IdLinkSociSocProf,0) as IdLinkSociSocProf, isnull(LinkSociSocProf.IdDatiProfessionisti,0) as IdDatiProfessionisti,isnull(LinkSociSocProf.idDatiIscritto,0) as idDatiIscritto,isnull(LinkSociSocProf.IdDatiEsterno,0) as IdDatiEsterno,isnull(LinkSociSocProf.IdDatiSocProf,0) as IdDatiSocProf, case when isnull(LinkSociSocProf.idDatiIscritto,0) = 0 then DatiProfessionista.TipoProfessionista else 'G' end as tipologiaprof,IdCollegi, Case when isnull(LinkSociSocProf.IdDatiEsterno,0) <> 0 then null else TipoProfessionista.Descrizione end as TipoProf,IsNull(NumeroProfessionista, 0) as Cod, IsNull(SubCodiceProfessionista, 0) as SubCod, Case when isnull(LinkSociSocProf.IdDatiIscritto,0) <> 0 then DatiIscritto.Matricola when isnull(LinkSociSocProf.IdDatiEsterno,0) <> 0 then DatiEsterni.Matricola else 0 end As Matricola,Cognome,Nome,CodiceFiscale, Case when isnull(LinkSociSocProf.IdDatiIscritto,0) <> 0  then dbo.CNV_DATA_WORD((SELECT MAX(DataDecorrenza) AS Expr1 FROM dbo.VarGiuriIscritto WHERE (IdDatiIscritto = dbo.DatiIscritto.IdDatiIscritto) AND (UPPER(TipoPosizioneGiuridica) IN ('IX')))) else dbo.CNV_DATA_WORD(DataIscrizAlbo) end as DataIscrizione, LinkSociSocProf.SeLegale, LinkSociSocProf.QuotaSocio";
            // The person key is chosen in this order: professional, then external person, then
            // member. The CASE stops at the first non-zero id, so a link that carries several ids
            // resolves to the earliest of them.
            this.tableName = "LinkSociSocProf left Join DatiIscritto on LinkSociSocProf.IdDatiIscritto = DatiIscritto.IdDatiIscritto Left Join DatiProfessionista on LinkSociSocProf.IdDatiProfessionisti = DatiProfessionista.IdDatiProfessionisti Left Join DatiEsterni On LinkSociSocProf.IdDatiEsterno = DatiEsterni.IdDatiEsterno Left join AnagraficaPersona  on AnagraficaPersona.IDAnagrafica = Case when isnull(LinkSociSocProf.IdDatiProfessionisti,0) <> 0 then DatiProfessionista.IdAnagrafica  When isnull(LinkSociSocProf.IdDatiEsterno,0) <> 0 then DatiEsterni.IdAnagrafica else isnull(DatiIscritto.IdAnagrafica,0) end left join TipoProfessionista on TipoProfessionista.TipoProfessionista = case when isnull(LinkSociSocProf.IdDatiProfessionisti,0) <> 0  then DatiProfessionista.TipoProfessionista else 'G' end";
            this.whereCond = "IddatiSocProf = " + IdDatiSocProf.ToString();
            this.orderBy = "Cognome,Nome";
        }

        /// <summary>
        /// Receipt headers for one trainee. Tipo shows 'Rimborso' only when TipoRicevuta is 'R';
        /// every other code, NULL included, shows 'Versamento'.
        /// </summary>
        public void RegistroRicevuteRimborsiGridDetails(string IdIscritto)
        {
            this.itemName = "TestaRicevuta.TipoRicevuta, CASE WHEN tiporicevuta = 'R' THEN 'Rimborso' ELSE 'Versamento' END AS Tipo, TestaRicevuta.AnnoRicevuta,TestaRicevuta.NumeroRicevuta, dbo.CNV_DATA_NORMAL(TestaRicevuta.DataPagamento) AS DataVersamento,dbo.CNV_DATA_NORMAL(TestaRicevuta.DataValuta) AS DataValuta, dbo.CNV_DATA_NORMAL(TestaRicevuta.DataInserimento) AS DataInserimento,TestaRicevuta.ImportoTotale, TipoFormePagamento.Descrizione AS FormaPagamento, TestaRicevuta.SeBollo AS Bollo,TestaRicevuta.SeLegale AS Legale, dbo.CNV_DATA_NORMAL(TestaRicevuta.DataRimborso) AS DataRimborso, TestaRicevuta.TotaleRimborso";
            this.tableName = "TestaRicevuta LEFT OUTER JOIN TipoFormePagamento ON TestaRicevuta.IdFormePagamento = TipoFormePagamento.IdFormePagamento";
            this.whereCond = "IddatiPraticante = " + IdIscritto.ToString();
            // Sorting by year and then number keeps receipts in numbering order across year
            // boundaries.
            this.orderBy = "TestaRicevuta.AnnoRicevuta,TestaRicevuta.NumeroRicevuta ";
        }

        /// <summary>
        /// Transfer rows for one member; the board name and the reason text each come through their
        /// own left join.
        /// </summary>
        public void TrasferimentiGridDetails(string IdIscritto)
        {
            this.itemName = "Progressivo,IdDatiIscritto,Trasferimenti.IdCollegi,Trasferimenti.IdMotivoVariazione,TabellaCollegi.Descrizione as Collegio, dbo.CNV_DATA_NORMAL(DataIscrizione) AS DataIscrizione,dbo.CNV_DATA_NORMAL(DataCancellazione) AS DataCancellazione, SeRegolareContr as RegolaritàContributiva,TipoMotivoVariazione.Descrizione as Motivo";
            this.tableName = "Trasferimenti LEFT OUTER JOIN TabellaCollegi ON Trasferimenti.IdCollegi = TabellaCollegi.IdCollegi Left Join TipoMotivoVariazione on Trasferimenti.IdMotivoVariazione = TipoMotivoVariazione.IdMotivoVariazione";
            this.whereCond = "IddatiIscritto = " + IdIscritto.ToString();
            this.orderBy = "DataIscrizione ";
        }

        /// <summary>
        /// Society counterpart of TrasferimentiGridDetails; the argument, although named
        /// IdIscritto, is compared with IdDatiSocProf.
        /// </summary>
        public void TrasferimentiSocProfGridDetails(string IdIscritto)
        {
            this.itemName = "Progressivo,IdDatiSocProf,TrasferimentiSocProf.IdCollegi,TrasferimentiSocProf.IdMotivoVariazione,TabellaCollegi.Descrizione as Collegio, dbo.CNV_DATA_NORMAL(DataIscrizione) AS DataIscrizione,dbo.CNV_DATA_NORMAL(DataCancellazione) AS DataCancellazione, SeRegolareContr as RegolaritàContributiva,TipoMotivoVariazione.Descrizione as Motivo";
            this.tableName = "TrasferimentiSocProf LEFT OUTER JOIN TabellaCollegi ON TrasferimentiSocProf.IdCollegi = TabellaCollegi.IdCollegi Left Join TipoMotivoVariazione on TrasferimentiSocProf.IdMotivoVariazione = TipoMotivoVariazione.IdMotivoVariazione";
            this.whereCond = "IdDatiSocProf = " + IdIscritto.ToString();
            this.orderBy = "DataIscrizione ";
        }

        /// <summary>
        /// Exemptions per year for one member; the reason text comes from TipoMotEsoneri through a
        /// left join.
        /// </summary>
        public void EsoneriGridDetails(string IdIscritto)
        {
            this.itemName = "AnnoEsonero,IdDatiIscritto,Esoneri.IdMotivoEsonero,dbo.CNV_DATA_NORMAL(DataDelibera) AS DataDelibera,NumeroDelibera, TipoMotEsoneri.Descrizione as Motivo, dbo.CNV_DATA_NORMAL(DataInserimentoEsonero) as DataInserimentoEsonero";
            this.tableName = "Esoneri Left Join TipoMotEsoneri on Esoneri.IdMotivoEsonero = TipoMotEsoneri.IdMotivoEsonero";
            this.whereCond = "IddatiIscritto = " + IdIscritto.ToString();
            this.orderBy = "AnnoEsonero ";
        }

        /// <summary>
        /// Same columns as EsoneriGridDetails, read from EsoneriSocProf and keyed on IdDatiSocProf.
        /// </summary>
        public void EsoneriSocProfGridDetails(string IdIscritto)
        {
            this.itemName = "AnnoEsonero,IdDatiSocProf,EsoneriSocProf.IdMotivoEsonero,dbo.CNV_DATA_NORMAL(DataDelibera) AS DataDelibera,NumeroDelibera, TipoMotEsoneri.Descrizione as Motivo, dbo.CNV_DATA_NORMAL(DataInserimentoEsonero) as DataInserimentoEsonero";
            this.tableName = "EsoneriSocProf Left Join TipoMotEsoneri on EsoneriSocProf.IdMotivoEsonero = TipoMotEsoneri.IdMotivoEsonero";
            this.whereCond = "IdDatiSocProf = " + IdIscritto.ToString();
            this.orderBy = "AnnoEsonero ";
        }

        /// <summary>
        /// Trainee exemptions; there is no year or insertion-date column, and the sort list is left
        /// empty.
        /// </summary>
        public void EsoneriPraticantiGridDetails(string IdPraticante)
        {
            this.itemName = "IdDatiPraticante,EsoneriPraticanti.IdMotivoEsonero,dbo.CNV_DATA_NORMAL(DataDelibera) AS DataDelibera,NumeroDelibera, TipoMotEsoneri.Descrizione as Motivo";
            this.tableName = "EsoneriPraticanti Left Join TipoMotEsoneri on EsoneriPraticanti.IdMotivoEsonero = TipoMotEsoneri.IdMotivoEsonero";
            this.whereCond = "IddatiPraticante = " + IdPraticante.ToString();
            this.orderBy = "";
        }

        /// <summary>
        /// Sanctions per member, with the reason text joined from TipoMotivoSanzionE; this sorts on
        /// datadelibera.
        /// </summary>
        public void SanzioniGridDetails(string IdIscritto)
        {
            this.itemName = "IdSanzioni,IdDatiIscritto,SanzioniIscritto.IdMotivoSanzione,dbo.CNV_DATA_NORMAL(DataDelibera) AS DataDelibera,NumeroDelibera, TipoMotivoSanzionE.Descrizione as Motivo";
            this.tableName = "SanzioniIscritto Left Join TipoMotivoSanzionE on SanzioniIscritto.IdMotivoSanzione = TipoMotivoSanzionE.IdMotivoSanzione";
            this.whereCond = "IddatiIscritto = " + IdIscritto.ToString();
            this.orderBy = "datadelibera";
        }

        /// <summary>
        /// Same as SanzioniGridDetails, but it reads SanzioniSocProf and filters by society id.
        /// </summary>
        public void SanzioniSocProfGridDetails(string IdIscritto)
        {
            this.itemName = "IdSanzioni,IdDatiSocProf,SanzioniSocProf.IdMotivoSanzione,dbo.CNV_DATA_NORMAL(DataDelibera) AS DataDelibera,NumeroDelibera, TipoMotivoSanzionE.Descrizione as Motivo";
            this.tableName = "SanzioniSocProf Left Join TipoMotivoSanzionE on SanzioniSocProf.IdMotivoSanzione = TipoMotivoSanzionE.IdMotivoSanzione";
            this.whereCond = "IdDatiSocProf = " + IdIscritto.ToString();
            this.orderBy = "datadelibera";
        }

        /// <summary>
        /// Seal measures from one table with no joins; the newest DataProvvedimento comes first.
        /// </summary>
        public void SigilliGridDetails(string IdIscritto)
        {
            this.itemName = "IdSigilli,IdDatiIscritto,TipoProvvedimento,dbo.CNV_DATA_NORMAL(DataProvvedimento) AS DataProvvedimento,SigilliConsegnati";
            this.tableName = "ProvvedimentiSigilli";
            this.whereCond = "IddatiIscritto = " + IdIscritto.ToString();
            this.orderBy = "DataProvvedimento desc";
        }

        /// <summary>
        /// Society version of SigilliGridDetails, read from ProvvedimentiSigilliSocProf.
        /// </summary>
        public void SigilliSocProfGridDetails(string IdIscritto)
        {
            this.itemName = "IdSigilli,IdDatiSocProf,TipoProvvedimento,dbo.CNV_DATA_NORMAL(DataProvvedimento) AS DataProvvedimento,SigilliConsegnati";
            this.tableName = "ProvvedimentiSigilliSocProf";
            this.whereCond = "IdDatiSocProf = " + IdIscritto.ToString();
            this.orderBy = "DataProvvedimento desc";
        }

        /// <summary>
        /// Digital-signature deliveries and returns for one member, sorted from the earliest
        /// delivery date.
        /// </summary>
        public void FirmaDigitaleGridDetails(string IdIscritto)
        {
            this.itemName = "Id,IdDatiIscritto,dbo.CNV_DATA_NORMAL(DataConsegnaFirma) AS DataConsegnaFirma,dbo.CNV_DATA_NORMAL(DataRitiroFirma) AS DataRitiroFirma";
            this.tableName = "FirmaDigitale";
            this.whereCond = "IddatiIscritto = " + IdIscritto.ToString();
            this.orderBy = "DataConsegnaFirma asc";
        }

        /// <summary>
        /// Society version of FirmaDigitaleGridDetails, keyed on IdDatiSocProf.
        /// </summary>
        public void FirmaDigitaleSocProfGridDetails(string IdIscritto)
        {
            this.itemName = "Id,IdDatiSocProf,dbo.CNV_DATA_NORMAL(DataConsegnaFirma) AS DataConsegnaFirma,dbo.CNV_DATA_NORMAL(DataRitiroFirma) AS DataRitiroFirma";
            this.tableName = "FirmaDigitaleSocProf";
            this.whereCond = "IdDatiSocProf = " + IdIscritto.ToString();
            this.orderBy = "DataConsegnaFirma asc";
        }

        /// <summary>
        /// Suspension measure headers for one member. Periodo and Pagato are constant columns (''
        /// and '0'); no table column feeds them.
        /// </summary>
        public void ProvvedimentiSospensioneGridDetails(string IdIscritto)
        {

            this.itemName = "IdTestaProvvedimentiSospensioneMorositàAlbo, dbo.CNV_DATA_NORMAL(DataProvvedimento) AS DataProvvedimento, dbo.CNV_DATA_NORMAL(DataDelibera) AS DataDelibera, NumeroDelibera, '' As Periodo, '0' As Pagato, Note";
            this.tableName = "TestaProvvedimentiSospensioneMorositàAlbo";
            // The id is appended without a ToString call; concatenation puts its text right after
            // the equals sign.
            this.whereCond = "IdDatiIscritto = " + IdIscritto;
            this.orderBy = "DataProvvedimento";
        }

        /// <summary>
        /// Receipt detail lines joined to their header on the three-part key of type, year and
        /// number, plus the reason table. Because these are inner joins, a line with no matching
        /// header or reason is dropped.
        /// </summary>
        public void DettaglioRicevuteGridDetails(string where)
        {
            // Tipo shows 'Versamento' only for TipoRicevuta 'V'; any other code, NULL included,
            // shows 'Rimborso'. RTRIM strips trailing blanks from the reason description.
            this.itemName = "DettaglioRicevute.IdDettRicevuta,TestaRicevuta.TipoRicevuta,Case when TestaRicevuta.TipoRicevuta = 'V' then 'Versamento' else 'Rimborso' end as Tipo,DettaglioRicevute.AnnoCompetenza, dbo.CNV_DATA_NORMAL(TestaRicevuta.DataValuta) as DataValuta,DettaglioRicevute.IdCodiceCausali as Causale,RTRIM(TabellaCausaliVer.Descrizione) as DescrizioneCausale,DettaglioRicevute.Importo,TestaRicevuta.AnnoRicevuta, TestaRicevuta.NumeroRicevuta,dbo.CNV_DATA_NORMAL(TestaRicevuta.DataPagamento) as DataPagamento,TestaRicevuta.SeBollo as Bollo, TestaRicevuta.SeLegale as Legale, dbo.CNV_DATA_NORMAL(TestaRicevuta.DataRimborso) as DataRimborso, TestaRicevuta.TotaleRimborso,TabellaCausaliVer.Capitolo, DettaglioRicevute.AnnoOrdinativo, DettaglioRicevute.TipoOrdinativo, DettaglioRicevute.NumeroOrdinativo, DettaglioRicevute.ProgOrdinativo";
            this.tableName = "DettaglioRicevute INNER JOIN TestaRicevuta ON DettaglioRicevute.TipoRicevuta = TestaRicevuta.TipoRicevuta AND DettaglioRicevute.AnnoRicevuta = TestaRicevuta.AnnoRicevuta AND DettaglioRicevute.NumeroRicevuta = TestaRicevuta.NumeroRicevuta INNER JOIN TabellaCausaliVer ON DettaglioRicevute.IdCodiceCausali = TabellaCausaliVer.IdCodiceCausali";
            // The caller's text becomes the whole filter, so it must name columns as the join
            // chain exposes them.
            this.whereCond = where;
            // Rows are sorted by competence year, then by value date, then by receipt number, each
            // ascending.
            this.orderBy = "AnnoCompetenza asc , DataValuta asc ,TestaRicevuta.NumeroRicevuta asc ";
        }

        /// <summary>
        /// Editing view of receipt lines with no header join. Segnalazione is a constant empty
        /// column on every row.
        /// </summary>
        public void DettaglioRicevuteModificaGridDetails(string where)
        {
            this.itemName = "AnnoCompetenza,Importo,DettaglioRicevute.IdCodiceCausali as CodiceCausale,RTRIM(TabellaCausaliVer.Descrizione) as DescrCausale,'' as Segnalazione,AnnoOrdinativo, TipoOrdinativo, NumeroOrdinativo,ProgOrdinativo,AnnoVisibileinStampa";
            this.tableName = "DettaglioRicevute  INNER JOIN TabellaCausaliVer ON DettaglioRicevute.IdCodiceCausali = TabellaCausaliVer.IdCodiceCausali";
            this.whereCond = where;
            this.orderBy = "AnnoCompetenza ASC";
        }

        /// <summary>
        /// Same structure as DettaglioRicevuteGridDetails, using the DettagliopagoPA and
        /// TestapagoPA tables and their type, year and number key.
        /// </summary>
        public void DettagliopagoPAGridDetails(string where)
        {
            // Again only TipopagoPA 'V' maps to 'Versamento'; every other value maps to
            // 'Rimborso'.
            this.itemName = "DettagliopagoPA.IdDettpagoPA,TestapagoPA.TipopagoPA,Case when TestapagoPA.TipopagoPA = 'V' then 'Versamento' else 'Rimborso' end as Tipo,DettagliopagoPA.AnnoCompetenza, dbo.CNV_DATA_NORMAL(TestapagoPA.DataValuta) as DataValuta,DettagliopagoPA.IdCodiceCausali as Causale,RTRIM(TabellaCausaliVer.Descrizione) as DescrizioneCausale,DettagliopagoPA.Importo,TestapagoPA.AnnopagoPA, TestapagoPA.NumeropagoPA,dbo.CNV_DATA_NORMAL(TestapagoPA.DataPagamento) as DataPagamento,TestapagoPA.SeBollo as Bollo, TestapagoPA.SeLegale as Legale, dbo.CNV_DATA_NORMAL(TestapagoPA.DataRimborso) as DataRimborso, TestapagoPA.TotaleRimborso,TabellaCausaliVer.Capitolo, DettagliopagoPA.AnnoOrdinativo, DettagliopagoPA.TipoOrdinativo, DettagliopagoPA.NumeroOrdinativo, DettagliopagoPA.ProgOrdinativo";
            this.tableName = "DettagliopagoPA INNER JOIN TestapagoPA ON DettagliopagoPA.TipopagoPA = TestapagoPA.TipopagoPA AND DettagliopagoPA.AnnopagoPA = TestapagoPA.AnnopagoPA AND DettagliopagoPA.NumeropagoPA = TestapagoPA.NumeropagoPA INNER JOIN TabellaCausaliVer ON DettagliopagoPA.IdCodiceCausali = TabellaCausaliVer.IdCodiceCausali";
            this.whereCond = where;
            this.orderBy = "AnnoCompetenza asc , DataValuta asc ,TestapagoPA.NumeropagoPA asc ";
        }

        /// <summary>
        /// pagoPA counterpart of DettaglioRicevuteModificaGridDetails, with the same column set and
        /// the constant Segnalazione column.
        /// </summary>
        public void DettagliopagoPAModificaGridDetails(string where)
        {
            this.itemName = "AnnoCompetenza,Importo,DettagliopagoPA.IdCodiceCausali as CodiceCausale,RTRIM(TabellaCausaliVer.Descrizione) as DescrCausale,'' as Segnalazione,AnnoOrdinativo, TipoOrdinativo, NumeroOrdinativo,ProgOrdinativo,AnnoVisibileinStampa";
            this.tableName = "DettagliopagoPA  INNER JOIN TabellaCausaliVer ON DettagliopagoPA.IdCodiceCausali = TabellaCausaliVer.IdCodiceCausali";
            this.whereCond = where;
            this.orderBy = "AnnoCompetenza ASC";
        }

        /// <summary>
        /// Tax-roll rows with coded fields turned into labels. TipoRuolo 'O' becomes 'Ordinario'
        /// and anything else 'Suppletivo'. TipoElaborazione 'A' becomes 'Automatica' and anything
        /// else 'Manuale'.
        /// </summary>
        public void RuoliGridDetails(string where)
        {
            this.itemName = "AnnoRuolo, AnnoCompetenza, CASE WHEN TipoRuolo = 'O' THEN 'Ordinario' ELSE 'Suppletivo' END AS TipoRuolo, TipoTributo AS Tributo, Importo,CASE WHEN TipoElaborazione = 'A' THEN 'Automatica' ELSE 'Manuale' END AS TipoElaborazione, CodiceIndirizzo AS TipoIndirizzoRAV";
            this.tableName = "Ruoli";
            this.whereCond = where;
            this.orderBy = "AnnoCompetenza asc, TipoRuolo asc";
        }

        /// <summary>
        /// Provvedimento shows 'Sgravio' for 'SG' and 'Discarico' otherwise. Both lookup tables are
        /// inner-joined, so a row whose outcome or reason code has no match is left out.
        /// </summary>
        public void SgraviGridDetails(string where)
        {
            // Emissione splits Numero after converting it to varchar(6): for 123456 the first two
            // characters "12", a slash, and the last four "3456" give "12/3456".
            this.itemName = "case when TipoProvvedimento = 'SG' then 'Sgravio' else 'Discarico' end as Provvedimento,AnnoRuolo, AnnoCompetenza, CASE WHEN TipoRuolo = 'O' THEN 'Ordinario' ELSE 'Suppletivo' END AS TipoRuolo, TipoTributo AS Tributo, Importo,Elenco,TipoMotiviSgraDisc.Descrizione as Motivo,dbo.CNV_DATA_NORMAL(DataRichiesta) as DataRichiesta,dbo.CNV_DATA_NORMAL(DataDefinizione) as DataDefinizione, Left(Convert(varchar(6),SgraviDiscarichi.Numero),2) + '/' + right(Convert(varchar(6),SgraviDiscarichi.Numero),4) as Emissione,TipoEsitoSgraDisc.Descrizione AS Esito";
            this.tableName = " SgraviDiscarichi INNER JOIN TipoEsitoSgraDisc ON SgraviDiscarichi.IdEsito = TipoEsitoSgraDisc.IdEsito INNER JOIN TipoMotiviSgraDisc ON SgraviDiscarichi.IdMotivo = TipoMotiviSgraDisc.IdMotivo";
            this.whereCond = where;
            this.orderBy = "AnnoCompetenza asc, TipoRuolo asc";
        }

        /// <summary>
        /// Superset of SgraviGridDetails. It also returns the raw codes (TipoProvvedimento,
        /// CodMotivo, CodEsito), Progressivo and the CNE and CC columns.
        /// </summary>
        public void SgraviModifyGridDetails(string where)
        {
            this.itemName = "TipoProvvedimento,case when TipoProvvedimento = 'SG' then 'Sgravio' else 'Discarico' end as Provvedimento,AnnoRuolo, AnnoCompetenza, CASE WHEN TipoRuolo = 'O' THEN 'Ordinario' ELSE 'Suppletivo' END AS TipoRuolo, TipoTributo,SgraviDiscarichi.Progressivo, Importo,SgraviDiscarichi.IdMotivo as CodMotivo,Elenco,TipoMotiviSgraDisc.Descrizione as Motivo,dbo.CNV_DATA_NORMAL(DataRichiesta) as DataRichiesta,dbo.CNV_DATA_NORMAL(DataDefinizione) as DataDefinizione, Left(Convert(varchar(6),SgraviDiscarichi.Numero),2) + '/' + right(Convert(varchar(6),SgraviDiscarichi.Numero),4) as Emissione,SgraviDiscarichi.IdEsito as CodEsito, TipoEsitoSgraDisc.Descrizione AS Esito, ProvinciaCNE, ComuneCNE, CCIntero, CCControCodice, CCConcessionaria";
            this.tableName = " SgraviDiscarichi INNER JOIN TipoEsitoSgraDisc ON SgraviDiscarichi.IdEsito = TipoEsitoSgraDisc.IdEsito INNER JOIN TipoMotiviSgraDisc ON SgraviDiscarichi.IdMotivo = TipoMotiviSgraDisc.IdMotivo";
            this.whereCond = where;
            this.orderBy = "AnnoCompetenza asc, TipoRuolo asc";
        }

        /// <summary>
        /// Detail rows joined to their distinta header on six columns at once: roll year, roll
        /// type, province, municipality, distinta date and progressive. A detail row matches only
        /// if all six agree.
        /// </summary>
        public void DistinteGridDetails(string where)
        {
            this.itemName = "TestaDistEsat.AnnoRuolo, AnnoCompetenza, CASE WHEN TestaDistEsat.TipoRuolo = 'O' THEN 'Ordinario' ELSE 'Suppletivo' END AS TipoRuolo,dbo.CNV_DATA_NORMAL(TestaDistEsat.DataDistinta) as DataDistinta, TestaDistEsat.ProgressivoDistinta as Prog,Imposta, Mora,Interessi, Compenso, Iva, TotaleSoggetto, TestaDistEsat.AnnoReversale,TestaDistEsat.NumeroReversale, TestaDistEsat.ProgressivoReversale";
            this.tableName = " DettDistEsat INNER JOIN  TestaDistEsat ON DettDistEsat.AnnoRuolo = TestaDistEsat.AnnoRuolo AND DettDistEsat.TipoRuolo = TestaDistEsat.TipoRuolo AND  DettDistEsat.ProvinciaCNE = TestaDistEsat.ProvinciaCNE AND DettDistEsat.ComuneCNE = TestaDistEsat.ComuneCNE AND  DettDistEsat.DataDistinta = TestaDistEsat.DataDistinta AND DettDistEsat.ProgressivoDistinta = TestaDistEsat.ProgressivoDistinta";
            this.whereCond = where;
            this.orderBy = "AnnoCompetenza asc, TipoRuolo asc";
        }

        /// <summary>
        /// Roll refunds from a single table, with TipoRuolo turned into a label as in
        /// RuoliGridDetails.
        /// </summary>
        public void RimborsiGridDetails(string where)
        {
            this.itemName = "AnnoRuolo,AnnoCompetenza, CASE WHEN TipoRuolo = 'O' THEN 'Ordinario' ELSE 'Suppletivo' END AS TipoRuolo,  NumeroRimborso, ProgressivoRimborso, Importo, RiferimentoVerbale, dbo.CNV_DATA_NORMAL(DataLiquidazione) as DataLiquidazione";
            this.tableName = " DettaglioRimborsiEsattoriali";
            this.whereCond = where;
            this.orderBy = "AnnoCompetenza asc, TipoRuolo asc";
        }

        /// <summary>
        /// The verbal reason comes through an inner join, so a verbal with no matching reason is
        /// left out. ISNULL turns a NULL description into an empty string.
        /// </summary>
        public void VerbaliGridDetails(string where)
        {
            this.itemName = "AnnoRuolo, CASE WHEN TipoRuolo = 'O' THEN 'Ordinario' ELSE 'Suppletivo' END AS TipoRuolo,VerbaliEsattoriali.NumeroVerbale,ISNULL(TipoMotiviVerbaliEsattoriali.Descrizione,'') as Motivo, dbo.CNV_DATA_NORMAL(VerbaliEsattoriali.DataCompilazione) as DataCompilazione,dbo.CNV_DATA_NORMAL(VerbaliEsattoriali.DataArrivo) as DataArrivo, dbo.CNV_DATA_NORMAL(VerbaliEsattoriali.DataRestituzione) as DataRestituzione,VerbaliEsattoriali.NumeroRimborso, VerbaliEsattoriali.ProgressivoRimborso";
            this.tableName = " VerbaliEsattoriali INNER JOIN TipoMotiviVerbaliEsattoriali ON VerbaliEsattoriali.IdMotivoVerbale = TipoMotiviVerbaliEsattoriali.IdMotivo";
            this.whereCond = where;
            this.orderBy = "AnnoRuolo asc, TipoRuolo asc";
        }

        /// <summary>
        /// Accounting detail lines with labels: TipoRecord 'V' shows 'Storno' and every other value
        /// 'Emissione'. Both lookup tables are inner-joined.
        /// </summary>
        public void RiepilogoContabilizzazioniGridDetails(string where)
        {
            this.itemName = "CASE WHEN IcgsDettaglio.TipoRecord = 'V' THEN 'Storno' ELSE 'Emissione' END AS Operazione, IcgsDettaglio.IdContabilizzazione, IcgsDettaglio.TipoRicevuta, IcgsDettaglio.AnnoRicevuta, IcgsDettaglio.NumeroRicevuta, dbo.CNV_DATA_NORMAL(IcgsDettaglio.DataPagamento)  AS DataPagamento, dbo.CNV_DATA_NORMAL(IcgsDettaglio.DataValuta) AS DataValuta, dbo.CNV_DATA_NORMAL(IcgsDettaglio.DataInserimento) AS DataInserimento, TipoFormePagamento.Descrizione AS FormaPagamento, IcgsDettaglio.AnnoCompetenza, IcgsDettaglio.IdCodiceCausali as Causale, TabellaCausaliVer.Descrizione AS DescrizioneCausale, IcgsDettaglio.Capitolo, IcgsDettaglio.CompResidui, IcgsDettaglio.AnnoOrdinativo, IcgsDettaglio.TipoOrdinativo, IcgsDettaglio.NumeroOrdinativo, IcgsDettaglio.ProgOrdinativo, IcgsDettaglio.Importo, IcgsDettaglio.StatoRicevuta, IcgsDettaglio.Errore";
            this.tableName = "IcgsDettaglio INNER JOIN TipoFormePagamento ON IcgsDettaglio.IdFormePagamento = TipoFormePagamento.IdFormePagamento INNER JOIN TabellaCausaliVer ON IcgsDettaglio.IdCodiceCausali = TabellaCausaliVer.IdCodiceCausali";
            this.whereCond = where;
            this.orderBy = "AnnoRicevuta,NumeroRicevuta";
        }
        /// <summary>
        /// Payment-form list; convert(bit,0) adds a Selezionato column that is 0 on every row.
        /// </summary>
        public void ListaFormePagamento(string where)
        {
            this.itemName = "convert(bit,0) as Selezionato,IdFormePagamento, Descrizione";
            this.tableName = "TipoFormePagamento";
            this.whereCond = where;
            this.orderBy = "IdFormePagamento";
        }

        /// <summary>
        /// Reason list with the same constant Selezionato column, sorted by code.
        /// </summary>
        public void ListaCausali(string where)
        {
            this.itemName = "CONVERT(bit, 0) AS Selezionato, IdCodiceCausali, Descrizione, CompResidui";
            this.tableName = "TabellaCausaliVer";
            this.whereCond = where;
            this.orderBy = "IdCodiceCausali";
        }

        /// <summary>
        /// Distinta detail lines with the member's number and trimmed names. Segnalazione is a
        /// constant empty column on every row.
        /// </summary>
        public void DistinteEsattorialiModificaGridDetails(string where)
        {
            this.itemName = "DatiIscritto.IdDatiIscritto,AnnoCompetenza,Matricola, CodiceFiscale, rtrim(Cognome) as Cognome, rtrim(Nome) as Nome, TipoPosizioneGiuridica, Imposta, Mora,Interessi,Compenso, Iva, TotaleSoggetto, '' as Segnalazione";
            this.tableName = "DettDistEsat INNER JOIN  DatiIscritto ON DettDistEsat.IdDatiIscritto = DatiIscritto.IdDatiIscritto INNER JOIN AnagraficaPersona ON DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica";
            this.whereCond = where;
            this.orderBy = "CodiceFiscale asc";
        }


        /// <summary>
        /// Same columns and joins as DistinteEsattorialiModificaGridDetails, minus Segnalazione,
        /// with an empty sort list.
        /// </summary>
        public void RimborsiDistinteEsattorialiNuovoGridDetails(string where)
        {
            this.itemName = "DatiIscritto.IdDatiIscritto,AnnoCompetenza,Matricola, CodiceFiscale, rtrim(Cognome) as Cognome, rtrim(Nome) as Nome, TipoPosizioneGiuridica, Imposta, Mora,Interessi,Compenso, Iva, TotaleSoggetto";
            this.tableName = "DettDistEsat INNER JOIN  DatiIscritto ON DettDistEsat.IdDatiIscritto = DatiIscritto.IdDatiIscritto INNER JOIN AnagraficaPersona ON DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica";
            this.whereCond = where;
            this.orderBy = "";
        }

        /// <summary>
        /// Reads RimborsoDistEsat instead of DettDistEsat and adds the roll, distinta, mandate and
        /// refund-date columns; the sort list is empty.
        /// </summary>
        public void RimborsiDistinteEsattorialiModificaGridDetails(string where)
        {
            this.itemName = "DatiIscritto.IdDatiIscritto,AnnoCompetenza,Matricola, CodiceFiscale, rtrim(Cognome) as Cognome, rtrim(Nome) as Nome, TipoPosizioneGiuridica, Imposta, Mora,Interessi,Compenso, Iva, TotaleSoggetto, AnnoRuolo, TipoRuolo, RimborsoDistEsat.ProvinciaCNE, RimborsoDistEsat.ComuneCNE, dbo.CNV_DATA_NORMAL(RimborsoDistEsat.DataDistinta) as DataDistinta, RimborsoDistEsat.ProgressivoDistinta, Matricola, rtrim(Cognome) as Cognome, rtrim(Nome) as Nome, AnnoMandato, NumeroMandato, ProgressivoMandato, dbo.CNV_DATA_NORMAL(RimborsoDistEsat.DataRimborso) as DataRimborso";
            this.tableName = "RimborsoDistEsat INNER JOIN  DatiIscritto ON RimborsoDistEsat.IdDatiIscritto = DatiIscritto.IdDatiIscritto INNER JOIN AnagraficaPersona ON DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica";
            this.whereCond = where;
            this.orderBy = "";
        }

        /// <summary>
        /// itemName "*" returns every column of the table, so the columns read later depend on the
        /// table's current layout.
        /// </summary>
        public void TabellaRateizzazionePraticanti(string where)
        {
            this.itemName = "*";
            this.tableName = "TabellaDettaglioRateizzazionePraticanti";
            this.whereCond = where;
            this.orderBy = "ScadenzaGG";
        }

        /// <summary>
        /// Alert settings per user; the left join keeps settings whose UserId has no row in Utenti.
        /// Utente is the trimmed surname and name joined by a space.
        /// </summary>
        public void TabellaParametriAvvisiProvvedimentiVarPosGiur(string where)
        {
            this.itemName = "IdTabellaParametriAlertProvvedimentiUtenti, IdTabellaParametriAlertProvvedimenti, RTrim(Cognome) + ' ' + RTrim(Nome) As Utente, TabellaParametriAlertProvvedimentiUtenti.UserId, SeAlertIscritti, SeAlertEmail, SeAlertWorkFlow";
            this.tableName = "TabellaParametriAlertProvvedimentiUtenti Left Join Utenti On TabellaParametriAlertProvvedimentiUtenti.UserId = Utenti.UserId";
            this.whereCond = where;
            this.orderBy = "Utente";
        }

        /// <summary>
        /// Legal-position list, again with a constant Selezionato bit column set to 0.
        /// </summary>
        public void ListaPosizioniGiuridiche(string where)
        {
            this.itemName = "CONVERT(bit, 0) AS Selezionato, TipoPosizioneGiuridica, Descrizione";
            this.tableName = "TipoPosGiuridiche";
            this.whereCond = where;
            this.orderBy = "TipoPosizioneGiuridica";
        }

        /// <summary>
        /// Medal rows for members. Medaglia maps 'A', 'O' and 'P' to 'Argento', 'Oro' and
        /// 'Platino'. The CASE has no ELSE, so any other code gives NULL. isnull turns a NULL
        /// address from dbo.NormalizzaIndirizzo into an empty string.
        /// </summary>
        public void DettaglioMedaglie(string where)
        {
            this.itemName = "Medaglie.IdMedaglie, dbo.CNV_DATA_NORMAL(Medaglie.IdDataCerimonia) AS IdDataCerimonia, Medaglie.IdDatiIscritto, Medaglie.IdTipoRitiro, DatiIscritto.Matricola AS NumIscr, AnagraficaPersona.Cognome, AnagraficaPersona.Nome, DatiIscritto.TipoPosizioneGiuridica, CASE WHEN Medaglie.TipoMedaglia = 'A' THEN 'Argento' WHEN Medaglie.TipoMedaglia = 'O' THEN 'Oro' WHEN Medaglie.TipoMedaglia = 'P' THEN 'Platino' END AS Medaglia, dbo.CNV_DATA_NORMAL(Medaglie.DataCalcoloAnzianita) AS DataCalcoloAnzianità, Medaglie.AnniAnzianita as Anzianità, dbo.CNV_DATA_NORMAL(Medaglie.DataRitiro) AS DataRitiro, TipoMotRitMedaglie.Descrizione AS ModalitàRitiro, Medaglie.TipoInserimento AS TipoElaborazione,isnull((dbo.NormalizzaIndirizzo(AnagraficaPersona.IdAnagrafica,'RE')),'') as IndirizzoResidenza";
            // Inner joins require the member and person records to exist; the pickup type uses a
            // left join, so medals not yet collected are still listed.
            this.tableName = "Medaglie INNER JOIN DatiIscritto ON Medaglie.IdDatiIscritto = DatiIscritto.IdDatiIscritto INNER JOIN AnagraficaPersona ON DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica LEFT OUTER JOIN TipoMotRitMedaglie ON Medaglie.IdTipoRitiro = TipoMotRitMedaglie.IdTipoRitiro";
            this.whereCond = where;
            this.orderBy = "Cognome,Nome";
        }

        /// <summary>
        /// Reads the ViewCandidatiEffettiviEsami view. Aliases with spaces or dots are written in
        /// square brackets so SQL Server accepts them as single names.
        /// </summary>
        public void DettaglioSessEsamiPraticGridDetails(string where)
        {
            this.itemName = "IdDettaglioSessioniEsami, IdIstituto, Istituto, IdDatiPraticante, Matricola, TipoPosizioneGiuridica As [Tipo posiz. giur.], Cognome, Nome, CodiceFiscale As [Cod. fiscale], Sesso, DataNascita As [Data nascita], DataDomanda As [Data domanda], AnnoProtocollo As [Anno prot.], NumeroProtocollo As [Num. prot.], IdTipoIrregolaritaDomanda As [Cod. irreg. domanda], DescIrregDomanda As [Descr. irreg. domanda], IdDatiEsterno, IdPosizione, Posizione, PossessoRequisito As [Possesso requisito], DataMaturazioneRequisito As [Data maturaz. req.], CodiceIndirizzo As [Cod. ind.]";
            this.tableName = "ViewCandidatiEffettiviEsami";
            this.whereCond = where;
            this.orderBy = "Istituto, Cognome, Nome";
        }
    }
}
