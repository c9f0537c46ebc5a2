-- Budget procedures of the common database. A budget (Budget) belongs to a budget year (FinancialYearId:
-- a Lookup of LookupType 11 in the financial database, whose LookupName is the FinancialYear it
-- covers) and to a union (UnionGuildId, the financial database's GuildID setting). Its rows
-- (BudgetMaster) are incomes (BudgetType 1 to 4; type 1 holds a business degree in
-- AccountHeaddingsID, the others an income heading) and costs (BudgetType 5, a cost heading);
-- a cost row's details (BudgetDetail) spread it over the headings under it. A detail saved before
-- its cost row has a negative Masterid (the RandomID the cost list gave), which the row's insert
-- takes over. Editing a confirmed budget works on a copy (IsBudgetCopyOrMain 0, OrginalBudgetID
-- the first budget); the newest budget of a year is its current one.
-- The budget's headings and the year's postings are read from the financial database named by
-- @curr_DbName (its budget items, MatchingBudgetAccounting: type 1 income, 2 cost; without them the
-- temporary certain headings of debit nature are the costs and those of credit nature the incomes).
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
GO

-- Reads from the financial database @curr_DbName into the caller's temporary tables: #Accounts
-- (the live headings, with Kind 1 income / 2 cost budget item, AmountFromVoucher) and, when
-- @WithActual is 1, #Actual (for every heading the debit and credit posted under it, itself and
-- the headings below, between @FromDate and @ToDate, the closing and opening vouchers left out).
CREATE PROCEDURE [dbo].[BudgetReadFinancialDb]
    @curr_DbName nvarchar(256),
    @WithActual bit,
    @FromDate datetime,
    @ToDate datetime
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Db nvarchar(300) = QUOTENAME(@curr_DbName);
    DECLARE @sql nvarchar(max) = N'
    INSERT INTO #Accounts (AccountHeaddingsID, FullCode, Name, ParentID, AccountHeaddingTypeID, Kind, AmountFromVoucher)
    SELECT a.AccountHeaddingsID, a.FullCode, a.Name, a.ParentID, a.AccountHeaddingTypeID,
           m.BudgetAccountingType, ISNULL(m.AmountFromVoucher, 0)
    FROM ' + @Db + N'.dbo.AccountHeaddings a
    OUTER APPLY (SELECT TOP 1 BudgetAccountingType, AmountFromVoucher FROM ' + @Db + N'.dbo.MatchingBudgetAccounting mb
                 WHERE mb.AccountHeaddingsID = a.AccountHeaddingsID AND ISNULL(mb.IsDeleted, 0) = 0
                 ORDER BY mb.MatchingBudgetAccountingID DESC) m
    WHERE ISNULL(a.IsDeleted, 0) = 0;
    IF NOT EXISTS (SELECT 1 FROM #Accounts WHERE Kind IS NOT NULL)
        UPDATE x SET Kind = CASE a.TotalAccountNature WHEN 2 THEN 1 WHEN 1 THEN 2 END
        FROM #Accounts x JOIN ' + @Db + N'.dbo.AccountHeaddings a ON a.AccountHeaddingsID = x.AccountHeaddingsID
        WHERE a.AccountHeaddingTypeID = 3 AND a.TotalAccountType = 2;
    IF @WithActual = 1
    INSERT INTO #Actual (AccountHeaddingsID, Debit, Credit)
    SELECT up.AccountHeaddingsID, SUM(ISNULL(vi.DebitAmount, 0)), SUM(ISNULL(vi.CreditAmount, 0))
    FROM ' + @Db + N'.dbo.VoucherItem vi
    JOIN ' + @Db + N'.dbo.Voucher v ON v.VoucherID = vi.VoucherID AND ISNULL(v.IsDeleted, 0) = 0
    CROSS APPLY ' + @Db + N'.dbo.AccountHeadingAncestors(vi.AccountHeadingID) up
    WHERE ISNULL(vi.IsDeleted, 0) = 0 AND ISNULL(v.VoucherType, 0) NOT IN (6, 7)
      AND (@FromDate IS NULL OR CAST(v.VoucherDate AS date) >= CAST(@FromDate AS date))
      AND (@ToDate IS NULL OR CAST(v.VoucherDate AS date) <= CAST(@ToDate AS date))
    GROUP BY up.AccountHeaddingsID;';
    EXEC sp_executesql @sql, N'@WithActual bit, @FromDate datetime, @ToDate datetime', @WithActual = @WithActual, @FromDate = @FromDate, @ToDate = @ToDate;
END
GO

-- The current budget of a budget year of the union of @curr_DbName (its newest), and the dates of
-- the financial year the budget year covers (NULL when it names none).
CREATE PROCEDURE [dbo].[BudgetOfFinancialYear]
    @financialId int,
    @curr_DbName nvarchar(256),
    @BudgetId int OUTPUT,
    @FromDate datetime OUTPUT,
    @ToDate datetime OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Db nvarchar(300) = QUOTENAME(@curr_DbName), @UnionGuildId int;
    DECLARE @sql nvarchar(max) = N'
    SELECT @UnionGuildId = TRY_CAST(MAX(SystemSettingValue) AS int) FROM ' + @Db + N'.dbo.SystemSetting WHERE SystemSettingTitle = N''GuildID'';
    SELECT @FromDate = fy.FromDate, @ToDate = fy.ToDate
    FROM ' + @Db + N'.dbo.Lookup l JOIN ' + @Db + N'.dbo.FinancialYear fy ON fy.FinancialID = TRY_CAST(l.LookupName AS int)
    WHERE l.LookupID = @financialId;';
    EXEC sp_executesql @sql, N'@financialId int, @UnionGuildId int OUTPUT, @FromDate datetime OUTPUT, @ToDate datetime OUTPUT',
         @financialId = @financialId, @UnionGuildId = @UnionGuildId OUTPUT, @FromDate = @FromDate OUTPUT, @ToDate = @ToDate OUTPUT;
    SELECT @BudgetId = MAX(BudgetID) FROM dbo.Budget
    WHERE FinancialYearId = @financialId AND ISNULL(IsDeleted, 0) = 0 AND (@UnionGuildId IS NULL OR UnionGuildId = @UnionGuildId);
END
GO

-- The budget of a budget year of a union (its newest first).
CREATE PROCEDURE [dbo].[spLoadBudget]
    @FinancialYearId int,
    @UnionGuildId int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT BudgetID, guildId, CAST(ModifiedDate AS datetime) AS ModifiedDate, ModifiedBy, IsDeleted, CAST(SumIncomeBudget AS decimal(18, 2)) AS SumIncomeBudget,
           CAST(SumCostBudget AS decimal(18, 2)) AS SumCostBudget, FinancialYearId, UnionRefId, BudgetConfirmId, IsBudgetCopyOrMain, OrginalBudgetID
    FROM dbo.Budget
    WHERE FinancialYearId = @FinancialYearId AND UnionGuildId = @UnionGuildId AND ISNULL(IsDeleted, 0) = 0
    ORDER BY BudgetID DESC;
END
GO

-- Adds a budget; the new id comes back in @Budget.
CREATE PROCEDURE [dbo].[spInsertBudget]
    @guilId int,
    @ModifiedBy int,
    @SumIncomeBudget decimal(18, 2),
    @SumCostBudget decimal(18, 2),
    @FinancialYearId int,
    @UnionGuildId int,
    @Budget int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.Budget (guildId, ModifiedDate, ModifiedBy, IsDeleted, SumIncomeBudget, SumCostBudget, FinancialYearId, UnionGuildId)
    VALUES (@guilId, GETDATE(), @ModifiedBy, 0, @SumIncomeBudget, @SumCostBudget, @FinancialYearId, @UnionGuildId);
    SET @Budget = SCOPE_IDENTITY();
END
GO

-- Changes a budget's totals.
CREATE PROCEDURE [dbo].[spUpdateBudget]
    @ModifiedBy int,
    @SumIncomeBudget decimal(18, 2),
    @SumCostBudget decimal(18, 2),
    @UnionGuildId int,
    @Budget int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.Budget
    SET SumIncomeBudget = @SumIncomeBudget, SumCostBudget = @SumCostBudget, ModifiedBy = @ModifiedBy, ModifiedDate = GETDATE(),
        UnionGuildId = @UnionGuildId
    WHERE BudgetID = @Budget;
END
GO

-- Adds a row to a budget and gives it the details saved under @RandomMasterId before it existed;
-- the new id comes back in @Masterid.
CREATE PROCEDURE [dbo].[spInsertBudgetMaster]
    @BudgetId int,
    @guilId int,
    @AccountHeaddingsID int,
    @Amount decimal(18, 2),
    @count int,
    @BudgetType int,
    @RandomMasterId int,
    @Masterid int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.BudgetMaster (BudgetId, GuildId, AccountHeaddingsID, [count], Amount, BudgetType)
    VALUES (@BudgetId, @guilId, @AccountHeaddingsID, @count, @Amount, @BudgetType);
    SET @Masterid = SCOPE_IDENTITY();
    IF ISNULL(@RandomMasterId, 0) < 0
        UPDATE dbo.BudgetDetail SET Masterid = @Masterid WHERE Masterid = @RandomMasterId;
END
GO

-- Changes the amount and count of a budget row.
CREATE PROCEDURE [dbo].[spUpdateBudgetMaster]
    @Amount decimal(18, 2),
    @count int,
    @Masterid int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.BudgetMaster SET Amount = @Amount, [count] = @count WHERE BudgetMasterId = @Masterid;
END
GO

-- Adds a detail (a heading under the cost row, with its count, monthly and yearly amounts); the
-- new id comes back in @BudgetDetailId.
CREATE PROCEDURE [dbo].[spInsertBudgetDetail]
    @Masterid int,
    @GuildId int,
    @Count int,
    @MonthlyAmount decimal(18, 2),
    @YearlyAmount decimal(18, 2),
    @AccountHeaddingsID int,
    @BudgetDetailId int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.BudgetDetail (Masterid, GuildId, [Count], MonthlyAmount, YearlyAmount, AccountHeaddingsID)
    VALUES (@Masterid, @GuildId, @Count, @MonthlyAmount, @YearlyAmount, @AccountHeaddingsID);
    SET @BudgetDetailId = SCOPE_IDENTITY();
END
GO

-- Records a confirmation of a budget: the chamber's (room) date and number or the union's, and
-- makes it the budget's confirmation. @BudgetConfirmId is the new id, or -4 when the budget
-- already has a live confirmation with that number (other than @BudgetSavedConfirmId).
CREATE PROCEDURE [dbo].[spInsertBudgetConfirm]
    @GuildId int,
    @BudgetID int,
    @BudgetConfirmRoomDate datetime,
    @BudgetConfirmRoomNumber nvarchar(50),
    @BudgetConfirmUnionDate datetime,
    @BudgetConfirmUnionNumber nvarchar(50),
    @IsDeleted int,
    @ModifiedBy int,
    @BudgetSavedConfirmId int,
    @BudgetConfirmId int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM dbo.BudgetConfirm
               WHERE BudgetID = @BudgetID AND ISNULL(IsDeleted, 0) = 0 AND BudgetConfirmId <> ISNULL(@BudgetSavedConfirmId, 0)
                 AND ((@BudgetConfirmRoomNumber IS NOT NULL AND ISNULL(BudgetConfirmRoomNumber, N'') <> N'')
                      OR (@BudgetConfirmUnionNumber IS NOT NULL AND ISNULL(BudgetConfirmUnionNumber, N'') <> N'')))
    BEGIN
        SET @BudgetConfirmId = -4;
        RETURN;
    END
    INSERT INTO dbo.BudgetConfirm (GuildId, BudgetID, BudgetConfirmRoomDate, BudgetConfirmRoomNumber, BudgetConfirmUnionDate,
                                   BudgetConfirmUnionNumber, IsDeleted, ModifiedBy, BudgetConfirmFromSite)
    VALUES (@GuildId, @BudgetID, @BudgetConfirmRoomDate, @BudgetConfirmRoomNumber, @BudgetConfirmUnionDate,
            @BudgetConfirmUnionNumber, ISNULL(@IsDeleted, 0), @ModifiedBy, 0);
    SET @BudgetConfirmId = SCOPE_IDENTITY();
    UPDATE dbo.Budget SET BudgetConfirmId = @BudgetConfirmId WHERE BudgetID = @BudgetID;
