-- Chart of accounts (AccountHeaddings) procedures of the financial database.
-- Levels (AccountHeaddingTypeID): 1 group, 2 total (kol), 3 certain (moein), 4 details 1, 5 details 2.
-- A group has ParentID -1; every other heading's ParentID is the heading one level up. Codes are
-- numbered per parent (group 1 digit, total 2, certain 3, details 4) and FullCode is the parent's
-- FullCode followed by the code. Rows are never removed: IsDeleted = 1 marks a deleted heading.
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
GO

-- Adds a heading; the new id comes back in @AccountHeaddingsID.
CREATE PROCEDURE [dbo].[spAccountHeaddingsInsert]
    @Code nvarchar(50),
    @FullCode nvarchar(50),
    @Name nvarchar(500),
    @AccountHeaddingTypeID int,
    @TotalAccountType int = NULL,
    @TotalaccountNature int = NULL,
    @ParentID int,
    @GuildID int,
    @IsActive bit,
    @IsDeleted bit,
    @AccountHeaddingsID int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.AccountHeaddings (Code, FullCode, Name, AccountHeaddingTypeID, TotalAccountType, TotalAccountNature, ParentID, GuildID, IsActive, IsDeleted)
    VALUES (@Code, @FullCode, @Name, @AccountHeaddingTypeID, @TotalAccountType, @TotalaccountNature, @ParentID, @GuildID, @IsActive, @IsDeleted);
    SET @AccountHeaddingsID = SCOPE_IDENTITY();
END
GO

-- Changes a heading; @OutID is its id when a row was changed, else -1. The ADO caller (the other
-- open year) spells the nature parameter @TotalaccountNature, the same name to SQL Server.
CREATE PROCEDURE [dbo].[spAccountHeaddingsUpdate]
    @AccountHeaddingsID int,
    @Code nvarchar(50),
    @FullCode nvarchar(50),
    @Name nvarchar(500),
    @AccountHeaddingTypeID int,
    @TotalAccountType int = NULL,
    @TotalAccountNature int = NULL,
    @ParentID int,
    @GuildID int,
    @IsActive bit,
    @IsDeleted bit,
    @OutID int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.AccountHeaddings
    SET Code = @Code, FullCode = @FullCode, Name = @Name, AccountHeaddingTypeID = @AccountHeaddingTypeID,
        TotalAccountType = @TotalAccountType, TotalAccountNature = @TotalAccountNature, ParentID = @ParentID,
        GuildID = @GuildID, IsActive = @IsActive, IsDeleted = @IsDeleted
    WHERE AccountHeaddingsID = @AccountHeaddingsID;
    SET @OutID = CASE WHEN @@ROWCOUNT > 0 THEN @AccountHeaddingsID ELSE -1 END;
END
GO

