-- Cheque procedures of the financial database: cheques, their history, cheque books (groups),
-- cheque print layouts, paid-cheque documents (PayCheque) and the vouchers made from cheque
-- operations (pass, change, pay).
-- A cheque with AmI_Drawer = 1 is one the guild wrote (type 2, paid); AmI_Drawer = 0 one it
-- received (type 1). A cheque written on a cheque-book leaf keeps ChequeNo empty and takes its
-- number from the leaf (ChequeGroup.ChequeGroupNumber). A cheque book is a ChequeGroup row with no
-- parent; its leaves are rows whose ChequeGroupParentID is the book, ChequeGroupStatus 1 marking a
-- used (or blocked) leaf. Statuses are the lookups of type 7 (received, issued, passed, not passed,
-- out, revoked). ChequeHistory keeps each status a cheque took, voucherId being the voucher item
-- that posted it (NULL while the voucher it came from is not saved yet).
-- Voucher items made here carry VoucherOperationType 2 (cheque change), 4 (pay cheque) or 5 (pass),
-- TBL_ID 8 (PayChequeItem, DetailId the item) or 9 (cheque book operation, DetailId the cheque).
-- Default accounts (DefaultAccounttings): 100 documents receivable, 101 documents payable.
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
GO

-- The cheque status lookup (type 7) with the given value; spaces, no-break spaces, zero-width
-- non-joiners and the Arabic/Persian Yeh and Kaf forms do not count in the compare.
CREATE FUNCTION [dbo].[fnChequeStatusID] (@Status nvarchar(200))
RETURNS int
AS
BEGIN
    RETURN (SELECT TOP (1) LookupID FROM dbo.[Lookup]
            WHERE LookupType = 7 AND ISNULL(IsDeleted, 0) = 0
              AND REPLACE(REPLACE(REPLACE([dbo].[fnCorrectYeKe](LookupValue), N' ', N''), NCHAR(160), N''), NCHAR(8204), N'')
                = REPLACE(REPLACE(REPLACE([dbo].[fnCorrectYeKe](@Status), N' ', N''), NCHAR(160), N''), NCHAR(8204), N'')
            ORDER BY LookupID);
END
GO

-- The heading set as a default account of the given type (DefaultAccounttings), when it is live.
CREATE FUNCTION [dbo].[fnDefaultAccountHeading] (@DefaultAccountType int)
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

-- The voucher an operation posts to, as the voucher confirmation dialog chose it: @InputVoucherType
-- 2 is the voucher numbered @InputVoucherID (-3 when there is none, -15 when it is final under the
-- date licence); any other type makes a new voucher of type @VoucherType dated @VoucherDate
-- (spVoucherInsert: -15 when a final voucher has a later date).
CREATE PROCEDURE [dbo].[spVoucherForOperation]
    @GuildID int,
    @UserID int,
    @InputVoucherType int,
    @InputVoucherID int,
    @VoucherDate datetime,
    @HaslisenceDate int,
    @VoucherType int,
    @Description nvarchar(max),
    @VoucherID int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    SET @VoucherID = NULL;
    IF @InputVoucherType = 2
    BEGIN
        SELECT TOP (1) @VoucherID = VoucherID FROM dbo.Voucher
        WHERE VoucherNo = @InputVoucherID AND ISNULL(IsDeleted, 0) = 0
        ORDER BY VoucherID DESC;
        IF @VoucherID IS NULL
            SET @VoucherID = -3;
        ELSE IF @HaslisenceDate = 1 AND EXISTS (SELECT 1 FROM dbo.Voucher WHERE VoucherID = @VoucherID AND UltimateVoucher = 1)
            SET @VoucherID = -15;
        RETURN;
    END
    EXEC dbo.spVoucherInsert @GuildID = @GuildID, @VoucherDate = @VoucherDate, @voucherType = @VoucherType, @BalanceStatus = 1,
         @VoucherDescription = @Description, @ModifiedBy = @UserID, @HaslisenceDate = @HaslisenceDate, @VoucherID = @VoucherID OUTPUT;
END
GO

-- Sets a voucher's BalanceStatus from its live items (1 when debits equal credits).
CREATE PROCEDURE [dbo].[spVoucherSetBalanceStatus]
    @VoucherID int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE v
    SET BalanceStatus = CASE WHEN ISNULL(s.Debit, 0) = ISNULL(s.Credit, 0) THEN 1 ELSE 0 END, ModifiedDate = GETDATE()
    FROM dbo.Voucher v
    OUTER APPLY (SELECT SUM(ISNULL(DebitAmount, 0)) AS Debit, SUM(ISNULL(CreditAmount, 0)) AS Credit
                 FROM dbo.VoucherItem WHERE VoucherID = v.VoucherID AND ISNULL(IsDeleted, 0) = 0) s
    WHERE v.VoucherID = @VoucherID;
END
GO

---------------------------------------------------------------------------------------------------
-- Cheques
---------------------------------------------------------------------------------------------------

-- Adds a cheque and returns its id as one row, or -2 when a live cheque of the same direction
-- already has this number on the same bank. A cheque-book leaf it is written on is marked used,
-- and the cheque gets a history row with its first status (no voucher yet).
CREATE PROCEDURE [dbo].[spChequeInsert]
    @ChequeGroupID int,
    @GuildID int,
    @Amount decimal(18, 2),
    @IssueDate datetime,
    @RegisteredDateTime datetime,
    @PayTo nvarchar(500),
    @PaymentReason nvarchar(500),
    @AmI_Drawer bit,
    @Drawer nvarchar(500),
    @AmI_Payee bit,
    @Payee nvarchar(500),
    @DraweeID int,
    @ChequeNo nvarchar(50),
    @BusinessLicenseID int,
    @ChequeStatusLID int,
    @Description nvarchar(max),
    @ModifiedBy int
AS
BEGIN
    SET NOCOUNT ON;
    SET @ChequeGroupID = NULLIF(@ChequeGroupID, 0);
    IF NULLIF(LTRIM(RTRIM(@ChequeNo)), N'') IS NOT NULL
       AND EXISTS (SELECT 1 FROM dbo.Cheque
                   WHERE ISNULL(IsDeleted, 0) = 0 AND AmI_Drawer = @AmI_Drawer AND DraweeID = @DraweeID
                     AND [dbo].[fnCorrectYeKe](LTRIM(RTRIM(ChequeNo))) = [dbo].[fnCorrectYeKe](LTRIM(RTRIM(@ChequeNo))))
    BEGIN
        SELECT CAST(-2 AS int) AS ChequeID;
        RETURN;
    END
    DECLARE @ChequeID bigint;
    INSERT INTO dbo.Cheque (ChequeGroupID, GuildID, Amount, IssueDate, RegisteredDateTime, PayTo, PaymentReason, AmI_Drawer, Drawer,
                            AmI_Payee, Payee, DraweeID, ChequeNo, BusinessLicenseID, ChequeStatusLID, Description, IsDeleted, ModifiedDate, ModifiedBy)
    VALUES (@ChequeGroupID, @GuildID, @Amount, @IssueDate, @RegisteredDateTime, @PayTo, @PaymentReason, @AmI_Drawer, @Drawer,
            @AmI_Payee, @Payee, @DraweeID, @ChequeNo, NULLIF(@BusinessLicenseID, 0), @ChequeStatusLID, @Description, 0, GETDATE(), @ModifiedBy);
    SET @ChequeID = SCOPE_IDENTITY();
    IF @ChequeGroupID IS NOT NULL
        UPDATE dbo.ChequeGroup SET ChequeGroupStatus = 1 WHERE ChequeGroupID = @ChequeGroupID;
    INSERT INTO dbo.ChequeHistory (ChequeID, Description, ChequeStatusLID, voucherId, IsDeleted)
    VALUES (@ChequeID, @Description, @ChequeStatusLID, NULL, 0);
    SELECT CAST(@ChequeID AS int) AS ChequeID;
END
GO

-- Changes a cheque and returns its id as one row, or -2 when another live cheque of the same
-- direction has this number on the same bank. Moving it to another cheque-book leaf frees the old
-- leaf and marks the new one used.
CREATE PROCEDURE [dbo].[spChequeUpdate]
    @ChequeID bigint,
    @ChequeGroupID int,
    @GuildID int,
    @Amount decimal(18, 2),
    @IssueDate datetime,
    @RegisteredDateTime datetime,
    @PayTo nvarchar(500),
    @PaymentReason nvarchar(500),
    @AmI_Drawer bit,
    @Drawer nvarchar(500),
    @AmI_Payee bit,
    @Payee nvarchar(500),
    @DraweeID int,
    @ChequeNo nvarchar(50),
    @BusinessLicenseID int,
    @ChequeStatusLID int,
    @Description nvarchar(max),
    @ModfiedBy int
