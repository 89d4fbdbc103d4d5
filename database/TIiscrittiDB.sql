-- TIiscrittiDB: the board's register database (members, trainees, companies, payments, tax rolls).
-- Tables, views, scalar functions and stored procedures used by the program, in T-SQL.
-- Conventions kept from the program's SQL:
--   * dates the program writes through normalize(..,"datetime") are text 'yyyy-MM-dd' (nvarchar(10));
--   * IDENTITY int keys where ModifyTable reads @@identity, uniqueidentifier where it uses NewId();
--   * tables filled by INSERT without a column list keep the column order of those statements.

-- =====================================================================================
-- Anagrafiche (people, companies, addresses, contacts)
-- =====================================================================================

CREATE TABLE dbo.AnagraficaPersona (
    IdAnagrafica int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Cognome nvarchar(100) NULL,
    Nome nvarchar(100) NULL,
    DenominazioneAna nvarchar(255) NULL,
    SePersonaFisica bit NULL,
    CodiceFiscale nvarchar(16) NULL,
    Sesso nvarchar(1) NULL,
    DataNascita nvarchar(10) NULL,
    ComuneNascita nvarchar(100) NULL,
    ProvinciaNascita nvarchar(2) NULL,
    BelfioreNascita nvarchar(4) NULL,
    CkCodFis int NULL,
    SeVisibilePosta bit NULL DEFAULT (0),
    SeVisibileNumeroMobile bit NULL DEFAULT (0),
    SeVisibilePartitaIVA bit NULL DEFAULT (0)
)
GO

-- positional INSERT: IdAnagraficaCnt, email, pec, NumeroMobile
CREATE TABLE dbo.Contatti (
    IdAnagraficaCnt int NOT NULL PRIMARY KEY,
    Email nvarchar(255) NULL,
    Pec nvarchar(255) NULL,
    NumeroMobile nvarchar(50) NULL
)
GO

-- positional INSERT from the address grid ("Select * From Indirizzi"): every column but Progressivo, in this order
CREATE TABLE dbo.Indirizzi (
    Progressivo int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdAnagrafica int NOT NULL,
    CodiceIndirizzo nvarchar(10) NULL,
    Denominazione nvarchar(255) NULL,
    NumeroCivico nvarchar(20) NULL,
    Lettera nvarchar(10) NULL,
    Kma nvarchar(20) NULL,
    Kmb nvarchar(20) NULL,
    Palazzina nvarchar(20) NULL,
    Scala nvarchar(20) NULL,
    Piano nvarchar(20) NULL,
    Interno nvarchar(20) NULL,
    CAP nvarchar(10) NULL,
    Comune nvarchar(100) NULL,
    Provincia nvarchar(2) NULL,
    CodiceBelfiore nvarchar(4) NULL,
    Frazione nvarchar(100) NULL,
    Presso nvarchar(255) NULL,
    Telefono nvarchar(50) NULL,
    CodiceCircoscrizione nvarchar(10) NULL
)
GO

-- positional INSERT: Catastale, Comune, Provincia, DenominazioneEstera, Stato, StatoEsteso, SeDeprecato
CREATE TABLE dbo.Belfiore (
    Catastale nvarchar(4) NOT NULL PRIMARY KEY,
    Comune nvarchar(100) NULL,
    Provincia nvarchar(2) NULL,
    DenominazioneEstera nvarchar(100) NULL,
    Stato nvarchar(100) NULL,
    StatoEsteso nvarchar(255) NULL,
    SeDeprecato bit NULL DEFAULT (0)
)
GO

-- =====================================================================================
-- Albo (members)
-- =====================================================================================

CREATE TABLE dbo.DatiIscritto (
    IdDatiIscritto int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdAnagrafica int NOT NULL,
    Matricola int NULL,
    TipoPosizioneGiuridica nvarchar(10) NULL,
    PartitaIva nvarchar(20) NULL,
    CodiceAttivitaIva nvarchar(20) NULL,
    AnnoDiploma int NULL,
    VotoDiploma int NULL,
    BaseVotoDiploma int NULL,
    CodiceAttivita nvarchar(20) NULL,
    SeGeometraLaureato nvarchar(10) NULL,
    AnnoEsameAbilitazione int NULL,
    VotazioneEsameAbilitazione int NULL,
    EsenzioneEsameAbilitazione nvarchar(10) NULL,
    SeritiroSigillo nvarchar(10) NULL,
    NuoviSigilliConsegnati int NULL,
    MatricolaCassaGeometri nvarchar(20) NULL,
    PosGiuridicaCassaGeometri nvarchar(10) NULL,
    NumIscrizioneVigilidelFuoco nvarchar(50) NULL,
    DataIscrizioneVigilidelFuoco nvarchar(10) NULL,
    annoprotvigilidelfuoco int NULL,
    numeroprotvigilidelfuoco int NULL,
    emissionecertvigilidelfuoco nvarchar(10) NULL,
    EnteDipendente nvarchar(255) NULL,
    PartitaIvaStudio nvarchar(20) NULL,
    CodiceAttivitaIvaStudio nvarchar(20) NULL,
    SeAttesaNotificaSospensione bit NULL DEFAULT (0),
    SeRiconsegnaSigillo bit NULL DEFAULT (0),
    SeRiconsegnaTesserino bit NULL DEFAULT (0),
    SeProvvedimentoNonUfficializzato bit NULL DEFAULT (0),
    VotoLaurea int NULL,
    VotoLaureaLode bit NULL DEFAULT (0),
    AnnoLaurea int NULL
)
GO

-- positional INSERT: IdDatiIscritto, DataDecorrenza, Datatermine, TipoPosizioneGiuridica, Matricola, DataRichiesta,
-- DataDelibera, NumeroDelibera, IdCollegi, IdMotivoVariazione, SeQuotaDovuta, DataScadenza
CREATE TABLE dbo.VarGiuriIscritto (
    IdDatiIscritto int NOT NULL,
    DataDecorrenza nvarchar(10) NOT NULL,
    DataTermine nvarchar(10) NULL,
    TipoPosizioneGiuridica nvarchar(10) NOT NULL,
    Matricola int NULL,
    DataRichiesta nvarchar(10) NULL,
    DataDelibera nvarchar(10) NULL,
    NumeroDelibera int NULL,
    IdCollegi int NULL,
    IdMotivoVariazione int NULL,
    SeQuotaDovuta nvarchar(10) NULL,
    DataScadenza nvarchar(10) NULL,
    CONSTRAINT PK_VarGiuriIscritto PRIMARY KEY (IdDatiIscritto, DataDecorrenza, TipoPosizioneGiuridica)
)
GO

-- positional INSERT: same order as VarGiuriIscritto
CREATE TABLE dbo.VarGiuriSospensioniIscritto (
    IdDatiIscritto int NOT NULL,
    DataDecorrenza nvarchar(10) NOT NULL,
    DataTermine nvarchar(10) NULL,
    TipoPosizioneGiuridica nvarchar(10) NOT NULL,
    Matricola int NULL,
    DataRichiesta nvarchar(10) NULL,
    DataDelibera nvarchar(10) NULL,
    NumeroDelibera int NULL,
    IdCollegi int NULL,
    IdMotivoVariazione int NULL,
    SeQuotaDovuta nvarchar(10) NULL,
    DataScadenza nvarchar(10) NULL,
    ProgVariazioneGiuridica int IDENTITY(1,1) NOT NULL,
    CONSTRAINT PK_VarGiuriSospensioniIscritto PRIMARY KEY (IdDatiIscritto, DataDecorrenza, TipoPosizioneGiuridica)
)
GO

-- positional INSERT: AnnoEsonero, IdDatiIscritto, DataDelibera, NumeroDelibera, IdMotivoEsonero, DataInserimentoEsonero
CREATE TABLE dbo.Esoneri (
    AnnoEsonero int NOT NULL,
    IdDatiIscritto int NOT NULL,
    DataDelibera nvarchar(10) NULL,
    NumeroDelibera int NULL,
    IdMotivoEsonero int NULL,
    DataInserimentoEsonero nvarchar(10) NULL,
    CONSTRAINT PK_Esoneri PRIMARY KEY (AnnoEsonero, IdDatiIscritto)
)
GO

-- positional INSERT: IdDatiIscritto, IdCollegi, Dataiscrizione, DataCancellazione, SeRegolareContr, IdMotivoVariazione
CREATE TABLE dbo.Trasferimenti (
    Progressivo int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdDatiIscritto int NOT NULL,
    IdCollegi int NULL,
    DataIscrizione nvarchar(10) NULL,
    DataCancellazione nvarchar(10) NULL,
    SeRegolareContr nvarchar(10) NULL,
    IdMotivoVariazione int NULL
)
GO

-- positional INSERT: idDatiIscritto, DataDelibera, NumeroDelibera, IdMotivoSanzione
CREATE TABLE dbo.SanzioniIscritto (
    IdSanzioni int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdDatiIscritto int NOT NULL,
    DataDelibera nvarchar(10) NULL,
    NumeroDelibera int NULL,
    IdMotivoSanzione int NULL
)
GO

-- positional INSERT: IdDatiIscritto, TipoProvvedimento, DataProvvedimento, SigilliConsegnati
CREATE TABLE dbo.ProvvedimentiSigilli (
    IdSigilli int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdDatiIscritto int NOT NULL,
    TipoProvvedimento nvarchar(10) NULL,
    DataProvvedimento nvarchar(10) NULL,
    SigilliConsegnati int NULL
)
GO

-- positional INSERT: IdDatiIscritto, DataConsegnaFirma, DataRitiroFirma
CREATE TABLE dbo.FirmaDigitale (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdDatiIscritto int NOT NULL,
    DataConsegnaFirma nvarchar(10) NULL,
    DataRitiroFirma nvarchar(10) NULL
)
GO

-- positional INSERT: IdDatiIscritto, DataRilascio, SeDuplicato
CREATE TABLE dbo.RilascioTesserini (
    IdRilascio int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdDatiIscritto int NOT NULL,
    DataRilascio nvarchar(10) NULL,
    SeDuplicato bit NULL DEFAULT (0)
)
GO

-- positional INSERT: IdDatiIscritto, NumIscrizioneVigilidelFuoco, DataIscrizioneVigilidelFuoco, annoprotvigilidelfuoco,
-- numeroprotvigilidelfuoco, emissionecertvigilidelfuoco, DataVariazione
CREATE TABLE dbo.StoricoVVFF (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdDatiIscritto int NOT NULL,
    NumIscrizioneVigilidelFuoco nvarchar(50) NULL,
    DataIscrizioneVigilidelFuoco nvarchar(10) NULL,
    annoprotvigilidelfuoco int NULL,
    numeroprotvigilidelfuoco int NULL,
    emissionecertvigilidelfuoco nvarchar(10) NULL,
    DataVariazione nvarchar(10) NULL
)
GO

CREATE TABLE dbo.TestaProvvedimentiSospensioneMorositàAlbo (
    IdTestaProvvedimentiSospensioneMorositàAlbo int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdDatiIscritto int NOT NULL,
    DataProvvedimento nvarchar(10) NULL,
    DataDelibera nvarchar(10) NULL,
    NumeroDelibera int NULL,
    Note nvarchar(max) NULL
)
GO

-- positional INSERT: IdTestaProvvedimentiSospensioneMorositàAlbo, Anno
CREATE TABLE dbo.AnniProvvedimentiSospensioneMorositàAlbo (
    IdAnniProvvedimentiSospensioneMorositàAlbo int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdTestaProvvedimentiSospensioneMorositàAlbo int NOT NULL,
    Anno int NULL
)
GO

CREATE TABLE dbo.Medaglie (
    IdMedaglie int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdDataCerimonia nvarchar(10) NOT NULL,
    IdDatiIscritto int NOT NULL,
    TipoMedaglia nvarchar(50) NULL,
    TipoInserimento nvarchar(10) NULL,
    DataCalcoloAnzianita nvarchar(10) NULL,
    AnniAnzianita int NULL,
    IdTipoRitiro nvarchar(10) NULL,
    DataRitiro nvarchar(10) NULL
)
GO

CREATE TABLE dbo.VerbaliEsattoriali (
    IdDatiIscritto int NOT NULL,
    NumeroVerbale int NULL,
    AnnoRuolo int NULL,
    TipoRuolo nvarchar(10) NULL,
    IdMotivoVerbale int NULL,
    DataCompilazione nvarchar(10) NULL,
    DataArrivo nvarchar(10) NULL,
    DataRestituzione nvarchar(10) NULL,
    NumeroRimborso int NULL,
    ProgressivoRimborso int NULL
)
GO

-- =====================================================================================
-- Registro (trainees)
-- =====================================================================================

CREATE TABLE dbo.DatiPraticante (
    IdDatiPraticante int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdAnagrafica int NOT NULL,
    Matricola int NULL,
    TipoPosizioneGiuridica nvarchar(10) NULL,
    AnnoEsameAbilitazione int NULL,
    VotazioneEsameAbilitazione int NULL,
    IstitutoDiploma nvarchar(255) NULL,
    AnnoDiploma int NULL,
    VotoDiploma int NULL,
    BaseVotoDiploma int NULL,
    GiornidiPratica int NULL,
    DataInizioTirocinio nvarchar(10) NULL,
    DataFineTirocinio nvarchar(10) NULL,
    MatricolaCassaGeometri nvarchar(20) NULL,
    PosGiuridicaCassaGeometri nvarchar(10) NULL,
    EsitoTirocinio nvarchar(50) NULL,
    SeRateizzVersamento nvarchar(10) NULL,
    NumeroPraticante int NULL
)
GO

-- positional INSERT: IdDatiPraticante, DataDecorrenza, Progressivo, Datatermine, TipoPosizioneGiuridica, Matricola,
-- DataRichiesta, DataDelibera, NumeroDelibera, IdMotivoVariazione, AnnoProtocollo, NumeroProtocollo
CREATE TABLE dbo.VarGiuriPraticante (
    IdDatiPraticante int NOT NULL,
    DataDecorrenza nvarchar(10) NOT NULL,
    Progressivo int NOT NULL,
    DataTermine nvarchar(10) NULL,
    TipoPosizioneGiuridica nvarchar(10) NOT NULL,
    Matricola int NULL,
    DataRichiesta nvarchar(10) NULL,
    DataDelibera nvarchar(10) NULL,
    NumeroDelibera int NULL,
    IdMotivoVariazione int NULL,
    AnnoProtocollo int NULL,
    NumeroProtocollo int NULL,
    CONSTRAINT PK_VarGiuriPraticante PRIMARY KEY (IdDatiPraticante, DataDecorrenza, Progressivo, TipoPosizioneGiuridica)
)
GO

-- positional INSERT: IdDatiProfessionisti, idDatiIscritto, IdDatiPraticante, DataInizioPrat, SeLavoroSubordinato, SeFormazione, SePratAttivo
CREATE TABLE dbo.LinkPraticanteProf (
    IdLinkPraticantiProf int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdDatiProfessionisti int NULL,
    IdDatiIscritto int NULL,
    IdDatiPraticante int NOT NULL,
    DataInizioPrat nvarchar(10) NULL,
    SeLavoroSubordinato nvarchar(10) NULL,
    SeFormazione nvarchar(10) NULL,
    SePratAttivo nvarchar(10) NULL
)
GO

-- positional INSERT: IdDatiPraticante, DataRelazione, EsitoRelazione
CREATE TABLE dbo.RelazioniPraticanti (
    IdRelazioni int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdDatiPraticante int NOT NULL,
    DataRelazione nvarchar(10) NULL,
    EsitoRelazione nvarchar(50) NULL
)
GO

-- positional INSERT: IdDatiPraticante, DataSospensione, GiorniSosp, SeSospValida, IdMotivoSospensione, DataRipresa, GiorniPratica
CREATE TABLE dbo.SospensRipresePratic (
    Progressivo int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdDatiPraticante int NOT NULL,
    DataSospensione nvarchar(10) NULL,
    GiorniSosp int NULL,
    SeSospValida nvarchar(10) NULL,
    IdMotivoSospensione int NULL,
    DataRipresa nvarchar(10) NULL,
    GiorniPratica int NULL
)
GO

-- positional INSERT: IdDatiPraticante, CodiceDipendenza, DataInizio, DataFine, IdCollegi, SeRelazione, GiorniCumulo, EsitoPositivo
CREATE TABLE dbo.CumuliDipenPrat (
    Progressivo int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdDatiPraticante int NOT NULL,
    CodiceDipendenza nvarchar(10) NULL,
    DataInizio nvarchar(10) NULL,
    DataFine nvarchar(10) NULL,
    IdCollegi int NULL,
    SeRelazione nvarchar(10) NULL,
    GiorniCumulo int NULL,
    EsitoPositivo nvarchar(10) NULL
)
GO

-- positional INSERT: IdDatiPraticante, IdMotivoEsonero, DataDelibera, NumeroDelibera
CREATE TABLE dbo.EsoneriPraticanti (
    IdDatiPraticante int NOT NULL,
    IdMotivoEsonero int NULL,
    DataDelibera nvarchar(10) NULL,
    NumeroDelibera int NULL
)
GO

-- =====================================================================================
-- Esterni, professionisti, S.T.P. (professional companies)
-- =====================================================================================

-- positional INSERT: IdAnagrafica, matricola, TipoPosizioneGiuridica, PartitaIva, CodiceAttivitaIva, CodiceAttivita
CREATE TABLE dbo.DatiEsterni (
    IdDatiEsterno int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdAnagrafica int NOT NULL,
    Matricola int NULL,
    TipoPosizioneGiuridica nvarchar(10) NULL,
    PartitaIva nvarchar(20) NULL,
    CodiceAttivitaIva nvarchar(20) NULL,
    CodiceAttivita nvarchar(20) NULL
)
GO

