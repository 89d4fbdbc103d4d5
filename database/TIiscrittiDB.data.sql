-- TIiscrittiDB: the rows the program needs to run at all (no members: a new user types those in).
-- The administrator: user name admin, password admin.

-- roles: the program compares LoweredRoleName with 'administrator' (every right) and 'guest' (read only);
-- any other role takes its rights from LinkUserFunzioni
INSERT INTO dbo.Roles (RoleId, RoleName, LoweredRoleName, Description) VALUES ('7a1d2e30-0001-4c3b-9a55-000000000001', 'Administrator', 'administrator', 'Amministratore: tutte le funzioni')
GO
INSERT INTO dbo.Roles (RoleId, RoleName, LoweredRoleName, Description) VALUES ('7a1d2e30-0002-4c3b-9a55-000000000002', 'Guest', 'guest', 'Ospite: sola consultazione')
GO
INSERT INTO dbo.Roles (RoleId, RoleName, LoweredRoleName, Description) VALUES ('7a1d2e30-0003-4c3b-9a55-000000000003', 'Utente', 'utente', 'Utente: funzioni abilitate in Utenti')
GO

INSERT INTO dbo.Utenti (UserId, UserName, Password, Cognome, Nome, Email, PasswordDomanda, PasswordRisposta, UtenteBloccato, DataCreazione, UltimaModificaPassword, UltimoBloccoUtente, SmtpHostEmail, SmtpPortEmail, SmtpSSLEmail, SmtpUserNameEmail, SmtpPasswordEmail, SmtpHostPEC, SmtpPortPEC, SmtpSSLPEC, SmtpUserNamePEC, SmtpPasswordPEC)
VALUES ('3f6b9c10-0000-4d2a-8e11-000000000001', 'admin', 'admin', 'Amministratore', 'Sistema', 'admin@localhost', '', '', 0, '2024-01-01', '2024-01-01', '', '127.0.0.1', 25, 0, '', '', '127.0.0.1', 25, 0, '', '')
GO
INSERT INTO dbo.UsersInRoles (UserId, RoleId) VALUES ('3f6b9c10-0000-4d2a-8e11-000000000001', '7a1d2e30-0001-4c3b-9a55-000000000001')
GO

-- the single row ModifyTable locks ("Update LockEnvironment set Item ='l'")
INSERT INTO dbo.LockEnvironment (Item) VALUES ('u')
GO

-- the rights a non-administrator user can be given (names LevelSecurityUser is called with)
INSERT INTO dbo.TabellaFunzioniProcedura (IdFunzione, Descrizione) VALUES (1, 'Gestione Albo')
GO
INSERT INTO dbo.TabellaFunzioniProcedura (IdFunzione, Descrizione) VALUES (2, 'Gestione Registro')
GO
INSERT INTO dbo.TabellaFunzioniProcedura (IdFunzione, Descrizione) VALUES (3, 'Gestione Praticanti')
GO
INSERT INTO dbo.TabellaFunzioniProcedura (IdFunzione, Descrizione) VALUES (4, 'Anagrafica Esterni')
GO
INSERT INTO dbo.TabellaFunzioniProcedura (IdFunzione, Descrizione) VALUES (5, 'Anagrafica Persona')
GO
INSERT INTO dbo.TabellaFunzioniProcedura (IdFunzione, Descrizione) VALUES (6, 'Anagrafica Professionisti')
GO
INSERT INTO dbo.TabellaFunzioniProcedura (IdFunzione, Descrizione) VALUES (7, 'Richiesta Iscrizione Albo')
GO
INSERT INTO dbo.TabellaFunzioniProcedura (IdFunzione, Descrizione) VALUES (8, 'Iscrizione Albo')
GO
INSERT INTO dbo.TabellaFunzioniProcedura (IdFunzione, Descrizione) VALUES (9, 'Iscrizione Albo S.T.P.')
GO
INSERT INTO dbo.TabellaFunzioniProcedura (IdFunzione, Descrizione) VALUES (10, 'Richiesta Iscrizione Registro')
GO
INSERT INTO dbo.TabellaFunzioniProcedura (IdFunzione, Descrizione) VALUES (11, 'Sospensione/Revoca')
GO
INSERT INTO dbo.TabellaFunzioniProcedura (IdFunzione, Descrizione) VALUES (12, 'Ripristino posizione Iscrittiva')
GO
INSERT INTO dbo.TabellaFunzioniProcedura (IdFunzione, Descrizione) VALUES (13, 'Mancata notifica sospensione')
GO
INSERT INTO dbo.TabellaFunzioniProcedura (IdFunzione, Descrizione) VALUES (14, 'Candidati Esami Stato Praticanti')
GO
INSERT INTO dbo.TabellaFunzioniProcedura (IdFunzione, Descrizione) VALUES (15, 'Esami Stato Praticanti')
GO
INSERT INTO dbo.TabellaFunzioniProcedura (IdFunzione, Descrizione) VALUES (16, 'Contabilizzazione Ricevute')
GO
INSERT INTO dbo.TabellaFunzioniProcedura (IdFunzione, Descrizione) VALUES (17, 'Gestione Distinte')
GO
INSERT INTO dbo.TabellaFunzioniProcedura (IdFunzione, Descrizione) VALUES (18, 'Consolidamento RAV')
GO
INSERT INTO dbo.TabellaFunzioniProcedura (IdFunzione, Descrizione) VALUES (19, 'Importazione IdCartella da flusso')
GO
INSERT INTO dbo.TabellaFunzioniProcedura (IdFunzione, Descrizione) VALUES (20, 'Esportazione dati Albo per Sito')
GO
INSERT INTO dbo.TabellaFunzioniProcedura (IdFunzione, Descrizione) VALUES (21, 'Utenti')
GO
INSERT INTO dbo.TabellaFunzioniProcedura (IdFunzione, Descrizione) VALUES (22, 'tabelle')
GO