AS
BEGIN
    SET NOCOUNT ON;
    SET @ChequeGroupID = NULLIF(@ChequeGroupID, 0);
    IF NULLIF(LTRIM(RTRIM(@ChequeNo)), N'') IS NOT NULL
       AND EXISTS (SELECT 1 FROM dbo.Cheque
                   WHERE ISNULL(IsDeleted, 0) = 0 AND ChequeID <> @ChequeID AND AmI_Drawer = @AmI_Drawer AND DraweeID = @DraweeID
                     AND [dbo].[fnCorrectYeKe](LTRIM(RTRIM(ChequeNo))) = [dbo].[fnCorrectYeKe](LTRIM(RTRIM(@ChequeNo))))
    BEGIN
        SELECT CAST(-2 AS bigint) AS ChequeID;
        RETURN;
    END
    DECLARE @OldGroupID int = (SELECT ChequeGroupID FROM dbo.Cheque WHERE ChequeID = @ChequeID);
    UPDATE dbo.Cheque
    SET ChequeGroupID = @ChequeGroupID, GuildID = @GuildID, Amount = @Amount, IssueDate = @IssueDate, RegisteredDateTime = @RegisteredDateTime,
        PayTo = @PayTo, PaymentReason = @PaymentReason, AmI_Drawer = @AmI_Drawer, Drawer = @Drawer, AmI_Payee = @AmI_Payee, Payee = @Payee,
        DraweeID = @DraweeID, ChequeNo = @ChequeNo, BusinessLicenseID = NULLIF(@BusinessLicenseID, 0), ChequeStatusLID = @ChequeStatusLID,
        Description = @Description, ModifiedDate = GETDATE(), ModifiedBy = @ModfiedBy
    WHERE ChequeID = @ChequeID;
    IF @@ROWCOUNT = 0
    BEGIN
        SELECT CAST(-1 AS bigint) AS ChequeID;
        RETURN;
    END
    IF ISNULL(@OldGroupID, 0) <> ISNULL(@ChequeGroupID, 0)
    BEGIN
        UPDATE dbo.ChequeGroup SET ChequeGroupStatus = 0 WHERE ChequeGroupID = @OldGroupID;
        UPDATE dbo.ChequeGroup SET ChequeGroupStatus = 1 WHERE ChequeGroupID = @ChequeGroupID;
    END
    SELECT @ChequeID AS ChequeID;
END
GO

-- One cheque of the guild.
CREATE PROCEDURE [dbo].[spChequeLoad]
    @ChequeID bigint,
    @GuildID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ChequeID, ChequeGroupID, GuildID, Amount, IssueDate, RegisteredDateTime, PayTo, PaymentReason, AmI_Drawer, Drawer,
           AmI_Payee, Payee, DraweeID, ChequeNo, BusinessLicenseID, ChequeStatusLID, Description, IsDeleted, ModifiedDate, ModifiedBy
    FROM dbo.Cheque
    WHERE ChequeID = @ChequeID AND (ISNULL(@GuildID, 0) = 0 OR GuildID = @GuildID);
END
GO

-- Deletes a cheque with its history and frees the cheque-book leaf it was written on.
CREATE PROCEDURE [dbo].[spChequeDelete]
    @ChequeID bigint,
    @GuildID int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.ChequeGroup SET ChequeGroupStatus = 0
    WHERE ChequeGroupID = (SELECT ChequeGroupID FROM dbo.Cheque WHERE ChequeID = @ChequeID AND (ISNULL(@GuildID, 0) = 0 OR GuildID = @GuildID));
    UPDATE dbo.Cheque SET IsDeleted = 1, ModifiedDate = GETDATE()
    WHERE ChequeID = @ChequeID AND (ISNULL(@GuildID, 0) = 0 OR GuildID = @GuildID);
    IF @@ROWCOUNT > 0
        UPDATE dbo.ChequeHistory SET IsDeleted = 1 WHERE ChequeID = @ChequeID;
END
GO

-- Deletes a cheque brought into a voucher row that was never saved: only a cheque that no saved
-- voucher item has posted yet; its cheque-book leaf is freed.
CREATE PROCEDURE [dbo].[spChequeDeleteInVoucher]
    @ChequeID bigint
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM dbo.ChequeHistory h JOIN dbo.VoucherItem vi ON vi.VoucherItemID = h.voucherId AND ISNULL(vi.IsDeleted, 0) = 0
               WHERE h.ChequeID = @ChequeID AND ISNULL(h.IsDeleted, 0) = 0)
        RETURN;
    UPDATE dbo.ChequeGroup SET ChequeGroupStatus = 0
    WHERE ChequeGroupID = (SELECT ChequeGroupID FROM dbo.Cheque WHERE ChequeID = @ChequeID AND ISNULL(IsDeleted, 0) = 0);
    UPDATE dbo.Cheque SET IsDeleted = 1, ModifiedDate = GETDATE() WHERE ChequeID = @ChequeID;
    UPDATE dbo.ChequeHistory SET IsDeleted = 1 WHERE ChequeID = @ChequeID;
END
GO

-- Records that voucher item @voucherId posted the cheque with status @ChequeStatusLID: the history
-- row of the item it replaces (@OldvoucherId), else the cheque's row still waiting for a voucher,
-- else a new row; the cheque takes that status.
CREATE PROCEDURE [dbo].[spChequeHistoryUpdate]
    @ChequeID bigint,
    @ChequeStatusLID int,
    @voucherId int,
    @OldvoucherId int
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @HistoryID int;
    IF @OldvoucherId IS NOT NULL
        SELECT TOP (1) @HistoryID = ChequeHistoryId FROM dbo.ChequeHistory
        WHERE ChequeID = @ChequeID AND voucherId = @OldvoucherId AND ISNULL(IsDeleted, 0) = 0
        ORDER BY ChequeHistoryId DESC;
    IF @HistoryID IS NULL
        SELECT TOP (1) @HistoryID = ChequeHistoryId FROM dbo.ChequeHistory
        WHERE ChequeID = @ChequeID AND voucherId IS NULL AND ISNULL(IsDeleted, 0) = 0
        ORDER BY ChequeHistoryId DESC;
    IF @HistoryID IS NULL
        INSERT INTO dbo.ChequeHistory (ChequeID, Description, ChequeStatusLID, voucherId, IsDeleted)
        SELECT ChequeID, Description, @ChequeStatusLID, @voucherId, 0 FROM dbo.Cheque WHERE ChequeID = @ChequeID;
    ELSE
        UPDATE dbo.ChequeHistory SET ChequeStatusLID = @ChequeStatusLID, voucherId = @voucherId WHERE ChequeHistoryId = @HistoryID;
    UPDATE dbo.Cheque SET ChequeStatusLID = @ChequeStatusLID, ModifiedDate = GETDATE() WHERE ChequeID = @ChequeID;
END
GO

-- Changes the status of the cheques in @ChequeIDs ('12,15') to @Status. @flag 1 takes back the
-- last operation (pass or revoke) of each cheque: its history row and the voucher items that
-- operation posted are deleted. Any other flag adds a history row for voucher item @VoucherId.
-- @Done is 1; for flag 1 -2 when a cheque is neither passed nor revoked, -3 when its last status has
-- no voucher, -4 when that voucher item is gone. Nothing changes unless every cheque passes.
CREATE PROCEDURE [dbo].[spChequeUpdatestatus]
    @ChequeIDs nvarchar(max),
    @Status int,
    @VoucherId int,
    @flag int,
    @Done int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    SET XACT_ABORT ON;
    SET @Done = NULL;
    DECLARE @Cheques TABLE (ChequeID bigint PRIMARY KEY, StatusLID int, HistoryID int, ItemID int, ItemLive bit);
    INSERT INTO @Cheques (ChequeID, StatusLID, HistoryID, ItemID, ItemLive)
    SELECT c.ChequeID, c.ChequeStatusLID, h.ChequeHistoryId, h.voucherId,
           CASE WHEN EXISTS (SELECT 1 FROM dbo.VoucherItem vi WHERE vi.VoucherItemID = h.voucherId AND ISNULL(vi.IsDeleted, 0) = 0) THEN 1 ELSE 0 END
    FROM dbo.Cheque c
    OUTER APPLY (SELECT TOP (1) ChequeHistoryId, voucherId FROM dbo.ChequeHistory
                 WHERE ChequeID = c.ChequeID AND ISNULL(IsDeleted, 0) = 0 ORDER BY ChequeHistoryId DESC) h
    WHERE ISNULL(c.IsDeleted, 0) = 0
      AND CAST(c.ChequeID AS nvarchar(20)) IN (SELECT ITEMS FROM [dbo].[SYS_Split_STR](@ChequeIDs, N','));

    IF @flag = 1
    BEGIN
        DECLARE @Passed int = [dbo].[fnChequeStatusID](N'پاس شده'), @Revoked int = [dbo].[fnChequeStatusID](N'باطل شده');
        IF NOT EXISTS (SELECT 1 FROM @Cheques) OR EXISTS (SELECT 1 FROM @Cheques WHERE StatusLID IS NULL OR StatusLID NOT IN (ISNULL(@Passed, -1), ISNULL(@Revoked, -1)))
            SET @Done = -2;
        ELSE IF EXISTS (SELECT 1 FROM @Cheques WHERE ItemID IS NULL)
            SET @Done = -3;
        ELSE IF EXISTS (SELECT 1 FROM @Cheques WHERE ItemLive = 0)
            SET @Done = -4;
        IF @Done IS NOT NULL
            RETURN;
        DECLARE @Vouchers TABLE (VoucherID int PRIMARY KEY);
        BEGIN TRANSACTION;
        INSERT INTO @Vouchers (VoucherID)
        SELECT DISTINCT vi.VoucherID FROM dbo.VoucherItem vi JOIN @Cheques c ON c.ItemID = vi.VoucherItemID;
        -- the item of the history row and the other items the same operation posted for the cheque
        UPDATE vi SET IsDeleted = 1, ModifiedDate = GETDATE()
        FROM dbo.VoucherItem vi
        JOIN dbo.VoucherItem hi ON hi.VoucherID = vi.VoucherID
        JOIN @Cheques c ON c.ItemID = hi.VoucherItemID
        WHERE vi.VoucherItemID = hi.VoucherItemID
           OR (vi.TBL_ID = 9 AND hi.TBL_ID = 9 AND vi.DetailId = c.ChequeID AND vi.VoucherOperationType = hi.VoucherOperationType);
        UPDATE h SET IsDeleted = 1 FROM dbo.ChequeHistory h JOIN @Cheques c ON c.HistoryID = h.ChequeHistoryId;
        UPDATE ch SET ChequeStatusLID = @Status, ModifiedDate = GETDATE() FROM dbo.Cheque ch JOIN @Cheques c ON c.ChequeID = ch.ChequeID;
        DECLARE @V int = (SELECT MIN(VoucherID) FROM @Vouchers);
        WHILE @V IS NOT NULL
        BEGIN
            EXEC dbo.spVoucherSetBalanceStatus @VoucherID = @V;
            SET @V = (SELECT MIN(VoucherID) FROM @Vouchers WHERE VoucherID > @V);
        END
        COMMIT TRANSACTION;
        SET @Done = 1;
        RETURN;
    END

    BEGIN TRANSACTION;
    UPDATE ch SET ChequeStatusLID = @Status, ModifiedDate = GETDATE() FROM dbo.Cheque ch JOIN @Cheques c ON c.ChequeID = ch.ChequeID;
    INSERT INTO dbo.ChequeHistory (ChequeID, Description, ChequeStatusLID, voucherId, IsDeleted)
    SELECT ch.ChequeID, ch.Description, @Status, @VoucherId, 0 FROM dbo.Cheque ch JOIN @Cheques c ON c.ChequeID = ch.ChequeID;
    COMMIT TRANSACTION;
    SET @Done = 1;