-- positional INSERT: TipoProfessionista, NumeroProfessionista, SubCodiceProfessionista, IdAnagrafica, PartitaIva,
-- CodiceAttivitaIva, CodiceAttivita, DataIscrizAlbo, SiglaCollegio, IdCollegi
CREATE TABLE dbo.DatiProfessionista (
    IdDatiProfessionisti int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TipoProfessionista nvarchar(10) NULL,
    NumeroProfessionista int NULL,
    SubCodiceProfessionista nvarchar(10) NULL,
    IdAnagrafica int NOT NULL,
    PartitaIva nvarchar(20) NULL,
    CodiceAttivitaIva nvarchar(20) NULL,
    CodiceAttivita nvarchar(20) NULL,
    DataIscrizAlbo nvarchar(10) NULL,
    SiglaCollegio nvarchar(10) NULL,
    IdCollegi int NULL
)
GO

CREATE TABLE dbo.DatiSocProf (
    IdDatiSocProf int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdAnagrafica int NOT NULL,
    Matricola int NULL,
    TipoPosizioneGiuridica nvarchar(10) NULL,
    PartitaIva nvarchar(20) NULL,
    CodiceAttivitaIva nvarchar(20) NULL,
    AnnoCostituzione int NULL,
    AnnoRegistrazioneCCIAA int NULL,
    NumeroregistrazioneCCIAA nvarchar(50) NULL,
    SeRitiroSigillo nvarchar(10) NULL,
    NuoviSigilliConsegnati int NULL,
    MatricolaCassaGeometri nvarchar(20) NULL,
    PosGiuridicaCassaGeometri nvarchar(10) NULL,
    DataRitiroNuovoSigillo nvarchar(10) NULL,
    DataTimbro nvarchar(10) NULL
)
GO

-- positional INSERT: IdDatiSocProf, DataDecorrenza, Datatermine, TipoPosizioneGiuridica, Matricola, DataRichiesta,
-- DataDelibera, NumeroDelibera, IdCollegi, IdMotivoVariazione, SeQuotaDovuta, DataScadenza
CREATE TABLE dbo.VarGiuriSocProf (
    IdDatiSocProf int NOT NULL,
    DataDecorrenza nvarchar(10) NOT NULL,
    DataTermine nvarchar(10) NULL,
    TipoPosizioneGiuridica nvarchar(10) NOT NULL,
    Matricola int NULL,
    DataRichiesta nvarchar(10) NULL,
    DataDelibera nvarchar(10) NULL,
    NumeroDelibera int NULL,
    IdCollegi int NULL,
    IdMotivoVariazione int NULL,
    SeQuotaDovuta nvarchar(10) NULL,
    DataScadenza nvarchar(10) NULL,
    CONSTRAINT PK_VarGiuriSocProf PRIMARY KEY (IdDatiSocProf, DataDecorrenza, TipoPosizioneGiuridica)
)
GO

-- positional INSERT: IdDatiProfessionisti, idDatiIscritto, IdDatiEsterno, IdDatiSocProf, SeLegale, QuotaSocio
CREATE TABLE dbo.LinkSociSocProf (
    IdLinkSociSocProf int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdDatiProfessionisti int NULL,
    IdDatiIscritto int NULL,
    IdDatiEsterno int NULL,
    IdDatiSocProf int NOT NULL,
    SeLegale nvarchar(10) NULL,
    QuotaSocio money NULL
)
GO

-- positional INSERT: AnnoEsonero, IdDatiSocProf, DataDelibera, NumeroDelibera, IdMotivoEsonero, DataInserimentoEsonero
CREATE TABLE dbo.EsoneriSocProf (
    AnnoEsonero int NOT NULL,
    IdDatiSocProf int NOT NULL,
    DataDelibera nvarchar(10) NULL,
    NumeroDelibera int NULL,
    IdMotivoEsonero int NULL,
    DataInserimentoEsonero nvarchar(10) NULL,
    CONSTRAINT PK_EsoneriSocProf PRIMARY KEY (AnnoEsonero, IdDatiSocProf)
)
GO

-- positional INSERT: IdDatiSocProf, IdCollegi, Dataiscrizione, DataCancellazione, SeRegolareContr, IdMotivoVariazione
CREATE TABLE dbo.TrasferimentiSocProf (
    Progressivo int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdDatiSocProf int NOT NULL,
    IdCollegi int NULL,
    DataIscrizione nvarchar(10) NULL,
    DataCancellazione nvarchar(10) NULL,
    SeRegolareContr nvarchar(10) NULL,
    IdMotivoVariazione int NULL
)
GO

-- positional INSERT: IdDatiSocProf, DataDelibera, NumeroDelibera, IdMotivoSanzione
CREATE TABLE dbo.SanzioniSocProf (
    IdSanzioni int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdDatiSocProf int NOT NULL,
    DataDelibera nvarchar(10) NULL,
    NumeroDelibera int NULL,
    IdMotivoSanzione int NULL
)
GO

-- positional INSERT: IdDatiSocProf, TipoProvvedimento, DataProvvedimento, SigilliConsegnati
CREATE TABLE dbo.ProvvedimentiSigilliSocProf (
    IdSigilli int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdDatiSocProf int NOT NULL,
    TipoProvvedimento nvarchar(10) NULL,
    DataProvvedimento nvarchar(10) NULL,
    SigilliConsegnati int NULL
)
GO

-- positional INSERT: IdDatiSocProf, DataConsegnaFirma, DataRitiroFirma
CREATE TABLE dbo.FirmaDigitaleSocProf (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdDatiSocProf int NOT NULL,
    DataConsegnaFirma nvarchar(10) NULL,
    DataRitiroFirma nvarchar(10) NULL
)
GO

-- =====================================================================================
-- Esami di Stato praticanti (exam sessions, institutes, commissions)
-- =====================================================================================

CREATE TABLE dbo.TestaSessioniEsamiPraticanti (
    IdTesta int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Anno int NULL,
    Progressivo int NULL,
    Descrizione nvarchar(255) NULL,
    DataTerminePresentazDomande nvarchar(10) NULL,
    DataTermineComunicazNumeroCandidati nvarchar(10) NULL,
    DataTermineComunicazNominativoCand nvarchar(10) NULL,
    DataTermineConsegnaDomande nvarchar(10) NULL,
    DataInizioEsami nvarchar(10) NULL
)
GO

CREATE TABLE dbo.TestaSessioniEsamiPraticantiIstituti (
    IdTestaSessioniIstituti int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdTestaSessioniEsamiPraticanti int NOT NULL,
    IdDecodificaIstituti int NULL
)
GO

CREATE TABLE dbo.DettaglioSessioniEsamiPraticanti (
    IdDettaglioSessioniEsami int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdTestaSessioniIstituti int NULL,
    IdDatiPraticante int NULL,
    IdDatiEsterno int NULL,
    DataDomanda nvarchar(10) NULL,
    AnnoProtocollo int NULL,
    NumeroProtocollo int NULL,
    IdTipoIrregolaritaDomanda nvarchar(10) NULL,
    IdPosizione int NULL,
    PossessoRequisito nvarchar(10) NULL,
    DataMaturazioneRequisito nvarchar(10) NULL,
    CodiceIndirizzo nvarchar(10) NULL,
    Note nvarchar(max) NULL,
    Morosità nvarchar(10) NULL,
    TitoloStudio nvarchar(255) NULL,
    DataPrimaRelazione nvarchar(10) NULL,
    DataSecondaRelazione nvarchar(10) NULL,
    DataTerzaRelazione nvarchar(10) NULL,
    DataEffettivaMaturazioneRequisito nvarchar(10) NULL,
    EventualiRiduzioni nvarchar(255) NULL,
    AttivitàTecnicaSub nvarchar(10) NULL,
    DPR328 nvarchar(10) NULL,
    NumeroCommissione int NULL,
    VotoScritti int NULL,
    VotoFinale int NULL,
    DataOrali nvarchar(10) NULL,
    OraOrali int NULL,
    MinutiOrali int NULL,
    ProfEsternoDantePratica nvarchar(255) NULL,
    SeAssente bit NULL DEFAULT (0),
    SenonAmmessoOrali bit NULL DEFAULT (0),
    SenonAbilitato bit NULL DEFAULT (0)
)
GO

-- positional INSERT: IdDatiProfessionisti, idDatiIscritto, IdDatiEsterno, DataInizioPrat, SeLavoroSubordinato, SeFormazione, SePratAttivo
CREATE TABLE dbo.LinkCandidatoEsamiProf (
    IdLinkCandidatoEsamiProf int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdDatiProfessionisti int NULL,
    IdDatiIscritto int NULL,
    IdDatiEsterno int NOT NULL,
    DataInizioPrat nvarchar(10) NULL,
    SeLavoroSubordinato nvarchar(10) NULL,
    SeFormazione nvarchar(10) NULL,
    SePratAttivo nvarchar(10) NULL
)
GO

CREATE TABLE dbo.DettaglioCommissioniEsamiPraticanti (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdTestaSessioniIstituti int NULL,
    NumeroCommissione int NULL,
    IdDatiIscritto int NULL,
    SeEffettivo bit NULL DEFAULT (0),
    SeSupplente bit NULL DEFAULT (0),
    SePosizioneRegolare bit NULL DEFAULT (0),
    Note nvarchar(max) NULL,
    Materia nvarchar(255) NULL,
    ProgInserimento int NULL
)
GO

CREATE TABLE dbo.IstitutiEsamiPraticanti (
    IdIstituto int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Denominazione nvarchar(255) NULL,
    DenominazioneIndirizzo nvarchar(255) NULL,
    NumeroCivico nvarchar(20) NULL,
    Lettera nvarchar(10) NULL,
    Kma nvarchar(20) NULL,
    Kmb nvarchar(20) NULL,
    Palazzina nvarchar(20) NULL,
    Scala nvarchar(20) NULL,
    Piano nvarchar(20) NULL,
    Interno nvarchar(20) NULL,
    CAP nvarchar(10) NULL,
    Comune nvarchar(100) NULL,
    Provincia nvarchar(2) NULL,
    CodiceBelfiore nvarchar(4) NULL,
    Frazione nvarchar(100) NULL,
    Presso nvarchar(255) NULL,
    Telefono nvarchar(50) NULL,
    CodiceCircoscrizione int NULL
)
GO

-- =====================================================================================
-- Versamenti / rimborsi (receipts), pagoPA, accounting
-- =====================================================================================

CREATE TABLE dbo.TestaRicevuta (
    TipoRicevuta nvarchar(10) NOT NULL,
    AnnoRicevuta int NOT NULL,
    NumeroRicevuta int NOT NULL,
    IdDatiIscritto int NULL,
    IdDatiPraticante int NULL,
    IdDatiEsterno int NULL,
    DataPagamento nvarchar(10) NULL,
    DataValuta nvarchar(10) NULL,
    DataInserimento nvarchar(10) NULL,
    ImportoTotale money NULL,
    IdFormePagamento nvarchar(10) NULL,
    TotaleRimborso money NULL,
    SeBollo nvarchar(10) NULL,
    SeLegale nvarchar(10) NULL,
    StatoContabilizzazione nvarchar(10) NULL,
    IdDatiSocProf int NULL,
    ContabilizzazioneInibita int NULL DEFAULT (0),
    DataRimborso nvarchar(10) NULL,
    AnnoOrdinativoBollo int NULL,
    TipoOrdinativoBollo nvarchar(10) NULL,
    NumeroOrdinativoBollo int NULL,
    ProgOrdinativoBollo int NULL,
    CONSTRAINT PK_TestaRicevuta PRIMARY KEY (TipoRicevuta, AnnoRicevuta, NumeroRicevuta)
)
GO

CREATE TABLE dbo.DettaglioRicevute (
    IdDettRicevuta int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TipoRicevuta nvarchar(10) NOT NULL,
    AnnoRicevuta int NOT NULL,
    NumeroRicevuta int NOT NULL,
    AnnoCompetenza int NULL,
    IdCodiceCausali nvarchar(10) NULL,
    Importo float NULL,
    AnnoOrdinativo int NULL,
    TipoOrdinativo nvarchar(10) NULL,
    NumeroOrdinativo int NULL,
    ProgOrdinativo int NULL
)
GO

-- filled by INSERT ... SELECT without a column list (RicevuteRimborsi.cs): keep this order
CREATE TABLE dbo.ContabilizzazioneRicevute (
    TipoRicevuta nvarchar(10) NULL,
    AnnoRicevuta int NULL,
    NumeroRicevuta int NULL,
    IdDettRicevuta int NULL,
    IdDatiIscritto int NULL,
    IdDatiPraticante int NULL,
    IdDatiEsterno int NULL,
    DataPagamento nvarchar(10) NULL,
    DataValuta nvarchar(10) NULL,
    DataInserimento nvarchar(10) NULL,
    ImportoTotale money NULL,
    IdFormePagamento nvarchar(10) NULL,
    SeBollo nvarchar(10) NULL,
    SeLegale nvarchar(10) NULL,
    DataRimborso nvarchar(10) NULL,
    TotaleRimborso money NULL,
    AnnoCompetenza int NULL,
    IdCodiceCausali nvarchar(10) NULL,
    Importo money NULL,
    AnnoOrdinativo int NULL,
    TipoOrdinativo nvarchar(10) NULL,
    NumeroOrdinativo int NULL,
    ProgOrdinativo int NULL,
    AnnoOrdinativoBollo int NULL,
    TipoOrdinativoBollo nvarchar(10) NULL,
    NumeroOrdinativoBollo int NULL,
    ProgOrdinativoBollo int NULL,
    IdDatiSocProf int NULL
)
GO

CREATE TABLE dbo.TestapagoPA (
    TipopagoPA nvarchar(10) NOT NULL,
    AnnopagoPA int NOT NULL,
    NumeropagoPA int NOT NULL,
    IdDatiIscritto int NULL,
    IdDatiPraticante int NULL,
    IdDatiEsterno int NULL,
    DataPagamento nvarchar(10) NULL,
    DataValuta nvarchar(10) NULL,
    DataInserimento nvarchar(10) NULL,
    ImportoTotale money NULL,
    IdFormePagamento nvarchar(10) NULL,
    TotaleRimborso money NULL,
    SeBollo nvarchar(10) NULL,
    SeLegale nvarchar(10) NULL,
    StatoContabilizzazione nvarchar(10) NULL,
    IdDatiSocProf int NULL,
    ContabilizzazioneInibita int NULL DEFAULT (0),
    IdDisposizione nvarchar(50) NULL,
    DataRimborso nvarchar(10) NULL,
    AnnoOrdinativoBollo int NULL,
    TipoOrdinativoBollo nvarchar(10) NULL,
    NumeroOrdinativoBollo int NULL,
    ProgOrdinativoBollo int NULL,
    CONSTRAINT PK_TestapagoPA PRIMARY KEY (TipopagoPA, AnnopagoPA, NumeropagoPA)
)
GO

CREATE TABLE dbo.DettagliopagoPA (
    IdDettpagoPA int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TipopagoPA nvarchar(10) NOT NULL,
    AnnopagoPA int NOT NULL,
    NumeropagoPA int NOT NULL,
    AnnoCompetenza int NULL,
    IdCodiceCausali nvarchar(10) NULL,
    Importo float NULL,
    AnnoOrdinativo int NULL,
    TipoOrdinativo nvarchar(10) NULL,
    NumeroOrdinativo int NULL,
    ProgOrdinativo int NULL
)
GO

-- filled by INSERT ... SELECT without a column list (PagamentiRimborsipagoPA.cs): keep this order
CREATE TABLE dbo.ContabilizzazionepagoPA (
    TipopagoPA nvarchar(10) NULL,
    AnnopagoPA int NULL,
    NumeropagoPA int NULL,
    IdDettpagoPA int NULL,
    IdDatiIscritto int NULL,
    IdDatiPraticante int NULL,
    IdDatiEsterno int NULL,
    DataPagamento nvarchar(10) NULL,
    DataValuta nvarchar(10) NULL,
    DataInserimento nvarchar(10) NULL,
    ImportoTotale money NULL,
    IdFormePagamento nvarchar(10) NULL,
    SeBollo nvarchar(10) NULL,
    SeLegale nvarchar(10) NULL,
    DataRimborso nvarchar(10) NULL,
    TotaleRimborso money NULL,
    AnnoCompetenza int NULL,
    IdCodiceCausali nvarchar(10) NULL,
    Importo money NULL,
    AnnoOrdinativo int NULL,
    TipoOrdinativo nvarchar(10) NULL,
    NumeroOrdinativo int NULL,
    ProgOrdinativo int NULL,
    AnnoOrdinativoBollo int NULL,
    TipoOrdinativoBollo nvarchar(10) NULL,
    NumeroOrdinativoBollo int NULL,
    ProgOrdinativoBollo int NULL,
    IdDatiSocProf int NULL,
    IdDisposizione nvarchar(50) NULL
)
GO

