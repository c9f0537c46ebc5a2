-- Common procedures of the financial database: lookups, system settings, guilds and their
-- branches, degrees assigned to a guild, the SMS queue and the web-service log.
-- Lookup rows carry a type (LookupType) and the text shown (LookupValue); LookupName groups some
-- types by name. Guilds with ParentID NULL are unions (the first one, whose id the GuildID setting
-- holds, is the program's own); a guild with a ParentID is a branch of that union. A degree
-- (Degree) is given to a guild by a BusinessDegree row; business licenses and membership fees
-- point at the BusinessDegree. Rows are not removed: IsDeleted = 1.
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
GO

-- Rows of settings passed in one go to spSystemSettingInsertByTable (title, value).
IF TYPE_ID(N'[dbo].[SystemSettingTable]') IS NULL
    CREATE TYPE [dbo].[SystemSettingTable] AS TABLE (
        [SystemSettingTitle] nvarchar(500) NULL,
        [SystemSettingValue] nvarchar(max) NULL
    );
GO

-------------------------------------------------------------------------------- lookups

-- The lookups of one name (LookupName), the deleted ones left out.
CREATE PROCEDURE [dbo].[LookUpLoadLookUpsByLookUpName]
    @LookUpName nvarchar(200)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT LookupID, GuildID, LookupType, LookupName, LookupValue, Description, IsDeleted, ModifiedDate
    FROM dbo.Lookup
    WHERE LookupName = @LookUpName AND ISNULL(IsDeleted, 0) = 0
    ORDER BY LookupID;
END
GO

-- The lookups of one type whose text is the given text (Yeh/Kaf written either way).
CREATE PROCEDURE [dbo].[spLookupLoadByValue]
    @LookupValue nvarchar(2000),
    @LookupType int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT LookupID, GuildID, LookupType, LookupName, LookupValue, Description, IsDeleted, ModifiedDate
    FROM dbo.Lookup
    WHERE LookupType = @LookupType AND ISNULL(IsDeleted, 0) = 0
      AND [dbo].[fnCorrectYeKe](LTRIM(RTRIM(LookupValue))) = [dbo].[fnCorrectYeKe](LTRIM(RTRIM(@LookupValue)))
    ORDER BY LookupID;
END
GO

-- The lookups of one type, the deleted ones left out.
CREATE PROCEDURE [dbo].[spLookupLoadByType]
    @LookupType int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT LookupID, GuildID, LookupType, LookupName, LookupValue, Description, IsDeleted, ModifiedDate
    FROM dbo.Lookup
    WHERE LookupType = @LookupType AND ISNULL(IsDeleted, 0) = 0
    ORDER BY LookupID;
END
GO

-- Adds a lookup; the new id comes back in @LookupId.
CREATE PROCEDURE [dbo].[spLookupInsert]
    @GuildID int,
    @LookupType int,
    @LookupName nvarchar(200),
    @LookupValue nvarchar(2000),
    @Description nvarchar(max),
    @LookupId int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.Lookup (GuildID, LookupType, LookupName, LookupValue, Description, IsDeleted, ModifiedDate)
    VALUES (@GuildID, @LookupType, @LookupName, @LookupValue, @Description, 0, GETDATE());
    SET @LookupId = SCOPE_IDENTITY();
END
GO

-- Changes a lookup's name, text and description.
CREATE PROCEDURE [dbo].[spLookupUpdate]
    @LookupID int,
    @GuildID int,
    @LookupName nvarchar(200),
    @LookupValue nvarchar(2000),
    @Description nvarchar(max)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.Lookup
    SET GuildID = @GuildID, LookupName = @LookupName, LookupValue = @LookupValue, Description = @Description, ModifiedDate = GETDATE()
    WHERE LookupID = @LookupID;
END
GO

-- Marks a lookup deleted. @IsDone is 1 when deleted, 0 when a row still points at it (cheques,
-- payments, licenses, enrolments, salary agents, account matches) or there is no such lookup.
CREATE PROCEDURE [dbo].[spLookupDelete]
    @LookupID int,
    @IsDone int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    SET @IsDone =
        CASE
            WHEN NOT EXISTS (SELECT 1 FROM dbo.Lookup WHERE LookupID = @LookupID AND ISNULL(IsDeleted, 0) = 0) THEN 0
            WHEN EXISTS (SELECT 1 FROM dbo.Cheque WHERE ChequeStatusLID = @LookupID AND ISNULL(IsDeleted, 0) = 0) THEN 0
            WHEN EXISTS (SELECT 1 FROM dbo.ChequeHistory WHERE ChequeStatusLID = @LookupID) THEN 0
            WHEN EXISTS (SELECT 1 FROM dbo.MembershipPayment WHERE (PaymentReasonLID = @LookupID OR PaymentTypeLID = @LookupID OR VerificationStatusLID = @LookupID) AND ISNULL(IsDeleted, 0) = 0) THEN 0
            WHEN EXISTS (SELECT 1 FROM dbo.MembershipPaymentItem WHERE PaymentReasonLID = @LookupID AND ISNULL(IsDeleted, 0) = 0) THEN 0
            WHEN EXISTS (SELECT 1 FROM dbo.MembershipPaymentMethods WHERE PaymentTypeLID = @LookupID AND ISNULL(IsDeleted, 0) = 0) THEN 0
            WHEN EXISTS (SELECT 1 FROM dbo.BusinessLicense WHERE RevocationReasonLID = @LookupID AND ISNULL(IsDeleted, 0) = 0) THEN 0
            WHEN EXISTS (SELECT 1 FROM dbo.Enroll WHERE VerificationStatusLID = @LookupID AND ISNULL(IsDeleted, 0) = 0) THEN 0
            WHEN EXISTS (SELECT 1 FROM dbo.LegalAgentDetail WHERE LegalAgentLkpId = @LookupID AND ISNULL(IsDeleted, 0) = 0) THEN 0
            WHEN EXISTS (SELECT 1 FROM dbo.LegalAgentHeader WHERE CalcWageLkpType = @LookupID AND ISNULL(IsDeleted, 0) = 0) THEN 0
            WHEN EXISTS (SELECT 1 FROM dbo.SalaryLegalAgentDetail WHERE LegalAgentLkpId = @LookupID AND ISNULL(IsDeleted, 0) = 0) THEN 0
            WHEN EXISTS (SELECT 1 FROM dbo.MatchingAccountHeaddings WHERE LookUpID = @LookupID AND ISNULL(IsDeleted, 0) = 0) THEN 0
            WHEN EXISTS (SELECT 1 FROM dbo.AgentsAccountHeaddings WHERE LookUpID = @LookupID AND ISNULL(IsDeleted, 0) = 0) THEN 0
            ELSE 1
        END;
    IF @IsDone = 1
        UPDATE dbo.Lookup SET IsDeleted = 1, ModifiedDate = GETDATE() WHERE LookupID = @LookupID;
END
GO

-------------------------------------------------------------------------------- system settings

-- Every setting.
CREATE PROCEDURE [dbo].[spSystemSettingLoad]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT SystemSettingID, SystemSettingTitle, SystemSettingValue, SystemSettingBinaryData, ModifiedBy, ModifiedDate
    FROM dbo.SystemSetting
    ORDER BY SystemSettingID;
END
GO

-- The setting with this title.
CREATE PROCEDURE [dbo].[spSystemSettingGetByTitle]
    @SystemSettingTitle nvarchar(500)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT SystemSettingID, SystemSettingTitle, SystemSettingValue, SystemSettingBinaryData, ModifiedBy, ModifiedDate
    FROM dbo.SystemSetting
    WHERE SystemSettingTitle = @SystemSettingTitle;
END
GO

-- Adds a setting; a title that exists already gets the new value (a title is one setting).
CREATE PROCEDURE [dbo].[spSystemSettingInsert]
    @SystemSettingTitle nvarchar(500),
    @SystemSettingValue nvarchar(max),
    @SystemSettingBinaryData varbinary(max),
    @ModifiedBy int
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM dbo.SystemSetting WHERE SystemSettingTitle = @SystemSettingTitle)
        UPDATE dbo.SystemSetting
        SET SystemSettingValue = @SystemSettingValue, SystemSettingBinaryData = @SystemSettingBinaryData,
            ModifiedBy = @ModifiedBy, ModifiedDate = GETDATE()
        WHERE SystemSettingTitle = @SystemSettingTitle;
    ELSE
        INSERT INTO dbo.SystemSetting (SystemSettingTitle, SystemSettingValue, SystemSettingBinaryData, ModifiedBy, ModifiedDate)
        VALUES (@SystemSettingTitle, @SystemSettingValue, @SystemSettingBinaryData, @ModifiedBy, GETDATE());