END
GO

-- Changes the date and number of a confirmation: @unionOrRoom 2 the chamber's (room), 1 the union's.
CREATE PROCEDURE [dbo].[spUpdateBudgetConfirm]
    @BudgetConfirmDate datetime,
    @BudgetConfirmNumber nvarchar(50),
    @ModifiedBy int,
    @BudgetConfirmId int,
    @unionOrRoom int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.BudgetConfirm
    SET BudgetConfirmRoomDate = CASE WHEN @unionOrRoom = 2 THEN @BudgetConfirmDate ELSE BudgetConfirmRoomDate END,
        BudgetConfirmRoomNumber = CASE WHEN @unionOrRoom = 2 THEN @BudgetConfirmNumber ELSE BudgetConfirmRoomNumber END,
        BudgetConfirmUnionDate = CASE WHEN @unionOrRoom = 1 THEN @BudgetConfirmDate ELSE BudgetConfirmUnionDate END,
        BudgetConfirmUnionNumber = CASE WHEN @unionOrRoom = 1 THEN @BudgetConfirmNumber ELSE BudgetConfirmUnionNumber END,
        ModifiedBy = @ModifiedBy
    WHERE BudgetConfirmId = @BudgetConfirmId;
END
GO

-- Copies a budget with its rows and details into a new budget of the same year (a copy,
-- IsBudgetCopyOrMain 0, of the same first budget), the one that is edited from then on.
CREATE PROCEDURE [dbo].[spCopyBudgetInEdit]
    @InputBudgetId int,
    @ModifiedBy int