-- positional INSERT: AnnoEmissione, AnnoCompetenza, CodiceFiscale, DatiAnagrafici, IdDatiIscritto, IdDatiPraticante,
-- IdDatiEsterno, IdDatiSocProf, DataPagamento, ImportoTotale, IdFormePagamento, Segnalazione, datiPagamento,
-- datiDebitore, idDisposizione
CREATE TABLE dbo.CassettorecuperopagoPA (
    IdCassettopagoPA int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AnnoEmissione int NULL,
    AnnoCompetenza int NULL,
    CodiceFiscale nvarchar(16) NULL,
    DatiAnagrafici nvarchar(255) NULL,
    IdDatiIscritto int NULL,
    IdDatiPraticante int NULL,
    IdDatiEsterno int NULL,
    IdDatiSocProf int NULL,
    DataPagamento nvarchar(10) NULL,
    ImportoTotale money NULL,
    IdFormePagamento nvarchar(10) NULL,
    Segnalazione nvarchar(max) NULL,
    datiPagamento nvarchar(max) NULL,
    datiDebitore nvarchar(max) NULL,
    IdDisposizione nvarchar(50) NULL
)
GO

CREATE TABLE dbo.NumerazioneRicevute (
    Esercizio int NOT NULL PRIMARY KEY,
    UltimaRicevutaEmessa int NULL DEFAULT (0),
    UltimaRicevutaContab int NULL DEFAULT (0),
    UltimoRimborsoEmesso int NULL DEFAULT (0),
    UltimoRimborsoContab int NULL DEFAULT (0),
    DataUltimaRicevutaEmessa nvarchar(10) NULL,
    DataUltimaRicevutaContab nvarchar(10) NULL,
    DataUltimoRimborsoEmesso nvarchar(10) NULL,
    DataUltimoRimborsoContab nvarchar(10) NULL,
    DataChiusuraEsercizio nvarchar(10) NULL,
    UltimapagoPAEmessa int NULL DEFAULT (0),
    UltimoRimborsopagoPAEmesso int NULL DEFAULT (0),
    DataUltimapagoPAEmessa nvarchar(10) NULL,
    DataUltimoRimborsopagoPAEmesso nvarchar(10) NULL
)
GO

CREATE TABLE dbo.IcgsRielContab (
    IdContabilizzazione int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DataContabilizzazione nvarchar(30) NULL,
    Utente uniqueidentifier NULL,
    ComputerName nvarchar(100) NULL,
    Stato nvarchar(50) NULL,
    Errore nvarchar(max) NULL
)
GO

CREATE TABLE dbo.IcgsDettaglio (
    IdContabilizzazione int NOT NULL,
    TipoRecord nvarchar(10) NULL,
    TipoRicevuta nvarchar(10) NULL,
    AnnoRicevuta int NULL,
    NumeroRicevuta int NULL,
    StatoRicevuta nvarchar(10) NULL,
    DataPagamento nvarchar(10) NULL,
    DataValuta nvarchar(10) NULL,
    DataInserimento nvarchar(10) NULL,
    IdFormePagamento nvarchar(10) NULL,
    IdCodiceCausali nvarchar(10) NULL,
    AnnoCompetenza int NULL,
    Capitolo nvarchar(20) NULL,
    CompResidui nvarchar(10) NULL,
    Importo money NULL,
    AnnoOrdinativo int NULL,
    TipoOrdinativo nvarchar(10) NULL,
    NumeroOrdinativo int NULL,
    ProgOrdinativo int NULL,
    Errore nvarchar(max) NULL
)
GO

-- filled by INSERT ... SELECT without a column list from TmpEmissioneMavpagoPA: keep this order after the key
CREATE TABLE dbo.EmissioneMavpagoPA (
    IdEmissioneMavpagoPA int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AnnoEmissione int NULL,
    AnnoCompetenza int NULL,
    IdCodiceCausali nvarchar(10) NULL,
    IdDatiIscritto int NULL,
    IdDatiSTP int NULL,
    CodiceIndirizzo nvarchar(10) NULL,
    Importo money NULL,
    IdIdentificativo nvarchar(50) NULL,
    IdDisposizione nvarchar(50) NULL,
    TipoInvio nvarchar(10) NULL,
    DataScadenza nvarchar(10) NULL,
    DataInizioValidità nvarchar(10) NULL,
    DataFineValidità nvarchar(10) NULL
)
GO

CREATE TABLE dbo.TmpEmissioneMavpagoPA (
    IdTmpEmissioneMavpagoPA int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AnnoEmissione int NULL,
    AnnoCompetenza int NULL,
    IdCodiceCausali nvarchar(10) NULL,
    IdDatiIscritto int NULL,
    IdDatiSTP int NULL,
    CodiceIndirizzo nvarchar(10) NULL,
    Importo money NULL,
    IdIdentificativo nvarchar(50) NULL,
    IdDisposizione nvarchar(50) NULL,
    TipoInvio nvarchar(10) NULL,
    DataScadenza nvarchar(10) NULL,
    DataInizioValidità nvarchar(10) NULL,
    DataFineValidità nvarchar(10) NULL,
    TipoTributo nvarchar(10) NULL
)
GO

-- =====================================================================================
-- Ruoli esattoriali (tax rolls), distinte, rimborsi, sgravi
-- =====================================================================================

CREATE TABLE dbo.TmpRuoli (
    AnnoRuolo int NOT NULL,
    AnnoCompetenza int NOT NULL,
    TipoRuolo nvarchar(10) NOT NULL,
    TipoTributo nvarchar(10) NOT NULL,
    IdDatiIscritto int NOT NULL,
    ProvinciaCNE int NULL,
    ComuneCNE int NULL,
    TipoElaborazione nvarchar(10) NULL,
    CCIntero int NULL,
    CCControCodice int NULL,
    CCConcessionaria int NULL,
    CodiceIndirizzo nvarchar(10) NULL,
    Importo money NULL,
    Validato int NULL DEFAULT (0),
    DataElaborazione nvarchar(10) NULL,
    CONSTRAINT PK_TmpRuoli PRIMARY KEY (AnnoRuolo, AnnoCompetenza, TipoRuolo, TipoTributo, IdDatiIscritto)
)
GO

-- filled by INSERT ... SELECT without a column list (ElaborazioneNuovoRuolo.cs): keep this order
CREATE TABLE dbo.Ruoli (
    AnnoRuolo int NOT NULL,
    AnnoCompetenza int NULL,
    TipoRuolo nvarchar(10) NULL,
    TipoTributo nvarchar(10) NULL,
    IdDatiIscritto int NOT NULL,
    ProvinciaCNE int NULL,
    ComuneCNE int NULL,
    CCIntero int NULL,
    CCControCodice int NULL,
    CCConcessionaria int NULL,
    TipoElaborazione nvarchar(10) NULL,
    CodiceIndirizzo nvarchar(10) NULL,
    Importo money NULL,
    IdCartella nvarchar(50) NULL
)
GO

-- INSERT ... VALUES (AnnoRuolo, TipoRuolo, DataElaborazione, DataConsolidamento)
CREATE TABLE dbo.RiepilogoRuoli (
    AnnoRuolo int NOT NULL,
    TipoRuolo nvarchar(10) NOT NULL,
    DataElaborazione nvarchar(10) NULL,
    DataConsolidamento nvarchar(10) NULL
)
GO

CREATE TABLE dbo.DatiCNE (
    ProvinciaCNE int NOT NULL,
    ComuneCNE int NOT NULL
)
GO

CREATE TABLE dbo.TestaDistEsat (
    AnnoRuolo int NOT NULL,
    TipoRuolo nvarchar(10) NOT NULL,
    ProvinciaCNE int NOT NULL,
    ComuneCNE int NOT NULL,
    DataDistinta nvarchar(10) NOT NULL,
    ProgressivoDistinta int NOT NULL,
    TotaleDistinta money NULL,
    AnnoReversale int NULL,
    NumeroReversale int NULL,
    ProgressivoReversale int NULL,
    CONSTRAINT PK_TestaDistEsat PRIMARY KEY (AnnoRuolo, TipoRuolo, ProvinciaCNE, ComuneCNE, DataDistinta, ProgressivoDistinta)
)
GO

CREATE TABLE dbo.DettDistEsat (
    IdDettDistinte int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AnnoRuolo int NOT NULL,
    TipoRuolo nvarchar(10) NOT NULL,
    ProvinciaCNE int NOT NULL,
    ComuneCNE int NOT NULL,
    DataDistinta nvarchar(10) NOT NULL,
    ProgressivoDistinta int NOT NULL,
    IdDatiIscritto int NULL,
    AnnoCompetenza int NULL,
    Imposta float NULL,
    Mora float NULL,
    Interessi float NULL,
    Compenso float NULL,
    Iva float NULL,
    TotaleSoggetto float NULL,
    DataValuta nvarchar(10) NULL
)
GO

CREATE TABLE dbo.RimborsoDistEsat (
    IdRimborsoDistEsat int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AnnoRuolo int NULL,
    TipoRuolo nvarchar(10) NULL,
    ProvinciaCNE int NULL,
    ComuneCNE int NULL,
    DataDistinta nvarchar(10) NULL,
    ProgressivoDistinta int NULL,
    IdDatiIscritto int NULL,
    AnnoCompetenza int NULL,
    Imposta float NULL,
    Mora float NULL,
    Interessi float NULL,
    Compenso float NULL,
    Iva float NULL,
    TotaleSoggetto float NULL,
    AnnoMandato int NULL,
    NumeroMandato int NULL,
    ProgressivoMandato int NULL,
    DataRimborso nvarchar(10) NULL
)
GO

-- INSERT ... VALUES (FileName, DataImportazione)
CREATE TABLE dbo.LogImportazioniDistinteEsattoriali (
    FileName nvarchar(255) NOT NULL,
    DataImportazione nvarchar(10) NULL
)
GO

CREATE TABLE dbo.DettaglioRimborsiEsattoriali (
    IdDatiIscritto int NOT NULL,
    AnnoRuolo int NULL,
    TipoRuolo nvarchar(10) NULL,
    AnnoCompetenza int NULL,
    NumeroRimborso int NULL,
    ProgressivoRimborso int NULL,
    RiferimentoVerbale nvarchar(50) NULL,
    DataLiquidazione nvarchar(10) NULL,
    Importo money NULL
)
GO

CREATE TABLE dbo.SgraviDiscarichi (
    Progressivo int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdDatiIscritto int NOT NULL,
    Numero int NULL,
    AnnoRuolo int NULL,
    TipoRuolo nvarchar(10) NULL,
    AnnoCompetenza int NULL,
    TipoTributo nvarchar(10) NULL,
    ProvinciaCNE int NULL,
    ComuneCNE int NULL,
    CCIntero int NULL,
    CCControCodice int NULL,
    CCConcessionaria int NULL,
    Elenco nvarchar(50) NULL,
    TipoProvvedimento nvarchar(10) NULL,
    DataRichiesta nvarchar(10) NULL,
    DataDefinizione nvarchar(10) NULL,
    IdMotivo int NULL,
    IdEsito nvarchar(10) NULL,
    Importo money NULL
)
GO

-- =====================================================================================
-- Lookup tables (Tabelle)
-- =====================================================================================

-- positional INSERT: IdMotivoVariazione, descrizione, utilizzoalbo, utilizzoregistro
CREATE TABLE dbo.TipoMotivoVariazione (
    IdMotivoVariazione int NOT NULL PRIMARY KEY,
    Descrizione nvarchar(255) NULL,
    UtilizzoAlbo bit NULL DEFAULT (0),
    UtilizzoRegistro bit NULL DEFAULT (0)
)
GO

-- positional INSERT: annocontributo, quotaassociativaiscritti, quotaassociativapraticanti, quotaassociativaes, quotaiscrizione,
-- quotaiscrizionepraticanti, quotaiscrizionees, quotatessera, quotatimbro, quotarilasciocertif, quotaspesesospensione,
-- datalimiscritti, datalimes, percmoraiscritti, percmoraes, quotaassociativastp, quotaiscrizionestp
CREATE TABLE dbo.TabellaContributi (
    AnnoContributo int NOT NULL PRIMARY KEY,
    QuotaAssociativaIscritti money NULL,
    QuotaAssociativaPraticanti money NULL,
    QuotaAssociativaES money NULL,
    QuotaIscrizione money NULL,
    QuotaIscrizionePraticanti money NULL,
    QuotaIscrizioneEs money NULL,
    QuotaTessera money NULL,
    QuotaTimbro money NULL,
    QuotaRilascioCertif money NULL,
    QuotaSpeseSospensione money NULL,
    DataLimIscritti nvarchar(10) NULL,
    DataLimEs nvarchar(10) NULL,
    PercMoraIscritti money NULL,
    PercMoraEs money NULL,
    QuotaAssociativaSTP money NULL,
    QuotaIscrizioneSTP money NULL
)
GO

-- positional INSERT: codicemodello, pathnamemodello, tipologiamodello
CREATE TABLE dbo.TabDefModelliWord (
    IdModelli int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CodiceModello nvarchar(255) NULL,
    PathNameModello nvarchar(500) NULL,
    TipologiaModello nvarchar(2) NULL
)
GO

-- positional INSERT: datadecorrenza, datatermine, imponibile, importobollo
CREATE TABLE dbo.TabellaBollo (
    IdBollo int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DataDecorrenza nvarchar(10) NULL,
    DataTermine nvarchar(10) NULL,
    Imponibile money NULL,
    ImportoBollo money NULL
)
GO

-- positional INSERT: anno, numerorate
CREATE TABLE dbo.TabellaTestaRateizzazionePraticanti (
    Anno int NOT NULL PRIMARY KEY,
    NumeroRate int NULL
)
GO

-- (no DataRichiesta column: the trainees' check sums the instalments of the year of the trainee's DataRichiesta
-- in a subquery over this table, ControlloContributivoPraticante.cs:189)
CREATE TABLE dbo.TabellaDettaglioRateizzazionePraticanti (
    Anno int NOT NULL,
    ScadenzaGG int NOT NULL,
    Importo money NULL,
    NumeroRate int NULL
)
GO

CREATE TABLE dbo.TipoDurataPraticantato (
    DataInizio nvarchar(10) NOT NULL,
    DataFine nvarchar(10) NOT NULL,
    DurataPraticantato int NOT NULL,
    ScadenzaRelazioni int NULL
)
GO

-- positional INSERT: datadecorrenza, datatermine, anzianitàminima, maxpraticantiattivi
CREATE TABLE dbo.TabellaParametriControlloProfessionista (
    IdParametri int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DataDecorrenza nvarchar(10) NULL,
    DataTermine nvarchar(10) NULL,
    AnzianitàMinima float NULL,
    MaxPraticantiAttivi int NULL
)
GO

-- positional INSERT: datadecorrenza, datatermine, importospese, idcodicecausali
CREATE TABLE dbo.TabellaParametriSpeseRevoca (
    idTabellaParametriSpeseRevoca int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DataDecorrenza nvarchar(10) NULL,
    DataTermine nvarchar(10) NULL,
    ImportoSpese money NULL,
    IdCodiceCausali nvarchar(10) NULL
)
GO

-- positional INSERT: GGAttivaAvviso, IdMotivoVariazione, SeDeprecato
CREATE TABLE dbo.TabellaParametriAlertProvvedimenti (
    IdTabellaParametriAlertProvvedimenti int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    GGAttivaAvviso int NULL,
    IdMotivoVariazione int NULL,
    SeDeprecato bit NULL DEFAULT (0)
)
GO

CREATE TABLE dbo.TabellaParametriAlertProvvedimentiUtenti (
    IdTabellaParametriAlertProvvedimentiUtenti int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdTabellaParametriAlertProvvedimenti int NOT NULL,
    UserId uniqueidentifier NULL,
    SeAlertIscritti bit NULL DEFAULT (0),
    SeAlertEmail bit NULL DEFAULT (0),
    SeAlertWorkFlow bit NULL DEFAULT (0)
)
GO

-- positional INSERT: IdTabellaParametriAlertProvvedimentiUtenti, DataNotifica, DataDecorrenzaProvvedimento,
-- MatricolaGeometra, TipoPosizioneGiuridica, SeLetto
CREATE TABLE dbo.NotificheAlertProvvedimenti (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdTabellaParametriAlertProvvedimentiUtenti int NULL,
    DataNotifica nvarchar(10) NULL,
    DataDecorrenzaProvvedimento nvarchar(10) NULL,
    MatricolaGeometra int NULL,
    TipoPosizioneGiuridica nvarchar(10) NULL,
    SeLetto bit NULL DEFAULT (0)
)
GO

-- positional INSERT: datadecorrenza, datatermine, ultimocodiceassegnato
CREATE TABLE dbo.TabellaParametriex818 (
    IdParametri int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DataDecorrenza nvarchar(10) NULL,
    DataTermine nvarchar(10) NULL,
    UltimoCodiceAssegnato int NULL
)
GO

-- positional INSERT: idCodiceCausali, codicetipologia, descrizione, naturagiuridica, CompResidui, capitolo, flagcontrollo,
-- attivoselezione, AnnoVisibileinStampa, SeResiduoComeCompetenza
CREATE TABLE dbo.TabellaCausaliVer (
    IdCodiceCausali nvarchar(10) NOT NULL PRIMARY KEY,
    CodiceTipologia nvarchar(10) NULL,
    Descrizione nvarchar(255) NULL,
    NaturaGiuridica nvarchar(10) NULL,
    CompResidui nvarchar(10) NULL,
    Capitolo nvarchar(20) NULL,
    FlagControllo nvarchar(10) NULL,
    AttivoSelezione bit NULL DEFAULT (1),
    AnnoVisibileinStampa bit NULL DEFAULT (1),
    SeResiduoComeCompetenza bit NULL DEFAULT (0)
)
GO