END
GO

-- Changes the setting with this title (value, binary data such as a logo, who); a title not
-- there yet is added.
CREATE PROCEDURE [dbo].[spSystemSettingUpdate]
    @SystemSettingTitle nvarchar(500),
    @SystemSettingValue nvarchar(max),
    @SystemSettingBinaryData varbinary(max),
    @ModifiedBy int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.SystemSetting
    SET SystemSettingValue = @SystemSettingValue, SystemSettingBinaryData = @SystemSettingBinaryData,
        ModifiedBy = @ModifiedBy, ModifiedDate = GETDATE()
    WHERE SystemSettingTitle = @SystemSettingTitle;
    IF @@ROWCOUNT = 0
        INSERT INTO dbo.SystemSetting (SystemSettingTitle, SystemSettingValue, SystemSettingBinaryData, ModifiedBy, ModifiedDate)
        VALUES (@SystemSettingTitle, @SystemSettingValue, @SystemSettingBinaryData, @ModifiedBy, GETDATE());
END
GO

-- Saves several settings at once: each title gets its value, added when missing.
CREATE PROCEDURE [dbo].[spSystemSettingInsertByTable]
    @SysTable [dbo].[SystemSettingTable] READONLY
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE s SET s.SystemSettingValue = t.SystemSettingValue, s.ModifiedDate = GETDATE()
    FROM dbo.SystemSetting s JOIN @SysTable t ON t.SystemSettingTitle = s.SystemSettingTitle;
    INSERT INTO dbo.SystemSetting (SystemSettingTitle, SystemSettingValue, ModifiedDate)
    SELECT t.SystemSettingTitle, t.SystemSettingValue, GETDATE()
    FROM @SysTable t
    WHERE t.SystemSettingTitle IS NOT NULL
      AND NOT EXISTS (SELECT 1 FROM dbo.SystemSetting s WHERE s.SystemSettingTitle = t.SystemSettingTitle);
