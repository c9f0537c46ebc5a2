-- The update steps of the update database (DBAccountingForUpdate). This database holds the current
-- schema of a financial database (the DBAccounting scripts); the updater (002 FunctionDb) runs
-- these steps for every institute and year database, in this order:
--   SPECIAL.UPD_DropAndCreateTable   makes the tables the database lacks;
--   SPECIAL.UPD_CreateUpdateProcedure binds the run.* steps to one database, then the updater runs
--   run.UPD_TablesManipulating       adds the columns a table lacks,
--   run.UPD_AddConsteaintToTable     adds a missing primary key and missing column defaults,
--   run.UPD_ObjectsTransfer          replaces the table types, functions, views and procedures
--                                    with this database's (one object: UPD_CommonDbAccountingObjectsTransfer),
--   run.UPD_SystemSettingManager     adds the settings the database lacks,
--   run.UPD_CommonDataTransfer       adds the actions and forms (access levels) it lacks;
--   SPECIAL.UPD_CorrectDb            sets the database's DatabaseVersion to this one's.
-- Nothing is removed from a database. The database's objects are read and changed through
-- [<database>].sys.sp_executesql, so its name is the only text put into a statement; the table,
-- column and constraint definitions are built from this database's catalog.
-- Objects of this database that belong to the updater itself are not copied: the tables
-- MiladiToShamsiMapDate (the updater copies it with its rows) and SecretariatDefaultLookup, and
-- the dbo procedures UPD_CommonDbAccountingObjectsTransfer, CreateSecretariatNewDb and
-- DefaultLookupValueSecretariatNewDb.
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
GO

-- The definition of one column of this database as CREATE TABLE or ALTER TABLE ... ADD writes it:
-- type, identity (not when @ForAdd), nullability and default. An added column without a default
-- is nullable, so a table with rows can take it.
CREATE FUNCTION [SPECIAL].[UPD_ColumnDefinition] (@ObjectId int, @ColumnId int, @ForAdd bit)
RETURNS nvarchar(max)
AS
BEGIN
    DECLARE @r nvarchar(max);
    SELECT @r = QUOTENAME(c.name) + N' ' + QUOTENAME(TYPE_NAME(c.user_type_id))
        + CASE WHEN TYPE_NAME(c.user_type_id) IN (N'varchar', N'char', N'varbinary', N'binary')
                    THEN N'(' + CASE WHEN c.max_length = -1 THEN N'max' ELSE CAST(c.max_length AS nvarchar(10)) END + N')'
               WHEN TYPE_NAME(c.user_type_id) IN (N'nvarchar', N'nchar')
                    THEN N'(' + CASE WHEN c.max_length = -1 THEN N'max' ELSE CAST(c.max_length / 2 AS nvarchar(10)) END + N')'
               WHEN TYPE_NAME(c.user_type_id) IN (N'decimal', N'numeric')
                    THEN N'(' + CAST(c.precision AS nvarchar(10)) + N', ' + CAST(c.scale AS nvarchar(10)) + N')'
               WHEN TYPE_NAME(c.user_type_id) IN (N'time', N'datetime2', N'datetimeoffset')
                    THEN N'(' + CAST(c.scale AS nvarchar(10)) + N')'
               ELSE N'' END
        + CASE WHEN @ForAdd = 0 AND ic.column_id IS NOT NULL
                    THEN N' IDENTITY(' + CAST(ic.seed_value AS nvarchar(40)) + N', ' + CAST(ic.increment_value AS nvarchar(40)) + N')'
               ELSE N'' END
        + CASE WHEN c.is_nullable = 1 OR (@ForAdd = 1 AND dc.object_id IS NULL) THEN N' NULL' ELSE N' NOT NULL' END
        + CASE WHEN dc.object_id IS NOT NULL THEN N' DEFAULT ' + dc.definition ELSE N'' END
    FROM sys.columns c
    LEFT JOIN sys.identity_columns ic ON ic.object_id = c.object_id AND ic.column_id = c.column_id
    LEFT JOIN sys.default_constraints dc ON dc.parent_object_id = c.object_id AND dc.parent_column_id = c.column_id
    WHERE c.object_id = @ObjectId AND c.column_id = @ColumnId;
    RETURN @r;
END
GO