-- positional INSERT: idformepagamento, descrizione, sebollogenerico, sebollodatadal, sebollodataal, selegalenobollo,
-- formapagamentocoge, attivoselezione
CREATE TABLE dbo.TipoFormePagamento (
    IdFormePagamento nvarchar(10) NOT NULL PRIMARY KEY,
    Descrizione nvarchar(255) NULL,
    SeBolloGenerico nvarchar(10) NULL,
    SeBolloDataDal nvarchar(10) NULL,
    SeBollodataAl nvarchar(10) NULL,
    SeLegaleNoBollo nvarchar(10) NULL,
    FormaPagamentoCoGe nvarchar(10) NULL,
    AttivoSelezione bit NULL DEFAULT (1)
)
GO

CREATE TABLE dbo.TipoDipendenzaCumuli (
    CodiceDipendenza nvarchar(10) NOT NULL PRIMARY KEY,
    Descrizione nvarchar(255) NULL
)
GO

CREATE TABLE dbo.TipoDipendenzaCumuliQuotaperPeriodo (
    CodiceDipendenza nvarchar(10) NOT NULL,
    DataDecorrenza nvarchar(10) NOT NULL,
    DataTermine nvarchar(10) NULL,
    PercentualeQuotaIscrizione money NULL,
    ImportoFissoQuotaIscrizione money NULL
)
GO

-- positional INSERT: codiceattivita, descrizione
CREATE TABLE dbo.TipoAttivita (
    CodiceAttivita nvarchar(20) NOT NULL PRIMARY KEY,
    Descrizione nvarchar(255) NULL
)
GO

-- positional INSERT: codiceindirizzo, descrizione, tipoindirizzo, SeUtileRuolo
CREATE TABLE dbo.TipoIndirizzi (
    CodiceIndirizzo nvarchar(10) NOT NULL PRIMARY KEY,
    Descrizione nvarchar(255) NULL,
    TipoIndirizzo nvarchar(10) NULL,
    SeUtileRuolo bit NULL DEFAULT (0)
)
GO

-- positional INSERT: tipoposizionegiuridica, descrizione, utilizzoalbo, utilizzoregistro, utilizzoesterni,
-- irangematricoleda, irangematricolea, iirangematricoleda, iirangematricolea, livello
CREATE TABLE dbo.TipoPosGiuridiche (
    TipoPosizioneGiuridica nvarchar(10) NOT NULL PRIMARY KEY,
    Descrizione nvarchar(255) NULL,
    UtilizzoAlbo bit NULL DEFAULT (0),
    UtilizzoRegistro bit NULL DEFAULT (0),
    UtilizzoEsterni bit NULL DEFAULT (0),
    IRangeMatricoleDa int NULL,
    IRangeMatricoleA int NULL,
    IIRangeMatricoleDa int NULL,
    IIRangeMatricoleA int NULL,
    Livello int NULL
)
GO

-- positional INSERT: tipoprofessionista, descrizione
CREATE TABLE dbo.TipoProfessionista (
    TipoProfessionista nvarchar(10) NOT NULL PRIMARY KEY,
    Descrizione nvarchar(255) NULL
)
GO

-- positional INSERT: idmotivoesonero, descrizione
CREATE TABLE dbo.TipoMotEsoneri (
    IdMotivoEsonero int NOT NULL PRIMARY KEY,
    Descrizione nvarchar(255) NULL
)
GO

-- positional INSERT: idtiporitiro, descrizione
CREATE TABLE dbo.TipoMotRitMedaglie (
    IdTipoRitiro nvarchar(10) NOT NULL PRIMARY KEY,
    Descrizione nvarchar(255) NULL
)
GO

-- positional INSERT: idmotivosospensione, descrizione
CREATE TABLE dbo.TipoMotSospPratic (
    IdMotivoSospensione int NOT NULL PRIMARY KEY,
    Descrizione nvarchar(255) NULL
)
GO

-- positional INSERT: IdMotivoIrregolarita, Descrizione
CREATE TABLE dbo.TipoIrregEsami (
    IdMotivoIrregolarita nvarchar(10) NOT NULL PRIMARY KEY,
    Descrizione nvarchar(255) NULL
)
GO

CREATE TABLE dbo.TipoPosizioneEsamiPraticanti (
    IdPosizione int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AnnoSessione int NULL,
    Descrizione nvarchar(255) NULL,
    CodificaBasePraticante bit NULL DEFAULT (0)
)
GO

-- positional INSERT: idmotivo, descrizione
CREATE TABLE dbo.TipoMotiviSgraDisc (
    IdMotivo int NOT NULL PRIMARY KEY,
    Descrizione nvarchar(255) NULL
)
GO

-- positional INSERT: idesito, descrizione
CREATE TABLE dbo.TipoEsitoSgraDisc (
    IdEsito nvarchar(10) NOT NULL PRIMARY KEY,
    Descrizione nvarchar(255) NULL
)
GO

-- positional INSERT: idmotivosanzione, descrizione
CREATE TABLE dbo.TipoMotivoSanzione (
    IdMotivoSanzione int NOT NULL PRIMARY KEY,
    Descrizione nvarchar(255) NULL
)
GO

-- positional INSERT: tipotributo, descrizione, tipologia
CREATE TABLE dbo.TipoTributo (
    TipoTributo nvarchar(10) NOT NULL PRIMARY KEY,
    Descrizione nvarchar(255) NULL,
    Tipologia nvarchar(10) NULL
)
GO

-- positional INSERT: idcollegi, descrizione, sigla, email, pec
CREATE TABLE dbo.TabellaCollegi (
    IdCollegi int NOT NULL PRIMARY KEY,
    Descrizione nvarchar(255) NULL,
    Sigla nvarchar(10) NULL,
    Email nvarchar(255) NULL,
    PEC nvarchar(255) NULL
)
GO

CREATE TABLE dbo.TipoMotiviVerbaliEsattoriali (
    IdMotivo int NOT NULL PRIMARY KEY,
    Descrizione nvarchar(255) NULL
)
GO

CREATE TABLE dbo.DatiEnte (
    Denominazione nvarchar(255) NULL,
    CodiceFiscale nvarchar(16) NULL,
    Sedime nvarchar(50) NULL,
    Indirizzo nvarchar(255) NULL,
    NumeroCivico nvarchar(20) NULL,
    CAP nvarchar(10) NULL,
    Comune nvarchar(100) NULL,
    Provincia nvarchar(2) NULL
)
GO

CREATE TABLE dbo.ftpAccount (
    IndirizzoFtp nvarchar(255) NULL,
    IndirizzoHttp nvarchar(255) NULL,
    username nvarchar(100) NULL,
    Password nvarchar(100) NULL,
    PathImport nvarchar(255) NULL,
    PathprocessAsp nvarchar(255) NULL,
    SeAttivo bit NULL DEFAULT (0)
)
GO

-- =====================================================================================
-- Postal returns, workflow notifications, history
-- =====================================================================================

CREATE TABLE dbo.RientriPostali (
    IdRientro int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdDatiIscritto int NULL,
    IdDatiPraticante int NULL,
    IdDatiEsterno int NULL,
    IdDatiProfessionista int NULL,
    Indirizzo nvarchar(255) NULL,
    Cap nvarchar(10) NULL,
    Località nvarchar(100) NULL,
    Sigla nvarchar(2) NULL,
    TipoDocumento nvarchar(255) NULL,
    Protocollo nvarchar(50) NULL,
    DataProtocollo nvarchar(10) NULL,
    Oggetto nvarchar(255) NULL,
    Motivo nvarchar(255) NULL,
    DataRientro nvarchar(10) NULL
)
GO

CREATE TABLE dbo.TabellaEventiNotificheWorkFlow (
    IdTabellaEventi int NOT NULL PRIMARY KEY,
    Descrizione nvarchar(255) NULL,
    SeDatiIscritto bit NULL DEFAULT (0),
    SeDatiPraticante bit NULL DEFAULT (0),
    SeDatiEsterno bit NULL DEFAULT (0),
    SeDatiProfessionisti bit NULL DEFAULT (0),
    SeDatiSocProf bit NULL DEFAULT (0)
)
GO

CREATE TABLE dbo.ParametriNotificheWorkFlow (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdTabellaEventi int NULL,
    DataAttivazione nvarchar(10) NULL,
    DataDisattivazione nvarchar(10) NULL,
    UserId uniqueidentifier NULL,
    Condizioni nvarchar(max) NULL,
    CodiceUtenteWf int NULL
)
GO

CREATE TABLE dbo.NotificheWorkFlow (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DataNotifica nvarchar(10) NULL,
    TestoNotifica nvarchar(max) NULL,
    MatricolaGeometra int NULL,
    CodiceUtenteWf int NULL,
    DataDisattivazione nvarchar(10) NULL,
    Commento nvarchar(max) NULL,
    UserId uniqueidentifier NULL
)
GO

CREATE TABLE dbo.LegendaCampiStorico (
    IdCampo int NOT NULL PRIMARY KEY,
    Descrizione nvarchar(255) NULL
)
GO

CREATE TABLE dbo.StoricoVariazioni (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdDatiIscritto int NULL,
    IdDatiPraticante int NULL,
    CodiceCampo int NULL,
    DatoVariato nvarchar(max) NULL,
    DataVariazione nvarchar(10) NULL
)
GO

-- =====================================================================================
-- Users, roles, rights, audit, lock
-- =====================================================================================

CREATE TABLE dbo.Roles (
    RoleId uniqueidentifier NOT NULL PRIMARY KEY,
    RoleName nvarchar(256) NOT NULL,
    LoweredRoleName nvarchar(256) NOT NULL,
    Description nvarchar(256) NULL
)
GO

-- positional INSERT: UserId (NewId()), UserName, Password, Cognome, Nome, Email, PasswordDomanda, PasswordRisposta,
-- UtenteBloccato, DataCreazione, UltimaModificaPassword, UltimoBloccoUtente, SmtpHostEmail, SmtpPortEmail, SmtpSSLEmail,
-- SmtpUserNameEmail, SmtpPasswordEmail, SmtpHostPEC, SmtpPortPEC, SmtpSSLPEC, SmtpUserNamePEC, SmtpPasswordPEC
CREATE TABLE dbo.Utenti (
    UserId uniqueidentifier NOT NULL PRIMARY KEY,
    UserName nvarchar(256) NOT NULL,
    Password nvarchar(128) NOT NULL,
    Cognome nvarchar(100) NULL,
    Nome nvarchar(100) NULL,
    Email nvarchar(256) NULL,
    PasswordDomanda nvarchar(256) NULL,
    PasswordRisposta nvarchar(128) NULL,
    UtenteBloccato bit NOT NULL DEFAULT (0),
    DataCreazione nvarchar(10) NULL,
    UltimaModificaPassword nvarchar(10) NULL,
    UltimoBloccoUtente nvarchar(10) NULL,
    SmtpHostEmail nvarchar(256) NULL,
    SmtpPortEmail int NULL,
    SmtpSSLEmail bit NULL DEFAULT (0),
    SmtpUserNameEmail nvarchar(256) NULL,
    SmtpPasswordEmail nvarchar(256) NULL,
    SmtpHostPEC nvarchar(256) NULL,
    SmtpPortPEC int NULL,
    SmtpSSLPEC bit NULL DEFAULT (0),
    SmtpUserNamePEC nvarchar(256) NULL,
    SmtpPasswordPEC nvarchar(256) NULL
)
GO

-- positional INSERT: UserId, RoleId
CREATE TABLE dbo.UsersInRoles (
    UserId uniqueidentifier NOT NULL,
    RoleId uniqueidentifier NOT NULL,
    CONSTRAINT PK_UsersInRoles PRIMARY KEY (UserId, RoleId)
)
GO

CREATE TABLE dbo.TabellaFunzioniProcedura (
    IdFunzione int NOT NULL PRIMARY KEY,
    Descrizione nvarchar(255) NOT NULL
)
GO

-- positional INSERT: IdFunzione, UserId, AbilitatoScrittura
CREATE TABLE dbo.LinkUserFunzioni (
    IdLinkFunzioni int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdFunzione int NOT NULL,
    UserId uniqueidentifier NOT NULL,
    AbilitatoScrittura bit NULL DEFAULT (0)
)
GO

-- INSERT ... VALUES (@idUtente, @dataOperazione, @azione, @riga) after the identity;
-- DataOperazione keeps the '{0:u}' text ModifyTable sends ('yyyy-MM-dd HH:mm:ssZ'), read with CNV_DATATIME_NORMAL
CREATE TABLE dbo.LogOperazioni (
    IdLog int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId uniqueidentifier NULL,
    DataOperazione nvarchar(30) NULL,
    TipoOperazione nchar(1) NULL,
    DatiXml xml NULL
)
GO

CREATE TABLE dbo.LockEnvironment (
    Item nchar(1) NULL
)
GO

-- =====================================================================================
-- Scalar functions (dates are stored as 'yyyy-MM-dd' text)
-- =====================================================================================

-- 'yyyy-MM-dd' -> 'dd/MM/yyyy' (read back with Convert.ToDateTime in the it-IT culture); NULL when empty
CREATE FUNCTION dbo.CNV_DATA_NORMAL(@pData nvarchar(30)) RETURNS nvarchar(10)
AS
BEGIN
    RETURN (CASE WHEN ISNULL(@pData, '') = '' THEN NULL
                 ELSE SUBSTRING(@pData, 9, 2) + '/' + SUBSTRING(@pData, 6, 2) + '/' + SUBSTRING(@pData, 1, 4) END)
END
GO

-- a date shown as 'dd/MM/yyyy' or stored as 'yyyy-MM-dd' -> sortable 'yyyy-MM-dd' text (compared with normalize(..,"datetime"))
CREATE FUNCTION dbo.Cnv_Data_Char(@pData nvarchar(30)) RETURNS nvarchar(10)
AS
BEGIN
    RETURN (CASE WHEN ISNULL(@pData, '') = '' THEN NULL
                 WHEN SUBSTRING(@pData, 3, 1) = '/' THEN SUBSTRING(@pData, 7, 4) + '-' + SUBSTRING(@pData, 4, 2) + '-' + SUBSTRING(@pData, 1, 2)
                 ELSE SUBSTRING(@pData, 1, 10) END)
END
GO

-- 'yyyy-MM-dd' -> '5 marzo 2024' for letters (also read back with Convert.ToDateTime in it-IT)
CREATE FUNCTION dbo.CNV_DATA_WORD(@pData nvarchar(30)) RETURNS nvarchar(30)
AS
BEGIN
    RETURN (CASE WHEN ISNULL(@pData, '') = '' THEN NULL
                 ELSE CONVERT(nvarchar(2), CONVERT(int, SUBSTRING(@pData, 9, 2))) + ' ' +
                      CASE SUBSTRING(@pData, 6, 2)
                           WHEN '01' THEN 'gennaio' WHEN '02' THEN 'febbraio' WHEN '03' THEN 'marzo'
                           WHEN '04' THEN 'aprile' WHEN '05' THEN 'maggio' WHEN '06' THEN 'giugno'
                           WHEN '07' THEN 'luglio' WHEN '08' THEN 'agosto' WHEN '09' THEN 'settembre'
                           WHEN '10' THEN 'ottobre' WHEN '11' THEN 'novembre' ELSE 'dicembre' END +
                      ' ' + SUBSTRING(@pData, 1, 4) END)
END
GO

-- date and time text ('yyyy-MM-dd HH:mm:ss[Z]', as ModifyTable writes LogOperazioni.DataOperazione) -> datetime
CREATE FUNCTION dbo.CNV_DATATIME_NORMAL(@pData nvarchar(30)) RETURNS datetime
AS
BEGIN
    RETURN (CASE WHEN ISNULL(@pData, '') = '' THEN NULL
                 ELSE CONVERT(datetime, SUBSTRING(@pData, 1, 19)) END)
END
GO

-- street line of an address: 'C/O presso - denominazione civico/lettera Km x.y'
CREATE FUNCTION dbo.NormalizzaIndirizzo(@pIdAnagrafica int, @pCodiceIndirizzo nvarchar(10)) RETURNS nvarchar(400)
AS
BEGIN
    RETURN (SELECT MAX(RTRIM(CASE WHEN RTRIM(ISNULL(I.Presso, '')) = '' THEN '' ELSE 'C/O ' + RTRIM(I.Presso) + ' - ' END
                           + RTRIM(ISNULL(I.Denominazione, ''))
                           + CASE WHEN RTRIM(ISNULL(I.NumeroCivico, '0')) IN ('0', '') THEN '' ELSE ' ' + RTRIM(I.NumeroCivico) END
                           + CASE WHEN RTRIM(ISNULL(I.Lettera, '')) = '' THEN '' ELSE '/' + RTRIM(I.Lettera) END
                           + CASE WHEN RTRIM(ISNULL(I.Kma, '000')) IN ('000', '') THEN '' ELSE ' Km ' + RTRIM(I.Kma) END
                           + CASE WHEN RTRIM(ISNULL(I.Kmb, '000')) IN ('000', '') THEN '' ELSE '.' + RTRIM(I.Kmb) END))
            FROM dbo.Indirizzi I
            WHERE I.IdAnagrafica = @pIdAnagrafica AND I.CodiceIndirizzo = @pCodiceIndirizzo)
END
GO