END
GO

-- Run once the program's own guild is defined (first start): adds, empty, the settings of the
-- financial database that the program reads and changes by title and that are not there yet.
CREATE PROCEDURE [dbo].[spInsertSystemSettingInFirstLogin]
    @ModifiedBy int
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.SystemSetting (SystemSettingTitle, SystemSettingValue, ModifiedBy, ModifiedDate)
    SELECT t.Title, NULL, @ModifiedBy, GETDATE()
    FROM (VALUES (N'ServerUrl'), (N'BackupPath'), (N'BackUpName'), (N'ClosingNumbers'), (N'UseOldWayInAccountHeading'),
                 (N'NovinPaymentNumberExcellFile'), (N'PaymentNumberExcellFile'), (N'IdentifierExcellFile'),
                 (N'NationalCodeExcellFile'), (N'NameExcellFile'), (N'LastNameExcellFile'), (N'PayReasonExcellFile'),
                 (N'DateExcellFile'), (N'BedehiDateExcellFile'), (N'AmountExcellFile')) AS t (Title)
    WHERE NOT EXISTS (SELECT 1 FROM dbo.SystemSetting s WHERE s.SystemSettingTitle = t.Title);
END
GO

-------------------------------------------------------------------------------- guilds

-- Adds a union (@ParentID NULL) or a branch of one; the new id comes back in @GuildID.
CREATE PROCEDURE [dbo].[spGuildInsert]
    @Name nvarchar(500),
    @ParentID int,
    @Address nvarchar(max),
    @PostalCode nvarchar(50),
    @PhoneNumbers nvarchar(50),
    @FaxNumber nvarchar(50),
    @Description nvarchar(max),
    @IsActive bit,
    @usrName nvarchar(200),
    @password nvarchar(200),
    @BossName nvarchar(500),
    @BossMobile nvarchar(50),
    @IP nvarchar(50),
    @Port nvarchar(50),
    @LockSerial nvarchar(50),
    @HasAccounttingCode bit,
    @CostCenterId int,
    @GuildID int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.Guilds (Name, ParentID, Address, PostalCode, PhoneNumbers, FaxNumber, Description, IsActive, IsDeleted, ModifiedDate,
                            UsrName, UsrPassword, BossName, BossMobile, Ip, port, LockSerial, HasAccounttingCode, CostCenterId)
    VALUES (LTRIM(RTRIM(@Name)), @ParentID, @Address, @PostalCode, @PhoneNumbers, @FaxNumber, @Description, @IsActive, 0, GETDATE(),
            @usrName, @password, @BossName, @BossMobile, @IP, @Port, @LockSerial, @HasAccounttingCode, NULLIF(@CostCenterId, 0));
    SET @GuildID = SCOPE_IDENTITY();