-- Marks a heading deleted. @Done is 1 when deleted; otherwise the code of what still uses it, as
-- the account form shows them: -1 it has sub-headings, -10 a bank account, -11 voucher items,
-- -12 a business license, -13 an enrolment, -14 an enrolment item, -15 a miscellaneous payment,
-- -16 a cheque payment item, -17 a user, -19 a budget row, -20 a budget detail row,
-- -21 the default accounts, -22 an agents account match; 0 when no such heading.
CREATE PROCEDURE [dbo].[spAccountHeaddingsDelete]
    @AccountHeaddingsID int,
    @Done int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    SET @Done =
        CASE
            WHEN NOT EXISTS (SELECT 1 FROM dbo.AccountHeaddings WHERE AccountHeaddingsID = @AccountHeaddingsID AND ISNULL(IsDeleted, 0) = 0) THEN 0
            WHEN EXISTS (SELECT 1 FROM dbo.AccountHeaddings WHERE ParentID = @AccountHeaddingsID AND ISNULL(IsDeleted, 0) = 0) THEN -1
            WHEN EXISTS (SELECT 1 FROM dbo.BankAccount WHERE AccountHeadingID = @AccountHeaddingsID AND ISNULL(IsDeleted, 0) = 0) THEN -10
            WHEN EXISTS (SELECT 1 FROM dbo.VoucherItem WHERE AccountHeadingID = @AccountHeaddingsID AND ISNULL(IsDeleted, 0) = 0) THEN -11
            WHEN EXISTS (SELECT 1 FROM dbo.LinkBusinessToAccount WHERE AccountHeaddingsID = @AccountHeaddingsID) THEN -12
            WHEN EXISTS (SELECT 1 FROM dbo.Enroll WHERE AccountHeaddingsID = @AccountHeaddingsID AND ISNULL(IsDeleted, 0) = 0) THEN -13
            WHEN EXISTS (SELECT 1 FROM dbo.EnrollItem WHERE AccountHeaddingsID = @AccountHeaddingsID AND ISNULL(IsDeleted, 0) = 0) THEN -14
            WHEN EXISTS (SELECT 1 FROM dbo.MiscellaneousPayment WHERE AccountHeaddingsID = @AccountHeaddingsID AND ISNULL(IsDeleted, 0) = 0) THEN -15
            WHEN EXISTS (SELECT 1 FROM dbo.PayChequeItem WHERE AccountHeaddingsID = @AccountHeaddingsID AND ISNULL(IsDeleted, 0) = 0) THEN -16
            WHEN EXISTS (SELECT 1 FROM dbo.Users WHERE AccountHeaddingsID = @AccountHeaddingsID AND ISNULL(IsDeleted, 0) = 0) THEN -17
            WHEN EXISTS (SELECT 1 FROM [CommonDBAccounting].dbo.BudgetMaster WHERE AccountHeaddingsID = @AccountHeaddingsID) THEN -19
            WHEN EXISTS (SELECT 1 FROM [CommonDBAccounting].dbo.BudgetDetail WHERE AccountHeaddingsID = @AccountHeaddingsID) THEN -20
            WHEN EXISTS (SELECT 1 FROM dbo.DefaultAccounttings WHERE AccountHeaddingsID = @AccountHeaddingsID) THEN -21
            WHEN EXISTS (SELECT 1 FROM dbo.AgentsAccountHeaddings WHERE AccountHeaddingsID = @AccountHeaddingsID AND ISNULL(IsDeleted, 0) = 0) THEN -22
            ELSE 1
        END;
    IF @Done = 1
        UPDATE dbo.AccountHeaddings SET IsDeleted = 1 WHERE AccountHeaddingsID = @AccountHeaddingsID;
END
GO

