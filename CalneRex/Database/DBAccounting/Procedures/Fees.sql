-- Membership fee procedures of the financial database: the fee of each degree in each period
-- (MembershipFee), the members' debts (MembershipDebt, one per licence and period), their payments
-- (MembershipPayment: how it was paid in MembershipPaymentMethods, which debts or incomes it pays
-- in MembershipPaymentItem), free (miscellaneous) payments, petty cash (Enroll), miscellaneous
-- payments (Payment) and the vouchers made from them.
-- Verification statuses are the lookups of type 6 (تایید شده حسابداری confirmed, عدم تایید
-- حسابداری rejected, منتظر تایید حسابداری waiting, سند موقت temporary voucher). An item paying a
-- debt has MembershipDebtID; the other items' PaymentReasonLID is the income heading they pay.
-- A payment counts in a member's book unless it is deleted or rejected.
-- Voucher items made here carry VoucherOperationType 1 (document confirmation) or 8 (miscellaneous
-- payment) and TBL_ID 1 (payment method; HeaderId the payment, DetailId the method), 2 (payment
-- item), 3 (free payment), 11 / 12 (miscellaneous payment / its line).
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
GO

-- A member's book, one row per debt (Type بدهی, Debit), payment (پرداخت, Credit: what an item of a
-- counted payment paid towards a debt) and discount (تخفیف, Credit), with the voucher of the
-- payment (0 when none).
CREATE VIEW [dbo].[vwMembershipBookInPrintReceipt]
AS
SELECT d.BusinessLicenseID, bl.GuildBranchID, d.GuildID, CAST(N'بدهی' AS nvarchar(50)) AS [Type], CAST(pr.StartDate AS date) AS Dated,
       CAST(N'حق عضویت ' + ISNULL(pr.PeriodTitle, N'') + ISNULL(N' - ' + dg.DegreeTitle, N'') AS nvarchar(1000)) AS Description,
       CAST(ISNULL(d.DebtAmount, f.MembershipFee) AS decimal(18, 2)) AS Debit, CAST(0 AS decimal(18, 2)) AS Credit, 0 AS VoucherID
FROM dbo.MembershipDebt d
JOIN dbo.BusinessLicense bl ON bl.BusinessLicenseID = d.BusinessLicenseID
JOIN dbo.MembershipFee f ON f.MembershipFeeID = d.MembershipFeeID
JOIN dbo.Period pr ON pr.PeriodID = f.PeriodID
LEFT JOIN dbo.BusinessDegree bd ON bd.BusinessDegreeID = f.BusinessDegreeID
LEFT JOIN dbo.Degree dg ON dg.DegreeID = bd.DegreeID
WHERE ISNULL(d.IsDeleted, 0) = 0
UNION ALL
SELECT p.BusinessLicenseID, bl.GuildBranchID, p.GuildID, N'پرداخت', CAST(p.PaymentDate AS date),
       CAST(ISNULL(NULLIF(i.Description, N''), ISNULL(p.Description, N'')) AS nvarchar(1000)),
       CAST(0 AS decimal(18, 2)), i.PaymentAmountItem, ISNULL(p.VoucherID, 0)
FROM dbo.MembershipPaymentItem i
JOIN dbo.MembershipPayment p ON p.MembershipPaymentID = i.MembershipPaymentID
JOIN dbo.BusinessLicense bl ON bl.BusinessLicenseID = p.BusinessLicenseID
WHERE ISNULL(i.IsDeleted, 0) = 0 AND ISNULL(p.IsDeleted, 0) = 0 AND i.MembershipDebtID IS NOT NULL
  AND ISNULL(p.VerificationStatusLID, 0) <> ISNULL([dbo].[fnLookupID](6, N'عدم تایید حسابداری'), -1)
UNION ALL
SELECT p.BusinessLicenseID, bl.GuildBranchID, p.GuildID, N'تخفیف', CAST(p.PaymentDate AS date),
       CAST(ISNULL(NULLIF(i.DiscountExplanation, N''), ISNULL(p.DiscountExplanation, N'')) AS nvarchar(1000)),
       CAST(0 AS decimal(18, 2)), i.DiscountAmount, ISNULL(p.VoucherID, 0)
FROM dbo.MembershipPaymentItem i
JOIN dbo.MembershipPayment p ON p.MembershipPaymentID = i.MembershipPaymentID
JOIN dbo.BusinessLicense bl ON bl.BusinessLicenseID = p.BusinessLicenseID
WHERE ISNULL(i.IsDeleted, 0) = 0 AND ISNULL(p.IsDeleted, 0) = 0 AND i.MembershipDebtID IS NOT NULL AND ISNULL(i.DiscountAmount, 0) <> 0
  AND ISNULL(p.VerificationStatusLID, 0) <> ISNULL([dbo].[fnLookupID](6, N'عدم تایید حسابداری'), -1);
GO

-- What is left of each live debt: its amount less what counted payments paid and discounted.
CREATE FUNCTION [dbo].[fnMembershipDebtRemain] (@BusinessLicenseID int)
RETURNS TABLE
AS
RETURN
(
    SELECT d.MembershipDebtID, d.BusinessLicenseID, d.GuildID, d.MembershipFeeID, f.PeriodID, f.BusinessDegreeID, pr.PeriodTitle, pr.[Year],
           pr.StartDate, pr.EndDate, bd.DegreeID, dg.DegreeTitle, CAST(ISNULL(d.DebtAmount, f.MembershipFee) AS decimal(18, 2)) AS DebtAmount,
           CAST(ISNULL(pd.Paid, 0) AS decimal(18, 2)) AS Paid, CAST(ISNULL(pd.Discount, 0) AS decimal(18, 2)) AS Discount,
           CAST(ISNULL(d.DebtAmount, f.MembershipFee) - ISNULL(pd.Paid, 0) - ISNULL(pd.Discount, 0) AS decimal(18, 2)) AS RemainingDebt,
           CAST(ISNULL(pd.Items, 0) AS int) AS Items
    FROM dbo.MembershipDebt d
    JOIN dbo.MembershipFee f ON f.MembershipFeeID = d.MembershipFeeID
    JOIN dbo.Period pr ON pr.PeriodID = f.PeriodID
    LEFT JOIN dbo.BusinessDegree bd ON bd.BusinessDegreeID = f.BusinessDegreeID
    LEFT JOIN dbo.Degree dg ON dg.DegreeID = bd.DegreeID
    OUTER APPLY (SELECT SUM(i.PaymentAmountItem) AS Paid, SUM(ISNULL(i.DiscountAmount, 0)) AS Discount, COUNT(1) AS Items
                 FROM dbo.MembershipPaymentItem i
                 JOIN dbo.MembershipPayment p ON p.MembershipPaymentID = i.MembershipPaymentID
                 WHERE i.MembershipDebtID = d.MembershipDebtID AND ISNULL(i.IsDeleted, 0) = 0 AND ISNULL(p.IsDeleted, 0) = 0
                   AND ISNULL(p.VerificationStatusLID, 0) <> ISNULL([dbo].[fnLookupID](6, N'عدم تایید حسابداری'), -1)) pd
    WHERE ISNULL(d.IsDeleted, 0) = 0 AND (ISNULL(@BusinessLicenseID, 0) = 0 OR d.BusinessLicenseID = @BusinessLicenseID)
);
GO

---------------------------------------------------------------------------------------------------
-- Membership fees
---------------------------------------------------------------------------------------------------

-- The live fees of a guild whose period and degree titles contain the filters (NULL: no filter).
CREATE PROCEDURE [dbo].[spMemberShipFeeLoad]
    @GuildID int,
    @PeriodTitle nvarchar(500),
    @DegreeTitle nvarchar(500)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ROW_NUMBER() OVER (ORDER BY pr.StartDate DESC, d.DegreeOrder, f.MembershipFeeID) AS rownum,
           f.MembershipFeeID, f.GuildID, f.BusinessDegreeID, f.PeriodID, f.MembershipFee, f.Description, g.Name AS GuildName, pr.PeriodTitle,
           pr.StartDate, pr.EndDate, pr.Description AS PeriodDescription, d.DegreeTitle, d.Description AS DegreeDescription,
           f.GuildBranchID AS GUILDBranchId, ISNULL(f.CostCenterId, 0) AS CostCenterId, cc.CostCenterName
    FROM dbo.MembershipFee f
    JOIN dbo.Period pr ON pr.PeriodID = f.PeriodID
    LEFT JOIN dbo.BusinessDegree bd ON bd.BusinessDegreeID = f.BusinessDegreeID
    LEFT JOIN dbo.Degree d ON d.DegreeID = bd.DegreeID
    LEFT JOIN dbo.Guilds g ON g.GuildID = ISNULL(f.GuildBranchID, f.GuildID)
    LEFT JOIN dbo.CostCenter cc ON cc.CostCenterId = f.CostCenterId
    WHERE ISNULL(f.IsDeleted, 0) = 0
      AND (ISNULL(@GuildID, 0) = 0 OR f.GuildID = @GuildID)
      AND (ISNULL(@PeriodTitle, N'') = N'' OR [dbo].[fnCorrectYeKe](pr.PeriodTitle) LIKE N'%' + [dbo].[fnCorrectYeKe](@PeriodTitle) + N'%')
      AND (ISNULL(@DegreeTitle, N'') = N'' OR [dbo].[fnCorrectYeKe](d.DegreeTitle) LIKE N'%' + [dbo].[fnCorrectYeKe](@DegreeTitle) + N'%')
    ORDER BY rownum;
END
GO

-- The live fees of a guild in one period.
CREATE PROCEDURE [dbo].[spMemberShipFeeLoadMembershipOfPeriod]
    @GuildID int,
    @PeriodID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT f.MembershipFeeID, f.GuildID, f.BusinessDegreeID, f.PeriodID, f.MembershipFee, f.Description, g.Name AS GuildName, pr.PeriodTitle,
           pr.StartDate, pr.EndDate, pr.Description AS PeriodDescription, d.DegreeTitle, d.Description AS DegreeDescription,
           f.GuildBranchID, ISNULL(f.CostCenterId, 0) AS CostCenterId
    FROM dbo.MembershipFee f
    JOIN dbo.Period pr ON pr.PeriodID = f.PeriodID
    LEFT JOIN dbo.BusinessDegree bd ON bd.BusinessDegreeID = f.BusinessDegreeID
    LEFT JOIN dbo.Degree d ON d.DegreeID = bd.DegreeID
    LEFT JOIN dbo.Guilds g ON g.GuildID = ISNULL(f.GuildBranchID, f.GuildID)
    WHERE ISNULL(f.IsDeleted, 0) = 0 AND f.PeriodID = @PeriodID AND (ISNULL(@GuildID, 0) = 0 OR f.GuildID = @GuildID)
    ORDER BY d.DegreeOrder, f.MembershipFeeID;
END
GO

-- Adds a fee (@GuildBranchID and @CostCenterId 0: none); its id comes back in @MembershipFeeID.
CREATE PROCEDURE [dbo].[spMemberShipFeeInsert]
    @GuildID int,
    @BusinessDegreeID int,
    @PeriodID int,
    @MembershipFee decimal(18, 2),
    @Description nvarchar(max),
    @GuildBranchID int,
    @CostCenterId int,
    @MembershipFeeID int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.MembershipFee (GuildID, BusinessDegreeID, PeriodID, MembershipFee, Description, IsDeleted, ModifiedDate, GuildBranchID, CostCenterId)
    VALUES (@GuildID, @BusinessDegreeID, @PeriodID, @MembershipFee, @Description, 0, GETDATE(), NULLIF(@GuildBranchID, 0), NULLIF(@CostCenterId, 0));
    SET @MembershipFeeID = SCOPE_IDENTITY();
END
GO

-- Changes a fee; the debts made from it that nothing has paid yet take the new amount.
CREATE PROCEDURE [dbo].[spMemberShipFeeUpdate]
    @MembershipFeeID int,
    @GuildID int,
    @BusinessDegreeID int,
    @PeriodID int,
    @MembershipFee decimal(18, 2),
    @Description nvarchar(max),
    @GuildBranchID int,
    @CostCenterId int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.MembershipFee
    SET GuildID = @GuildID, BusinessDegreeID = @BusinessDegreeID, PeriodID = @PeriodID, MembershipFee = @MembershipFee, Description = @Description,
        GuildBranchID = NULLIF(@GuildBranchID, 0), CostCenterId = NULLIF(@CostCenterId, 0), ModifiedDate = GETDATE()
    WHERE MembershipFeeID = @MembershipFeeID;
    UPDATE d SET DebtAmount = @MembershipFee, ModifiedDate = GETDATE()
    FROM dbo.MembershipDebt d
    WHERE d.MembershipFeeID = @MembershipFeeID AND ISNULL(d.IsDeleted, 0) = 0
      AND NOT EXISTS (SELECT 1 FROM dbo.MembershipPaymentItem i JOIN dbo.MembershipPayment p ON p.MembershipPaymentID = i.MembershipPaymentID
                      WHERE i.MembershipDebtID = d.MembershipDebtID AND ISNULL(i.IsDeleted, 0) = 0 AND ISNULL(p.IsDeleted, 0) = 0);
END
GO

-- Marks a fee deleted and returns 1 as one row, or -1 when a live debt was made from it.
CREATE PROCEDURE [dbo].[spMemberShipFeeDelete]
    @MemberShipFeeID int
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM dbo.MembershipDebt WHERE MembershipFeeID = @MemberShipFeeID AND ISNULL(IsDeleted, 0) = 0)
    BEGIN
        SELECT -1 AS Result;
        RETURN;
    END
    UPDATE dbo.MembershipFee SET IsDeleted = 1, ModifiedDate = GETDATE() WHERE MembershipFeeID = @MemberShipFeeID;
    SELECT 1 AS Result;
END
GO

-- How many live fees a guild has defined for a degree (BusinessDegreeID), as one row.
CREATE PROCEDURE [dbo].[spCheckMemberShipFeeExists]
    @GUILDID int,
    @DegreeID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT COUNT(1) AS FeeCount
    FROM dbo.MembershipFee f
    JOIN dbo.BusinessDegree bd ON bd.BusinessDegreeID = f.BusinessDegreeID AND ISNULL(bd.IsDeleted, 0) = 0
    WHERE ISNULL(f.IsDeleted, 0) = 0 AND f.BusinessDegreeID = @DegreeID AND (ISNULL(@GUILDID, 0) = 0 OR f.GuildID = @GUILDID);
