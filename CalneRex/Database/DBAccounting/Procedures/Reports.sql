-- Report procedures of the financial database: the balance sheet of a closed year, the trial
-- balance, profit and loss, the income and costs sent to the union, the chart data, the month's
-- trading and treasury, the chamber's accounting sheet, the sealed books and a guild's headings
-- (the summary of members' debts, spGetPayableDebtsByDetail, is with the fees in Fees.sql).
-- Temporary headings (TotalAccountType 2) of credit nature (TotalAccountNature 2) are incomes,
-- those of debit nature (1) costs; permanent headings
-- (TotalAccountType 1) make the balance sheet. A posting counts for its heading and every heading
-- above it (AccountHeadingAncestors). Amounts given as text are written with separators
-- (SYS_AttachCamma) unless a report says otherwise. Closing vouchers are of VoucherType 6, the
-- opening voucher of type 7.
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
GO

-- The balance sheet of a year (kept in the database the year's DbName names): per group heading of
-- the permanent headings a row (ParentID 0) with its balance and under it its total headings with
-- a balance; debit holds the balance of a group of debit nature (assets), credit that of a group of
-- credit nature. The closing voucher (the one posting to the closing heading, default account 109)
-- is left out, so a closed year shows its balances at the year's end. a is the heading's level.
CREATE PROCEDURE [dbo].[FinancialBalanceReportByDbName]
    @financialId int,
    @guildId int,
    @CostCenterId int
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @DbName nvarchar(256) = (SELECT DbName FROM dbo.FinancialYear WHERE FinancialID = @financialId);
    IF @DbName IS NULL OR DB_ID(@DbName) IS NULL SET @DbName = DB_NAME();
    DECLARE @Db nvarchar(300) = QUOTENAME(@DbName);
    CREATE TABLE #Balance (AccountHeaddingsID int, ParentID int, Name nvarchar(500), TotalAccountNature int, debit decimal(18, 2),
                           credit decimal(18, 2), a int, GroupCode nvarchar(50), FullCode nvarchar(50));
    DECLARE @sql nvarchar(max) = N'
    WITH Closing AS
    (
        SELECT DISTINCT vi.VoucherID
        FROM ' + @Db + N'.dbo.VoucherItem vi
        JOIN ' + @Db + N'.dbo.DefaultAccounttings d ON d.AccountHeaddingsID = vi.AccountHeadingID AND d.DefaultAccountType = 109
        WHERE ISNULL(vi.IsDeleted, 0) = 0
    ),
    Balances AS
    (
        SELECT up.AccountHeaddingsID, SUM(ISNULL(vi.DebitAmount, 0) - ISNULL(vi.CreditAmount, 0)) AS Amount
        FROM ' + @Db + N'.dbo.VoucherItem vi
        JOIN ' + @Db + N'.dbo.Voucher v ON v.VoucherID = vi.VoucherID AND ISNULL(v.IsDeleted, 0) = 0
        CROSS APPLY ' + @Db + N'.dbo.AccountHeadingAncestors(vi.AccountHeadingID) up
        WHERE ISNULL(vi.IsDeleted, 0) = 0 AND v.VoucherID NOT IN (SELECT VoucherID FROM Closing)
          AND (ISNULL(@CostCenterId, 0) <= 0 OR vi.CostCenterID = @CostCenterId)
          AND (ISNULL(@guildId, 0) <= 0 OR ISNULL(v.GuildID, @guildId) = @guildId)
        GROUP BY up.AccountHeaddingsID
    )
    INSERT INTO #Balance (AccountHeaddingsID, ParentID, Name, TotalAccountNature, debit, credit, a, GroupCode, FullCode)
    SELECT a.AccountHeaddingsID, CASE WHEN a.AccountHeaddingTypeID = 1 THEN 0 ELSE a.ParentID END, a.Name, g.TotalAccountNature,
           CASE WHEN g.TotalAccountNature = 1 THEN ISNULL(b.Amount, 0) ELSE 0 END,
           CASE WHEN g.TotalAccountNature = 2 THEN -ISNULL(b.Amount, 0) ELSE 0 END,
           a.AccountHeaddingTypeID, g.FullCode, a.FullCode
    FROM ' + @Db + N'.dbo.AccountHeaddings a
    JOIN ' + @Db + N'.dbo.AccountHeaddings g ON g.AccountHeaddingsID = CASE WHEN a.AccountHeaddingTypeID = 1 THEN a.AccountHeaddingsID ELSE a.ParentID END
    LEFT JOIN Balances b ON b.AccountHeaddingsID = a.AccountHeaddingsID
    WHERE ISNULL(a.IsDeleted, 0) = 0 AND a.AccountHeaddingTypeID IN (1, 2) AND g.TotalAccountType = 1
      AND (a.AccountHeaddingTypeID = 1 OR ISNULL(b.Amount, 0) <> 0);';
    EXEC sp_executesql @sql, N'@guildId int, @CostCenterId int', @guildId = @guildId, @CostCenterId = @CostCenterId;
    SELECT AccountHeaddingsID, ParentID, Name, TotalAccountNature, debit, credit, a, @guildId AS guildId
    FROM #Balance
    ORDER BY GroupCode, a, FullCode;
END
GO

-- The trial balance of the headings of level @AccountHeaddingTypeID (those in or under the headings
-- listed in @AccountHeaddingID, '12,15', when given): the postings in the period (dates and
-- voucher numbers), those before it (before @FromDate / @FromVoucherNumber), their sums and the
-- remaining balance. @ShowZeroAccountHeaddingsValue 1 lists headings without postings too; @Flag 1
-- leaves the closing vouchers out.
CREATE PROCEDURE [dbo].[spGetAccountBalance]
    @AccountHeaddingTypeID int,
    @FromDate datetime,
    @TODate datetime,
    @FromVoucherNumber int,
    @ToVoucherNumber int,
    @ShowZeroAccountHeaddingsValue int,
    @AccountHeaddingID nvarchar(max),
    @Flag int,
    @CostCenterId int
AS
BEGIN
    SET NOCOUNT ON;
    WITH Items AS
    (
        SELECT up.AccountHeaddingsID, ISNULL(vi.DebitAmount, 0) AS Debit, ISNULL(vi.CreditAmount, 0) AS Credit,
               CASE WHEN (@FromDate IS NOT NULL AND CAST(v.VoucherDate AS date) < CAST(@FromDate AS date))
                      OR (@FromVoucherNumber IS NOT NULL AND v.VoucherNo < @FromVoucherNumber) THEN 1 ELSE 0 END AS IsBefore
        FROM dbo.VoucherItem vi
        JOIN dbo.Voucher v ON v.VoucherID = vi.VoucherID AND ISNULL(v.IsDeleted, 0) = 0
        CROSS APPLY [dbo].[AccountHeadingAncestors](vi.AccountHeadingID) up
        WHERE ISNULL(vi.IsDeleted, 0) = 0
          AND (@TODate IS NULL OR CAST(v.VoucherDate AS date) <= CAST(@TODate AS date))
          AND (@ToVoucherNumber IS NULL OR v.VoucherNo <= @ToVoucherNumber)
          AND (ISNULL(@CostCenterId, 0) <= 0 OR vi.CostCenterID = @CostCenterId)
          AND (ISNULL(@Flag, 0) <> 1 OR ISNULL(v.VoucherType, 0) <> 6)
    ),
    Sums AS
    (
        SELECT AccountHeaddingsID,
               SUM(CASE WHEN IsBefore = 0 THEN Debit ELSE 0 END) AS Debit, SUM(CASE WHEN IsBefore = 0 THEN Credit ELSE 0 END) AS Credit,
               SUM(CASE WHEN IsBefore = 1 THEN Debit ELSE 0 END) AS BeforeDebit, SUM(CASE WHEN IsBefore = 1 THEN Credit ELSE 0 END) AS BeforeCredit
        FROM Items
        GROUP BY AccountHeaddingsID
    ),
    Rows1 AS
    (
        SELECT a.FullCode, a.Name, ISNULL(s.Debit, 0) AS Debit, ISNULL(s.Credit, 0) AS Credit,
               ISNULL(s.BeforeDebit, 0) AS BeforeDebit, ISNULL(s.BeforeCredit, 0) AS BeforeCredit,
               ISNULL(s.Debit, 0) + ISNULL(s.BeforeDebit, 0) AS SumDebit, ISNULL(s.Credit, 0) + ISNULL(s.BeforeCredit, 0) AS SumCredit,
               s.AccountHeaddingsID AS Posted
        FROM dbo.AccountHeaddings a
        LEFT JOIN Sums s ON s.AccountHeaddingsID = a.AccountHeaddingsID
        WHERE ISNULL(a.IsDeleted, 0) = 0 AND a.AccountHeaddingTypeID = @AccountHeaddingTypeID
          AND (ISNULL(@AccountHeaddingID, N'') = N''
               OR EXISTS (SELECT 1 FROM [dbo].[AccountHeadingAncestors](a.AccountHeaddingsID) up
                          JOIN [dbo].[SYS_Split_STR](@AccountHeaddingID, N',') l ON LTRIM(RTRIM(l.ITEMS)) = CAST(up.AccountHeaddingsID AS nvarchar(20))))
    )
    SELECT ROW_NUMBER() OVER (ORDER BY FullCode) AS rownumber, FullCode, Name AS NameAccount,
           [dbo].[SYS_AttachCamma](Debit) AS DebitAmount, [dbo].[SYS_AttachCamma](Credit) AS CreditAmount,
           [dbo].[SYS_AttachCamma](BeforeDebit) AS beforDebitAmount, [dbo].[SYS_AttachCamma](BeforeCredit) AS beforCreditAmount,
           [dbo].[SYS_AttachCamma](SumDebit) AS sumDebitAmount, [dbo].[SYS_AttachCamma](SumCredit) AS sumCreditAmount,
           [dbo].[SYS_AttachCamma](CASE WHEN SumDebit > SumCredit THEN SumDebit - SumCredit ELSE 0 END) AS RemainDebitAmount,
           [dbo].[SYS_AttachCamma](CASE WHEN SumCredit > SumDebit THEN SumCredit - SumDebit ELSE 0 END) AS RemainCreditAmount
    FROM Rows1
    WHERE ISNULL(@ShowZeroAccountHeaddingsValue, 0) = 1 OR Posted IS NOT NULL
    ORDER BY FullCode;
END
GO

-- Profit and loss up to @TODate (and, for a closed year, before its first closing voucher
-- @voucherId): a heading row "درآمد", the income certain headings (credit minus debit), their total
-- (coltype 18), a heading row "هزینه", the cost certain headings (debit minus credit), their total
-- (coltype 19) and last the profit (loss negative, coltype 20). Headings rows are coltype 1 and 3,
-- the headings 2 and 4.
CREATE PROCEDURE [dbo].[spGetAccountProfitLess]
    @TODate datetime,
    @voucherId int,
    @CostCenterId int
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Rows TABLE (Kind int, FullCode nvarchar(50), Name nvarchar(500), Amount decimal(18, 2));
    INSERT INTO @Rows (Kind, FullCode, Name, Amount)
    SELECT CASE a.TotalAccountNature WHEN 2 THEN 1 ELSE 2 END, a.FullCode, a.Name,
           SUM(CASE a.TotalAccountNature WHEN 2 THEN ISNULL(vi.CreditAmount, 0) - ISNULL(vi.DebitAmount, 0)
                                         ELSE ISNULL(vi.DebitAmount, 0) - ISNULL(vi.CreditAmount, 0) END)
    FROM dbo.VoucherItem vi
    JOIN dbo.Voucher v ON v.VoucherID = vi.VoucherID AND ISNULL(v.IsDeleted, 0) = 0
    CROSS APPLY [dbo].[GetCertainOfAccountHeading](vi.AccountHeadingID) a
    WHERE ISNULL(vi.IsDeleted, 0) = 0 AND a.TotalAccountType = 2 AND a.TotalAccountNature IN (1, 2)
      AND (@TODate IS NULL OR CAST(v.VoucherDate AS date) <= CAST(@TODate AS date))
      AND (ISNULL(@voucherId, 0) <= 0 OR v.VoucherID < @voucherId)
      AND (ISNULL(@CostCenterId, 0) <= 0 OR vi.CostCenterID = @CostCenterId)
    GROUP BY a.TotalAccountNature, a.FullCode, a.Name
    HAVING SUM(ISNULL(vi.DebitAmount, 0) - ISNULL(vi.CreditAmount, 0)) <> 0;
    DECLARE @Income decimal(18, 2) = ISNULL((SELECT SUM(Amount) FROM @Rows WHERE Kind = 1), 0),
            @Cost decimal(18, 2) = ISNULL((SELECT SUM(Amount) FROM @Rows WHERE Kind = 2), 0);
    SELECT rownumber, FullCode, Name, amount, RowSum, coltype
    FROM (
        SELECT N'' AS rownumber, N'' AS FullCode, N'درآمد' AS Name, N'' AS amount, N'' AS RowSum, 1 AS coltype, 1 AS Sort, N'' AS SortCode
        UNION ALL
        SELECT CAST(ROW_NUMBER() OVER (ORDER BY FullCode) AS nvarchar(20)), FullCode, Name, [dbo].[SYS_AttachCamma](Amount), N'', 2, 2, FullCode
        FROM @Rows WHERE Kind = 1
        UNION ALL
        SELECT N'', N'', N'جمع درآمد', N'', [dbo].[SYS_AttachCamma](@Income), 18, 3, N''
        UNION ALL
        SELECT N'', N'', N'هزینه', N'', N'', 3, 4, N''
        UNION ALL
        SELECT CAST(ROW_NUMBER() OVER (ORDER BY FullCode) AS nvarchar(20)), FullCode, Name, [dbo].[SYS_AttachCamma](Amount), N'', 4, 5, FullCode
        FROM @Rows WHERE Kind = 2
        UNION ALL
        SELECT N'', N'', N'جمع هزینه', N'', [dbo].[SYS_AttachCamma](@Cost), 19, 6, N''
        UNION ALL
        SELECT N'', N'', CASE WHEN @Income - @Cost < 0 THEN N'زیان' ELSE N'سود' END, N'', [dbo].[SYS_AttachCamma](@Income - @Cost), 20, 7, N''
    ) r
    ORDER BY Sort, SortCode;
END
GO

-- The income (amountType 1: credit minus debit) and cost (0: debit minus credit) of every temporary
-- certain heading in the period, the closing vouchers left out, as the guild sends them to the
-- union; amount is the plain number, mydate the date of the period's last voucher.
CREATE PROCEDURE [dbo].[spAllCostIncomeInUnions]
    @FromDate datetime = NULL,
    @TODate datetime = NULL,
    @CostCenterId int
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @LastDate nvarchar(10);
    SELECT @LastDate = [dbo].[UPD_Gregorian_To_Persian](MAX(VoucherDate))
    FROM dbo.Voucher
    WHERE ISNULL(IsDeleted, 0) = 0 AND ISNULL(VoucherType, 0) <> 6
      AND (@FromDate IS NULL OR CAST(VoucherDate AS date) >= CAST(@FromDate AS date))
      AND (@TODate IS NULL OR CAST(VoucherDate AS date) <= CAST(@TODate AS date));
    WITH Amounts AS
    (
        SELECT a.FullCode, a.Name, CASE a.TotalAccountNature WHEN 2 THEN 1 ELSE 0 END AS amountType,
               SUM(CASE a.TotalAccountNature WHEN 2 THEN ISNULL(vi.CreditAmount, 0) - ISNULL(vi.DebitAmount, 0)
                                             ELSE ISNULL(vi.DebitAmount, 0) - ISNULL(vi.CreditAmount, 0) END) AS Amount
        FROM dbo.VoucherItem vi
        JOIN dbo.Voucher v ON v.VoucherID = vi.VoucherID AND ISNULL(v.IsDeleted, 0) = 0
        CROSS APPLY [dbo].[GetCertainOfAccountHeading](vi.AccountHeadingID) a
        WHERE ISNULL(vi.IsDeleted, 0) = 0 AND ISNULL(v.VoucherType, 0) <> 6 AND a.TotalAccountType = 2 AND a.TotalAccountNature IN (1, 2)
          AND (@FromDate IS NULL OR CAST(v.VoucherDate AS date) >= CAST(@FromDate AS date))
          AND (@TODate IS NULL OR CAST(v.VoucherDate AS date) <= CAST(@TODate AS date))
          AND (ISNULL(@CostCenterId, 0) <= 0 OR vi.CostCenterID = @CostCenterId)
        GROUP BY a.TotalAccountNature, a.FullCode, a.Name
    )
    SELECT ROW_NUMBER() OVER (ORDER BY amountType DESC, FullCode) AS rownumber, FullCode, Name AS NameAccount,
           CAST(CAST(ROUND(Amount, 0) AS decimal(18, 0)) AS nvarchar(30)) AS amount, amountType, ISNULL(@LastDate, N'') AS mydate
    FROM Amounts
    WHERE Amount <> 0
    ORDER BY amountType DESC, FullCode;
END
GO

-- Keeps a row of the income and costs a guild sent to the union; the new id comes back in @ID.
CREATE PROCEDURE [dbo].[SpInsertUnionsCostIncome]
    @FullCode nvarchar(50),
    @NameAccount nvarchar(500),
    @amount nvarchar(50),
    @amountType int,
    @guildId int,
    @ID int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.UnionsCostIncome (FullCode, NameAccount, amount, amountType, guildId)
    VALUES (@FullCode, @NameAccount, TRY_CAST(REPLACE(@amount, N',', N'') AS decimal(18, 2)), @amountType, @guildId);
    SET @ID = SCOPE_IDENTITY();
END
GO

-- The data of the union's charts. The incomes are the headings under the income total heading (12),
-- the costs those under the cost total heading (13), as the chart form lists them; the closing and
-- opening vouchers are left out. Per month of the year (mydate 'year/month', mydate2 the month's
-- name): @reportType 1 the income (@amountType 1) or cost total, 2 one column per certain heading,
-- 3 the certain heading @AccId, 4 income and cost side by side. Per year (mydate2 the year's
-- name) from the year @AccId to the year @amountType: 5 income and cost, 6 the profit.
CREATE PROCEDURE [dbo].[spLoadDataForChart]
    @year nvarchar(50),
    @amountType int,
    @reportType int,
    @AccId int,
    @CostCenterId int
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @sql nvarchar(max);
    IF @reportType IN (5, 6)
    BEGIN
        CREATE TABLE #Years (FinancialID int, FinancialName nvarchar(500), Income decimal(18, 2), Cost decimal(18, 2));
        DECLARE @Id int, @Name nvarchar(500), @Db nvarchar(256), @Income decimal(18, 2), @Cost decimal(18, 2);
        DECLARE years CURSOR LOCAL FAST_FORWARD FOR
            SELECT FinancialID, FinancialName, DbName FROM dbo.FinancialYear
            WHERE FinancialID BETWEEN CASE WHEN @AccId < @amountType THEN @AccId ELSE @amountType END
                                  AND CASE WHEN @AccId < @amountType THEN @amountType ELSE @AccId END
            ORDER BY FinancialID;
        OPEN years;
        FETCH NEXT FROM years INTO @Id, @Name, @Db;
        WHILE @@FETCH_STATUS = 0
        BEGIN
            SELECT @Income = 0, @Cost = 0;
            IF DB_ID(@Db) IS NOT NULL
            BEGIN
                SET @sql = N'
                SELECT @Income = ISNULL(SUM(CASE WHEN up.AccountHeaddingsID = 12 THEN ISNULL(vi.CreditAmount, 0) - ISNULL(vi.DebitAmount, 0) ELSE 0 END), 0),
                       @Cost = ISNULL(SUM(CASE WHEN up.AccountHeaddingsID = 13 THEN ISNULL(vi.DebitAmount, 0) - ISNULL(vi.CreditAmount, 0) ELSE 0 END), 0)
                FROM ' + QUOTENAME(@Db) + N'.dbo.VoucherItem vi
                JOIN ' + QUOTENAME(@Db) + N'.dbo.Voucher v ON v.VoucherID = vi.VoucherID AND ISNULL(v.IsDeleted, 0) = 0
                CROSS APPLY ' + QUOTENAME(@Db) + N'.dbo.AccountHeadingAncestors(vi.AccountHeadingID) up
                WHERE ISNULL(vi.IsDeleted, 0) = 0 AND ISNULL(v.VoucherType, 0) NOT IN (6, 7) AND up.AccountHeaddingsID IN (12, 13)
                  AND (ISNULL(@CostCenterId, 0) <= 0 OR vi.CostCenterID = @CostCenterId);';
                EXEC sp_executesql @sql, N'@CostCenterId int, @Income decimal(18, 2) OUTPUT, @Cost decimal(18, 2) OUTPUT',
                     @CostCenterId = @CostCenterId, @Income = @Income OUTPUT, @Cost = @Cost OUTPUT;
            END
            INSERT INTO #Years (FinancialID, FinancialName, Income, Cost) VALUES (@Id, @Name, @Income, @Cost);
            FETCH NEXT FROM years INTO @Id, @Name, @Db;
        END
        CLOSE years;
        DEALLOCATE years;
        IF @reportType = 5
            SELECT FinancialName AS mydate2, Income AS [درآمد], Cost AS [هزینه] FROM #Years ORDER BY FinancialID;
        ELSE
            SELECT FinancialName AS mydate2, Income - Cost AS [سود و زیان] FROM #Years ORDER BY FinancialID;
        RETURN;
    END

    -- The postings of the year per month, certain heading and side (1 income, 0 cost).
    CREATE TABLE #Months (MonthNo int, MonthName nvarchar(20));
    INSERT INTO #Months (MonthNo, MonthName) VALUES (1, N'فروردین'), (2, N'اردیبهشت'), (3, N'خرداد'), (4, N'تیر'), (5, N'مرداد'), (6, N'شهریور'),
        (7, N'مهر'), (8, N'آبان'), (9, N'آذر'), (10, N'دی'), (11, N'بهمن'), (12, N'اسفند');
    CREATE TABLE #Postings (MonthNo int, IsIncome int, CertainId int, CertainName nvarchar(500), CertainCode nvarchar(50), Amount decimal(18, 2));
    INSERT INTO #Postings (MonthNo, IsIncome, CertainId, CertainName, CertainCode, Amount)
    SELECT CAST(SUBSTRING([dbo].[UPD_Gregorian_To_Persian](v.VoucherDate), 6, 2) AS int), CASE WHEN top1.AccountHeaddingsID = 12 THEN 1 ELSE 0 END,
           c.AccountHeaddingsID, c.Name, c.FullCode,
           SUM(CASE WHEN top1.AccountHeaddingsID = 12 THEN ISNULL(vi.CreditAmount, 0) - ISNULL(vi.DebitAmount, 0)
                    ELSE ISNULL(vi.DebitAmount, 0) - ISNULL(vi.CreditAmount, 0) END)
    FROM dbo.VoucherItem vi
    JOIN dbo.Voucher v ON v.VoucherID = vi.VoucherID AND ISNULL(v.IsDeleted, 0) = 0
    CROSS APPLY (SELECT TOP (1) up.AccountHeaddingsID FROM [dbo].[AccountHeadingAncestors](vi.AccountHeadingID) up
                 WHERE up.AccountHeaddingsID IN (12, 13)) top1
    OUTER APPLY [dbo].[GetCertainOfAccountHeading](vi.AccountHeadingID) c
    WHERE ISNULL(vi.IsDeleted, 0) = 0 AND ISNULL(v.VoucherType, 0) NOT IN (6, 7)
      AND (ISNULL(@CostCenterId, 0) <= 0 OR vi.CostCenterID = @CostCenterId)
    GROUP BY CAST(SUBSTRING([dbo].[UPD_Gregorian_To_Persian](v.VoucherDate), 6, 2) AS int), CASE WHEN top1.AccountHeaddingsID = 12 THEN 1 ELSE 0 END,
             c.AccountHeaddingsID, c.Name, c.FullCode;

    IF @reportType = 4
    BEGIN
        SELECT m.MonthName AS mydate2,
               ISNULL((SELECT SUM(Amount) FROM #Postings p WHERE p.MonthNo = m.MonthNo AND p.IsIncome = 1), 0) AS [درآمد],
               ISNULL((SELECT SUM(Amount) FROM #Postings p WHERE p.MonthNo = m.MonthNo AND p.IsIncome = 0), 0) AS [هزینه]
        FROM #Months m ORDER BY m.MonthNo;
        RETURN;
    END
    DECLARE @Side int = CASE WHEN @amountType = 1 THEN 1 ELSE 0 END;
    IF @reportType = 2
    BEGIN
        -- One column per certain heading of the side (named after it), so the column list is built.
        DECLARE @Columns nvarchar(max) = N'';
        SELECT @Columns = @Columns + N', ISNULL((SELECT SUM(Amount) FROM #Postings p WHERE p.MonthNo = m.MonthNo AND p.IsIncome = @Side AND p.CertainId = '
                          + CAST(CertainId AS nvarchar(20)) + N'), 0) AS ' + QUOTENAME(LEFT(ISNULL(CertainName, N'-') + N' ' + ISNULL(CertainCode, N''), 120))
        FROM (SELECT DISTINCT CertainId, CertainName, CertainCode FROM #Postings WHERE IsIncome = @Side AND CertainId IS NOT NULL) h
        ORDER BY CertainCode;
        SET @sql = N'SELECT @year + N''/'' + RIGHT(N''0'' + CAST(m.MonthNo AS nvarchar(2)), 2) AS mydate, m.MonthName AS mydate2' + @Columns
                 + N' FROM #Months m ORDER BY m.MonthNo;';
        EXEC sp_executesql @sql, N'@year nvarchar(50), @Side int', @year = @year, @Side = @Side;
        RETURN;
    END
    SELECT @year + N'/' + RIGHT(N'0' + CAST(m.MonthNo AS nvarchar(2)), 2) AS mydate, m.MonthName AS mydate2,
           ISNULL((SELECT SUM(Amount) FROM #Postings p WHERE p.MonthNo = m.MonthNo AND p.IsIncome = @Side
                     AND (@reportType <> 3 OR p.CertainId = @AccId)), 0) AS amount
    FROM #Months m
    ORDER BY m.MonthNo;
END
GO

-- The voucher items in the period posted to the heading of @FullCode or a heading under it, with
-- the heading's name.
CREATE PROCEDURE [dbo].[spLoadMonthTradingsDetail]
    @FromDate datetime,
    @ToDate datetime,
    @FullCode nvarchar(50),
    @CostCenterId int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT v.VoucherDate, v.VoucherNo, vi.AccountHeadingID, vi.Description, vi.DebitAmount, vi.CreditAmount, a.Name
    FROM dbo.VoucherItem vi
    JOIN dbo.Voucher v ON v.VoucherID = vi.VoucherID AND ISNULL(v.IsDeleted, 0) = 0
    JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = vi.AccountHeadingID
    WHERE ISNULL(vi.IsDeleted, 0) = 0 AND a.FullCode LIKE LTRIM(RTRIM(@FullCode)) + N'%'
      AND (@FromDate IS NULL OR CAST(v.VoucherDate AS date) >= CAST(@FromDate AS date))
      AND (@ToDate IS NULL OR CAST(v.VoucherDate AS date) <= CAST(@ToDate AS date))
      AND (ISNULL(@CostCenterId, 0) <= 0 OR vi.CostCenterID = @CostCenterId)
    ORDER BY v.VoucherDate, v.VoucherNo, vi.VoucherItemID;
END
GO

-- The treasury's turnover in the period: per heading of the bank accounts and of the petty cash
-- (default account 110) what came in (debit) and went out (credit), and what is left at the
-- period's end (Amount; detect says whether it is a debit or credit balance).
-- @ShowZeroAccountHeaddingsValue 1 lists the headings without postings too.
CREATE PROCEDURE [dbo].[spLoadMonthTreasury]
    @FromDate datetime,
    @ToDate datetime,
    @ShowZeroAccountHeaddingsValue int,
    @CostCenterId int
AS
BEGIN
    SET NOCOUNT ON;
    WITH Treasury AS
    (
        SELECT DISTINCT a.AccountHeaddingsID, a.FullCode, a.Name, a.ParentID
        FROM dbo.AccountHeaddings a
        WHERE ISNULL(a.IsDeleted, 0) = 0
          AND (a.AccountHeaddingsID IN (SELECT AccountHeadingID FROM dbo.BankAccount WHERE ISNULL(IsDeleted, 0) = 0)
               OR a.AccountHeaddingsID IN (SELECT AccountHeaddingsID FROM dbo.DefaultAccounttings WHERE DefaultAccountType = 110))
    ),
    Sums AS
    (
        SELECT t.AccountHeaddingsID,
               SUM(CASE WHEN @FromDate IS NULL OR CAST(v.VoucherDate AS date) >= CAST(@FromDate AS date) THEN ISNULL(vi.DebitAmount, 0) ELSE 0 END) AS Debit,
               SUM(CASE WHEN @FromDate IS NULL OR CAST(v.VoucherDate AS date) >= CAST(@FromDate AS date) THEN ISNULL(vi.CreditAmount, 0) ELSE 0 END) AS Credit,
               SUM(ISNULL(vi.DebitAmount, 0) - ISNULL(vi.CreditAmount, 0)) AS Remain
        FROM Treasury t
        JOIN dbo.VoucherItem vi ON ISNULL(vi.IsDeleted, 0) = 0
             AND EXISTS (SELECT 1 FROM [dbo].[AccountHeadingAncestors](vi.AccountHeadingID) up WHERE up.AccountHeaddingsID = t.AccountHeaddingsID)
        JOIN dbo.Voucher v ON v.VoucherID = vi.VoucherID AND ISNULL(v.IsDeleted, 0) = 0
        WHERE (@ToDate IS NULL OR CAST(v.VoucherDate AS date) <= CAST(@ToDate AS date))
          AND (ISNULL(@CostCenterId, 0) <= 0 OR vi.CostCenterID = @CostCenterId)
        GROUP BY t.AccountHeaddingsID
    )
    SELECT t.FullCode, t.Name AS NameAccount, CAST(ISNULL(s.Debit, 0) AS decimal(18, 2)) AS DebitAmount,
           CAST(ISNULL(s.Credit, 0) AS decimal(18, 2)) AS CreditAmount, CAST(ABS(ISNULL(s.Remain, 0)) AS decimal(18, 2)) AS Amount,
           CASE WHEN ISNULL(s.Remain, 0) > 0 THEN N'بدهکار' WHEN ISNULL(s.Remain, 0) < 0 THEN N'بستانکار' ELSE N'' END AS detect,
           t.ParentID AS parentID, t.AccountHeaddingsID AS accId, CAST(ROW_NUMBER() OVER (ORDER BY t.FullCode) AS nvarchar(20)) AS rowNo
    FROM Treasury t
    LEFT JOIN Sums s ON s.AccountHeaddingsID = t.AccountHeaddingsID
    WHERE ISNULL(@ShowZeroAccountHeaddingsValue, 0) = 1 OR ISNULL(s.Debit, 0) <> 0 OR ISNULL(s.Credit, 0) <> 0 OR ISNULL(s.Remain, 0) <> 0
    ORDER BY t.FullCode;
END
GO

-- The chamber's accounting sheet: per item of the chamber's list (IranChamberAccounting) matched to
-- headings (MatchingIranChamberAccounting), the total and certain headings of the matched heading,
-- the item, what this year's budget gives its headings (the newest budget of the budget year whose
-- LookupName is this year, CommonDBAccounting) and what was posted to them (the balance, the
-- closing vouchers left out).
CREATE PROCEDURE [dbo].[spLoadChamperAccountting]
    @CostCenterId int
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @FinancialID int = (SELECT TOP (1) FinancialID FROM dbo.FinancialYear WHERE DbName = DB_NAME() ORDER BY FinancialID DESC);
    DECLARE @BudgetId int =
        (SELECT MAX(b.BudgetID) FROM [CommonDBAccounting].dbo.Budget b
         JOIN dbo.Lookup l ON l.LookupID = b.FinancialYearId AND l.LookupType = 11 AND TRY_CAST(l.LookupName AS int) = @FinancialID
         WHERE ISNULL(b.IsDeleted, 0) = 0);
    SELECT ISNULL(k.Name, N'') AS Kol, ISNULL(c.Name, N'') AS Moein, i.Tafsili,
           CAST(ISNULL((SELECT SUM(bm.Amount) FROM [CommonDBAccounting].dbo.BudgetMaster bm
                        WHERE bm.BudgetId = @BudgetId AND bm.BudgetType <> 1 AND bm.AccountHeaddingsID = m.AccountHeaddingsID), 0)
                + ISNULL((SELECT SUM(bd.YearlyAmount) FROM [CommonDBAccounting].dbo.BudgetDetail bd
                          JOIN [CommonDBAccounting].dbo.BudgetMaster bm ON bm.BudgetMasterId = bd.Masterid AND bm.BudgetId = @BudgetId
                          WHERE bd.AccountHeaddingsID = m.AccountHeaddingsID AND bm.AccountHeaddingsID <> m.AccountHeaddingsID), 0) AS decimal(18, 0)) AS BudgetAmount,
           CAST(ABS(ISNULL((SELECT SUM(ISNULL(vi.DebitAmount, 0) - ISNULL(vi.CreditAmount, 0))
                            FROM dbo.VoucherItem vi
                            JOIN dbo.Voucher v ON v.VoucherID = vi.VoucherID AND ISNULL(v.IsDeleted, 0) = 0 AND ISNULL(v.VoucherType, 0) <> 6
                            WHERE ISNULL(vi.IsDeleted, 0) = 0 AND (ISNULL(@CostCenterId, 0) <= 0 OR vi.CostCenterID = @CostCenterId)
                              AND EXISTS (SELECT 1 FROM [dbo].[AccountHeadingAncestors](vi.AccountHeadingID) up
                                          WHERE up.AccountHeaddingsID = m.AccountHeaddingsID)), 0)) AS decimal(18, 0)) AS RealAmount
    FROM dbo.IranChamberAccounting i
    JOIN dbo.MatchingIranChamberAccounting m ON m.IranChamberAccountingID = i.IranChamberAccountingID AND ISNULL(m.IsDeleted, 0) = 0
    LEFT JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = m.AccountHeaddingsID
    OUTER APPLY [dbo].[GetTotalOfAccountHeading](m.AccountHeaddingsID) k
    OUTER APPLY [dbo].[GetCertainOfAccountHeading](m.AccountHeaddingsID) c
    ORDER BY k.FullCode, c.FullCode, a.FullCode, i.IranChamberAccountingID;
END
GO

-- The sealed books: @reportyType 0 the journal, per day one row per total and certain heading and
-- side (debit rows first; VoucherNo the day's number in the book), 1 every voucher item with its
-- total, certain and details headings and its voucher number. In the dates and voucher numbers;
-- @notShowZeroValue 1 keeps rows whose amounts are 0.
CREATE PROCEDURE [dbo].[spOfficeSealedReport]
    @FromDate datetime,
    @TODate datetime,
    @notShowZeroValue int,
    @FromNumber int,
    @ToNumber int,
    @reportyType int,
    @CostCenterId int
AS
BEGIN
    SET NOCOUNT ON;
    CREATE TABLE #Items (VoucherItemID int, VoucherDate datetime, VoucherNo int, Description nvarchar(max), Debit decimal(18, 2), Credit decimal(18, 2),
                         KolCode nvarchar(50), KolName nvarchar(500), MoeinCode nvarchar(50), MoeinName nvarchar(500),
                         TafsiliCode nvarchar(50), TafsiliName nvarchar(500));
    INSERT INTO #Items
    SELECT vi.VoucherItemID, v.VoucherDate, v.VoucherNo, vi.Description, ISNULL(vi.DebitAmount, 0), ISNULL(vi.CreditAmount, 0),
           k.FullCode, k.Name, c.FullCode, c.Name, t.FullCode, t.Name
    FROM dbo.VoucherItem vi
    JOIN dbo.Voucher v ON v.VoucherID = vi.VoucherID AND ISNULL(v.IsDeleted, 0) = 0
    OUTER APPLY [dbo].[GetTotalOfAccountHeading](vi.AccountHeadingID) k
    OUTER APPLY [dbo].[GetCertainOfAccountHeading](vi.AccountHeadingID) c
    OUTER APPLY [dbo].[GetDetailOfAccountHeading](vi.AccountHeadingID) t
    WHERE ISNULL(vi.IsDeleted, 0) = 0
      AND (@FromDate IS NULL OR CAST(v.VoucherDate AS date) >= CAST(@FromDate AS date))
      AND (@TODate IS NULL OR CAST(v.VoucherDate AS date) <= CAST(@TODate AS date))
      AND (@FromNumber IS NULL OR v.VoucherNo >= @FromNumber)
      AND (@ToNumber IS NULL OR v.VoucherNo <= @ToNumber)
      AND (ISNULL(@CostCenterId, 0) <= 0 OR vi.CostCenterID = @CostCenterId)
      AND (ISNULL(@notShowZeroValue, 0) = 1 OR ISNULL(vi.DebitAmount, 0) <> 0 OR ISNULL(vi.CreditAmount, 0) <> 0);

    IF @reportyType = 1
        SELECT KolCode AS Codekol, KolName AS nameKol, MoeinCode AS codeMoein, MoeinName AS nameMoein, TafsiliCode AS tafsili,
               TafsiliName AS nameTafsili, [dbo].[SYS_AttachCamma](Debit) AS DebitAmount, [dbo].[SYS_AttachCamma](Credit) AS CreditAmount,
               VoucherDate, VoucherNo, Description, ROW_NUMBER() OVER (ORDER BY VoucherDate, VoucherNo, VoucherItemID) AS RowNum
        FROM #Items
        ORDER BY VoucherDate, VoucherNo, VoucherItemID;
    ELSE
        SELECT KolCode AS Codekol, KolName AS nameKol, MoeinCode AS codeMoein, MoeinName AS nameMoein, N'' AS tafsili, N'' AS nameTafsili,
               [dbo].[SYS_AttachCamma](Debit) AS DebitAmount, [dbo].[SYS_AttachCamma](Credit) AS CreditAmount, CAST(VoucherDate AS datetime) AS VoucherDate,
               CAST(DENSE_RANK() OVER (ORDER BY VoucherDate) AS int) AS VoucherNo, N'طبق اسناد روز' AS Description,
               ROW_NUMBER() OVER (ORDER BY VoucherDate, Side, KolCode, MoeinCode) AS RowNum
        FROM (
            SELECT CAST(VoucherDate AS date) AS VoucherDate, KolCode, KolName, MoeinCode, MoeinName, 0 AS Side, SUM(Debit) AS Debit, 0 AS Credit
            FROM #Items WHERE Debit <> 0 OR (ISNULL(@notShowZeroValue, 0) = 1 AND Credit = 0)
            GROUP BY CAST(VoucherDate AS date), KolCode, KolName, MoeinCode, MoeinName
            UNION ALL
            SELECT CAST(VoucherDate AS date), KolCode, KolName, MoeinCode, MoeinName, 1, 0, SUM(Credit)
            FROM #Items WHERE Credit <> 0
            GROUP BY CAST(VoucherDate AS date), KolCode, KolName, MoeinCode, MoeinName
        ) j
        ORDER BY VoucherDate, Side, KolCode, MoeinCode;
END
GO

-- A guild's headings (AccountHeaddings.GuildID) with what was posted to them (and under them) in the
-- databases of the years from @FromFinancialId on (every year when 0): debit, credit and the
-- remaining balance. @ShowZeroAmount 1 lists the headings without postings too.
CREATE PROCEDURE [dbo].[spLoadGuildAccountHeaddingsvalue]
    @GuildID int,
    @FromFinancialId int,
    @ShowZeroAmount int
AS
BEGIN
    SET NOCOUNT ON;
    CREATE TABLE #Sums (AccountHeaddingsID int, Debit decimal(18, 2), Credit decimal(18, 2));
    DECLARE @Db nvarchar(256), @sql nvarchar(max);
    DECLARE dbs CURSOR LOCAL FAST_FORWARD FOR
        SELECT DISTINCT DbName FROM dbo.FinancialYear
        WHERE FinancialID >= ISNULL(@FromFinancialId, 0) AND DB_ID(DbName) IS NOT NULL
        UNION
        SELECT DB_NAME() WHERE NOT EXISTS (SELECT 1 FROM dbo.FinancialYear WHERE FinancialID >= ISNULL(@FromFinancialId, 0) AND DB_ID(DbName) IS NOT NULL);
    OPEN dbs;
    FETCH NEXT FROM dbs INTO @Db;
    WHILE @@FETCH_STATUS = 0
    BEGIN
        SET @sql = N'
        INSERT INTO #Sums (AccountHeaddingsID, Debit, Credit)
        SELECT up.AccountHeaddingsID, SUM(ISNULL(vi.DebitAmount, 0)), SUM(ISNULL(vi.CreditAmount, 0))
        FROM ' + QUOTENAME(@Db) + N'.dbo.VoucherItem vi
        JOIN ' + QUOTENAME(@Db) + N'.dbo.Voucher v ON v.VoucherID = vi.VoucherID AND ISNULL(v.IsDeleted, 0) = 0
        CROSS APPLY ' + QUOTENAME(@Db) + N'.dbo.AccountHeadingAncestors(vi.AccountHeadingID) up
        WHERE ISNULL(vi.IsDeleted, 0) = 0 AND ISNULL(v.VoucherType, 0) NOT IN (6, 7)
        GROUP BY up.AccountHeaddingsID;';
        EXEC sp_executesql @sql;
        FETCH NEXT FROM dbs INTO @Db;
    END
    CLOSE dbs;
    DEALLOCATE dbs;
    SELECT a.AccountHeaddingsID, a.FullCode, a.Name, a.AccountHeaddingTypeID, a.ParentID,
           CAST(ISNULL(SUM(s.Debit), 0) AS decimal(18, 2)) AS DebitAmount, CAST(ISNULL(SUM(s.Credit), 0) AS decimal(18, 2)) AS CreditAmount,
           CAST(ABS(ISNULL(SUM(s.Debit), 0) - ISNULL(SUM(s.Credit), 0)) AS decimal(18, 2)) AS RemainAmount,
           CASE WHEN ISNULL(SUM(s.Debit), 0) > ISNULL(SUM(s.Credit), 0) THEN N'بدهکار'
                WHEN ISNULL(SUM(s.Debit), 0) < ISNULL(SUM(s.Credit), 0) THEN N'بستانکار' ELSE N'' END AS detect
    FROM dbo.AccountHeaddings a
    LEFT JOIN #Sums s ON s.AccountHeaddingsID = a.AccountHeaddingsID
    WHERE ISNULL(a.IsDeleted, 0) = 0 AND a.GuildID = @GuildID
    GROUP BY a.AccountHeaddingsID, a.FullCode, a.Name, a.AccountHeaddingTypeID, a.ParentID
    HAVING ISNULL(@ShowZeroAmount, 0) = 1 OR ISNULL(SUM(s.Debit), 0) <> 0 OR ISNULL(SUM(s.Credit), 0) <> 0
    ORDER BY a.FullCode;
END
GO