-- Gives a business license a details-1 heading under the certain heading matched to each lookup in
-- @LookupIDs (MatchingAccountHeaddings), named after the license holder (@InputName when given),
-- numbered after the parent's last child, and links it to the license. A license that already
-- has a heading under that parent keeps it.
CREATE PROCEDURE [dbo].[spAccountHeaddingsInsertByBusinessLicense]
    @GuildID int,
    @BusinessLicenseID int,
    @LookupIDs nvarchar(max),
    @InputName nvarchar(max) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Name nvarchar(500) = NULLIF(LTRIM(RTRIM(@InputName)), N'');
    IF @Name IS NULL
        SELECT @Name = ISNULL(p.Firstname, N'') + N' ' + ISNULL(p.Lastname, N'') + N' [' + ISNULL(bl.BusinessSignTitle, N'') + N']'
        FROM dbo.BusinessLicense bl LEFT JOIN dbo.Person p ON p.PersonID = bl.PersonID
        WHERE bl.BusinessLicenseID = @BusinessLicenseID;

    DECLARE @ParentID int, @ParentFullCode nvarchar(50), @Next int, @Code nvarchar(50), @NewID int;
    DECLARE parents CURSOR LOCAL FAST_FORWARD FOR
        SELECT DISTINCT m.AccountHeaddingsID, a.FullCode
        FROM [dbo].[SYS_Split_STR](@LookupIDs, N',') s
        JOIN dbo.MatchingAccountHeaddings m ON CAST(m.LookUpID AS nvarchar(20)) = s.ITEMS AND ISNULL(m.IsDeleted, 0) = 0
        JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = m.AccountHeaddingsID AND ISNULL(a.IsDeleted, 0) = 0;
    OPEN parents;
    FETCH NEXT FROM parents INTO @ParentID, @ParentFullCode;
    WHILE @@FETCH_STATUS = 0
    BEGIN
        IF NOT EXISTS (SELECT 1 FROM dbo.LinkBusinessToAccount l JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = l.AccountHeaddingsID
                       WHERE l.BusinessLicenseID = @BusinessLicenseID AND a.ParentID = @ParentID AND ISNULL(a.IsDeleted, 0) = 0)
        BEGIN
            SELECT @Next = ISNULL(MAX(TRY_CAST(Code AS int)), 0) + 1 FROM dbo.AccountHeaddings WHERE ParentID = @ParentID;
            SET @Code = RIGHT(REPLICATE(N'0', 4) + CAST(@Next AS nvarchar(10)), CASE WHEN LEN(CAST(@Next AS nvarchar(10))) > 4 THEN LEN(CAST(@Next AS nvarchar(10))) ELSE 4 END);
            INSERT INTO dbo.AccountHeaddings (Code, FullCode, Name, AccountHeaddingTypeID, TotalAccountType, TotalAccountNature, ParentID, GuildID, IsActive, IsDeleted)
            SELECT @Code, @ParentFullCode + @Code, @Name, 4, TotalAccountType, TotalAccountNature, @ParentID, @GuildID, 1, 0
            FROM dbo.AccountHeaddings WHERE AccountHeaddingsID = @ParentID;
            SET @NewID = SCOPE_IDENTITY();
            INSERT INTO dbo.LinkBusinessToAccount (BusinessLicenseID, AccountHeaddingsID) VALUES (@BusinessLicenseID, @NewID);
        END
        FETCH NEXT FROM parents INTO @ParentID, @ParentFullCode;
    END
    CLOSE parents;
    DEALLOCATE parents;
END
GO

-- The headings of a level whose name is the given text (Yeh/Kaf written either way).
CREATE PROCEDURE [dbo].[spAccountHeaddingsLoadByValue]
    @Value nvarchar(500),
    @TypeID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT AccountHeaddingsID, TRY_CAST(Code AS int) AS Code, FullCode, Name, AccountHeaddingTypeID, TotalAccountType,
           TotalAccountNature, ParentID, GuildID, IsActive, IsDeleted, IsReal
    FROM dbo.AccountHeaddings
    WHERE ISNULL(IsDeleted, 0) = 0 AND AccountHeaddingTypeID = @TypeID
      AND [dbo].[fnCorrectYeKe](LTRIM(RTRIM(Name))) = [dbo].[fnCorrectYeKe](LTRIM(RTRIM(@Value)))
    ORDER BY FullCode;
END
GO

-- The heading with a full code.
CREATE PROCEDURE [dbo].[spAccountingHeaddingsGetAccountByAccountCode]
    @FullCode nvarchar(50)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT AccountHeaddingsID, Name, FullCode, TotalAccountType, TotalAccountNature, AccountHeaddingTypeID
    FROM dbo.AccountHeaddings
    WHERE ISNULL(IsDeleted, 0) = 0 AND FullCode = LTRIM(RTRIM(@FullCode));
END
GO