-- street line for labels: the street line plus building, staircase, floor and flat
CREATE FUNCTION dbo.NormalizzaIndirizzoEtichette(@pIdAnagrafica int, @pCodiceIndirizzo nvarchar(10)) RETURNS nvarchar(400)
AS
BEGIN
    RETURN (SELECT MAX(RTRIM(ISNULL(dbo.NormalizzaIndirizzo(@pIdAnagrafica, @pCodiceIndirizzo), '')
                           + CASE WHEN RTRIM(ISNULL(I.Palazzina, '')) = '' THEN '' ELSE ' Pal. ' + RTRIM(I.Palazzina) END
                           + CASE WHEN RTRIM(ISNULL(I.Scala, '')) = '' THEN '' ELSE ' Sc. ' + RTRIM(I.Scala) END
                           + CASE WHEN RTRIM(ISNULL(I.Piano, '')) = '' THEN '' ELSE ' P. ' + RTRIM(I.Piano) END
                           + CASE WHEN RTRIM(ISNULL(I.Interno, '')) = '' THEN '' ELSE ' Int. ' + RTRIM(I.Interno) END))
            FROM dbo.Indirizzi I
            WHERE I.IdAnagrafica = @pIdAnagrafica AND I.CodiceIndirizzo = @pCodiceIndirizzo)
END
GO

-- municipality line for labels: 'frazione - comune'
CREATE FUNCTION dbo.NormalizzaComuneEtichette(@pIdAnagrafica int, @pCodiceIndirizzo nvarchar(10)) RETURNS nvarchar(255)
AS
BEGIN
    RETURN (SELECT MAX(CASE WHEN RTRIM(ISNULL(I.Frazione, '')) = '' THEN '' ELSE RTRIM(I.Frazione) + ' - ' END + RTRIM(ISNULL(I.Comune, '')))
            FROM dbo.Indirizzi I
            WHERE I.IdAnagrafica = @pIdAnagrafica AND I.CodiceIndirizzo = @pCodiceIndirizzo)
END
GO

-- whole address on one line for the inquiry forms: 'street - CAP comune (PR)'
CREATE FUNCTION dbo.NormalizzaIndirizzoInquiry(@pIdAnagrafica int, @pCodiceIndirizzo nvarchar(10)) RETURNS nvarchar(500)
AS
BEGIN
    RETURN (SELECT MAX(RTRIM(ISNULL(dbo.NormalizzaIndirizzo(@pIdAnagrafica, @pCodiceIndirizzo), '')
                           + CASE WHEN RTRIM(ISNULL(I.Comune, '')) = '' THEN '' ELSE ' - ' + RTRIM(ISNULL(I.CAP, '')) + ' ' + RTRIM(I.Comune) END
                           + CASE WHEN RTRIM(ISNULL(I.Provincia, '')) = '' THEN '' ELSE ' (' + RTRIM(I.Provincia) + ')' END))
            FROM dbo.Indirizzi I
            WHERE I.IdAnagrafica = @pIdAnagrafica AND I.CodiceIndirizzo = @pCodiceIndirizzo)
END
GO

-- whole address for Word letters: 'street, CAP comune (PR)'
CREATE FUNCTION dbo.NormalizzaIndirizzoWord(@pIdAnagrafica int, @pCodiceIndirizzo nvarchar(10)) RETURNS nvarchar(500)
AS
BEGIN
    RETURN (SELECT MAX(RTRIM(ISNULL(dbo.NormalizzaIndirizzoEtichette(@pIdAnagrafica, @pCodiceIndirizzo), '')
                           + CASE WHEN RTRIM(ISNULL(I.Comune, '')) = '' THEN '' ELSE ', ' + RTRIM(ISNULL(I.CAP, '')) + ' ' + RTRIM(I.Comune) END
                           + CASE WHEN RTRIM(ISNULL(I.Provincia, '')) = '' THEN '' ELSE ' (' + RTRIM(I.Provincia) + ')' END))
            FROM dbo.Indirizzi I
            WHERE I.IdAnagrafica = @pIdAnagrafica AND I.CodiceIndirizzo = @pCodiceIndirizzo)
END
GO

-- 1 when the address of that type is complete enough for a tax roll or a MAV (street, CAP, comune, province), else 0
CREATE FUNCTION dbo.ValidaIndirizzoRuolo(@pIdAnagrafica int, @pCodiceIndirizzo nvarchar(10)) RETURNS int
AS
BEGIN
    RETURN (CASE WHEN EXISTS (SELECT * FROM dbo.Indirizzi I
                              WHERE I.IdAnagrafica = @pIdAnagrafica AND I.CodiceIndirizzo = @pCodiceIndirizzo
                                AND RTRIM(ISNULL(I.Denominazione, '')) <> '' AND RTRIM(ISNULL(I.CAP, '')) <> ''
                                AND RTRIM(ISNULL(I.Comune, '')) <> '' AND RTRIM(ISNULL(I.Provincia, '')) <> '')
                 THEN 1 ELSE 0 END)
END
GO

-- =====================================================================================
-- Views (read only). Dates are shown as 'dd/MM/yyyy' (CNV_DATA_NORMAL), as the program shows and parses them;
-- addresses by type: 'RE' residenza, 'PT' recapito postale, 'ST' studio (sede legale for companies).
-- =====================================================================================

-- members of the Albo, with their current legal position, addresses and contacts
CREATE VIEW dbo.ViewAlbo AS
SELECT D.IdDatiIscritto, D.IdAnagrafica, D.Matricola, A.Cognome, A.Nome, A.CodiceFiscale, A.Sesso,
       dbo.CNV_DATA_NORMAL(A.DataNascita) AS DataNascita, A.ComuneNascita, A.ProvinciaNascita, A.BelfioreNascita,
       D.TipoPosizioneGiuridica, VG.IdMotivoVariazione AS IdMotivoVariazionePG,
       dbo.CNV_DATA_NORMAL(VG.DataDecorrenza) AS DataDecorrenza, dbo.CNV_DATA_NORMAL(VG.DataDelibera) AS DataDelibera,
       dbo.CNV_DATA_NORMAL((SELECT MAX(V.DataDecorrenza) FROM dbo.VarGiuriIscritto V
                            WHERE V.IdDatiIscritto = D.IdDatiIscritto AND UPPER(V.TipoPosizioneGiuridica) IN ('IX', 'ES'))) AS DataDecorrenzaIscrizione,
       D.PartitaIva, D.MatricolaCassaGeometri, D.SeGeometraLaureato,
       dbo.NormalizzaIndirizzo(D.IdAnagrafica, 'RE') AS IndirizzoResidenza, RE.CAP AS CapResidenza, RE.Comune AS ComuneResidenza,
       RE.Provincia AS ProvinciaResidenza, RE.Telefono AS TelefonoResidenza,
       dbo.NormalizzaIndirizzo(D.IdAnagrafica, 'PT') AS IndirizzoPostale, PT.CAP AS CapPostale, PT.Comune AS ComunePostale,
       PT.Provincia AS ProvinciaPostale, PT.Telefono AS TelefonoPostale,
       dbo.NormalizzaIndirizzo(D.IdAnagrafica, 'ST') AS IndirizzoStudio, ST.CAP AS CapStudio, ST.Comune AS ComuneStudio,
       ST.Provincia AS ProvinciaStudio, ST.Telefono AS TelefonoStudio,
       C.Email, C.Pec, C.NumeroMobile,
       D.NumIscrizioneVigilidelFuoco, dbo.CNV_DATA_NORMAL(D.DataIscrizioneVigilidelFuoco) AS DatascrizioneVigilidelFuoco,
       dbo.CNV_DATA_NORMAL(D.emissionecertvigilidelfuoco) AS emissionecertvigilidelfuoco,
       D.annoprotvigilidelfuoco, D.numeroprotvigilidelfuoco
FROM dbo.DatiIscritto D
INNER JOIN dbo.AnagraficaPersona A ON A.IdAnagrafica = D.IdAnagrafica
LEFT JOIN dbo.VarGiuriIscritto VG ON VG.IdDatiIscritto = D.IdDatiIscritto AND VG.TipoPosizioneGiuridica = D.TipoPosizioneGiuridica
      AND VG.DataDecorrenza = (SELECT MAX(V.DataDecorrenza) FROM dbo.VarGiuriIscritto V
                               WHERE V.IdDatiIscritto = D.IdDatiIscritto AND V.TipoPosizioneGiuridica = D.TipoPosizioneGiuridica)
LEFT JOIN dbo.Indirizzi RE ON RE.Progressivo = (SELECT MAX(I.Progressivo) FROM dbo.Indirizzi I WHERE I.IdAnagrafica = D.IdAnagrafica AND I.CodiceIndirizzo = 'RE')
LEFT JOIN dbo.Indirizzi PT ON PT.Progressivo = (SELECT MAX(I.Progressivo) FROM dbo.Indirizzi I WHERE I.IdAnagrafica = D.IdAnagrafica AND I.CodiceIndirizzo = 'PT')
LEFT JOIN dbo.Indirizzi ST ON ST.Progressivo = (SELECT MAX(I.Progressivo) FROM dbo.Indirizzi I WHERE I.IdAnagrafica = D.IdAnagrafica AND I.CodiceIndirizzo = 'ST')
LEFT JOIN dbo.Contatti C ON C.IdAnagraficaCnt = D.IdAnagrafica
GO

-- grid "gestione albo": first column the id, second the member number
CREATE VIEW dbo.ViewAnagraficaAlbo AS
SELECT V.IdDatiIscritto, V.Matricola, V.Cognome, V.Nome, V.TipoPosizioneGiuridica, V.DataDecorrenza, V.DataDelibera,
       V.SeGeometraLaureato AS GeomLaureato, V.CodiceFiscale, V.Sesso, V.DataNascita, V.ComuneNascita, V.ProvinciaNascita,
       V.PartitaIva, dbo.NormalizzaIndirizzoInquiry(V.IdAnagrafica, 'RE') AS RecapitoResidenza,
       (SELECT MAX(I.CodiceCircoscrizione) FROM dbo.Indirizzi I WHERE I.IdAnagrafica = V.IdAnagrafica AND I.CodiceIndirizzo = 'RE') AS MunicipioRes,
       dbo.NormalizzaIndirizzoInquiry(V.IdAnagrafica, 'PT') AS RecapitoPostale, V.Email, V.Pec AS PEC, P.Descrizione AS PG, V.IdAnagrafica
FROM dbo.ViewAlbo V
LEFT JOIN dbo.TipoPosGiuridiche P ON P.TipoPosizioneGiuridica = V.TipoPosizioneGiuridica
GO

-- member data for Word letters and certificates; WordClass fills the Ex 818 columns for the certificate, Protocollo and
-- Foglio with the numbers of the letters' run, ElencoAnniMorosità/AnnoMorosità with the years owed (cancellation letters)
CREATE VIEW dbo.ViewAlboWord AS
SELECT V.IdDatiIscritto, V.Matricola, V.Cognome, V.Nome, V.CodiceFiscale, V.Sesso, V.DataNascita, V.ComuneNascita, V.ProvinciaNascita,
       V.TipoPosizioneGiuridica, P.Descrizione AS PosizioneGiuridica, V.IdMotivoVariazionePG, V.DataDecorrenza, V.DataDelibera,
       V.DataDecorrenzaIscrizione, V.PartitaIva,
       V.IndirizzoResidenza, V.CapResidenza, V.ComuneResidenza, V.ProvinciaResidenza,
       V.IndirizzoPostale, V.CapPostale, V.ComunePostale, V.ProvinciaPostale,
       V.IndirizzoStudio, V.CapStudio, V.ComuneStudio, V.ProvinciaStudio,
       V.Email, V.Pec,
       V.NumIscrizioneVigilidelFuoco, V.DatascrizioneVigilidelFuoco, V.emissionecertvigilidelfuoco, V.annoprotvigilidelfuoco, V.numeroprotvigilidelfuoco,
       CASE WHEN V.Sesso = 'F' THEN 'Alla Geom.' ELSE 'Al Geom.' END AS Titolo,
       V.NumIscrizioneVigilidelFuoco AS CodiceEx818, V.annoprotvigilidelfuoco AS AnnoProtocolloEx818, V.numeroprotvigilidelfuoco AS NumProtocolloEx818,
       V.emissionecertvigilidelfuoco AS DataEmissioneCertificatoEx818, V.DatascrizioneVigilidelFuoco AS DataDomandaEx818,
       CONVERT(int, NULL) AS Protocollo, CONVERT(int, NULL) AS Foglio,
       CONVERT(nvarchar(200), '') AS ElencoAnniMorosità, CONVERT(nvarchar(200), '') AS AnnoMorosità
FROM dbo.ViewAlbo V
LEFT JOIN dbo.TipoPosGiuridiche P ON P.TipoPosizioneGiuridica = V.TipoPosizioneGiuridica
GO

-- the member's sanctions, for the web-site export
CREATE VIEW dbo.ViewAlboSanzioni AS
SELECT V.IdDatiIscritto, V.Matricola, V.Cognome, V.Nome, V.TipoPosizioneGiuridica,
       dbo.CNV_DATA_NORMAL(S.DataDelibera) AS DataDeliberaSanzione, S.NumeroDelibera, M.Descrizione AS MotivoSanzione
FROM dbo.SanzioniIscritto S
INNER JOIN dbo.ViewAlbo V ON V.IdDatiIscritto = S.IdDatiIscritto
LEFT JOIN dbo.TipoMotivoSanzione M ON M.IdMotivoSanzione = S.IdMotivoSanzione
GO

-- the members' suspension history, for the web-site export
CREATE VIEW dbo.ViewStoricoSospensioni AS
SELECT V.IdDatiIscritto, V.Matricola, V.Cognome, V.Nome, S.TipoPosizioneGiuridica,
       dbo.CNV_DATA_NORMAL(S.DataDecorrenza) AS [Data Storico Sospensione],
       dbo.CNV_DATA_NORMAL(S.DataTermine) AS [Data Storico Termine],
       M.Descrizione AS [Motivo Storico Sospensione]
FROM dbo.VarGiuriSospensioniIscritto S
INNER JOIN dbo.ViewAlbo V ON V.IdDatiIscritto = S.IdDatiIscritto
LEFT JOIN dbo.TipoMotivoVariazione M ON M.IdMotivoVariazione = S.IdMotivoVariazione
GO

-- members and trainees with the column names of the web-site / Access export
CREATE VIEW dbo.ViewAlboRegistroAccess AS
SELECT V.IdDatiIscritto, V.Matricola, V.Cognome, V.Nome, V.CodiceFiscale AS [Codice Fiscale], V.TipoPosizioneGiuridica,
       V.IdMotivoVariazionePG, V.DataDecorrenza, V.DataDelibera,
       V.DataNascita AS [Data di Nascita], V.ComuneNascita AS [Località di Nascita],
       V.DataDecorrenzaIscrizione AS [Data Iscrizione],
       dbo.CNV_DATA_NORMAL((SELECT MAX(R.DataDecorrenza) FROM dbo.VarGiuriIscritto R WHERE R.IdDatiIscritto = V.IdDatiIscritto
                            AND UPPER(R.TipoPosizioneGiuridica) IN ('IX', 'ES')
                            AND EXISTS (SELECT * FROM dbo.VarGiuriIscritto C WHERE C.IdDatiIscritto = R.IdDatiIscritto
                                        AND UPPER(C.TipoPosizioneGiuridica) IN ('CA', 'CS') AND C.DataDecorrenza < R.DataDecorrenza))) AS [Data Reiscrizione],
       CASE WHEN V.TipoPosizioneGiuridica IN ('CA', 'CS') THEN V.DataDecorrenza END AS [Data Cancellazione],
       CASE WHEN V.TipoPosizioneGiuridica IN ('CA', 'CS') THEN V.IdMotivoVariazionePG END AS [Codice Motivo Cancellazione],
       CASE WHEN V.TipoPosizioneGiuridica IN ('CA', 'CS') THEN MV.Descrizione END AS [Motivo Cancellazione],
       CASE WHEN V.TipoPosizioneGiuridica = 'IS' THEN V.DataDecorrenza END AS [Data Sospensione],
       CASE WHEN V.TipoPosizioneGiuridica = 'IS' THEN CONVERT(nvarchar(10), V.IdMotivoVariazionePG) END AS [Codice Motivo Sospensione],
       CASE WHEN V.TipoPosizioneGiuridica = 'IS' THEN MV.Descrizione END AS [Motivo Sospensione],
       V.IndirizzoResidenza AS [Indirizzo Residenza], V.CapResidenza, V.ComuneResidenza, V.ProvinciaResidenza AS [Provincia Residenza],
       '' AS [Prefisso Telefono residenza], V.TelefonoResidenza AS [Telefono Residenza],
       V.IndirizzoPostale AS [Indirizzo Postale], V.CapPostale, V.ComunePostale, V.ProvinciaPostale AS [Provincia Postale],
       '' AS [Prefisso Telefono Postale], V.TelefonoPostale AS [Telefono Postale],
       V.IndirizzoStudio AS [Indirizzo Studio], V.CapStudio, V.ComuneStudio, V.ProvinciaStudio AS [Provincia Studio],
       '' AS [Prefisso Telefono Studio], V.TelefonoStudio AS [Telefono Studio],
       D.AnnoDiploma AS [Anno Diploma], D.PartitaIva AS [Partita IVA], D.CodiceAttivitaIva AS CodiceIVA,
       D.CodiceAttivita AS [Codice Attività], TA.Descrizione AS [Descrizione Attività],
       D.PartitaIvaStudio, D.CodiceAttivitaIvaStudio,
       D.MatricolaCassaGeometri AS [Matricola Cassa], D.PosGiuridicaCassaGeometri AS [Posizione Cassa],
       D.PosGiuridicaCassaGeometri AS [Descrizione Posizione Cassa],
       (SELECT dbo.CNV_DATA_NORMAL(MAX(F.DataConsegnaFirma)) FROM dbo.FirmaDigitale F WHERE F.IdDatiIscritto = V.IdDatiIscritto) AS FirmaDigConsegna,
       (SELECT dbo.CNV_DATA_NORMAL(MAX(F.DataRitiroFirma)) FROM dbo.FirmaDigitale F WHERE F.IdDatiIscritto = V.IdDatiIscritto) AS FirmaDigRitiro,
       V.Email AS Posta, V.Pec AS PEC, V.NumeroMobile,
       A.SeVisibilePosta, A.SeVisibileNumeroMobile, A.SeVisibilePartitaIVA,
       V.IndirizzoResidenza, V.IndirizzoPostale, V.IndirizzoStudio,
       V.NumIscrizioneVigilidelFuoco, V.DatascrizioneVigilidelFuoco, V.emissionecertvigilidelfuoco, V.annoprotvigilidelfuoco, V.numeroprotvigilidelfuoco,
       'Geom.' AS Titolo
