-- Member procedures of the financial database: persons, business licences (a person's membership
-- of a guild branch), membership periods and the members' balances.
-- A person's id is the national code as a number (PersonID). A licence belongs to a guild and a
-- guild branch (Guilds rows; GuildBranchID is the branch's GuildID) and has a degree
-- (BusinessDegree). Rows are never removed: IsDeleted = 1 marks them deleted.
-- A member's book is the view vwMembershipBookInPrintReceipt (Fees.sql): debts (Type بدهی) on the
-- debit side, payments (پرداخت) and discounts (تخفیف) on the credit side; credit + discount - debt
-- is the balance (negative: the member owes).
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
GO

---------------------------------------------------------------------------------------------------
-- Persons
---------------------------------------------------------------------------------------------------

-- A person by national code, deleted or not (a deleted one is brought back by the caller).
CREATE PROCEDURE [dbo].[spPersonGetPersonByNationalCode]
    @NationalCode nvarchar(50)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT PersonID, NationalCode, Gender, Firstname, Lastname, MobilePhoneNumber, Description, IsDeleted, ModifiedDate, IsKeeper
    FROM dbo.Person
    WHERE NationalCode = @NationalCode
    ORDER BY ISNULL(IsDeleted, 0), PersonID;
END
GO

-- The persons that are not deleted whose name (first or last) contains @Firstname, whose national
-- code contains @NationalCode and whose last name begins with @PhoneChar (NULL or empty: no
-- filter), with the first letter of the last name (charPerson, the phone book's index) and a
-- licence of each.
CREATE PROCEDURE [dbo].[spPersonLoadPersons]
    @Firstname nvarchar(500),
    @NationalCode nvarchar(50),
    @PhoneChar nvarchar(10)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT p.PersonID, p.NationalCode, p.Firstname, p.Lastname, p.MobilePhoneNumber,
           LTRIM(ISNULL(p.Firstname, N'') + N' ' + ISNULL(p.Lastname, N'')) + N' [' + ISNULL(p.NationalCode, N'') + N']' AS FullPersonInfo,
           LEFT(LTRIM([dbo].[fnCorrectYeKe](ISNULL(p.Lastname, N''))), 1) AS charPerson,
           bl.LicenseIdentifier, bl.BusinessSignTitle, p.IsEmployee
    FROM dbo.Person p
    OUTER APPLY (SELECT TOP (1) LicenseIdentifier, BusinessSignTitle FROM dbo.BusinessLicense
                 WHERE PersonID = p.PersonID AND ISNULL(IsDeleted, 0) = 0
                 ORDER BY ISNULL(IsActive, 0) DESC, BusinessLicenseID DESC) bl
    WHERE ISNULL(p.IsDeleted, 0) = 0
      AND (ISNULL(@Firstname, N'') = N''
           OR [dbo].[fnCorrectYeKe](ISNULL(p.Firstname, N'') + N' ' + ISNULL(p.Lastname, N'')) LIKE N'%' + [dbo].[fnCorrectYeKe](@Firstname) + N'%')
      AND (ISNULL(@NationalCode, N'') = N'' OR p.NationalCode LIKE N'%' + @NationalCode + N'%')
      AND (ISNULL(@PhoneChar, N'') = N'' OR LTRIM([dbo].[fnCorrectYeKe](ISNULL(p.Lastname, N''))) LIKE [dbo].[fnCorrectYeKe](@PhoneChar) + N'%')
    ORDER BY p.Lastname, p.Firstname;
END
GO

-- Adds a person (@PersonID is the national code as a number; @personAccountId the person's
-- heading, 0 for none).
CREATE PROCEDURE [dbo].[spPersonInsertPerson]
    @PersonID bigint,
    @FirstName nvarchar(500),
    @LastName nvarchar(500),
    @NationalCode nvarchar(50),
    @Gender nvarchar(50),
    @MobilePhoneNumber nvarchar(50),
    @Description nvarchar(max),
    @IsKeeper int,
    @IsEmployee int,
    @personAccountId int,
    @PersonBankAccount nvarchar(500)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.Person (PersonID, NationalCode, Gender, Firstname, Lastname, MobilePhoneNumber, Description, IsDeleted, ModifiedDate,
                            IsKeeper, IsEmployee, AccountHeaddingsID, PersonBankAccount)
    VALUES (@PersonID, @NationalCode, @Gender, @FirstName, @LastName, @MobilePhoneNumber, @Description, 0, GETDATE(),
            @IsKeeper, @IsEmployee, NULLIF(@personAccountId, 0), @PersonBankAccount);
END
GO

-- Changes a person.
CREATE PROCEDURE [dbo].[spPersonUpdatePerson]
    @PersonID bigint,
    @FirstName nvarchar(500),
    @LastName nvarchar(500),
    @NationalCode nvarchar(50),
    @Gender nvarchar(50),
    @MobilePhoneNumber nvarchar(50),
    @Description nvarchar(max),
    @IsKeeper int,
    @IsEmployee int,
    @personAccountId int,
    @PersonBankAccount nvarchar(500)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.Person
    SET NationalCode = @NationalCode, Gender = @Gender, Firstname = @FirstName, Lastname = @LastName, MobilePhoneNumber = @MobilePhoneNumber,
        Description = @Description, IsKeeper = @IsKeeper, IsEmployee = @IsEmployee, AccountHeaddingsID = NULLIF(@personAccountId, 0),
        PersonBankAccount = @PersonBankAccount, ModifiedDate = GETDATE()
    WHERE PersonID = @PersonID;
END
GO

-- Brings a deleted person back with the given details (the heading is kept).
CREATE PROCEDURE [dbo].[spPersonUpdateDeletedPerson]
    @PersonID bigint,
    @FirstName nvarchar(500),
    @LastName nvarchar(500),
    @NationalCode nvarchar(50),
    @Gender nvarchar(50),
    @MobilePhoneNumber nvarchar(50),
    @Description nvarchar(max),
    @IsKeeper int,
    @IsEmployee int,
    @PersonBankAccount nvarchar(500)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.Person
    SET NationalCode = @NationalCode, Gender = @Gender, Firstname = @FirstName, Lastname = @LastName, MobilePhoneNumber = @MobilePhoneNumber,
        Description = @Description, IsKeeper = @IsKeeper, IsEmployee = @IsEmployee, PersonBankAccount = @PersonBankAccount,
        IsDeleted = 0, ModifiedDate = GETDATE()
    WHERE PersonID = @PersonID;
END
GO

-- Marks a person deleted and returns 1 as one row, or -1 when a business licence, a salary record
-- or a keeper's property still names the person.
CREATE PROCEDURE [dbo].[spPersonDeletePerson]
    @PersonID bigint
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM dbo.BusinessLicense WHERE PersonID = @PersonID AND ISNULL(IsDeleted, 0) = 0)
       OR EXISTS (SELECT 1 FROM dbo.SalaryPaymentHedear WHERE PersonID = @PersonID AND ISNULL(IsDeleted, 0) = 0)
       OR EXISTS (SELECT 1 FROM dbo.LegalAgentEmployee WHERE PersonId = @PersonID AND ISNULL(IsDeleted, 0) = 0)
       OR EXISTS (SELECT 1 FROM dbo.PropertyOffice WHERE KeeperId = @PersonID AND ISNULL(IsDeleted, 0) = 0)
    BEGIN
        SELECT -1 AS Result;
        RETURN;
    END
    UPDATE dbo.Person SET IsDeleted = 1, ModifiedDate = GETDATE() WHERE PersonID = @PersonID;
    SELECT 1 AS Result;
END
GO

---------------------------------------------------------------------------------------------------
-- Business licences
---------------------------------------------------------------------------------------------------

-- Adds a business licence. @ReturnValue is its id, or -2 when a live licence of the guild branch
-- has the same sign title, -3 when a live licence has the same licence identifier. @IsPayed is the
-- degree flag of the edit screen; a new licence has no debts for it to act on.
CREATE PROCEDURE [dbo].[spBusinessLicenseInsert]
    @GuildID int,
    @BranchGuildID int,
    @PersonID bigint,
    @IssueDate datetime,
    @FileNumber nvarchar(50),
    @LicenseIdentifier bigint,
    @BusinessDegreeID int,
    @BusinessSignTitle nvarchar(500),
    @BusinessAddress nvarchar(max),
    @BusinessPostalCode nvarchar(50),
    @BusinessPhoneNumbers nvarchar(50),
    @FaxNumber nvarchar(50),
    @Description nvarchar(max),
    @ModifiedBy int,
    @InitialSettledYear smallint,
    @SettledDate datetime,
    @IsActive bit,
    @IsPayed int,
    @ExpireDate datetime,
    @ProvinceId int,
    @CityId int,
    @CostCenterId int,
    @ReturnValue int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    IF NULLIF(LTRIM(RTRIM(@BusinessSignTitle)), N'') IS NOT NULL
       AND EXISTS (SELECT 1 FROM dbo.BusinessLicense WHERE ISNULL(IsDeleted, 0) = 0 AND GuildID = @GuildID AND GuildBranchID = @BranchGuildID
                     AND [dbo].[fnCorrectYeKe](BusinessSignTitle) = [dbo].[fnCorrectYeKe](@BusinessSignTitle))
    BEGIN
        SET @ReturnValue = -2;
        RETURN;
    END
    IF @LicenseIdentifier IS NOT NULL
       AND EXISTS (SELECT 1 FROM dbo.BusinessLicense WHERE ISNULL(IsDeleted, 0) = 0 AND LicenseIdentifier = @LicenseIdentifier)
    BEGIN
        SET @ReturnValue = -3;
        RETURN;
    END
    INSERT INTO dbo.BusinessLicense (GuildBranchID, GuildID, PersonID, IssueDate, FileNumber, LicenseIdentifier, BusinessDegreeID, BusinessSignTitle,
                                     BusinessAddress, BusinessPostalCode, BusinessPhoneNumbers, FaxNumber, InitialSettledYear, SettledDate, Description,
                                     IsActive, IsDeleted, ModifiedDate, ModifiedBy, ExpireIssueDate, ProvinceId, CityId, CostCenterId)
    VALUES (@BranchGuildID, @GuildID, @PersonID, @IssueDate, @FileNumber, @LicenseIdentifier, @BusinessDegreeID, @BusinessSignTitle,
            @BusinessAddress, @BusinessPostalCode, @BusinessPhoneNumbers, @FaxNumber, @InitialSettledYear, @SettledDate, @Description,
            @IsActive, 0, GETDATE(), @ModifiedBy, @ExpireDate, NULLIF(@ProvinceId, 0), NULLIF(@CityId, 0), NULLIF(@CostCenterId, 0));
    SET @ReturnValue = SCOPE_IDENTITY();
END
GO

-- Changes a business licence. @ReturnValue is its id, or -2 / -3 as for the insert. @IsPayed 1
-- applies the new degree to every period: each live debt of the licence moves to the fee of that
-- degree in its period (when one is defined), taking its amount.
CREATE PROCEDURE [dbo].[spBusinessLicenseUpdate]
    @BusinessLicenseID int,
    @GuildID int,
    @BranchGuildID int,
    @PersonID bigint,
    @IssueDate datetime,
    @FileNumber nvarchar(50),
    @LicenseIdentifier bigint,
    @BusinessDegreeID int,
    @BusinessSignTitle nvarchar(500),
    @BusinessAddress nvarchar(max),
    @BusinessPostalCode nvarchar(50),
    @BusinessPhoneNumbers nvarchar(50),
    @FaxNumber nvarchar(50),
    @Description nvarchar(max),
    @ModifiedBy int,
    @InitialSettledYear smallint,
    @SettledDate datetime,
    @IsActive bit,
    @IsPayed int,
    @ExpireDate datetime,
    @ProvinceId int,
    @CityId int,
    @CostCenterId int,
    @ReturnValue int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    IF NULLIF(LTRIM(RTRIM(@BusinessSignTitle)), N'') IS NOT NULL
       AND EXISTS (SELECT 1 FROM dbo.BusinessLicense WHERE ISNULL(IsDeleted, 0) = 0 AND GuildID = @GuildID AND GuildBranchID = @BranchGuildID
                     AND BusinessLicenseID <> @BusinessLicenseID
                     AND [dbo].[fnCorrectYeKe](BusinessSignTitle) = [dbo].[fnCorrectYeKe](@BusinessSignTitle))
    BEGIN
        SET @ReturnValue = -2;
        RETURN;
    END
    IF @LicenseIdentifier IS NOT NULL
       AND EXISTS (SELECT 1 FROM dbo.BusinessLicense WHERE ISNULL(IsDeleted, 0) = 0 AND LicenseIdentifier = @LicenseIdentifier
                     AND BusinessLicenseID <> @BusinessLicenseID)
    BEGIN
        SET @ReturnValue = -3;
        RETURN;
    END
    UPDATE dbo.BusinessLicense
    SET GuildBranchID = @BranchGuildID, GuildID = @GuildID, PersonID = @PersonID, IssueDate = @IssueDate, FileNumber = @FileNumber,
        LicenseIdentifier = @LicenseIdentifier, BusinessDegreeID = @BusinessDegreeID, BusinessSignTitle = @BusinessSignTitle,
        BusinessAddress = @BusinessAddress, BusinessPostalCode = @BusinessPostalCode, BusinessPhoneNumbers = @BusinessPhoneNumbers,
        FaxNumber = @FaxNumber, InitialSettledYear = @InitialSettledYear, SettledDate = @SettledDate, Description = @Description,
        IsActive = @IsActive, ModifiedDate = GETDATE(), ModifiedBy = @ModifiedBy, ExpireIssueDate = @ExpireDate,
        ProvinceId = NULLIF(@ProvinceId, 0), CityId = NULLIF(@CityId, 0), CostCenterId = NULLIF(@CostCenterId, 0)
    WHERE BusinessLicenseID = @BusinessLicenseID;
    IF @@ROWCOUNT = 0
    BEGIN
        SET @ReturnValue = -1;
        RETURN;
    END
    IF @IsPayed = 1 AND @BusinessDegreeID IS NOT NULL
        UPDATE d
        SET MembershipFeeID = nf.MembershipFeeID, DebtAmount = nf.MembershipFee, ModifiedDate = GETDATE(), ModifiedBy = @ModifiedBy
        FROM dbo.MembershipDebt d
        JOIN dbo.MembershipFee f ON f.MembershipFeeID = d.MembershipFeeID
        CROSS APPLY (SELECT TOP (1) x.MembershipFeeID, x.MembershipFee FROM dbo.MembershipFee x
                     WHERE x.PeriodID = f.PeriodID AND x.BusinessDegreeID = @BusinessDegreeID AND ISNULL(x.IsDeleted, 0) = 0
                       AND (x.GuildBranchID IS NULL OR x.GuildBranchID = @BranchGuildID OR f.GuildBranchID IS NULL)
                     ORDER BY CASE WHEN x.GuildBranchID = @BranchGuildID THEN 0 ELSE 1 END, x.MembershipFeeID) nf
        WHERE d.BusinessLicenseID = @BusinessLicenseID AND ISNULL(d.IsDeleted, 0) = 0 AND f.BusinessDegreeID <> @BusinessDegreeID;
    SET @ReturnValue = @BusinessLicenseID;
END
GO

-- Marks a business licence deleted and returns 1 as one row, or -1 when it has live debts,
-- payments or cheques.
CREATE PROCEDURE [dbo].[spBusinessLicenseDelete]
    @BusinessLicenseID int,
    @ModifiedBy int
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM dbo.MembershipDebt WHERE BusinessLicenseID = @BusinessLicenseID AND ISNULL(IsDeleted, 0) = 0)
       OR EXISTS (SELECT 1 FROM dbo.MembershipPayment WHERE BusinessLicenseID = @BusinessLicenseID AND ISNULL(IsDeleted, 0) = 0)
       OR EXISTS (SELECT 1 FROM dbo.Cheque WHERE BusinessLicenseID = @BusinessLicenseID AND ISNULL(IsDeleted, 0) = 0)
    BEGIN
        SELECT -1 AS Result;
        RETURN;
    END
    UPDATE dbo.BusinessLicense SET IsDeleted = 1, ModifiedDate = GETDATE(), ModifiedBy = @ModifiedBy WHERE BusinessLicenseID = @BusinessLicenseID;
    SELECT 1 AS Result;