END
GO

-- Changes a union or branch; @GuildIDOut is its id, or -1 when there is no such guild.
CREATE PROCEDURE [dbo].[spGuildUpdate]
    @Name nvarchar(500),
    @GuildID int,
    @ParentID int,
    @Address nvarchar(max),
    @PostalCode nvarchar(50),
    @PhoneNumbers nvarchar(50),
    @FaxNumber nvarchar(50),
    @Description nvarchar(max),
    @IsActive bit,
    @usrName nvarchar(200),
    @password nvarchar(200),
    @BossName nvarchar(500),
    @BossMobile nvarchar(50),
    @IP nvarchar(50),
    @Port nvarchar(50),
    @LockSerial nvarchar(50),
    @HasAccounttingCode bit,
    @CostCenterId int,
    @GuildIDOut int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.Guilds
    SET Name = LTRIM(RTRIM(@Name)), ParentID = @ParentID, Address = @Address, PostalCode = @PostalCode, PhoneNumbers = @PhoneNumbers,
        FaxNumber = @FaxNumber, Description = @Description, IsActive = @IsActive, ModifiedDate = GETDATE(), UsrName = @usrName,
        UsrPassword = @password, BossName = @BossName, BossMobile = @BossMobile, Ip = @IP, port = @Port, LockSerial = @LockSerial,
        HasAccounttingCode = @HasAccounttingCode, CostCenterId = NULLIF(@CostCenterId, 0)
    WHERE GuildID = @GuildID;
    SET @GuildIDOut = CASE WHEN @@ROWCOUNT > 0 THEN @GuildID ELSE -1 END;
END
GO

-- Marks a union or branch deleted; one value: 1 when deleted, -1 when it is still in use (it has
-- branches, business licenses, membership fees, users or vouchers).
CREATE PROCEDURE [dbo].[spGuildDelete]
    @GuildID int
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM dbo.Guilds WHERE ParentID = @GuildID AND ISNULL(IsDeleted, 0) = 0)
       OR EXISTS (SELECT 1 FROM dbo.BusinessLicense WHERE (GuildID = @GuildID OR GuildBranchID = @GuildID) AND ISNULL(IsDeleted, 0) = 0)
       OR EXISTS (SELECT 1 FROM dbo.MembershipFee WHERE GuildBranchID = @GuildID AND ISNULL(IsDeleted, 0) = 0)
       OR EXISTS (SELECT 1 FROM dbo.Users WHERE GuildID = @GuildID AND ISNULL(IsDeleted, 0) = 0)
       OR EXISTS (SELECT 1 FROM dbo.Voucher WHERE GuildID = @GuildID AND ISNULL(IsDeleted, 0) = 0)
    BEGIN
        SELECT -1;
        RETURN;
    END
    UPDATE dbo.Guilds SET IsDeleted = 1, ModifiedDate = GETDATE() WHERE GuildID = @GuildID;
    SELECT 1;
