-- Voucher (sanad) procedures of the financial database: vouchers, their items, attachments and
-- the journal / ledger / account books read from them.
-- A voucher's items post DebitAmount or CreditAmount to a heading (VoucherItem.AccountHeadingID);
-- rows are never removed, IsDeleted = 1 marks them deleted. Items made by another operation
-- (payments, cheques, salary ...) carry TBL_ID / HeaderId / DetailId / VoucherOperationType.
-- @HaslisenceDate = 1 (the guild's date licence) makes final vouchers binding: a final voucher
-- (UltimateVoucher = 1) is not changed (-10), and no voucher is dated before a final one (-15).
-- Detect is 1 for a debit row and 0 for a credit row.
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
GO

-- The largest voucher number in use (0 when there is none).
CREATE PROCEDURE [dbo].[spGetMaxOfVoucherNumber]
    @GuildID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ISNULL(MAX(VoucherNo), 0) AS MaxVoucherNo
    FROM dbo.Voucher
    WHERE ISNULL(IsDeleted, 0) = 0;
END
GO

-- Adds a voucher numbered after the last one. @VoucherID is the new id, or -15 when a final
-- voucher has a later date (date licence).
CREATE PROCEDURE [dbo].[spVoucherInsert]
    @GuildID int,
    @VoucherDate datetime,
    @voucherType int,
    @BalanceStatus bit,
    @VoucherDescription nvarchar(max),
    @ModifiedBy int,
    @HaslisenceDate int,
    @VoucherID int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    IF @HaslisenceDate = 1 AND EXISTS (SELECT 1 FROM dbo.Voucher WHERE ISNULL(IsDeleted, 0) = 0 AND UltimateVoucher = 1
                                                                    AND CAST(VoucherDate AS date) > CAST(@VoucherDate AS date))
    BEGIN
        SET @VoucherID = -15;
        RETURN;
    END
    INSERT INTO dbo.Voucher (VoucherNo, GuildID, VoucherDate, VoucherType, BalanceStatus, Description, ModifiedBy, ModifiedDate, IsDeleted, UltimateVoucher)
    SELECT ISNULL(MAX(VoucherNo), 0) + 1, @GuildID, @VoucherDate, @voucherType, @BalanceStatus, @VoucherDescription, @ModifiedBy, GETDATE(), 0, 0
    FROM dbo.Voucher WITH (UPDLOCK, HOLDLOCK)
    WHERE ISNULL(IsDeleted, 0) = 0;
    SET @VoucherID = SCOPE_IDENTITY();
END
GO

-- Changes a voucher's header. Returns its id, or -10 when it is final, -15 when a final voucher
-- has a later date (date licence), -1 when there is no such voucher.
CREATE PROCEDURE [dbo].[spVoucherUpdate]
    @VoucherID int,
    @GuildID int,
    @VoucherDate datetime,
    @voucherType int,
    @BalanceStatus bit,
    @VoucherDescription nvarchar(max),
    @ModifiedBy int,
    @HaslisenceDate int
AS
BEGIN
    SET NOCOUNT ON;
    IF NOT EXISTS (SELECT 1 FROM dbo.Voucher WHERE VoucherID = @VoucherID AND ISNULL(IsDeleted, 0) = 0)
        SELECT -1 AS Result;
    ELSE IF @HaslisenceDate = 1 AND EXISTS (SELECT 1 FROM dbo.Voucher WHERE VoucherID = @VoucherID AND UltimateVoucher = 1)
        SELECT -10 AS Result;
    ELSE IF @HaslisenceDate = 1 AND EXISTS (SELECT 1 FROM dbo.Voucher WHERE ISNULL(IsDeleted, 0) = 0 AND UltimateVoucher = 1 AND VoucherID <> @VoucherID
                                                                         AND CAST(VoucherDate AS date) > CAST(@VoucherDate AS date))
        SELECT -15 AS Result;
    ELSE
    BEGIN
        UPDATE dbo.Voucher
        SET GuildID = @GuildID, VoucherDate = @VoucherDate, VoucherType = @voucherType, BalanceStatus = @BalanceStatus,
            Description = @VoucherDescription, ModifiedBy = @ModifiedBy, ModifiedDate = GETDATE()
        WHERE VoucherID = @VoucherID;
        SELECT @VoucherID AS Result;
    END
END
GO

-- Deletes a voucher and its items. Returns 1, or -10 when it is final (date licence), -1 when
-- there is no such voucher.
CREATE PROCEDURE [dbo].[spVoucherDeleteById]
    @VoucherID int,
    @ModifiedBy int,
    @HaslisenceDate int
AS
BEGIN
    SET NOCOUNT ON;
    IF NOT EXISTS (SELECT 1 FROM dbo.Voucher WHERE VoucherID = @VoucherID AND ISNULL(IsDeleted, 0) = 0)
        SELECT -1 AS Result;
    ELSE IF @HaslisenceDate = 1 AND EXISTS (SELECT 1 FROM dbo.Voucher WHERE VoucherID = @VoucherID AND UltimateVoucher = 1)
        SELECT -10 AS Result;
    ELSE
    BEGIN
        UPDATE dbo.VoucherItem SET IsDeleted = 1, ModifiedDate = GETDATE() WHERE VoucherID = @VoucherID;
        UPDATE dbo.Voucher SET IsDeleted = 1, ModifiedBy = @ModifiedBy, ModifiedDate = GETDATE() WHERE VoucherID = @VoucherID;
        SELECT 1 AS Result;
    END
END
GO

-- How many items of a voucher other operations made (payments, cheques, enrolments, salary ...);
-- the voucher form deletes only a voucher with none.
CREATE PROCEDURE [dbo].[spVoucherIdCountInDifferentOperarion]
    @VoucherID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT COUNT(1) AS OperationCount
    FROM dbo.VoucherItem
    WHERE VoucherID = @VoucherID AND ISNULL(IsDeleted, 0) = 0
      AND (ISNULL(TBL_ID, 0) > 0 OR ISNULL(VoucherOperationType, 0) > 0);
END
GO

-- Works on the vouchers numbered @FromVoucherNumber to @ToVoucherNumber: action 1 makes them final,
-- 2 makes them editable again, 3 renumbers them in date order from @FromVoucherNumber.
-- @Done is 1, or -1 for another action, -2 when the range holds no voucher.
CREATE PROCEDURE [dbo].[SpDoActionsOnVoucher]
    @ActionType int,
    @FromVoucherNumber int,
    @ToVoucherNumber int,
    @Done int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    IF NOT EXISTS (SELECT 1 FROM dbo.Voucher WHERE ISNULL(IsDeleted, 0) = 0 AND VoucherNo BETWEEN @FromVoucherNumber AND @ToVoucherNumber)
    BEGIN
        SET @Done = -2;
        RETURN;
    END
    IF @ActionType = 1
        UPDATE dbo.Voucher SET UltimateVoucher = 1 WHERE ISNULL(IsDeleted, 0) = 0 AND VoucherNo BETWEEN @FromVoucherNumber AND @ToVoucherNumber;
    ELSE IF @ActionType = 2
        UPDATE dbo.Voucher SET UltimateVoucher = 0 WHERE ISNULL(IsDeleted, 0) = 0 AND VoucherNo BETWEEN @FromVoucherNumber AND @ToVoucherNumber;
    ELSE IF @ActionType = 3
    BEGIN
        WITH Ordered AS
        (
            SELECT VoucherNo, @FromVoucherNumber - 1 + ROW_NUMBER() OVER (ORDER BY VoucherDate, VoucherNo, VoucherID) AS NewNo
            FROM dbo.Voucher
            WHERE ISNULL(IsDeleted, 0) = 0 AND VoucherNo BETWEEN @FromVoucherNumber AND @ToVoucherNumber
        )
        UPDATE Ordered SET VoucherNo = NewNo;
    END
    ELSE
    BEGIN
        SET @Done = -1;
        RETURN;
    END
    SET @Done = 1;
END
GO

-- Adds an item to a voucher; the new id comes back in @VoucherItemID.
CREATE PROCEDURE [dbo].[spVoucherItemInsert]
    @VoucherID int,
    @GuildID int,
    @AccountHeadingID int,
    @Description nvarchar(max),
    @DebitAmount decimal(18, 2),
    @CreditAmount decimal(18, 2),
    @CostCenterID int,
    @VoucherItemID int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.VoucherItem (GuildID, VoucherID, AccountHeadingID, Description, DebitAmount, CreditAmount, IsDeleted, ModifiedDate, CostCenterID)
    VALUES (@GuildID, @VoucherID, @AccountHeadingID, @Description, ISNULL(@DebitAmount, 0), ISNULL(@CreditAmount, 0), 0, GETDATE(), @CostCenterID);
    SET @VoucherItemID = SCOPE_IDENTITY();
END
GO

-- Changes a voucher item.
CREATE PROCEDURE [dbo].[spVoucherItemUpdate]
    @VoucherItemID int,
    @VoucherID int,
    @GuildID int,
    @AccountHeadingID int,
    @Description nvarchar(max),
    @DebitAmount decimal(18, 2),
    @CreditAmount decimal(18, 2),
    @CostCenterID int
AS
BEGIN
    UPDATE dbo.VoucherItem
    SET VoucherID = @VoucherID, GuildID = @GuildID, AccountHeadingID = @AccountHeadingID, Description = @Description,
        DebitAmount = ISNULL(@DebitAmount, 0), CreditAmount = ISNULL(@CreditAmount, 0), CostCenterID = @CostCenterID, ModifiedDate = GETDATE()
    WHERE VoucherItemID = @VoucherItemID;
END
GO

-- Deletes one voucher item.
CREATE PROCEDURE [dbo].[spVoucherItemDelete]
    @VoucherItemID int
AS
BEGIN
    UPDATE dbo.VoucherItem SET IsDeleted = 1, ModifiedDate = GETDATE() WHERE VoucherItemID = @VoucherItemID;
END
GO

-- Deletes every item of a voucher.
CREATE PROCEDURE [dbo].[spVoucherItemDeleteByVoucherID]
    @VoucherID int
AS
BEGIN
    UPDATE dbo.VoucherItem SET IsDeleted = 1, ModifiedDate = GETDATE() WHERE VoucherID = @VoucherID;
END
GO

-- Deletes the voucher items removed from the voucher form's grid ('12,15'), and the cheques
-- ('7,9') those rows had brought in that no other item still uses.
CREATE PROCEDURE [dbo].[spDeleteVoucherItemById]
    @VoucherItemIds nvarchar(max),
    @ChequeIds nvarchar(max)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.VoucherItem SET IsDeleted = 1, ModifiedDate = GETDATE()
    WHERE CAST(VoucherItemID AS nvarchar(20)) IN (SELECT ITEMS FROM [dbo].[SYS_Split_STR](@VoucherItemIds, N','));

    UPDATE dbo.ChequeHistory SET IsDeleted = 1
    WHERE CAST(voucherId AS nvarchar(20)) IN (SELECT ITEMS FROM [dbo].[SYS_Split_STR](@VoucherItemIds, N','));

    UPDATE c SET IsDeleted = 1, ModifiedDate = GETDATE()
    FROM dbo.Cheque c
    WHERE CAST(c.ChequeID AS nvarchar(20)) IN (SELECT ITEMS FROM [dbo].[SYS_Split_STR](@ChequeIds, N','))
      AND NOT EXISTS (SELECT 1 FROM dbo.ChequeHistory h JOIN dbo.VoucherItem vi ON vi.VoucherItemID = h.voucherId
                      WHERE h.ChequeID = c.ChequeID AND ISNULL(h.IsDeleted, 0) = 0 AND ISNULL(vi.IsDeleted, 0) = 0);
END
GO

-- A voucher's items with their headings, total headings and cost centres.
CREATE PROCEDURE [dbo].[spGetVoucherItems]
    @VoucherID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT vi.VoucherItemID, vi.VoucherID, vi.GuildID, vi.AccountHeadingID AS AccountHeaddingsID, vi.Description,
           vi.DebitAmount, vi.CreditAmount, a.FullCode, a.Code, a.Name, a.AccountHeaddingTypeID, a.ParentID,
           t.Name AS TotalName, t.AccountHeaddingsID AS TotalID,
           ISNULL(vi.HeaderId, 0) AS HeaderId, ISNULL(vi.DetailId, 0) AS DetailId, ISNULL(vi.TBL_ID, 0) AS TBL_ID,
           ISNULL(vi.VoucherOperationType, 0) AS VoucherOperationType, ISNULL(vi.CostCenterID, 0) AS CostCenterId, cc.CostCenterName
    FROM dbo.VoucherItem vi
    LEFT JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = vi.AccountHeadingID
    LEFT JOIN dbo.CostCenter cc ON cc.CostCenterId = vi.CostCenterID
    OUTER APPLY [dbo].[GetTotalOfAccountHeading](vi.AccountHeadingID) t
    WHERE vi.VoucherID = @VoucherID AND ISNULL(vi.IsDeleted, 0) = 0
    ORDER BY vi.VoucherItemID;
END
GO

-- A voucher's items for the voucher form's grid (one row per item, Orders 1), with the cheque
-- each row brought in.
CREATE PROCEDURE [dbo].[spVoucherLoadVoucherItems]
    @VoucherID int,
    @GuildID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT 1 AS Orders, vi.Description,
           CASE WHEN ISNULL(vi.DebitAmount, 0) <> 0 THEN vi.DebitAmount ELSE vi.CreditAmount END AS PartAmount,
           vi.DebitAmount, vi.CreditAmount, vi.DebitAmount AS DebitAmount2, vi.CreditAmount AS CreditAmount2,
           a.Name, vi.AccountHeadingID AS AccountHeaddingsID, a.FullCode, t.AccountHeaddingsID AS TotalID, vi.VoucherItemID,
           CASE WHEN ISNULL(vi.DebitAmount, 0) > 0 THEN 1 ELSE 0 END AS Detect,
           ch.ChequeID, ch.ChequeStatusLID,
           ISNULL(vi.HeaderId, 0) AS HeaderId, ISNULL(vi.DetailId, 0) AS DetailId, ISNULL(vi.TBL_ID, 0) AS TBL_ID,
           ISNULL(vi.VoucherOperationType, 0) AS VoucherOperationType, ISNULL(vi.CostCenterID, 0) AS CostCenterId, cc.CostCenterName
    FROM dbo.VoucherItem vi
    LEFT JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = vi.AccountHeadingID
    LEFT JOIN dbo.CostCenter cc ON cc.CostCenterId = vi.CostCenterID
    OUTER APPLY [dbo].[GetTotalOfAccountHeading](vi.AccountHeadingID) t
    OUTER APPLY (SELECT TOP (1) h.ChequeID, h.ChequeStatusLID FROM dbo.ChequeHistory h
                 WHERE h.voucherId = vi.VoucherItemID AND ISNULL(h.IsDeleted, 0) = 0 ORDER BY h.ChequeHistoryId DESC) ch
    WHERE vi.VoucherID = @VoucherID AND ISNULL(vi.IsDeleted, 0) = 0
    ORDER BY vi.VoucherItemID;
END
GO

-- A voucher laid out for printing: for each total heading a row (Orders 2) with the heading's
-- debit and credit sums, followed by its items (Orders 1) whose amount is in PartAmount.
CREATE PROCEDURE [dbo].[spVoucherGetFormattedVoucherItems]
    @VoucherID int,
    @GuildID int
AS
BEGIN
    SET NOCOUNT ON;
    WITH Items AS
    (
        SELECT vi.VoucherItemID, vi.Description, ISNULL(vi.DebitAmount, 0) AS Debit, ISNULL(vi.CreditAmount, 0) AS Credit,
               vi.AccountHeadingID, a.Name, a.FullCode, t.AccountHeaddingsID AS TotalID, t.Name AS TotalName, t.FullCode AS TotalFullCode
        FROM dbo.VoucherItem vi
        LEFT JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = vi.AccountHeadingID
        OUTER APPLY [dbo].[GetTotalOfAccountHeading](vi.AccountHeadingID) t
        WHERE vi.VoucherID = @VoucherID AND ISNULL(vi.IsDeleted, 0) = 0
    ),
    Rows AS
    (
        SELECT 2 AS Orders, CAST(NULL AS nvarchar(max)) AS Description, CAST(NULL AS decimal(18, 2)) AS PartAmount,
               SUM(Debit) AS DebitAmount, SUM(Credit) AS CreditAmount, SUM(Debit) AS DebitAmount2, SUM(Credit) AS CreditAmount2,
               MAX(TotalName) AS Name, TotalID AS AccountHeaddingsID, MAX(TotalFullCode) AS FullCode, TotalID,
               0 AS VoucherItemID, CASE WHEN SUM(Debit) >= SUM(Credit) THEN 1 ELSE 0 END AS Detect,
               CAST(NULL AS bigint) AS ChequeID, CAST(NULL AS int) AS ChequeStatusLID,
               CASE WHEN SUM(Debit) >= SUM(Credit) THEN 0 ELSE 1 END AS SideOrder, MAX(TotalFullCode) AS SortCode
        FROM Items GROUP BY TotalID
        UNION ALL
        SELECT 1, i.Description, CASE WHEN i.Debit <> 0 THEN i.Debit ELSE i.Credit END, NULL, NULL, i.Debit, i.Credit,
               i.Name, i.AccountHeadingID, i.FullCode, i.TotalID, i.VoucherItemID, CASE WHEN i.Debit > 0 THEN 1 ELSE 0 END,
               ch.ChequeID, ch.ChequeStatusLID,
               (SELECT CASE WHEN SUM(Debit) >= SUM(Credit) THEN 0 ELSE 1 END FROM Items x WHERE ISNULL(x.TotalID, -1) = ISNULL(i.TotalID, -1)),
               i.TotalFullCode
        FROM Items i
        OUTER APPLY (SELECT TOP (1) h.ChequeID, h.ChequeStatusLID FROM dbo.ChequeHistory h
                     WHERE h.voucherId = i.VoucherItemID AND ISNULL(h.IsDeleted, 0) = 0 ORDER BY h.ChequeHistoryId DESC) ch
    )
    SELECT Orders, Description, PartAmount, DebitAmount, CreditAmount, DebitAmount2, CreditAmount2, Name, AccountHeaddingsID,
           FullCode, TotalID, VoucherItemID, Detect, ChequeID, ChequeStatusLID
    FROM Rows
    ORDER BY SideOrder, SortCode, TotalID, Orders DESC, FullCode, VoucherItemID;
END
GO

-- The same layout with the items of one heading summed into one row (VoucherItemID lists their
-- ids, Description is the first item's).
CREATE PROCEDURE [dbo].[spVoucherGetFormattedVoucherItemsByAggregation]
    @VoucherID int,
    @GuildID int
AS
BEGIN
    SET NOCOUNT ON;
    WITH Items AS
    (
        SELECT vi.VoucherItemID, vi.Description, ISNULL(vi.DebitAmount, 0) AS Debit, ISNULL(vi.CreditAmount, 0) AS Credit,
               vi.AccountHeadingID, a.Name, a.FullCode, t.AccountHeaddingsID AS TotalID, t.Name AS TotalName, t.FullCode AS TotalFullCode
        FROM dbo.VoucherItem vi
        LEFT JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = vi.AccountHeadingID
        OUTER APPLY [dbo].[GetTotalOfAccountHeading](vi.AccountHeadingID) t
        WHERE vi.VoucherID = @VoucherID AND ISNULL(vi.IsDeleted, 0) = 0
    ),
    PerAccount AS
    (
        SELECT AccountHeadingID, MAX(Name) AS Name, MAX(FullCode) AS FullCode, TotalID, MAX(TotalFullCode) AS TotalFullCode,
               SUM(Debit) AS Debit, SUM(Credit) AS Credit,
               (SELECT TOP (1) x.Description FROM Items x WHERE x.AccountHeadingID = i.AccountHeadingID ORDER BY x.VoucherItemID) AS Description,
               STUFF((SELECT N',' + CAST(x.VoucherItemID AS nvarchar(20)) FROM Items x WHERE x.AccountHeadingID = i.AccountHeadingID
                      ORDER BY x.VoucherItemID FOR XML PATH('')), 1, 1, N'') AS VoucherItemIDs
        FROM Items i
        GROUP BY AccountHeadingID, TotalID
    ),
    Rows AS
    (
        SELECT 2 AS Orders, CAST(NULL AS nvarchar(max)) AS Description, CAST(NULL AS decimal(18, 2)) AS PartAmount,
               SUM(Debit) AS DebitAmount, SUM(Credit) AS CreditAmount, SUM(Debit) AS DebitAmount2, SUM(Credit) AS CreditAmount2,
               (SELECT TOP (1) TotalName FROM Items x WHERE ISNULL(x.TotalID, -1) = ISNULL(p.TotalID, -1)) AS Name,
               TotalID AS AccountHeaddingsID, MAX(TotalFullCode) AS FullCode, TotalID, N'' AS VoucherItemID,
               CASE WHEN SUM(Debit) >= SUM(Credit) THEN 1 ELSE 0 END AS Detect,
               CASE WHEN SUM(Debit) >= SUM(Credit) THEN 0 ELSE 1 END AS SideOrder, MAX(TotalFullCode) AS SortCode
        FROM PerAccount p GROUP BY TotalID
        UNION ALL
        SELECT 1, p.Description, ABS(p.Debit - p.Credit), NULL, NULL, p.Debit, p.Credit, p.Name, p.AccountHeadingID, p.FullCode,
               p.TotalID, p.VoucherItemIDs, CASE WHEN p.Debit >= p.Credit THEN 1 ELSE 0 END,
               (SELECT CASE WHEN SUM(Debit) >= SUM(Credit) THEN 0 ELSE 1 END FROM Items x WHERE ISNULL(x.TotalID, -1) = ISNULL(p.TotalID, -1)),
               p.TotalFullCode
        FROM PerAccount p
    )
    SELECT Orders, Description, PartAmount, DebitAmount, CreditAmount, DebitAmount2, CreditAmount2, Name, AccountHeaddingsID,
           FullCode, TotalID, VoucherItemID, Detect, 0 AS ChequeID, N'' AS ChequeStatusLID
    FROM Rows
    ORDER BY SideOrder, SortCode, TotalID, Orders DESC, FullCode;
END
GO

-- The items whose description contains the text, with their headings and total headings.
CREATE PROCEDURE [dbo].[spVoucherGetVoucherItemsByDescription]
    @VoucherDescription nvarchar(max)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT vi.VoucherItemID, vi.VoucherID, vi.GuildID, vi.AccountHeadingID AS AccountHeaddingsID, vi.Description,
           vi.DebitAmount, vi.CreditAmount, a.FullCode, TRY_CAST(a.Code AS int) AS Code, a.Name, a.AccountHeaddingTypeID, a.ParentID,
           t.Name AS TotalName, t.AccountHeaddingsID AS TotalID
    FROM dbo.VoucherItem vi
    JOIN dbo.Voucher v ON v.VoucherID = vi.VoucherID AND ISNULL(v.IsDeleted, 0) = 0
    LEFT JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = vi.AccountHeadingID
    OUTER APPLY [dbo].[GetTotalOfAccountHeading](vi.AccountHeadingID) t
    WHERE ISNULL(vi.IsDeleted, 0) = 0
      AND (ISNULL(@VoucherDescription, N'') = N''
           OR [dbo].[fnCorrectYeKe](vi.Description) LIKE N'%' + [dbo].[fnCorrectYeKe](@VoucherDescription) + N'%')
    ORDER BY v.VoucherNo, vi.VoucherItemID;
END
GO

-- The vouchers with their debit and credit totals, filtered by number, totals, date and item
-- description (each filter only when given). AutoVocher is 1 for a voucher another operation made.
CREATE PROCEDURE [dbo].[spVoucherGetVouchersWithTotalAmounts]
    @VoucherNumberFrom int,
    @VoucherNumberTo int,
    @DebitAmountFrom decimal(18, 2),
    @DebitAmountTo decimal(18, 2),
    @CreditAmountFrom decimal(18, 2),
    @CreditAmountTo decimal(18, 2),
    @VoucherDateFrom datetime,
    @VoucherDateTo datetime,
    @VoucherItemDescription nvarchar(max)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT v.VoucherID, v.VoucherNo, v.BalanceStatus, v.VoucherDate, s.CirculatingDebit, s.CirculatingCredit, v.Description,
           CASE WHEN s.AutoItems > 0 THEN 1 ELSE 0 END AS AutoVocher, v.UltimateVoucher
    FROM dbo.Voucher v
    CROSS APPLY (SELECT ISNULL(SUM(vi.DebitAmount), 0) AS CirculatingDebit, ISNULL(SUM(vi.CreditAmount), 0) AS CirculatingCredit,
                        SUM(CASE WHEN ISNULL(vi.VoucherOperationType, 0) > 0 OR ISNULL(vi.TBL_ID, 0) > 0 THEN 1 ELSE 0 END) AS AutoItems
                 FROM dbo.VoucherItem vi WHERE vi.VoucherID = v.VoucherID AND ISNULL(vi.IsDeleted, 0) = 0) s
    WHERE ISNULL(v.IsDeleted, 0) = 0
      AND (@VoucherNumberFrom IS NULL OR v.VoucherNo >= @VoucherNumberFrom)
      AND (@VoucherNumberTo IS NULL OR v.VoucherNo <= @VoucherNumberTo)
      AND (@DebitAmountFrom IS NULL OR s.CirculatingDebit >= @DebitAmountFrom)
      AND (@DebitAmountTo IS NULL OR s.CirculatingDebit <= @DebitAmountTo)
      AND (@CreditAmountFrom IS NULL OR s.CirculatingCredit >= @CreditAmountFrom)
      AND (@CreditAmountTo IS NULL OR s.CirculatingCredit <= @CreditAmountTo)
      AND (@VoucherDateFrom IS NULL OR CAST(v.VoucherDate AS date) >= CAST(@VoucherDateFrom AS date))
      AND (@VoucherDateTo IS NULL OR CAST(v.VoucherDate AS date) <= CAST(@VoucherDateTo AS date))
      AND (ISNULL(@VoucherItemDescription, N'') = N''
           OR EXISTS (SELECT 1 FROM dbo.VoucherItem vi WHERE vi.VoucherID = v.VoucherID AND ISNULL(vi.IsDeleted, 0) = 0
                      AND [dbo].[fnCorrectYeKe](vi.Description) LIKE N'%' + [dbo].[fnCorrectYeKe](@VoucherItemDescription) + N'%'))
    ORDER BY v.VoucherNo;
END
GO

-- The attachment paths saved for a voucher.
CREATE PROCEDURE [dbo].[spLoadVocuherAttatches]
    @VoucherID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT id, VoucherID, VoucherFilePath1, VoucherFilePath2, VoucherFilePath3, VoucherFilePath4, VoucherFilePath5
    FROM dbo.VocuherAttatches
    WHERE VoucherID = @VoucherID;
END
GO

-- Saves the five attachment paths of a voucher (one row per voucher).
CREATE PROCEDURE [dbo].[spInsertVocuherAttatches]
    @VoucherID int,
    @VoucherFilePath1 nvarchar(max),
    @VoucherFilePath2 nvarchar(max),
    @VoucherFilePath3 nvarchar(max),
    @VoucherFilePath4 nvarchar(max),
    @VoucherFilePath5 nvarchar(max)
AS
BEGIN
    IF EXISTS (SELECT 1 FROM dbo.VocuherAttatches WHERE VoucherID = @VoucherID)
        UPDATE dbo.VocuherAttatches
        SET VoucherFilePath1 = @VoucherFilePath1, VoucherFilePath2 = @VoucherFilePath2, VoucherFilePath3 = @VoucherFilePath3,
            VoucherFilePath4 = @VoucherFilePath4, VoucherFilePath5 = @VoucherFilePath5
        WHERE VoucherID = @VoucherID;
    ELSE
        INSERT INTO dbo.VocuherAttatches (VoucherID, VoucherFilePath1, VoucherFilePath2, VoucherFilePath3, VoucherFilePath4, VoucherFilePath5)
        VALUES (@VoucherID, @VoucherFilePath1, @VoucherFilePath2, @VoucherFilePath3, @VoucherFilePath4, @VoucherFilePath5);
END
GO

-- The journal: for every voucher in the filters, one row per total heading and side (debit rows,
-- Detect 1, before credit rows, Detect 0). PrintJornal numbers the vouchers in journal order.
CREATE PROCEDURE [dbo].[spVoucherGetJournal]
    @DebitAmountFrom decimal(18, 2) = NULL,
    @DebitAmountTo decimal(18, 2) = NULL,
    @CreditAmountFrom decimal(18, 2) = NULL,
    @CreditAmountTo decimal(18, 2) = NULL,
    @VoucherNumberFrom int = NULL,
    @VoucherNumberTo int = NULL,
    @DateFrom datetime = NULL,
    @DateTo datetime = NULL,
    @CostCenterID int
AS
BEGIN
    SET NOCOUNT ON;
    WITH Items AS
    (
        SELECT v.VoucherID, v.VoucherNo, v.VoucherDate, v.Description AS VoucherDescription, v.BalanceStatus, vi.VoucherItemID,
               ISNULL(vi.DebitAmount, 0) AS Debit, ISNULL(vi.CreditAmount, 0) AS Credit,
               CASE WHEN ISNULL(vi.VoucherOperationType, 0) > 0 OR ISNULL(vi.TBL_ID, 0) > 0 THEN 1 ELSE 0 END AS Auto,
               t.AccountHeaddingsID AS TotalID, t.Name AS TotalName, t.FullCode AS TotalFullCode
        FROM dbo.Voucher v
        JOIN dbo.VoucherItem vi ON vi.VoucherID = v.VoucherID AND ISNULL(vi.IsDeleted, 0) = 0
        OUTER APPLY [dbo].[GetTotalOfAccountHeading](vi.AccountHeadingID) t
        WHERE ISNULL(v.IsDeleted, 0) = 0
          AND (@VoucherNumberFrom IS NULL OR @VoucherNumberFrom = 0 OR v.VoucherNo >= @VoucherNumberFrom)
          AND (@VoucherNumberTo IS NULL OR @VoucherNumberTo = 0 OR v.VoucherNo <= @VoucherNumberTo)
          AND (@DateFrom IS NULL OR CAST(v.VoucherDate AS date) >= CAST(@DateFrom AS date))
          AND (@DateTo IS NULL OR CAST(v.VoucherDate AS date) <= CAST(@DateTo AS date))
          AND (@DebitAmountFrom IS NULL OR ISNULL(vi.DebitAmount, 0) >= @DebitAmountFrom)
          AND (@DebitAmountTo IS NULL OR ISNULL(vi.DebitAmount, 0) <= @DebitAmountTo)
          AND (@CreditAmountFrom IS NULL OR ISNULL(vi.CreditAmount, 0) >= @CreditAmountFrom)
          AND (@CreditAmountTo IS NULL OR ISNULL(vi.CreditAmount, 0) <= @CreditAmountTo)
          AND (ISNULL(@CostCenterID, 0) <= 0 OR vi.CostCenterID = @CostCenterID)
    ),
    Sides AS
    (
        SELECT VoucherID, VoucherNo, VoucherDate, VoucherDescription, BalanceStatus, TotalID, TotalName, TotalFullCode, 1 AS Detect,
               SUM(Debit) AS Amount, MAX(Auto) AS Auto,
               STUFF((SELECT N',' + CAST(x.VoucherItemID AS nvarchar(20)) FROM Items x
                      WHERE x.VoucherID = i.VoucherID AND ISNULL(x.TotalID, -1) = ISNULL(i.TotalID, -1) AND x.Debit <> 0
                      FOR XML PATH('')), 1, 1, N'') AS VoucherItemIDs
        FROM Items i WHERE Debit <> 0
        GROUP BY VoucherID, VoucherNo, VoucherDate, VoucherDescription, BalanceStatus, TotalID, TotalName, TotalFullCode
        UNION ALL
        SELECT VoucherID, VoucherNo, VoucherDate, VoucherDescription, BalanceStatus, TotalID, TotalName, TotalFullCode, 0,
               SUM(Credit), MAX(Auto),
               STUFF((SELECT N',' + CAST(x.VoucherItemID AS nvarchar(20)) FROM Items x
                      WHERE x.VoucherID = i.VoucherID AND ISNULL(x.TotalID, -1) = ISNULL(i.TotalID, -1) AND x.Credit <> 0
                      FOR XML PATH('')), 1, 1, N'')
        FROM Items i WHERE Credit <> 0
        GROUP BY VoucherID, VoucherNo, VoucherDate, VoucherDescription, BalanceStatus, TotalID, TotalName, TotalFullCode
    )
    SELECT 1 AS Orders, VoucherDate, VoucherID, VoucherNo, VoucherDescription AS Description, CAST(NULL AS nvarchar(50)) AS PartAmount,
           CASE WHEN Detect = 1 THEN [dbo].[SYS_AttachCamma](Amount) ELSE N'' END AS DebitAmount,
           CASE WHEN Detect = 0 THEN [dbo].[SYS_AttachCamma](Amount) ELSE N'' END AS CreditAmount,
           CAST(CASE WHEN Detect = 1 THEN Amount ELSE 0 END AS decimal(18, 2)) AS DebitAmount2,
           CAST(CASE WHEN Detect = 0 THEN Amount ELSE 0 END AS decimal(18, 2)) AS CreditAmount2,
           TotalName, TotalID AS AccountHeaddingsID, TotalFullCode AS FullCode, TotalID, VoucherItemIDs AS VoucherItemID, Detect,
           Auto AS AutoVocher, BalanceStatus, CAST(DENSE_RANK() OVER (ORDER BY VoucherDate, VoucherNo, VoucherID) AS int) AS PrintJornal
    FROM Sides
    ORDER BY VoucherDate, VoucherNo, VoucherID, Detect DESC, TotalFullCode;
END
GO

-- The rows of an account book: the items posted under the heading chosen by @Level (2 ledger by
-- total heading, 3 book by certain heading, 4 book by the details headings in @AccountIDs), in
-- the filters; shared by the four book procedures below.
CREATE FUNCTION [dbo].[VoucherBookItems]
(
    @Level int, @AccountIDs nvarchar(max),
    @DebitAmountFrom decimal(18, 2), @DebitAmountTo decimal(18, 2), @CreditAmountFrom decimal(18, 2), @CreditAmountTo decimal(18, 2),
    @VoucherNumberFrom int, @VoucherNumberTo int, @DateFrom datetime, @DateTo datetime, @Description nvarchar(max), @CostCenterID int
)
RETURNS TABLE
AS
RETURN
(
    SELECT v.VoucherID, v.VoucherNo, v.VoucherDate, vi.VoucherItemID, vi.Description, vi.AccountHeadingID,
           ISNULL(vi.DebitAmount, 0) AS Debit, ISNULL(vi.CreditAmount, 0) AS Credit,
           CASE WHEN ISNULL(vi.VoucherOperationType, 0) > 0 OR ISNULL(vi.TBL_ID, 0) > 0 THEN 1 ELSE 0 END AS Auto,
           a.Name, a.FullCode, t.AccountHeaddingsID AS TotalID, c.AccountHeaddingsID AS CertainID
    FROM dbo.Voucher v
    JOIN dbo.VoucherItem vi ON vi.VoucherID = v.VoucherID AND ISNULL(vi.IsDeleted, 0) = 0
    LEFT JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = vi.AccountHeadingID
    OUTER APPLY [dbo].[GetTotalOfAccountHeading](vi.AccountHeadingID) t
    OUTER APPLY [dbo].[GetCertainOfAccountHeading](vi.AccountHeadingID) c
    WHERE ISNULL(v.IsDeleted, 0) = 0
      AND CAST(CASE @Level WHEN 2 THEN t.AccountHeaddingsID WHEN 3 THEN c.AccountHeaddingsID ELSE vi.AccountHeadingID END AS nvarchar(20))
          IN (SELECT ITEMS FROM [dbo].[SYS_Split_STR](@AccountIDs, N','))
      AND (@VoucherNumberFrom IS NULL OR @VoucherNumberFrom = 0 OR v.VoucherNo >= @VoucherNumberFrom)
      AND (@VoucherNumberTo IS NULL OR @VoucherNumberTo = 0 OR v.VoucherNo <= @VoucherNumberTo)
      AND (@DateFrom IS NULL OR CAST(v.VoucherDate AS date) >= CAST(@DateFrom AS date))
      AND (@DateTo IS NULL OR CAST(v.VoucherDate AS date) <= CAST(@DateTo AS date))
      AND (@DebitAmountFrom IS NULL OR ISNULL(vi.DebitAmount, 0) >= @DebitAmountFrom)
      AND (@DebitAmountTo IS NULL OR ISNULL(vi.DebitAmount, 0) <= @DebitAmountTo)
      AND (@CreditAmountFrom IS NULL OR ISNULL(vi.CreditAmount, 0) >= @CreditAmountFrom)
      AND (@CreditAmountTo IS NULL OR ISNULL(vi.CreditAmount, 0) <= @CreditAmountTo)
      AND (ISNULL(@Description, N'') = N'' OR [dbo].[fnCorrectYeKe](vi.Description) LIKE N'%' + [dbo].[fnCorrectYeKe](@Description) + N'%')
      AND (ISNULL(@CostCenterID, 0) <= 0 OR vi.CostCenterID = @CostCenterID)
);
GO

-- The ledger of a total heading: its items in date order.
CREATE PROCEDURE [dbo].[spVoucherGetLedger]
    @TotalAccountingID int,
    @DebitAmountFrom decimal(18, 2) = NULL,
    @DebitAmountTo decimal(18, 2) = NULL,
    @CreditAmountFrom decimal(18, 2) = NULL,
    @CreditAmountTo decimal(18, 2) = NULL,
    @VoucherNumberFrom int = NULL,
    @VoucherNumberTo int = NULL,
    @DateFrom datetime = NULL,
    @DateTo datetime = NULL,
    @Decsription nvarchar(max),
    @CostCenterID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT 1 AS Orders, VoucherDate, VoucherID, VoucherNo, Description AS DescriptionS, CAST(NULL AS nvarchar(50)) AS PartAmount,
           CASE WHEN Debit <> 0 THEN [dbo].[SYS_AttachCamma](Debit) ELSE N'' END AS DebitAmount,
           CASE WHEN Credit <> 0 THEN [dbo].[SYS_AttachCamma](Credit) ELSE N'' END AS CreditAmount,
           Debit AS DebitAmount2, Credit AS CreditAmount2, Name, AccountHeadingID AS AccountHeaddingsID, FullCode, TotalID,
           CAST(VoucherItemID AS nvarchar(20)) AS VoucherItemID, CASE WHEN Debit > 0 THEN 1 ELSE 0 END AS Detect, Auto AS AutoVocher
    FROM [dbo].[VoucherBookItems](2, CAST(@TotalAccountingID AS nvarchar(20)), @DebitAmountFrom, @DebitAmountTo, @CreditAmountFrom, @CreditAmountTo,
                                  @VoucherNumberFrom, @VoucherNumberTo, @DateFrom, @DateTo, @Decsription, @CostCenterID)
    ORDER BY VoucherDate, VoucherNo, VoucherItemID;
END
GO

-- The book of a certain heading: its items in date order.
CREATE PROCEDURE [dbo].[spVoucherGetCertainBook]
    @CertainAccountingID int,
    @DebitAmountFrom decimal(18, 2) = NULL,
    @DebitAmountTo decimal(18, 2) = NULL,
    @CreditAmountFrom decimal(18, 2) = NULL,
    @CreditAmountTo decimal(18, 2) = NULL,
    @VoucherNumberFrom int = NULL,
    @VoucherNumberTo int = NULL,
    @DateFrom datetime = NULL,
    @DateTo datetime = NULL,
    @Decsription nvarchar(max),
    @CostCenterID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT 1 AS Orders, VoucherDate, VoucherID, VoucherNo, Description AS DescriptionS, CAST(NULL AS nvarchar(50)) AS PartAmount,
           CASE WHEN Debit <> 0 THEN [dbo].[SYS_AttachCamma](Debit) ELSE N'' END AS DebitAmount,
           CASE WHEN Credit <> 0 THEN [dbo].[SYS_AttachCamma](Credit) ELSE N'' END AS CreditAmount,
           Debit AS DebitAmount2, Credit AS CreditAmount2, Name, AccountHeadingID AS AccountHeaddingsID, FullCode, CertainID,
           CAST(VoucherItemID AS nvarchar(20)) AS VoucherItemID, CASE WHEN Debit > 0 THEN 1 ELSE 0 END AS Detect, Auto AS AutoVocher,
           CAST(ROW_NUMBER() OVER (ORDER BY VoucherDate, VoucherNo, VoucherItemID) AS int) AS rowNumber
    FROM [dbo].[VoucherBookItems](3, CAST(@CertainAccountingID AS nvarchar(20)), @DebitAmountFrom, @DebitAmountTo, @CreditAmountFrom, @CreditAmountTo,
                                  @VoucherNumberFrom, @VoucherNumberTo, @DateFrom, @DateTo, @Decsription, @CostCenterID)
    ORDER BY VoucherDate, VoucherNo, VoucherItemID;
END
GO

-- The book of one or more details headings ('12,15'): their items in date order.
CREATE PROCEDURE [dbo].[spVoucherGetDetailedBook]
    @DetailsAccountingID nvarchar(max),
    @DebitAmountFrom decimal(18, 2) = NULL,
    @DebitAmountTo decimal(18, 2) = NULL,
    @CreditAmountFrom decimal(18, 2) = NULL,
    @CreditAmountTo decimal(18, 2) = NULL,
    @VoucherNumberFrom int = NULL,
    @VoucherNumberTo int = NULL,
    @DateFrom datetime = NULL,
    @DateTo datetime = NULL,
    @Decsription nvarchar(max),
    @CostCenterID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT 1 AS Orders, VoucherID, VoucherNo, VoucherDate, Description AS DescriptionS, 0 AS PartAmount,
           CASE WHEN Debit <> 0 THEN [dbo].[SYS_AttachCamma](Debit) ELSE N'' END AS DebitAmount,
           CASE WHEN Credit <> 0 THEN [dbo].[SYS_AttachCamma](Credit) ELSE N'' END AS CreditAmount,
           Debit AS DebitAmount2, Credit AS CreditAmount2, Name, AccountHeadingID AS AccountHeaddingsID, FullCode, TotalID,
           CAST(VoucherItemID AS nvarchar(20)) AS VoucherItemID, CASE WHEN Debit > 0 THEN 1 ELSE 0 END AS Detect, Auto AS AutoVocher,
           ROW_NUMBER() OVER (ORDER BY VoucherDate, VoucherNo, VoucherItemID) AS rowNumber
    FROM [dbo].[VoucherBookItems](4, @DetailsAccountingID, @DebitAmountFrom, @DebitAmountTo, @CreditAmountFrom, @CreditAmountTo,
                                  @VoucherNumberFrom, @VoucherNumberTo, @DateFrom, @DateTo, @Decsription, @CostCenterID)
    ORDER BY VoucherDate, VoucherNo, VoucherItemID;
END
GO

-- The income in a period for the union's twenty percent: credit minus debit posted under the
-- headings of IncomeList (or under @TotalAccountingID when it is not 0). remain is its size;
-- detect is 0 for a credit balance and 1 otherwise.
CREATE PROCEDURE [dbo].[spVoucherGetIncomebyDate]
    @TotalAccountingID int,
    @DateFrom datetime,
    @DateTo datetime,
    @CostCenterId int
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Amount decimal(18, 2);
    SELECT @Amount = ISNULL(SUM(ISNULL(vi.CreditAmount, 0) - ISNULL(vi.DebitAmount, 0)), 0)
    FROM dbo.VoucherItem vi
    JOIN dbo.Voucher v ON v.VoucherID = vi.VoucherID AND ISNULL(v.IsDeleted, 0) = 0
    WHERE ISNULL(vi.IsDeleted, 0) = 0
      AND (@DateFrom IS NULL OR CAST(v.VoucherDate AS date) >= CAST(@DateFrom AS date))
      AND (@DateTo IS NULL OR CAST(v.VoucherDate AS date) <= CAST(@DateTo AS date))
      AND (ISNULL(@CostCenterId, 0) <= 0 OR vi.CostCenterID = @CostCenterId)
      AND EXISTS (SELECT 1 FROM [dbo].[AccountHeadingAncestors](vi.AccountHeadingID) up
                  WHERE (ISNULL(@TotalAccountingID, 0) = 0 AND up.AccountHeaddingsID IN (SELECT AccountHeaddingsID FROM dbo.IncomeList))
                     OR up.AccountHeaddingsID = @TotalAccountingID);
    SELECT ABS(@Amount) AS remain, CASE WHEN @Amount > 0 THEN 0 ELSE 1 END AS detect;
END
GO

-- Posts the union's twenty percent share: debit @AccountHeaddingsIdUnionCost and credit
-- @AccountHeaddingsIdUnion by @Amount, in the voucher the confirmation dialog chose
-- (spVoucherForOperation: @InputVoucherType 2 adds to the voucher numbered @InputVoucherID, 1 makes
-- a new voucher of type 0 dated @VoucherDate). The rows are plain voucher rows (operation 0).
-- @Done is the voucher id, or -3 / -2 (voucher, see spVoucherForOperation, whose -15 is -2 here), -4
-- when a heading is missing.
CREATE PROCEDURE [dbo].[spVoucherInsertInUnionTwentyPercent]
    @GuildID int,
    @UserID int,
    @InputVoucherType int,
    @InputVoucherID int,
    @VoucherDate datetime,
    @HaslisenceDate int,
    @InputDesc nvarchar(max),
    @Amount decimal(18, 2),
    @AccountHeaddingsIdUnionCost int,
    @AccountHeaddingsIdUnion int,
    @CostCenterId int,
    @Done int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    SET XACT_ABORT ON;
    IF ISNULL(@AccountHeaddingsIdUnionCost, 0) <= 0 OR ISNULL(@AccountHeaddingsIdUnion, 0) <= 0
    BEGIN
        SET @Done = -4;
        RETURN;
    END
    DECLARE @VoucherID int;
    BEGIN TRANSACTION;
    EXEC dbo.spVoucherForOperation @GuildID, @UserID, @InputVoucherType, @InputVoucherID, @VoucherDate, @HaslisenceDate, 0, @InputDesc, @VoucherID OUTPUT;
    IF @VoucherID <= 0
    BEGIN
        COMMIT TRANSACTION;
        -- The twenty percent screen reads -2 as the voucher-date error.
        SET @Done = CASE WHEN @VoucherID = -15 THEN -2 ELSE @VoucherID END;
        RETURN;
    END
    SET @CostCenterId = NULLIF(@CostCenterId, 0);
    INSERT INTO dbo.VoucherItem (GuildID, VoucherID, AccountHeadingID, Description, DebitAmount, CreditAmount, IsDeleted, ModifiedDate, VoucherOperationType, CostCenterID)
    VALUES (@GuildID, @VoucherID, @AccountHeaddingsIdUnionCost, @InputDesc, @Amount, 0, 0, GETDATE(), 0, @CostCenterId),
           (@GuildID, @VoucherID, @AccountHeaddingsIdUnion, @InputDesc, 0, @Amount, 0, GETDATE(), 0, @CostCenterId);
    EXEC dbo.spVoucherSetBalanceStatus @VoucherID;
    COMMIT TRANSACTION;
    SET @Done = @VoucherID;
END
GO

-- A summary voucher of a period: the debit and credit totals per total heading, debit rows
-- (orderType 1) before credit rows (orderType 2), amounts written with separators.
CREATE PROCEDURE [dbo].[spVoucherSummeryByDate]
    @FromDate datetime,
    @TODate datetime,
    @CostCenterId int
AS
BEGIN
    SET NOCOUNT ON;
    WITH Totals AS
    (
        SELECT t.AccountHeaddingsID, t.FullCode, t.Name, SUM(ISNULL(vi.DebitAmount, 0)) AS Debit, SUM(ISNULL(vi.CreditAmount, 0)) AS Credit
        FROM dbo.VoucherItem vi
        JOIN dbo.Voucher v ON v.VoucherID = vi.VoucherID AND ISNULL(v.IsDeleted, 0) = 0
        CROSS APPLY [dbo].[GetTotalOfAccountHeading](vi.AccountHeadingID) t
        WHERE ISNULL(vi.IsDeleted, 0) = 0
          AND (@FromDate IS NULL OR CAST(v.VoucherDate AS date) >= CAST(@FromDate AS date))
          AND (@TODate IS NULL OR CAST(v.VoucherDate AS date) <= CAST(@TODate AS date))
          AND (ISNULL(@CostCenterId, 0) <= 0 OR vi.CostCenterID = @CostCenterId)
        GROUP BY t.AccountHeaddingsID, t.FullCode, t.Name
    ),
    Sides AS
    (
        SELECT FullCode, Name, Debit AS Amount, 1 AS orderType FROM Totals WHERE Debit <> 0
        UNION ALL
        SELECT FullCode, Name, Credit, 2 FROM Totals WHERE Credit <> 0
    )
    SELECT ROW_NUMBER() OVER (ORDER BY orderType, FullCode) AS rownumber, FullCode, Name AS NameAccount,
           CASE WHEN orderType = 1 THEN [dbo].[SYS_AttachCamma](Amount) ELSE N'' END AS DebitAmount,
           CASE WHEN orderType = 2 THEN [dbo].[SYS_AttachCamma](Amount) ELSE N'' END AS CreditAmount,
           orderType
    FROM Sides
    ORDER BY orderType, FullCode;
END
GO