END
GO

-- Revokes a business licence: it becomes inactive, with the date and reason (lookup) of revocation.
CREATE PROCEDURE [dbo].[spBusinessLicenseRevocateBusinessLicense]
    @BusinessLicenseID int,
    @UserID int,
    @RevocationDate datetime,
    @RevocationReseanID int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.BusinessLicense
    SET IsActive = 0, RevocationDate = @RevocationDate, RevocationReasonLID = @RevocationReseanID, ModifiedDate = GETDATE(), ModifiedBy = @UserID
    WHERE BusinessLicenseID = @BusinessLicenseID;
END
GO

-- The live business licences of a person in a guild (and branch, when @BranchGuildID > 0).
CREATE PROCEDURE [dbo].[spBusinessLicenseLoad]
    @GuildID int,
    @BranchGuildID int,
    @PersonID bigint
AS
BEGIN
    SET NOCOUNT ON;
    SELECT bl.BusinessLicenseID, bl.GuildBranchID, g.Name AS BranchGuildName, bl.GuildID, bl.PersonID, bl.IssueDate, bl.FileNumber,
           bl.LicenseIdentifier, bl.BusinessSignTitle, bl.BusinessAddress, bl.BusinessPostalCode, bl.BusinessPhoneNumbers, bl.FaxNumber,
           bl.Description, bl.IsActive, p.NationalCode, p.Gender, p.Firstname, p.Lastname, p.MobilePhoneNumber,
           p.Description AS PersonDescription, bl.ExpireIssueDate
    FROM dbo.BusinessLicense bl
    JOIN dbo.Person p ON p.PersonID = bl.PersonID
    LEFT JOIN dbo.Guilds g ON g.GuildID = bl.GuildBranchID
    WHERE ISNULL(bl.IsDeleted, 0) = 0 AND bl.PersonID = @PersonID
      AND (ISNULL(@GuildID, 0) = 0 OR bl.GuildID = @GuildID)
      AND (ISNULL(@BranchGuildID, 0) <= 0 OR bl.GuildBranchID = @BranchGuildID)
    ORDER BY bl.IssueDate, bl.BusinessLicenseID;