END
GO

-- The cheque book: every live cheque matching the filters (NULL or empty: no filter), with its
-- bank, member, status and the voucher of its last status. @ChequeType '1' received, '2' paid,
-- '2,1' both; @ChequeStatus a list of status lookup ids. ChequeType is 1 or 2; VerificationStatus
-- is 1 once a saved voucher has posted the cheque; autoCheque is the cheque id when an operation
-- (membership payment, paid-cheque document) made it, else 0.
CREATE PROCEDURE [dbo].[spChequeGetChequeBook]
    @GuildId int,
    @ChequeNo nvarchar(50),
    @IssueDateFrom datetime,
    @IssueDateTo datetime,
    @AmountFrom decimal(18, 2),
    @amountTo decimal(18, 2),
    @Description nvarchar(max),
    @PaymentReason nvarchar(500),
    @ChequeType nvarchar(50),
    @ChequeStatus nvarchar(max),
    @ChequeDrawer nvarchar(500)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT c.ChequeID, c.GuildID, c.Amount, c.IssueDate, c.AmI_Drawer, c.Drawer, c.AmI_Payee, c.Payee, c.DraweeID, c.PaymentReason,
           COALESCE(NULLIF(c.ChequeNo, N''), cg.ChequeGroupNumber) AS ChequeNo, c.BusinessLicenseID, c.ChequeStatusLID, c.Description,
           CASE WHEN c.AmI_Drawer = 1 THEN N'پرداختی' ELSE N'دریافتی' END AS [Type],
           CASE WHEN c.AmI_Drawer = 1 THEN 2 ELSE 1 END AS ChequeType,
           st.LookupValue AS ChequeStatusValue, b.Title AS BankName, bl.BusinessSignTitle,
           CASE WHEN doc.VoucherItemID IS NULL THEN 0 ELSE 1 END AS VerificationStatus,
           doc.VoucherNo AS DocumentNo,
           CASE WHEN EXISTS (SELECT 1 FROM dbo.MembershipPaymentMethods m WHERE m.ChequeID = c.ChequeID AND ISNULL(m.IsDeleted, 0) = 0)
                  OR EXISTS (SELECT 1 FROM dbo.MembershipPayment p WHERE p.ChequeID = c.ChequeID AND ISNULL(p.IsDeleted, 0) = 0)
                  OR EXISTS (SELECT 1 FROM dbo.PayChequeItem pi WHERE pi.ChequeID = c.ChequeID AND ISNULL(pi.IsDeleted, 0) = 0)
                THEN c.ChequeID ELSE CAST(0 AS bigint) END AS autoCheque,
           doc.VoucherType, doc.VoucherItemID AS voucheritemId, doc.CostCenterID AS costcenterid, cc.CostCenterName
    FROM dbo.Cheque c
    LEFT JOIN dbo.ChequeGroup cg ON cg.ChequeGroupID = c.ChequeGroupID
    LEFT JOIN dbo.[Lookup] st ON st.LookupID = c.ChequeStatusLID
    LEFT JOIN dbo.Bank b ON b.BankID = c.DraweeID
    LEFT JOIN dbo.BusinessLicense bl ON bl.BusinessLicenseID = c.BusinessLicenseID
    OUTER APPLY (SELECT TOP (1) vi.VoucherItemID, vi.CostCenterID, v.VoucherNo, v.VoucherType
                 FROM dbo.ChequeHistory h
                 JOIN dbo.VoucherItem vi ON vi.VoucherItemID = h.voucherId AND ISNULL(vi.IsDeleted, 0) = 0
                 JOIN dbo.Voucher v ON v.VoucherID = vi.VoucherID AND ISNULL(v.IsDeleted, 0) = 0
                 WHERE h.ChequeID = c.ChequeID AND ISNULL(h.IsDeleted, 0) = 0
                 ORDER BY h.ChequeHistoryId DESC) doc
    LEFT JOIN dbo.CostCenter cc ON cc.CostCenterId = doc.CostCenterID
    WHERE ISNULL(c.IsDeleted, 0) = 0
      AND (ISNULL(@ChequeNo, N'') = N'' OR COALESCE(NULLIF(c.ChequeNo, N''), cg.ChequeGroupNumber) LIKE N'%' + @ChequeNo + N'%')
      AND (@IssueDateFrom IS NULL OR CAST(c.IssueDate AS date) >= CAST(@IssueDateFrom AS date))
      AND (@IssueDateTo IS NULL OR CAST(c.IssueDate AS date) <= CAST(@IssueDateTo AS date))
      AND (@AmountFrom IS NULL OR c.Amount >= @AmountFrom)
      AND (@amountTo IS NULL OR c.Amount <= @amountTo)
      AND (ISNULL(@Description, N'') = N'' OR [dbo].[fnCorrectYeKe](c.Description) LIKE N'%' + [dbo].[fnCorrectYeKe](@Description) + N'%')
      AND (ISNULL(@PaymentReason, N'') = N'' OR [dbo].[fnCorrectYeKe](c.PaymentReason) LIKE N'%' + [dbo].[fnCorrectYeKe](@PaymentReason) + N'%')
      AND (ISNULL(@ChequeType, N'') = N''
           OR CASE WHEN c.AmI_Drawer = 1 THEN N'2' ELSE N'1' END IN (SELECT ITEMS FROM [dbo].[SYS_Split_STR](@ChequeType, N',')))
      AND (ISNULL(@ChequeStatus, N'') = N''
           OR CAST(c.ChequeStatusLID AS nvarchar(20)) IN (SELECT ITEMS FROM [dbo].[SYS_Split_STR](@ChequeStatus, N',')))
      AND (ISNULL(@ChequeDrawer, N'') = N'' OR [dbo].[fnCorrectYeKe](c.Drawer) LIKE N'%' + [dbo].[fnCorrectYeKe](@ChequeDrawer) + N'%')
    ORDER BY c.IssueDate, c.ChequeID;
END
GO

-- The statuses a cheque took, oldest first, with the voucher that posted each.
CREATE PROCEDURE [dbo].[spLoadChequeHistoryId]
    @ChequeID int,
    @GuildID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT h.ChequeHistoryId, c.ChequeID, COALESCE(v.VoucherDate, c.RegisteredDateTime, c.IssueDate) AS IssueDate, v.VoucherNo,
           ISNULL(vi.Description, h.Description) AS Description, st.LookupValue AS chequeStatus
    FROM dbo.ChequeHistory h
    JOIN dbo.Cheque c ON c.ChequeID = h.ChequeID
    LEFT JOIN dbo.VoucherItem vi ON vi.VoucherItemID = h.voucherId AND ISNULL(vi.IsDeleted, 0) = 0
    LEFT JOIN dbo.Voucher v ON v.VoucherID = vi.VoucherID AND ISNULL(v.IsDeleted, 0) = 0
    LEFT JOIN dbo.[Lookup] st ON st.LookupID = h.ChequeStatusLID
    WHERE h.ChequeID = @ChequeID AND ISNULL(h.IsDeleted, 0) = 0
      AND (ISNULL(@GuildID, 0) = 0 OR c.GuildID = @GuildID)
    ORDER BY h.ChequeHistoryId;
END
GO