-- legal positions: the codes the program compares with, the level its combo boxes filter on
-- (IX 11, ES 7, IS 10, SA 13, SS 15, SX 16, IP 9, PS 17) and the number ranges GeneraNuovaMatricola hands out
INSERT INTO dbo.TipoPosGiuridiche (TipoPosizioneGiuridica, Descrizione, UtilizzoAlbo, UtilizzoRegistro, UtilizzoEsterni, IRangeMatricoleDa, IRangeMatricoleA, IIRangeMatricoleDa, IIRangeMatricoleA, Livello) VALUES ('IA', 'In attesa di iscrizione all''Albo', 1, 0, 0, 1, 49999, 0, 0, 1)
GO
INSERT INTO dbo.TipoPosGiuridiche (TipoPosizioneGiuridica, Descrizione, UtilizzoAlbo, UtilizzoRegistro, UtilizzoEsterni, IRangeMatricoleDa, IRangeMatricoleA, IIRangeMatricoleDa, IIRangeMatricoleA, Livello) VALUES ('AS', 'In attesa di iscrizione all''Elenco Speciale', 1, 0, 0, 1, 49999, 0, 0, 2)
GO
INSERT INTO dbo.TipoPosGiuridiche (TipoPosizioneGiuridica, Descrizione, UtilizzoAlbo, UtilizzoRegistro, UtilizzoEsterni, IRangeMatricoleDa, IRangeMatricoleA, IIRangeMatricoleDa, IIRangeMatricoleA, Livello) VALUES ('IX', 'Iscritto all''Albo', 1, 0, 0, 1, 49999, 0, 0, 11)
GO
INSERT INTO dbo.TipoPosGiuridiche (TipoPosizioneGiuridica, Descrizione, UtilizzoAlbo, UtilizzoRegistro, UtilizzoEsterni, IRangeMatricoleDa, IRangeMatricoleA, IIRangeMatricoleDa, IIRangeMatricoleA, Livello) VALUES ('ES', 'Iscritto all''Elenco Speciale', 1, 0, 0, 1, 49999, 0, 0, 7)
GO
INSERT INTO dbo.TipoPosGiuridiche (TipoPosizioneGiuridica, Descrizione, UtilizzoAlbo, UtilizzoRegistro, UtilizzoEsterni, IRangeMatricoleDa, IRangeMatricoleA, IIRangeMatricoleDa, IIRangeMatricoleA, Livello) VALUES ('IS', 'Iscritto sospeso', 1, 0, 0, 1, 49999, 0, 0, 10)
GO
INSERT INTO dbo.TipoPosGiuridiche (TipoPosizioneGiuridica, Descrizione, UtilizzoAlbo, UtilizzoRegistro, UtilizzoEsterni, IRangeMatricoleDa, IRangeMatricoleA, IIRangeMatricoleDa, IIRangeMatricoleA, Livello) VALUES ('CA', 'Cancellato dall''Albo', 1, 0, 0, 1, 49999, 0, 0, 5)
GO
INSERT INTO dbo.TipoPosGiuridiche (TipoPosizioneGiuridica, Descrizione, UtilizzoAlbo, UtilizzoRegistro, UtilizzoEsterni, IRangeMatricoleDa, IRangeMatricoleA, IIRangeMatricoleDa, IIRangeMatricoleA, Livello) VALUES ('CS', 'Cancellato dall''Elenco Speciale', 1, 0, 0, 1, 49999, 0, 0, 6)
GO
INSERT INTO dbo.TipoPosGiuridiche (TipoPosizioneGiuridica, Descrizione, UtilizzoAlbo, UtilizzoRegistro, UtilizzoEsterni, IRangeMatricoleDa, IRangeMatricoleA, IIRangeMatricoleDa, IIRangeMatricoleA, Livello) VALUES ('SA', 'S.T.P. in attesa di iscrizione', 1, 0, 0, 50000, 59999, 0, 0, 13)
GO
INSERT INTO dbo.TipoPosGiuridiche (TipoPosizioneGiuridica, Descrizione, UtilizzoAlbo, UtilizzoRegistro, UtilizzoEsterni, IRangeMatricoleDa, IRangeMatricoleA, IIRangeMatricoleDa, IIRangeMatricoleA, Livello) VALUES ('SX', 'S.T.P. iscritta all''Albo', 1, 0, 0, 50000, 59999, 0, 0, 16)
GO
INSERT INTO dbo.TipoPosGiuridiche (TipoPosizioneGiuridica, Descrizione, UtilizzoAlbo, UtilizzoRegistro, UtilizzoEsterni, IRangeMatricoleDa, IRangeMatricoleA, IIRangeMatricoleDa, IIRangeMatricoleA, Livello) VALUES ('SS', 'S.T.P. sospesa', 1, 0, 0, 50000, 59999, 0, 0, 15)
GO
INSERT INTO dbo.TipoPosGiuridiche (TipoPosizioneGiuridica, Descrizione, UtilizzoAlbo, UtilizzoRegistro, UtilizzoEsterni, IRangeMatricoleDa, IRangeMatricoleA, IIRangeMatricoleDa, IIRangeMatricoleA, Livello) VALUES ('SC', 'S.T.P. cancellata', 1, 0, 0, 50000, 59999, 0, 0, 14)
GO
INSERT INTO dbo.TipoPosGiuridiche (TipoPosizioneGiuridica, Descrizione, UtilizzoAlbo, UtilizzoRegistro, UtilizzoEsterni, IRangeMatricoleDa, IRangeMatricoleA, IIRangeMatricoleDa, IIRangeMatricoleA, Livello) VALUES ('AP', 'Aspirante praticante', 0, 1, 0, 60000, 99999, 0, 0, 3)
GO
INSERT INTO dbo.TipoPosGiuridiche (TipoPosizioneGiuridica, Descrizione, UtilizzoAlbo, UtilizzoRegistro, UtilizzoEsterni, IRangeMatricoleDa, IRangeMatricoleA, IIRangeMatricoleDa, IIRangeMatricoleA, Livello) VALUES ('IP', 'Praticante in tirocinio', 0, 1, 0, 60000, 99999, 0, 0, 9)
GO
INSERT INTO dbo.TipoPosGiuridiche (TipoPosizioneGiuridica, Descrizione, UtilizzoAlbo, UtilizzoRegistro, UtilizzoEsterni, IRangeMatricoleDa, IRangeMatricoleA, IIRangeMatricoleDa, IIRangeMatricoleA, Livello) VALUES ('PS', 'Praticante sospeso', 0, 1, 0, 60000, 99999, 0, 0, 17)
GO
INSERT INTO dbo.TipoPosGiuridiche (TipoPosizioneGiuridica, Descrizione, UtilizzoAlbo, UtilizzoRegistro, UtilizzoEsterni, IRangeMatricoleDa, IRangeMatricoleA, IIRangeMatricoleDa, IIRangeMatricoleA, Livello) VALUES ('BP', 'Tirocinio concluso', 0, 1, 0, 60000, 99999, 0, 0, 4)
GO
INSERT INTO dbo.TipoPosGiuridiche (TipoPosizioneGiuridica, Descrizione, UtilizzoAlbo, UtilizzoRegistro, UtilizzoEsterni, IRangeMatricoleDa, IRangeMatricoleA, IIRangeMatricoleDa, IIRangeMatricoleA, Livello) VALUES ('CP', 'Praticante cancellato', 0, 1, 0, 60000, 99999, 0, 0, 8)
GO
INSERT INTO dbo.TipoPosGiuridiche (TipoPosizioneGiuridica, Descrizione, UtilizzoAlbo, UtilizzoRegistro, UtilizzoEsterni, IRangeMatricoleDa, IRangeMatricoleA, IIRangeMatricoleDa, IIRangeMatricoleA, Livello) VALUES ('EX', 'Esterno', 0, 0, 1, 900000, 999999, 0, 0, 18)
GO

