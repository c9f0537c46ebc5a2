-- Membership fee procedures of the financial database: the fee of each degree in each period
-- (MembershipFee), the members' debts (MembershipDebt, one per licence and period), their payments
-- (MembershipPayment: how it was paid in MembershipPaymentMethods, which debts or incomes it pays
-- in MembershipPaymentItem), free (miscellaneous) payments, petty cash (Enroll), miscellaneous
-- payments (Payment) and the vouchers made from them.
-- Verification statuses are the lookups of type 6 (تایید شده حسابداری confirmed, عدم تایید
-- حسابداری rejected, منتظر تایید حسابداری waiting, سند موقت temporary voucher). An item paying a
-- debt has MembershipDebtID; the other items' PaymentReasonLID is the income heading they pay.
-- A payment counts in a member's book unless it is deleted or rejected.
-- Voucher items made here carry VoucherOperationType 1 (document confirmation) or 3 (petty cash)
-- and TBL_ID 1 (payment method; HeaderId the payment, DetailId the method), 2 (payment item),
-- 3 (free payment), 11 / 12 (miscellaneous payment / its line).
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
GO

-- A member's book, one row per debt (Type بدهی, Debit), payment (پرداخت, Credit: what an item of a
-- counted payment paid towards a debt) and discount (تخفیف, Credit), with the voucher of the
-- payment (0 when none).
CREATE OR ALTER VIEW [dbo].[vwMembershipBookInPrintReceipt]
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
CREATE OR ALTER FUNCTION [dbo].[fnMembershipDebtRemain] (@BusinessLicenseID int)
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
CREATE OR ALTER PROCEDURE [dbo].[spMemberShipFeeLoad]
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
CREATE OR ALTER PROCEDURE [dbo].[spMemberShipFeeLoadMembershipOfPeriod]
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
CREATE OR ALTER PROCEDURE [dbo].[spMemberShipFeeInsert]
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
CREATE OR ALTER PROCEDURE [dbo].[spMemberShipFeeUpdate]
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
CREATE OR ALTER PROCEDURE [dbo].[spMemberShipFeeDelete]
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
CREATE OR ALTER PROCEDURE [dbo].[spCheckMemberShipFeeExists]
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
CREATE OR ALTER PROCEDURE [dbo].[spCheckMemberShipFeeExistsInExcell]
    @seated_date datetime,
    @degree_title nvarchar(500),
    @GuildBranchName nvarchar(500),
    @PaymentType int,
    @costCenterId int,
    @Done int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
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
CREATE OR ALTER PROCEDURE [dbo].[spMembershipDebtInsert]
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
CREATE OR ALTER PROCEDURE [dbo].[spMembershipDebtUpdate]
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
CREATE OR ALTER PROCEDURE [dbo].[spMemberShipDebtDelete]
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
CREATE OR ALTER PROCEDURE [dbo].[spMembershipDebtUpdateMemberShipFee]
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
CREATE OR ALTER PROCEDURE [dbo].[spBusinessLicenseApplyYearlyMembershipFees]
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
CREATE OR ALTER PROCEDURE [dbo].[spMembershipDebtLoad]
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
CREATE OR ALTER PROCEDURE [dbo].[spMembershipDebtByMembershipDebtIdLoad]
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
CREATE OR ALTER PROCEDURE [dbo].[spCheckMembershipIsPayed]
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
CREATE OR ALTER PROCEDURE [dbo].[spGetPayableDebts]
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
-- members, and the step a double click opens (step; NULL on the last level).
CREATE OR ALTER PROCEDURE [dbo].[spGetPayableDebtsByDetail]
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
               1 AS count_Bussiness, @PeriodId AS PeriodId, @DegreeId AS DegreeId, MAX(PersonName) AS name, 3 AS step,
               MAX(PersonName) + N' - ' + N'کد ملی: ' + ISNULL(MAX(NationalCode), N'') + N' - ' + N'شناسه صنفی: ' + ISNULL(CAST(MAX(LicenseIdentifier) AS nvarchar(30)), N'') AS MoreInfo,
               BusinessLicenseID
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
CREATE OR ALTER PROCEDURE [dbo].[spMembershipBookByBusinessLicenseID]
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
CREATE OR ALTER PROCEDURE [dbo].[spMembershipBookOtherByBusinessLicenseID]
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
CREATE OR ALTER PROCEDURE [dbo].[spMembershipBookSummary]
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