AS
BEGIN
    SET NOCOUNT ON;
    SET XACT_ABORT ON;
    DECLARE @NewBudgetId int;
    BEGIN TRANSACTION;
    INSERT INTO dbo.Budget (guildId, ModifiedDate, ModifiedBy, IsDeleted, SumIncomeBudget, SumCostBudget, FinancialYearId, UnionRefId,
                            IsBudgetCopyOrMain, OrginalBudgetID, UnionGuildId, IsBudgetMain)
    SELECT guildId, GETDATE(), @ModifiedBy, 0, SumIncomeBudget, SumCostBudget, FinancialYearId, UnionRefId,
           0, ISNULL(OrginalBudgetID, BudgetID), UnionGuildId, IsBudgetMain
    FROM dbo.Budget WHERE BudgetID = @InputBudgetId;
    SET @NewBudgetId = SCOPE_IDENTITY();
    DECLARE @Map TABLE (OldId int, NewId int);
    MERGE dbo.BudgetMaster AS t
    USING (SELECT BudgetMasterId, GuildId, AccountHeaddingsID, [count], Amount, BudgetType, UnionRefId
           FROM dbo.BudgetMaster WHERE BudgetId = @InputBudgetId) AS s
    ON 1 = 0
    WHEN NOT MATCHED THEN
        INSERT (BudgetId, GuildId, AccountHeaddingsID, [count], Amount, BudgetType, UnionRefId)
        VALUES (@NewBudgetId, s.GuildId, s.AccountHeaddingsID, s.[count], s.Amount, s.BudgetType, s.UnionRefId)
    OUTPUT s.BudgetMasterId, inserted.BudgetMasterId INTO @Map (OldId, NewId);
    INSERT INTO dbo.BudgetDetail (Masterid, GuildId, [Count], MonthlyAmount, YearlyAmount, AccountHeaddingsID, UnionRefId)
    SELECT m.NewId, d.GuildId, d.[Count], d.MonthlyAmount, d.YearlyAmount, d.AccountHeaddingsID, d.UnionRefId
    FROM dbo.BudgetDetail d JOIN @Map m ON m.OldId = d.Masterid;
    COMMIT TRANSACTION;
END
GO

-- The cost items of a budget (its cost rows, or the cost headings of @curr_DbName not yet in it):
-- Amount is the saved amount, or for an item whose amount comes from the vouchers what was spent
-- on it in the financial database; RandomID is the row's id, or for a heading not yet saved its id
-- negated (the master id its details are saved under until the row is).
CREATE PROCEDURE [dbo].[spLoadCostinBudget]
    @FinancialYearId int,
    @GuildId int,
    @BudgetId int,
    @curr_DbName nvarchar(256)
AS
BEGIN
    SET NOCOUNT ON;
    CREATE TABLE #Accounts (AccountHeaddingsID int PRIMARY KEY, FullCode nvarchar(50), Name nvarchar(500), ParentID int,
                            AccountHeaddingTypeID int, Kind int, AmountFromVoucher int);
    CREATE TABLE #Actual (AccountHeaddingsID int PRIMARY KEY, Debit decimal(18, 2), Credit decimal(18, 2));
    EXEC dbo.BudgetReadFinancialDb @curr_DbName = @curr_DbName, @WithActual = 1, @FromDate = NULL, @ToDate = NULL;
    SELECT CAST(ISNULL(m.Amount, CASE WHEN a.AmountFromVoucher = 1 THEN ISNULL(x.Debit, 0) - ISNULL(x.Credit, 0) ELSE 0 END) AS decimal(18, 2)) AS Amount,
           ISNULL(m.BudgetMasterId, -a.AccountHeaddingsID) AS RandomID, a.AccountHeaddingsID, a.Name
    FROM #Accounts a
    LEFT JOIN dbo.BudgetMaster m ON m.BudgetId = @BudgetId AND m.BudgetType = 5 AND m.AccountHeaddingsID = a.AccountHeaddingsID
    LEFT JOIN #Actual x ON x.AccountHeaddingsID = a.AccountHeaddingsID
    WHERE a.Kind = 2 OR m.BudgetMasterId IS NOT NULL
    ORDER BY a.FullCode;