END
GO

-- For a spreadsheet row being imported: the fee of the degree titled @degree_title in the period
-- holding @seated_date (the first period after the member's settled year), of the branch named
-- @GuildBranchName when @PaymentType is 0 (fees per branch), of cost centre @costCenterId when it
-- is > 0. @Done is the fee's id, or -2 when no fee is set, -3 when the degree is unknown, -4 when
-- no period holds the date, -5 when the branch is unknown.
CREATE PROCEDURE [dbo].[spCheckMemberShipFeeExistsInExcell]
    @seated_date datetime,
    @degree_title nvarchar(500),
    @GuildBranchName nvarchar(500),
    @PaymentType int,
    @costCenterId int,
    @Done int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    SET @Done = NULL;
    DECLARE @PeriodID int, @BranchID int;
    DECLARE @Degrees TABLE (BusinessDegreeID int);
    INSERT INTO @Degrees
    SELECT bd.BusinessDegreeID FROM dbo.Degree d JOIN dbo.BusinessDegree bd ON bd.DegreeID = d.DegreeID AND ISNULL(bd.IsDeleted, 0) = 0
    WHERE ISNULL(d.IsDeleted, 0) = 0
      AND REPLACE([dbo].[fnCorrectYeKe](d.DegreeTitle), N' ', N'') = REPLACE([dbo].[fnCorrectYeKe](@degree_title), N' ', N'');
    IF NOT EXISTS (SELECT 1 FROM @Degrees) BEGIN SET @Done = -3; RETURN; END
    SELECT TOP (1) @PeriodID = PeriodID FROM dbo.Period
    WHERE ISNULL(IsDeleted, 0) = 0 AND CAST(@seated_date AS date) BETWEEN CAST(StartDate AS date) AND CAST(EndDate AS date)
    ORDER BY StartDate DESC;
    IF @PeriodID IS NULL BEGIN SET @Done = -4; RETURN; END
    IF ISNULL(@PaymentType, 0) <> 1
    BEGIN
        SELECT TOP (1) @BranchID = GuildID FROM dbo.Guilds
        WHERE ISNULL(IsDeleted, 0) = 0
          AND REPLACE([dbo].[fnCorrectYeKe](Name), N' ', N'') = REPLACE([dbo].[fnCorrectYeKe](@GuildBranchName), N' ', N'')
        ORDER BY GuildID;
        IF @BranchID IS NULL BEGIN SET @Done = -5; RETURN; END
    END
    SELECT TOP (1) @Done = f.MembershipFeeID
    FROM dbo.MembershipFee f JOIN @Degrees d ON d.BusinessDegreeID = f.BusinessDegreeID
    WHERE ISNULL(f.IsDeleted, 0) = 0 AND f.PeriodID = @PeriodID
      AND (ISNULL(@PaymentType, 0) = 1 OR f.GuildBranchID = @BranchID)
      AND (ISNULL(@costCenterId, 0) <= 0 OR f.CostCenterId = @costCenterId)
    ORDER BY f.MembershipFeeID;
    IF @Done IS NULL SET @Done = -2;
END
GO

---------------------------------------------------------------------------------------------------
-- Membership debts
---------------------------------------------------------------------------------------------------

-- Adds a licence's debt for fee @MembershipFeeID, of the fee's amount; its id comes back in
-- @MembershipDebtID. @CalculatePaymentType (1: fees per degree, 0: per degree and branch) tells
-- how the fee was picked.
CREATE PROCEDURE [dbo].[spMembershipDebtInsert]
    @GuildID int,
    @BusinessLicenseID int,
    @MembershipFeeID int,
    @Description nvarchar(max),
    @ModifiedBy int,
    @CalculatePaymentType int,
    @MembershipDebtID int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.MembershipDebt (GuildID, BusinessLicenseID, MembershipFeeID, DebtAmount, Description, IsDeleted, ModifiedDate, ModifiedBy)
    SELECT @GuildID, @BusinessLicenseID, @MembershipFeeID, MembershipFee, @Description, 0, GETDATE(), @ModifiedBy
    FROM dbo.MembershipFee WHERE MembershipFeeID = @MembershipFeeID;
    SET @MembershipDebtID = SCOPE_IDENTITY();
END
GO

-- Changes a debt (its fee and so its amount).
CREATE PROCEDURE [dbo].[spMembershipDebtUpdate]
    @MembershipDebtID int,
    @GuildID int,
    @BusinessLicenseID int,
    @MembershipFeeID int,
    @Description nvarchar(max),
    @ModifiedBy int,
    @CalculatePaymentType int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE d
    SET GuildID = @GuildID, BusinessLicenseID = @BusinessLicenseID, MembershipFeeID = @MembershipFeeID, DebtAmount = f.MembershipFee,
        Description = @Description, ModifiedDate = GETDATE(), ModifiedBy = @ModifiedBy
    FROM dbo.MembershipDebt d
    JOIN dbo.MembershipFee f ON f.MembershipFeeID = @MembershipFeeID
    WHERE d.MembershipDebtID = @MembershipDebtID;
END
GO

-- Marks a debt deleted.
CREATE PROCEDURE [dbo].[spMemberShipDebtDelete]
    @MemberShipDebtID int,
    @ModifiedBy int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.MembershipDebt SET IsDeleted = 1, ModifiedDate = GETDATE(), ModifiedBy = @ModifiedBy WHERE MembershipDebtID = @MemberShipDebtID;
END
GO

-- Moves a licence's live debts in the periods @priodIds ('3,4') to the fee of degree
-- @BusinessDegreeID in the same period (of the licence's branch when fees are per branch),
-- taking its amount.
CREATE PROCEDURE [dbo].[spMembershipDebtUpdateMemberShipFee]
    @BusinessDegreeID int,
    @priodIds nvarchar(max),
    @BusinessLicenseID int,
    @GuildID int,
    @Description nvarchar(max),
    @ModifiedBy int
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Branch int = (SELECT GuildBranchID FROM dbo.BusinessLicense WHERE BusinessLicenseID = @BusinessLicenseID);
    UPDATE d
    SET MembershipFeeID = nf.MembershipFeeID, DebtAmount = nf.MembershipFee, Description = ISNULL(@Description, d.Description),
        ModifiedDate = GETDATE(), ModifiedBy = @ModifiedBy
    FROM dbo.MembershipDebt d
    JOIN dbo.MembershipFee f ON f.MembershipFeeID = d.MembershipFeeID
    CROSS APPLY (SELECT TOP (1) x.MembershipFeeID, x.MembershipFee FROM dbo.MembershipFee x
                 WHERE x.PeriodID = f.PeriodID AND x.BusinessDegreeID = @BusinessDegreeID AND ISNULL(x.IsDeleted, 0) = 0
                   AND (ISNULL(@GuildID, 0) = 0 OR x.GuildID = @GuildID)
                 ORDER BY CASE WHEN x.GuildBranchID = @Branch THEN 0 WHEN x.GuildBranchID IS NULL THEN 1 ELSE 2 END, x.MembershipFeeID) nf
    WHERE d.BusinessLicenseID = @BusinessLicenseID AND ISNULL(d.IsDeleted, 0) = 0
      AND CAST(f.PeriodID AS nvarchar(20)) IN (SELECT ITEMS FROM [dbo].[SYS_Split_STR](@priodIds, N','));
END
GO

-- Gives a licence a debt for every period after its settled date (or, with none, from the period
-- of its issue date) up to the current one that it has no debt in yet, at the fee of its degree
-- (and branch, unless @CalculatePaymentType is 1) in that period. @Affected is how many debts were
-- added; the return value is 0.
CREATE PROCEDURE [dbo].[spBusinessLicenseApplyYearlyMembershipFees]
    @BusinessLicenseID int,
    @UserID int,
    @CalculatePaymentType int,
    @Affected int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @GuildID int, @Branch int, @Degree int, @IssueDate datetime, @Settled datetime, @CostCenter int;
    SELECT @GuildID = GuildID, @Branch = GuildBranchID, @Degree = BusinessDegreeID, @IssueDate = IssueDate, @Settled = SettledDate, @CostCenter = CostCenterId
    FROM dbo.BusinessLicense WHERE BusinessLicenseID = @BusinessLicenseID AND ISNULL(IsDeleted, 0) = 0;
    SET @Affected = 0;
    IF @GuildID IS NULL OR @Degree IS NULL
        RETURN 0;
    INSERT INTO dbo.MembershipDebt (GuildID, BusinessLicenseID, MembershipFeeID, DebtAmount, Description, IsDeleted, ModifiedDate, ModifiedBy)
    SELECT @GuildID, @BusinessLicenseID, nf.MembershipFeeID, nf.MembershipFee, N'حق عضویت ' + ISNULL(pr.PeriodTitle, N''), 0, GETDATE(), @UserID
    FROM dbo.Period pr
    CROSS APPLY (SELECT TOP (1) x.MembershipFeeID, x.MembershipFee FROM dbo.MembershipFee x
                 WHERE x.PeriodID = pr.PeriodID AND x.BusinessDegreeID = @Degree AND ISNULL(x.IsDeleted, 0) = 0
                   AND (@CalculatePaymentType = 1 OR x.GuildBranchID = @Branch)
                   AND (x.CostCenterId IS NULL OR @CostCenter IS NULL OR x.CostCenterId = @CostCenter)
                 ORDER BY CASE WHEN x.CostCenterId = @CostCenter THEN 0 ELSE 1 END, x.MembershipFeeID) nf
    WHERE ISNULL(pr.IsDeleted, 0) = 0
      AND CAST(pr.StartDate AS date) <= CAST(GETDATE() AS date)
      AND (CASE WHEN @Settled IS NOT NULL THEN CASE WHEN CAST(pr.StartDate AS date) > CAST(@Settled AS date) THEN 1 ELSE 0 END
                ELSE CASE WHEN CAST(pr.EndDate AS date) >= CAST(@IssueDate AS date) THEN 1 ELSE 0 END END) = 1
      AND NOT EXISTS (SELECT 1 FROM dbo.MembershipDebt d JOIN dbo.MembershipFee f ON f.MembershipFeeID = d.MembershipFeeID
                      WHERE d.BusinessLicenseID = @BusinessLicenseID AND ISNULL(d.IsDeleted, 0) = 0 AND f.PeriodID = pr.PeriodID);
    SET @Affected = @@ROWCOUNT;
    RETURN 0;
END
GO

-- A licence's live debts (all licences when @BusinessLicenseID is 0), with licence, holder, fee,
-- degree and period.
CREATE PROCEDURE [dbo].[spMembershipDebtLoad]
    @GuildID int,
    @BusinessLicenseID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT d.MembershipDebtID, d.GuildID, g.Name AS GuildName, d.BusinessLicenseID, bl.GuildBranchID, gb.Name AS GuildBranchName, bl.PersonID,
           bl.IssueDate, bl.BusinessSignTitle, p.NationalCode, p.Firstname, p.Lastname, d.MembershipFeeID, f.BusinessDegreeID, f.PeriodID,
           ISNULL(d.DebtAmount, f.MembershipFee) AS MembershipFee, bd.DegreeID, dg.DegreeTitle, pr.PeriodTitle, pr.StartDate, pr.EndDate,
           d.Description, N'حق عضویت ' + ISNULL(pr.PeriodTitle, N'') + ISNULL(N' - ' + dg.DegreeTitle, N'') AS FullMemberShip,
           ISNULL(bl.CostCenterId, 0) AS CostCenterId
    FROM dbo.MembershipDebt d
    JOIN dbo.BusinessLicense bl ON bl.BusinessLicenseID = d.BusinessLicenseID
    JOIN dbo.Person p ON p.PersonID = bl.PersonID
    JOIN dbo.MembershipFee f ON f.MembershipFeeID = d.MembershipFeeID
    JOIN dbo.Period pr ON pr.PeriodID = f.PeriodID
    JOIN dbo.BusinessDegree bd ON bd.BusinessDegreeID = f.BusinessDegreeID
    LEFT JOIN dbo.Degree dg ON dg.DegreeID = bd.DegreeID
    LEFT JOIN dbo.Guilds g ON g.GuildID = d.GuildID
    LEFT JOIN dbo.Guilds gb ON gb.GuildID = bl.GuildBranchID
    WHERE ISNULL(d.IsDeleted, 0) = 0
      AND (ISNULL(@GuildID, 0) = 0 OR d.GuildID = @GuildID)
      AND (ISNULL(@BusinessLicenseID, 0) = 0 OR d.BusinessLicenseID = @BusinessLicenseID)
    ORDER BY pr.StartDate, d.MembershipDebtID;
END
GO

-- One debt, as spMembershipDebtLoad shows it.
CREATE PROCEDURE [dbo].[spMembershipDebtByMembershipDebtIdLoad]
    @GuildID int,
    @MembershipDebtId int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT d.MembershipDebtID, d.GuildID, g.Name AS GuildName, d.BusinessLicenseID, bl.GuildBranchID, gb.Name AS GuildBranchName, bl.PersonID,
           bl.IssueDate, bl.BusinessSignTitle, p.NationalCode, p.Firstname, p.Lastname, d.MembershipFeeID, f.BusinessDegreeID, f.PeriodID,
           ISNULL(d.DebtAmount, f.MembershipFee) AS MembershipFee, bd.DegreeID, dg.DegreeTitle, pr.PeriodTitle, pr.StartDate, pr.EndDate,
           d.Description, N'حق عضویت ' + ISNULL(pr.PeriodTitle, N'') + ISNULL(N' - ' + dg.DegreeTitle, N'') AS FullMemberShip
    FROM dbo.MembershipDebt d
    JOIN dbo.BusinessLicense bl ON bl.BusinessLicenseID = d.BusinessLicenseID
    JOIN dbo.Person p ON p.PersonID = bl.PersonID
    JOIN dbo.MembershipFee f ON f.MembershipFeeID = d.MembershipFeeID
    JOIN dbo.Period pr ON pr.PeriodID = f.PeriodID
    JOIN dbo.BusinessDegree bd ON bd.BusinessDegreeID = f.BusinessDegreeID
    LEFT JOIN dbo.Degree dg ON dg.DegreeID = bd.DegreeID
    LEFT JOIN dbo.Guilds g ON g.GuildID = d.GuildID
    LEFT JOIN dbo.Guilds gb ON gb.GuildID = bl.GuildBranchID
    WHERE d.MembershipDebtID = @MembershipDebtId AND (ISNULL(@GuildID, 0) = 0 OR d.GuildID = @GuildID);
END
GO

-- Whether counted payments paid a debt: Payed is how many live payment items pay it (0: none),
-- RemainingDebt what is left of it after payments and discounts, RemainingDebtNd after payments
-- alone.
CREATE PROCEDURE [dbo].[spCheckMembershipIsPayed]
    @BusinessLicenseID int,
    @MembershipDebtID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT r.Items AS Payed, r.MembershipDebtID, r.RemainingDebt, r.DebtAmount - r.Paid AS RemainingDebtNd
    FROM [dbo].[fnMembershipDebtRemain](@BusinessLicenseID) r
    WHERE r.MembershipDebtID = @MembershipDebtID;
END
GO

-- A licence's debts that can be paid (only those with something left when @CheckRemainingDebt is
-- 1), oldest first.
CREATE PROCEDURE [dbo].[spGetPayableDebts]
    @BusinessLicenseID int,
    @CheckRemainingDebt int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT r.MembershipDebtID,
           N'حق عضویت ' + ISNULL(r.PeriodTitle, N'') + ISNULL(N' - ' + r.DegreeTitle, N'') + N' (مانده: ' + [dbo].[SYS_AttachCamma](r.RemainingDebt) + N')' AS PayableDebtTitle,
           r.DebtAmount AS MembershipFee, r.RemainingDebt, r.[Year], r.PeriodTitle, r.DegreeTitle,
           N'حق عضویت ' + ISNULL(r.PeriodTitle, N'') + ISNULL(N' - ' + r.DegreeTitle, N'') AS FullMemberShip,
           r.StartDate AS sDate, r.EndDate AS eDate
    FROM [dbo].[fnMembershipDebtRemain](@BusinessLicenseID) r
    WHERE ISNULL(@BusinessLicenseID, 0) > 0 AND (ISNULL(@CheckRemainingDebt, 0) <> 1 OR r.RemainingDebt > 0)
    ORDER BY r.StartDate, r.MembershipDebtID;
END
GO

-- The members' debts report, one level per step: 1 per period (year), 2 per degree in period
-- @PeriodId, 3 per member with that degree in that period, 4 the debts of member
-- @InputBusinessLicenseID (of every period). Each row has the total fee, what is left, how many
-- members (at step 3 count_Bussiness carries the member's licence id, which the screen hides and
-- passes back as @InputBusinessLicenseID for step 4), and the step a double click opens (step; NULL
-- on the last level).
CREATE PROCEDURE [dbo].[spGetPayableDebtsByDetail]
    @InputBusinessLicenseID int,
    @DegreeId int,
    @PeriodId int,
    @Tag int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT r.*, bl.BusinessSignTitle, LTRIM(ISNULL(p.Firstname, N'') + N' ' + ISNULL(p.Lastname, N'')) AS PersonName, p.NationalCode,
           bl.LicenseIdentifier, bl.FileNumber
    INTO #Debts
    FROM [dbo].[fnMembershipDebtRemain](0) r
    JOIN dbo.BusinessLicense bl ON bl.BusinessLicenseID = r.BusinessLicenseID AND ISNULL(bl.IsDeleted, 0) = 0
    JOIN dbo.Person p ON p.PersonID = bl.PersonID;

    IF @Tag = 1
        SELECT MAX(PeriodTitle) AS decs1, SUM(DebtAmount) AS MembershipFee, SUM(RemainingDebt) AS RemainingDebt, MAX([Year]) AS [Year],
               COUNT(DISTINCT BusinessLicenseID) AS count_Bussiness, PeriodID AS PeriodId, CAST(NULL AS int) AS DegreeId,
               CAST(NULL AS nvarchar(500)) AS name, 1 AS step, CAST(NULL AS nvarchar(max)) AS MoreInfo
        FROM #Debts GROUP BY PeriodID ORDER BY MAX(StartDate);
    ELSE IF @Tag = 2
        SELECT MAX(DegreeTitle) AS decs1, SUM(DebtAmount) AS MembershipFee, SUM(RemainingDebt) AS RemainingDebt, MAX([Year]) AS [Year],
               COUNT(DISTINCT BusinessLicenseID) AS count_Bussiness, @PeriodId AS PeriodId, BusinessDegreeID AS DegreeId,
               CAST(NULL AS nvarchar(500)) AS name, 2 AS step, CAST(NULL AS nvarchar(max)) AS MoreInfo
        FROM #Debts WHERE PeriodID = @PeriodId GROUP BY BusinessDegreeID ORDER BY MAX(DegreeTitle);
    ELSE IF @Tag = 3
        SELECT MAX(BusinessSignTitle) AS decs1, SUM(DebtAmount) AS MembershipFee, SUM(RemainingDebt) AS RemainingDebt, MAX([Year]) AS [Year],
               BusinessLicenseID AS count_Bussiness, @PeriodId AS PeriodId, @DegreeId AS DegreeId, MAX(PersonName) AS name, 3 AS step,
               MAX(PersonName) + N' - ' + N'کد ملی: ' + ISNULL(MAX(NationalCode), N'') + N' - ' + N'شناسه صنفی: ' + ISNULL(CAST(MAX(LicenseIdentifier) AS nvarchar(30)), N'') AS MoreInfo
        FROM #Debts WHERE PeriodID = @PeriodId AND BusinessDegreeID = @DegreeId GROUP BY BusinessLicenseID ORDER BY MAX(PersonName);
    ELSE
        SELECT N'حق عضویت ' + ISNULL(PeriodTitle, N'') AS decs1, DebtAmount AS MembershipFee, RemainingDebt, [Year], 1 AS count_Bussiness,
               PeriodID AS PeriodId, BusinessDegreeID AS DegreeId, PersonName AS name, CAST(NULL AS int) AS step,
               PersonName + N' - ' + N'کد ملی: ' + ISNULL(NationalCode, N'') + N' - ' + N'شناسه صنفی: ' + ISNULL(CAST(LicenseIdentifier AS nvarchar(30)), N'') AS MoreInfo,
               BusinessLicenseID
        FROM #Debts
        WHERE (ISNULL(@InputBusinessLicenseID, 0) > 0 AND BusinessLicenseID = @InputBusinessLicenseID)
           OR (ISNULL(@InputBusinessLicenseID, 0) = 0 AND PeriodID = @PeriodId AND BusinessDegreeID = @DegreeId)
        ORDER BY StartDate;
END
GO

---------------------------------------------------------------------------------------------------
-- Members' books
---------------------------------------------------------------------------------------------------

-- A licence's membership book from @FromDate to @ToDate (NULL: open): its debts, payments and
-- discounts in date order. memId is the debt or payment, TypeInt 0 debt, 1 payment, 2 discount;
-- databaseN the database it comes from.
CREATE PROCEDURE [dbo].[spMembershipBookByBusinessLicenseID]
    @BusinessLicenseID bigint,
    @FromDate datetime,
    @ToDate datetime
AS
BEGIN
    SET NOCOUNT ON;
    SELECT BusinessLicenseID, GuildBranchID, GuildID, [Type], Dated, Description, Debit, Credit, VoucherID, memId, DB_NAME() AS databaseN, TypeInt
    FROM (
        SELECT d.BusinessLicenseID, bl.GuildBranchID, d.GuildID, N'بدهی' AS [Type], CAST(pr.StartDate AS datetime) AS Dated,
               N'حق عضویت ' + ISNULL(pr.PeriodTitle, N'') + ISNULL(N' - ' + dg.DegreeTitle, N'') AS Description,
               ISNULL(d.DebtAmount, f.MembershipFee) AS Debit, CAST(0 AS decimal(18, 2)) AS Credit, 0 AS VoucherID, d.MembershipDebtID AS memId, 0 AS TypeInt
        FROM dbo.MembershipDebt d
        JOIN dbo.BusinessLicense bl ON bl.BusinessLicenseID = d.BusinessLicenseID
        JOIN dbo.MembershipFee f ON f.MembershipFeeID = d.MembershipFeeID
        JOIN dbo.Period pr ON pr.PeriodID = f.PeriodID
        LEFT JOIN dbo.BusinessDegree bd ON bd.BusinessDegreeID = f.BusinessDegreeID
        LEFT JOIN dbo.Degree dg ON dg.DegreeID = bd.DegreeID
        WHERE ISNULL(d.IsDeleted, 0) = 0 AND d.BusinessLicenseID = @BusinessLicenseID
        UNION ALL
        SELECT p.BusinessLicenseID, bl.GuildBranchID, p.GuildID, N'پرداخت', CAST(p.PaymentDate AS datetime),
               ISNULL(NULLIF(p.Description, N''), N'پرداخت حق عضویت') + ISNULL(N' (' + [dbo].[fn_GetPaymentsInfo](3, p.BusinessLicenseID, p.MembershipPaymentID) + N')', N''),
               CAST(0 AS decimal(18, 2)), SUM(i.PaymentAmountItem), ISNULL(p.VoucherID, 0), p.MembershipPaymentID, 1
        FROM dbo.MembershipPaymentItem i
        JOIN dbo.MembershipPayment p ON p.MembershipPaymentID = i.MembershipPaymentID
        JOIN dbo.BusinessLicense bl ON bl.BusinessLicenseID = p.BusinessLicenseID
        WHERE ISNULL(i.IsDeleted, 0) = 0 AND ISNULL(p.IsDeleted, 0) = 0 AND i.MembershipDebtID IS NOT NULL AND p.BusinessLicenseID = @BusinessLicenseID
          AND ISNULL(p.VerificationStatusLID, 0) <> ISNULL([dbo].[fnLookupID](6, N'عدم تایید حسابداری'), -1)
        GROUP BY p.BusinessLicenseID, bl.GuildBranchID, p.GuildID, p.PaymentDate, p.Description, p.VoucherID, p.MembershipPaymentID
        UNION ALL
        SELECT p.BusinessLicenseID, bl.GuildBranchID, p.GuildID, N'تخفیف', CAST(p.PaymentDate AS datetime),
               ISNULL(NULLIF(p.DiscountExplanation, N''), N'تخفیف'), CAST(0 AS decimal(18, 2)), SUM(i.DiscountAmount), ISNULL(p.VoucherID, 0),
               p.MembershipPaymentID, 2
        FROM dbo.MembershipPaymentItem i
        JOIN dbo.MembershipPayment p ON p.MembershipPaymentID = i.MembershipPaymentID
        JOIN dbo.BusinessLicense bl ON bl.BusinessLicenseID = p.BusinessLicenseID
        WHERE ISNULL(i.IsDeleted, 0) = 0 AND ISNULL(p.IsDeleted, 0) = 0 AND i.MembershipDebtID IS NOT NULL AND p.BusinessLicenseID = @BusinessLicenseID
          AND ISNULL(p.VerificationStatusLID, 0) <> ISNULL([dbo].[fnLookupID](6, N'عدم تایید حسابداری'), -1)
        GROUP BY p.BusinessLicenseID, bl.GuildBranchID, p.GuildID, p.PaymentDate, p.DiscountExplanation, p.VoucherID, p.MembershipPaymentID
        HAVING SUM(ISNULL(i.DiscountAmount, 0)) <> 0
    ) b
    WHERE (@FromDate IS NULL OR CAST(Dated AS date) >= CAST(@FromDate AS date))
      AND (@ToDate IS NULL OR CAST(Dated AS date) <= CAST(@ToDate AS date))
    ORDER BY Dated, TypeInt, memId;
END
GO

-- A licence's other payments (items that pay an income, not a debt) from @FromDate to @ToDate,
-- in date order: each is a payment (Credit) with its discount.
CREATE PROCEDURE [dbo].[spMembershipBookOtherByBusinessLicenseID]
    @BusinessLicenseID bigint,
    @FromDate datetime,
    @ToDate datetime
AS
BEGIN
    SET NOCOUNT ON;
    SELECT p.BusinessLicenseID, bl.GuildBranchID, p.GuildID, CASE WHEN s.Part = 1 THEN N'پرداخت' ELSE N'تخفیف' END AS [Type],
           CAST(p.PaymentDate AS datetime) AS Dated,
           CASE WHEN s.Part = 1 THEN ISNULL(NULLIF(i.Description, N''), ISNULL(a.Name, p.Description)) ELSE ISNULL(NULLIF(i.DiscountExplanation, N''), N'تخفیف') END AS Description,
           CAST(0 AS decimal(18, 2)) AS Debit, CASE WHEN s.Part = 1 THEN i.PaymentAmountItem ELSE i.DiscountAmount END AS Credit,
           p.VoucherID, DB_NAME() AS databaseN
    FROM dbo.MembershipPaymentItem i
    JOIN dbo.MembershipPayment p ON p.MembershipPaymentID = i.MembershipPaymentID
    JOIN dbo.BusinessLicense bl ON bl.BusinessLicenseID = p.BusinessLicenseID
    LEFT JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = i.PaymentReasonLID
    CROSS JOIN (SELECT 1 AS Part UNION ALL SELECT 2) s
    WHERE ISNULL(i.IsDeleted, 0) = 0 AND ISNULL(p.IsDeleted, 0) = 0 AND i.MembershipDebtID IS NULL AND p.BusinessLicenseID = @BusinessLicenseID
      AND ISNULL(p.VerificationStatusLID, 0) <> ISNULL([dbo].[fnLookupID](6, N'عدم تایید حسابداری'), -1)
      AND (s.Part = 1 OR ISNULL(i.DiscountAmount, 0) <> 0)
      AND (@FromDate IS NULL OR CAST(p.PaymentDate AS date) >= CAST(@FromDate AS date))
      AND (@ToDate IS NULL OR CAST(p.PaymentDate AS date) <= CAST(@ToDate AS date))
    ORDER BY p.PaymentDate, i.MembershipPaymentItemID, s.Part;
END
GO

-- The membership balances of a person's licences (every licence when @PersonID is NULL or 0) over
-- the book rows dated from @fromdate to @todate; detect tells بدهکار / بستانکار / بی حساب.
CREATE PROCEDURE [dbo].[spMembershipBookSummary]
    @PersonID bigint,
    @fromdate datetime,
    @todate datetime
AS
BEGIN
    SET NOCOUNT ON;
    WITH Totals AS
    (
        SELECT BusinessLicenseID,
               SUM(CASE WHEN [Type] = N'بدهی' THEN ISNULL(Debit, 0) ELSE 0 END) AS TotalDebt,
               SUM(CASE WHEN [Type] = N'پرداخت' THEN ISNULL(Credit, 0) ELSE 0 END) AS TotalCredit,
               SUM(CASE WHEN [Type] = N'تخفیف' THEN ISNULL(Credit, 0) ELSE 0 END) AS TotalDiscount
        FROM dbo.vwMembershipBookInPrintReceipt
        WHERE (@fromdate IS NULL OR Dated >= CAST(@fromdate AS date)) AND (@todate IS NULL OR Dated <= CAST(@todate AS date))
        GROUP BY BusinessLicenseID
    )
    SELECT bl.BusinessSignTitle, t.TotalCredit, t.TotalDebt, t.TotalDiscount, bl.BusinessLicenseID,
           t.TotalCredit + t.TotalDiscount - t.TotalDebt AS totalRemind,
           CASE WHEN t.TotalCredit + t.TotalDiscount - t.TotalDebt < 0 THEN N'بدهکار'
                WHEN t.TotalCredit + t.TotalDiscount - t.TotalDebt > 0 THEN N'بستانکار' ELSE N'بی حساب' END AS detect,
           bl.GuildBranchID, bl.LicenseIdentifier, p.NationalCode, bl.FileNumber
    FROM Totals t
    JOIN dbo.BusinessLicense bl ON bl.BusinessLicenseID = t.BusinessLicenseID AND ISNULL(bl.IsDeleted, 0) = 0
    JOIN dbo.Person p ON p.PersonID = bl.PersonID
    WHERE ISNULL(@PersonID, 0) = 0 OR bl.PersonID = @PersonID
    ORDER BY bl.BusinessLicenseID;
END
GO

---------------------------------------------------------------------------------------------------
-- Membership payments
---------------------------------------------------------------------------------------------------

-- Adds a payment (@ChequeID, @BankAccountID 0: none); its id comes back in @MembershipPaymentID.
CREATE PROCEDURE [dbo].[spMemberShipPaymentInsert]
    @GuildID int,
    @BusinessLicenseID int,
    @PaymentAmount decimal(18, 2),
    @PaymentDate datetime,
    @PaymentTypeLID int,
    @PaymentReasonLID int,
    @ChequeID bigint,
    @PaymentNumber nvarchar(50),
    @Description nvarchar(max),
    @VerificationStatusLID int,
    @ModifiedBy int,
    @DiscountAmount decimal(18, 2),
    @DiscountExplanation nvarchar(500),
    @BankAccountID int,
    @IsPercent int,
    @DiscountPercentAmount decimal(18, 2),
    @CostAmount decimal(18, 2),
    @CostCenterId int,
    @MembershipPaymentID int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.MembershipPayment (GuildID, BusinessLicenseID, PaymentAmount, PaymentReasonLID, PaymentTypeLID, ChequeID, BankAccountID, PaymentDate,
                                       PaymentNumber, DiscountAmount, DiscountExplanation, VerificationStatusLID, Description, IsDeleted, ModifiedDate,
                                       ModifiedBy, IsPercent, DiscountPercentAmount, CostAmount, CostCenterId)
    VALUES (@GuildID, NULLIF(@BusinessLicenseID, 0), ISNULL(@PaymentAmount, 0), @PaymentReasonLID, ISNULL(@PaymentTypeLID, 0), NULLIF(@ChequeID, 0),
            NULLIF(@BankAccountID, 0), @PaymentDate, @PaymentNumber, @DiscountAmount, @DiscountExplanation, @VerificationStatusLID, @Description, 0,
            GETDATE(), @ModifiedBy, @IsPercent, @DiscountPercentAmount, @CostAmount, NULLIF(@CostCenterId, 0));
    SET @MembershipPaymentID = SCOPE_IDENTITY();
END
GO

-- Changes a payment's header.
CREATE PROCEDURE [dbo].[spMemberShipPaymentUpdate]
    @GuildID int,
    @MemberShipPaymentID int,
    @BusinessLicenseID int,
    @PaymentDate datetime,
    @PaymentTypeLID int,
    @PaymentReasonLID int,
    @ChequeID bigint,
    @PaymentNumber nvarchar(50),
    @Description nvarchar(max),
    @VerificationStatusLID int,
    @modifildBy int,
    @DiscountAmount decimal(18, 2),
    @DiscountExplanation nvarchar(500),
    @BankAccountID int,
    @PaymentAmount decimal(18, 2),
    @IsPercent int,
    @DiscountPercentAmount decimal(18, 2),
    @CostAmount decimal(18, 2),
    @CostCenterId int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.MembershipPayment
    SET GuildID = @GuildID, BusinessLicenseID = NULLIF(@BusinessLicenseID, 0), PaymentDate = @PaymentDate, PaymentTypeLID = ISNULL(@PaymentTypeLID, 0),
        PaymentReasonLID = @PaymentReasonLID, ChequeID = NULLIF(@ChequeID, 0), PaymentNumber = @PaymentNumber, Description = @Description,
        VerificationStatusLID = @VerificationStatusLID, ModifiedBy = @modifildBy, ModifiedDate = GETDATE(), DiscountAmount = @DiscountAmount,
        DiscountExplanation = @DiscountExplanation, BankAccountID = NULLIF(@BankAccountID, 0), PaymentAmount = ISNULL(@PaymentAmount, 0),
        IsPercent = @IsPercent, DiscountPercentAmount = @DiscountPercentAmount, CostAmount = @CostAmount, CostCenterId = NULLIF(@CostCenterId, 0)
    WHERE MembershipPaymentID = @MemberShipPaymentID;
END
GO

-- Deletes a payment with its items, payment methods and free-payment rows; the cheques its methods
-- brought in are deleted too unless a saved voucher has posted them.
CREATE PROCEDURE [dbo].[spMemberShipPaymentDelete]
    @MembershipPaymentID int,
    @modifiedBy int
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Cheques TABLE (ChequeID bigint);
    INSERT INTO @Cheques
    SELECT ChequeID FROM dbo.MembershipPaymentMethods WHERE MembershipPaymentID = @MembershipPaymentID AND ISNULL(ChequeID, 0) > 0 AND ISNULL(IsDeleted, 0) = 0
    UNION
    SELECT ChequeID FROM dbo.MembershipPayment WHERE MembershipPaymentID = @MembershipPaymentID AND ISNULL(ChequeID, 0) > 0;
    UPDATE dbo.MembershipPayment SET IsDeleted = 1, ModifiedBy = @modifiedBy, ModifiedDate = GETDATE() WHERE MembershipPaymentID = @MembershipPaymentID;
    UPDATE dbo.MembershipPaymentItem SET IsDeleted = 1, ModifiedDate = GETDATE() WHERE MembershipPaymentID = @MembershipPaymentID;
    UPDATE dbo.MembershipPaymentMethods SET IsDeleted = 1 WHERE MembershipPaymentID = @MembershipPaymentID;
    UPDATE dbo.MiscellaneousPayment SET IsDeleted = 1 WHERE MembershipPaymentID = @MembershipPaymentID;
    UPDATE c SET IsDeleted = 1, ModifiedDate = GETDATE(), ModifiedBy = @modifiedBy
    FROM dbo.Cheque c JOIN @Cheques x ON x.ChequeID = c.ChequeID
    WHERE NOT EXISTS (SELECT 1 FROM dbo.ChequeHistory h JOIN dbo.VoucherItem vi ON vi.VoucherItemID = h.voucherId AND ISNULL(vi.IsDeleted, 0) = 0
                      WHERE h.ChequeID = c.ChequeID AND ISNULL(h.IsDeleted, 0) = 0);
    UPDATE h SET IsDeleted = 1
    FROM dbo.ChequeHistory h JOIN dbo.Cheque c ON c.ChequeID = h.ChequeID AND c.IsDeleted = 1 JOIN @Cheques x ON x.ChequeID = c.ChequeID;
END
GO

-- Adds an item to a payment: what it pays towards debt @MembershipDbtID (NULL: an income, the
-- heading @PaymentReasonLID), with its discount; its id comes back in @MembershipPaymentItemID.
CREATE PROCEDURE [dbo].[spMemberShipPaymentItemInsert]
    @GuildID int,
    @MembershipPaymentID int,
    @MembershipDbtID int,
    @PaymentAmountItem decimal(18, 2),
    @PaymentReasonLID int,
    @DiscountAmount decimal(18, 2),
    @DiscountExplanation nvarchar(500),
    @Description nvarchar(max),
    @MembershipPaymentItemID int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.MembershipPaymentItem (MembershipPaymentID, GuildID, MembershipDebtID, PaymentAmountItem, PaymentReasonLID, DiscountAmount,
                                           DiscountExplanation, Description, IsDeleted, ModifiedDate)
    VALUES (@MembershipPaymentID, @GuildID, NULLIF(@MembershipDbtID, 0), ISNULL(@PaymentAmountItem, 0), ISNULL(@PaymentReasonLID, 0),
            ISNULL(@DiscountAmount, 0), @DiscountExplanation, @Description, 0, GETDATE());
    SET @MembershipPaymentItemID = SCOPE_IDENTITY();
END
GO

-- Changes a payment item.
CREATE PROCEDURE [dbo].[spMemberShipPaymentItemUpdate]
    @MembershipPaymentItemID int,
    @GuildID int,
    @PaymentAmountItem decimal(18, 2),
    @PaymentReasonLID int,
    @DiscountAmount decimal(18, 2),
    @DiscountExplanation nvarchar(500),
    @Description nvarchar(max)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.MembershipPaymentItem
    SET GuildID = @GuildID, PaymentAmountItem = ISNULL(@PaymentAmountItem, 0), PaymentReasonLID = ISNULL(@PaymentReasonLID, 0),
        DiscountAmount = ISNULL(@DiscountAmount, 0), DiscountExplanation = @DiscountExplanation, Description = @Description, ModifiedDate = GETDATE()
    WHERE MembershipPaymentItemID = @MembershipPaymentItemID;
END
GO

-- Deletes every item of a payment.
CREATE PROCEDURE [dbo].[spMemberShipPaymentItemDelete]
    @MembershipPaymentID int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.MembershipPaymentItem SET IsDeleted = 1, ModifiedDate = GETDATE() WHERE MembershipPaymentID = @MembershipPaymentID;
END
GO

-- The live items of a payment, with what each pays for (its heading) and the licence's sign.
CREATE PROCEDURE [dbo].[spMemberShipPaymentItemLoad]
    @MembershipPaymentID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT i.MembershipPaymentItemID, i.MembershipPaymentID, i.GuildID, i.MembershipDebtID, i.PaymentAmountItem, i.PaymentReasonLID, i.DiscountAmount,
           i.DiscountExplanation, i.Description, i.IsDeleted, i.ModifiedDate, l.Name AS PayForValue, ISNULL(i.VoucherId, p.VoucherID) AS VoucherId,
           bl.BusinessSignTitle
    FROM dbo.MembershipPaymentItem i
    JOIN dbo.MembershipPayment p ON p.MembershipPaymentID = i.MembershipPaymentID
    LEFT JOIN dbo.AccountHeaddings l ON l.AccountHeaddingsID = i.PaymentReasonLID
    LEFT JOIN dbo.BusinessLicense bl ON bl.BusinessLicenseID = p.BusinessLicenseID
    WHERE i.MembershipPaymentID = @MembershipPaymentID AND ISNULL(i.IsDeleted, 0) = 0
    ORDER BY i.MembershipPaymentItemID;
END
GO

-- Adds a way a payment was paid (method lookup, cheque, bank account, number, amount); its id comes
-- back in @MembershipPaymentMethodsId.
CREATE PROCEDURE [dbo].[spMembershipPaymentMethodsInsert]
    @PaymentTypeLID int,
    @ChequeID bigint,
    @BankAccountID int,
    @PaymentDate datetime,
    @PaymentNumber nvarchar(50),
    @Amount decimal(18, 2),
    @SharingPlan bit,
    @MembershipPaymentID int,
    @EblaghCostAmount decimal(18, 2),
    @MembershipPaymentMethodsId int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.MembershipPaymentMethods (PaymentTypeLID, ChequeID, BankAccountID, PaymentDate, PaymentNumber, Amount, SharingPlan,
                                              MembershipPaymentID, IsDeleted, EblaghCostAmount)
    VALUES (@PaymentTypeLID, NULLIF(@ChequeID, 0), NULLIF(@BankAccountID, 0), @PaymentDate, @PaymentNumber, @Amount, @SharingPlan,
            @MembershipPaymentID, 0, @EblaghCostAmount);
    SET @MembershipPaymentMethodsId = SCOPE_IDENTITY();
END
GO

-- Changes a payment method.
CREATE PROCEDURE [dbo].[spMembershipPaymentMethodsUpdate]
    @PaymentTypeLID int,
    @ChequeID bigint,
    @BankAccountID int,
    @PaymentDate datetime,
    @PaymentNumber nvarchar(50),
    @Amount decimal(18, 2),
    @SharingPlan bit,
    @MembershipPaymentID int,
    @EblaghCostAmount decimal(18, 2),
    @MembershipPaymentMethodsId int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.MembershipPaymentMethods
    SET PaymentTypeLID = @PaymentTypeLID, ChequeID = NULLIF(@ChequeID, 0), BankAccountID = NULLIF(@BankAccountID, 0), PaymentDate = @PaymentDate,
        PaymentNumber = @PaymentNumber, Amount = @Amount, SharingPlan = @SharingPlan, MembershipPaymentID = @MembershipPaymentID,
        EblaghCostAmount = @EblaghCostAmount
    WHERE MembershipPaymentMethodsId = @MembershipPaymentMethodsId;
END
GO

-- Sets the verification status of the payments in @MembershipPaymentIDs ('12,15'); the rows
-- changed is what the caller gets back.
CREATE PROCEDURE [dbo].[spMembershipPaymentUpdateStatus]
    @MembershipPaymentIDs nvarchar(max),
    @VerificationStatusLID int,
    @VerifiedBy int
AS
BEGIN
    UPDATE dbo.MembershipPayment
    SET VerificationStatusLID = @VerificationStatusLID, VerifiedBy = @VerifiedBy, ModifiedDate = GETDATE()
    WHERE CAST(MembershipPaymentID AS nvarchar(20)) IN (SELECT ITEMS FROM [dbo].[SYS_Split_STR](@MembershipPaymentIDs, N','));
END
GO

-- The live payments of a guild (of a licence, when @BusinessLicenseID is given) still waiting for
-- the accountant: not posted to a voucher and not rejected; one row (the id) each.
CREATE PROCEDURE [dbo].[spMemberShipPaymentInqueue]
    @BusinessLicenseID int,
    @GuildID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT MembershipPaymentID
    FROM dbo.MembershipPayment
    WHERE ISNULL(IsDeleted, 0) = 0 AND ISNULL(VoucherID, 0) = 0
      AND ISNULL(VerificationStatusLID, 0) <> ISNULL([dbo].[fnLookupID](6, N'عدم تایید حسابداری'), -1)
      AND (ISNULL(@GuildID, 0) = 0 OR GuildID = @GuildID)
      AND (ISNULL(@BusinessLicenseID, 0) = 0 OR BusinessLicenseID = @BusinessLicenseID)
    ORDER BY MembershipPaymentID;
END
GO

-- What a licence has paid in counted payments (items), in @SumOUT.
CREATE PROCEDURE [dbo].[spGetSumMemberShipPayment]
    @BusinessLicenseID int,
    @GuildID int,
    @SumOUT int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT @SumOUT = CAST(ISNULL(SUM(i.PaymentAmountItem), 0) AS int)
    FROM dbo.MembershipPaymentItem i
    JOIN dbo.MembershipPayment p ON p.MembershipPaymentID = i.MembershipPaymentID
    WHERE p.BusinessLicenseID = @BusinessLicenseID AND ISNULL(i.IsDeleted, 0) = 0 AND ISNULL(p.IsDeleted, 0) = 0
      AND (ISNULL(@GuildID, 0) = 0 OR p.GuildID = @GuildID)
      AND ISNULL(p.VerificationStatusLID, 0) <> ISNULL([dbo].[fnLookupID](6, N'عدم تایید حسابداری'), -1);
END
GO

-- A licence's live payments: @status 1 those paying debts (membership), 0 the others, any other
-- value all; @lookupID a payment reason (0: all).
CREATE PROCEDURE [dbo].[spMemberShipPaymentLoad]
    @BusinessLicenseID int,
    @lookupID int,
    @status int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT p.MembershipPaymentID, p.GuildID, p.BusinessLicenseID, p.PaymentAmount, p.PaymentReasonLID, p.PaymentTypeLID, p.PaymentDate, p.ChequeID,
           p.VerificationStatusLID, lr.Name AS PaymentReason, lv.LookupValue AS VerificationStatus,
           ISNULL([dbo].[fn_GetPaymentsInfo](3, p.BusinessLicenseID, p.MembershipPaymentID), lt.LookupValue) AS PaymentType,
           g.Name AS GuildName, bl.GuildBranchID, gb.Name AS BranchName, bl.PersonID, bl.IssueDate, p.DiscountAmount, p.DiscountExplanation,
           bl.FileNumber, ISNULL([dbo].[fn_GetPaymentsInfo](2, p.BusinessLicenseID, p.MembershipPaymentID), p.PaymentNumber) AS PaymentNumber,
           bl.LicenseIdentifier, bl.BusinessSignTitle, pe.NationalCode, pe.Gender, pe.Firstname, pe.Lastname, p.Description, bl.BusinessAddress,
           (SELECT COUNT(1) FROM dbo.MembershipPaymentMethods m WHERE m.MembershipPaymentID = p.MembershipPaymentID AND m.SharingPlan = 1
              AND ISNULL(m.IsDeleted, 0) = 0) AS isSharePlan,
           v.VoucherNo AS voucherNo
    FROM dbo.MembershipPayment p
    JOIN dbo.BusinessLicense bl ON bl.BusinessLicenseID = p.BusinessLicenseID
    JOIN dbo.Person pe ON pe.PersonID = bl.PersonID
    LEFT JOIN dbo.AccountHeaddings lr ON lr.AccountHeaddingsID = p.PaymentReasonLID
    LEFT JOIN dbo.[Lookup] lv ON lv.LookupID = p.VerificationStatusLID
    LEFT JOIN dbo.[Lookup] lt ON lt.LookupID = p.PaymentTypeLID
    LEFT JOIN dbo.Guilds g ON g.GuildID = p.GuildID
    LEFT JOIN dbo.Guilds gb ON gb.GuildID = bl.GuildBranchID
    LEFT JOIN dbo.Voucher v ON v.VoucherID = p.VoucherID AND ISNULL(v.IsDeleted, 0) = 0
    WHERE ISNULL(p.IsDeleted, 0) = 0 AND p.BusinessLicenseID = @BusinessLicenseID
      AND (ISNULL(@lookupID, 0) = 0 OR p.PaymentReasonLID = @lookupID)
      AND (@status NOT IN (0, 1)
           OR (@status = 1 AND EXISTS (SELECT 1 FROM dbo.MembershipPaymentItem i WHERE i.MembershipPaymentID = p.MembershipPaymentID
                                         AND i.MembershipDebtID IS NOT NULL AND ISNULL(i.IsDeleted, 0) = 0))
           OR (@status = 0 AND NOT EXISTS (SELECT 1 FROM dbo.MembershipPaymentItem i WHERE i.MembershipPaymentID = p.MembershipPaymentID
                                             AND i.MembershipDebtID IS NOT NULL AND ISNULL(i.IsDeleted, 0) = 0)))
    ORDER BY p.PaymentDate DESC, p.MembershipPaymentID DESC;
END
GO

-- The live payments made with payment method @PaymentTypeID (on the header or one of its methods).
CREATE PROCEDURE [dbo].[spMemberShipPaymentLoadByPaymentTypeID]
    @PaymentTypeID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT p.MembershipPaymentID, p.GuildID, p.BusinessLicenseID, p.PaymentAmount, p.PaymentReasonLID, p.PaymentTypeLID,
           ISNULL(p.PaymentDate, p.ModifiedDate) AS PaymentDate, p.ChequeID, p.VerificationStatusLID, lr.Name AS PaymentReason,
           lv.LookupValue AS VerificationStatus, lt.LookupValue AS PaymentType, g.Name AS GuildName, bl.GuildBranchID, gb.Name AS BranchName,
           bl.PersonID, bl.IssueDate, p.DiscountAmount, p.DiscountExplanation, bl.FileNumber, p.PaymentNumber, bl.LicenseIdentifier,
           bl.BusinessSignTitle, pe.NationalCode, pe.Gender, pe.Firstname, pe.Lastname, p.Description
    FROM dbo.MembershipPayment p
    JOIN dbo.BusinessLicense bl ON bl.BusinessLicenseID = p.BusinessLicenseID
    JOIN dbo.Person pe ON pe.PersonID = bl.PersonID
    LEFT JOIN dbo.AccountHeaddings lr ON lr.AccountHeaddingsID = p.PaymentReasonLID
    LEFT JOIN dbo.[Lookup] lv ON lv.LookupID = p.VerificationStatusLID
    LEFT JOIN dbo.[Lookup] lt ON lt.LookupID = @PaymentTypeID
    LEFT JOIN dbo.Guilds g ON g.GuildID = p.GuildID
    LEFT JOIN dbo.Guilds gb ON gb.GuildID = bl.GuildBranchID
    WHERE ISNULL(p.IsDeleted, 0) = 0
      AND (p.PaymentTypeLID = @PaymentTypeID
           OR EXISTS (SELECT 1 FROM dbo.MembershipPaymentMethods m WHERE m.MembershipPaymentID = p.MembershipPaymentID
                        AND m.PaymentTypeLID = @PaymentTypeID AND ISNULL(m.IsDeleted, 0) = 0))
    ORDER BY p.PaymentDate DESC, p.MembershipPaymentID DESC;
END
GO

-- Every live payment of a guild for the accountant's list, filtered (NULL, 0 or empty: no filter)
-- by payment date, reason, verification status, payer (name, sign or national code containing
-- @FullMemberShip), description or reason text containing @paymentReason, voucher numbers and cost
-- centre.
CREATE PROCEDURE [dbo].[spAllPaymentLoad]
    @GuildID int = NULL,
    @PaymentFromDate datetime = NULL,
    @PaymentToDate datetime = NULL,
    @PaymentReasonLID int = NULL,
    @VerificationStatusLID int = NULL,
    @FullMemberShip nvarchar(500) = NULL,
    @paymentReason nvarchar(500) = NULL,
    @VoucherNumberFrom int,
    @VoucherNumberTo int,
    @CostCenterId int
AS
BEGIN
    SET NOCOUNT ON;
    -- type: 1 a member's payment, 0 a free payment (no licence), as the receipts are printed
    SELECT p.MembershipPaymentID, p.BusinessLicenseID, CASE WHEN p.BusinessLicenseID IS NULL THEN 0 ELSE 1 END AS [type],
           p.PaymentDate, p.PaymentAmount, p.DiscountAmount, p.CostAmount,
           COALESCE(LTRIM(ISNULL(pe.Firstname, N'') + N' ' + ISNULL(pe.Lastname, N'')) + ISNULL(N' [' + bl.BusinessSignTitle + N']', N''),
                    mp.PaymentName) AS FullMemberShip,
           pe.NationalCode, bl.LicenseIdentifier, p.PaymentReasonLID, lr.Name AS PaymentReason,
           [dbo].[fn_GetPaymentsInfo](3, NULL, p.MembershipPaymentID) AS PaymentType,
           [dbo].[fn_GetPaymentsInfo](2, NULL, p.MembershipPaymentID) AS PaymentNumber,
           p.VerificationStatusLID, lv.LookupValue AS VerificationStatus, p.VoucherID, v.VoucherNo AS voucherNo, p.Description,
           ISNULL(p.CostCenterId, 0) AS CostCenterId, cc.CostCenterName
    FROM dbo.MembershipPayment p
    LEFT JOIN dbo.BusinessLicense bl ON bl.BusinessLicenseID = p.BusinessLicenseID
    LEFT JOIN dbo.Person pe ON pe.PersonID = bl.PersonID
    OUTER APPLY (SELECT TOP (1) PaymentName FROM dbo.MiscellaneousPayment WHERE MembershipPaymentID = p.MembershipPaymentID AND ISNULL(IsDeleted, 0) = 0) mp
    LEFT JOIN dbo.AccountHeaddings lr ON lr.AccountHeaddingsID = p.PaymentReasonLID
    LEFT JOIN dbo.[Lookup] lv ON lv.LookupID = p.VerificationStatusLID
    LEFT JOIN dbo.Voucher v ON v.VoucherID = p.VoucherID AND ISNULL(v.IsDeleted, 0) = 0
    LEFT JOIN dbo.CostCenter cc ON cc.CostCenterId = p.CostCenterId
    WHERE ISNULL(p.IsDeleted, 0) = 0
      AND (ISNULL(@GuildID, 0) = 0 OR p.GuildID = @GuildID)
      AND (@PaymentFromDate IS NULL OR CAST(p.PaymentDate AS date) >= CAST(@PaymentFromDate AS date))
      AND (@PaymentToDate IS NULL OR CAST(p.PaymentDate AS date) <= CAST(@PaymentToDate AS date))
      AND (ISNULL(@PaymentReasonLID, 0) = 0 OR p.PaymentReasonLID = @PaymentReasonLID)
      AND (ISNULL(@VerificationStatusLID, 0) = 0 OR p.VerificationStatusLID = @VerificationStatusLID)
      AND (ISNULL(@FullMemberShip, N'') = N''
           OR [dbo].[fnCorrectYeKe](ISNULL(pe.Firstname, N'') + N' ' + ISNULL(pe.Lastname, N'') + N' ' + ISNULL(bl.BusinessSignTitle, N'') + N' '
                                    + ISNULL(pe.NationalCode, N'') + N' ' + ISNULL(mp.PaymentName, N'')) LIKE N'%' + [dbo].[fnCorrectYeKe](@FullMemberShip) + N'%')
      AND (ISNULL(@paymentReason, N'') = N''
           OR [dbo].[fnCorrectYeKe](ISNULL(p.Description, N'') + N' ' + ISNULL(lr.Name, N'')) LIKE N'%' + [dbo].[fnCorrectYeKe](@paymentReason) + N'%')
      AND (ISNULL(@VoucherNumberFrom, 0) = 0 OR v.VoucherNo >= @VoucherNumberFrom)
      AND (ISNULL(@VoucherNumberTo, 0) = 0 OR v.VoucherNo <= @VoucherNumberTo)
      AND (ISNULL(@CostCenterId, 0) <= 0 OR p.CostCenterId = @CostCenterId)
    ORDER BY p.PaymentDate DESC, p.MembershipPaymentID DESC;
END
GO

-- Posts the payments in @MembershipPaymentIDs ('12,15') that have no voucher yet: each way a
-- payment was paid debits documents receivable (a cheque; the cheque becomes received) or the
-- bank account's heading by its amount; each item credits the licence's heading under the heading
-- matched to its reason lookup (else that heading itself) and each free-payment row its heading.
-- The payments become confirmed (تایید شده حسابداری) with this voucher. @Done is the voucher id,
-- or -1 when there is nothing to post, -3 / -15 (voucher, see spVoucherForOperation), -4 when an
-- item's heading is missing, -5 when a bank account has no heading, -6 when documents receivable
-- is not set.
CREATE PROCEDURE [dbo].[spVoucherInsertInDocumentConfimation]
    @GuildID int,
    @MembershipPaymentIDs nvarchar(max),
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
    DECLARE @Received int = [dbo].[fnChequeStatusID](N'دریافت شده');
    DECLARE @Confirmed int = [dbo].[fnLookupID](6, N'تایید شده حسابداری');
    DECLARE @Payments TABLE (MembershipPaymentID int PRIMARY KEY, BusinessLicenseID int, CostCenterId int, Description nvarchar(max));
    INSERT INTO @Payments
    SELECT p.MembershipPaymentID, p.BusinessLicenseID, p.CostCenterId,
           ISNULL(NULLIF(p.Description, N''), N'دریافت') + ISNULL(N' - ' + bl.BusinessSignTitle, N'')
    FROM dbo.MembershipPayment p
    LEFT JOIN dbo.BusinessLicense bl ON bl.BusinessLicenseID = p.BusinessLicenseID
    WHERE ISNULL(p.IsDeleted, 0) = 0 AND ISNULL(p.VoucherID, 0) = 0
      AND CAST(p.MembershipPaymentID AS nvarchar(20)) IN (SELECT ITEMS FROM [dbo].[SYS_Split_STR](@MembershipPaymentIDs, N','));

    -- debit lines: the ways of payment
    DECLARE @Debits TABLE (MembershipPaymentID int, MethodID int, AccountID int, Amount decimal(18, 2), ChequeID bigint, Description nvarchar(max));
    INSERT INTO @Debits
    SELECT m.MembershipPaymentID, m.MembershipPaymentMethodsId,
           CASE WHEN ISNULL(m.ChequeID, 0) > 0 THEN @Receivable ELSE ba.AccountHeadingID END, ISNULL(m.Amount, 0), NULLIF(m.ChequeID, 0),
           x.Description + ISNULL(N' - ' + l.LookupValue, N'') + ISNULL(N' ' + NULLIF(m.PaymentNumber, N''), N'')
    FROM dbo.MembershipPaymentMethods m
    JOIN @Payments x ON x.MembershipPaymentID = m.MembershipPaymentID
    LEFT JOIN dbo.BankAccount ba ON ba.BankAccountID = m.BankAccountID
    LEFT JOIN dbo.[Lookup] l ON l.LookupID = m.PaymentTypeLID
    WHERE ISNULL(m.IsDeleted, 0) = 0 AND ISNULL(m.Amount, 0) <> 0;

    -- credit lines: the items (TBL_ID 2) and the free-payment rows (TBL_ID 3)
    DECLARE @Credits TABLE (MembershipPaymentID int, DetailID int, TblID int, AccountID int, Amount decimal(18, 2), Description nvarchar(max));
    INSERT INTO @Credits
    SELECT i.MembershipPaymentID, i.MembershipPaymentItemID, 2,
           COALESCE((SELECT TOP (1) lk.AccountHeaddingsID FROM dbo.LinkBusinessToAccount lk
                     JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = lk.AccountHeaddingsID AND ISNULL(a.IsDeleted, 0) = 0
                     WHERE lk.BusinessLicenseID = x.BusinessLicenseID AND a.ParentID = mh.AccountHeaddingsID
                     ORDER BY lk.LinkBusinessToAccountID),
                    mh.AccountHeaddingsID,
                    (SELECT a.AccountHeaddingsID FROM dbo.AccountHeaddings a WHERE a.AccountHeaddingsID = i.PaymentReasonLID AND ISNULL(a.IsDeleted, 0) = 0)),
           i.PaymentAmountItem, ISNULL(NULLIF(i.Description, N''), x.Description)
    FROM dbo.MembershipPaymentItem i
    JOIN @Payments x ON x.MembershipPaymentID = i.MembershipPaymentID
    OUTER APPLY (SELECT TOP (1) m.AccountHeaddingsID FROM dbo.MatchingAccountHeaddings m
                 JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = m.AccountHeaddingsID AND ISNULL(a.IsDeleted, 0) = 0
                 WHERE m.LookUpID = i.PaymentReasonLID AND ISNULL(m.IsDeleted, 0) = 0
                 ORDER BY m.MatchingAccountHeaddingsID) mh
    WHERE ISNULL(i.IsDeleted, 0) = 0 AND ISNULL(i.PaymentAmountItem, 0) <> 0
    UNION ALL
    SELECT mp.MembershipPaymentID, mp.id, 3, mp.AccountHeaddingsID, mp.Amount, ISNULL(NULLIF(mp.PaymentName, N''), x.Description)
    FROM dbo.MiscellaneousPayment mp
    JOIN @Payments x ON x.MembershipPaymentID = mp.MembershipPaymentID
    WHERE ISNULL(mp.IsDeleted, 0) = 0 AND ISNULL(mp.Amount, 0) <> 0;

    IF NOT EXISTS (SELECT 1 FROM @Debits) AND NOT EXISTS (SELECT 1 FROM @Credits) BEGIN SET @Done = -1; RETURN; END
    IF EXISTS (SELECT 1 FROM @Debits WHERE ChequeID IS NOT NULL) AND @Receivable IS NULL BEGIN SET @Done = -6; RETURN; END
    IF EXISTS (SELECT 1 FROM @Debits WHERE AccountID IS NULL) BEGIN SET @Done = -5; RETURN; END
    IF EXISTS (SELECT 1 FROM @Credits WHERE AccountID IS NULL) BEGIN SET @Done = -4; RETURN; END

    DECLARE @VoucherID int;
    BEGIN TRANSACTION;
    EXEC dbo.spVoucherForOperation @GuildID, @UserID, @InputVoucherType, @InputVoucherID, @VoucherDate, @HaslisenceDate, 1,
         N'تایید دریافت ها', @VoucherID OUTPUT;
    IF @VoucherID <= 0
    BEGIN
        COMMIT TRANSACTION;
        SET @Done = @VoucherID;
        RETURN;
    END
    DECLARE @PaymentID int, @MethodID int, @AccountID int, @Amount decimal(18, 2), @ChequeID bigint, @Desc nvarchar(max), @Item int;
    DECLARE debits CURSOR LOCAL FAST_FORWARD FOR
        SELECT MembershipPaymentID, MethodID, AccountID, Amount, ChequeID, Description FROM @Debits ORDER BY MembershipPaymentID, MethodID;
    OPEN debits;
    FETCH NEXT FROM debits INTO @PaymentID, @MethodID, @AccountID, @Amount, @ChequeID, @Desc;
    WHILE @@FETCH_STATUS = 0
    BEGIN
        INSERT INTO dbo.VoucherItem (GuildID, VoucherID, AccountHeadingID, Description, DebitAmount, CreditAmount, IsDeleted, ModifiedDate,
                                     HeaderId, DetailId, TBL_ID, VoucherOperationType, CostCenterID)
        SELECT @GuildID, @VoucherID, @AccountID, @Desc, @Amount, 0, 0, GETDATE(), @PaymentID, @MethodID, 1, 1, CostCenterId
        FROM @Payments WHERE MembershipPaymentID = @PaymentID;
        SET @Item = SCOPE_IDENTITY();
        IF @ChequeID IS NOT NULL
            EXEC dbo.spChequeHistoryUpdate @ChequeID = @ChequeID, @ChequeStatusLID = @Received, @voucherId = @Item, @OldvoucherId = NULL;
        FETCH NEXT FROM debits INTO @PaymentID, @MethodID, @AccountID, @Amount, @ChequeID, @Desc;
    END
    CLOSE debits;
    DEALLOCATE debits;
    INSERT INTO dbo.VoucherItem (GuildID, VoucherID, AccountHeadingID, Description, DebitAmount, CreditAmount, IsDeleted, ModifiedDate,
                                 HeaderId, DetailId, TBL_ID, VoucherOperationType, CostCenterID)
    SELECT @GuildID, @VoucherID, c.AccountID, c.Description, 0, c.Amount, 0, GETDATE(), c.MembershipPaymentID, c.DetailID, c.TblID, 1, x.CostCenterId
    FROM @Credits c JOIN @Payments x ON x.MembershipPaymentID = c.MembershipPaymentID
    ORDER BY c.MembershipPaymentID, c.TblID, c.DetailID;
    UPDATE i SET VoucherId = @VoucherID FROM dbo.MembershipPaymentItem i JOIN @Payments x ON x.MembershipPaymentID = i.MembershipPaymentID
    WHERE ISNULL(i.IsDeleted, 0) = 0;
    UPDATE p SET VoucherID = @VoucherID, VerificationStatusLID = ISNULL(@Confirmed, p.VerificationStatusLID), VerifiedBy = @UserID, ModifiedDate = GETDATE()
    FROM dbo.MembershipPayment p JOIN @Payments x ON x.MembershipPaymentID = p.MembershipPaymentID;
    EXEC dbo.spVoucherSetBalanceStatus @VoucherID = @VoucherID;
    COMMIT TRANSACTION;
    SET @Done = @VoucherID;
END
GO

-- Takes back the accountant's decision on a payment: the voucher items posted for it are deleted
-- (its cheques' history rows with them) and the payment leaves the voucher; @type 1 marks it
-- rejected (عدم تایید حسابداری), any other type waiting again (منتظر تایید حسابداری). done: 1, or
-- -3 when there is no such payment, -10 when its voucher is final.
CREATE PROCEDURE [dbo].[spRejectVoucherInDocumentConfimation]
    @MembershipPaymentID int,
    @ModifyBy int,
    @type int
AS
BEGIN
    SET NOCOUNT ON;
    SET XACT_ABORT ON;
    DECLARE @VoucherID int;
    IF NOT EXISTS (SELECT 1 FROM dbo.MembershipPayment WHERE MembershipPaymentID = @MembershipPaymentID AND ISNULL(IsDeleted, 0) = 0)
    BEGIN
        SELECT -3 AS done;
        RETURN;
    END
    SELECT @VoucherID = VoucherID FROM dbo.MembershipPayment WHERE MembershipPaymentID = @MembershipPaymentID;
    IF EXISTS (SELECT 1 FROM dbo.Voucher WHERE VoucherID = @VoucherID AND UltimateVoucher = 1)
    BEGIN
        SELECT -10 AS done;
        RETURN;
    END
    BEGIN TRANSACTION;
    DECLARE @Items TABLE (VoucherItemID int);
    INSERT INTO @Items
    SELECT VoucherItemID FROM dbo.VoucherItem
    WHERE VoucherID = @VoucherID AND HeaderId = @MembershipPaymentID AND TBL_ID IN (1, 2, 3) AND ISNULL(IsDeleted, 0) = 0;
    UPDATE vi SET IsDeleted = 1, ModifiedDate = GETDATE() FROM dbo.VoucherItem vi JOIN @Items x ON x.VoucherItemID = vi.VoucherItemID;
    UPDATE h SET IsDeleted = 1 FROM dbo.ChequeHistory h JOIN @Items x ON x.VoucherItemID = h.voucherId;
    UPDATE dbo.MembershipPaymentItem SET VoucherId = NULL WHERE MembershipPaymentID = @MembershipPaymentID;
    UPDATE dbo.MembershipPayment
    SET VoucherID = NULL, ModifiedBy = @ModifyBy, ModifiedDate = GETDATE(),
        VerificationStatusLID = ISNULL([dbo].[fnLookupID](6, CASE WHEN @type = 1 THEN N'عدم تایید حسابداری' ELSE N'منتظر تایید حسابداری' END), VerificationStatusLID)
    WHERE MembershipPaymentID = @MembershipPaymentID;
    IF @VoucherID IS NOT NULL
        EXEC dbo.spVoucherSetBalanceStatus @VoucherID = @VoucherID;
    COMMIT TRANSACTION;
    SELECT 1 AS done;
END
GO

---------------------------------------------------------------------------------------------------
-- Free (miscellaneous) payments: a payment by someone who is not a member, each row an income
---------------------------------------------------------------------------------------------------

-- Adds a free-payment row to payment @MembershipPaymentID; its id comes back in @id.
CREATE PROCEDURE [dbo].[spInsertMiscellaneousPayment]
    @MembershipPaymentID int,
    @guildid int,
    @AccountHeaddingsID int,
    @PaymentName nvarchar(500),
    @PaymentMobile nvarchar(50),
    @PaymentBussinessTitle nvarchar(500),
    @ModifiedDate datetime,
    @Amount decimal(18, 2),
    @TeacherName nvarchar(500),
    @UnionId int,
    @IsLearn int,
    @NationalCode nvarchar(50),
    @IsLearnLKP int,
    @id int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.MiscellaneousPayment (MembershipPaymentID, GuildID, AccountHeaddingsID, PaymentName, PaymentMobile, PaymentBussinessTitle, ModifiedDate,
                                          Amount, UnionTeacherName, UnionId, IsLearn, NationalCode, IsLearnLKP, IsDeleted)
    VALUES (@MembershipPaymentID, @guildid, @AccountHeaddingsID, @PaymentName, @PaymentMobile, @PaymentBussinessTitle, ISNULL(@ModifiedDate, GETDATE()),
            @Amount, @TeacherName, NULLIF(@UnionId, 0), @IsLearn, @NationalCode, NULLIF(@IsLearnLKP, 0), 0);
    SET @id = SCOPE_IDENTITY();
END
GO

-- Changes a free-payment row.
CREATE PROCEDURE [dbo].[spUpdateMiscellaneousPayment]
    @AccountHeaddingsID int,
    @PaymentName nvarchar(500),
    @PaymentMobile nvarchar(50),
    @PaymentBussinessTitle nvarchar(500),
    @ModifiedDate datetime,
    @Amount decimal(18, 2),
    @TeacherName nvarchar(500),
    @UnionId int,
    @NationalCode nvarchar(50),
    @IsLearnLKP int,
    @id int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.MiscellaneousPayment
    SET AccountHeaddingsID = @AccountHeaddingsID, PaymentName = @PaymentName, PaymentMobile = @PaymentMobile,
        PaymentBussinessTitle = @PaymentBussinessTitle, ModifiedDate = ISNULL(@ModifiedDate, GETDATE()), Amount = @Amount,
        UnionTeacherName = @TeacherName, UnionId = NULLIF(@UnionId, 0), NationalCode = @NationalCode, IsLearnLKP = NULLIF(@IsLearnLKP, 0)
    WHERE id = @id;
END
GO

-- The free payments made from @fromDate to @toDate by a payer whose name contains @paymentName
-- (NULL: no filter), training ones only when @isLearn is 1 (0: all): one row per payment, with its
-- headings, union and training lookup.
CREATE PROCEDURE [dbo].[spLoadMiscellaneousPayment]
    @fromDate datetime,
    @toDate datetime,
    @paymentName nvarchar(500),
    @isLearn int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT p.MembershipPaymentID, p.PaymentAmount, p.PaymentDate, [dbo].[fn_GetPaymentsInfo](3, NULL, p.MembershipPaymentID) AS PaymentType,
           m.PaymentName, p.VerificationStatusLID, p.Description, v.VoucherNo AS voucherNo,
           STUFF((SELECT N', ' + a.Name FROM dbo.MiscellaneousPayment x JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = x.AccountHeaddingsID
                  WHERE x.MembershipPaymentID = p.MembershipPaymentID AND ISNULL(x.IsDeleted, 0) = 0
                  ORDER BY x.id FOR XML PATH(''), TYPE).value('.', 'nvarchar(max)'), 1, 2, N'') AS accountName,
           m.UnionTeacherName, g.Name AS guildName, m.UnionId, m.IsLearnLKP, l.LookupValue AS Learn,
           ISNULL(p.CostCenterId, 0) AS CostCenterId, cc.CostCenterName
    FROM dbo.MembershipPayment p
    CROSS APPLY (SELECT TOP (1) * FROM dbo.MiscellaneousPayment x
                 WHERE x.MembershipPaymentID = p.MembershipPaymentID AND ISNULL(x.IsDeleted, 0) = 0 ORDER BY x.id) m
    LEFT JOIN dbo.Voucher v ON v.VoucherID = p.VoucherID AND ISNULL(v.IsDeleted, 0) = 0
    LEFT JOIN dbo.Guilds g ON g.GuildID = m.UnionId
    LEFT JOIN dbo.[Lookup] l ON l.LookupID = m.IsLearnLKP
    LEFT JOIN dbo.CostCenter cc ON cc.CostCenterId = p.CostCenterId
    WHERE ISNULL(p.IsDeleted, 0) = 0
      AND (@fromDate IS NULL OR CAST(p.PaymentDate AS date) >= CAST(@fromDate AS date))
      AND (@toDate IS NULL OR CAST(p.PaymentDate AS date) <= CAST(@toDate AS date))
      AND (ISNULL(@paymentName, N'') = N'' OR [dbo].[fnCorrectYeKe](m.PaymentName) LIKE N'%' + [dbo].[fnCorrectYeKe](@paymentName) + N'%')
      AND (ISNULL(@isLearn, 0) = 0 OR ISNULL(m.IsLearn, 0) = @isLearn)
    ORDER BY p.PaymentDate DESC, p.MembershipPaymentID DESC;
END
GO

-- The receipt text of a free payment, as one row.
CREATE PROCEDURE [dbo].[SpGetMiscellaneousPaymentInPrint]
    @MembershipPaymentID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT N'مبلغ ' + [dbo].[SYS_AttachCamma](p.PaymentAmount) + N' ریال'
           + ISNULL(N' طی ' + [dbo].[fn_GetPaymentsInfo](3, NULL, p.MembershipPaymentID), N'')
           + ISNULL(N' به شماره ' + NULLIF([dbo].[fn_GetPaymentsInfo](2, NULL, p.MembershipPaymentID), N''), N'')
           + N' در تاریخ ' + ISNULL([dbo].[UPD_Gregorian_To_Persian](p.PaymentDate), N'')
           + N' از آقای/خانم ' + ISNULL(m.PaymentName, N'')
           + ISNULL(N' با کد ملی ' + NULLIF(m.NationalCode, N''), N'')
           + ISNULL(N' (' + NULLIF(m.PaymentBussinessTitle, N'') + N')', N'')
           + N' بابت ' + ISNULL(STUFF((SELECT N'، ' + a.Name FROM dbo.MiscellaneousPayment x JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = x.AccountHeaddingsID
                                       WHERE x.MembershipPaymentID = p.MembershipPaymentID AND ISNULL(x.IsDeleted, 0) = 0
                                       ORDER BY x.id FOR XML PATH(''), TYPE).value('.', 'nvarchar(max)'), 1, 2, N''), ISNULL(p.Description, N''))
           + N' دریافت گردید.' AS Receipt
    FROM dbo.MembershipPayment p
    CROSS APPLY (SELECT TOP (1) PaymentName, NationalCode, PaymentBussinessTitle FROM dbo.MiscellaneousPayment x
                 WHERE x.MembershipPaymentID = p.MembershipPaymentID AND ISNULL(x.IsDeleted, 0) = 0 ORDER BY x.id) m
    WHERE p.MembershipPaymentID = @MembershipPaymentID AND ISNULL(p.IsDeleted, 0) = 0;
END
GO

---------------------------------------------------------------------------------------------------
-- Petty cash (Enroll: an advance to a petty-cash holder's heading; EnrollItem: what it paid)
---------------------------------------------------------------------------------------------------

-- Adds an advance; its id comes back in @id. It waits for the accountant (منتظر تایید حسابداری).
CREATE PROCEDURE [dbo].[spInsertEnroll]
    @EnrolChequeDate datetime,
    @EnrolChequeSerial nvarchar(50),
    @EnrolFromDate datetime,
    @EnrolToDate datetime,
    @EnrolAmount decimal(18, 2),
    @EnrolRemain decimal(18, 2),
    @EnrolSumAmount decimal(18, 2),
    @EnrolRegDate datetime,
    @GuildID int,
    @AccountHeaddingsID int,
    @CostCenterId int,
    @id int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.Enroll (EnrolChequeDate, EnrolChequeSerial, EnrolFromDate, EnrolToDate, EnrolAmount, EnrolRemain, EnrolSumAmount, EnrolFinished,
                            IsDeleted, GuildID, EnrolRegDate, VerificationStatusLID, AccountHeaddingsID, CostCenterId)
    VALUES (@EnrolChequeDate, @EnrolChequeSerial, @EnrolFromDate, @EnrolToDate, @EnrolAmount, @EnrolRemain, @EnrolSumAmount, 0,
            0, @GuildID, ISNULL(@EnrolRegDate, GETDATE()), [dbo].[fnLookupID](6, N'منتظر تایید حسابداری'), @AccountHeaddingsID, NULLIF(@CostCenterId, 0));
    SET @id = SCOPE_IDENTITY();
END
GO

-- Changes an advance.
CREATE PROCEDURE [dbo].[spUpdateEnroll]
    @EnrolChequeDate datetime,
    @EnrolChequeSerial nvarchar(50),
    @EnrolFromDate datetime,
    @EnrolToDate datetime,
    @EnrolAmount decimal(18, 2),
    @EnrolRemain decimal(18, 2),
    @EnrolSumAmount decimal(18, 2),
    @AccountHeaddingsID int,
    @id int,
    @CostCenterId int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.Enroll
    SET EnrolChequeDate = @EnrolChequeDate, EnrolChequeSerial = @EnrolChequeSerial, EnrolFromDate = @EnrolFromDate, EnrolToDate = @EnrolToDate,
        EnrolAmount = @EnrolAmount, EnrolRemain = @EnrolRemain, EnrolSumAmount = @EnrolSumAmount, AccountHeaddingsID = @AccountHeaddingsID,
        CostCenterId = NULLIF(@CostCenterId, 0)
    WHERE EnrolID = @id;
END
GO

-- Deletes an advance with its lines.
CREATE PROCEDURE [dbo].[spDeleteEnroll]
    @EnrolID int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.EnrollItem SET IsDeleted = 1 WHERE EnrolID = @EnrolID;
    UPDATE dbo.Enroll SET IsDeleted = 1 WHERE EnrolID = @EnrolID;
END
GO

-- Deletes every line of an advance (before they are written again).
CREATE PROCEDURE [dbo].[spDeleteEnrollItem]
    @EnrolID int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.EnrollItem SET IsDeleted = 1 WHERE EnrolID = @EnrolID;
END
GO

-- Adds a line (an expense paid from the advance), numbered after the advance's last line; its id
-- comes back in @EnrolItemId.
CREATE PROCEDURE [dbo].[spInsertEnrollItem]
    @EnrolID int,
    @RegDate datetime,
    @AccountHeaddingsID int,
    @Amount decimal(18, 2),
    @EnrollDesc nvarchar(max),
    @PersonName nvarchar(500),
    @NationaleCode nvarchar(50),
    @PersonType int,
    @Address nvarchar(max),
    @EnrolItemId int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.EnrollItem (EnrolID, RegDate, AccountHeaddingsID, Amount, IsDeleted, EnrollDesc, EnrollNumber, PersonName, NationaleCode, PersonType, Address)
    SELECT @EnrolID, @RegDate, @AccountHeaddingsID, @Amount, 0, @EnrollDesc, ISNULL(MAX(EnrollNumber), 0) + 1, @PersonName, @NationaleCode, @PersonType, @Address
    FROM dbo.EnrollItem WHERE EnrolID = @EnrolID AND ISNULL(IsDeleted, 0) = 0;
    SET @EnrolItemId = SCOPE_IDENTITY();
END
GO

-- Changes a line of an advance.
CREATE PROCEDURE [dbo].[spUpdateEnrollItem]
    @RegDate datetime,
    @AccountHeaddingsID int,
    @Amount decimal(18, 2),
    @EnrolItemID int,
    @EnrollDesc nvarchar(max),
    @PersonName nvarchar(500),
    @NationaleCode nvarchar(50),
    @PersonType int,
    @Address nvarchar(max)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.EnrollItem
    SET RegDate = @RegDate, AccountHeaddingsID = @AccountHeaddingsID, Amount = @Amount, EnrollDesc = @EnrollDesc, PersonName = @PersonName,
        NationaleCode = @NationaleCode, PersonType = @PersonType, Address = @Address, IsDeleted = 0
    WHERE EnrolItemID = @EnrolItemID;
END
GO

-- Works out what is left of an advance (its amount less its live lines): stores it with the
-- lines' total, marks the advance finished when nothing is left, and returns it as one row.
CREATE PROCEDURE [dbo].[spUpdateEnrollStatus]
    @EnrolID int
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Sum decimal(18, 2) = (SELECT ISNULL(SUM(Amount), 0) FROM dbo.EnrollItem WHERE EnrolID = @EnrolID AND ISNULL(IsDeleted, 0) = 0);
    UPDATE dbo.Enroll
    SET EnrolSumAmount = @Sum, EnrolRemain = ISNULL(EnrolAmount, 0) - @Sum,
        EnrolFinished = CASE WHEN ISNULL(EnrolAmount, 0) - @Sum <= 0 THEN 1 ELSE 0 END
    WHERE EnrolID = @EnrolID;
    SELECT CAST(ISNULL(EnrolAmount, 0) - @Sum AS decimal(18, 2)) AS EnrolRemain FROM dbo.Enroll WHERE EnrolID = @EnrolID;
END
GO

-- One advance.
CREATE PROCEDURE [dbo].[spLoadEnrollById]
    @EnrolID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT EnrolID, EnrolChequeDate, EnrolChequeSerial, EnrolFromDate, EnrolToDate, EnrolAmount, EnrolRemain, EnrolSumAmount, EnrolFinished,
           IsDeleted, GuildID, EnrolRegDate, VerificationStatusLID, AccountHeaddingsID
    FROM dbo.Enroll
    WHERE EnrolID = @EnrolID;
END
GO

-- The live lines of an advance, with each line's heading name and person type (حقیقی / حقوقی).
CREATE PROCEDURE [dbo].[spLoadEnroll]
    @EnrolID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT i.EnrolItemID, i.EnrolID, i.Amount, i.RegDate, i.AccountHeaddingsID, a.Name AS description, i.EnrollNumber, i.EnrollDesc, i.PersonName,
           i.NationaleCode, i.PersonType, CASE WHEN i.PersonType = 1 THEN N'حقوقی' ELSE N'حقیقی' END AS PersonTypeName, i.Address
    FROM dbo.EnrollItem i
    LEFT JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = i.AccountHeaddingsID
    WHERE i.EnrolID = @EnrolID AND ISNULL(i.IsDeleted, 0) = 0
    ORDER BY i.EnrollNumber, i.EnrolItemID;
END
GO

-- The live advances (one, when @EnrolID > 0), with the holder's heading name, the lines' total and
-- the voucher posting them.
CREATE PROCEDURE [dbo].[spLoadEnrollList]
    @EnrolID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT e.EnrolID, e.EnrolChequeDate, e.EnrolChequeSerial, e.EnrolFromDate, e.EnrolToDate, e.EnrolAmount, e.EnrolRemain, e.EnrolSumAmount,
           e.EnrolFinished, e.IsDeleted, e.GuildID, e.EnrolRegDate, e.VerificationStatusLID, e.AccountHeaddingsID, a.Name AS name,
           (SELECT SUM(Amount) FROM dbo.EnrollItem WHERE EnrolID = e.EnrolID AND ISNULL(IsDeleted, 0) = 0) AS detailAmount,
           (SELECT TOP (1) v.VoucherNo FROM dbo.VoucherItem vi JOIN dbo.Voucher v ON v.VoucherID = vi.VoucherID AND ISNULL(v.IsDeleted, 0) = 0
            WHERE vi.TBL_ID IN (4, 5, 6) AND vi.HeaderId = e.EnrolID AND ISNULL(vi.IsDeleted, 0) = 0 ORDER BY vi.VoucherItemID DESC) AS VoucherNo
    FROM dbo.Enroll e
    LEFT JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = e.AccountHeaddingsID
    WHERE ISNULL(e.IsDeleted, 0) = 0 AND (ISNULL(@EnrolID, 0) = 0 OR e.EnrolID = @EnrolID)
    ORDER BY e.EnrolFromDate DESC, e.EnrolID DESC;
END
GO

-- The book of a petty-cash holder's heading @AccountHeaddingTypeID from @FromDate on: each advance
-- (debt) and each of its lines (credit); @SortBy 1 orders by date, otherwise by advance and line
-- number. rowId is E<advance> or I<line>.
CREATE PROCEDURE [dbo].[spGetEnrollAccountingBook]
    @AccountHeaddingTypeID int,
    @FromDate datetime,
    @SortBy int
AS
BEGIN
    SET NOCOUNT ON;
    WITH Book AS
    (
        SELECT e.EnrolRegDate, N'تنخواه ' + ISNULL([dbo].[UPD_Gregorian_To_Persian](e.EnrolFromDate), N'') + N' تا '
                                          + ISNULL([dbo].[UPD_Gregorian_To_Persian](e.EnrolToDate), N'') AS description,
               e.EnrolAmount AS debt, CAST(0 AS decimal(18, 2)) AS credit, N'E' + CAST(e.EnrolID AS nvarchar(20)) AS rowId,
               CAST(NULL AS int) AS EnrollNumber, e.EnrolID, 0 AS Part
        FROM dbo.Enroll e
        WHERE ISNULL(e.IsDeleted, 0) = 0 AND e.AccountHeaddingsID = @AccountHeaddingTypeID
        UNION ALL
        SELECT i.RegDate, ISNULL(a.Name, N'') + ISNULL(N' - ' + NULLIF(i.EnrollDesc, N''), N''), CAST(0 AS decimal(18, 2)), i.Amount,
               N'I' + CAST(i.EnrolItemID AS nvarchar(20)), i.EnrollNumber, e.EnrolID, 1
        FROM dbo.EnrollItem i
        JOIN dbo.Enroll e ON e.EnrolID = i.EnrolID AND ISNULL(e.IsDeleted, 0) = 0
        LEFT JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = i.AccountHeaddingsID
        WHERE ISNULL(i.IsDeleted, 0) = 0 AND e.AccountHeaddingsID = @AccountHeaddingTypeID
    )
    SELECT CAST(ROW_NUMBER() OVER (ORDER BY CASE WHEN @SortBy = 1 THEN EnrolRegDate END, EnrolID, Part, EnrollNumber) AS int) AS rownumber,
           EnrolRegDate, description, debt, credit, rowId, EnrollNumber,
           CAST(ROW_NUMBER() OVER (PARTITION BY EnrolID ORDER BY Part, EnrollNumber) AS int) AS [row]
    FROM Book
    WHERE @FromDate IS NULL OR CAST(EnrolRegDate AS date) >= CAST(@FromDate AS date)
    ORDER BY rownumber;
END
GO

---------------------------------------------------------------------------------------------------
-- Miscellaneous payments (Payment: paid from a bank account for the headings of its lines)
---------------------------------------------------------------------------------------------------

-- Adds a miscellaneous payment; its id comes back in @PaymentId.
CREATE PROCEDURE [dbo].[spPaymentInsert]
    @PaymentDate datetime,
    @TotalAmount decimal(18, 2),
    @BankAccountID int,
    @PaymentTypeLkpId int,
    @PaymentNumber nvarchar(50),
    @PayTo nvarchar(500),
    @ForWhat nvarchar(500),
    @Description nvarchar(max),
    @IsDeleted int,
    @VoucherId int,
    @CostCenterId int,
    @PaymentId int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.Payment (PaymentDate, TotalAmount, BankAccountID, PaymentTypeLkpId, PaymentNumber, PayTo, ForWhat, Description, IsDeleted, VoucherId,
                             CostCenterId, ModifiedDate)
    VALUES (@PaymentDate, @TotalAmount, NULLIF(@BankAccountID, 0), NULLIF(@PaymentTypeLkpId, 0), @PaymentNumber, @PayTo, @ForWhat, @Description,
            ISNULL(@IsDeleted, 0), NULLIF(@VoucherId, 0), NULLIF(@CostCenterId, 0), GETDATE());
    SET @PaymentId = SCOPE_IDENTITY();
END
GO

-- Changes a miscellaneous payment's header (@VoucherId NULL keeps its voucher).
CREATE PROCEDURE [dbo].[spPaymentUpdate]
    @PaymentDate datetime,
    @TotalAmount decimal(18, 2),
    @BankAccountID int,
    @PaymentTypeLkpId int,
    @PaymentNumber nvarchar(50),
    @PayTo nvarchar(500),
    @ForWhat nvarchar(500),
    @Description nvarchar(max),
    @IsDeleted int,
    @VoucherId int,
    @PaymentId int,
    @CostCenterId int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.Payment
    SET PaymentDate = @PaymentDate, TotalAmount = @TotalAmount, BankAccountID = NULLIF(@BankAccountID, 0), PaymentTypeLkpId = NULLIF(@PaymentTypeLkpId, 0),
        PaymentNumber = @PaymentNumber, PayTo = @PayTo, ForWhat = @ForWhat, Description = @Description, IsDeleted = ISNULL(@IsDeleted, 0),
        VoucherId = ISNULL(NULLIF(@VoucherId, 0), VoucherId), CostCenterId = NULLIF(@CostCenterId, 0), ModifiedDate = GETDATE()
    WHERE PaymentId = @PaymentId;
END
GO

-- Adds a line to a miscellaneous payment.
CREATE PROCEDURE [dbo].[spPaymentItemInsert]
    @PaymentId int,
    @AccountHeadingID int,
    @Amount decimal(18, 2),
    @Description nvarchar(max),
    @IsDeleted int,
    @PersonName nvarchar(500),
    @NationaleCode nvarchar(50),
    @PersonType int,
    @Address nvarchar(max)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.PaymentItem (PaymentId, AccountHeadingID, Amount, Description, IsDeleted, PersonName, NationaleCode, PersonType, Address)
    VALUES (@PaymentId, @AccountHeadingID, @Amount, @Description, ISNULL(@IsDeleted, 0), @PersonName, @NationaleCode, @PersonType, @Address);
END
GO

-- The live miscellaneous payments made from @fromDate to @toDate whose number contains
-- @payentNumber and whose description (or payee, or purpose) contains @Desc (NULL or empty: no
-- filter), with the payment method, voucher and the headings paid.
CREATE PROCEDURE [dbo].[spLoadPayment]
    @fromDate datetime,
    @toDate datetime,
    @payentNumber nvarchar(50),
    @Desc nvarchar(max)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT p.PaymentId AS PaymentID, p.Description, p.TotalAmount, p.PaymentDate, l.LookupValue AS PaymentType, v.VoucherNo AS voucherNo,
           STUFF((SELECT N', ' + a.Name FROM dbo.PaymentItem i JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = i.AccountHeadingID
                  WHERE i.PaymentId = p.PaymentId AND ISNULL(i.IsDeleted, 0) = 0
                  ORDER BY i.PaymentItemId FOR XML PATH(''), TYPE).value('.', 'nvarchar(max)'), 1, 2, N'') AS accountName,
           ISNULL(p.CostCenterId, 0) AS CostCenterId, cc.CostCenterName
    FROM dbo.Payment p
    LEFT JOIN dbo.[Lookup] l ON l.LookupID = p.PaymentTypeLkpId
    LEFT JOIN dbo.Voucher v ON v.VoucherID = p.VoucherId AND ISNULL(v.IsDeleted, 0) = 0
    LEFT JOIN dbo.CostCenter cc ON cc.CostCenterId = p.CostCenterId
    WHERE ISNULL(p.IsDeleted, 0) = 0
      AND (@fromDate IS NULL OR CAST(p.PaymentDate AS date) >= CAST(@fromDate AS date))
      AND (@toDate IS NULL OR CAST(p.PaymentDate AS date) <= CAST(@toDate AS date))
      AND (ISNULL(@payentNumber, N'') = N'' OR p.PaymentNumber LIKE N'%' + @payentNumber + N'%')
      AND (ISNULL(@Desc, N'') = N''
           OR [dbo].[fnCorrectYeKe](ISNULL(p.Description, N'') + N' ' + ISNULL(p.PayTo, N'') + N' ' + ISNULL(p.ForWhat, N'')) LIKE N'%' + [dbo].[fnCorrectYeKe](@Desc) + N'%')
    ORDER BY p.PaymentDate DESC, p.PaymentId DESC;
END
GO

-- The receipt text of a miscellaneous payment, as one row.
CREATE PROCEDURE [dbo].[SpLoadPaymentInPrint]
    @PaymentID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT N'مبلغ ' + [dbo].[SYS_AttachCamma](p.TotalAmount) + N' ریال'
           + ISNULL(N' طی ' + l.LookupValue, N'') + ISNULL(N' به شماره ' + NULLIF(p.PaymentNumber, N''), N'')
           + ISNULL(N' از حساب ' + b.Title + N' [' + ba.AccountNumber + N']', N'')
           + N' در تاریخ ' + ISNULL([dbo].[UPD_Gregorian_To_Persian](p.PaymentDate), N'')
           + ISNULL(N' به ' + NULLIF(p.PayTo, N''), N'')
           + N' بابت ' + COALESCE(NULLIF(p.ForWhat, N''), STUFF((SELECT N'، ' + a.Name FROM dbo.PaymentItem i JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = i.AccountHeadingID
                                                                WHERE i.PaymentId = p.PaymentId AND ISNULL(i.IsDeleted, 0) = 0
                                                                ORDER BY i.PaymentItemId FOR XML PATH(''), TYPE).value('.', 'nvarchar(max)'), 1, 2, N''), N'')
           + ISNULL(N' (' + NULLIF(p.Description, N'') + N')', N'')
           + N' پرداخت گردید.' AS Receipt
    FROM dbo.Payment p
    LEFT JOIN dbo.[Lookup] l ON l.LookupID = p.PaymentTypeLkpId
    LEFT JOIN dbo.BankAccount ba ON ba.BankAccountID = p.BankAccountID
    LEFT JOIN dbo.Bank b ON b.BankID = ba.BankID
    WHERE p.PaymentId = @PaymentID AND ISNULL(p.IsDeleted, 0) = 0;
END
GO

-- Posts a miscellaneous payment: each line debits its heading by its amount and the total credits
-- the bank account's heading (petty cash when it has no bank account). Items carry TBL_ID 12
-- (lines, DetailId the line) and 11 (the credit), HeaderId the payment; the payment keeps the
-- voucher. @Done is the voucher id, or -1 when it has no line, -3 / -15 (voucher, see
-- spVoucherForOperation), -4 when there is no heading to credit, -5 when a line has no heading.
CREATE PROCEDURE [dbo].[spVoucherInsertInPayment]
    @GuildID int,
    @UserID int,
    @PaymentId int,
    @VoucherDate datetime,
    @InputVoucherType int,
    @InputVoucherID int,
    @HaslisenceDate int,
    @CostCenterID int,
    @Done int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    SET XACT_ABORT ON;
    DECLARE @Credit int, @Desc nvarchar(max), @Total decimal(18, 2);
    SELECT @Credit = COALESCE(ba.AccountHeadingID, CASE WHEN p.BankAccountID IS NULL THEN [dbo].[fnDefaultAccountHeading](110) END),
           @Desc = COALESCE(NULLIF(p.Description, N''), NULLIF(p.ForWhat, N''), N'پرداخت') + ISNULL(N' - ' + NULLIF(p.PayTo, N''), N'')
    FROM dbo.Payment p LEFT JOIN dbo.BankAccount ba ON ba.BankAccountID = p.BankAccountID
    WHERE p.PaymentId = @PaymentId AND ISNULL(p.IsDeleted, 0) = 0;
    SELECT @Total = SUM(ISNULL(Amount, 0)) FROM dbo.PaymentItem WHERE PaymentId = @PaymentId AND ISNULL(IsDeleted, 0) = 0;
    IF @Total IS NULL BEGIN SET @Done = -1; RETURN; END
    IF @Credit IS NULL BEGIN SET @Done = -4; RETURN; END
    IF EXISTS (SELECT 1 FROM dbo.PaymentItem WHERE PaymentId = @PaymentId AND ISNULL(IsDeleted, 0) = 0 AND ISNULL(AccountHeadingID, 0) = 0)
    BEGIN SET @Done = -5; RETURN; END
    DECLARE @VoucherID int;
    BEGIN TRANSACTION;
    EXEC dbo.spVoucherForOperation @GuildID, @UserID, @InputVoucherType, @InputVoucherID, @VoucherDate, @HaslisenceDate, 8, @Desc, @VoucherID OUTPUT;
    IF @VoucherID <= 0
    BEGIN
        COMMIT TRANSACTION;
        SET @Done = @VoucherID;
        RETURN;
    END
    SET @CostCenterID = NULLIF(@CostCenterID, 0);
    INSERT INTO dbo.VoucherItem (GuildID, VoucherID, AccountHeadingID, Description, DebitAmount, CreditAmount, IsDeleted, ModifiedDate,
                                 HeaderId, DetailId, TBL_ID, VoucherOperationType, CostCenterID)
    SELECT @GuildID, @VoucherID, AccountHeadingID, ISNULL(NULLIF(Description, N''), @Desc), Amount, 0, 0, GETDATE(), @PaymentId, PaymentItemId, 12, 8, @CostCenterID
    FROM dbo.PaymentItem WHERE PaymentId = @PaymentId AND ISNULL(IsDeleted, 0) = 0
    ORDER BY PaymentItemId;
    INSERT INTO dbo.VoucherItem (GuildID, VoucherID, AccountHeadingID, Description, DebitAmount, CreditAmount, IsDeleted, ModifiedDate,
                                 HeaderId, DetailId, TBL_ID, VoucherOperationType, CostCenterID)
    VALUES (@GuildID, @VoucherID, @Credit, @Desc, 0, @Total, 0, GETDATE(), @PaymentId, 0, 11, 8, @CostCenterID);
    UPDATE dbo.Payment SET VoucherId = @VoucherID WHERE PaymentId = @PaymentId;
    EXEC dbo.spVoucherSetBalanceStatus @VoucherID = @VoucherID;
    COMMIT TRANSACTION;
    SET @Done = @VoucherID;
END
GO