-- address types the program names: residence, postal address, office (registered office for companies)
INSERT INTO dbo.TipoIndirizzi (CodiceIndirizzo, Descrizione, TipoIndirizzo, SeUtileRuolo) VALUES ('RE', 'Residenza', 'RE', 1)
GO
INSERT INTO dbo.TipoIndirizzi (CodiceIndirizzo, Descrizione, TipoIndirizzo, SeUtileRuolo) VALUES ('PT', 'Recapito postale', 'PT', 1)
GO
INSERT INTO dbo.TipoIndirizzi (CodiceIndirizzo, Descrizione, TipoIndirizzo, SeUtileRuolo) VALUES ('ST', 'Studio', 'ST', 1)
GO

-- reasons of a change of legal position the program compares with (2 resignation, 3 death, 4 transfer)
INSERT INTO dbo.TipoMotivoVariazione (IdMotivoVariazione, Descrizione, UtilizzoAlbo, UtilizzoRegistro) VALUES (1, 'Domanda dell''interessato', 1, 1)
GO
INSERT INTO dbo.TipoMotivoVariazione (IdMotivoVariazione, Descrizione, UtilizzoAlbo, UtilizzoRegistro) VALUES (2, 'Dimissioni', 1, 1)
GO
INSERT INTO dbo.TipoMotivoVariazione (IdMotivoVariazione, Descrizione, UtilizzoAlbo, UtilizzoRegistro) VALUES (3, 'Decesso', 1, 1)
GO
INSERT INTO dbo.TipoMotivoVariazione (IdMotivoVariazione, Descrizione, UtilizzoAlbo, UtilizzoRegistro) VALUES (4, 'Trasferimento ad altro Collegio', 1, 0)
GO
INSERT INTO dbo.TipoMotivoVariazione (IdMotivoVariazione, Descrizione, UtilizzoAlbo, UtilizzoRegistro) VALUES (5, 'Sospensione per morosità', 1, 0)
GO
INSERT INTO dbo.TipoMotivoVariazione (IdMotivoVariazione, Descrizione, UtilizzoAlbo, UtilizzoRegistro) VALUES (6, 'Sospensione disciplinare', 1, 1)
GO
INSERT INTO dbo.TipoMotivoVariazione (IdMotivoVariazione, Descrizione, UtilizzoAlbo, UtilizzoRegistro) VALUES (7, 'Revoca sospensione', 1, 1)
GO
INSERT INTO dbo.TipoMotivoVariazione (IdMotivoVariazione, Descrizione, UtilizzoAlbo, UtilizzoRegistro) VALUES (8, 'Cancellazione per morosità', 1, 0)
GO
INSERT INTO dbo.TipoMotivoVariazione (IdMotivoVariazione, Descrizione, UtilizzoAlbo, UtilizzoRegistro) VALUES (9, 'Tirocinio concluso', 0, 1)
GO
INSERT INTO dbo.TipoMotivoVariazione (IdMotivoVariazione, Descrizione, UtilizzoAlbo, UtilizzoRegistro) VALUES (10, 'Cancellazione per irregolarità del tirocinio', 0, 1)
GO