END
GO

-- The branches of a guild, optionally those whose name contains @BranchGuildName, with their
-- cost center.
CREATE PROCEDURE [dbo].[spLoadBranchsGuild]
    @GuildID int,
    @BranchGuildName nvarchar(500)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT g.GuildID, g.Name, g.ParentID, g.Address, g.PostalCode, g.PhoneNumbers, g.FaxNumber, g.Description, g.IsActive,
           g.IsDeleted, g.ModifiedDate, c.CostCenterName, ISNULL(g.CostCenterId, 0) AS CostCenterId
    FROM dbo.Guilds g
    LEFT JOIN dbo.CostCenter c ON c.CostCenterId = g.CostCenterId
    WHERE g.ParentID = @GuildID AND ISNULL(g.IsDeleted, 0) = 0
      AND (ISNULL(@BranchGuildName, N'') = N'' OR [dbo].[fnCorrectYeKe](g.Name) LIKE N'%' + [dbo].[fnCorrectYeKe](@BranchGuildName) + N'%')
    ORDER BY g.Name;
END
GO

-- The unions besides the program's own (top-level guilds), optionally those whose name contains
-- @GuildName.
CREATE PROCEDURE [dbo].[spLoadGuilds]
    @GuildName nvarchar(500)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @OwnGuildID int = TRY_CAST((SELECT TOP 1 SystemSettingValue FROM dbo.SystemSetting WHERE SystemSettingTitle = N'GuildID') AS int);
    SELECT GuildID, Name, ParentID, Address, PostalCode, PhoneNumbers, FaxNumber, Description, IsActive, IsDeleted, ModifiedDate,
           UsrName, UsrPassword, BossName, BossMobile, Ip, port, LockSerial, ConfirmUnion, UnionUniqueCode, HasAccounttingCode
    FROM dbo.Guilds
    WHERE ParentID IS NULL AND ISNULL(IsDeleted, 0) = 0 AND GuildID <> ISNULL(@OwnGuildID, 0)
      AND (ISNULL(@GuildName, N'') = N'' OR [dbo].[fnCorrectYeKe](Name) LIKE N'%' + [dbo].[fnCorrectYeKe](@GuildName) + N'%')
    ORDER BY Name;
END
GO

-- One guild (a deleted one too).
CREATE PROCEDURE [dbo].[spLoadGuildsByID]
    @guildId int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT GuildID, Name, ParentID, Address, PostalCode, PhoneNumbers, FaxNumber, Description, IsActive, IsDeleted, ModifiedDate,
           UsrName, UsrPassword, BossName, BossMobile, Ip, port, ConfirmUnion, UnionUniqueCode, LockSerial, HasAccounttingCode, CostCenterId
    FROM dbo.Guilds
    WHERE GuildID = @guildId;
END
GO

-------------------------------------------------------------------------------- degrees