END
GO

-- The details of a cost row: the headings under its heading (or the heading itself when it has
-- none) in @curr_DbName, with the count and amounts saved under @MasterId.
CREATE PROCEDURE [dbo].[spLoadCostDetailinBudget]
    @AccountHeaddingsID int,
    @MasterId int,
    @FinancialID int,
    @curr_DbName nvarchar(256)
AS
BEGIN
    SET NOCOUNT ON;
    CREATE TABLE #Accounts (AccountHeaddingsID int PRIMARY KEY, FullCode nvarchar(50), Name nvarchar(500), ParentID int,
                            AccountHeaddingTypeID int, Kind int, AmountFromVoucher int);
    CREATE TABLE #Actual (AccountHeaddingsID int PRIMARY KEY, Debit decimal(18, 2), Credit decimal(18, 2));
    EXEC dbo.BudgetReadFinancialDb @curr_DbName = @curr_DbName, @WithActual = 0, @FromDate = NULL, @ToDate = NULL;
    SELECT a.AccountHeaddingsID, a.Name, CAST(d.YearlyAmount AS decimal(18, 2)) AS YearlyAmount, d.[Count],
           CAST(d.MonthlyAmount AS decimal(18, 2)) AS MonthlyAmount
    FROM #Accounts a
    OUTER APPLY (SELECT TOP 1 bd.YearlyAmount, bd.[Count], bd.MonthlyAmount FROM dbo.BudgetDetail bd
                 WHERE bd.Masterid = @MasterId AND bd.AccountHeaddingsID = a.AccountHeaddingsID ORDER BY bd.BudgetDetailId DESC) d
    WHERE a.ParentID = @AccountHeaddingsID
       OR (a.AccountHeaddingsID = @AccountHeaddingsID AND NOT EXISTS (SELECT 1 FROM #Accounts c WHERE c.ParentID = @AccountHeaddingsID))
    ORDER BY a.FullCode;
END
GO

-- Every cost row of a budget with its details (a row without details once, as its own detail),
-- grouped under the row's heading (MainName), for the Excel sheet; tType is the row's type.
CREATE PROCEDURE [dbo].[spLoadCostDetailForExcell]
    @FinancialID int,
    @curr_DbName nvarchar(256),
    @guildId int,
    @BudgetId int
AS
BEGIN
    SET NOCOUNT ON;
    CREATE TABLE #Accounts (AccountHeaddingsID int PRIMARY KEY, FullCode nvarchar(50), Name nvarchar(500), ParentID int,
                            AccountHeaddingTypeID int, Kind int, AmountFromVoucher int);
    CREATE TABLE #Actual (AccountHeaddingsID int PRIMARY KEY, Debit decimal(18, 2), Credit decimal(18, 2));
    EXEC dbo.BudgetReadFinancialDb @curr_DbName = @curr_DbName, @WithActual = 0, @FromDate = NULL, @ToDate = NULL;
    SELECT ISNULL(d.AccountHeaddingsID, m.AccountHeaddingsID) AS AccountHeaddingsID, ISNULL(da.Name, ma.Name) AS Name,
           CAST(m.Amount AS decimal(18, 2)) AS Amount, CAST(ISNULL(d.YearlyAmount, m.Amount) AS decimal(18, 2)) AS YearlyAmount,
           ISNULL(d.[Count], m.[count]) AS [count], CAST(d.MonthlyAmount AS decimal(18, 2)) AS MonthlyAmount, m.BudgetType AS tType,
           ma.Name AS MainName
    FROM dbo.BudgetMaster m
    LEFT JOIN #Accounts ma ON ma.AccountHeaddingsID = m.AccountHeaddingsID
    LEFT JOIN dbo.BudgetDetail d ON d.Masterid = m.BudgetMasterId
    LEFT JOIN #Accounts da ON da.AccountHeaddingsID = d.AccountHeaddingsID
    WHERE m.BudgetId = @BudgetId AND m.BudgetType = 5
    ORDER BY ma.FullCode, da.FullCode;
END
GO

-- Reads the live business degrees of a guild (@Branches 0) or its branches (@Branches 1: the
-- unions under a chamber) from @curr_DbName into the caller's #Members: per degree or branch its
-- title and order, how many active licenses it has, the membership fee of its latest period (a
-- degree), and what its licenses paid between @FromDate and @ToDate.
CREATE PROCEDURE [dbo].[BudgetReadMembers]
    @curr_DbName nvarchar(256),
    @GuildID int,
    @Branches bit,
    @FromDate datetime,
    @ToDate datetime
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Db nvarchar(300) = QUOTENAME(@curr_DbName);
    DECLARE @sql nvarchar(max) = N'
    IF @Branches = 0
        INSERT INTO #Members (MemberId, Title, MemberOrder, LicenseCount, Fee, Paid)
        SELECT bd.BusinessDegreeID, d.DegreeTitle, d.DegreeOrder,
               (SELECT COUNT(1) FROM ' + @Db + N'.dbo.BusinessLicense bl WHERE bl.BusinessDegreeID = bd.BusinessDegreeID
                  AND ISNULL(bl.IsDeleted, 0) = 0 AND ISNULL(bl.IsActive, 1) = 1 AND bl.RevocationDate IS NULL),
               (SELECT TOP 1 f.MembershipFee FROM ' + @Db + N'.dbo.MembershipFee f JOIN ' + @Db + N'.dbo.Period p ON p.PeriodID = f.PeriodID
                WHERE f.BusinessDegreeID = bd.BusinessDegreeID AND ISNULL(f.IsDeleted, 0) = 0 AND ISNULL(p.IsDeleted, 0) = 0
                ORDER BY p.StartDate DESC),
               (SELECT SUM(mp.PaymentAmount) FROM ' + @Db + N'.dbo.MembershipPayment mp
                JOIN ' + @Db + N'.dbo.BusinessLicense bl ON bl.BusinessLicenseID = mp.BusinessLicenseID
                WHERE bl.BusinessDegreeID = bd.BusinessDegreeID AND ISNULL(mp.IsDeleted, 0) = 0
                  AND (@FromDate IS NULL OR CAST(mp.PaymentDate AS date) >= CAST(@FromDate AS date))
                  AND (@ToDate IS NULL OR CAST(mp.PaymentDate AS date) <= CAST(@ToDate AS date)))
        FROM ' + @Db + N'.dbo.BusinessDegree bd
        JOIN ' + @Db + N'.dbo.Degree d ON d.DegreeID = bd.DegreeID
        WHERE bd.GuildID = @GuildID AND ISNULL(bd.IsDeleted, 0) = 0 AND ISNULL(d.IsDeleted, 0) = 0;
    ELSE
        INSERT INTO #Members (MemberId, Title, MemberOrder, LicenseCount, Fee, Paid)
        SELECT g.GuildID, g.Name, g.GuildID,
               (SELECT COUNT(1) FROM ' + @Db + N'.dbo.BusinessLicense bl WHERE bl.GuildBranchID = g.GuildID
                  AND ISNULL(bl.IsDeleted, 0) = 0 AND ISNULL(bl.IsActive, 1) = 1 AND bl.RevocationDate IS NULL),
               NULL,
               (SELECT SUM(mp.PaymentAmount) FROM ' + @Db + N'.dbo.MembershipPayment mp
                JOIN ' + @Db + N'.dbo.BusinessLicense bl ON bl.BusinessLicenseID = mp.BusinessLicenseID
                WHERE bl.GuildBranchID = g.GuildID AND ISNULL(mp.IsDeleted, 0) = 0
                  AND (@FromDate IS NULL OR CAST(mp.PaymentDate AS date) >= CAST(@FromDate AS date))
                  AND (@ToDate IS NULL OR CAST(mp.PaymentDate AS date) <= CAST(@ToDate AS date)))
        FROM ' + @Db + N'.dbo.Guilds g
        WHERE g.ParentID = @GuildID AND ISNULL(g.IsDeleted, 0) = 0;';
    EXEC sp_executesql @sql, N'@GuildID int, @Branches bit, @FromDate datetime, @ToDate datetime',
         @GuildID = @GuildID, @Branches = @Branches, @FromDate = @FromDate, @ToDate = @ToDate;
END
GO

-- The union's income list of a budget: type 1 one row per business degree, with the saved count
-- and amount, or the active licenses and the degree's membership fee of the latest period; then
-- the income headings (type 2, saved or not yet; an item whose amount comes from the vouchers
-- proposes what was posted to it) and the saved rows of types 3 and 4. sumamount is count times
-- amount (the amount alone when there is no count).
CREATE PROCEDURE [dbo].[spLoadIncomeInBudget]
    @FinancialYearId int,
    @GuildID int,
    @BudgetId int,
    @curr_DbName nvarchar(256)
AS
BEGIN
    SET NOCOUNT ON;
    CREATE TABLE #Accounts (AccountHeaddingsID int PRIMARY KEY, FullCode nvarchar(50), Name nvarchar(500), ParentID int,
                            AccountHeaddingTypeID int, Kind int, AmountFromVoucher int);
    CREATE TABLE #Actual (AccountHeaddingsID int PRIMARY KEY, Debit decimal(18, 2), Credit decimal(18, 2));
    CREATE TABLE #Members (MemberId int, Title nvarchar(500), MemberOrder int, LicenseCount int, Fee decimal(18, 2), Paid decimal(18, 2));
    EXEC dbo.BudgetReadFinancialDb @curr_DbName = @curr_DbName, @WithActual = 1, @FromDate = NULL, @ToDate = NULL;
    EXEC dbo.BudgetReadMembers @curr_DbName = @curr_DbName, @GuildID = @GuildID, @Branches = 0, @FromDate = NULL, @ToDate = NULL;
    WITH Rows1 AS
    (
        SELECT mb.MemberId AS BusinessDegreeID, mb.Title, ISNULL(m.[count], mb.LicenseCount) AS [count],
               CAST(ISNULL(m.Amount, ISNULL(mb.Fee, 0)) AS decimal(18, 2)) AS amount, 1 AS [type], mb.MemberOrder AS degreeOrder, 0 AS Sort
        FROM #Members mb
        LEFT JOIN dbo.BudgetMaster m ON m.BudgetId = @BudgetId AND m.BudgetType = 1 AND m.AccountHeaddingsID = mb.MemberId
        UNION ALL
        SELECT a.AccountHeaddingsID, a.Name, m.[count],
               CAST(ISNULL(m.Amount, CASE WHEN a.AmountFromVoucher = 1 THEN ISNULL(x.Credit, 0) - ISNULL(x.Debit, 0) ELSE 0 END) AS decimal(18, 2)),
               2, NULL, 1
        FROM #Accounts a
        LEFT JOIN dbo.BudgetMaster m ON m.BudgetId = @BudgetId AND m.BudgetType = 2 AND m.AccountHeaddingsID = a.AccountHeaddingsID
        LEFT JOIN #Actual x ON x.AccountHeaddingsID = a.AccountHeaddingsID
        WHERE a.Kind = 1 OR m.BudgetMasterId IS NOT NULL
        UNION ALL
        SELECT m.AccountHeaddingsID, a.Name, m.[count], CAST(m.Amount AS decimal(18, 2)), m.BudgetType, NULL, 2
        FROM dbo.BudgetMaster m
        LEFT JOIN #Accounts a ON a.AccountHeaddingsID = m.AccountHeaddingsID
        WHERE m.BudgetId = @BudgetId AND m.BudgetType IN (3, 4)
    )
    SELECT BusinessDegreeID, Title, [count], amount,
           CAST(amount * CASE WHEN ISNULL([count], 0) > 0 THEN [count] ELSE 1 END AS decimal(18, 2)) AS sumamount, [type], degreeOrder
    FROM Rows1
    ORDER BY Sort, [type], degreeOrder, Title;
