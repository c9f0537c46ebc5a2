-- Backups. Every financial database has spBackupDatabase, because the program and the updater
-- call it as [<db>].dbo.spBackupDatabase; it backs up the database it is given (CommonDBAccounting
-- too), not only its own. The backup's description is "<database>_*_<logical data file name>":
-- master.dbo.SYS_Restore_DbAccounting reads the text after "_*_" to move the files on restore
-- (the log file's logical name is that name followed by _log).
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
GO

-- A full backup of @DB_Name into the file @BackupPath (a file of that name is overwritten).
CREATE PROCEDURE [dbo].[spBackupDatabase]
    @DB_Name nvarchar(128),
    @BackupPath nvarchar(2048)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @LogicalName nvarchar(128), @Description nvarchar(255), @SetName nvarchar(128);
    SELECT TOP 1 @LogicalName = name FROM sys.master_files WHERE database_id = DB_ID(@DB_Name) AND type = 0 ORDER BY file_id;
    SET @Description = LEFT(@DB_Name + N'_*_' + ISNULL(@LogicalName, @DB_Name), 255);
    SET @SetName = LEFT(@DB_Name + N' full backup', 128);
    BACKUP DATABASE @DB_Name TO DISK = @BackupPath
        WITH INIT, NAME = @SetName, DESCRIPTION = @Description;
END
GO
