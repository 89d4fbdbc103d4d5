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
    SeGeometraLaureato nvarchar(1) NULL,
    AnnoEsameAbilitazione int NULL,
    VotazioneEsameAbilitazione int NULL,
    EsenzioneEsameAbilitazione nvarchar(1) NULL,
    SeritiroSigillo nvarchar(1) NULL,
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
    SeQuotaDovuta nvarchar(1) NULL,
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
    SeQuotaDovuta nvarchar(1) NULL,
    DataScadenza nvarchar(10) NULL,
    CONSTRAINT PK_VarGiuriSospensioniIscritto PRIMARY KEY (IdDatiIscritto, DataDecorrenza, TipoPosizioneGiuridica)
)
GO

-- positional INSERT: AnnoEsonero, IdDatiIscritto, DataDelibera, NumeroDelibera, IdMotivoEsonero, DataInserimentoEsonero
CREATE TABLE dbo.Esoneri (
    AnnoEsonero int NOT NULL,
    IdDatiIscritto int NOT NULL,
    DataDelibera nvarchar(10) NULL,
    NumeroDelibera int NULL,
    IdMotivoEsonero nvarchar(10) NULL,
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
    SeRegolareContr nvarchar(1) NULL,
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
    SeRateizzVersamento nvarchar(1) NULL,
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
    SeLavoroSubordinato nvarchar(1) NULL,
    SeFormazione nvarchar(1) NULL,
    SePratAttivo nvarchar(1) NULL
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
    SeSospValida nvarchar(1) NULL,
    IdMotivoSospensione nvarchar(10) NULL,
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
    SeRelazione nvarchar(1) NULL,
    GiorniCumulo int NULL,
    EsitoPositivo nvarchar(1) NULL
)
GO

-- positional INSERT: IdDatiPraticante, IdMotivoEsonero, DataDelibera, NumeroDelibera
CREATE TABLE dbo.EsoneriPraticanti (
    IdDatiPraticante int NOT NULL,
    IdMotivoEsonero nvarchar(10) NULL,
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
    SeRitiroSigillo nvarchar(1) NULL,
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
    SeQuotaDovuta nvarchar(1) NULL,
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
    SeLegale nvarchar(1) NULL,
    QuotaSocio money NULL
)
GO

-- positional INSERT: AnnoEsonero, IdDatiSocProf, DataDelibera, NumeroDelibera, IdMotivoEsonero, DataInserimentoEsonero
CREATE TABLE dbo.EsoneriSocProf (
    AnnoEsonero int NOT NULL,
    IdDatiSocProf int NOT NULL,
    DataDelibera nvarchar(10) NULL,
    NumeroDelibera int NULL,
    IdMotivoEsonero nvarchar(10) NULL,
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
    SeRegolareContr nvarchar(1) NULL,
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
    PossessoRequisito nvarchar(1) NULL,
    DataMaturazioneRequisito nvarchar(10) NULL,
    CodiceIndirizzo nvarchar(10) NULL,
    Note nvarchar(max) NULL,
    Morosità nvarchar(1) NULL,
    TitoloStudio nvarchar(255) NULL,
    DataPrimaRelazione nvarchar(10) NULL,
    DataSecondaRelazione nvarchar(10) NULL,
    DataTerzaRelazione nvarchar(10) NULL,
    DataEffettivaMaturazioneRequisito nvarchar(10) NULL,
    EventualiRiduzioni nvarchar(255) NULL,
    AttivitàTecnicaSub nvarchar(1) NULL,
    DPR328 nvarchar(1) NULL,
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
    SeLavoroSubordinato nvarchar(1) NULL,
    SeFormazione nvarchar(1) NULL,
    SePratAttivo nvarchar(1) NULL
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
    TipoRicevuta nvarchar(1) NOT NULL,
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
    SeBollo nvarchar(1) NULL,
    SeLegale nvarchar(1) NULL,
    StatoContabilizzazione nvarchar(1) NULL,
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
    TipoRicevuta nvarchar(1) NOT NULL,
    AnnoRicevuta int NOT NULL,
    NumeroRicevuta int NOT NULL,
    AnnoCompetenza int NULL,
    IdCodiceCausali nvarchar(10) NULL,
    Importo money NULL,
    AnnoOrdinativo int NULL,
    TipoOrdinativo nvarchar(10) NULL,
    NumeroOrdinativo int NULL,
    ProgOrdinativo int NULL
)
GO

-- filled by INSERT ... SELECT without a column list (RicevuteRimborsi.cs): keep this order
CREATE TABLE dbo.ContabilizzazioneRicevute (
    TipoRicevuta nvarchar(1) NULL,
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
    SeBollo nvarchar(1) NULL,
    SeLegale nvarchar(1) NULL,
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
    TipopagoPA nvarchar(1) NOT NULL,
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
    SeBollo nvarchar(1) NULL,
    SeLegale nvarchar(1) NULL,
    StatoContabilizzazione nvarchar(1) NULL,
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
    TipopagoPA nvarchar(1) NOT NULL,
    AnnopagoPA int NOT NULL,
    NumeropagoPA int NOT NULL,
    AnnoCompetenza int NULL,
    IdCodiceCausali nvarchar(10) NULL,
    Importo money NULL,
    AnnoOrdinativo int NULL,
    TipoOrdinativo nvarchar(10) NULL,
    NumeroOrdinativo int NULL,
    ProgOrdinativo int NULL
)
GO