END
GO

-- The chamber's income list of a budget: as the union's, with type 1 one row per member union (the
-- guild's branches) with its active licenses.
CREATE PROCEDURE [dbo].[spLoadIncomeInBudgetOtagh]
    @FinancialYearId int,
    @GuildID int,
    @BudgetId int,
    @curr_DbName nvarchar(256)
AS
BEGIN
    SET NOCOUNT ON;
    CREATE TABLE #Accounts (AccountHeaddingsID int PRIMARY KEY, FullCode nvarchar(50), Name nvarchar(500), ParentID int,
                            AccountHeaddingTypeID int, Kind int, AmountFromVoucher int);
    CREATE TABLE #Actual (AccountHeaddingsID int PRIMARY KEY, Debit decimal(18, 2), Credit decimal(18, 2));
    CREATE TABLE #Members (MemberId int, Title nvarchar(500), MemberOrder int, LicenseCount int, Fee decimal(18, 2), Paid decimal(18, 2));
    EXEC dbo.BudgetReadFinancialDb @curr_DbName = @curr_DbName, @WithActual = 1, @FromDate = NULL, @ToDate = NULL;
    EXEC dbo.BudgetReadMembers @curr_DbName = @curr_DbName, @GuildID = @GuildID, @Branches = 1, @FromDate = NULL, @ToDate = NULL;
    WITH Rows1 AS
    (
        SELECT mb.MemberId AS BusinessDegreeID, mb.Title, ISNULL(m.[count], mb.LicenseCount) AS [count],
               CAST(ISNULL(m.Amount, ISNULL(mb.Fee, 0)) AS decimal(18, 2)) AS amount, 1 AS [type], mb.MemberOrder AS degreeOrder, 0 AS Sort
        FROM #Members mb
        LEFT JOIN dbo.BudgetMaster m ON m.BudgetId = @BudgetId AND m.BudgetType = 1 AND m.AccountHeaddingsID = mb.MemberId
        UNION ALL
        SELECT a.AccountHeaddingsID, a.Name, m.[count],
               CAST(ISNULL(m.Amount, CASE WHEN a.AmountFromVoucher = 1 THEN ISNULL(x.Credit, 0) - ISNULL(x.Debit, 0) ELSE 0 END) AS decimal(18, 2)),
               2, NULL, 1
        FROM #Accounts a
        LEFT JOIN dbo.BudgetMaster m ON m.BudgetId = @BudgetId AND m.BudgetType = 2 AND m.AccountHeaddingsID = a.AccountHeaddingsID
        LEFT JOIN #Actual x ON x.AccountHeaddingsID = a.AccountHeaddingsID
        WHERE a.Kind = 1 OR m.BudgetMasterId IS NOT NULL
        UNION ALL
        SELECT m.AccountHeaddingsID, a.Name, m.[count], CAST(m.Amount AS decimal(18, 2)), m.BudgetType, NULL, 2
        FROM dbo.BudgetMaster m
        LEFT JOIN #Accounts a ON a.AccountHeaddingsID = m.AccountHeaddingsID
        WHERE m.BudgetId = @BudgetId AND m.BudgetType IN (3, 4)
    )
    SELECT BusinessDegreeID, Title, [count], amount,
           CAST(amount * CASE WHEN ISNULL([count], 0) > 0 THEN [count] ELSE 1 END AS decimal(18, 2)) AS sumamount, [type], degreeOrder
    FROM Rows1
    ORDER BY Sort, [type], degreeOrder, Title;