-- The column list of a table or table type of this database, in column order.
CREATE FUNCTION [SPECIAL].[UPD_ColumnList] (@ObjectId int)
RETURNS nvarchar(max)
AS
BEGIN
    RETURN STUFF((SELECT N', ' + [SPECIAL].[UPD_ColumnDefinition](c.object_id, c.column_id, 0)
                  FROM sys.columns c WHERE c.object_id = @ObjectId ORDER BY c.column_id
                  FOR XML PATH(''), TYPE).value('.', 'nvarchar(max)'), 1, 2, N'');
END
GO

-- The primary key of a table of this database as a table constraint (", CONSTRAINT ... PRIMARY
-- KEY ..."), or NULL when it has none.
CREATE FUNCTION [SPECIAL].[UPD_PrimaryKeyDefinition] (@ObjectId int)
RETURNS nvarchar(max)
AS
BEGIN
    DECLARE @r nvarchar(max);
    SELECT @r = N'CONSTRAINT ' + QUOTENAME(k.name) + N' PRIMARY KEY ' + CASE WHEN i.type = 1 THEN N'CLUSTERED' ELSE N'NONCLUSTERED' END
              + N' (' + STUFF((SELECT N', ' + QUOTENAME(c.name)
                               FROM sys.index_columns x JOIN sys.columns c ON c.object_id = x.object_id AND c.column_id = x.column_id
                               WHERE x.object_id = i.object_id AND x.index_id = i.index_id AND x.key_ordinal > 0
                               ORDER BY x.key_ordinal
                               FOR XML PATH(''), TYPE).value('.', 'nvarchar(max)'), 1, 2, N'') + N')'
    FROM sys.key_constraints k
    JOIN sys.indexes i ON i.object_id = k.parent_object_id AND i.index_id = k.unique_index_id
    WHERE k.parent_object_id = @ObjectId AND k.type = 'PK';
    RETURN @r;
END
GO

-- Makes, in the database @NewDbName, every dbo table of this database (@UpdateDbName) that it
-- lacks, with its columns, identity, defaults and primary key.
CREATE PROCEDURE [SPECIAL].[UPD_DropAndCreateTable]
    @UpdateDbName nvarchar(128),
    @NewDbName nvarchar(128)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @ThisDb nvarchar(128) = DB_NAME();
    IF @UpdateDbName <> @ThisDb
    BEGIN
        RAISERROR (N'UPD_DropAndCreateTable runs in the update database %s, not in %s.', 16, 1, @UpdateDbName, @ThisDb);
        RETURN;
    END
    IF DB_ID(@NewDbName) IS NULL
    BEGIN
        RAISERROR (N'Database %s does not exist.', 16, 1, @NewDbName);
        RETURN;
    END
    DECLARE @exec nvarchar(300) = QUOTENAME(@NewDbName) + N'.sys.sp_executesql', @sql nvarchar(max), @ObjectId int, @pk nvarchar(max);
    CREATE TABLE #TargetTables (name sysname COLLATE DATABASE_DEFAULT);
    INSERT INTO #TargetTables (name) EXEC @exec N'SELECT name FROM sys.tables WHERE schema_id = SCHEMA_ID(N''dbo'')';

    DECLARE tables CURSOR LOCAL FAST_FORWARD FOR
        SELECT t.object_id FROM sys.tables t
        WHERE t.schema_id = SCHEMA_ID(N'dbo') AND t.is_ms_shipped = 0
          AND t.name NOT IN (N'MiladiToShamsiMapDate', N'SecretariatDefaultLookup')
          AND t.name NOT IN (SELECT name FROM #TargetTables)
        ORDER BY t.name;
    OPEN tables;
    FETCH NEXT FROM tables INTO @ObjectId;
    WHILE @@FETCH_STATUS = 0
    BEGIN
        SET @pk = [SPECIAL].[UPD_PrimaryKeyDefinition](@ObjectId);
        SET @sql = N'CREATE TABLE [dbo].' + QUOTENAME(OBJECT_NAME(@ObjectId)) + N' (' + [SPECIAL].[UPD_ColumnList](@ObjectId)
                 + ISNULL(N', ' + @pk, N'') + N');';
        EXEC @exec @sql;
        FETCH NEXT FROM tables INTO @ObjectId;
    END
    CLOSE tables;
    DEALLOCATE tables;
END
GO

-- Adds to the tables of @DataBaseName the columns this database's tables have and they lack.
CREATE PROCEDURE [SPECIAL].[UPD_TablesManipulatingIn]
    @DataBaseName nvarchar(128)
AS
BEGIN
    SET NOCOUNT ON;
    IF DB_ID(@DataBaseName) IS NULL
    BEGIN
        RAISERROR (N'No database for the update step: run SPECIAL.UPD_CreateUpdateProcedure for an existing database first.', 16, 1);
        RETURN;
    END
    DECLARE @exec nvarchar(300) = QUOTENAME(@DataBaseName) + N'.sys.sp_executesql', @sql nvarchar(max);
    CREATE TABLE #TargetColumns (TableName sysname COLLATE DATABASE_DEFAULT, ColumnName sysname COLLATE DATABASE_DEFAULT);
    INSERT INTO #TargetColumns (TableName, ColumnName)
    EXEC @exec N'SELECT t.name, c.name FROM sys.tables t JOIN sys.columns c ON c.object_id = t.object_id WHERE t.schema_id = SCHEMA_ID(N''dbo'')';

    DECLARE columns CURSOR LOCAL FAST_FORWARD FOR
        SELECT N'ALTER TABLE [dbo].' + QUOTENAME(t.name) + N' ADD ' + [SPECIAL].[UPD_ColumnDefinition](c.object_id, c.column_id, 1) + N';'
        FROM sys.tables t JOIN sys.columns c ON c.object_id = t.object_id
        WHERE t.schema_id = SCHEMA_ID(N'dbo') AND t.is_ms_shipped = 0 AND c.is_computed = 0
          AND EXISTS (SELECT 1 FROM #TargetColumns x WHERE x.TableName = t.name)
          AND NOT EXISTS (SELECT 1 FROM #TargetColumns x WHERE x.TableName = t.name AND x.ColumnName = c.name)
        ORDER BY t.name, c.column_id;
    OPEN columns;
    FETCH NEXT FROM columns INTO @sql;
    WHILE @@FETCH_STATUS = 0
    BEGIN
        EXEC @exec @sql;
        FETCH NEXT FROM columns INTO @sql;
    END
    CLOSE columns;
    DEALLOCATE columns;
END
GO

-- Gives the tables of @DataBaseName the primary key (when they have none) and the column
-- defaults this database's tables have. A key the table's rows do not allow (NULLs, repeated
-- values) is left out and reported with PRINT, so one table does not stop the update.
CREATE PROCEDURE [SPECIAL].[UPD_AddConsteaintToTableIn]
    @DataBaseName nvarchar(128)
AS
BEGIN
    SET NOCOUNT ON;
    IF DB_ID(@DataBaseName) IS NULL
    BEGIN
        RAISERROR (N'No database for the update step: run SPECIAL.UPD_CreateUpdateProcedure for an existing database first.', 16, 1);
        RETURN;
    END
    DECLARE @exec nvarchar(300) = QUOTENAME(@DataBaseName) + N'.sys.sp_executesql', @sql nvarchar(max), @msg nvarchar(max);
    CREATE TABLE #TargetColumns (TableName sysname COLLATE DATABASE_DEFAULT, ColumnName sysname COLLATE DATABASE_DEFAULT,
                                 HasDefault bit, TableHasKey bit);
    INSERT INTO #TargetColumns (TableName, ColumnName, HasDefault, TableHasKey)
    EXEC @exec N'SELECT t.name, c.name,
                        CASE WHEN c.default_object_id <> 0 THEN 1 ELSE 0 END,
                        CASE WHEN EXISTS (SELECT 1 FROM sys.key_constraints k WHERE k.parent_object_id = t.object_id AND k.type = ''PK'') THEN 1 ELSE 0 END
                 FROM sys.tables t JOIN sys.columns c ON c.object_id = t.object_id WHERE t.schema_id = SCHEMA_ID(N''dbo'')';

    DECLARE statements CURSOR LOCAL FAST_FORWARD FOR
        SELECT N'ALTER TABLE [dbo].' + QUOTENAME(t.name) + N' ADD ' + [SPECIAL].[UPD_PrimaryKeyDefinition](t.object_id) + N';'
        FROM sys.tables t
        WHERE t.schema_id = SCHEMA_ID(N'dbo') AND t.is_ms_shipped = 0 AND [SPECIAL].[UPD_PrimaryKeyDefinition](t.object_id) IS NOT NULL
          AND EXISTS (SELECT 1 FROM #TargetColumns x WHERE x.TableName = t.name AND x.TableHasKey = 0)
          AND NOT EXISTS (SELECT 1 FROM sys.index_columns ix JOIN sys.key_constraints k ON k.parent_object_id = ix.object_id AND k.unique_index_id = ix.index_id AND k.type = 'PK'
                          JOIN sys.columns c ON c.object_id = ix.object_id AND c.column_id = ix.column_id
                          WHERE ix.object_id = t.object_id
                            AND NOT EXISTS (SELECT 1 FROM #TargetColumns x WHERE x.TableName = t.name AND x.ColumnName = c.name))
        UNION ALL
        SELECT N'ALTER TABLE [dbo].' + QUOTENAME(t.name) + N' ADD DEFAULT ' + dc.definition + N' FOR ' + QUOTENAME(c.name) + N';'
        FROM sys.tables t
        JOIN sys.columns c ON c.object_id = t.object_id
        JOIN sys.default_constraints dc ON dc.parent_object_id = c.object_id AND dc.parent_column_id = c.column_id
        WHERE t.schema_id = SCHEMA_ID(N'dbo') AND t.is_ms_shipped = 0
          AND EXISTS (SELECT 1 FROM #TargetColumns x WHERE x.TableName = t.name AND x.ColumnName = c.name AND x.HasDefault = 0);
    OPEN statements;
    FETCH NEXT FROM statements INTO @sql;
    WHILE @@FETCH_STATUS = 0
    BEGIN
        BEGIN TRY
            EXEC @exec @sql;
        END TRY
        BEGIN CATCH
            SET @msg = @DataBaseName + N': ' + @sql + N' -- ' + ERROR_MESSAGE();
            PRINT @msg;
        END CATCH
        FETCH NEXT FROM statements INTO @sql;
    END
    CLOSE statements;
    DEALLOCATE statements;
END
GO

-- Replaces one dbo function, view or procedure of the database @CurrentDbName with this
-- database's (dropped there first, then made from this one's definition).
CREATE PROCEDURE [dbo].[UPD_CommonDbAccountingObjectsTransfer]
    @CurrentObjectName nvarchar(128),
    @CurrentDbName nvarchar(128)
AS
BEGIN
    SET NOCOUNT ON;
    IF DB_ID(@CurrentDbName) IS NULL
    BEGIN
        RAISERROR (N'Database %s does not exist.', 16, 1, @CurrentDbName);
        RETURN;
    END
    DECLARE @definition nvarchar(max), @type char(2), @drop nvarchar(max), @exec nvarchar(300) = QUOTENAME(@CurrentDbName) + N'.sys.sp_executesql';
    SELECT @definition = m.definition, @type = o.type
    FROM sys.objects o JOIN sys.sql_modules m ON m.object_id = o.object_id
    WHERE o.schema_id = SCHEMA_ID(N'dbo') AND o.name = @CurrentObjectName;
    IF @definition IS NULL
    BEGIN
        RAISERROR (N'The update database has no object dbo.%s.', 16, 1, @CurrentObjectName);
        RETURN;
    END
    SET @drop = N'IF OBJECT_ID(N''[dbo].'' + QUOTENAME(@name)) IS NOT NULL DROP ' + CASE @type WHEN 'P' THEN N'PROCEDURE' WHEN 'V' THEN N'VIEW' ELSE N'FUNCTION' END
              + N' [dbo].' + QUOTENAME(@CurrentObjectName) + N';';
    EXEC @exec @drop, N'@name sysname', @name = @CurrentObjectName;
    EXEC @exec @definition;
END
GO

-- Brings the table types, functions, views and procedures of @DataBaseName to this database's:
-- the table types it lacks are made, then every dbo function, view and procedure is replaced
-- (in that order, oldest first).
CREATE PROCEDURE [SPECIAL].[UPD_ObjectsTransferIn]
    @DataBaseName nvarchar(128)
AS
BEGIN
    SET NOCOUNT ON;
    IF DB_ID(@DataBaseName) IS NULL
    BEGIN
        RAISERROR (N'No database for the update step: run SPECIAL.UPD_CreateUpdateProcedure for an existing database first.', 16, 1);
        RETURN;
    END
    DECLARE @exec nvarchar(300) = QUOTENAME(@DataBaseName) + N'.sys.sp_executesql', @sql nvarchar(max), @name sysname;
    CREATE TABLE #TargetTypes (name sysname COLLATE DATABASE_DEFAULT);
    INSERT INTO #TargetTypes (name) EXEC @exec N'SELECT name FROM sys.table_types WHERE schema_id = SCHEMA_ID(N''dbo'')';

    DECLARE types CURSOR LOCAL FAST_FORWARD FOR
        SELECT N'CREATE TYPE [dbo].' + QUOTENAME(tt.name) + N' AS TABLE (' + [SPECIAL].[UPD_ColumnList](tt.type_table_object_id) + N');'
        FROM sys.table_types tt
        WHERE tt.schema_id = SCHEMA_ID(N'dbo') AND tt.name NOT IN (SELECT name FROM #TargetTypes);
    OPEN types;
    FETCH NEXT FROM types INTO @sql;
    WHILE @@FETCH_STATUS = 0
    BEGIN
        EXEC @exec @sql;
        FETCH NEXT FROM types INTO @sql;
    END
    CLOSE types;
    DEALLOCATE types;

    DECLARE modules CURSOR LOCAL FAST_FORWARD FOR
        SELECT o.name
        FROM sys.objects o JOIN sys.sql_modules m ON m.object_id = o.object_id
        WHERE o.schema_id = SCHEMA_ID(N'dbo') AND o.is_ms_shipped = 0 AND o.type IN ('FN', 'IF', 'TF', 'V', 'P')
          AND o.name NOT IN (N'UPD_CommonDbAccountingObjectsTransfer', N'CreateSecretariatNewDb', N'DefaultLookupValueSecretariatNewDb')
        ORDER BY CASE WHEN o.type IN ('FN', 'IF', 'TF') THEN 1 WHEN o.type = 'V' THEN 2 ELSE 3 END, o.create_date, o.object_id;
    OPEN modules;
    FETCH NEXT FROM modules INTO @name;
    WHILE @@FETCH_STATUS = 0
    BEGIN
        EXEC [dbo].[UPD_CommonDbAccountingObjectsTransfer] @CurrentObjectName = @name, @CurrentDbName = @DataBaseName;
        FETCH NEXT FROM modules INTO @name;
    END
    CLOSE modules;
    DEALLOCATE modules;
END
GO

-- Adds to the SystemSetting table of @DataBaseName the settings of this database it lacks (with
-- this database's value). The settings of one installation (GuildID, DatabaseVersion,
-- InstallingPath, ForceUpdate, IsLockActive) are not copied.
CREATE PROCEDURE [SPECIAL].[UPD_SystemSettingManagerIn]
    @DataBaseName nvarchar(128)
AS
BEGIN
    SET NOCOUNT ON;
    IF DB_ID(@DataBaseName) IS NULL
    BEGIN
        RAISERROR (N'No database for the update step: run SPECIAL.UPD_CreateUpdateProcedure for an existing database first.', 16, 1);
        RETURN;
    END
    DECLARE @exec nvarchar(300) = QUOTENAME(@DataBaseName) + N'.sys.sp_executesql';
    CREATE TABLE #Settings (Title nvarchar(500) COLLATE DATABASE_DEFAULT, Value nvarchar(max) COLLATE DATABASE_DEFAULT, BinaryData varbinary(max));
    INSERT INTO #Settings (Title, Value, BinaryData)
    SELECT SystemSettingTitle, SystemSettingValue, SystemSettingBinaryData
    FROM dbo.SystemSetting
    WHERE SystemSettingTitle IS NOT NULL
      AND SystemSettingTitle NOT IN (N'GuildID', N'DatabaseVersion', N'InstallingPath', N'ForceUpdate', N'IsLockActive');
    EXEC @exec N'INSERT INTO dbo.SystemSetting (SystemSettingTitle, SystemSettingValue, SystemSettingBinaryData, ModifiedDate)
                 SELECT s.Title, s.Value, s.BinaryData, GETDATE() FROM #Settings s
                 WHERE NOT EXISTS (SELECT 1 FROM dbo.SystemSetting x WHERE x.SystemSettingTitle = s.Title COLLATE DATABASE_DEFAULT);';
END
GO

-- Adds to @DataBaseName the access-level actions (with their ids) and the forms (by name) of this
-- database that it lacks.
CREATE PROCEDURE [SPECIAL].[UPD_CommonDataTransferIn]
    @DataBaseName nvarchar(128)
AS
BEGIN
    SET NOCOUNT ON;
    IF DB_ID(@DataBaseName) IS NULL
    BEGIN
        RAISERROR (N'No database for the update step: run SPECIAL.UPD_CreateUpdateProcedure for an existing database first.', 16, 1);
        RETURN;
    END
    DECLARE @exec nvarchar(300) = QUOTENAME(@DataBaseName) + N'.sys.sp_executesql';
    CREATE TABLE #Actions (id int, name nvarchar(500) COLLATE DATABASE_DEFAULT);
    INSERT INTO #Actions (id, name) SELECT id, name FROM dbo.Actions;
    CREATE TABLE #Forms (Name nvarchar(500) COLLATE DATABASE_DEFAULT, Description nvarchar(max) COLLATE DATABASE_DEFAULT, IsActive bit,
                         ViewAccess bit, InsertAccess bit, EditAccess bit, DeleteAccess bit, ActionAccess bit, PrintAccess bit,
                         ExcellAccess bit, SendSmsAccess bit);
    INSERT INTO #Forms (Name, Description, IsActive, ViewAccess, InsertAccess, EditAccess, DeleteAccess, ActionAccess, PrintAccess, ExcellAccess, SendSmsAccess)
    SELECT Name, Description, IsActive, ViewAccess, InsertAccess, EditAccess, DeleteAccess, ActionAccess, PrintAccess, ExcellAccess, SendSmsAccess
    FROM dbo.Forms WHERE ISNULL(IsDeleted, 0) = 0;
    EXEC @exec N'SET IDENTITY_INSERT dbo.Actions ON;
                 INSERT INTO dbo.Actions (id, name) SELECT a.id, a.name FROM #Actions a WHERE NOT EXISTS (SELECT 1 FROM dbo.Actions x WHERE x.id = a.id);
                 SET IDENTITY_INSERT dbo.Actions OFF;
                 INSERT INTO dbo.Forms (Name, Description, IsActive, IsDeleted, ViewAccess, InsertAccess, EditAccess, DeleteAccess, ActionAccess,
                                        PrintAccess, ExcellAccess, SendSmsAccess)
                 SELECT f.Name, f.Description, f.IsActive, 0, f.ViewAccess, f.InsertAccess, f.EditAccess, f.DeleteAccess, f.ActionAccess,
                        f.PrintAccess, f.ExcellAccess, f.SendSmsAccess
                 FROM #Forms f
                 WHERE NOT EXISTS (SELECT 1 FROM dbo.Forms x WHERE x.Name = f.Name COLLATE DATABASE_DEFAULT AND ISNULL(x.IsDeleted, 0) = 0);';
END
GO

-- The run.* steps take no parameter: SPECIAL.UPD_CreateUpdateProcedure remakes them for the
-- database the updater is working on. Until then they have no database and fail.
CREATE PROCEDURE [run].[UPD_TablesManipulating]
AS
EXEC [SPECIAL].[UPD_TablesManipulatingIn] @DataBaseName = NULL;
GO

CREATE PROCEDURE [run].[UPD_AddConsteaintToTable]
AS
EXEC [SPECIAL].[UPD_AddConsteaintToTableIn] @DataBaseName = NULL;
GO

CREATE PROCEDURE [run].[UPD_ObjectsTransfer]
AS
EXEC [SPECIAL].[UPD_ObjectsTransferIn] @DataBaseName = NULL;
GO

CREATE PROCEDURE [run].[UPD_SystemSettingManager]
AS
EXEC [SPECIAL].[UPD_SystemSettingManagerIn] @DataBaseName = NULL;
GO

CREATE PROCEDURE [run].[UPD_CommonDataTransfer]
AS
EXEC [SPECIAL].[UPD_CommonDataTransferIn] @DataBaseName = NULL;
GO

-- Remakes the five run.* steps so that each works on the database @DataBaseName.
CREATE PROCEDURE [SPECIAL].[UPD_CreateUpdateProcedure]
    @DataBaseName nvarchar(128)
AS
BEGIN
    SET NOCOUNT ON;
    IF DB_ID(@DataBaseName) IS NULL
    BEGIN
        RAISERROR (N'Database %s does not exist.', 16, 1, @DataBaseName);
        RETURN;
    END
    DECLARE @name sysname, @sql nvarchar(max), @literal nvarchar(300) = N'N''' + REPLACE(@DataBaseName, N'''', N'''''') + N'''';
    DECLARE steps CURSOR LOCAL FAST_FORWARD FOR
        SELECT s.name FROM (VALUES (N'UPD_TablesManipulating'), (N'UPD_AddConsteaintToTable'), (N'UPD_ObjectsTransfer'),
                                   (N'UPD_SystemSettingManager'), (N'UPD_CommonDataTransfer')) AS s (name);
    OPEN steps;
    FETCH NEXT FROM steps INTO @name;
    WHILE @@FETCH_STATUS = 0
    BEGIN
        SET @sql = N'ALTER PROCEDURE [run].' + QUOTENAME(@name) + N' AS EXEC [SPECIAL].' + QUOTENAME(@name + N'In')
                 + N' @DataBaseName = ' + @literal + N';';
        EXEC sys.sp_executesql @sql;
        FETCH NEXT FROM steps INTO @name;
    END
    CLOSE steps;
    DEALLOCATE steps;
END
GO

-- After the update of @DbName: when its version before the update (@Version, the DatabaseVersion
-- the updater read) is older than this database's DatabaseVersion, or unknown, the database's
-- DatabaseVersion is set to this one's (added when missing).
CREATE PROCEDURE [SPECIAL].[UPD_CorrectDb]
    @Version nvarchar(50),
    @DbName nvarchar(128)
AS
BEGIN
    SET NOCOUNT ON;
    IF DB_ID(@DbName) IS NULL
    BEGIN
        RAISERROR (N'Database %s does not exist.', 16, 1, @DbName);
        RETURN;
    END
    DECLARE @NewVersion nvarchar(max) = (SELECT TOP 1 SystemSettingValue FROM dbo.SystemSetting WHERE SystemSettingTitle = N'DatabaseVersion');
    IF TRY_CAST(@NewVersion AS decimal(18, 4)) IS NULL
    BEGIN
        RAISERROR (N'The update database has no DatabaseVersion setting.', 16, 1);
        RETURN;
    END
    IF TRY_CAST(@Version AS decimal(18, 4)) IS NOT NULL AND TRY_CAST(@Version AS decimal(18, 4)) >= TRY_CAST(@NewVersion AS decimal(18, 4))
        RETURN;
    DECLARE @exec nvarchar(300) = QUOTENAME(@DbName) + N'.sys.sp_executesql';
    EXEC @exec N'UPDATE dbo.SystemSetting SET SystemSettingValue = @v, ModifiedDate = GETDATE() WHERE SystemSettingTitle = N''DatabaseVersion'';
                 IF @@ROWCOUNT = 0
                     INSERT INTO dbo.SystemSetting (SystemSettingTitle, SystemSettingValue, ModifiedDate) VALUES (N''DatabaseVersion'', @v, GETDATE());',
         N'@v nvarchar(max)', @v = @NewVersion;
END
GO

-- Copies the default secretariat lookups of this database (SecretariatDefaultLookup) into a new
-- secretariat database, those of a type whose text it has already left out.
CREATE PROCEDURE [dbo].[DefaultLookupValueSecretariatNewDb]
AS
BEGIN
    SET NOCOUNT ON;
    IF DB_ID(N'UnionSecretariat_DBAccounting') IS NULL
    BEGIN
        RAISERROR (N'Database UnionSecretariat_DBAccounting does not exist.', 16, 1);
        RETURN;
    END
    CREATE TABLE #Lookups (LookupType int, LookupValue nvarchar(500) COLLATE DATABASE_DEFAULT, Description nvarchar(max) COLLATE DATABASE_DEFAULT,
                           IsDefault int, LookupCode nvarchar(50) COLLATE DATABASE_DEFAULT);
    INSERT INTO #Lookups (LookupType, LookupValue, Description, IsDefault, LookupCode)
    SELECT LookupType, LookupValue, Description, IsDefault, LookupCode FROM dbo.SecretariatDefaultLookup ORDER BY SecretariatDefaultLookupID;
    DECLARE @exec nvarchar(300) = N'[UnionSecretariat_DBAccounting].sys.sp_executesql';
    EXEC @exec N'INSERT INTO dbo.Lookup (LookupType, LookupValue, Description, IsDefault, LookupCode, IsDeleted)
                 SELECT d.LookupType, d.LookupValue, d.Description, d.IsDefault, d.LookupCode, 0 FROM #Lookups d
                 WHERE NOT EXISTS (SELECT 1 FROM dbo.Lookup x WHERE x.LookupType = d.LookupType
                                   AND x.LookupValue = d.LookupValue COLLATE DATABASE_DEFAULT AND ISNULL(x.IsDeleted, 0) = 0);';
END
GO