-- The degrees given to a guild, optionally those whose title contains @DegreeTitle, with the
-- number of live business licenses holding each.
CREATE PROCEDURE [dbo].[spLoadGuildAssignedDegrees]
    @GuildID int,
    @DegreeTitle nvarchar(500)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT d.DegreeTitle, d.Description AS DegreeDescription, bd.GuildID, d.DegreeID, bd.Description AS BusinessDegreeDescription,
           bd.BusinessDegreeID, d.GuildID AS DGuildID,
           (SELECT COUNT(1) FROM dbo.BusinessLicense bl WHERE bl.BusinessDegreeID = bd.BusinessDegreeID AND ISNULL(bl.IsDeleted, 0) = 0) AS degreeCount
    FROM dbo.BusinessDegree bd
    JOIN dbo.Degree d ON d.DegreeID = bd.DegreeID
    WHERE bd.GuildID = @GuildID AND ISNULL(bd.IsDeleted, 0) = 0 AND ISNULL(d.IsDeleted, 0) = 0
      AND (ISNULL(@DegreeTitle, N'') = N'' OR [dbo].[fnCorrectYeKe](d.DegreeTitle) LIKE N'%' + [dbo].[fnCorrectYeKe](@DegreeTitle) + N'%')
    ORDER BY ISNULL(d.DegreeOrder, d.DegreeID), d.DegreeID;
END
GO

-- Gives a guild every degree on record whose title the guild does not have yet (the degrees the
-- server sends to every guild).
CREATE PROCEDURE [dbo].[spInsertDegreesAssigned]
    @GuildID int
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.BusinessDegree (GuildID, DegreeID, Description, IsDeleted, ModifiedDate)
    SELECT @GuildID, d.DegreeID, d.Description, 0, GETDATE()
    FROM dbo.Degree d
    WHERE ISNULL(d.IsDeleted, 0) = 0
      AND d.DegreeID = (SELECT MIN(d2.DegreeID) FROM dbo.Degree d2 WHERE d2.DegreeTitle = d.DegreeTitle AND ISNULL(d2.IsDeleted, 0) = 0)
      AND NOT EXISTS (SELECT 1 FROM dbo.BusinessDegree bd JOIN dbo.Degree x ON x.DegreeID = bd.DegreeID
                      WHERE bd.GuildID = @GuildID AND ISNULL(bd.IsDeleted, 0) = 0 AND x.DegreeTitle = d.DegreeTitle);
END
GO

-- Adds a degree and gives it to the guild; the degree's id comes back in @DegreeIdOut.
CREATE PROCEDURE [dbo].[spInsertANDAssignDegreeToGuild]
    @DegreeTitle nvarchar(500),
    @Description nvarchar(max),
    @GuildID int,
    @DegreeIdOut int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.Degree (GuildID, DegreeTitle, Description, IsDeleted, ModifiedDate, DegreeOrder)
    VALUES (@GuildID, LTRIM(RTRIM(@DegreeTitle)), @Description, 0, GETDATE(),
            (SELECT ISNULL(MAX(DegreeOrder), 0) + 1 FROM dbo.Degree));
    SET @DegreeIdOut = SCOPE_IDENTITY();
    INSERT INTO dbo.BusinessDegree (GuildID, DegreeID, Description, IsDeleted, ModifiedDate)
    VALUES (@GuildID, @DegreeIdOut, @Description, 0, GETDATE());
END
GO

-- Changes a degree's title and description (and the guild's assignment description).
CREATE PROCEDURE [dbo].[spUpdateDegree]
    @DegreeTitle nvarchar(500),
    @Description nvarchar(max),
    @GuildID int,
    @DegreeID int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.Degree SET DegreeTitle = LTRIM(RTRIM(@DegreeTitle)), Description = @Description, ModifiedDate = GETDATE()
    WHERE DegreeID = @DegreeID;
    UPDATE dbo.BusinessDegree SET Description = @Description, ModifiedDate = GETDATE()
    WHERE DegreeID = @DegreeID AND GuildID = @GuildID AND ISNULL(IsDeleted, 0) = 0;
END
GO