-- The headings of one level, optionally those whose full code starts with @FullCode and whose
-- name contains @AccountingName, with the parent's name.
CREATE PROCEDURE [dbo].[spAccountingHeaddingsGetAllSpecificAccount]
    @AccountHeaddingTypeID int,
    @FullCode nvarchar(50),
    @AccountingName nvarchar(500)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT a.AccountHeaddingsID, a.Code, a.FullCode, a.Name, a.AccountHeaddingTypeID, a.TotalAccountType, a.TotalAccountNature,
           a.ParentID, a.GuildID, a.IsActive, a.IsDeleted, a.IsReal, p.Name AS ParentName
    FROM dbo.AccountHeaddings a
    LEFT JOIN dbo.AccountHeaddings p ON p.AccountHeaddingsID = a.ParentID
    WHERE ISNULL(a.IsDeleted, 0) = 0 AND a.AccountHeaddingTypeID = @AccountHeaddingTypeID
      AND (ISNULL(@FullCode, N'') = N'' OR a.FullCode LIKE @FullCode + N'%')
      AND (ISNULL(@AccountingName, N'') = N'' OR [dbo].[fnCorrectYeKe](a.Name) LIKE N'%' + [dbo].[fnCorrectYeKe](@AccountingName) + N'%')
    ORDER BY a.FullCode;
END
GO

-- Moves every voucher item of one heading to another (the change-account-code form).
CREATE PROCEDURE [dbo].[SpChangeAccountHeadingID]
    @OldAccId int,
    @NewAccId int
AS
BEGIN
    UPDATE dbo.VoucherItem SET AccountHeadingID = @NewAccId, ModifiedDate = GETDATE() WHERE AccountHeadingID = @OldAccId;
END
GO

-- The details-1 headings under the certain heading named @LooupValue (the text of the chosen
-- lookup), with the business license each is linked to and its holder's name. Tag 1 lists them
-- all; another tag lists only the linked ones.
CREATE PROCEDURE [dbo].[spGetAccountHeaddingsDetailed]
    @LooupValue nvarchar(500),
    @Tag int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT a.AccountHeaddingsID, l.BusinessLicenseID,
           LTRIM(RTRIM(ISNULL(p.Firstname, N'') + N' ' + ISNULL(p.Lastname, N''))) AS PersonName,
           a.FullCode, a.Name
    FROM dbo.AccountHeaddings a
    JOIN dbo.AccountHeaddings c ON c.AccountHeaddingsID = a.ParentID AND c.AccountHeaddingTypeID = 3
    LEFT JOIN dbo.LinkBusinessToAccount l ON l.AccountHeaddingsID = a.AccountHeaddingsID
    LEFT JOIN dbo.BusinessLicense bl ON bl.BusinessLicenseID = l.BusinessLicenseID
    LEFT JOIN dbo.Person p ON p.PersonID = bl.PersonID
    WHERE ISNULL(a.IsDeleted, 0) = 0 AND a.AccountHeaddingTypeID = 4
      AND [dbo].[fnCorrectYeKe](LTRIM(RTRIM(c.Name))) = [dbo].[fnCorrectYeKe](LTRIM(RTRIM(@LooupValue)))
      AND (@Tag = 1 OR l.BusinessLicenseID IS NOT NULL)
    ORDER BY a.FullCode;
END
GO

-- Every heading that is not deleted.
CREATE PROCEDURE [dbo].[spGetAllAccountHeaddings]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT AccountHeaddingsID, Code, FullCode, Name, AccountHeaddingTypeID, TotalAccountType, TotalAccountNature,
           ParentID, GuildID, IsActive, IsDeleted, IsReal
    FROM dbo.AccountHeaddings
    WHERE ISNULL(IsDeleted, 0) = 0
    ORDER BY FullCode;
END
GO

-- The active groups (level 1).
CREATE PROCEDURE [dbo].[spGetGroupAccounting]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT AccountHeaddingsID, TRY_CAST(Code AS int) AS Code, FullCode, Name, AccountHeaddingTypeID, TotalAccountType,
           TotalAccountNature, ParentID, GuildID, IsActive, IsDeleted, IsReal
    FROM dbo.AccountHeaddings
    WHERE ISNULL(IsDeleted, 0) = 0 AND ISNULL(IsActive, 1) = 1 AND AccountHeaddingTypeID = 1
    ORDER BY FullCode;
END
GO