END
GO

-- The cost deviation of a budget year: per cost row of its budget, what was spent (debit minus
-- credit under the heading in the year), the budget and Deviation, the percent the spending is
-- over (negative: under) the budget.
CREATE PROCEDURE [dbo].[BudgetDeviationReport]
    @financialId int,
    @curr_DbName nvarchar(256)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @BudgetId int, @FromDate datetime, @ToDate datetime;
    EXEC dbo.BudgetOfFinancialYear @financialId = @financialId, @curr_DbName = @curr_DbName, @BudgetId = @BudgetId OUTPUT,
         @FromDate = @FromDate OUTPUT, @ToDate = @ToDate OUTPUT;
    CREATE TABLE #Accounts (AccountHeaddingsID int PRIMARY KEY, FullCode nvarchar(50), Name nvarchar(500), ParentID int,
                            AccountHeaddingTypeID int, Kind int, AmountFromVoucher int);
    CREATE TABLE #Actual (AccountHeaddingsID int PRIMARY KEY, Debit decimal(18, 2), Credit decimal(18, 2));
    EXEC dbo.BudgetReadFinancialDb @curr_DbName = @curr_DbName, @WithActual = 1, @FromDate = @FromDate, @ToDate = @ToDate;
    SELECT r.AccountHeaddingsID, r.FullCode, r.Name, r.currentAmount, r.budgetAmount,
           CAST(CASE WHEN r.budgetAmount <> 0 THEN (r.currentAmount - r.budgetAmount) * 100 / r.budgetAmount END AS decimal(18, 2)) AS Deviation
    FROM (
        SELECT m.AccountHeaddingsID, a.FullCode, a.Name,
               CAST(ISNULL(x.Debit, 0) - ISNULL(x.Credit, 0) AS decimal(18, 2)) AS currentAmount,
               CAST(ISNULL(m.Amount, 0) AS decimal(18, 2)) AS budgetAmount
        FROM dbo.BudgetMaster m
        LEFT JOIN #Accounts a ON a.AccountHeaddingsID = m.AccountHeaddingsID
        LEFT JOIN #Actual x ON x.AccountHeaddingsID = m.AccountHeaddingsID
        WHERE m.BudgetId = @BudgetId AND m.BudgetType = 5 AND m.AccountHeaddingsID IS NOT NULL
    ) r
    ORDER BY r.FullCode;