-- filled by INSERT ... SELECT without a column list (PagamentiRimborsipagoPA.cs): keep this order
CREATE TABLE dbo.ContabilizzazionepagoPA (
    TipopagoPA nvarchar(1) NULL,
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
    SeBollo nvarchar(1) NULL,
    SeLegale nvarchar(1) NULL,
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
    UltimoRimborsopagoPAEmesso int NULL DEFAULT (0)
)
GO

CREATE TABLE dbo.IcgsRielContab (
    IdContabilizzazione int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DataContabilizzazione datetime NULL,
    Utente nvarchar(100) NULL,
    ComputerName nvarchar(100) NULL,
    Stato nvarchar(50) NULL,
    Errore nvarchar(max) NULL
)
GO

CREATE TABLE dbo.IcgsDettaglio (
    IdContabilizzazione int NOT NULL,
    TipoRecord nvarchar(10) NULL,
    TipoRicevuta nvarchar(1) NULL,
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
    CompResidui nvarchar(1) NULL,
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
    TipoRuolo nvarchar(1) NOT NULL,
    TipoTributo nvarchar(10) NOT NULL,
    IdDatiIscritto int NOT NULL,
    ProvinciaCNE int NULL,
    ComuneCNE int NULL,
    TipoElaborazione nvarchar(1) NULL,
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
    TipoRuolo nvarchar(1) NULL,
    TipoTributo nvarchar(10) NULL,
    IdDatiIscritto int NOT NULL,
    ProvinciaCNE int NULL,
    ComuneCNE int NULL,
    CCIntero int NULL,
    CCControCodice int NULL,
    CCConcessionaria int NULL,
    TipoElaborazione nvarchar(1) NULL,
    CodiceIndirizzo nvarchar(10) NULL,
    Importo money NULL,
    IdCartella nvarchar(50) NULL
)
GO

-- INSERT ... VALUES (AnnoRuolo, TipoRuolo, DataElaborazione, DataConsolidamento)
CREATE TABLE dbo.RiepilogoRuoli (
    AnnoRuolo int NOT NULL,
    TipoRuolo nvarchar(1) NOT NULL,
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
    TipoRuolo nvarchar(1) NOT NULL,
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
    TipoRuolo nvarchar(1) NOT NULL,
    ProvinciaCNE int NOT NULL,
    ComuneCNE int NOT NULL,
    DataDistinta nvarchar(10) NOT NULL,
    ProgressivoDistinta int NOT NULL,
    IdDatiIscritto int NULL,
    AnnoCompetenza int NULL,
    Imposta money NULL,
    Mora money NULL,
    Interessi money NULL,
    Compenso money NULL,
    Iva money NULL,
    TotaleSoggetto money NULL,
    DataValuta nvarchar(10) NULL
)
GO

CREATE TABLE dbo.RimborsoDistEsat (
    IdRimborsoDistEsat int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AnnoRuolo int NULL,
    TipoRuolo nvarchar(1) NULL,
    ProvinciaCNE int NULL,
    ComuneCNE int NULL,
    DataDistinta nvarchar(10) NULL,
    ProgressivoDistinta int NULL,
    IdDatiIscritto int NULL,
    AnnoCompetenza int NULL,
    Imposta money NULL,
    Mora money NULL,
    Interessi money NULL,
    Compenso money NULL,
    Iva money NULL,
    TotaleSoggetto money NULL,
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
    TipoRuolo nvarchar(1) NULL,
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
    TipoRuolo nvarchar(1) NULL,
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
    IdMotivo nvarchar(10) NULL,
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

CREATE TABLE dbo.TabellaDettaglioRateizzazionePraticanti (
    Anno int NOT NULL,
    ScadenzaGG int NOT NULL,
    Importo money NULL,
    NumeroRate int NULL,
    DataRichiesta nvarchar(10) NULL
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
    NaturaGiuridica nvarchar(1) NULL,
    CompResidui nvarchar(1) NULL,
    Capitolo nvarchar(20) NULL,
    FlagControllo nvarchar(1) NULL,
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
    SeBolloGenerico nvarchar(1) NULL,
    SeBolloDataDal nvarchar(10) NULL,
    SeBollodataAl nvarchar(10) NULL,
    SeLegaleNoBollo nvarchar(1) NULL,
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
    IdMotivoEsonero nvarchar(10) NOT NULL PRIMARY KEY,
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
    IdMotivoSospensione nvarchar(10) NOT NULL PRIMARY KEY,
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
    IdMotivo nvarchar(10) NOT NULL PRIMARY KEY,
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
    CodiceUtenteWf nvarchar(50) NULL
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

-- INSERT ... VALUES (@idUtente, @dataOperazione, @azione, @riga) after the identity
CREATE TABLE dbo.LogOperazioni (
    IdLog int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId uniqueidentifier NULL,
    DataOperazione datetime NULL,
    TipoOperazione nchar(1) NULL,
    DatiXml xml NULL
)
GO

CREATE TABLE dbo.LockEnvironment (
    Item nchar(1) NULL
)
GO