END
GO

-- The live business licences of a guild whose holder's national code, licence identifier and last
-- name contain the filters and that were issued from @DateFrom to @DateTo (NULL or empty: no
-- filter), with holder, branch, degree, province / city and cost centre.
CREATE PROCEDURE [dbo].[spBusinessLicensesOFGuildLoad]
    @GuildID int,
    @Nationalcode nvarchar(50),
    @LicenseIdentifier nvarchar(50),
    @Lastname nvarchar(500),
    @DateFrom datetime,
    @DateTo datetime
AS
BEGIN
    SET NOCOUNT ON;
    SELECT bl.BusinessLicenseID, bl.GuildBranchID, g.Name AS BranchGuildName, bl.GuildID, bl.PersonID, bl.IssueDate, bl.FileNumber,
           bl.LicenseIdentifier, bl.BusinessDegreeID, bl.BusinessSignTitle, bl.BusinessAddress, bl.BusinessPostalCode, bl.BusinessPhoneNumbers,
           bl.FaxNumber, bl.Description, bl.IsActive, bl.RevocationDate, bl.RevocationReasonLID, p.NationalCode, p.Gender, p.Firstname,
           p.Lastname, p.MobilePhoneNumber, p.Description AS PersonDescription, bl.InitialSettledYear, bl.SettledDate, d.DegreeTitle,
           bl.ExpireIssueDate, bl.ProvinceId, bl.CityId, pc.ProvinceName, pc.CityName, ISNULL(bl.CostCenterId, 0) AS CostCenterId, cc.CostCenterName
    FROM dbo.BusinessLicense bl
    JOIN dbo.Person p ON p.PersonID = bl.PersonID
    LEFT JOIN dbo.Guilds g ON g.GuildID = bl.GuildBranchID
    LEFT JOIN dbo.BusinessDegree bd ON bd.BusinessDegreeID = bl.BusinessDegreeID
    LEFT JOIN dbo.Degree d ON d.DegreeID = bd.DegreeID
    OUTER APPLY (SELECT TOP (1) ProvinceName, CityName FROM dbo.ProvinceCity
                 WHERE ProvinceId = bl.ProvinceId AND (bl.CityId IS NULL OR CityId = bl.CityId)
                 ORDER BY CASE WHEN CityId = bl.CityId THEN 0 ELSE 1 END) pc
    LEFT JOIN dbo.CostCenter cc ON cc.CostCenterId = bl.CostCenterId
    WHERE ISNULL(bl.IsDeleted, 0) = 0
      AND (ISNULL(@GuildID, 0) = 0 OR bl.GuildID = @GuildID)
      AND (ISNULL(@Nationalcode, N'') = N'' OR p.NationalCode LIKE N'%' + @Nationalcode + N'%')
      AND (ISNULL(@LicenseIdentifier, N'') = N'' OR CAST(bl.LicenseIdentifier AS nvarchar(30)) LIKE N'%' + @LicenseIdentifier + N'%')
      AND (ISNULL(@Lastname, N'') = N'' OR [dbo].[fnCorrectYeKe](p.Lastname) LIKE N'%' + [dbo].[fnCorrectYeKe](@Lastname) + N'%')
      AND (@DateFrom IS NULL OR CAST(bl.IssueDate AS date) >= CAST(@DateFrom AS date))
      AND (@DateTo IS NULL OR CAST(bl.IssueDate AS date) <= CAST(@DateTo AS date))
    ORDER BY p.Lastname, p.Firstname, bl.BusinessLicenseID;