-- Every group (level 1), active or not.
CREATE PROCEDURE [dbo].[spGetAllGroupAccounting]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT AccountHeaddingsID, TRY_CAST(Code AS int) AS Code, FullCode, Name, AccountHeaddingTypeID, TotalAccountType,
           TotalAccountNature, ParentID, GuildID, IsActive, IsDeleted, IsReal
    FROM dbo.AccountHeaddings
    WHERE ISNULL(IsDeleted, 0) = 0 AND AccountHeaddingTypeID = 1
    ORDER BY FullCode;
END
GO

-- The active total headings (level 2) of a group.
CREATE PROCEDURE [dbo].[spGetTotalAccountOfAccountingGroup]
    @AccountHeadingsAccountingGroupID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT AccountHeaddingsID, TRY_CAST(Code AS int) AS Code, FullCode, Name, AccountHeaddingTypeID, TotalAccountType,
           TotalAccountNature, ParentID, GuildID, IsActive, IsDeleted, IsReal
    FROM dbo.AccountHeaddings
    WHERE ISNULL(IsDeleted, 0) = 0 AND ISNULL(IsActive, 1) = 1 AND AccountHeaddingTypeID = 2
      AND ParentID = @AccountHeadingsAccountingGroupID
    ORDER BY FullCode;
END
GO

-- Every total heading (level 2) of a group, active or not.
CREATE PROCEDURE [dbo].[spGetAllTotalAccountOfAccountingGroup]
    @AccountHeadingsAccountingGroupID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT AccountHeaddingsID, TRY_CAST(Code AS int) AS Code, FullCode, Name, AccountHeaddingTypeID, TotalAccountType,
           TotalAccountNature, ParentID, GuildID, IsActive, IsDeleted, IsReal
    FROM dbo.AccountHeaddings
    WHERE ISNULL(IsDeleted, 0) = 0 AND AccountHeaddingTypeID = 2 AND ParentID = @AccountHeadingsAccountingGroupID
    ORDER BY FullCode;
END
GO

-- How many headings sit under a total heading (0 lets the form delete it).
CREATE PROCEDURE [dbo].[spGetCertainAccountOfTotalAccount]
    @AccounHeaddingsTotalAccountID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT COUNT(1) AS account_count
    FROM dbo.AccountHeaddings
    WHERE ISNULL(IsDeleted, 0) = 0 AND ParentID = @AccounHeaddingsTotalAccountID;
END
GO

-- Every certain heading (level 3) of a total heading.
CREATE PROCEDURE [dbo].[spGetAllCertainAccountOfTotalAccount]
    @AccounHeaddingsTotalAccountID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT AccountHeaddingsID, TRY_CAST(Code AS int) AS Code, FullCode, Name, AccountHeaddingTypeID, TotalAccountType,
           TotalAccountNature, ParentID, GuildID, IsActive, IsDeleted, IsReal
    FROM dbo.AccountHeaddings
    WHERE ISNULL(IsDeleted, 0) = 0 AND AccountHeaddingTypeID = 3 AND ParentID = @AccounHeaddingsTotalAccountID
    ORDER BY FullCode;
END
GO

-- How many headings sit under a certain (or details-1) heading (0 lets the form delete it).
CREATE PROCEDURE [dbo].[spGetAllDetails1AccountOfCertainAccount]
    @AccountHeaddingsCertainAccountID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT COUNT(1) AS account_count
    FROM dbo.AccountHeaddings
    WHERE ISNULL(IsDeleted, 0) = 0 AND ParentID = @AccountHeaddingsCertainAccountID;
END
GO

-- The largest numeric code among the children of @ParentID at a level (0 when none), so the
-- form numbers the next one. Deleted headings count too, so a code is never given twice.
CREATE PROCEDURE [dbo].[spGetMaxOfAccountHeaddingType]
    @AccountHeaddingTypeID int,
    @ParentID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ISNULL(MAX(TRY_CAST(Code AS int)), 0) AS MaxCode
    FROM dbo.AccountHeaddings
    WHERE AccountHeaddingTypeID = @AccountHeaddingTypeID AND ParentID = @ParentID;
