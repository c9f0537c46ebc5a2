-- The update database (DBAccountingForUpdate, 002's Constants.Updatedb). It is a financial
-- database made from the DBAccounting scripts (Tables.sql, Functions.sql, Procedures/*.sql and
-- Data.sql) with these UpdateDb scripts run after them; a backup of it ships as
-- Update\Update\DBAccountingForUpdate.bak, which the updater restores and whose procedures bring
-- every institute and year database up to this version (see Procedures/Update.sql).
-- Every statement only creates what is missing, so the script can be run again.
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
GO

-- run: the update steps the updater runs by name for one database at a time (made for that
-- database by SPECIAL.UPD_CreateUpdateProcedure). SPECIAL: the steps that take their database as
-- a parameter.
IF SCHEMA_ID(N'run') IS NULL EXEC (N'CREATE SCHEMA [run]');
GO
IF SCHEMA_ID(N'SPECIAL') IS NULL EXEC (N'CREATE SCHEMA [SPECIAL]');
GO

-- Gregorian days and their Persian dates; the updater copies the table into every database that
-- lacks it (FunctionDb.InsertDataFromUpdateToMainDb).
IF OBJECT_ID(N'[dbo].[MiladiToShamsiMapDate]', N'U') IS NULL
CREATE TABLE [dbo].[MiladiToShamsiMapDate] (
    [MiladiDate] date NOT NULL,
    [ShamsiDate] nvarchar(10) NULL,
    CONSTRAINT [PK_MiladiToShamsiMapDate] PRIMARY KEY CLUSTERED ([MiladiDate])
);
GO
IF NOT EXISTS (SELECT 1 FROM [dbo].[MiladiToShamsiMapDate])
    INSERT INTO [dbo].[MiladiToShamsiMapDate] ([MiladiDate], [ShamsiDate])
    SELECT d.MiladiDate, [dbo].[UPD_Gregorian_To_Persian](d.MiladiDate)
    FROM (SELECT TOP (DATEDIFF(day, '19900101', '20510101'))
                 DATEADD(day, ROW_NUMBER() OVER (ORDER BY (SELECT NULL)) - 1, CAST('19900101' AS date)) AS MiladiDate
          FROM sys.all_columns a CROSS JOIN sys.all_columns b) d;
GO

-- The lookups a new secretariat database starts with (dbo.DefaultLookupValueSecretariatNewDb
-- copies them into UnionSecretariat_DBAccounting.dbo.Lookup); the columns are that table's.
IF OBJECT_ID(N'[dbo].[SecretariatDefaultLookup]', N'U') IS NULL
CREATE TABLE [dbo].[SecretariatDefaultLookup] (
    [SecretariatDefaultLookupID] int IDENTITY(1,1) NOT NULL,
    [LookupType] int NULL,
    [LookupValue] nvarchar(500) NULL,
    [Description] nvarchar(max) NULL,
    [IsDefault] int NULL,
    [LookupCode] nvarchar(50) NULL,
    CONSTRAINT [PK_SecretariatDefaultLookup] PRIMARY KEY CLUSTERED ([SecretariatDefaultLookupID])
);
GO