FROM dbo.ViewAlbo V
INNER JOIN dbo.DatiIscritto D ON D.IdDatiIscritto = V.IdDatiIscritto
INNER JOIN dbo.AnagraficaPersona A ON A.IdAnagrafica = V.IdAnagrafica
LEFT JOIN dbo.TipoMotivoVariazione MV ON MV.IdMotivoVariazione = V.IdMotivoVariazionePG
LEFT JOIN dbo.TipoAttivita TA ON TA.CodiceAttivita = D.CodiceAttivita
GO

-- trainees of the Registro, with their current legal position, traineeship and addresses
-- (Relazioni, Sospensioni and Cumuli are filled in by the program before printing)
CREATE VIEW dbo.ViewRegistro AS
SELECT P.IdDatiPraticante, P.IdAnagrafica, P.Matricola, P.TipoPosizioneGiuridica, A.Cognome, A.Nome, A.CodiceFiscale, A.Sesso,
       dbo.CNV_DATA_NORMAL(A.DataNascita) AS DataNascita, A.ComuneNascita,
       dbo.CNV_DATA_NORMAL(VG.DataDecorrenza) AS DataDecorrenza, dbo.CNV_DATA_NORMAL(VG.DataDelibera) AS DataDelibera,
       A.ProvinciaNascita, A.BelfioreNascita, VG.IdMotivoVariazione AS IdMotivoVariazionePG,
       dbo.NormalizzaIndirizzo(P.IdAnagrafica, 'RE') AS IndirizzoResidenza, RE.CAP AS CapResidenza, RE.Comune AS ComuneResidenza,
       RE.Provincia AS ProvinciaResidenza, RE.Telefono AS TelefonoResidenza,
       dbo.NormalizzaIndirizzo(P.IdAnagrafica, 'ST') AS IndirizzoStudio, ST.CAP AS CapStudio, ST.Comune AS ComuneStudio,
       ST.Provincia AS ProvinciaStudio, ST.Telefono AS TelefonoStudio,
       dbo.NormalizzaIndirizzo(P.IdAnagrafica, 'PT') AS IndirizzoPostale, PT.CAP AS CapPostale, PT.Comune AS ComunePostale,
       PT.Provincia AS ProvinciaPostale, PT.Telefono AS TelefonoPostale,
       dbo.CNV_DATA_NORMAL(P.DataInizioTirocinio) AS DataInizioTirocinio, dbo.CNV_DATA_NORMAL(P.DataFineTirocinio) AS DataFineTirocinio,
       P.GiornidiPratica AS GGPratica, P.AnnoDiploma, C.Email AS email, C.Pec,
       CONVERT(nvarchar(4000), '') AS Relazioni, CONVERT(nvarchar(4000), '') AS Sospensioni, CONVERT(nvarchar(4000), '') AS Cumuli
FROM dbo.DatiPraticante P
INNER JOIN dbo.AnagraficaPersona A ON A.IdAnagrafica = P.IdAnagrafica
LEFT JOIN dbo.VarGiuriPraticante VG ON VG.IdDatiPraticante = P.IdDatiPraticante AND VG.TipoPosizioneGiuridica = P.TipoPosizioneGiuridica
      AND VG.Progressivo = (SELECT MAX(V.Progressivo) FROM dbo.VarGiuriPraticante V
                            WHERE V.IdDatiPraticante = P.IdDatiPraticante AND V.TipoPosizioneGiuridica = P.TipoPosizioneGiuridica)
LEFT JOIN dbo.Indirizzi RE ON RE.Progressivo = (SELECT MAX(I.Progressivo) FROM dbo.Indirizzi I WHERE I.IdAnagrafica = P.IdAnagrafica AND I.CodiceIndirizzo = 'RE')
LEFT JOIN dbo.Indirizzi PT ON PT.Progressivo = (SELECT MAX(I.Progressivo) FROM dbo.Indirizzi I WHERE I.IdAnagrafica = P.IdAnagrafica AND I.CodiceIndirizzo = 'PT')
LEFT JOIN dbo.Indirizzi ST ON ST.Progressivo = (SELECT MAX(I.Progressivo) FROM dbo.Indirizzi I WHERE I.IdAnagrafica = P.IdAnagrafica AND I.CodiceIndirizzo = 'ST')
LEFT JOIN dbo.Contatti C ON C.IdAnagraficaCnt = P.IdAnagrafica
GO

-- grid "gestione registro": id, anagrafica id (both hidden), then the trainee number
CREATE VIEW dbo.ViewAnagraficaRegistro AS
SELECT R.IdDatiPraticante, R.IdAnagrafica, R.Matricola, R.Cognome, R.Nome, R.TipoPosizioneGiuridica, R.DataDecorrenza, R.DataDelibera,
       R.CodiceFiscale, R.Sesso, R.DataNascita, R.ComuneNascita, R.ProvinciaNascita,
       dbo.NormalizzaIndirizzoInquiry(R.IdAnagrafica, 'RE') AS RecapitoResidenza,
       dbo.NormalizzaIndirizzoInquiry(R.IdAnagrafica, 'PT') AS RecapitoPostale,
       R.email AS Email, R.Pec AS PEC, PG.Descrizione AS PG
FROM dbo.ViewRegistro R
LEFT JOIN dbo.TipoPosGiuridiche PG ON PG.TipoPosizioneGiuridica = R.TipoPosizioneGiuridica
GO