END
GO

-- The details-1 headings (level 4).
CREATE PROCEDURE [dbo].[spGetDetails1Account]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT AccountHeaddingsID, TRY_CAST(Code AS int) AS Code, FullCode, Name, AccountHeaddingTypeID, TotalAccountType,
           TotalAccountNature, ParentID, GuildID, IsActive, IsDeleted, IsReal
    FROM dbo.AccountHeaddings
    WHERE ISNULL(IsDeleted, 0) = 0 AND AccountHeaddingTypeID = 4
    ORDER BY FullCode;
END
GO

-- The details-2 headings (level 5).
CREATE PROCEDURE [dbo].[spGetDetails2Account]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT AccountHeaddingsID, TRY_CAST(Code AS int) AS Code, FullCode, Name, AccountHeaddingTypeID, TotalAccountType,
           TotalAccountNature, ParentID, GuildID, IsActive, IsDeleted, IsReal
    FROM dbo.AccountHeaddings
    WHERE ISNULL(IsDeleted, 0) = 0 AND AccountHeaddingTypeID = 5
    ORDER BY FullCode;
END
GO

-- The details-1 and details-2 headings, optionally by full-code prefix and name part, with their
-- total and certain headings.
CREATE PROCEDURE [dbo].[spGetDetails1And2Account]
    @FullCode nvarchar(50),
    @AccountingName nvarchar(500)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT a.AccountHeaddingsID, a.Code, a.FullCode, TRY_CAST(a.FullCode AS bigint) AS FullCodeInt, a.Name, a.AccountHeaddingTypeID,
           a.TotalAccountType, a.TotalAccountNature, a.ParentID, a.GuildID, a.IsActive, a.IsDeleted,
           t.Name AS TotalName, t.AccountHeaddingsID AS TotalID, t.FullCode AS TotalFullCode,
           c.Name AS CertainName, c.AccountHeaddingsID AS CertainID, c.FullCode AS CertainFullCode
    FROM dbo.AccountHeaddings a
    OUTER APPLY [dbo].[GetTotalOfAccountHeading](a.AccountHeaddingsID) t
    OUTER APPLY [dbo].[GetCertainOfAccountHeading](a.AccountHeaddingsID) c
    WHERE ISNULL(a.IsDeleted, 0) = 0 AND a.AccountHeaddingTypeID IN (4, 5)
      AND (ISNULL(@FullCode, N'') = N'' OR a.FullCode LIKE @FullCode + N'%')
      AND (ISNULL(@AccountingName, N'') = N'' OR [dbo].[fnCorrectYeKe](a.Name) LIKE N'%' + [dbo].[fnCorrectYeKe](@AccountingName) + N'%')
    ORDER BY a.FullCode;
END
GO

-- The headings whose parent is one of the ids in @Id ('19,20'), with their total and certain headings.
CREATE PROCEDURE [dbo].[spGetDetails1And2ByParentIdAccount]
    @Id nvarchar(max)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT a.AccountHeaddingsID, a.Code, a.FullCode, TRY_CAST(a.FullCode AS bigint) AS FullCodeInt, a.Name, a.AccountHeaddingTypeID,
           a.TotalAccountType, a.TotalAccountNature, a.ParentID, a.GuildID, a.IsActive, a.IsDeleted,
           t.Name AS TotalName, t.AccountHeaddingsID AS TotalID, t.FullCode AS TotalFullCode,
           c.Name AS CertainName, c.AccountHeaddingsID AS CertainID, c.FullCode AS CertainFullCode
    FROM dbo.AccountHeaddings a
    OUTER APPLY [dbo].[GetTotalOfAccountHeading](a.AccountHeaddingsID) t
    OUTER APPLY [dbo].[GetCertainOfAccountHeading](a.AccountHeaddingsID) c
    WHERE ISNULL(a.IsDeleted, 0) = 0
      AND CAST(a.ParentID AS nvarchar(20)) IN (SELECT ITEMS FROM [dbo].[SYS_Split_STR](@Id, N','))
    ORDER BY a.FullCode;