-- Free cheques of a direction (1 received, 2 paid: status received / issued) whose number contains
-- @chequNo, for a voucher row to take; result is 1 for each. When none matches, one row with
-- result 0 and ChequeID 0.
CREATE PROCEDURE [dbo].[spLoadChequeByTypeNumber]
    @ChequeType int,
    @chequNo nvarchar(50)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Free int = [dbo].[fnChequeStatusID](CASE WHEN @ChequeType = 2 THEN N'صادر شده' ELSE N'دریافت شده' END);
    SELECT 1 AS result, c.ChequeID, c.ChequeGroupID, c.GuildID, c.Amount, c.IssueDate, c.RegisteredDateTime, c.PayTo, c.PaymentReason,
           c.AmI_Drawer, c.Drawer, c.AmI_Payee, c.Payee, c.DraweeID, COALESCE(NULLIF(c.ChequeNo, N''), cg.ChequeGroupNumber) AS ChequeNo,
           c.BusinessLicenseID, c.ChequeStatusLID, c.Description, c.IsDeleted, c.ModifiedDate, c.ModifiedBy, b.Title AS bankName
    INTO #Found
    FROM dbo.Cheque c
    LEFT JOIN dbo.ChequeGroup cg ON cg.ChequeGroupID = c.ChequeGroupID
    LEFT JOIN dbo.Bank b ON b.BankID = c.DraweeID
    WHERE ISNULL(c.IsDeleted, 0) = 0
      AND c.AmI_Drawer = CASE WHEN @ChequeType = 2 THEN 1 ELSE 0 END
      AND c.ChequeStatusLID = @Free
      AND COALESCE(NULLIF(c.ChequeNo, N''), cg.ChequeGroupNumber) LIKE N'%' + ISNULL(@chequNo, N'') + N'%';
    IF EXISTS (SELECT 1 FROM #Found)
        SELECT * FROM #Found ORDER BY IssueDate, ChequeID;
    ELSE
        SELECT 0 AS result, CAST(0 AS bigint) AS ChequeID, CAST(NULL AS int) AS ChequeGroupID, 0 AS GuildID, CAST(0 AS decimal(18, 2)) AS Amount,
               GETDATE() AS IssueDate, CAST(NULL AS datetime) AS RegisteredDateTime, CAST(NULL AS nvarchar(500)) AS PayTo,
               CAST(NULL AS nvarchar(500)) AS PaymentReason, CAST(0 AS bit) AS AmI_Drawer, CAST(NULL AS nvarchar(500)) AS Drawer,
               CAST(0 AS bit) AS AmI_Payee, CAST(NULL AS nvarchar(500)) AS Payee, 0 AS DraweeID, CAST(NULL AS nvarchar(50)) AS ChequeNo,
               CAST(NULL AS int) AS BusinessLicenseID, CAST(NULL AS int) AS ChequeStatusLID, CAST(NULL AS nvarchar(max)) AS Description,
               CAST(NULL AS bit) AS IsDeleted, GETDATE() AS ModifiedDate, CAST(NULL AS int) AS ModifiedBy, CAST(NULL AS nvarchar(500)) AS bankName;
END
GO

-- Paid cheques not yet passed, out or revoked, for printing (number containing @ChequeNo; NULL:
-- all), with the membership payment or paid-cheque document they belong to.
CREATE PROCEDURE [dbo].[spLoadListFreeCheques]
    @ChequeNo nvarchar(50)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT c.Amount, c.IssueDate, c.PayTo, c.PaymentReason, COALESCE(NULLIF(c.ChequeNo, N''), cg.ChequeGroupNumber) AS ChequeNo, c.ChequeID,
           (SELECT TOP (1) m.MembershipPaymentID FROM dbo.MembershipPaymentMethods m WHERE m.ChequeID = c.ChequeID AND ISNULL(m.IsDeleted, 0) = 0) AS MembershipPaymentID,
           (SELECT TOP (1) pi.PayChequeID FROM dbo.PayChequeItem pi WHERE pi.ChequeID = c.ChequeID AND ISNULL(pi.IsDeleted, 0) = 0) AS PayChequeID,
           c.AmI_Drawer
    FROM dbo.Cheque c
    LEFT JOIN dbo.ChequeGroup cg ON cg.ChequeGroupID = c.ChequeGroupID
    WHERE ISNULL(c.IsDeleted, 0) = 0 AND c.AmI_Drawer = 1
      AND ISNULL(c.ChequeStatusLID, 0) NOT IN (ISNULL([dbo].[fnChequeStatusID](N'پاس شده'), -1), ISNULL([dbo].[fnChequeStatusID](N'خارج شده'), -1),
                                               ISNULL([dbo].[fnChequeStatusID](N'باطل شده'), -1))
      AND (ISNULL(@ChequeNo, N'') = N'' OR COALESCE(NULLIF(c.ChequeNo, N''), cg.ChequeGroupNumber) LIKE N'%' + @ChequeNo + N'%')
    ORDER BY c.IssueDate, c.ChequeID;
END
GO

-- Paid cheques for the cheque print screen (number containing @ChequeNo; NULL: all).
CREATE PROCEDURE [dbo].[spLoadListPayChequeForPrint]
    @ChequeNo nvarchar(50)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT c.Amount, c.IssueDate, c.PayTo, c.PaymentReason, COALESCE(NULLIF(c.ChequeNo, N''), cg.ChequeGroupNumber) AS ChequeNo
    FROM dbo.Cheque c
    LEFT JOIN dbo.ChequeGroup cg ON cg.ChequeGroupID = c.ChequeGroupID
    WHERE ISNULL(c.IsDeleted, 0) = 0 AND c.AmI_Drawer = 1
      AND (ISNULL(@ChequeNo, N'') = N'' OR COALESCE(NULLIF(c.ChequeNo, N''), cg.ChequeGroupNumber) LIKE N'%' + @ChequeNo + N'%')
    ORDER BY c.IssueDate DESC, c.ChequeID DESC;
END
GO

-- Cheques due: live received or issued cheques, not yet passed, out or revoked, whose due date
-- (IssueDate) is today or past, soonest first. DocumentNo is the voucher of the cheque's last
-- status (0 when none) and HasDoc 1 when there is one.
CREATE PROCEDURE [dbo].[spRememberChaquesByIssuDate]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ISNULL(bl.BusinessSignTitle, N'') AS BusinessSignTitle, c.IssueDate, c.Amount, c.PayTo,
           COALESCE(NULLIF(c.ChequeNo, N''), cg.ChequeGroupNumber) AS ChequeNo, c.ChequeID, st.LookupValue AS [status], b.Title AS BankTitle,
           c.GuildID, ISNULL(doc.VoucherNo, 0) AS DocumentNo, CASE WHEN doc.VoucherNo IS NULL THEN 0 ELSE 1 END AS HasDoc,
           c.AmI_Drawer, c.AmI_Payee, c.Drawer, CASE WHEN c.AmI_Drawer = 1 THEN N'پرداختی' ELSE N'دریافتی' END AS [Type], c.Description AS [description]
    FROM dbo.Cheque c
    LEFT JOIN dbo.ChequeGroup cg ON cg.ChequeGroupID = c.ChequeGroupID
    LEFT JOIN dbo.[Lookup] st ON st.LookupID = c.ChequeStatusLID
    LEFT JOIN dbo.Bank b ON b.BankID = c.DraweeID
    LEFT JOIN dbo.BusinessLicense bl ON bl.BusinessLicenseID = c.BusinessLicenseID
    OUTER APPLY (SELECT TOP (1) v.VoucherNo
                 FROM dbo.ChequeHistory h
                 JOIN dbo.VoucherItem vi ON vi.VoucherItemID = h.voucherId AND ISNULL(vi.IsDeleted, 0) = 0
                 JOIN dbo.Voucher v ON v.VoucherID = vi.VoucherID AND ISNULL(v.IsDeleted, 0) = 0
                 WHERE h.ChequeID = c.ChequeID AND ISNULL(h.IsDeleted, 0) = 0
                 ORDER BY h.ChequeHistoryId DESC) doc
    WHERE ISNULL(c.IsDeleted, 0) = 0
      AND c.ChequeStatusLID IN ([dbo].[fnChequeStatusID](N'دریافت شده'), [dbo].[fnChequeStatusID](N'صادر شده'))
      AND CAST(c.IssueDate AS date) <= CAST(GETDATE() AS date)
    ORDER BY c.IssueDate, c.ChequeID;
END
GO

---------------------------------------------------------------------------------------------------
-- Cheque books (ChequeGroup)
---------------------------------------------------------------------------------------------------

-- Adds a cheque book of bank account @BankAccountID with a leaf for every number from
-- @ChequeGroupFromNumber to @ChequeGroupToNumber; a default book takes the default from the others.
CREATE PROCEDURE [dbo].[spChequeGroupInsert]
    @ChequeGroupFromNumber int,
    @ChequeGroupToNumber int,
    @BankAccountID int,
    @ChequeGroupDefault bit,
    @ChequeGroupID int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    SET XACT_ABORT ON;
    BEGIN TRANSACTION;
    IF @ChequeGroupDefault = 1
        UPDATE dbo.ChequeGroup SET ChequeGroupDefault = 0;
    INSERT INTO dbo.ChequeGroup (ChequeGroupNumber, BankAccountID, ChequeGroupStatus, IsActive, ChequeGroupParentID, ChequeGroupDefault)
    VALUES (NULL, @BankAccountID, 0, 1, NULL, @ChequeGroupDefault);
    SET @ChequeGroupID = SCOPE_IDENTITY();
    DECLARE @No int = @ChequeGroupFromNumber;
    WHILE @No <= @ChequeGroupToNumber
    BEGIN
        INSERT INTO dbo.ChequeGroup (ChequeGroupNumber, BankAccountID, ChequeGroupStatus, IsActive, ChequeGroupParentID, ChequeGroupDefault)
        VALUES (CAST(@No AS nvarchar(50)), @BankAccountID, 0, 1, @ChequeGroupID, @ChequeGroupDefault);
        SET @No += 1;
    END
    COMMIT TRANSACTION;
END
GO

-- Changes a cheque book's account, range and default: its leaves are made anew. Returns the book's
-- id as one row, or -2 when a leaf is used.
CREATE PROCEDURE [dbo].[spChequeGroupUpdate]
    @ChequeGroupFromNumber int,
    @ChequeGroupToNumber int,
    @BankAccountID int,
    @ChequeGroupID int,
    @ChequeGroupDefault bit
AS
BEGIN
    SET NOCOUNT ON;
    SET XACT_ABORT ON;
    IF EXISTS (SELECT 1 FROM dbo.ChequeGroup g WHERE g.ChequeGroupParentID = @ChequeGroupID
                 AND (ISNULL(g.ChequeGroupStatus, 0) = 1
                      OR EXISTS (SELECT 1 FROM dbo.Cheque c WHERE c.ChequeGroupID = g.ChequeGroupID AND ISNULL(c.IsDeleted, 0) = 0)))
    BEGIN
        SELECT -2 AS ChequeGroupID;
        RETURN;
    END
    BEGIN TRANSACTION;
    IF @ChequeGroupDefault = 1
        UPDATE dbo.ChequeGroup SET ChequeGroupDefault = 0;
    UPDATE dbo.ChequeGroup SET BankAccountID = @BankAccountID, ChequeGroupDefault = @ChequeGroupDefault WHERE ChequeGroupID = @ChequeGroupID;
    DELETE FROM dbo.ChequeGroup WHERE ChequeGroupParentID = @ChequeGroupID;
    DECLARE @No int = @ChequeGroupFromNumber;
    WHILE @No <= @ChequeGroupToNumber
    BEGIN
        INSERT INTO dbo.ChequeGroup (ChequeGroupNumber, BankAccountID, ChequeGroupStatus, IsActive, ChequeGroupParentID, ChequeGroupDefault)
        VALUES (CAST(@No AS nvarchar(50)), @BankAccountID, 0, 1, @ChequeGroupID, @ChequeGroupDefault);
        SET @No += 1;
    END
    COMMIT TRANSACTION;
    SELECT @ChequeGroupID AS ChequeGroupID;
END
GO

-- Deletes a cheque book with its leaves. done: 1, or -2 when a cheque is written on a leaf, -3
-- when there is no such book.
CREATE PROCEDURE [dbo].[spChequeGroupDelete]
    @ChequeGroupID int
AS
BEGIN
    SET NOCOUNT ON;
    IF NOT EXISTS (SELECT 1 FROM dbo.ChequeGroup WHERE ChequeGroupID = @ChequeGroupID)
        SELECT -3 AS done;
    ELSE IF EXISTS (SELECT 1 FROM dbo.Cheque c JOIN dbo.ChequeGroup g ON g.ChequeGroupID = c.ChequeGroupID
                    WHERE ISNULL(c.IsDeleted, 0) = 0 AND (g.ChequeGroupParentID = @ChequeGroupID OR g.ChequeGroupID = @ChequeGroupID))
        SELECT -2 AS done;
    ELSE
    BEGIN
        DELETE FROM dbo.ChequeGroup WHERE ChequeGroupParentID = @ChequeGroupID OR ChequeGroupID = @ChequeGroupID;
        SELECT 1 AS done;
    END
END
GO

-- The cheque books: range, leaves and free leaves, and the bank account.
CREATE PROCEDURE [dbo].[spLoadChequeGroup]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT g.BankAccountID, CAST(ISNULL(g.ChequeGroupDefault, 0) AS bit) AS ChequeGroupDefault, g.ChequeGroupID,
           CAST(l.FromNumber AS nvarchar(50)) AS FromNumber, CAST(l.ToNumber AS nvarchar(50)) AS ToNumber,
           l.CountCheque, l.CountFreeCheque,
           ISNULL(b.Title, N'') + N' [' + ISNULL(ba.AccountNumber, N'') + N']' AS AccountName
    FROM dbo.ChequeGroup g
    LEFT JOIN dbo.BankAccount ba ON ba.BankAccountID = g.BankAccountID
    LEFT JOIN dbo.Bank b ON b.BankID = ba.BankID
    OUTER APPLY (SELECT MIN(TRY_CAST(x.ChequeGroupNumber AS bigint)) AS FromNumber, MAX(TRY_CAST(x.ChequeGroupNumber AS bigint)) AS ToNumber,
                        COUNT(1) AS CountCheque,
                        SUM(CASE WHEN ISNULL(x.ChequeGroupStatus, 0) = 0
                                  AND NOT EXISTS (SELECT 1 FROM dbo.Cheque c WHERE c.ChequeGroupID = x.ChequeGroupID AND ISNULL(c.IsDeleted, 0) = 0)
                                 THEN 1 ELSE 0 END) AS CountFreeCheque
                 FROM dbo.ChequeGroup x WHERE x.ChequeGroupParentID = g.ChequeGroupID) l
    WHERE g.ChequeGroupParentID IS NULL
    ORDER BY g.ChequeGroupID;
END
GO

-- The leaves of the active cheque books that a cheque can be written on (free) or is written on
-- (isUsed 1), with their bank account, bank and the account's heading; the default book first.
CREATE PROCEDURE [dbo].[spLoadChequeGroupSerials]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT x.ChequeGroupID, x.ChequeGroupNumber, u.isUsed, x.BankAccountID, ba.BankID, ba.AccountHeadingID
    FROM dbo.ChequeGroup x
    JOIN dbo.ChequeGroup g ON g.ChequeGroupID = x.ChequeGroupParentID AND ISNULL(g.IsActive, 1) = 1
    LEFT JOIN dbo.BankAccount ba ON ba.BankAccountID = x.BankAccountID
    CROSS APPLY (SELECT CASE WHEN EXISTS (SELECT 1 FROM dbo.Cheque c WHERE c.ChequeGroupID = x.ChequeGroupID AND ISNULL(c.IsDeleted, 0) = 0)
                             THEN 1 ELSE 0 END AS isUsed) u
    WHERE ISNULL(x.IsActive, 1) = 1 AND (ISNULL(x.ChequeGroupStatus, 0) = 0 OR u.isUsed = 1)
    ORDER BY u.isUsed, ISNULL(g.ChequeGroupDefault, 0) DESC, g.ChequeGroupID, TRY_CAST(x.ChequeGroupNumber AS bigint);
END
GO

---------------------------------------------------------------------------------------------------
-- Cheque print layouts
---------------------------------------------------------------------------------------------------

-- Adds a cheque print layout; its id comes back in @ChequeConfigID.
CREATE PROCEDURE [dbo].[SpInsertChequeConfig]
    @Name nvarchar(500),
    @DateInNumberTop int,
    @DateInNumberLeft int,
    @DateInStringTop int,
    @DateInStringLeft int,
    @DateInStringCharacter nvarchar(500),
    @MoneyInNumberTop int,
    @MoneyInNumberLeft int,
    @MoneyInNumberCharacter nvarchar(50),
    @MoneyInStringTop int,
    @MoneyInStringLeft int,
    @MoneyInStringCharacter nvarchar(500),
    @PayToNameTop int,
    @PayToNameleft int,
    @PayToNameCharacter nvarchar(500),
    @PayToNationalCodeTop int,
    @PayToNationalCodeLeft int,
    @PayToNationalCodeCharacter nvarchar(50),
    @ChequeConfigID int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.ChequeConfig (Name, DateInNumberTop, DateInNumberLeft, DateInStringTop, DateInStringLeft, DateInStringCharacter,
                                  MoneyInNumberTop, MoneyInNumberLeft, MoneyInNumberCharacter, MoneyInStringTop, MoneyInStringLeft,
                                  MoneyInStringCharacter, PayToNameTop, PayToNameLeft, PayToNameCharacter, PayToNationalCodeTop,
                                  PayToNationalCodeLeft, PayToNationalCodeCharacter)
    VALUES (@Name, @DateInNumberTop, @DateInNumberLeft, @DateInStringTop, @DateInStringLeft, @DateInStringCharacter,
            @MoneyInNumberTop, @MoneyInNumberLeft, @MoneyInNumberCharacter, @MoneyInStringTop, @MoneyInStringLeft,
            @MoneyInStringCharacter, @PayToNameTop, @PayToNameleft, @PayToNameCharacter, @PayToNationalCodeTop,
            @PayToNationalCodeLeft, @PayToNationalCodeCharacter);
    SET @ChequeConfigID = SCOPE_IDENTITY();
END
GO

-- Changes a cheque print layout; @ID is its id, or -1 when there is no such layout.
CREATE PROCEDURE [dbo].[SpUpdateChequeConfig]
    @Name nvarchar(500),
    @DateInNumberTop int,
    @DateInNumberLeft int,
    @DateInStringTop int,
    @DateInStringLeft int,
    @DateInStringCharacter nvarchar(500),
    @MoneyInNumberTop int,
    @MoneyInNumberLeft int,
    @MoneyInNumberCharacter nvarchar(50),
    @MoneyInStringTop int,
    @MoneyInStringLeft int,
    @MoneyInStringCharacter nvarchar(500),
    @PayToNameTop int,
    @PayToNameleft int,
    @PayToNameCharacter nvarchar(500),
    @PayToNationalCodeTop int,
    @PayToNationalCodeLeft int,
    @PayToNationalCodeCharacter nvarchar(50),
    @ChequeConfigID int,
    @ID int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.ChequeConfig
    SET Name = @Name, DateInNumberTop = @DateInNumberTop, DateInNumberLeft = @DateInNumberLeft, DateInStringTop = @DateInStringTop,
        DateInStringLeft = @DateInStringLeft, DateInStringCharacter = @DateInStringCharacter, MoneyInNumberTop = @MoneyInNumberTop,
        MoneyInNumberLeft = @MoneyInNumberLeft, MoneyInNumberCharacter = @MoneyInNumberCharacter, MoneyInStringTop = @MoneyInStringTop,
        MoneyInStringLeft = @MoneyInStringLeft, MoneyInStringCharacter = @MoneyInStringCharacter, PayToNameTop = @PayToNameTop,
        PayToNameLeft = @PayToNameleft, PayToNameCharacter = @PayToNameCharacter, PayToNationalCodeTop = @PayToNationalCodeTop,
        PayToNationalCodeLeft = @PayToNationalCodeLeft, PayToNationalCodeCharacter = @PayToNationalCodeCharacter
    WHERE ChequeConfigID = @ChequeConfigID;
    SET @ID = CASE WHEN @@ROWCOUNT > 0 THEN @ChequeConfigID ELSE -1 END;
END
GO

-- One cheque print layout, or all of them when @ChequeConfigID is 0.
CREATE PROCEDURE [dbo].[SpLoadChequeConfig]
    @ChequeConfigID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ChequeConfigID, Name AS [name], DateInNumberTop, DateInNumberLeft, DateInStringTop, DateInStringLeft, DateInStringCharacter,
           MoneyInNumberTop, MoneyInNumberLeft, MoneyInNumberCharacter, MoneyInStringTop, MoneyInStringLeft, MoneyInStringCharacter,
           PayToNameTop, PayToNameLeft, PayToNameCharacter, PayToNationalCodeTop, PayToNationalCodeLeft, PayToNationalCodeCharacter
    FROM dbo.ChequeConfig
    WHERE ISNULL(@ChequeConfigID, 0) = 0 OR ChequeConfigID = @ChequeConfigID
    ORDER BY ChequeConfigID;
END
GO

---------------------------------------------------------------------------------------------------
-- Paid-cheque documents (PayCheque, PayChequeItem)
---------------------------------------------------------------------------------------------------

-- Adds a paid-cheque document; its id comes back in @PayChequeID.
CREATE PROCEDURE [dbo].[spPayChequeInsert]
    @GuildID int,
    @ModifiedDate datetime,
    @ModifiedBy int,
    @PayChequePassOrPay int,
    @TotalAmount decimal(18, 2),
    @TotalDescription nvarchar(max),
    @CostCenterId int,
    @PayChequeID int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.PayCheque (GuildID, IsDeleted, ModifiedDate, ModifiedBy, PayChequePassOrPay, TotalAmount, TotalDescription, CostCenterId)
    VALUES (@GuildID, 0, ISNULL(@ModifiedDate, GETDATE()), @ModifiedBy, @PayChequePassOrPay, @TotalAmount, @TotalDescription, NULLIF(@CostCenterId, 0));
    SET @PayChequeID = SCOPE_IDENTITY();
END
GO

-- Changes a paid-cheque document's header.
CREATE PROCEDURE [dbo].[spPayChequeUpdate]
    @ModifiedBy int,
    @ModifiedDate datetime,
    @PayChequePassOrPay int,
    @TotalAmount decimal(18, 2),
    @TotalDescription nvarchar(max),
    @PayChequeID int,
    @CostCenterId int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.PayCheque
    SET ModifiedBy = @ModifiedBy, ModifiedDate = ISNULL(@ModifiedDate, ModifiedDate), PayChequePassOrPay = @PayChequePassOrPay,
        TotalAmount = @TotalAmount, TotalDescription = @TotalDescription, CostCenterId = NULLIF(@CostCenterId, 0)
    WHERE PayChequeID = @PayChequeID;
END
GO

-- Adds a line to a paid-cheque document (@ChequeID 0: a line with no cheque); its id comes back in
-- @PayChequeItemID.
CREATE PROCEDURE [dbo].[spPayChequeItemInsert]
    @PayChequeID int,
    @ChequeID int,
    @AccountHeaddingsID int,
    @Amount decimal(18, 2),
    @IsDirectlyBank int,
    @description nvarchar(max),
    @NationalCode nvarchar(50),
    @SayadNumber nvarchar(50),
    @PayChequeItemID int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.PayChequeItem (PayChequeID, ChequeID, AccountHeaddingsID, Amount, ModifiedDate, IsDeleted, IsDirectlyBank, Description, NationalCode, SayadNumber)
    VALUES (@PayChequeID, ISNULL(@ChequeID, 0), @AccountHeaddingsID, @Amount, GETDATE(), 0, @IsDirectlyBank, @description, @NationalCode, @SayadNumber);
    SET @PayChequeItemID = SCOPE_IDENTITY();
END
GO

-- Changes a line of a paid-cheque document.
CREATE PROCEDURE [dbo].[spPayChequeItemUpdate]
    @PayChequeID int,
    @ChequeID int,
    @AccountHeaddingsID int,
    @Amount decimal(18, 2),
    @IsDirectlyBank int,
    @PayChequeItemID int,
    @description nvarchar(max),
    @NationalCode nvarchar(50),
    @SayadNumber nvarchar(50)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.PayChequeItem
    SET PayChequeID = @PayChequeID, ChequeID = ISNULL(@ChequeID, 0), AccountHeaddingsID = @AccountHeaddingsID, Amount = @Amount,
        IsDirectlyBank = @IsDirectlyBank, Description = @description, NationalCode = @NationalCode, SayadNumber = @SayadNumber, ModifiedDate = GETDATE()
    WHERE PayChequeItemID = @PayChequeItemID;
END
GO

-- The paid-cheque documents registered from @fromdate to @todate whose description contains
-- @TotalDescription and that have a cheque whose number contains @chequeNo (NULL or empty: no
-- filter), with their voucher, cheque numbers and debited accounts.
CREATE PROCEDURE [dbo].[spLoadPayCheque]
    @fromdate datetime,
    @todate datetime,
    @TotalDescription nvarchar(max),
    @chequeNo nvarchar(50)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT p.PayChequeID, p.ModifiedDate, p.TotalAmount, p.TotalDescription,
           (SELECT TOP (1) v.VoucherNo FROM dbo.VoucherItem vi
            JOIN dbo.Voucher v ON v.VoucherID = vi.VoucherID AND ISNULL(v.IsDeleted, 0) = 0
            JOIN dbo.PayChequeItem pi ON pi.PayChequeItemID = vi.DetailId AND pi.PayChequeID = p.PayChequeID
            WHERE vi.TBL_ID = 8 AND ISNULL(vi.IsDeleted, 0) = 0) AS VoucherNo,
           STUFF((SELECT N', ' + COALESCE(NULLIF(c.ChequeNo, N''), cg.ChequeGroupNumber)
                  FROM dbo.PayChequeItem pi JOIN dbo.Cheque c ON c.ChequeID = pi.ChequeID
                  LEFT JOIN dbo.ChequeGroup cg ON cg.ChequeGroupID = c.ChequeGroupID
                  WHERE pi.PayChequeID = p.PayChequeID AND ISNULL(pi.IsDeleted, 0) = 0
                  ORDER BY pi.PayChequeItemID FOR XML PATH(''), TYPE).value('.', 'nvarchar(max)'), 1, 2, N'') AS chequeNo,
           STUFF((SELECT N', ' + ISNULL(c.PaymentReason, N'')
                  FROM dbo.PayChequeItem pi JOIN dbo.Cheque c ON c.ChequeID = pi.ChequeID
                  WHERE pi.PayChequeID = p.PayChequeID AND ISNULL(pi.IsDeleted, 0) = 0
                  ORDER BY pi.PayChequeItemID FOR XML PATH(''), TYPE).value('.', 'nvarchar(max)'), 1, 2, N'') AS chequeDesc,
           STUFF((SELECT N', ' + a.Name
                  FROM dbo.PayChequeItem pi JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = pi.AccountHeaddingsID
                  WHERE pi.PayChequeID = p.PayChequeID AND ISNULL(pi.IsDeleted, 0) = 0
                  ORDER BY pi.PayChequeItemID FOR XML PATH(''), TYPE).value('.', 'nvarchar(max)'), 1, 2, N'') AS bedAccountName,
           p.CostCenterId, cc.CostCenterName
    FROM dbo.PayCheque p
    LEFT JOIN dbo.CostCenter cc ON cc.CostCenterId = p.CostCenterId
    WHERE ISNULL(p.IsDeleted, 0) = 0
      AND (@fromdate IS NULL OR CAST(p.ModifiedDate AS date) >= CAST(@fromdate AS date))
      AND (@todate IS NULL OR CAST(p.ModifiedDate AS date) <= CAST(@todate AS date))
      AND (ISNULL(@TotalDescription, N'') = N'' OR [dbo].[fnCorrectYeKe](p.TotalDescription) LIKE N'%' + [dbo].[fnCorrectYeKe](@TotalDescription) + N'%')
      AND (ISNULL(@chequeNo, N'') = N''
           OR EXISTS (SELECT 1 FROM dbo.PayChequeItem pi JOIN dbo.Cheque c ON c.ChequeID = pi.ChequeID
                      LEFT JOIN dbo.ChequeGroup cg ON cg.ChequeGroupID = c.ChequeGroupID
                      WHERE pi.PayChequeID = p.PayChequeID AND ISNULL(pi.IsDeleted, 0) = 0
                        AND COALESCE(NULLIF(c.ChequeNo, N''), cg.ChequeGroupNumber) LIKE N'%' + @chequeNo + N'%'))
    ORDER BY p.ModifiedDate DESC, p.PayChequeID DESC;
END
GO

---------------------------------------------------------------------------------------------------
-- Vouchers of cheque operations
---------------------------------------------------------------------------------------------------

-- Posts a paid-cheque document: each line debits its account by its amount; each cheque of the
-- document is credited, by its amount, to its bank account's heading when paid directly from the
-- bank (the cheque is then passed), else to documents payable (the cheque is issued). Items carry
-- TBL_ID 8 (DetailId the line, HeaderId the document) and operation 4. @Done is the voucher id, or
-- -1 when the document has no line, -3 / -15 (voucher, see spVoucherForOperation), -4 when
-- documents payable is not set, -5 when a line's or a bank's heading is missing. An earlier posting
-- of the document (an edited document is posted again) is taken back first: its voucher items and
-- the cheque history rows they made are deleted, and its voucher's balance is set again.
CREATE PROCEDURE [dbo].[spVoucherInsertInPayCheque]
    @GuildID int,
    @UserID int,
    @PayChequeID int,
    @VoucherDate datetime,
    @InputVoucherType int,
    @InputVoucherID int,
    @HaslisenceDate int,
    @CostCenterId int,
    @Done int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    SET XACT_ABORT ON;
    DECLARE @Payable int = [dbo].[fnDefaultAccountHeading](101);
    DECLARE @Lines TABLE (PayChequeItemID int, ChequeID bigint, AccountID int, Amount decimal(18, 2), Direct int, Description nvarchar(max),
                          ChequeAmount decimal(18, 2), CreditAccountID int);
    INSERT INTO @Lines
    SELECT pi.PayChequeItemID, NULLIF(pi.ChequeID, 0), pi.AccountHeaddingsID, ISNULL(pi.Amount, 0), ISNULL(pi.IsDirectlyBank, 0),
           COALESCE(NULLIF(pi.Description, N''), c.PaymentReason, p.TotalDescription), c.Amount,
           CASE WHEN c.ChequeID IS NULL THEN NULL WHEN ISNULL(pi.IsDirectlyBank, 0) = 1 THEN ba.AccountHeadingID ELSE @Payable END
    FROM dbo.PayChequeItem pi
    JOIN dbo.PayCheque p ON p.PayChequeID = pi.PayChequeID
    LEFT JOIN dbo.Cheque c ON c.ChequeID = pi.ChequeID AND ISNULL(c.IsDeleted, 0) = 0
    LEFT JOIN dbo.ChequeGroup cg ON cg.ChequeGroupID = c.ChequeGroupID
    LEFT JOIN dbo.BankAccount ba ON ba.BankAccountID = cg.BankAccountID
    WHERE pi.PayChequeID = @PayChequeID AND ISNULL(pi.IsDeleted, 0) = 0;

    IF NOT EXISTS (SELECT 1 FROM @Lines) BEGIN SET @Done = -1; RETURN; END
    IF @Payable IS NULL AND EXISTS (SELECT 1 FROM @Lines WHERE ChequeID IS NOT NULL AND Direct <> 1) BEGIN SET @Done = -4; RETURN; END
    IF EXISTS (SELECT 1 FROM @Lines WHERE ISNULL(AccountID, 0) = 0 OR (ChequeID IS NOT NULL AND CreditAccountID IS NULL))
    BEGIN SET @Done = -5; RETURN; END

    DECLARE @Description nvarchar(max) = (SELECT TotalDescription FROM dbo.PayCheque WHERE PayChequeID = @PayChequeID);
    DECLARE @VoucherID int;
    BEGIN TRANSACTION;
    EXEC dbo.spVoucherForOperation @GuildID, @UserID, @InputVoucherType, @InputVoucherID, @VoucherDate, @HaslisenceDate, 4, @Description, @VoucherID OUTPUT;
    IF @VoucherID <= 0
    BEGIN
        COMMIT TRANSACTION;
        SET @Done = @VoucherID;
        RETURN;
    END
    SET @CostCenterId = NULLIF(@CostCenterId, 0);
    DECLARE @Earlier TABLE (VoucherItemID int, VoucherID int);
    INSERT INTO @Earlier
    SELECT VoucherItemID, VoucherID FROM dbo.VoucherItem
    WHERE TBL_ID = 8 AND ISNULL(IsDeleted, 0) = 0 AND DetailId IN (SELECT PayChequeItemID FROM dbo.PayChequeItem WHERE PayChequeID = @PayChequeID);
    UPDATE dbo.ChequeHistory SET IsDeleted = 1 WHERE voucherId IN (SELECT VoucherItemID FROM @Earlier);
    UPDATE dbo.VoucherItem SET IsDeleted = 1 WHERE VoucherItemID IN (SELECT VoucherItemID FROM @Earlier);
    -- debits, one per line
    INSERT INTO dbo.VoucherItem (GuildID, VoucherID, AccountHeadingID, Description, DebitAmount, CreditAmount, IsDeleted, ModifiedDate,
                                 HeaderId, DetailId, TBL_ID, VoucherOperationType, CostCenterID)
    SELECT @GuildID, @VoucherID, AccountID, Description, Amount, 0, 0, GETDATE(), @PayChequeID, PayChequeItemID, 8, 4, @CostCenterId
    FROM @Lines ORDER BY PayChequeItemID;
    -- credits, one per cheque, each recorded in the cheque's history
    DECLARE @ItemID int, @ChequeID bigint, @CreditID int, @Amount decimal(18, 2), @Direct int, @Desc nvarchar(max), @Status int, @NewItem int;
    DECLARE lines CURSOR LOCAL FAST_FORWARD FOR
        SELECT PayChequeItemID, ChequeID, CreditAccountID, ChequeAmount, Direct, Description FROM @Lines WHERE ChequeID IS NOT NULL ORDER BY PayChequeItemID;
    OPEN lines;
    FETCH NEXT FROM lines INTO @ItemID, @ChequeID, @CreditID, @Amount, @Direct, @Desc;
    WHILE @@FETCH_STATUS = 0
    BEGIN
        INSERT INTO dbo.VoucherItem (GuildID, VoucherID, AccountHeadingID, Description, DebitAmount, CreditAmount, IsDeleted, ModifiedDate,
                                     HeaderId, DetailId, TBL_ID, VoucherOperationType, CostCenterID)
        VALUES (@GuildID, @VoucherID, @CreditID, @Desc, 0, @Amount, 0, GETDATE(), @PayChequeID, @ItemID, 8, 4, @CostCenterId);
        SET @NewItem = SCOPE_IDENTITY();
        SET @Status = [dbo].[fnChequeStatusID](CASE WHEN @Direct = 1 THEN N'پاس شده' ELSE N'صادر شده' END);
        EXEC dbo.spChequeHistoryUpdate @ChequeID = @ChequeID, @ChequeStatusLID = @Status, @voucherId = @NewItem, @OldvoucherId = NULL;
        FETCH NEXT FROM lines INTO @ItemID, @ChequeID, @CreditID, @Amount, @Direct, @Desc;
    END
    CLOSE lines;
    DEALLOCATE lines;
    EXEC dbo.spVoucherSetBalanceStatus @VoucherID = @VoucherID;
    DECLARE @EarlierVoucherID int = (SELECT MIN(VoucherID) FROM @Earlier WHERE VoucherID <> @VoucherID);
    IF @EarlierVoucherID IS NOT NULL
        EXEC dbo.spVoucherSetBalanceStatus @VoucherID = @EarlierVoucherID;
    COMMIT TRANSACTION;
    SET @Done = @VoucherID;
END
GO

-- Passes the cheques in @ChequeIDS ('12,15'; @ChequeTypeS gives each one's type in the same order,
-- 1 received, 2 paid) through bank account @BankAccountID: a received cheque debits the bank's
-- heading and credits documents receivable, a paid one debits documents payable and credits the
-- bank; each cheque becomes passed. Items carry TBL_ID 9 (DetailId the cheque, HeaderId the bank
-- account) and operation 5. @Done is the voucher id, or -1 when no cheque is given, -3 / -15
-- (voucher, see spVoucherForOperation), -4 when documents payable is not set, -5 when the bank
-- account has no heading, -6 when documents receivable is not set. @UnionGuildId is not used.
CREATE PROCEDURE [dbo].[spVoucherInsertInChequePass]
    @GuildID int,
    @BankAccountID int,
    @ChequeIDS nvarchar(max),
    @UserID int,
    @ChequeTypeS nvarchar(max),
    @VoucherDate datetime,
    @InputVoucherType int,
    @InputVoucherID int,
    @InputDescription nvarchar(max),
    @HaslisenceDate int,
    @UnionGuildId int,
    @Done int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    SET XACT_ABORT ON;
    DECLARE @Bank int = (SELECT AccountHeadingID FROM dbo.BankAccount WHERE BankAccountID = @BankAccountID);
    DECLARE @Receivable int = [dbo].[fnDefaultAccountHeading](100), @Payable int = [dbo].[fnDefaultAccountHeading](101);
    DECLARE @Passed int = [dbo].[fnChequeStatusID](N'پاس شده');
    DECLARE @Ids TABLE (Pos int IDENTITY(1,1), ChequeID bigint);
    DECLARE @Types TABLE (Pos int IDENTITY(1,1), ChequeType int);
    INSERT INTO @Ids (ChequeID) SELECT TRY_CAST(ITEMS AS bigint) FROM [dbo].[SYS_Split_STR](@ChequeIDS, N',') WHERE ITEMS <> N'';
    INSERT INTO @Types (ChequeType) SELECT TRY_CAST(ITEMS AS int) FROM [dbo].[SYS_Split_STR](@ChequeTypeS, N',') WHERE ITEMS <> N'';
    DECLARE @Cheques TABLE (ChequeID bigint, ChequeType int, Amount decimal(18, 2), Description nvarchar(max));
    INSERT INTO @Cheques
    SELECT c.ChequeID, ISNULL(t.ChequeType, CASE WHEN c.AmI_Drawer = 1 THEN 2 ELSE 1 END), c.Amount,
           ISNULL(NULLIF(@InputDescription, N''), N'') + N' - ' + N'چک ' + ISNULL(COALESCE(NULLIF(c.ChequeNo, N''), cg.ChequeGroupNumber), N'')
    FROM @Ids i
    LEFT JOIN @Types t ON t.Pos = i.Pos
    JOIN dbo.Cheque c ON c.ChequeID = i.ChequeID AND ISNULL(c.IsDeleted, 0) = 0
    LEFT JOIN dbo.ChequeGroup cg ON cg.ChequeGroupID = c.ChequeGroupID;

    IF NOT EXISTS (SELECT 1 FROM @Cheques) BEGIN SET @Done = -1; RETURN; END
    IF @Bank IS NULL BEGIN SET @Done = -5; RETURN; END
    IF @Receivable IS NULL AND EXISTS (SELECT 1 FROM @Cheques WHERE ChequeType = 1) BEGIN SET @Done = -6; RETURN; END
    IF @Payable IS NULL AND EXISTS (SELECT 1 FROM @Cheques WHERE ChequeType = 2) BEGIN SET @Done = -4; RETURN; END

    DECLARE @VoucherID int;
    BEGIN TRANSACTION;
    EXEC dbo.spVoucherForOperation @GuildID, @UserID, @InputVoucherType, @InputVoucherID, @VoucherDate, @HaslisenceDate, 5, @InputDescription, @VoucherID OUTPUT;
    IF @VoucherID <= 0
    BEGIN
        COMMIT TRANSACTION;
        SET @Done = @VoucherID;
        RETURN;
    END
    DECLARE @ChequeID bigint, @Type int, @Amount decimal(18, 2), @Desc nvarchar(max), @Item int;
    DECLARE cheques CURSOR LOCAL FAST_FORWARD FOR SELECT ChequeID, ChequeType, Amount, Description FROM @Cheques;
    OPEN cheques;
    FETCH NEXT FROM cheques INTO @ChequeID, @Type, @Amount, @Desc;
    WHILE @@FETCH_STATUS = 0
    BEGIN
        -- the bank's row, then the row on the cheque's own account, which the history points at
        INSERT INTO dbo.VoucherItem (GuildID, VoucherID, AccountHeadingID, Description, DebitAmount, CreditAmount, IsDeleted, ModifiedDate,
                                     HeaderId, DetailId, TBL_ID, VoucherOperationType)
        VALUES (@GuildID, @VoucherID, @Bank, @Desc, CASE WHEN @Type = 2 THEN 0 ELSE @Amount END, CASE WHEN @Type = 2 THEN @Amount ELSE 0 END,
                0, GETDATE(), @BankAccountID, @ChequeID, 9, 5);
        INSERT INTO dbo.VoucherItem (GuildID, VoucherID, AccountHeadingID, Description, DebitAmount, CreditAmount, IsDeleted, ModifiedDate,
                                     HeaderId, DetailId, TBL_ID, VoucherOperationType)
        VALUES (@GuildID, @VoucherID, CASE WHEN @Type = 2 THEN @Payable ELSE @Receivable END, @Desc,
                CASE WHEN @Type = 2 THEN @Amount ELSE 0 END, CASE WHEN @Type = 2 THEN 0 ELSE @Amount END,
                0, GETDATE(), @BankAccountID, @ChequeID, 9, 5);
        SET @Item = SCOPE_IDENTITY();
        INSERT INTO dbo.ChequeHistory (ChequeID, Description, ChequeStatusLID, voucherId, IsDeleted) VALUES (@ChequeID, @Desc, @Passed, @Item, 0);
        UPDATE dbo.Cheque SET ChequeStatusLID = @Passed, ModifiedBy = @UserID, ModifiedDate = GETDATE() WHERE ChequeID = @ChequeID;
        FETCH NEXT FROM cheques INTO @ChequeID, @Type, @Amount, @Desc;
    END
    CLOSE cheques;
    DEALLOCATE cheques;
    EXEC dbo.spVoucherSetBalanceStatus @VoucherID = @VoucherID;
    COMMIT TRANSACTION;
    SET @Done = @VoucherID;
END
GO

-- Settles a received cheque that is revoked: @CheqyeChangeType 1 by money paid into bank account
-- @BankAccountID (debit the bank's heading, credit documents receivable, by @Amount), 2 by the new
-- received cheque @NewChequeID (debit documents receivable by the new cheque's amount, credit it by
-- the old one's). The old cheque becomes revoked, the new one received. Items carry TBL_ID 9
-- (DetailId the cheque) and operation 2. @Done is the voucher id, or -1 when a cheque is missing,
-- -3 / -15 (voucher, see spVoucherForOperation), -5 when the bank account has no heading, -6 when
-- documents receivable is not set.
CREATE PROCEDURE [dbo].[spVoucherInsertInChangeCheque]
    @GuildID int,
    @CheqyeChangeType int,
    @OldChequeID int,
    @NewChequeID int,
    @Amount decimal(18, 2),
    @PaymentDate datetime,
    @PaymentTypeLID int,
    @PaymentNo nvarchar(50),
    @BankAccountID int,
    @UserID int,
    @InputVoucherType int,
    @InputVoucherID int,
    @VoucherDate datetime,
    @HaslisenceDate int,
    @Done int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    SET XACT_ABORT ON;
    DECLARE @Receivable int = [dbo].[fnDefaultAccountHeading](100);
    DECLARE @Revoked int = [dbo].[fnChequeStatusID](N'باطل شده'), @Received int = [dbo].[fnChequeStatusID](N'دریافت شده');
    DECLARE @OldAmount decimal(18, 2), @OldNo nvarchar(50), @NewAmount decimal(18, 2), @NewNo nvarchar(50);
    SELECT @OldAmount = c.Amount, @OldNo = COALESCE(NULLIF(c.ChequeNo, N''), cg.ChequeGroupNumber)
    FROM dbo.Cheque c LEFT JOIN dbo.ChequeGroup cg ON cg.ChequeGroupID = c.ChequeGroupID
    WHERE c.ChequeID = @OldChequeID AND ISNULL(c.IsDeleted, 0) = 0;
    SELECT @NewAmount = c.Amount, @NewNo = COALESCE(NULLIF(c.ChequeNo, N''), cg.ChequeGroupNumber)
    FROM dbo.Cheque c LEFT JOIN dbo.ChequeGroup cg ON cg.ChequeGroupID = c.ChequeGroupID
    WHERE c.ChequeID = @NewChequeID AND ISNULL(c.IsDeleted, 0) = 0;
    DECLARE @Bank int = (SELECT AccountHeadingID FROM dbo.BankAccount WHERE BankAccountID = @BankAccountID);

    IF @OldAmount IS NULL OR (@CheqyeChangeType = 2 AND @NewAmount IS NULL) BEGIN SET @Done = -1; RETURN; END
    IF @Receivable IS NULL BEGIN SET @Done = -6; RETURN; END
    IF @CheqyeChangeType = 1 AND @Bank IS NULL BEGIN SET @Done = -5; RETURN; END

    DECLARE @Desc nvarchar(max) =
        CASE WHEN @CheqyeChangeType = 1
             THEN N'عودت چک شماره ' + ISNULL(@OldNo, N'') + N' با پرداخت شماره ' + ISNULL(@PaymentNo, N'')
             ELSE N'تعویض چک شماره ' + ISNULL(@OldNo, N'') + N' با چک شماره ' + ISNULL(@NewNo, N'') END;
    DECLARE @VoucherID int, @OldItem int, @NewItem int;
    BEGIN TRANSACTION;
    EXEC dbo.spVoucherForOperation @GuildID, @UserID, @InputVoucherType, @InputVoucherID, @VoucherDate, @HaslisenceDate, 2, @Desc, @VoucherID OUTPUT;
    IF @VoucherID <= 0
    BEGIN
        COMMIT TRANSACTION;
        SET @Done = @VoucherID;
        RETURN;
    END
    IF @CheqyeChangeType = 1
    BEGIN
        INSERT INTO dbo.VoucherItem (GuildID, VoucherID, AccountHeadingID, Description, DebitAmount, CreditAmount, IsDeleted, ModifiedDate,
                                     HeaderId, DetailId, TBL_ID, VoucherOperationType)
        VALUES (@GuildID, @VoucherID, @Bank, @Desc, @Amount, 0, 0, GETDATE(), @BankAccountID, @OldChequeID, 9, 2);
        INSERT INTO dbo.VoucherItem (GuildID, VoucherID, AccountHeadingID, Description, DebitAmount, CreditAmount, IsDeleted, ModifiedDate,
                                     HeaderId, DetailId, TBL_ID, VoucherOperationType)
        VALUES (@GuildID, @VoucherID, @Receivable, @Desc, 0, @Amount, 0, GETDATE(), @BankAccountID, @OldChequeID, 9, 2);
        SET @OldItem = SCOPE_IDENTITY();
    END
    ELSE
    BEGIN
        INSERT INTO dbo.VoucherItem (GuildID, VoucherID, AccountHeadingID, Description, DebitAmount, CreditAmount, IsDeleted, ModifiedDate,
                                     HeaderId, DetailId, TBL_ID, VoucherOperationType)
        VALUES (@GuildID, @VoucherID, @Receivable, @Desc, @NewAmount, 0, 0, GETDATE(), @OldChequeID, @NewChequeID, 9, 2);
        SET @NewItem = SCOPE_IDENTITY();
        INSERT INTO dbo.VoucherItem (GuildID, VoucherID, AccountHeadingID, Description, DebitAmount, CreditAmount, IsDeleted, ModifiedDate,
                                     HeaderId, DetailId, TBL_ID, VoucherOperationType)
        VALUES (@GuildID, @VoucherID, @Receivable, @Desc, 0, @OldAmount, 0, GETDATE(), @NewChequeID, @OldChequeID, 9, 2);
        SET @OldItem = SCOPE_IDENTITY();
        EXEC dbo.spChequeHistoryUpdate @ChequeID = @NewChequeID, @ChequeStatusLID = @Received, @voucherId = @NewItem, @OldvoucherId = NULL;
    END
    INSERT INTO dbo.ChequeHistory (ChequeID, Description, ChequeStatusLID, voucherId, IsDeleted) VALUES (@OldChequeID, @Desc, @Revoked, @OldItem, 0);
    UPDATE dbo.Cheque SET ChequeStatusLID = @Revoked, ModifiedBy = @UserID, ModifiedDate = GETDATE() WHERE ChequeID = @OldChequeID;
    EXEC dbo.spVoucherSetBalanceStatus @VoucherID = @VoucherID;
    COMMIT TRANSACTION;
    SET @Done = @VoucherID;
END
GO