-- exemption reasons the contribution check compares with (7, 8, 9, 999)
INSERT INTO dbo.TipoMotEsoneri (IdMotivoEsonero, Descrizione) VALUES (7, 'Annullamento del dovuto deliberato')
GO
INSERT INTO dbo.TipoMotEsoneri (IdMotivoEsonero, Descrizione) VALUES (8, 'Esonero confermato')
GO
INSERT INTO dbo.TipoMotEsoneri (IdMotivoEsonero, Descrizione) VALUES (9, 'Annullamento per pace fiscale')
GO
INSERT INTO dbo.TipoMotEsoneri (IdMotivoEsonero, Descrizione) VALUES (999, 'Esonero dalla mora')
GO

-- reasons of a trainee's suspension (above 7: 270 days, otherwise 90)
INSERT INTO dbo.TipoMotSospPratic (IdMotivoSospensione, Descrizione) VALUES (1, 'Motivi personali')
GO
INSERT INTO dbo.TipoMotSospPratic (IdMotivoSospensione, Descrizione) VALUES (2, 'Motivi di salute')
GO
INSERT INTO dbo.TipoMotSospPratic (IdMotivoSospensione, Descrizione) VALUES (8, 'Maternità')
GO

-- dependencies/cumulations: 'CS' is the alternative course the Registro reports on
INSERT INTO dbo.TipoDipendenzaCumuli (CodiceDipendenza, Descrizione) VALUES ('CS', 'Corso di formazione alternativo')
GO
INSERT INTO dbo.TipoDipendenzaCumuli (CodiceDipendenza, Descrizione) VALUES ('LS', 'Lavoro subordinato')
GO

-- tax-roll reliefs: reasons 7 and 9 and the two outcomes
INSERT INTO dbo.TipoMotiviSgraDisc (IdMotivo, Descrizione) VALUES (7, 'Annullamento per pace fiscale')
GO
INSERT INTO dbo.TipoMotiviSgraDisc (IdMotivo, Descrizione) VALUES (9, 'Annullamento deliberato')
GO
INSERT INTO dbo.TipoEsitoSgraDisc (IdEsito, Descrizione) VALUES ('A', 'Accolto')
GO
INSERT INTO dbo.TipoEsitoSgraDisc (IdEsito, Descrizione) VALUES ('R', 'Respinto')
GO