END
GO

-- A licence's balance up to @ToDate (credit + discount - debt from its book; negative: it owes),
-- as one row.
CREATE PROCEDURE [dbo].[spGetCreditDebitAmountSoFar]
    @BusinessLicenseID int,
    @ToDate datetime
AS
BEGIN
    SET NOCOUNT ON;
    SELECT CAST(ISNULL(SUM(ISNULL(Credit, 0) - ISNULL(Debit, 0)), 0) AS decimal(18, 2)) AS Amount
    FROM dbo.vwMembershipBookInPrintReceipt
    WHERE BusinessLicenseID = @BusinessLicenseID
      AND (@ToDate IS NULL OR CAST(Dated AS date) <= CAST(@ToDate AS date));
END
GO

-- The members' balances: one row per live licence whose holder matches the filters (NULL: no
-- filter), with its totals; @DebitOrCredit 1 keeps those who owe, 2 those in credit, 0 everyone
-- with a book. Detect tells which, in the short forms DebtorsForm and MemberShipBll compare: بس in
-- credit, else بد; AccountHeaddingsID is the licence's heading (0 when none).
CREATE PROCEDURE [dbo].[spGetDebtors]
    @FirstName nvarchar(500),
    @lastName nvarchar(500),
    @NationalCode nvarchar(50),
    @DebitOrCredit int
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
        GROUP BY BusinessLicenseID
    )
    SELECT bl.BusinessSignTitle, p.Firstname, p.Lastname, p.NationalCode, p.MobilePhoneNumber, t.TotalCredit, t.TotalDebt, t.TotalDiscount,
           bl.BusinessLicenseID, bl.LicenseIdentifier, bl.BusinessAddress,
           t.TotalCredit + t.TotalDiscount - t.TotalDebt AS TotalRemained,
           CASE WHEN t.TotalCredit + t.TotalDiscount - t.TotalDebt > 0 THEN N'بس' ELSE N'بد' END AS Detect,
           ISNULL((SELECT TOP (1) AccountHeaddingsID FROM dbo.LinkBusinessToAccount WHERE BusinessLicenseID = bl.BusinessLicenseID
                   ORDER BY LinkBusinessToAccountID), 0) AS AccountHeaddingsID,
           bl.GuildBranchID, g.Name AS BranchguildsName, d.DegreeTitle, bl.BusinessPostalCode, bl.FileNumber
    FROM Totals t
    JOIN dbo.BusinessLicense bl ON bl.BusinessLicenseID = t.BusinessLicenseID AND ISNULL(bl.IsDeleted, 0) = 0
    JOIN dbo.Person p ON p.PersonID = bl.PersonID
    LEFT JOIN dbo.Guilds g ON g.GuildID = bl.GuildBranchID
    LEFT JOIN dbo.BusinessDegree bd ON bd.BusinessDegreeID = bl.BusinessDegreeID
    LEFT JOIN dbo.Degree d ON d.DegreeID = bd.DegreeID
    WHERE (ISNULL(@FirstName, N'') = N'' OR [dbo].[fnCorrectYeKe](p.Firstname) LIKE N'%' + [dbo].[fnCorrectYeKe](@FirstName) + N'%')
      AND (ISNULL(@lastName, N'') = N'' OR [dbo].[fnCorrectYeKe](p.Lastname) LIKE N'%' + [dbo].[fnCorrectYeKe](@lastName) + N'%')
      AND (ISNULL(@NationalCode, N'') = N'' OR p.NationalCode LIKE N'%' + @NationalCode + N'%')
      AND (ISNULL(@DebitOrCredit, 0) = 0
           OR (@DebitOrCredit = 1 AND t.TotalCredit + t.TotalDiscount - t.TotalDebt < 0)
           OR (@DebitOrCredit = 2 AND t.TotalCredit + t.TotalDiscount - t.TotalDebt > 0))
    ORDER BY TotalRemained, p.Lastname;