-- trainee data for Word letters (Protocollo and Foglio filled by WordClass with the numbers of the letters' run;
-- DaPagare and ImportoBollo by the trainees' arrears check for its reminders)
CREATE VIEW dbo.ViewRegistroWord AS
SELECT R.IdDatiPraticante, R.Matricola, R.Cognome, R.Nome, R.CodiceFiscale, R.Sesso, R.DataNascita, R.ComuneNascita, R.ProvinciaNascita,
       R.TipoPosizioneGiuridica, PG.Descrizione AS PosizioneGiuridica, R.IdMotivoVariazionePG, R.DataDecorrenza, R.DataDelibera,
       R.DataInizioTirocinio, R.DataFineTirocinio, R.GGPratica,
       R.IndirizzoResidenza, R.CapResidenza, R.ComuneResidenza, R.ProvinciaResidenza,
       R.IndirizzoPostale, R.CapPostale, R.ComunePostale, R.ProvinciaPostale,
       R.IndirizzoStudio, R.CapStudio, R.ComuneStudio, R.ProvinciaStudio,
       R.email AS emailPraticante, R.Pec,
       CASE WHEN R.Sesso = 'F' THEN 'Alla praticante' ELSE 'Al praticante' END AS Titolo,
       CONVERT(int, NULL) AS Protocollo, CONVERT(int, NULL) AS Foglio,
       CONVERT(decimal(10, 2), NULL) AS DaPagare, CONVERT(decimal(10, 2), NULL) AS ImportoBollo,
       ISNULL(DI.Matricola, DP.NumeroProfessionista) AS MatricolaProf, AP.Cognome AS CognomeProf, AP.Nome AS NomeProf, CP.Pec AS PecProf
FROM dbo.ViewRegistro R
LEFT JOIN dbo.TipoPosGiuridiche PG ON PG.TipoPosizioneGiuridica = R.TipoPosizioneGiuridica
-- the professional the trainee practises with now (the latest active link), whom the trainee letters reach by PEC
LEFT JOIN dbo.LinkPraticanteProf L ON L.IdLinkPraticantiProf = (SELECT MAX(X.IdLinkPraticantiProf) FROM dbo.LinkPraticanteProf X
                                                               WHERE X.IdDatiPraticante = R.IdDatiPraticante AND UPPER(X.SePratAttivo) IN ('S', '*'))
LEFT JOIN dbo.DatiIscritto DI ON DI.IdDatiIscritto = L.IdDatiIscritto
LEFT JOIN dbo.DatiProfessionista DP ON DP.IdDatiProfessionisti = L.IdDatiProfessionisti
LEFT JOIN dbo.AnagraficaPersona AP ON AP.IdAnagrafica = ISNULL(DP.IdAnagrafica, DI.IdAnagrafica)
LEFT JOIN dbo.Contatti CP ON CP.IdAnagraficaCnt = AP.IdAnagrafica
GO

-- members and trainees in one list (IdDatiIscritto holds the trainee's IdDatiPraticante on trainee rows);
-- Anno, Progressivo and TipoIncarico are those of the latest exam session the person sat on or took part in
CREATE VIEW dbo.ViewListaAnagrafica AS
SELECT V.IdDatiIscritto, CONVERT(int, NULL) AS IdDatiPraticante, V.Matricola, V.Cognome, V.Nome, V.TipoPosizioneGiuridica,
       V.IdMotivoVariazionePG, V.DataDecorrenza, V.DataDelibera,
       V.IndirizzoResidenza, V.CapResidenza, V.ComuneResidenza, V.ProvinciaResidenza,
       V.IndirizzoPostale, V.CapPostale, V.ComunePostale, V.ProvinciaPostale,
       V.IndirizzoStudio, V.CapStudio, V.ComuneStudio, V.ProvinciaStudio,
       V.Email, V.Pec,
       V.NumIscrizioneVigilidelFuoco, V.DatascrizioneVigilidelFuoco, V.emissionecertvigilidelfuoco, V.annoprotvigilidelfuoco, V.numeroprotvigilidelfuoco,
       TS.Anno, TS.Progressivo,
       CASE WHEN DC.SeEffettivo = 1 THEN 'effettivo' WHEN DC.SeSupplente = 1 THEN 'supplente' END AS TipoIncarico,
       CONVERT(int, NULL) AS VotoFinale,
       CONVERT(nvarchar(4000), '') AS Relazioni, CONVERT(nvarchar(4000), '') AS Sospensioni, CONVERT(nvarchar(4000), '') AS Cumuli
FROM dbo.ViewAlbo V
LEFT JOIN dbo.DettaglioCommissioniEsamiPraticanti DC ON DC.Id = (SELECT MAX(X.Id) FROM dbo.DettaglioCommissioniEsamiPraticanti X WHERE X.IdDatiIscritto = V.IdDatiIscritto)
LEFT JOIN dbo.TestaSessioniEsamiPraticantiIstituti TSI ON TSI.IdTestaSessioniIstituti = DC.IdTestaSessioniIstituti
LEFT JOIN dbo.TestaSessioniEsamiPraticanti TS ON TS.IdTesta = TSI.IdTestaSessioniEsamiPraticanti
UNION ALL
SELECT R.IdDatiPraticante, R.IdDatiPraticante, R.Matricola, R.Cognome, R.Nome, R.TipoPosizioneGiuridica,
       R.IdMotivoVariazionePG, R.DataDecorrenza, R.DataDelibera,
       R.IndirizzoResidenza, R.CapResidenza, R.ComuneResidenza, R.ProvinciaResidenza,
       R.IndirizzoPostale, R.CapPostale, R.ComunePostale, R.ProvinciaPostale,
       R.IndirizzoStudio, R.CapStudio, R.ComuneStudio, R.ProvinciaStudio,
       R.email, R.Pec,
       NULL, NULL, NULL, NULL, NULL,
       TS.Anno, TS.Progressivo, NULL, DS.VotoFinale,
       R.Relazioni, R.Sospensioni, R.Cumuli
FROM dbo.ViewRegistro R
LEFT JOIN dbo.DettaglioSessioniEsamiPraticanti DS ON DS.IdDettaglioSessioniEsami = (SELECT MAX(X.IdDettaglioSessioniEsami) FROM dbo.DettaglioSessioniEsamiPraticanti X WHERE X.IdDatiPraticante = R.IdDatiPraticante)
LEFT JOIN dbo.TestaSessioniEsamiPraticantiIstituti TSI ON TSI.IdTestaSessioniIstituti = DS.IdTestaSessioniIstituti
LEFT JOIN dbo.TestaSessioniEsamiPraticanti TS ON TS.IdTesta = TSI.IdTestaSessioniEsamiPraticanti
GO

-- members and trainees for labels and the Access exports (Nominativo, addresses, Titolo)
CREATE VIEW dbo.ViewListaAnagraficaEtichette AS
SELECT V.IdDatiIscritto, V.Matricola, V.Cognome, V.Nome, RTRIM(V.Cognome) + ' ' + RTRIM(V.Nome) AS Nominativo, V.CodiceFiscale,
       V.DataNascita, V.ComuneNascita, V.TipoPosizioneGiuridica, V.IdMotivoVariazionePG, V.DataDecorrenza, V.DataDelibera, V.PartitaIva,
       V.IndirizzoResidenza, V.CapResidenza, V.ComuneResidenza, V.ProvinciaResidenza,
       V.IndirizzoPostale, V.CapPostale, V.ComunePostale, V.ProvinciaPostale,
       V.IndirizzoStudio, V.CapStudio, V.ComuneStudio, V.ProvinciaStudio, V.TelefonoStudio,
       V.Email AS email, V.Pec, 'Geometra' AS Titolo
FROM dbo.ViewAlbo V
UNION ALL
SELECT R.IdDatiPraticante, R.Matricola, R.Cognome, R.Nome, RTRIM(R.Cognome) + ' ' + RTRIM(R.Nome), R.CodiceFiscale,
       R.DataNascita, R.ComuneNascita, R.TipoPosizioneGiuridica, R.IdMotivoVariazionePG, R.DataDecorrenza, R.DataDelibera, NULL,
       R.IndirizzoResidenza, R.CapResidenza, R.ComuneResidenza, R.ProvinciaResidenza,
       R.IndirizzoPostale, R.CapPostale, R.ComunePostale, R.ProvinciaPostale,
       R.IndirizzoStudio, R.CapStudio, R.ComuneStudio, R.ProvinciaStudio, R.TelefonoStudio,
       R.email, R.Pec, 'Praticante'
FROM dbo.ViewRegistro R
GO

-- professional companies (S.T.P.) of the Albo
CREATE VIEW dbo.ViewAlboSocProf AS
SELECT S.IdDatiSocProf, S.IdAnagrafica, S.Matricola, A.DenominazioneAna, A.CodiceFiscale, S.PartitaIva, S.TipoPosizioneGiuridica,
       VG.IdMotivoVariazione AS IdMotivoVariazionePG,
       dbo.CNV_DATA_NORMAL(VG.DataDecorrenza) AS DataDecorrenza, dbo.CNV_DATA_NORMAL(VG.DataDelibera) AS DataDelibera,
       dbo.NormalizzaIndirizzo(S.IdAnagrafica, 'ST') AS IndirizzoResidenza, ST.CAP AS CapResidenza, ST.Comune AS ComuneResidenza,
       ST.Provincia AS ProvinciaResidenza,
       dbo.NormalizzaIndirizzo(S.IdAnagrafica, 'PT') AS IndirizzoPostale, PT.CAP AS CapPostale, PT.Comune AS ComunePostale,
       PT.Provincia AS ProvinciaPostale,
       C.Email, C.Pec
FROM dbo.DatiSocProf S
INNER JOIN dbo.AnagraficaPersona A ON A.IdAnagrafica = S.IdAnagrafica
LEFT JOIN dbo.VarGiuriSocProf VG ON VG.IdDatiSocProf = S.IdDatiSocProf AND VG.TipoPosizioneGiuridica = S.TipoPosizioneGiuridica
      AND VG.DataDecorrenza = (SELECT MAX(V.DataDecorrenza) FROM dbo.VarGiuriSocProf V
                               WHERE V.IdDatiSocProf = S.IdDatiSocProf AND V.TipoPosizioneGiuridica = S.TipoPosizioneGiuridica)
LEFT JOIN dbo.Indirizzi ST ON ST.Progressivo = (SELECT MAX(I.Progressivo) FROM dbo.Indirizzi I WHERE I.IdAnagrafica = S.IdAnagrafica AND I.CodiceIndirizzo = 'ST')
LEFT JOIN dbo.Indirizzi PT ON PT.Progressivo = (SELECT MAX(I.Progressivo) FROM dbo.Indirizzi I WHERE I.IdAnagrafica = S.IdAnagrafica AND I.CodiceIndirizzo = 'PT')
LEFT JOIN dbo.Contatti C ON C.IdAnagraficaCnt = S.IdAnagrafica
GO

-- grid "gestione albo s.t.p."
CREATE VIEW dbo.ViewAnagraficaSocProf AS
SELECT V.IdDatiSocProf, V.Matricola, V.TipoPosizioneGiuridica, V.DataDecorrenza, V.DenominazioneAna, V.CodiceFiscale, V.PartitaIva,
       dbo.NormalizzaIndirizzoInquiry(V.IdAnagrafica, 'ST') AS RecapitoResidenza,
       (SELECT MAX(I.CodiceCircoscrizione) FROM dbo.Indirizzi I WHERE I.IdAnagrafica = V.IdAnagrafica AND I.CodiceIndirizzo = 'ST') AS MunicipioRes,
       dbo.NormalizzaIndirizzoInquiry(V.IdAnagrafica, 'PT') AS RecapitoPostale, V.Email, V.Pec AS PEC, P.Descrizione AS PG, V.IdAnagrafica
FROM dbo.ViewAlboSocProf V
LEFT JOIN dbo.TipoPosGiuridiche P ON P.TipoPosizioneGiuridica = V.TipoPosizioneGiuridica
GO

-- company data for Word letters and certificates
CREATE VIEW dbo.ViewAlboWordSocProf AS
SELECT V.IdDatiSocProf, V.Matricola, V.DenominazioneAna, V.DenominazioneAna AS Denominazione, V.CodiceFiscale, V.PartitaIva,
       V.TipoPosizioneGiuridica, P.Descrizione AS PosizioneGiuridica, V.DataDecorrenza, V.DataDelibera,
       V.IndirizzoResidenza AS IndirizzoSedeLegale, V.CapResidenza AS CapSedeLegale, V.ComuneResidenza AS ComuneSedeLegale,
       V.ProvinciaResidenza AS ProvinciaSedeLegale,
       V.IndirizzoPostale, V.CapPostale, V.ComunePostale, V.ProvinciaPostale, V.Email, V.Pec
FROM dbo.ViewAlboSocProf V
LEFT JOIN dbo.TipoPosGiuridiche P ON P.TipoPosizioneGiuridica = V.TipoPosizioneGiuridica
GO

-- every person and company (grid of the anagrafica entity)
CREATE VIEW dbo.ViewAnagraficaPersona AS
SELECT A.IdAnagrafica, A.Cognome, A.Nome, A.DenominazioneAna, A.CodiceFiscale, A.Sesso, dbo.CNV_DATA_NORMAL(A.DataNascita) AS DataNascita,
       A.ComuneNascita, A.ProvinciaNascita, A.SePersonaFisica
FROM dbo.AnagraficaPersona A
GO

-- persons that are neither members, trainees, external nor other professionals (grid "altre anagrafiche")
CREATE VIEW dbo.ViewAltreAnagrafiche AS
SELECT A.IdAnagrafica, A.Cognome, A.Nome, A.CodiceFiscale, A.Sesso, dbo.CNV_DATA_NORMAL(A.DataNascita) AS DataNascita,
       A.ComuneNascita, A.ProvinciaNascita
FROM dbo.AnagraficaPersona A
WHERE ISNULL(A.SePersonaFisica, 1) <> 0
  AND NOT EXISTS (SELECT * FROM dbo.DatiIscritto X WHERE X.IdAnagrafica = A.IdAnagrafica)
  AND NOT EXISTS (SELECT * FROM dbo.DatiPraticante X WHERE X.IdAnagrafica = A.IdAnagrafica)
  AND NOT EXISTS (SELECT * FROM dbo.DatiEsterni X WHERE X.IdAnagrafica = A.IdAnagrafica)
  AND NOT EXISTS (SELECT * FROM dbo.DatiProfessionista X WHERE X.IdAnagrafica = A.IdAnagrafica)
GO

-- companies (grid "s.t.p."): the anagrafica id first, with the Albo data when the company is registered
CREATE VIEW dbo.ViewAltreAnagraficheSocProf AS
SELECT A.IdAnagrafica, A.DenominazioneAna AS Denominazione, A.CodiceFiscale, S.PartitaIva, S.Matricola, S.TipoPosizioneGiuridica
FROM dbo.AnagraficaPersona A
LEFT JOIN dbo.DatiSocProf S ON S.IdAnagrafica = A.IdAnagrafica
WHERE ISNULL(A.SePersonaFisica, 1) = 0
GO

-- members, trainees and external persons, for the person search
CREATE VIEW dbo.ViewAnag AS
SELECT 'Iscritto' AS TipoAnagrafica, V.IdDatiIscritto AS IdDati, V.IdAnagrafica, V.TipoPosizioneGiuridica, V.Matricola, V.Cognome, V.Nome, V.CodiceFiscale
FROM dbo.ViewAlbo V
UNION ALL
SELECT 'Praticante', P.IdDatiPraticante, P.IdAnagrafica, P.TipoPosizioneGiuridica, P.Matricola, A.Cognome, A.Nome, A.CodiceFiscale
FROM dbo.DatiPraticante P INNER JOIN dbo.AnagraficaPersona A ON A.IdAnagrafica = P.IdAnagrafica
UNION ALL
SELECT 'Esterno', E.IdDatiEsterno, E.IdAnagrafica, E.TipoPosizioneGiuridica, E.Matricola, A.Cognome, A.Nome, A.CodiceFiscale
FROM dbo.DatiEsterni E INNER JOIN dbo.AnagraficaPersona A ON A.IdAnagrafica = E.IdAnagrafica
GO

-- members and other professionals who can tutor a trainee
CREATE VIEW dbo.ViewAnaProfessionisti AS
SELECT V.IdDatiIscritto AS IdIscritto, 'Iscritto' AS TipoAnagrafica, V.TipoPosizioneGiuridica AS PG, 'Geometra' AS TipoProf,
       CONVERT(int, NULL) AS NumProf, CONVERT(nvarchar(10), NULL) AS SubCod, V.Matricola, V.Cognome, V.Nome, V.CodiceFiscale,
       CONVERT(nvarchar(255), NULL) AS DenominazioneAna
FROM dbo.ViewAlbo V
UNION ALL
SELECT P.IdDatiProfessionisti, 'Professionista', NULL, ISNULL(T.Descrizione, P.TipoProfessionista), P.NumeroProfessionista,
       P.SubCodiceProfessionista, NULL, A.Cognome, A.Nome, A.CodiceFiscale, A.DenominazioneAna
FROM dbo.DatiProfessionista P
INNER JOIN dbo.AnagraficaPersona A ON A.IdAnagrafica = P.IdAnagrafica
LEFT JOIN dbo.TipoProfessionista T ON T.TipoProfessionista = P.TipoProfessionista
GO

-- members, professionals and external persons who can be partners of a company
CREATE VIEW dbo.ViewAnaSociSocProf AS
SELECT IdIscritto, TipoAnagrafica, PG, TipoProf, NumProf, SubCod, Matricola, Cognome, Nome, CodiceFiscale, DenominazioneAna
FROM dbo.ViewAnaProfessionisti
UNION ALL
SELECT E.IdDatiEsterno, 'Esterno', E.TipoPosizioneGiuridica, NULL, NULL, NULL, E.Matricola, A.Cognome, A.Nome, A.CodiceFiscale, A.DenominazioneAna
FROM dbo.DatiEsterni E
INNER JOIN dbo.AnagraficaPersona A ON A.IdAnagrafica = E.IdAnagrafica
GO

-- registrations (event code 1) and cancellations (2) of a year, for the tax register (Anagrafe Tributaria)
CREATE VIEW dbo.ViewAnagrafeTributaria AS
SELECT CONVERT(int, SUBSTRING(V.DataDecorrenza, 1, 4)) AS AnnoDati, V.Matricola AS matricola, A.CodiceFiscale, A.Cognome AS cognome,
       A.Nome AS nome, A.Sesso, dbo.CNV_DATA_NORMAL(A.DataNascita) AS DataNascita, A.ComuneNascita AS comunenascita,
       A.ProvinciaNascita AS provincianascita,
       CASE WHEN UPPER(V.TipoPosizioneGiuridica) IN ('CA', 'CS') THEN '2' ELSE '1' END AS codiceprovvedimento,
       dbo.CNV_DATA_NORMAL(ISNULL(V.DataDelibera, V.DataDecorrenza)) AS dataprovvedimento,
       CONVERT(nvarchar(400), '') AS SegnalazioneErrore
FROM dbo.VarGiuriIscritto V
INNER JOIN dbo.DatiIscritto D ON D.IdDatiIscritto = V.IdDatiIscritto
INNER JOIN dbo.AnagraficaPersona A ON A.IdAnagrafica = D.IdAnagrafica
WHERE UPPER(V.TipoPosizioneGiuridica) IN ('IX', 'ES', 'CA', 'CS') AND ISNULL(V.DataDecorrenza, '') <> ''
GO

-- exam sessions (a new one still without institutes too) with their institutes and candidates (trainees or external persons)
CREATE VIEW dbo.ViewCandidatiEffettiviEsami AS
SELECT TS.IdTesta, TS.Anno, TS.Progressivo, TS.Descrizione, dbo.CNV_DATA_NORMAL(TS.DataTerminePresentazDomande) AS DataTerminePresentazDomande,
       IST.IdIstituto, IST.Denominazione AS Istituto,
       DS.IdDettaglioSessioniEsami, DS.IdDatiPraticante, DS.IdDatiEsterno, CONVERT(int, NULL) AS IdDatiIscritto,
       A.IdAnagrafica, ISNULL(P.Matricola, E.Matricola) AS Matricola, A.Cognome, A.Nome, A.CodiceFiscale, A.Sesso,
       dbo.CNV_DATA_NORMAL(A.DataNascita) AS DataNascita, A.ComuneNascita,
       ISNULL(P.TipoPosizioneGiuridica, E.TipoPosizioneGiuridica) AS TipoPosizioneGiuridica, VG.IdMotivoVariazione AS IdMotivoVariazionePG,
       dbo.CNV_DATA_NORMAL(VG.DataDecorrenza) AS DataDecorrenza, dbo.CNV_DATA_NORMAL(VG.DataDelibera) AS DataDelibera,
       dbo.CNV_DATA_NORMAL(P.DataFineTirocinio) AS DataFineTirocinio,
       dbo.CNV_DATA_NORMAL(DS.DataDomanda) AS DataDomanda, DS.AnnoProtocollo, DS.NumeroProtocollo,
       DS.IdTipoIrregolaritaDomanda, IRR.Descrizione AS DescIrregDomanda, DS.IdPosizione, POS.Descrizione AS Posizione,
       DS.PossessoRequisito, dbo.CNV_DATA_NORMAL(DS.DataMaturazioneRequisito) AS DataMaturazioneRequisito, DS.CodiceIndirizzo,
       DS.Note, DS.Morosità, DS.TitoloStudio,
       dbo.CNV_DATA_NORMAL(DS.DataPrimaRelazione) AS DataPrimaRelazione, dbo.CNV_DATA_NORMAL(DS.DataSecondaRelazione) AS DataSecondaRelazione,
       dbo.CNV_DATA_NORMAL(DS.DataTerzaRelazione) AS DataTerzaRelazione,
       dbo.CNV_DATA_NORMAL(DS.DataEffettivaMaturazioneRequisito) AS DataEffettivaMaturazioneRequisito,
       DS.EventualiRiduzioni, DS.AttivitàTecnicaSub, DS.DPR328, DS.NumeroCommissione, DS.VotoScritti, DS.VotoFinale,
       dbo.CNV_DATA_NORMAL(DS.DataOrali) AS DataOrali, DS.OraOrali, DS.MinutiOrali, DS.ProfEsternoDantePratica,
       DS.SeAssente, DS.SenonAmmessoOrali, DS.SenonAbilitato,
       CI.CAP AS Cap, CI.Comune, CI.Provincia, CI.Telefono,
       dbo.NormalizzaIndirizzo(A.IdAnagrafica, 'RE') AS IndirizzoResidenza, RE.CAP AS CapResidenza, RE.Comune AS ComuneResidenza,
       dbo.NormalizzaIndirizzo(A.IdAnagrafica, 'PT') AS IndirizzoPostale, PT.CAP AS CapPostale, PT.Comune AS ComunePostale,
       dbo.NormalizzaIndirizzo(A.IdAnagrafica, 'ST') AS IndirizzoStudio, ST.CAP AS CapStudio, ST.Comune AS ComuneStudio,
       C.Email, C.Pec,
       CONVERT(nvarchar(50), NULL) AS NumIscrizioneVigilidelFuoco, CONVERT(nvarchar(10), NULL) AS DatascrizioneVigilidelFuoco,
       CONVERT(nvarchar(10), NULL) AS emissionecertvigilidelfuoco, CONVERT(int, NULL) AS annoprotvigilidelfuoco,
       CONVERT(int, NULL) AS numeroprotvigilidelfuoco, CONVERT(nvarchar(20), NULL) AS TipoIncarico
FROM dbo.TestaSessioniEsamiPraticanti TS
LEFT JOIN dbo.TestaSessioniEsamiPraticantiIstituti TSI ON TSI.IdTestaSessioniEsamiPraticanti = TS.IdTesta
LEFT JOIN dbo.IstitutiEsamiPraticanti IST ON IST.IdIstituto = TSI.IdDecodificaIstituti
LEFT JOIN dbo.DettaglioSessioniEsamiPraticanti DS ON DS.IdTestaSessioniIstituti = TSI.IdTestaSessioniIstituti
LEFT JOIN dbo.DatiPraticante P ON P.IdDatiPraticante = DS.IdDatiPraticante
LEFT JOIN dbo.DatiEsterni E ON E.IdDatiEsterno = DS.IdDatiEsterno
LEFT JOIN dbo.AnagraficaPersona A ON A.IdAnagrafica = ISNULL(P.IdAnagrafica, E.IdAnagrafica)
LEFT JOIN dbo.VarGiuriPraticante VG ON VG.IdDatiPraticante = P.IdDatiPraticante AND VG.TipoPosizioneGiuridica = P.TipoPosizioneGiuridica
      AND VG.Progressivo = (SELECT MAX(V.Progressivo) FROM dbo.VarGiuriPraticante V
                            WHERE V.IdDatiPraticante = P.IdDatiPraticante AND V.TipoPosizioneGiuridica = P.TipoPosizioneGiuridica)
LEFT JOIN dbo.TipoIrregEsami IRR ON IRR.IdMotivoIrregolarita = DS.IdTipoIrregolaritaDomanda
LEFT JOIN dbo.TipoPosizioneEsamiPraticanti POS ON POS.IdPosizione = DS.IdPosizione
LEFT JOIN dbo.Indirizzi CI ON CI.Progressivo = (SELECT MAX(I.Progressivo) FROM dbo.Indirizzi I WHERE I.IdAnagrafica = A.IdAnagrafica AND I.CodiceIndirizzo = DS.CodiceIndirizzo)
LEFT JOIN dbo.Indirizzi RE ON RE.Progressivo = (SELECT MAX(I.Progressivo) FROM dbo.Indirizzi I WHERE I.IdAnagrafica = A.IdAnagrafica AND I.CodiceIndirizzo = 'RE')
LEFT JOIN dbo.Indirizzi PT ON PT.Progressivo = (SELECT MAX(I.Progressivo) FROM dbo.Indirizzi I WHERE I.IdAnagrafica = A.IdAnagrafica AND I.CodiceIndirizzo = 'PT')
LEFT JOIN dbo.Indirizzi ST ON ST.Progressivo = (SELECT MAX(I.Progressivo) FROM dbo.Indirizzi I WHERE I.IdAnagrafica = A.IdAnagrafica AND I.CodiceIndirizzo = 'ST')
LEFT JOIN dbo.Contatti C ON C.IdAnagraficaCnt = A.IdAnagrafica
GO

-- external persons who may sit the exam (legal position of the external register)
CREATE VIEW dbo.ViewCandidatiEsterniEsami AS
SELECT E.IdDatiEsterno, E.IdDatiEsterno AS IdDatiPraticante, E.Matricola, A.Cognome, A.Nome, A.CodiceFiscale,
       dbo.CNV_DATA_NORMAL(A.DataNascita) AS DataNascita, E.TipoPosizioneGiuridica
FROM dbo.DatiEsterni E
INNER JOIN dbo.AnagraficaPersona A ON A.IdAnagrafica = E.IdAnagrafica
GO

-- members sitting on the exam commissions (mail-merge source of the commissioners' letters)
CREATE VIEW dbo.ViewCommissariEsami AS
SELECT TS.IdTesta, TS.Anno, TS.Progressivo, TS.Descrizione AS Sessione, IST.Denominazione AS Istituto,
       DC.NumeroCommissione, DC.Materia, CASE WHEN DC.SeEffettivo = 1 THEN 'effettivo' WHEN DC.SeSupplente = 1 THEN 'supplente' END AS TipoIncarico,
       V.IdDatiIscritto, V.Matricola, V.Cognome, V.Nome, V.CodiceFiscale,
       V.IndirizzoResidenza, V.CapResidenza, V.ComuneResidenza, V.ProvinciaResidenza, V.Email, V.Pec
FROM dbo.DettaglioCommissioniEsamiPraticanti DC
INNER JOIN dbo.TestaSessioniEsamiPraticantiIstituti TSI ON TSI.IdTestaSessioniIstituti = DC.IdTestaSessioniIstituti
INNER JOIN dbo.TestaSessioniEsamiPraticanti TS ON TS.IdTesta = TSI.IdTestaSessioniEsamiPraticanti
INNER JOIN dbo.IstitutiEsamiPraticanti IST ON IST.IdIstituto = TSI.IdDecodificaIstituti
INNER JOIN dbo.ViewAlbo V ON V.IdDatiIscritto = DC.IdDatiIscritto
GO

-- the professional a trainee (IdDatiPraticante) or an external candidate (IdDatiEsterno) practised with
CREATE VIEW dbo.ViewProfessionistiEsami AS
SELECT L.IdDatiPraticante, CONVERT(int, NULL) AS IdDatiEsterno,
       CASE WHEN ISNULL(L.IdDatiIscritto, 0) <> 0 THEN 'Geometra' ELSE ISNULL(T.Descrizione, DP.TipoProfessionista) END AS TipoProf,
       RTRIM(ISNULL(A.Cognome, '')) + ' ' + RTRIM(ISNULL(A.Nome, '')) AS Professionista
FROM dbo.LinkPraticanteProf L
LEFT JOIN dbo.DatiIscritto D ON D.IdDatiIscritto = L.IdDatiIscritto
LEFT JOIN dbo.DatiProfessionista DP ON DP.IdDatiProfessionisti = L.IdDatiProfessionisti
LEFT JOIN dbo.TipoProfessionista T ON T.TipoProfessionista = DP.TipoProfessionista
LEFT JOIN dbo.AnagraficaPersona A ON A.IdAnagrafica = ISNULL(D.IdAnagrafica, DP.IdAnagrafica)
UNION ALL
SELECT NULL, L.IdDatiEsterno,
       CASE WHEN ISNULL(L.IdDatiIscritto, 0) <> 0 THEN 'Geometra' ELSE ISNULL(T.Descrizione, DP.TipoProfessionista) END,
       RTRIM(ISNULL(A.Cognome, '')) + ' ' + RTRIM(ISNULL(A.Nome, ''))
FROM dbo.LinkCandidatoEsamiProf L
LEFT JOIN dbo.DatiIscritto D ON D.IdDatiIscritto = L.IdDatiIscritto
LEFT JOIN dbo.DatiProfessionista DP ON DP.IdDatiProfessionisti = L.IdDatiProfessionisti
LEFT JOIN dbo.TipoProfessionista T ON T.TipoProfessionista = DP.TipoProfessionista
LEFT JOIN dbo.AnagraficaPersona A ON A.IdAnagrafica = ISNULL(D.IdAnagrafica, DP.IdAnagrafica)
GO

-- professionals (members or other professions) with the trainees they tutor
CREATE VIEW dbo.ViewProfessionistiPraticanti AS
SELECT CASE WHEN ISNULL(L.IdDatiIscritto, 0) <> 0 THEN 'GEOMETRI' ELSE ISNULL(T.Descrizione, DP.TipoProfessionista) END AS Ordine,
       ISNULL(D.Matricola, DP.NumeroProfessionista) AS Matricola, DP.SubCodiceProfessionista AS SubCodice,
       A.Cognome, A.Nome, P.Matricola AS MatricolaPraticante, AP.Cognome AS CognomePraticante, AP.Nome AS NomePraticante,
       P.TipoPosizioneGiuridica AS TipoPosPrat, L.SePratAttivo, dbo.CNV_DATA_NORMAL(L.DataInizioPrat) AS DataInizioPrat
FROM dbo.LinkPraticanteProf L
INNER JOIN dbo.DatiPraticante P ON P.IdDatiPraticante = L.IdDatiPraticante
INNER JOIN dbo.AnagraficaPersona AP ON AP.IdAnagrafica = P.IdAnagrafica
LEFT JOIN dbo.DatiIscritto D ON D.IdDatiIscritto = L.IdDatiIscritto
LEFT JOIN dbo.DatiProfessionista DP ON DP.IdDatiProfessionisti = L.IdDatiProfessionisti
LEFT JOIN dbo.TipoProfessionista T ON T.TipoProfessionista = DP.TipoProfessionista
LEFT JOIN dbo.AnagraficaPersona A ON A.IdAnagrafica = ISNULL(D.IdAnagrafica, DP.IdAnagrafica)
GO

-- payment forms that are cash/bank accounts for the accounting (active forms)
CREATE VIEW dbo.ViewCodiciDisponibilitàLiquideContabilità AS
SELECT F.IdFormePagamento, F.Descrizione, F.FormaPagamentoCoGe
FROM dbo.TipoFormePagamento F
WHERE ISNULL(F.AttivoSelezione, 0) <> 0
GO

-- members whose old seals were withdrawn (TipoProvvedimento 'Ritiro') and who were given new ones ('Consegna')
CREATE VIEW dbo.ViewRitiroVecchiSigilli AS
SELECT V.IdDatiIscritto, V.Matricola, V.Cognome, V.Nome, V.TipoPosizioneGiuridica,
       V.DataDecorrenzaIscrizione AS DatadecorrenzaIscrizione, dbo.CNV_DATA_NORMAL(S.DataProvvedimento) AS DataProvvedimento,
       S.SigilliConsegnati
FROM dbo.ProvvedimentiSigilli S
INNER JOIN dbo.ViewAlbo V ON V.IdDatiIscritto = S.IdDatiIscritto
WHERE UPPER(LEFT(S.TipoProvvedimento, 1)) = 'R'
GO

CREATE VIEW dbo.ViewConsegnaNuoviSigilli AS
SELECT V.IdDatiIscritto, V.Matricola, V.Cognome, V.Nome, V.TipoPosizioneGiuridica,
       V.DataDecorrenzaIscrizione AS DatadecorrenzaIscrizione, dbo.CNV_DATA_NORMAL(S.DataProvvedimento) AS DataProvvedimento,
       S.SigilliConsegnati
FROM dbo.ProvvedimentiSigilli S
INNER JOIN dbo.ViewAlbo V ON V.IdDatiIscritto = S.IdDatiIscritto
WHERE UPPER(LEFT(S.TipoProvvedimento, 1)) = 'C'
GO

-- returned mail with the addressee's name (grid "gestione rientri postali")
CREATE VIEW dbo.ViewRientriPostali AS
SELECT R.IdRientro, dbo.CNV_DATA_NORMAL(R.DataRientro) AS DataRientro,
       CASE WHEN D.IdDatiIscritto IS NOT NULL THEN 'Iscritto' WHEN P.IdDatiPraticante IS NOT NULL THEN 'Praticante'
            WHEN E.IdDatiEsterno IS NOT NULL THEN 'Esterno' WHEN DP.IdDatiProfessionisti IS NOT NULL THEN 'Professionista' END AS TipoAnagrafica,
       ISNULL(ISNULL(D.Matricola, P.Matricola), E.Matricola) AS Matricola, A.Cognome, A.Nome,
       R.Indirizzo, R.Cap, R.Località, R.Sigla, R.TipoDocumento, R.Protocollo, dbo.CNV_DATA_NORMAL(R.DataProtocollo) AS DataProtocollo,
       R.Oggetto, R.Motivo, R.IdDatiIscritto, R.IdDatiPraticante, R.IdDatiEsterno, R.IdDatiProfessionista
FROM dbo.RientriPostali R
LEFT JOIN dbo.DatiIscritto D ON D.IdDatiIscritto = R.IdDatiIscritto
LEFT JOIN dbo.DatiPraticante P ON P.IdDatiPraticante = R.IdDatiPraticante
LEFT JOIN dbo.DatiEsterni E ON E.IdDatiEsterno = R.IdDatiEsterno
LEFT JOIN dbo.DatiProfessionista DP ON DP.IdDatiProfessionisti = R.IdDatiProfessionista
LEFT JOIN dbo.AnagraficaPersona A ON A.IdAnagrafica = ISNULL(ISNULL(ISNULL(D.IdAnagrafica, P.IdAnagrafica), E.IdAnagrafica), DP.IdAnagrafica)
GO

-- =====================================================================================
-- Stored procedures. The program (GetTable, "STORED") sends every parameter as text, so
-- numbers and dates arrive as nvarchar and are converted here.
-- =====================================================================================

-- next free number for a legal position: the first range of TipoPosGiuridiche, then the second;
-- @TIPO 'R' counts the numbers of the registers (Albo, S.T.P., Registro), 'E' those of the external persons; 0 when the ranges are full
CREATE PROCEDURE dbo.GeneraNuovaMatricola @POSIZIONE nvarchar(10), @TIPO nvarchar(1)
AS
BEGIN
    DECLARE @da1 int, @a1 int, @da2 int, @a2 int, @max1 int, @max2 int
    SET @da1 = (SELECT ISNULL(IRangeMatricoleDa, 0) FROM dbo.TipoPosGiuridiche WHERE TipoPosizioneGiuridica = @POSIZIONE)
    SET @a1 = (SELECT ISNULL(IRangeMatricoleA, 0) FROM dbo.TipoPosGiuridiche WHERE TipoPosizioneGiuridica = @POSIZIONE)
    SET @da2 = (SELECT ISNULL(IIRangeMatricoleDa, 0) FROM dbo.TipoPosGiuridiche WHERE TipoPosizioneGiuridica = @POSIZIONE)
    SET @a2 = (SELECT ISNULL(IIRangeMatricoleA, 0) FROM dbo.TipoPosGiuridiche WHERE TipoPosizioneGiuridica = @POSIZIONE)
    SET @max1 = (SELECT MAX(M.Matricola) FROM (SELECT Matricola FROM dbo.DatiIscritto WHERE @TIPO = 'R'
                                               UNION ALL SELECT Matricola FROM dbo.DatiSocProf WHERE @TIPO = 'R'
                                               UNION ALL SELECT Matricola FROM dbo.DatiPraticante WHERE @TIPO = 'R'
                                               UNION ALL SELECT Matricola FROM dbo.DatiEsterni WHERE @TIPO = 'E') M
                 WHERE M.Matricola BETWEEN @da1 AND @a1)
    SET @max2 = (SELECT MAX(M.Matricola) FROM (SELECT Matricola FROM dbo.DatiIscritto WHERE @TIPO = 'R'
                                               UNION ALL SELECT Matricola FROM dbo.DatiSocProf WHERE @TIPO = 'R'
                                               UNION ALL SELECT Matricola FROM dbo.DatiPraticante WHERE @TIPO = 'R'
                                               UNION ALL SELECT Matricola FROM dbo.DatiEsterni WHERE @TIPO = 'E') M
                 WHERE M.Matricola BETWEEN @da2 AND @a2)
    SELECT CASE WHEN ISNULL(@da1, 0) > 0 AND ISNULL(@max1, @da1 - 1) < @a1 THEN ISNULL(@max1, @da1 - 1) + 1
                WHEN ISNULL(@da2, 0) > 0 AND ISNULL(@max2, @da2 - 1) < @a2 THEN ISNULL(@max2, @da2 - 1) + 1
                ELSE 0 END AS matricola
END
GO

-- the Albo for the national register: members registered, suspended, or cancelled from 1 January of @annodecorrenza on;
-- ProcStatus holds one '0' per check (13), set to '1' by the program where a check fails
CREATE PROCEDURE dbo.SpElencoAlboAnagrafeNazionale @annodecorrenza nvarchar(4)
AS
BEGIN
    SELECT CASE WHEN V.TipoPosizioneGiuridica IN ('IX', 'ES') THEN 'ISCRITTO'
                WHEN V.TipoPosizioneGiuridica = 'IS' THEN 'SOSPESO'
                WHEN V.TipoPosizioneGiuridica IN ('CA', 'CS') THEN 'CANCELLATO' END AS Status,
           V.Matricola, V.DataDecorrenzaIscrizione AS [Data Iscrizione],
           CASE WHEN V.TipoPosizioneGiuridica IN ('CA', 'CS') THEN V.DataDecorrenza END AS [Data Cancellazione],
           V.DataNascita AS [Data di Nascita], V.CodiceFiscale AS [Codice Fiscale], V.Cognome, V.Nome, V.Sesso,
           V.IndirizzoResidenza AS [Indirizzo Residenza], V.CapResidenza AS [CAP Residenza], V.ComuneResidenza AS [Località Residenza],
           V.ProvinciaResidenza AS [Prov resid], V.Email AS email, V.Pec AS pec,
           CONVERT(nvarchar(13), '0000000000000') AS ProcStatus
    FROM dbo.ViewAlbo V
    WHERE V.TipoPosizioneGiuridica IN ('IX', 'ES', 'IS')
       OR (V.TipoPosizioneGiuridica IN ('CA', 'CS') AND dbo.Cnv_Data_Char(V.DataDecorrenza) >= @annodecorrenza + '-01-01')
    ORDER BY V.Cognome, V.Nome
END
GO

-- receipts (@tipo 'V' payments, 'R' refunds) of the years and numbers given, one row per detail line
-- (the program writes 0, not NULL, in the Id columns that do not apply);
-- DataValuta and DataPagamento as datetime, Matricola as int (the printing form reads them typed)
CREATE PROCEDURE dbo.ElencoRicevute @tipo nvarchar(1), @annoda nvarchar(10), @annoa nvarchar(10), @numeroda nvarchar(10), @numeroa nvarchar(10)
AS
BEGIN
    SELECT T.TipoRicevuta, T.AnnoRicevuta, T.NumeroRicevuta,
           ISNULL(ISNULL(ISNULL(D.Matricola, P.Matricola), E.Matricola), S.Matricola) AS Matricola,
           CASE WHEN ISNULL(A.SePersonaFisica, 1) <> 0 THEN A.Cognome ELSE A.DenominazioneAna END AS Cognome, A.Nome,
           T.IdFormePagamento, F.Descrizione AS FormaPagamento,
           CASE WHEN ISNULL(T.DataValuta, '') = '' THEN NULL ELSE CONVERT(datetime, T.DataValuta) END AS DataValuta,
           CASE WHEN ISNULL(T.DataPagamento, '') = '' THEN NULL ELSE CONVERT(datetime, T.DataPagamento) END AS DataPagamento,
           CASE WHEN ISNULL(T.DataRimborso, '') = '' THEN NULL ELSE CONVERT(datetime, T.DataRimborso) END AS DataRimborso,
           T.ImportoTotale, T.TotaleRimborso, T.SeBollo, T.SeLegale,
           R.AnnoCompetenza, R.IdCodiceCausali, C.Descrizione AS Causale, R.Importo, R.NumeroOrdinativo, R.ProgOrdinativo
    FROM dbo.TestaRicevuta T
    INNER JOIN dbo.DettaglioRicevute R ON R.TipoRicevuta = T.TipoRicevuta AND R.AnnoRicevuta = T.AnnoRicevuta AND R.NumeroRicevuta = T.NumeroRicevuta
    LEFT JOIN dbo.DatiIscritto D ON D.IdDatiIscritto = T.IdDatiIscritto
    LEFT JOIN dbo.DatiPraticante P ON P.IdDatiPraticante = T.IdDatiPraticante
    LEFT JOIN dbo.DatiEsterni E ON E.IdDatiEsterno = T.IdDatiEsterno
    LEFT JOIN dbo.DatiSocProf S ON S.IdDatiSocProf = T.IdDatiSocProf
    LEFT JOIN dbo.AnagraficaPersona A ON A.IdAnagrafica = ISNULL(ISNULL(ISNULL(D.IdAnagrafica, P.IdAnagrafica), E.IdAnagrafica), S.IdAnagrafica)
    LEFT JOIN dbo.TipoFormePagamento F ON F.IdFormePagamento = T.IdFormePagamento
    LEFT JOIN dbo.TabellaCausaliVer C ON C.IdCodiceCausali = R.IdCodiceCausali
    WHERE T.TipoRicevuta = @tipo
      AND T.AnnoRicevuta >= CONVERT(int, @annoda)
      AND (CONVERT(int, @annoa) = 0 OR T.AnnoRicevuta <= CONVERT(int, @annoa))
      AND T.NumeroRicevuta >= CONVERT(int, @numeroda)
      AND (CONVERT(int, @numeroa) = 0 OR T.NumeroRicevuta <= CONVERT(int, @numeroa))
    ORDER BY T.AnnoRicevuta, T.NumeroRicevuta
END
GO

-- trainees in traineeship (IP) whose next report (of three) is due by @datalimite ('yyyy-MM-dd'):
-- report n+1 falls due (n+1) * (@scadenza + 1) days after the start of the traineeship, n = reports already filed
CREATE PROCEDURE dbo.SPControlloScadenzarioPraticanti @scadenza nvarchar(10), @datalimite nvarchar(10)
AS
BEGIN
    SELECT P.IdDatiPraticante, P.Matricola, A.Cognome, A.Nome, A.CodiceFiscale, P.TipoPosizioneGiuridica,
           dbo.CNV_DATA_NORMAL(P.DataInizioTirocinio) AS DataInizioTirocinio,
           (SELECT COUNT(*) FROM dbo.RelazioniPraticanti R WHERE R.IdDatiPraticante = P.IdDatiPraticante) AS NumeroRelazioni,
           ISNULL(P.VotazioneEsameAbilitazione, 0) AS VotazioneEsameAbilitazione,
           dbo.NormalizzaIndirizzo(P.IdAnagrafica, 'RE') AS IndirizzoResidenza, C.Email, C.Pec
    FROM dbo.DatiPraticante P
    INNER JOIN dbo.AnagraficaPersona A ON A.IdAnagrafica = P.IdAnagrafica
    LEFT JOIN dbo.Contatti C ON C.IdAnagraficaCnt = P.IdAnagrafica
    WHERE UPPER(P.TipoPosizioneGiuridica) = 'IP' AND ISNULL(P.DataInizioTirocinio, '') <> ''
      AND (SELECT COUNT(*) FROM dbo.RelazioniPraticanti R WHERE R.IdDatiPraticante = P.IdDatiPraticante) < 3
      AND DATEADD(day, CONVERT(int, (SELECT COUNT(*) FROM dbo.RelazioniPraticanti R WHERE R.IdDatiPraticante = P.IdDatiPraticante) + 1) * (CONVERT(int, @scadenza) + 1),
                  CONVERT(datetime, P.DataInizioTirocinio)) <= CONVERT(datetime, @datalimite)
    ORDER BY P.Matricola
END
GO
