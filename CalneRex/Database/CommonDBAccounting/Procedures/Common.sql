-- Common procedures of CommonDBAccounting: new institute databases, the backup job list, notes,
-- and the scanned pages (attachments) kept for every database.
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
GO

-- Makes the financial database of a new institute by restoring the empty database backup
-- @BackupPath as @New_DataBaseName, its files put in the folder @DataBasePath. @DONE is 1 when the
-- database was made, -2 when a database of that name exists, -1 when the restore failed.
CREATE PROCEDURE [dbo].[CreateNewDbfForInstitute]
    @New_DataBaseName nvarchar(128),
    @DataBasePath nvarchar(1024),
    @BackupPath nvarchar(2048),
    @DONE int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    IF DB_ID(@New_DataBaseName) IS NOT NULL
    BEGIN
        SET @DONE = -2;
        RETURN;
    END
    DECLARE @Files TABLE (
        LogicalName nvarchar(128), PhysicalName nvarchar(260), [Type] char(1), FileGroupName nvarchar(128), Size numeric(20, 0),
        MaxSize numeric(20, 0), FileId bigint, CreateLSN numeric(25, 0), DropLSN numeric(25, 0), UniqueId uniqueidentifier,
        ReadOnlyLSN numeric(25, 0), ReadWriteLSN numeric(25, 0), BackupSizeInBytes bigint, SourceBlockSize int, FileGroupId int,
        LogGroupGUID uniqueidentifier, DifferentialBaseLSN numeric(25, 0), DifferentialBaseGUID uniqueidentifier, IsReadOnly bit,
        IsPresent bit, TDEThumbprint varbinary(32));
    DECLARE @Folder nvarchar(1024) = @DataBasePath, @DataName nvarchar(128), @LogName nvarchar(128),
            @DataFile nvarchar(1024), @LogFile nvarchar(1024);
    IF RIGHT(@Folder, 1) NOT IN (N'\', N'/') SET @Folder = @Folder + N'\';
    SET @DataFile = @Folder + @New_DataBaseName + N'.mdf';
    SET @LogFile = @Folder + @New_DataBaseName + N'_log.ldf';
    BEGIN TRY
        INSERT INTO @Files EXEC sys.sp_executesql N'RESTORE FILELISTONLY FROM DISK = @Path', N'@Path nvarchar(2048)', @Path = @BackupPath;
        SELECT TOP 1 @DataName = LogicalName FROM @Files WHERE [Type] = 'D' ORDER BY FileId;
        SELECT TOP 1 @LogName = LogicalName FROM @Files WHERE [Type] = 'L' ORDER BY FileId;
        RESTORE DATABASE @New_DataBaseName FROM DISK = @BackupPath
            WITH FILE = 1, MOVE @DataName TO @DataFile, MOVE @LogName TO @LogFile, RECOVERY;
        SET @DONE = CASE WHEN DB_ID(@New_DataBaseName) IS NULL THEN -1 ELSE 1 END;
    END TRY
    BEGIN CATCH
        SET @DONE = -1;
    END CATCH
END
GO

-- Queues a backup job (BackupListIsDone 0): the database and the file to back it up to.
CREATE PROCEDURE [dbo].[spBackupListInsert]
    @BackupListRegDate datetime,
    @BackupListRegTime time(7),
    @BackupListPath nvarchar(max),
    @BackupListDbName nvarchar(500)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.BackupList (BackupListRegDate, BackupListRegTime, BackupListPath, BackupListIsDone, BackupListDbName)
    VALUES (CAST(@BackupListRegDate AS date), @BackupListRegTime, @BackupListPath, 0, @BackupListDbName);
END
GO

-- Adds a note (@NotesId 0) or changes the note with that id; @ooutId is the note's id, -1 when
-- there is no such note.
CREATE PROCEDURE [dbo].[spNoteInsertUpdate]
    @NotesId int,
    @NotesDate datetime,
    @NotesTime time(7),
    @NotesDesc nvarchar(max),
    @ModifyBy int,
    @ooutId int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    IF ISNULL(@NotesId, 0) = 0
    BEGIN
        INSERT INTO dbo.Notes (NotesDate, NotesTime, NotesDesc, ModifiedDate, ModifyBy, IsDeleted)
        VALUES (CAST(@NotesDate AS date), @NotesTime, @NotesDesc, GETDATE(), @ModifyBy, 0);
        SET @ooutId = SCOPE_IDENTITY();
    END
    ELSE
    BEGIN
        UPDATE dbo.Notes
        SET NotesDate = CAST(@NotesDate AS date), NotesTime = @NotesTime, NotesDesc = @NotesDesc, ModifiedDate = GETDATE(), ModifyBy = @ModifyBy
        WHERE NotesId = @NotesId;
        SET @ooutId = CASE WHEN @@ROWCOUNT > 0 THEN @NotesId ELSE -1 END;
    END
END
GO

-- Stores up to fifteen scanned pages of one object (a letter, a voucher ...) of a database in one
-- row, replacing the row the object, operation type and guild had; the row's id comes back in
-- @id. As 002 (FunctionDb.CreateCommonDbSps) writes it.
CREATE PROCEDURE [dbo].[spInsertScanImagesAttatches]
(
           @objectID  int,
           @OpTypes  int,
           @Image1  varbinary(max),
           @Image2  varbinary(max),
           @Image3  varbinary(max),
           @Image4  varbinary(max),
           @Image5  varbinary(max),
           @Image6  varbinary(max),
           @Image7  varbinary(max),
           @Image8  varbinary(max),
           @Image9  varbinary(max),
           @Image10  varbinary(max),
           @Image11  varbinary(max),
           @Image12  varbinary(max),
           @Image13  varbinary(max),
		   @Image14  varbinary(max),
		   @Image15  varbinary(max),
           @DataBaseName  nvarchar(100),
		   @GuildId int,
		   @id int out
)
as 
begin
DELETE FROM [dbo].[ScanImagesAttatches]  WHERE  [objectID] = @objectID and [OpTypes] =  @OpTypes and guildid = @GuildId
INSERT INTO [dbo].[ScanImagesAttatches]
           ([objectID]
           ,[OpTypes]
           ,[Image1]
           ,[Image2]
           ,[Image3]
           ,[Image4]
           ,[Image5]
           ,[Image6]
           ,[Image7]
           ,[Image8]
           ,[Image9]
           ,[Image10]
           ,[Image11]
           ,[Image12]
           ,[Image13]
		   ,[Image14]
		   ,[Image15]
           ,[DataBaseName]
		   ,[GuildId])
     VALUES
          (@objectID,
           @OpTypes ,
           @Image1  ,
           @Image2  ,
           @Image3  ,
           @Image4  ,
           @Image5  ,
           @Image6  ,
           @Image7  ,
           @Image8  ,
           @Image9  ,
           @Image10 ,
           @Image11 ,
           @Image12 ,
           @Image13 ,
		   @Image14 ,
		   @Image15 ,
           @DataBaseName,
		   @GuildId )
    set @id = SCOPE_IDENTITY()
End
GO
