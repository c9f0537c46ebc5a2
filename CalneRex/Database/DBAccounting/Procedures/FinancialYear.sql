-- Financial year procedures of the financial database. Every year has its own database: the first
-- one (Dbname.txt, e.g. Union001_DBAccounting) and one per later year named after it with the
-- year's four digits (Union001_DBAccounting1403), made from the empty database backup when a year
-- is closed. Every year database keeps the list of all years (FinancialYear: DbName, dates,
-- FinancialIsClosed, IsActive) with the same ids.
-- Closing a year (FinancialYearForm): the temporary headings are closed into the performance
-- heading (default account 105), that balance moves to the year's profit and loss (106), the
-- closing voucher zeroes every heading against the closing heading (109), the new year's database
-- is made, the base tables, open cheques and lookups are copied into it and its opening voucher
-- (the closing voucher turned round, on the opening heading 108) is posted. The closing vouchers
-- are of VoucherType 6 and the opening voucher of type 7 (their items carry the same
-- VoucherOperationType).
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
GO

-- The databases of the years of a financial database (any of them may be named): the first one
-- and every online database named after it followed by four digits.
CREATE FUNCTION [dbo].[fnYearDatabases] (@DbName nvarchar(256))
RETURNS TABLE
AS
RETURN
(
    WITH First AS
    (
        SELECT CASE WHEN LEN(@DbName) > 4 AND RIGHT(@DbName, 4) NOT LIKE N'%[^0-9]%' AND DB_ID(LEFT(@DbName, LEN(@DbName) - 4)) IS NOT NULL
                    THEN LEFT(@DbName, LEN(@DbName) - 4) ELSE @DbName END AS FirstDb
    )
    SELECT d.name AS DbName
    FROM sys.databases d CROSS JOIN First f
    WHERE d.state_desc = N'ONLINE'
      AND (d.name = f.FirstDb
           OR (LEN(d.name) = LEN(f.FirstDb) + 4 AND LEFT(d.name, LEN(f.FirstDb)) = f.FirstDb AND RIGHT(d.name, 4) NOT LIKE N'%[^0-9]%'))
);
GO

-- The heading set as the default account of a type (DefaultAccounttings), when it is live.
CREATE FUNCTION [dbo].[fnYearDefaultAccount] (@DefaultAccountType int)
RETURNS int
AS
BEGIN
    RETURN (SELECT TOP (1) d.AccountHeaddingsID
            FROM dbo.DefaultAccounttings d
            JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = d.AccountHeaddingsID AND ISNULL(a.IsDeleted, 0) = 0
            WHERE d.DefaultAccountType = @DefaultAccountType
            ORDER BY d.DefaultAccounttingsId DESC);
END
GO

-- The years of this database's list.
CREATE PROCEDURE [dbo].[spFinancialYearLoad]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT FinancialID, FinancialName, FromDate, ToDate, FinancialIsClosed, DbName, IsActive
    FROM dbo.FinancialYear
    ORDER BY FinancialID;
END
GO

-- Records the first year of a database (kept in @DbName) and makes it the active one; the new id
-- comes back in @FinancialID.
CREATE PROCEDURE [dbo].[spInsertFinancialYear]
    @FinancialName nvarchar(500),
    @FromDate datetime,
    @ToDate datetime,
    @DbName nvarchar(500),
    @FinancialID int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.FinancialYear SET IsActive = 0 WHERE ISNULL(IsActive, 0) = 1;
    INSERT INTO dbo.FinancialYear (FinancialName, FromDate, ToDate, FinancialIsClosed, DbName, IsActive)
    VALUES (@FinancialName, @FromDate, @ToDate, 0, @DbName, 1);
    SET @FinancialID = SCOPE_IDENTITY();
END
GO