END
GO

---------------------------------------------------------------------------------------------------
-- Periods
---------------------------------------------------------------------------------------------------

-- The live periods of a guild, and the base periods (GuildID 0) every guild shares, whose title
-- contains @PeriodTitle (NULL: all), latest first.
CREATE PROCEDURE [dbo].[spPeriodLoad]
    @GuildID int,
    @PeriodTitle nvarchar(500)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT PeriodID, GuildID, PeriodTitle, [Year], StartDate, EndDate, Description, IsDeleted, ModifiedDate
    FROM dbo.Period
    WHERE ISNULL(IsDeleted, 0) = 0
      AND (ISNULL(@GuildID, 0) = 0 OR GuildID = @GuildID OR GuildID = 0)
      AND (ISNULL(@PeriodTitle, N'') = N'' OR [dbo].[fnCorrectYeKe](PeriodTitle) LIKE N'%' + [dbo].[fnCorrectYeKe](@PeriodTitle) + N'%')
    ORDER BY StartDate DESC, PeriodID DESC;
END
GO

-- Adds a period; its id comes back in @periodID.
CREATE PROCEDURE [dbo].[spPeriodInsert]
    @GuildID int,
    @PeriodTitle nvarchar(500),
    @StartDate datetime,
    @EndDate datetime,
    @Year smallint,
    @Description nvarchar(max),
    @periodID int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.Period (GuildID, PeriodTitle, [Year], StartDate, EndDate, Description, IsDeleted, ModifiedDate)
    VALUES (@GuildID, @PeriodTitle, @Year, @StartDate, @EndDate, @Description, 0, GETDATE());
    SET @periodID = SCOPE_IDENTITY();