-- payment forms ('BPS' is the one CboFormePagamentosoloBPS finds by '%SONDRIO%')
INSERT INTO dbo.TipoFormePagamento (IdFormePagamento, Descrizione, SeBolloGenerico, SeBolloDataDal, SeBollodataAl, SeLegaleNoBollo, FormaPagamentoCoGe, AttivoSelezione) VALUES ('CON', 'Contanti', 'S', '2013-01-01', '9999-12-31', 'N', '1', 1)
GO
INSERT INTO dbo.TipoFormePagamento (IdFormePagamento, Descrizione, SeBolloGenerico, SeBolloDataDal, SeBollodataAl, SeLegaleNoBollo, FormaPagamentoCoGe, AttivoSelezione) VALUES ('CCP', 'Conto corrente postale', 'S', '2013-01-01', '9999-12-31', 'N', '2', 1)
GO
INSERT INTO dbo.TipoFormePagamento (IdFormePagamento, Descrizione, SeBolloGenerico, SeBolloDataDal, SeBollodataAl, SeLegaleNoBollo, FormaPagamentoCoGe, AttivoSelezione) VALUES ('BPS', 'Bonifico Banca Popolare di SONDRIO', 'S', '2013-01-01', '9999-12-31', 'N', '3', 1)
GO
INSERT INTO dbo.TipoFormePagamento (IdFormePagamento, Descrizione, SeBolloGenerico, SeBolloDataDal, SeBollodataAl, SeLegaleNoBollo, FormaPagamentoCoGe, AttivoSelezione) VALUES ('PPA', 'pagoPA', 'N', NULL, NULL, 'N', '4', 1)
GO

-- payment reasons, with the FlagControllo codes the checks compare with (QI, CA, MO, SS, CERT, TB, TE)
-- and '82'/'90' named by the code; '04'/'05' the annual contributions of the Albo and the Elenco Speciale
-- (QuotaAssociativaIscritti/QuotaAssociativaES) that the summary of the members totals as paid
INSERT INTO dbo.TabellaCausaliVer (IdCodiceCausali, CodiceTipologia, Descrizione, NaturaGiuridica, CompResidui, Capitolo, FlagControllo, AttivoSelezione, AnnoVisibileinStampa, SeResiduoComeCompetenza) VALUES ('04', '2', 'Quota associativa Albo', 'I', 'C', '103', 'CA', 1, 1, 0)
GO
INSERT INTO dbo.TabellaCausaliVer (IdCodiceCausali, CodiceTipologia, Descrizione, NaturaGiuridica, CompResidui, Capitolo, FlagControllo, AttivoSelezione, AnnoVisibileinStampa, SeResiduoComeCompetenza) VALUES ('05', '2', 'Quota associativa Elenco Speciale', 'S', 'C', '103', 'CA', 1, 1, 0)
GO
INSERT INTO dbo.TabellaCausaliVer (IdCodiceCausali, CodiceTipologia, Descrizione, NaturaGiuridica, CompResidui, Capitolo, FlagControllo, AttivoSelezione, AnnoVisibileinStampa, SeResiduoComeCompetenza) VALUES ('10', '1', 'Quota di prima iscrizione Albo', 'I', 'C', '101', 'QI', 1, 1, 0)
GO
INSERT INTO dbo.TabellaCausaliVer (IdCodiceCausali, CodiceTipologia, Descrizione, NaturaGiuridica, CompResidui, Capitolo, FlagControllo, AttivoSelezione, AnnoVisibileinStampa, SeResiduoComeCompetenza) VALUES ('11', '1', 'Quota di prima iscrizione Elenco Speciale', 'S', 'C', '101', 'QI', 1, 1, 0)
GO
INSERT INTO dbo.TabellaCausaliVer (IdCodiceCausali, CodiceTipologia, Descrizione, NaturaGiuridica, CompResidui, Capitolo, FlagControllo, AttivoSelezione, AnnoVisibileinStampa, SeResiduoComeCompetenza) VALUES ('82', '1', 'Quota di iscrizione Registro praticanti', 'P', 'C', '102', 'QI', 1, 1, 0)
GO
INSERT INTO dbo.TabellaCausaliVer (IdCodiceCausali, CodiceTipologia, Descrizione, NaturaGiuridica, CompResidui, Capitolo, FlagControllo, AttivoSelezione, AnnoVisibileinStampa, SeResiduoComeCompetenza) VALUES ('90', '2', 'Contributo annuale', 'I', 'C', '103', 'CA', 1, 1, 0)
GO
INSERT INTO dbo.TabellaCausaliVer (IdCodiceCausali, CodiceTipologia, Descrizione, NaturaGiuridica, CompResidui, Capitolo, FlagControllo, AttivoSelezione, AnnoVisibileinStampa, SeResiduoComeCompetenza) VALUES ('91', '2', 'Contributo annuale Elenco Speciale', 'S', 'C', '103', 'CA', 1, 1, 0)
GO
INSERT INTO dbo.TabellaCausaliVer (IdCodiceCausali, CodiceTipologia, Descrizione, NaturaGiuridica, CompResidui, Capitolo, FlagControllo, AttivoSelezione, AnnoVisibileinStampa, SeResiduoComeCompetenza) VALUES ('92', '2', 'Interessi di mora', 'I', 'C', '104', 'MO', 1, 1, 0)
GO
INSERT INTO dbo.TabellaCausaliVer (IdCodiceCausali, CodiceTipologia, Descrizione, NaturaGiuridica, CompResidui, Capitolo, FlagControllo, AttivoSelezione, AnnoVisibileinStampa, SeResiduoComeCompetenza) VALUES ('93', '3', 'Spese di revoca della sospensione', 'I', 'C', '105', 'SS', 1, 1, 0)
GO
INSERT INTO dbo.TabellaCausaliVer (IdCodiceCausali, CodiceTipologia, Descrizione, NaturaGiuridica, CompResidui, Capitolo, FlagControllo, AttivoSelezione, AnnoVisibileinStampa, SeResiduoComeCompetenza) VALUES ('94', '3', 'Rilascio certificato', 'T', 'C', '106', 'CERT', 1, 1, 0)
GO
INSERT INTO dbo.TabellaCausaliVer (IdCodiceCausali, CodiceTipologia, Descrizione, NaturaGiuridica, CompResidui, Capitolo, FlagControllo, AttivoSelezione, AnnoVisibileinStampa, SeResiduoComeCompetenza) VALUES ('95', '3', 'Timbro professionale', 'I', 'C', '106', 'TB', 1, 1, 0)
GO
INSERT INTO dbo.TabellaCausaliVer (IdCodiceCausali, CodiceTipologia, Descrizione, NaturaGiuridica, CompResidui, Capitolo, FlagControllo, AttivoSelezione, AnnoVisibileinStampa, SeResiduoComeCompetenza) VALUES ('96', '3', 'Tessera di riconoscimento', 'I', 'C', '106', 'TE', 1, 1, 0)
GO

