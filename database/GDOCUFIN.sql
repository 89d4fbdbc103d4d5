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