END
GO

-- The income deviation of a budget year: the membership fees per business degree (@isUnion 1) or
-- per member union (otherwise), what the licenses paid in the year against the budget, then each
-- income heading of the budget, its credit minus debit in the year against the budget.
CREATE PROCEDURE [dbo].[BudgetDeviationIncomeReport]
    @financialId int,
    @curr_DbName nvarchar(256),
    @isUnion int
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @BudgetId int, @FromDate datetime, @ToDate datetime, @GuildID int, @Branches bit = CASE WHEN @isUnion = 1 THEN 0 ELSE 1 END;
    EXEC dbo.BudgetOfFinancialYear @financialId = @financialId, @curr_DbName = @curr_DbName, @BudgetId = @BudgetId OUTPUT,
         @FromDate = @FromDate OUTPUT, @ToDate = @ToDate OUTPUT;
    SELECT @GuildID = guildId FROM dbo.Budget WHERE BudgetID = @BudgetId;
    CREATE TABLE #Accounts (AccountHeaddingsID int PRIMARY KEY, FullCode nvarchar(50), Name nvarchar(500), ParentID int,
                            AccountHeaddingTypeID int, Kind int, AmountFromVoucher int);
    CREATE TABLE #Actual (AccountHeaddingsID int PRIMARY KEY, Debit decimal(18, 2), Credit decimal(18, 2));
    CREATE TABLE #Members (MemberId int, Title nvarchar(500), MemberOrder int, LicenseCount int, Fee decimal(18, 2), Paid decimal(18, 2));
    EXEC dbo.BudgetReadFinancialDb @curr_DbName = @curr_DbName, @WithActual = 1, @FromDate = @FromDate, @ToDate = @ToDate;
    EXEC dbo.BudgetReadMembers @curr_DbName = @curr_DbName, @GuildID = @GuildID, @Branches = @Branches, @FromDate = @FromDate, @ToDate = @ToDate;
    SELECT r.AccountHeaddingsID, r.Name, r.currentAmount,
           CAST(CASE WHEN r.budgetAmount <> 0 THEN (r.currentAmount - r.budgetAmount) * 100 / r.budgetAmount END AS decimal(18, 2)) AS Deviation,
           r.budgetAmount
    FROM (
        SELECT m.AccountHeaddingsID, mb.Title AS Name, CAST(ISNULL(mb.Paid, 0) AS decimal(18, 2)) AS currentAmount,
               CAST(ISNULL(m.Amount, 0) * CASE WHEN ISNULL(m.[count], 0) > 0 THEN m.[count] ELSE 1 END AS decimal(18, 2)) AS budgetAmount,
               0 AS Sort, mb.MemberOrder AS SortOrder
        FROM dbo.BudgetMaster m
        JOIN #Members mb ON mb.MemberId = m.AccountHeaddingsID
        WHERE m.BudgetId = @BudgetId AND m.BudgetType = 1
        UNION ALL
        SELECT m.AccountHeaddingsID, a.Name, CAST(ISNULL(x.Credit, 0) - ISNULL(x.Debit, 0) AS decimal(18, 2)),
               CAST(ISNULL(m.Amount, 0) * CASE WHEN ISNULL(m.[count], 0) > 0 THEN m.[count] ELSE 1 END AS decimal(18, 2)),
               1, m.BudgetType
        FROM dbo.BudgetMaster m
        LEFT JOIN #Accounts a ON a.AccountHeaddingsID = m.AccountHeaddingsID
        LEFT JOIN #Actual x ON x.AccountHeaddingsID = m.AccountHeaddingsID
        WHERE m.BudgetId = @BudgetId AND m.BudgetType IN (2, 3, 4)
    ) r
    ORDER BY r.Sort, r.SortOrder, r.Name;
END
GO