-- professions of the tutors (WordClass compares 'G', 'P', 'I', 'A', 'S'; a member of the Albo counts as 'G')
INSERT INTO dbo.TipoProfessionista (TipoProfessionista, Descrizione) VALUES ('G', 'Geometra')
GO
INSERT INTO dbo.TipoProfessionista (TipoProfessionista, Descrizione) VALUES ('P', 'Geometra di altro Collegio')
GO
INSERT INTO dbo.TipoProfessionista (TipoProfessionista, Descrizione) VALUES ('I', 'Ingegnere')
GO
INSERT INTO dbo.TipoProfessionista (TipoProfessionista, Descrizione) VALUES ('A', 'Architetto')
GO
INSERT INTO dbo.TipoProfessionista (TipoProfessionista, Descrizione) VALUES ('S', 'Società tra professionisti')
GO

-- tributes of the tax rolls (Tipologia 'MO' is the late-payment one)
INSERT INTO dbo.TipoTributo (TipoTributo, Descrizione, Tipologia) VALUES ('CA', 'Contributo annuale', 'CA')
GO
INSERT INTO dbo.TipoTributo (TipoTributo, Descrizione, Tipologia) VALUES ('MO', 'Interessi di mora', 'MO')
GO

-- the board itself: its college (IdCollegi 185 and sigla 'RM', as the code compares), its data for the receipts, its tax-collection area
INSERT INTO dbo.TabellaCollegi (IdCollegi, Descrizione, Sigla, Email, PEC) VALUES (185, 'Collegio dei Geometri e Geometri Laureati di Roma', 'RM', 'segreteria@localhost', 'pec@localhost')
GO
INSERT INTO dbo.DatiEnte (Denominazione, CodiceFiscale, Sedime, Indirizzo, NumeroCivico, CAP, Comune, Provincia) VALUES ('Collegio dei Geometri e Geometri Laureati di Roma', '00000000000', 'Piazza', 'del Collegio', '1', '00100', 'Roma', 'RM')
GO
INSERT INTO dbo.DatiCNE (ProvinciaCNE, ComuneCNE) VALUES (58, 91)
GO

-- the traineeship length in force today (18 months) and when reports fall due
INSERT INTO dbo.TipoDurataPraticantato (DataInizio, DataFine, DurataPraticantato, ScadenzaRelazioni) VALUES ('2012-08-24', '9999-12-31', 540, 180)
GO