-- Makes the database of a new year from the empty database backup @BackupPath (its files in
-- @DataBasePath), named after the first database with the year's four digits (the Persian year of
-- @FromDate), and adds the year to this database's list (not active yet). @COM_ID is the year's
-- id, -1 when a database of that name exists; @CreatedDataBaseName its database.
CREATE PROCEDURE [dbo].[CreateNewDb]
    @FinancialName nvarchar(500),
    @FromDate date,
    @ToDate date,
    @BackupPath nvarchar(1000),
    @DataBasePath nvarchar(1000),
    @COM_ID int OUTPUT,
    @CreatedDataBaseName nvarchar(256) OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @FirstDb nvarchar(256) = DB_NAME();
    IF LEN(@FirstDb) > 4 AND RIGHT(@FirstDb, 4) NOT LIKE N'%[^0-9]%' AND DB_ID(LEFT(@FirstDb, LEN(@FirstDb) - 4)) IS NOT NULL
        SET @FirstDb = LEFT(@FirstDb, LEN(@FirstDb) - 4);
    SET @CreatedDataBaseName = @FirstDb + LEFT([dbo].[UPD_Gregorian_To_Persian](@FromDate), 4);
    IF DB_ID(@CreatedDataBaseName) IS NOT NULL
    BEGIN
        SET @COM_ID = -1;
        RETURN;
    END

    -- The logical files of the backup, moved to the new database's own files.
    CREATE TABLE #Files (LogicalName nvarchar(128), PhysicalName nvarchar(260), [Type] char(1), FileGroupName nvarchar(128), Size numeric(20, 0),
                         MaxSize numeric(20, 0), FileId bigint, CreateLSN numeric(25, 0), DropLSN numeric(25, 0), UniqueId uniqueidentifier,
                         ReadOnlyLSN numeric(25, 0), ReadWriteLSN numeric(25, 0), BackupSizeInBytes bigint, SourceBlockSize int, FileGroupId int,
                         LogGroupGUID uniqueidentifier, DifferentialBaseLSN numeric(25, 0), DifferentialBaseGUID uniqueidentifier, IsReadOnly bit,
                         IsPresent bit, TDEThumbprint varbinary(32));
    INSERT INTO #Files EXEC sp_executesql N'RESTORE FILELISTONLY FROM DISK = @BackupPath', N'@BackupPath nvarchar(1000)', @BackupPath = @BackupPath;
    DECLARE @Folder nvarchar(1000) = @DataBasePath + CASE WHEN RIGHT(@DataBasePath, 1) IN (N'\', N'/') THEN N'' ELSE N'\' END;
    DECLARE @sql nvarchar(max) = N'RESTORE DATABASE ' + QUOTENAME(@CreatedDataBaseName) + N' FROM DISK = @BackupPath WITH RECOVERY';
    SELECT @sql = @sql + N', MOVE N''' + REPLACE(LogicalName, N'''', N'''''') + N''' TO N'''
                  + REPLACE(@Folder + @CreatedDataBaseName + CASE WHEN [Type] = 'L' THEN N'_log' + CAST(FileId AS nvarchar(10)) + N'.ldf'
                                                                  WHEN FileId = 1 THEN N'.mdf'
                                                                  ELSE N'_' + CAST(FileId AS nvarchar(10)) + N'.ndf' END, N'''', N'''''') + N''''
    FROM #Files;
    EXEC sp_executesql @sql, N'@BackupPath nvarchar(1000)', @BackupPath = @BackupPath;

    INSERT INTO dbo.FinancialYear (FinancialName, FromDate, ToDate, FinancialIsClosed, DbName, IsActive)
    VALUES (@FinancialName, @FromDate, @ToDate, 0, @CreatedDataBaseName, 0);
    SET @COM_ID = SCOPE_IDENTITY();
END
GO

-- Copies the years of @currentDb's list that another year database (of the first database
-- @firstDb, the new one @newDb among them) lacks into it, with the same ids.
CREATE PROCEDURE [dbo].[spInsertNewFinancialRowInDbs]
    @firstDb nvarchar(256),
    @currentDb nvarchar(256),
    @newDb nvarchar(256)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Db nvarchar(256), @sql nvarchar(max);
    DECLARE dbs CURSOR LOCAL FAST_FORWARD FOR
        SELECT DbName FROM [dbo].[fnYearDatabases](@firstDb) WHERE DbName <> @currentDb
        UNION
        SELECT @newDb WHERE DB_ID(@newDb) IS NOT NULL AND @newDb <> @currentDb;
    OPEN dbs;
    FETCH NEXT FROM dbs INTO @Db;
    WHILE @@FETCH_STATUS = 0
    BEGIN
        SET @sql = N'SET IDENTITY_INSERT ' + QUOTENAME(@Db) + N'.dbo.FinancialYear ON;
        INSERT INTO ' + QUOTENAME(@Db) + N'.dbo.FinancialYear (FinancialID, FinancialName, FromDate, ToDate, FinancialIsClosed, DbName, IsActive)
        SELECT s.FinancialID, s.FinancialName, s.FromDate, s.ToDate, s.FinancialIsClosed, s.DbName, s.IsActive
        FROM ' + QUOTENAME(@currentDb) + N'.dbo.FinancialYear s
        WHERE NOT EXISTS (SELECT 1 FROM ' + QUOTENAME(@Db) + N'.dbo.FinancialYear t WHERE t.FinancialID = s.FinancialID);
        SET IDENTITY_INSERT ' + QUOTENAME(@Db) + N'.dbo.FinancialYear OFF;';
        EXEC sp_executesql @sql;
        FETCH NEXT FROM dbs INTO @Db;
    END
    CLOSE dbs;
    DEALLOCATE dbs;
END
GO

-- Marks the year kept in @OldDb closed (@isClosed 1) or open in the list of every year database.
CREATE PROCEDURE [dbo].[spUpdateFinancialSpecialRowInDbs]
    @OldDb nvarchar(256),
    @isClosed int
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Db nvarchar(256), @sql nvarchar(max);
    DECLARE dbs CURSOR LOCAL FAST_FORWARD FOR SELECT DbName FROM [dbo].[fnYearDatabases](@OldDb);
    OPEN dbs;
    FETCH NEXT FROM dbs INTO @Db;
    WHILE @@FETCH_STATUS = 0
    BEGIN
        SET @sql = N'UPDATE ' + QUOTENAME(@Db) + N'.dbo.FinancialYear SET FinancialIsClosed = @isClosed WHERE DbName = @OldDb;';
        EXEC sp_executesql @sql, N'@isClosed int, @OldDb nvarchar(256)', @isClosed = @isClosed, @OldDb = @OldDb;
        FETCH NEXT FROM dbs INTO @Db;
    END
    CLOSE dbs;
    DEALLOCATE dbs;
END
GO

-- Gives every year database's list the active flags of @inputDbName's list.
CREATE PROCEDURE [dbo].[spUpdateAllFinancialYearActiveYear]
    @inputDbName nvarchar(256)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Db nvarchar(256), @sql nvarchar(max);
    DECLARE dbs CURSOR LOCAL FAST_FORWARD FOR SELECT DbName FROM [dbo].[fnYearDatabases](@inputDbName) WHERE DbName <> @inputDbName;
    OPEN dbs;
    FETCH NEXT FROM dbs INTO @Db;
    WHILE @@FETCH_STATUS = 0
    BEGIN
        SET @sql = N'UPDATE t SET IsActive = s.IsActive
        FROM ' + QUOTENAME(@Db) + N'.dbo.FinancialYear t JOIN ' + QUOTENAME(@inputDbName) + N'.dbo.FinancialYear s ON s.DbName = t.DbName;';
        EXEC sp_executesql @sql;
        FETCH NEXT FROM dbs INTO @Db;
    END
    CLOSE dbs;
    DEALLOCATE dbs;
END
GO

-- Undoes the last year close: the year kept in @deletedDbName leaves every list and its database is
-- dropped; the year before it (@dbName) is open and active again, its closing vouchers deleted.
CREATE PROCEDURE [dbo].[spDeleteFinancialYear]
    @firstDb nvarchar(256),
    @dbName nvarchar(256),
    @deletedDbName nvarchar(256)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Db nvarchar(256), @sql nvarchar(max);
    DECLARE dbs CURSOR LOCAL FAST_FORWARD FOR SELECT DbName FROM [dbo].[fnYearDatabases](@firstDb) WHERE DbName <> @deletedDbName;
    OPEN dbs;
    FETCH NEXT FROM dbs INTO @Db;
    WHILE @@FETCH_STATUS = 0
    BEGIN
        SET @sql = N'DELETE FROM ' + QUOTENAME(@Db) + N'.dbo.FinancialYear WHERE DbName = @deletedDbName;
        UPDATE ' + QUOTENAME(@Db) + N'.dbo.FinancialYear
        SET FinancialIsClosed = CASE WHEN DbName = @dbName THEN 0 ELSE FinancialIsClosed END,
            IsActive = CASE WHEN DbName = @dbName THEN 1 ELSE 0 END;';
        EXEC sp_executesql @sql, N'@dbName nvarchar(256), @deletedDbName nvarchar(256)', @dbName = @dbName, @deletedDbName = @deletedDbName;
        FETCH NEXT FROM dbs INTO @Db;
    END
    CLOSE dbs;
    DEALLOCATE dbs;

    IF DB_ID(@dbName) IS NOT NULL
    BEGIN
        SET @sql = N'UPDATE vi SET IsDeleted = 1, ModifiedDate = GETDATE()
        FROM ' + QUOTENAME(@dbName) + N'.dbo.VoucherItem vi JOIN ' + QUOTENAME(@dbName) + N'.dbo.Voucher v ON v.VoucherID = vi.VoucherID
        WHERE v.VoucherType = 6 AND ISNULL(v.IsDeleted, 0) = 0;
        UPDATE ' + QUOTENAME(@dbName) + N'.dbo.Voucher SET IsDeleted = 1, ModifiedDate = GETDATE() WHERE VoucherType = 6 AND ISNULL(IsDeleted, 0) = 0;
        DELETE FROM ' + QUOTENAME(@dbName) + N'.dbo.SystemSetting WHERE SystemSettingTitle = N''FirtClosingVoucher'';
        UPDATE ' + QUOTENAME(@dbName) + N'.dbo.AccountHeaddings SET IsReal = NULL WHERE IsReal = 1;';
        EXEC sp_executesql @sql;
    END

    IF DB_ID(@deletedDbName) IS NOT NULL AND @deletedDbName <> DB_NAME()
    BEGIN
        SET @sql = N'ALTER DATABASE ' + QUOTENAME(@deletedDbName) + N' SET SINGLE_USER WITH ROLLBACK IMMEDIATE;
        DROP DATABASE ' + QUOTENAME(@deletedDbName) + N';';
        EXEC sp_executesql @sql;
    END
END
GO

-- Closes the temporary headings (TotalAccountType @LookupType) into the performance heading
-- (default account 105): each posting heading's balance is turned round and their sum posted to
-- the performance heading, in voucher @VoucherINsertedID or a new closing voucher (type 6) dated
-- @VoucherDate. @VoucherSavedID is the voucher id, 0 when no heading had a balance, -4 when the
-- performance heading is not set. (@ClosedYearType is the kind of close the form runs.)
CREATE PROCEDURE [dbo].[spCloseFinancialYearInProfitLess]
    @GuildID int,
    @ModifiedBy int,
    @LookupType int,
    @VoucherINsertedID int,
    @ClosedYearType int,
    @VoucherDate datetime,
    @VoucherSavedID int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    EXEC dbo.CloseFinancialYearTemporaryHeadings @GuildID = @GuildID, @ModifiedBy = @ModifiedBy, @LookupType = @LookupType,
         @VoucherINsertedID = @VoucherINsertedID, @VoucherDate = @VoucherDate, @ByCostCenter = 0, @VoucherSavedID = @VoucherSavedID OUTPUT;
END
GO

-- The same close with one row per heading and cost centre (the balances are not summed over the
-- cost centres of a heading).
CREATE PROCEDURE [dbo].[spCloseFinancialYearInProfitLessWithOutSumByAccountId]
    @GuildID int,
    @ModifiedBy int,
    @LookupType int,
    @VoucherINsertedID int,
    @ClosedYearType int,
    @VoucherDate datetime,
    @VoucherSavedID int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    EXEC dbo.CloseFinancialYearTemporaryHeadings @GuildID = @GuildID, @ModifiedBy = @ModifiedBy, @LookupType = @LookupType,
         @VoucherINsertedID = @VoucherINsertedID, @VoucherDate = @VoucherDate, @ByCostCenter = 1, @VoucherSavedID = @VoucherSavedID OUTPUT;
END
GO

-- The work of the two procedures above.
CREATE PROCEDURE [dbo].[CloseFinancialYearTemporaryHeadings]
    @GuildID int,
    @ModifiedBy int,
    @LookupType int,
    @VoucherINsertedID int,
    @VoucherDate datetime,
    @ByCostCenter bit,
    @VoucherSavedID int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Target int = [dbo].[fnYearDefaultAccount](105), @Description nvarchar(200) = N'بستن حساب های موقت';
    IF @Target IS NULL
    BEGIN
        SET @VoucherSavedID = -4;
        RETURN;
    END
    DECLARE @Rows TABLE (AccountId int, CostCenterID int NULL, Amount decimal(18, 2));
    INSERT INTO @Rows (AccountId, CostCenterID, Amount)
    SELECT vi.AccountHeadingID, CASE WHEN @ByCostCenter = 1 THEN vi.CostCenterID END, SUM(ISNULL(vi.DebitAmount, 0) - ISNULL(vi.CreditAmount, 0))
    FROM dbo.VoucherItem vi
    JOIN dbo.Voucher v ON v.VoucherID = vi.VoucherID AND ISNULL(v.IsDeleted, 0) = 0
    JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = vi.AccountHeadingID
    WHERE ISNULL(vi.IsDeleted, 0) = 0 AND a.TotalAccountType = @LookupType AND vi.AccountHeadingID <> @Target
    GROUP BY vi.AccountHeadingID, CASE WHEN @ByCostCenter = 1 THEN vi.CostCenterID END
    HAVING SUM(ISNULL(vi.DebitAmount, 0) - ISNULL(vi.CreditAmount, 0)) <> 0;
    IF NOT EXISTS (SELECT 1 FROM @Rows)
    BEGIN
        SET @VoucherSavedID = ISNULL(NULLIF(@VoucherINsertedID, 0), 0);
        RETURN;
    END
    DECLARE @VoucherID int = NULLIF(@VoucherINsertedID, 0);
    IF @VoucherID IS NULL
    BEGIN
        EXEC dbo.spVoucherInsert @GuildID = @GuildID, @VoucherDate = @VoucherDate, @voucherType = 6, @BalanceStatus = 1,
             @VoucherDescription = @Description, @ModifiedBy = @ModifiedBy, @HaslisenceDate = 0, @VoucherID = @VoucherID OUTPUT;
    END
    INSERT INTO dbo.VoucherItem (GuildID, VoucherID, AccountHeadingID, Description, DebitAmount, CreditAmount, IsDeleted, ModifiedDate,
                                 VoucherOperationType, CostCenterID)
    SELECT @GuildID, @VoucherID, AccountId, @Description, CASE WHEN Amount < 0 THEN -Amount ELSE 0 END, CASE WHEN Amount > 0 THEN Amount ELSE 0 END,
           0, GETDATE(), 6, CostCenterID
    FROM @Rows
    UNION ALL
    SELECT @GuildID, @VoucherID, @Target, @Description, CASE WHEN SUM(Amount) > 0 THEN SUM(Amount) ELSE 0 END,
           CASE WHEN SUM(Amount) < 0 THEN -SUM(Amount) ELSE 0 END, 0, GETDATE(), 6, CostCenterID
    FROM @Rows
    GROUP BY CostCenterID
    HAVING SUM(Amount) <> 0;
    SET @VoucherSavedID = @VoucherID;
END
GO

-- Moves the balance of the performance heading (default account 105) to the year's profit and loss
-- heading (106), in voucher @VoucherSavedID_Income or a new closing voucher dated @VoucherDate.
-- Fails (an error) when either heading is not set.
CREATE PROCEDURE [dbo].[spCloseFinancialYearInYearlyProfit]
    @GuildID int,
    @ModifiedBy int,
    @ClosedYearType int,
    @VoucherDate datetime,
    @VoucherSavedID_Income int
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Performance int = [dbo].[fnYearDefaultAccount](105), @Profit int = [dbo].[fnYearDefaultAccount](106),
            @Description nvarchar(200) = N'انتقال سود و زیان سال', @Amount decimal(18, 2);
    IF @Performance IS NULL OR @Profit IS NULL
        THROW 50001, N'حساب عملکرد یا سود و زیان سال جاری تعریف نشده است.', 1;
    SELECT @Amount = SUM(ISNULL(vi.DebitAmount, 0) - ISNULL(vi.CreditAmount, 0))
    FROM dbo.VoucherItem vi
    JOIN dbo.Voucher v ON v.VoucherID = vi.VoucherID AND ISNULL(v.IsDeleted, 0) = 0
    WHERE ISNULL(vi.IsDeleted, 0) = 0 AND vi.AccountHeadingID = @Performance;
    IF ISNULL(@Amount, 0) = 0 RETURN;
    DECLARE @VoucherID int = NULLIF(@VoucherSavedID_Income, 0);
    IF @VoucherID IS NULL
        EXEC dbo.spVoucherInsert @GuildID = @GuildID, @VoucherDate = @VoucherDate, @voucherType = 6, @BalanceStatus = 1,
             @VoucherDescription = @Description, @ModifiedBy = @ModifiedBy, @HaslisenceDate = 0, @VoucherID = @VoucherID OUTPUT;
    INSERT INTO dbo.VoucherItem (GuildID, VoucherID, AccountHeadingID, Description, DebitAmount, CreditAmount, IsDeleted, ModifiedDate, VoucherOperationType)
    VALUES (@GuildID, @VoucherID, @Performance, @Description, CASE WHEN @Amount < 0 THEN -@Amount ELSE 0 END, CASE WHEN @Amount > 0 THEN @Amount ELSE 0 END,
            0, GETDATE(), 6),
           (@GuildID, @VoucherID, @Profit, @Description, CASE WHEN @Amount > 0 THEN @Amount ELSE 0 END, CASE WHEN @Amount < 0 THEN -@Amount ELSE 0 END,
            0, GETDATE(), 6);
END
GO

-- The closing voucher (type 6) dated @VoucherDate: every heading's balance turned round, the
-- headings with a debit balance credited and those with a credit balance debited, against the
-- closing heading @ClosingAcountID. @MyVoucherIDOut is its id, 0 when no heading has a balance.
CREATE PROCEDURE [dbo].[spCloseFinancialYearInLastVoucher]
    @GuildID int,
    @ModifiedBy int,
    @ClosingAcountID int,
    @VoucherDate datetime,
    @MyVoucherIDOut int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Description nvarchar(200) = N'سند اختتامیه', @VoucherID int;
    DECLARE @Rows TABLE (AccountId int, Amount decimal(18, 2));
    INSERT INTO @Rows (AccountId, Amount)
    SELECT vi.AccountHeadingID, SUM(ISNULL(vi.DebitAmount, 0) - ISNULL(vi.CreditAmount, 0))
    FROM dbo.VoucherItem vi
    JOIN dbo.Voucher v ON v.VoucherID = vi.VoucherID AND ISNULL(v.IsDeleted, 0) = 0
    WHERE ISNULL(vi.IsDeleted, 0) = 0 AND vi.AccountHeadingID <> @ClosingAcountID
    GROUP BY vi.AccountHeadingID
    HAVING SUM(ISNULL(vi.DebitAmount, 0) - ISNULL(vi.CreditAmount, 0)) <> 0;
    IF NOT EXISTS (SELECT 1 FROM @Rows)
    BEGIN
        SET @MyVoucherIDOut = 0;
        RETURN;
    END
    EXEC dbo.spVoucherInsert @GuildID = @GuildID, @VoucherDate = @VoucherDate, @voucherType = 6, @BalanceStatus = 1,
         @VoucherDescription = @Description, @ModifiedBy = @ModifiedBy, @HaslisenceDate = 0, @VoucherID = @VoucherID OUTPUT;
    INSERT INTO dbo.VoucherItem (GuildID, VoucherID, AccountHeadingID, Description, DebitAmount, CreditAmount, IsDeleted, ModifiedDate, VoucherOperationType)
    SELECT @GuildID, @VoucherID, AccountId, @Description, CASE WHEN Amount < 0 THEN -Amount ELSE 0 END, CASE WHEN Amount > 0 THEN Amount ELSE 0 END,
           0, GETDATE(), 6
    FROM @Rows
    UNION ALL
    SELECT @GuildID, @VoucherID, @ClosingAcountID, @Description, SUM(Amount), 0, 0, GETDATE(), 6 FROM @Rows WHERE Amount > 0 HAVING COUNT(1) > 0
    UNION ALL
    SELECT @GuildID, @VoucherID, @ClosingAcountID, @Description, 0, -SUM(Amount), 0, GETDATE(), 6 FROM @Rows WHERE Amount < 0 HAVING COUNT(1) > 0;
    SET @MyVoucherIDOut = @VoucherID;
END
GO

-- The opening voucher of the new year in @NewDbName (type 7, dated @VoucherDate): the items of
-- the closing voucher @voucherIdIn turned round, the closing heading replaced by the opening
-- heading @OpeningAcountID.
CREATE PROCEDURE [dbo].[spOpenFinancialYearInFirstVoucher]
    @GuildID int,
    @ModifiedBy int,
    @VoucherDate datetime,
    @voucherIdIn int,
    @ClosingAcountID int,
    @OpeningAcountID int,
    @NewDbName nvarchar(256)
AS
BEGIN
    SET NOCOUNT ON;
    IF ISNULL(@voucherIdIn, 0) <= 0 RETURN;
    DECLARE @Db nvarchar(300) = QUOTENAME(@NewDbName), @Source nvarchar(300) = QUOTENAME(DB_NAME());
    DECLARE @sql nvarchar(max) = N'
    DECLARE @VoucherID int;
    INSERT INTO ' + @Db + N'.dbo.Voucher (VoucherNo, GuildID, VoucherDate, VoucherType, BalanceStatus, Description, ModifiedBy, ModifiedDate, IsDeleted, UltimateVoucher)
    SELECT ISNULL(MAX(VoucherNo), 0) + 1, @GuildID, @VoucherDate, 7, 1, N''سند افتتاحیه'', @ModifiedBy, GETDATE(), 0, 0
    FROM ' + @Db + N'.dbo.Voucher WHERE ISNULL(IsDeleted, 0) = 0;
    SET @VoucherID = SCOPE_IDENTITY();
    INSERT INTO ' + @Db + N'.dbo.VoucherItem (GuildID, VoucherID, AccountHeadingID, Description, DebitAmount, CreditAmount, IsDeleted, ModifiedDate, VoucherOperationType)
    SELECT @GuildID, @VoucherID, CASE WHEN vi.AccountHeadingID = @ClosingAcountID THEN @OpeningAcountID ELSE vi.AccountHeadingID END,
           N''سند افتتاحیه'', ISNULL(vi.CreditAmount, 0), ISNULL(vi.DebitAmount, 0), 0, GETDATE(), 7
    FROM ' + @Source + N'.dbo.VoucherItem vi
    WHERE vi.VoucherID = @voucherIdIn AND ISNULL(vi.IsDeleted, 0) = 0
    ORDER BY vi.VoucherItemID;';
    EXEC sp_executesql @sql, N'@GuildID int, @ModifiedBy int, @VoucherDate datetime, @voucherIdIn int, @ClosingAcountID int, @OpeningAcountID int',
         @GuildID = @GuildID, @ModifiedBy = @ModifiedBy, @VoucherDate = @VoucherDate, @voucherIdIn = @voucherIdIn,
         @ClosingAcountID = @ClosingAcountID, @OpeningAcountID = @OpeningAcountID;
END
GO

-- Carries the cheques still open at the close (not passed, out or revoked) from @Old_DbName into the
-- new year's database @DbName, with the same ids and a history row of their status.
CREATE PROCEDURE [dbo].[spCloseFinancialYearInCheques]
    @DbName nvarchar(256),
    @Old_DbName nvarchar(256)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @New nvarchar(300) = QUOTENAME(@DbName), @Old nvarchar(300) = QUOTENAME(@Old_DbName);
    DECLARE @sql nvarchar(max) = N'
    DECLARE @Open TABLE (ChequeID bigint PRIMARY KEY);
    INSERT INTO @Open (ChequeID)
    SELECT c.ChequeID FROM ' + @Old + N'.dbo.Cheque c
    LEFT JOIN ' + @Old + N'.dbo.Lookup l ON l.LookupID = c.ChequeStatusLID
    WHERE ISNULL(c.IsDeleted, 0) = 0
      AND REPLACE(ISNULL(' + @Old + N'.dbo.fnCorrectYeKe(l.LookupValue), N''''), N'' '', N'''')
          NOT IN (N''پاسشده'', N''خارجشده'', N''باطلشده'')
      AND NOT EXISTS (SELECT 1 FROM ' + @New + N'.dbo.Cheque n WHERE n.ChequeID = c.ChequeID);
    SET IDENTITY_INSERT ' + @New + N'.dbo.Cheque ON;
    INSERT INTO ' + @New + N'.dbo.Cheque (ChequeID, ChequeGroupID, GuildID, Amount, IssueDate, RegisteredDateTime, PayTo, PaymentReason, AmI_Drawer,
                                          Drawer, AmI_Payee, Payee, DraweeID, ChequeNo, BusinessLicenseID, ChequeStatusLID, Description, IsDeleted, ModifiedBy)
    SELECT c.ChequeID, c.ChequeGroupID, c.GuildID, c.Amount, c.IssueDate, c.RegisteredDateTime, c.PayTo, c.PaymentReason, c.AmI_Drawer,
           c.Drawer, c.AmI_Payee, c.Payee, c.DraweeID, c.ChequeNo, c.BusinessLicenseID, c.ChequeStatusLID, c.Description, 0, c.ModifiedBy
    FROM ' + @Old + N'.dbo.Cheque c JOIN @Open o ON o.ChequeID = c.ChequeID;
    SET IDENTITY_INSERT ' + @New + N'.dbo.Cheque OFF;
    INSERT INTO ' + @New + N'.dbo.ChequeHistory (ChequeID, Description, ChequeStatusLID, voucherId, IsDeleted)
    SELECT c.ChequeID, N''انتقال از سال مالی قبل'', c.ChequeStatusLID, NULL, 0
    FROM ' + @Old + N'.dbo.Cheque c JOIN @Open o ON o.ChequeID = c.ChequeID;';
    EXEC sp_executesql @sql;
END
GO

-- Gives the new year's database @DbName the lookups of @Old_DbName (the same ids).
CREATE PROCEDURE [dbo].[spCloseFinancialYearInLookUp]
    @DbName nvarchar(256),
    @Old_DbName nvarchar(256)
AS
BEGIN
    SET NOCOUNT ON;
    EXEC dbo.CopyYearTable @PreviousDataBaseName = @Old_DbName, @NewDataBaseName = @DbName, @TableName = N'Lookup';
END
GO

-- Replaces the rows of a table of the new year's database with those of the previous year's (the
-- same ids; the columns both have).
CREATE PROCEDURE [dbo].[CopyYearTable]
    @PreviousDataBaseName nvarchar(256),
    @NewDataBaseName nvarchar(256),
    @TableName sysname
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Old nvarchar(300) = QUOTENAME(@PreviousDataBaseName), @New nvarchar(300) = QUOTENAME(@NewDataBaseName), @T nvarchar(300) = QUOTENAME(@TableName);
    DECLARE @Columns nvarchar(max), @HasIdentity int, @sql nvarchar(max);
    SET @sql = N'
    DECLARE @Both TABLE (name sysname, column_id int, is_identity bit);
    INSERT INTO @Both (name, column_id, is_identity)
    SELECT n.name, n.column_id, n.is_identity
    FROM ' + @New + N'.sys.columns n
    JOIN ' + @Old + N'.sys.columns o ON o.name = n.name AND o.object_id = OBJECT_ID(@OldTable)
    WHERE n.object_id = OBJECT_ID(@NewTable) AND n.is_computed = 0 AND TYPE_NAME(n.system_type_id) <> N''timestamp'';
    SELECT @Columns = STUFF((SELECT N'', '' + QUOTENAME(name) FROM @Both ORDER BY column_id FOR XML PATH(N''''), TYPE).value(N''.'', N''nvarchar(max)''), 1, 2, N''''),
           @HasIdentity = (SELECT MAX(CAST(is_identity AS int)) FROM @Both);';
    DECLARE @OldTable nvarchar(800) = @Old + N'.dbo.' + @T, @NewTable nvarchar(800) = @New + N'.dbo.' + @T;
    EXEC sp_executesql @sql, N'@OldTable nvarchar(800), @NewTable nvarchar(800), @Columns nvarchar(max) OUTPUT, @HasIdentity int OUTPUT',
         @OldTable = @OldTable, @NewTable = @NewTable, @Columns = @Columns OUTPUT, @HasIdentity = @HasIdentity OUTPUT;
    IF @Columns IS NULL RETURN;
    SET @sql = N'DELETE FROM ' + @New + N'.dbo.' + @T + N';'
        + CASE WHEN @HasIdentity = 1 THEN N'SET IDENTITY_INSERT ' + @New + N'.dbo.' + @T + N' ON;' ELSE N'' END
        + N'INSERT INTO ' + @New + N'.dbo.' + @T + N' (' + @Columns + N') SELECT ' + @Columns + N' FROM ' + @Old + N'.dbo.' + @T + N';'
        + CASE WHEN @HasIdentity = 1 THEN N'SET IDENTITY_INSERT ' + @New + N'.dbo.' + @T + N' OFF;' ELSE N'' END;
    EXEC sp_executesql @sql;
END
GO

-- Gives the new year's database @NewDataBaseName the base information of @PreviousDataBaseName:
-- the chart of accounts and default accounts, guilds, members and their licenses, degrees,
-- periods, fees and debts, banks and cheque books, users and their rights, the salary rules and
-- the settings.
CREATE PROCEDURE [dbo].[DropAndCreateTable]
    @PreviousDataBaseName nvarchar(256),
    @NewDataBaseName nvarchar(256)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Tables TABLE (Name sysname);
    INSERT INTO @Tables (Name) VALUES
        (N'AccessLevels'), (N'AccessTypes'), (N'AccountHeaddings'), (N'Actions'), (N'AgentsAccountHeaddings'), (N'BackExcellSetting'), (N'Bank'),
        (N'BankAccount'), (N'BusinessDegree'), (N'BusinessLicense'), (N'ChequeConfig'), (N'ChequeGroup'), (N'CostCenter'), (N'DefaultAccounttings'),
        (N'Degree'), (N'Forms'), (N'Guilds'), (N'IncomeList'), (N'IranChamberAccounting'), (N'LegalAgentDetail'), (N'LegalAgentEmployee'),
        (N'LegalAgentHeader'), (N'LinkBusinessToAccount'), (N'MatchingAccountHeaddings'), (N'MatchingBudgetAccounting'),
        (N'MatchingIranChamberAccounting'), (N'MembershipDebt'), (N'MembershipFee'), (N'Period'), (N'Person'), (N'PropertyOffice'),
        (N'ProvinceCity'), (N'SystemSetting'), (N'TaxSalaryAmount'), (N'UserGroups'), (N'UserGroupsForms'), (N'Users'), (N'UsersUserGroups');
    DECLARE @Name sysname;
    DECLARE tbls CURSOR LOCAL FAST_FORWARD FOR SELECT Name FROM @Tables;
    OPEN tbls;
    FETCH NEXT FROM tbls INTO @Name;
    WHILE @@FETCH_STATUS = 0
    BEGIN
        EXEC dbo.CopyYearTable @PreviousDataBaseName = @PreviousDataBaseName, @NewDataBaseName = @NewDataBaseName, @TableName = @Name;
        FETCH NEXT FROM tbls INTO @Name;
    END
    CLOSE tbls;
    DEALLOCATE tbls;
    -- The closing voucher's marker belongs to the closed year only.
    DECLARE @sql nvarchar(max) = N'DELETE FROM ' + QUOTENAME(@NewDataBaseName) + N'.dbo.SystemSetting WHERE SystemSettingTitle = N''FirtClosingVoucher'';';
    EXEC sp_executesql @sql;
END
GO

-- In the closed year's (this) database, marks the permanent headings, whose balances the opening
-- voucher carried into the new year, as real (IsReal 1: no longer offered for postings).
CREATE PROCEDURE [dbo].[spUpdateAccountingRealAccountsInOldDb]
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.AccountHeaddings SET IsReal = 1 WHERE TotalAccountType = 1 AND ISNULL(IsDeleted, 0) = 0;
END
GO

-- In the new year's database, clears the real marks the copied headings brought along, so every
-- heading is offered for postings again.
CREATE PROCEDURE [dbo].[DeleteAccounttingRealIdsInNewDb]
    @NewDbName nvarchar(256)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @sql nvarchar(max) = N'UPDATE ' + QUOTENAME(@NewDbName) + N'.dbo.AccountHeaddings SET IsReal = NULL WHERE IsReal IS NOT NULL;';
    EXEC sp_executesql @sql;
END
GO