-- The deviation of the details of a cost row of a budget year (the row of @AccountHeaddingsID):
-- per heading under it (or the heading itself when it has none) what was spent in the year
-- against its yearly budget.
CREATE PROCEDURE [dbo].[spBudgetDeviationReportinDetail]
    @AccountHeaddingsID int,
    @financialId int,
    @curr_DbName nvarchar(256)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @BudgetId int, @FromDate datetime, @ToDate datetime, @MasterId int;
    EXEC dbo.BudgetOfFinancialYear @financialId = @financialId, @curr_DbName = @curr_DbName, @BudgetId = @BudgetId OUTPUT,
         @FromDate = @FromDate OUTPUT, @ToDate = @ToDate OUTPUT;
    SELECT @MasterId = MAX(BudgetMasterId) FROM dbo.BudgetMaster
    WHERE BudgetId = @BudgetId AND BudgetType = 5 AND AccountHeaddingsID = @AccountHeaddingsID;
    CREATE TABLE #Accounts (AccountHeaddingsID int PRIMARY KEY, FullCode nvarchar(50), Name nvarchar(500), ParentID int,
                            AccountHeaddingTypeID int, Kind int, AmountFromVoucher int);
    CREATE TABLE #Actual (AccountHeaddingsID int PRIMARY KEY, Debit decimal(18, 2), Credit decimal(18, 2));
    EXEC dbo.BudgetReadFinancialDb @curr_DbName = @curr_DbName, @WithActual = 1, @FromDate = @FromDate, @ToDate = @ToDate;
    SELECT r.AccountHeaddingsID, r.Name, r.currentAmount, r.yearlyAmount,
           CAST(CASE WHEN r.yearlyAmount <> 0 THEN (r.currentAmount - r.yearlyAmount) * 100 / r.yearlyAmount END AS decimal(18, 2)) AS Deviation
    FROM (
        SELECT a.AccountHeaddingsID, a.Name, a.FullCode, CAST(ISNULL(x.Debit, 0) - ISNULL(x.Credit, 0) AS decimal(18, 2)) AS currentAmount,
               CAST(ISNULL((SELECT SUM(d.YearlyAmount) FROM dbo.BudgetDetail d WHERE d.Masterid = @MasterId AND d.AccountHeaddingsID = a.AccountHeaddingsID), 0)
                    AS decimal(18, 2)) AS yearlyAmount
        FROM #Accounts a
        LEFT JOIN #Actual x ON x.AccountHeaddingsID = a.AccountHeaddingsID
        WHERE a.ParentID = @AccountHeaddingsID
           OR (a.AccountHeaddingsID = @AccountHeaddingsID AND NOT EXISTS (SELECT 1 FROM #Accounts c WHERE c.ParentID = @AccountHeaddingsID))
    ) r
    ORDER BY r.FullCode;
END
GO

-- The cost deviation per detail for the Excel sheet: every cost row of the year's budget with its
-- details (a row without details as its own detail), spent against budgeted, grouped under the
-- row's heading (MainName); tType is the row's type.
CREATE PROCEDURE [dbo].[spLoadCostDeviationDetailForExcell]
    @FinancialID int,
    @curr_DbName nvarchar(256)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @BudgetId int, @FromDate datetime, @ToDate datetime;
    EXEC dbo.BudgetOfFinancialYear @financialId = @FinancialID, @curr_DbName = @curr_DbName, @BudgetId = @BudgetId OUTPUT,
         @FromDate = @FromDate OUTPUT, @ToDate = @ToDate OUTPUT;
    CREATE TABLE #Accounts (AccountHeaddingsID int PRIMARY KEY, FullCode nvarchar(50), Name nvarchar(500), ParentID int,
                            AccountHeaddingTypeID int, Kind int, AmountFromVoucher int);
    CREATE TABLE #Actual (AccountHeaddingsID int PRIMARY KEY, Debit decimal(18, 2), Credit decimal(18, 2));
    EXEC dbo.BudgetReadFinancialDb @curr_DbName = @curr_DbName, @WithActual = 1, @FromDate = @FromDate, @ToDate = @ToDate;
    SELECT r.AccountHeaddingsID, r.Name, r.currentAmount, r.budgetAmount,
           CAST(CASE WHEN r.budgetAmount <> 0 THEN (r.currentAmount - r.budgetAmount) * 100 / r.budgetAmount END AS float) AS deviation,
           r.tType, r.MainName
    FROM (
        SELECT ISNULL(d.AccountHeaddingsID, m.AccountHeaddingsID) AS AccountHeaddingsID, ISNULL(da.Name, ma.Name) AS Name,
               CAST(ISNULL(x.Debit, 0) - ISNULL(x.Credit, 0) AS decimal(18, 2)) AS currentAmount,
               CAST(ISNULL(d.YearlyAmount, m.Amount) AS decimal(18, 2)) AS budgetAmount, m.BudgetType AS tType, ma.Name AS MainName,
               ma.FullCode AS MainCode, da.FullCode AS Code
        FROM dbo.BudgetMaster m
        LEFT JOIN #Accounts ma ON ma.AccountHeaddingsID = m.AccountHeaddingsID
        LEFT JOIN dbo.BudgetDetail d ON d.Masterid = m.BudgetMasterId
        LEFT JOIN #Accounts da ON da.AccountHeaddingsID = d.AccountHeaddingsID
        LEFT JOIN #Actual x ON x.AccountHeaddingsID = ISNULL(d.AccountHeaddingsID, m.AccountHeaddingsID)
        WHERE m.BudgetId = @BudgetId AND m.BudgetType = 5
    ) r
    ORDER BY r.MainCode, r.Code;
END
GO

-- The budget rows the guilds sent to the union (BudgetGuildsMaster) of a guild; sumAmount is the
-- amount times the count (the amount alone when there is no count).
CREATE PROCEDURE [dbo].[SpLoadBudgetGuildsMaster]
    @guildId int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ID, BudgetMasterId, BudgetId, GuildId, AccountHeaddingsID, [count], CAST(Amount AS decimal(18, 2)) AS Amount,
           CAST(ISNULL(Amount, 0) * CASE WHEN ISNULL([count], 0) > 0 THEN [count] ELSE 1 END AS decimal(18, 2)) AS sumAmount,
           BudgetType, UnionRefId, AccountHeaddingsName
    FROM dbo.BudgetGuildsMaster
    WHERE GuildId = @guildId
    ORDER BY BudgetType, ID;
END
GO

-- The details a guild sent for one of its budget rows (by the guild's own master id).
CREATE PROCEDURE [dbo].[SpLoadBudgetGuildsDetail]
    @guildId int,
    @Masterid int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ID, BudgetDetailId, Masterid, GuildId, [Count], CAST(MonthlyAmount AS decimal(18, 2)) AS MonthlyAmount,
           CAST(YearlyAmount AS decimal(18, 2)) AS YearlyAmount, AccountHeaddingsID, UnionRefId, AccountHeaddingsName
    FROM dbo.BudgetGuildsDetail
    WHERE GuildId = @guildId AND Masterid = @Masterid
    ORDER BY ID;
END
GO