-- the current year: its open financial year (receipt numbering) and its fees
INSERT INTO dbo.NumerazioneRicevute (Esercizio, UltimaRicevutaEmessa, UltimaRicevutaContab, UltimoRimborsoEmesso, UltimoRimborsoContab, DataUltimaRicevutaEmessa, DataUltimaRicevutaContab, DataUltimoRimborsoEmesso, DataUltimoRimborsoContab, DataChiusuraEsercizio, UltimapagoPAEmessa, UltimoRimborsopagoPAEmesso)
VALUES (YEAR(GETDATE()), 0, 0, 0, 0, NULL, NULL, NULL, NULL, NULL, 0, 0)
GO
INSERT INTO dbo.TabellaContributi (AnnoContributo, QuotaAssociativaIscritti, QuotaAssociativaPraticanti, QuotaAssociativaES, QuotaIscrizione, QuotaIscrizionePraticanti, QuotaIscrizioneEs, QuotaTessera, QuotaTimbro, QuotaRilascioCertif, QuotaSpeseSospensione, DataLimIscritti, DataLimEs, PercMoraIscritti, PercMoraEs, QuotaAssociativaSTP, QuotaIscrizioneSTP)
VALUES (YEAR(GETDATE()), 250.00, 100.00, 150.00, 100.00, 60.00, 80.00, 15.00, 30.00, 10.00, 50.00, CONVERT(nvarchar(4), YEAR(GETDATE())) + '-03-31', CONVERT(nvarchar(4), YEAR(GETDATE())) + '-03-31', 5.00, 5.00, 400.00, 150.00)
GO
INSERT INTO dbo.TabellaTestaRateizzazionePraticanti (Anno, NumeroRate) VALUES (YEAR(GETDATE()), 2)
GO
INSERT INTO dbo.TabellaDettaglioRateizzazionePraticanti (Anno, ScadenzaGG, Importo) VALUES (YEAR(GETDATE()), 30, 30.00)
GO
INSERT INTO dbo.TabellaDettaglioRateizzazionePraticanti (Anno, ScadenzaGG, Importo) VALUES (YEAR(GETDATE()), 180, 30.00)
GO

-- parameters in force from a date on
INSERT INTO dbo.TabellaBollo (DataDecorrenza, DataTermine, Imponibile, ImportoBollo) VALUES ('2013-01-01', '9999-12-31', 77.47, 2.00)
GO
INSERT INTO dbo.TabellaParametriControlloProfessionista (DataDecorrenza, DataTermine, AnzianitàMinima, MaxPraticantiAttivi) VALUES ('2012-08-24', '9999-12-31', 5, 3)
GO
INSERT INTO dbo.TabellaParametriex818 (DataDecorrenza, DataTermine, UltimoCodiceAssegnato) VALUES ('2011-01-01', '9999-12-31', 0)
GO
INSERT INTO dbo.TabellaParametriSpeseRevoca (DataDecorrenza, DataTermine, ImportoSpese, IdCodiceCausali) VALUES ('2013-01-01', '9999-12-31', 50.00, '93')
GO