-- Takes a degree from a guild; one value: 1 when done, -1 when a business license or a
-- membership fee still uses it. The degree itself is marked deleted when no guild has it any more.
CREATE PROCEDURE [dbo].[spDeleteAssignedDegree]
    @BusinessDegreeID int
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM dbo.BusinessLicense WHERE BusinessDegreeID = @BusinessDegreeID AND ISNULL(IsDeleted, 0) = 0)
       OR EXISTS (SELECT 1 FROM dbo.MembershipFee WHERE BusinessDegreeID = @BusinessDegreeID AND ISNULL(IsDeleted, 0) = 0)
    BEGIN
        SELECT -1;
        RETURN;
    END
    DECLARE @DegreeID int = (SELECT DegreeID FROM dbo.BusinessDegree WHERE BusinessDegreeID = @BusinessDegreeID);
    UPDATE dbo.BusinessDegree SET IsDeleted = 1, ModifiedDate = GETDATE() WHERE BusinessDegreeID = @BusinessDegreeID;
    IF NOT EXISTS (SELECT 1 FROM dbo.BusinessDegree WHERE DegreeID = @DegreeID AND ISNULL(IsDeleted, 0) = 0)
        UPDATE dbo.Degree SET IsDeleted = 1, ModifiedDate = GETDATE() WHERE DegreeID = @DegreeID;
    SELECT 1;
END
GO

-------------------------------------------------------------------------------- SMS and web-service log

-- Records a sent (or queued) SMS with today's date and time; its id comes back in @SMSID.
CREATE PROCEDURE [dbo].[spSendingSmsInsert]
    @MessageText nvarchar(max),
    @MessageID bigint,
    @MessageStatus bigint,
    @MobileNo nvarchar(50),
    @ReturnvaluebyWS bigint,
    @UniqueID bigint,
    @SMSID int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.SendingSms (MessageText, MessageID, MessageStatus, SMSDate, SMSTime, MobileNo, ReturnvaluebyWS, UniqueID)
    VALUES (@MessageText, @MessageID, @MessageStatus, CAST(GETDATE() AS date), CAST(GETDATE() AS time(7)), @MobileNo, @ReturnvaluebyWS, @UniqueID);
    SET @SMSID = SCOPE_IDENTITY();
END
GO

-- The SMS list, newest first: MessageText is the text's start for the grid, wholeText all of it.
CREATE PROCEDURE [dbo].[spSendingSmsLoad]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT SMSID,
           CASE WHEN LEN(MessageText) > 50 THEN LEFT(MessageText, 50) + N'...' ELSE MessageText END AS MessageText,
           MessageID, MessageStatus, SMSDate, SMSTime, MobileNo, ReturnvaluebyWS, UniqueID, MessageText AS wholeText
    FROM dbo.SendingSms
    ORDER BY SMSID DESC;
END
GO

-- Records one web-service call.
CREATE PROCEDURE [dbo].[spWebServiceLogInsert]
    @WSL_CallerFunction nvarchar(500),
    @WSL_FunctionInput nvarchar(max) = NULL,
    @WSL_FunctionOutPut nvarchar(max) = NULL,
    @WSL_StartDate datetime,
    @WSL_StartTime nvarchar(50),
    @WSL_EndTime nvarchar(50)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.WebServiceLog (WSL_CallerFunction, WSL_FunctionInput, WSL_FunctionOutPut, WSL_StartDate, WSL_StartTime, WSL_EndTime)
    VALUES (@WSL_CallerFunction, @WSL_FunctionInput, @WSL_FunctionOutPut, @WSL_StartDate, @WSL_StartTime, @WSL_EndTime);
END
GO

-- The web-service calls started between two dates (open when NULL), newest first.
CREATE PROCEDURE [dbo].[spWebServiceLogLoad]
    @StartDateFrom datetime,
    @StartDateTo datetime
AS
BEGIN
    SET NOCOUNT ON;
    SELECT WSL_CallerFunction, WSL_FunctionInput, WSL_FunctionOutPut, WSL_StartDate, WSL_StartTime, WSL_EndTime
    FROM dbo.WebServiceLog
    WHERE (@StartDateFrom IS NULL OR WSL_StartDate >= CAST(@StartDateFrom AS date))
      AND (@StartDateTo IS NULL OR WSL_StartDate < DATEADD(day, 1, CAST(@StartDateTo AS date)))
    ORDER BY WSL_ID DESC;
END
GO