END
GO

-- Changes a period.
CREATE PROCEDURE [dbo].[spPeriodUpdate]
    @PeriodID int,
    @GuildID int,
    @PeriodTitle nvarchar(500),
    @StartDate datetime,
    @EndDate datetime,
    @Year smallint,
    @Description nvarchar(max)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.Period
    SET GuildID = @GuildID, PeriodTitle = @PeriodTitle, StartDate = @StartDate, EndDate = @EndDate, [Year] = @Year,
        Description = @Description, ModifiedDate = GETDATE()
    WHERE PeriodID = @PeriodID;
END
GO

-- Marks a period deleted and returns 1 as one row, or -1 when a live membership fee is defined
-- for it.
CREATE PROCEDURE [dbo].[spPeriodDelete]
    @PeriodID int
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM dbo.MembershipFee WHERE PeriodID = @PeriodID AND ISNULL(IsDeleted, 0) = 0)
    BEGIN
        SELECT -1 AS Result;
        RETURN;
    END
    UPDATE dbo.Period SET IsDeleted = 1, ModifiedDate = GETDATE() WHERE PeriodID = @PeriodID;
    SELECT 1 AS Result;
END
GO

-- The active licences of a guild that have no debt in period @PeriodID yet, each with its degree
-- (the licence's; the degree of its last debt when the licence has none), branch, holder and cost
-- centre; miniPriod is the first period the licence has a debt in.
CREATE PROCEDURE [dbo].[spLoadLastMemberShipDegree]
    @GuildID int,
    @PeriodID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT d.DegreeID, d.DegreeTitle, bd.BusinessDegreeID, bl.BusinessSignTitle, bl.BusinessLicenseID, bl.GuildBranchID, bl.GuildID,
           bl.PersonID, p.NationalCode, p.Firstname, p.Lastname, fp.miniPriod, g.Name AS GuildName,
           ISNULL(bl.CostCenterId, 0) AS CostCenterId, cc.CostCenterName
    FROM dbo.BusinessLicense bl
    JOIN dbo.Person p ON p.PersonID = bl.PersonID
    OUTER APPLY (SELECT TOP (1) f.BusinessDegreeID FROM dbo.MembershipDebt md
                 JOIN dbo.MembershipFee f ON f.MembershipFeeID = md.MembershipFeeID
                 JOIN dbo.Period pr ON pr.PeriodID = f.PeriodID
                 WHERE md.BusinessLicenseID = bl.BusinessLicenseID AND ISNULL(md.IsDeleted, 0) = 0
                 ORDER BY pr.StartDate DESC) ld
    LEFT JOIN dbo.BusinessDegree bd ON bd.BusinessDegreeID = COALESCE(bl.BusinessDegreeID, ld.BusinessDegreeID)
    LEFT JOIN dbo.Degree d ON d.DegreeID = bd.DegreeID
    OUTER APPLY (SELECT MIN(f.PeriodID) AS miniPriod FROM dbo.MembershipDebt md
                 JOIN dbo.MembershipFee f ON f.MembershipFeeID = md.MembershipFeeID
                 WHERE md.BusinessLicenseID = bl.BusinessLicenseID AND ISNULL(md.IsDeleted, 0) = 0) fp
    LEFT JOIN dbo.Guilds g ON g.GuildID = bl.GuildBranchID
    LEFT JOIN dbo.CostCenter cc ON cc.CostCenterId = bl.CostCenterId
    WHERE ISNULL(bl.IsDeleted, 0) = 0 AND ISNULL(bl.IsActive, 0) = 1
      AND (ISNULL(@GuildID, 0) = 0 OR bl.GuildID = @GuildID)
      AND NOT EXISTS (SELECT 1 FROM dbo.MembershipDebt md JOIN dbo.MembershipFee f ON f.MembershipFeeID = md.MembershipFeeID
                      WHERE md.BusinessLicenseID = bl.BusinessLicenseID AND ISNULL(md.IsDeleted, 0) = 0 AND f.PeriodID = @PeriodID)
    ORDER BY p.Lastname, p.Firstname, bl.BusinessLicenseID;
END
GO

---------------------------------------------------------------------------------------------------
-- Office property (items of the union's property, each in a keeper's charge)
---------------------------------------------------------------------------------------------------

-- The live property items whose code contains @code and whose keeper is @KeeperId (NULL, empty or
-- 0: no filter), with the keeper's name.
CREATE PROCEDURE [dbo].[spLoadPropertyOffice]
    @code nvarchar(50),
    @KeeperId bigint
AS
BEGIN
    SET NOCOUNT ON;
    SELECT po.id, po.name, po.serial, po.code, po.keepDate, po.KeeperId, po.Description, po.SenderId,
           LTRIM(ISNULL(p.Firstname, N'') + N' ' + ISNULL(p.Lastname, N'')) AS keeper,
           po.VoucherNo, po.Amount, po.ModifiedDate, po.ModifiedBy, po.IsDeleted
    FROM dbo.PropertyOffice po
    LEFT JOIN dbo.Person p ON p.PersonID = po.KeeperId
    WHERE ISNULL(po.IsDeleted, 0) = 0
      AND (ISNULL(@code, N'') = N'' OR po.code LIKE N'%' + @code + N'%')
      AND (ISNULL(@KeeperId, 0) = 0 OR po.KeeperId = @KeeperId)
    ORDER BY po.keepDate DESC, po.id DESC;
END
GO

-- One property item.
CREATE PROCEDURE [dbo].[spLoadPropertyOfficeById]
    @id int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT id, name, serial, code, keepDate, KeeperId, Description, SenderId, VoucherNo, Amount, ModifiedDate, ModifiedBy, IsDeleted
    FROM dbo.PropertyOffice
    WHERE id = @id;
END
GO

-- Adds a property item; its id comes back in @id.
CREATE PROCEDURE [dbo].[spInsertPropertyOffice]
    @name nvarchar(500),
    @serial nvarchar(50),
    @code nvarchar(50),
    @keepDate datetime,
    @KeeperId bigint,
    @Description nvarchar(max),
    @SenderId int,
    @VoucherNo nvarchar(50),
    @Amount decimal(18, 2),
    @ModifiedBy int,
    @id int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.PropertyOffice (name, serial, code, keepDate, KeeperId, Description, SenderId, VoucherNo, Amount, ModifiedDate, ModifiedBy, IsDeleted)
    VALUES (@name, @serial, @code, @keepDate, @KeeperId, @Description, @SenderId, @VoucherNo, @Amount, GETDATE(), @ModifiedBy, 0);
    SET @id = SCOPE_IDENTITY();
END
GO

-- Changes a property item; @done is its id, or -1 when there is no such item.
CREATE PROCEDURE [dbo].[spupdatePropertyOffice]
    @name nvarchar(500),
    @serial nvarchar(50),
    @code nvarchar(50),
    @keepDate datetime,
    @KeeperId bigint,
    @Description nvarchar(max),
    @SenderId int,
    @Id int,
    @VoucherNo nvarchar(50),
    @Amount decimal(18, 2),
    @ModifiedBy int,
    @done int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.PropertyOffice
    SET name = @name, serial = @serial, code = @code, keepDate = @keepDate, KeeperId = @KeeperId, Description = @Description,
        SenderId = @SenderId, VoucherNo = @VoucherNo, Amount = @Amount, ModifiedDate = GETDATE(), ModifiedBy = @ModifiedBy
    WHERE id = @Id;
    SET @done = CASE WHEN @@ROWCOUNT > 0 THEN @Id ELSE -1 END;
END
GO
