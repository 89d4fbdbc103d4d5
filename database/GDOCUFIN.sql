-- GDOCUFIN: the document-management system's database on the same server.
-- Only the tables the program reads (users of the workflow) and keeps in step (its copy of the persons' names).

CREATE TABLE GDOCUFIN.dbo.UsersDetails (
    UserId uniqueidentifier NOT NULL PRIMARY KEY,
    Cognome nvarchar(100) NULL,
    Nome nvarchar(100) NULL,
    Email nvarchar(256) NULL
)
GO

CREATE TABLE GDOCUFIN.dbo.UserProfile (
    UserId uniqueidentifier NOT NULL,
    DataInizioValidità datetime NULL,
    DataFineValidità datetime NULL
)
GO

-- persons as the document system knows them (IdAnagraficaIscritti = TIiscrittiDB AnagraficaPersona.IdAnagrafica)
CREATE TABLE GDOCUFIN.dbo.AnagraficaPersone (
    IdAnagraficaPersone int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IdAnagraficaIscritti int NULL,
    Cognome nvarchar(255) NULL,
    Nome nvarchar(100) NULL,
    CodiceFiscale nvarchar(16) NULL
)
GO

CREATE TABLE GDOCUFIN.dbo.CacheAnagraficaGeometri (
    IdAnagrafica int NOT NULL PRIMARY KEY,
    Cognome nvarchar(255) NULL,
    Nome nvarchar(100) NULL,
    CodiceFiscale nvarchar(16) NULL
)
GO

-- the administrator as a user of the document system (found by name from TIiscrittiDB's Utenti)
INSERT INTO GDOCUFIN.dbo.UsersDetails (UserId, Cognome, Nome, Email) VALUES ('5c2e8a40-0000-4b6f-9d21-000000000001', 'Amministratore', 'Sistema', 'admin@localhost')
GO
INSERT INTO GDOCUFIN.dbo.UserProfile (UserId, DataInizioValidità, DataFineValidità) VALUES ('5c2e8a40-0000-4b6f-9d21-000000000001', '2024-01-01', '9999-12-31')
GO