END
GO

-- The headings a voucher item may be posted to: details 1 and 2, and the total headings too when
-- @AllAccountHeaddingType is 1; each with its total heading.
CREATE PROCEDURE [dbo].[spGetTotalAndDetails1And2Account]
    @AllAccountHeaddingType int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT a.AccountHeaddingsID, a.Code, a.FullCode, TRY_CAST(a.FullCode AS bigint) AS FullCodeInt, a.Name, a.AccountHeaddingTypeID,
           a.TotalAccountType, a.TotalAccountNature, a.ParentID, a.GuildID, a.IsActive, a.IsDeleted,
           t.Name AS TotalName, t.AccountHeaddingsID AS TotalID
    FROM dbo.AccountHeaddings a
    OUTER APPLY [dbo].[GetTotalOfAccountHeading](a.AccountHeaddingsID) t
    WHERE ISNULL(a.IsDeleted, 0) = 0 AND ISNULL(a.IsActive, 1) = 1
      AND (a.AccountHeaddingTypeID IN (4, 5) OR (@AllAccountHeaddingType = 1 AND a.AccountHeaddingTypeID = 2))
    ORDER BY a.FullCode;
END
GO

-- Every heading with the names of its group, total and certain headings, for the printed tree:
-- Name1 group, Name2 total, Name3 certain, Name4 details.
CREATE PROCEDURE [dbo].[LoadAccountHeaddingsPrintReport]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT a.AccountHeaddingsID, g.Name AS Name1, t.Name AS Name2, c.Name AS Name3, a.FullCode,
           CASE WHEN a.AccountHeaddingTypeID >= 4 THEN a.Name END AS Name4
    FROM dbo.AccountHeaddings a
    OUTER APPLY [dbo].[GetAccountHeadingOfType](a.AccountHeaddingsID, 1) g
    OUTER APPLY [dbo].[GetTotalOfAccountHeading](a.AccountHeaddingsID) t
    OUTER APPLY [dbo].[GetCertainOfAccountHeading](a.AccountHeaddingsID) c
    WHERE ISNULL(a.IsDeleted, 0) = 0
    ORDER BY a.FullCode;
END
GO

-- The account tree for the account form's grid: every heading whose name or full code contains
-- @name (all when empty), with its group, total and certain names (Name1, Name2, Name3).
CREATE PROCEDURE [dbo].[LoadAccountHeaddingsReport]
    @name nvarchar(500)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT a.AccountHeaddingsID, a.Code, a.FullCode, a.Name, a.AccountHeaddingTypeID, a.TotalAccountType, a.TotalAccountNature,
           a.ParentID, a.GuildID, a.IsActive, a.IsReal,
           g.Name AS Name1, t.Name AS Name2, c.Name AS Name3, p.Name AS ParentName, p.FullCode AS ParentFullCode
    FROM dbo.AccountHeaddings a
    LEFT JOIN dbo.AccountHeaddings p ON p.AccountHeaddingsID = a.ParentID
    OUTER APPLY [dbo].[GetAccountHeadingOfType](a.AccountHeaddingsID, 1) g
    OUTER APPLY [dbo].[GetTotalOfAccountHeading](a.AccountHeaddingsID) t
    OUTER APPLY [dbo].[GetCertainOfAccountHeading](a.AccountHeaddingsID) c
    WHERE ISNULL(a.IsDeleted, 0) = 0
      AND (ISNULL(@name, N'') = N''
           OR [dbo].[fnCorrectYeKe](a.Name) LIKE N'%' + [dbo].[fnCorrectYeKe](@name) + N'%'
           OR a.FullCode LIKE @name + N'%')
    ORDER BY a.FullCode;
END
GO