-- the events the workflow notifications are raised for (CreaNotificaWorkFlow's action names)
INSERT INTO dbo.TabellaEventiNotificheWorkFlow (IdTabellaEventi, Descrizione, SeDatiIscritto, SeDatiPraticante, SeDatiEsterno, SeDatiProfessionisti, SeDatiSocProf) VALUES (1, 'Iscrizione Albo', 1, 0, 0, 0, 0)
GO
INSERT INTO dbo.TabellaEventiNotificheWorkFlow (IdTabellaEventi, Descrizione, SeDatiIscritto, SeDatiPraticante, SeDatiEsterno, SeDatiProfessionisti, SeDatiSocProf) VALUES (2, 'Sospensione Iscritto', 1, 0, 0, 0, 0)
GO
INSERT INTO dbo.TabellaEventiNotificheWorkFlow (IdTabellaEventi, Descrizione, SeDatiIscritto, SeDatiPraticante, SeDatiEsterno, SeDatiProfessionisti, SeDatiSocProf) VALUES (3, 'Revoca sospensione Iscritto', 1, 0, 0, 0, 0)
GO
INSERT INTO dbo.TabellaEventiNotificheWorkFlow (IdTabellaEventi, Descrizione, SeDatiIscritto, SeDatiPraticante, SeDatiEsterno, SeDatiProfessionisti, SeDatiSocProf) VALUES (4, 'Iscrizione S.T.P.', 0, 0, 0, 0, 1)
GO
INSERT INTO dbo.TabellaEventiNotificheWorkFlow (IdTabellaEventi, Descrizione, SeDatiIscritto, SeDatiPraticante, SeDatiEsterno, SeDatiProfessionisti, SeDatiSocProf) VALUES (5, 'Sospensione Iscritto S.T.P.', 0, 0, 0, 0, 1)
GO
INSERT INTO dbo.TabellaEventiNotificheWorkFlow (IdTabellaEventi, Descrizione, SeDatiIscritto, SeDatiPraticante, SeDatiEsterno, SeDatiProfessionisti, SeDatiSocProf) VALUES (6, 'Revoca sospensione Iscritto S.T.P.', 0, 0, 0, 0, 1)
GO
INSERT INTO dbo.TabellaEventiNotificheWorkFlow (IdTabellaEventi, Descrizione, SeDatiIscritto, SeDatiPraticante, SeDatiEsterno, SeDatiProfessionisti, SeDatiSocProf) VALUES (7, 'Sospensione Praticante', 0, 1, 0, 0, 0)
GO
INSERT INTO dbo.TabellaEventiNotificheWorkFlow (IdTabellaEventi, Descrizione, SeDatiIscritto, SeDatiPraticante, SeDatiEsterno, SeDatiProfessionisti, SeDatiSocProf) VALUES (8, 'Revoca sospensione Praticante', 0, 1, 0, 0, 0)
GO
INSERT INTO dbo.TabellaEventiNotificheWorkFlow (IdTabellaEventi, Descrizione, SeDatiIscritto, SeDatiPraticante, SeDatiEsterno, SeDatiProfessionisti, SeDatiSocProf) VALUES (9, 'Ripristino posizione Iscrittiva Praticante', 0, 1, 0, 0, 0)
GO

-- Word templates the code names (TipologiaModello: AL Albo, RE Registro, EP esami praticanti, TT labels);
-- PathNameModello is relative to the program's folder, in lower case: FrmTabellaR's test button lower-cases it
-- (Windows paths ignore case, Linux file names do not)
-- The trainees' lists offer the RE templates with IdModelli 6 and 25 besides the 'comunicazione' ones
-- (FrmStampaListeRegistri.cs), so 'Lettera concluso Tirocinio' is the sixth row.
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Certificato Iscrizione Albo', 'modelli\certificatoiscrizionealbo.dot', 'AL')
GO
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Certificato Cancellazione Albo', 'modelli\certificatocancellazionealbo.dot', 'AL')
GO
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Certificato Iscrizione Elenco Speciale', 'modelli\certificatoiscrizioneelencospeciale.dot', 'AL')
GO
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Attestato Iscrizione Albo', 'modelli\attestatoiscrizionealbo.dot', 'AL')
GO
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Richiesta Revoca Firma Digitale Iscritti Sospesi', 'modelli\richiestarevocafirmadigitaleiscrittisospesi.dot', 'AL')
GO
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Lettera concluso Tirocinio', 'modelli\letteraconclusotirocinio.dot', 'RE')
GO
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Certificato Iscrizione Albo S.T.P.', 'modelli\certificatoiscrizionealbostp.dot', 'AL')
GO
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Certificato Cancellazione Albo S.T.P.', 'modelli\certificatocancellazionealbostp.dot', 'AL')
GO
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Attestato Iscrizione Albo S.T.P.', 'modelli\attestatoiscrizionealbostp.dot', 'AL')
GO
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Certificato Ex 818', 'modelli\certificatoex818.dot', 'AL')
GO
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Movimento Albo di sintesi', 'modelli\movimentoalbodisintesi.dot', 'AL')
GO
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Comunicazione cancellazione Albo per dimissioni', 'modelli\cancellazionealbodimissioni.dot', 'AL')
GO
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Comunicazione cancellazione Albo per decesso', 'modelli\cancellazionealbodecesso.dot', 'AL')
GO
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Cipag richiesta chiusura PEC', 'modelli\cipagrichiestachiusurapec.dot', 'AL')
GO
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Certificazione Praticantato', 'modelli\certificazionepraticantato.dot', 'RE')
GO
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Certificazione concluso Tirocinio', 'modelli\certificazioneconclusotirocinio.dot', 'RE')
GO
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Richiesta Revoca Firma Digitale Cancellati', 'modelli\richiestarevocafirmadigitalecancellati.dot', 'AL')
GO
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Lettera Sollecito Regolarizzazione Tirocinio', 'modelli\letterasollecitoregolarizzazionetirocinio.dot', 'RE')
GO
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Scandenza Semestrale', 'modelli\scadenzasemestrale.dot', 'RE')
GO
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Scadenza Curriculum', 'modelli\scadenzacurriculum.dot', 'RE')
GO
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Sollecito pagamento rate praticanti', 'modelli\sollecitopagamentoratepraticanti.dot', 'RE')
GO
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Comunicazione nuova iscrizione Registro', 'modelli\comunicazioneiscrizioneregistro.dot', 'RE')
GO
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Lettera regolare esami praticanti', 'modelli\letteraregolareesamipraticanti.dot', 'EP')
GO
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Comunicazione ammissione orali esami praticanti', 'modelli\ammissioneoraliesamipraticanti.dot', 'EP')
GO
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Consegna domande per commissione esami praticanti', 'modelli\consegnadomandecommissione.dot', 'EP')
GO
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Consegna domande definitive per commissione esami', 'modelli\consegnadomandedefinitive.dot', 'EP')
GO
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Comunicazione numero ammessi I', 'modelli\comunicazionenumeroammessi.dot', 'EP')
GO
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Etichette', 'modelli\etichette.dot', 'TT')
GO
INSERT INTO dbo.TabDefModelliWord (CodiceModello, PathNameModello, TipologiaModello) VALUES ('Cancellazione per irregolarità', 'modelli\cancellazioneperirregolarita.dot', 'RE')
GO
INSERT INTO dbo.ftpAccount (IndirizzoFtp, IndirizzoHttp, username, Password, PathImport, PathprocessAsp, SeAttivo) VALUES ('ftp://127.0.0.1:14321', 'http://127.0.0.1:14390/', 'albo', 'albo-ftp', '/import', 'MeldeRelAdmin', 1)
GO
