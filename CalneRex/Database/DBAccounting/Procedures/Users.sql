-- Users, user groups, access levels and the audit log of the financial database.
-- A user belongs to one group (UsersUserGroups). Access levels: an AccessTypes row names who gets
-- rights (type 1 a user group, type 2 a single user; accessid is that group's or user's id) and
-- its AccessLevels rows grant an action (CommonBll.Actions: 1 view, 2 insert, 3 edit, 4 delete,
-- 5 action, 6 print, 7 Excel, 8 SMS) on a form (Forms.Name is the form's class name, which
-- CommonUtile.HavePermission compares; Forms.Description is its Persian title). The older
-- UserGroupsForms table lists the forms a group may open at all. Passwords are stored as the
-- program hashes them (CommonUtile.ConvertToMd5WithSalt). Rows are not removed: IsDeleted = 1.
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
GO

-- Adds a user; the new id comes back in @UserID.
CREATE PROCEDURE [dbo].[spUserInsert]
    @Name nvarchar(500),
    @Family nvarchar(500),
    @NationalCode nvarchar(50),
    @Address nvarchar(max),
    @Tel nvarchar(50),
    @Email nvarchar(200),
    @Post nvarchar(500),
    @Image varbinary(max),
    @IsActive bit,
    @IsDeleted bit,
    @GuildID int,
    @LastActivityDateTime nvarchar(50),
    @UserName nvarchar(200),
    @Password nvarchar(200),
    @UserID int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.Users (Name, Family, NationalCode, Address, Tel, Email, Post, Image, IsActve, IsDeleted, GuildID,
                           LastActivityDateTime, UserName, Password)
    VALUES (@Name, @Family, @NationalCode, @Address, @Tel, @Email, @Post, @Image, @IsActive, ISNULL(@IsDeleted, 0), @GuildID,
            @LastActivityDateTime, @UserName, @Password);
    SET @UserID = SCOPE_IDENTITY();
END
GO

-- Changes a user. A NULL password keeps the stored one.
CREATE PROCEDURE [dbo].[spUserUpdate]
    @UserID int,
    @Name nvarchar(500),
    @Family nvarchar(500),
    @NationalCode nvarchar(50),
    @Address nvarchar(max),
    @Tel nvarchar(50),
    @Email nvarchar(200),
    @Post nvarchar(500),
    @Image varbinary(max),
    @IsActive bit,
    @IsDeleted bit,
    @GuildID int,
    @LastActivityDateTime nvarchar(50),
    @UserName nvarchar(200),
    @Password nvarchar(200)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.Users
    SET Name = @Name, Family = @Family, NationalCode = @NationalCode, Address = @Address, Tel = @Tel, Email = @Email,
        Post = @Post, Image = @Image, IsActve = @IsActive, IsDeleted = ISNULL(@IsDeleted, 0), GuildID = @GuildID,
        LastActivityDateTime = ISNULL(@LastActivityDateTime, LastActivityDateTime), UserName = @UserName,
        Password = ISNULL(@Password, Password)
    WHERE UserID = @UserID;
END
GO

-- Marks a user deleted, with the group membership; one row, done = 1, or 0 when there is no
-- such user.
CREATE PROCEDURE [dbo].[spUserDelete]
    @UserID int
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @done int = 0;
    IF EXISTS (SELECT 1 FROM dbo.Users WHERE UserID = @UserID AND ISNULL(IsDeleted, 0) = 0)
    BEGIN
        UPDATE dbo.Users SET IsDeleted = 1 WHERE UserID = @UserID;
        UPDATE dbo.UsersUserGroups SET IsDeleted = 1 WHERE UserID = @UserID;
        SET @done = 1;
    END
    SELECT @done AS done;
END
GO

-- Puts a user in a group.
CREATE PROCEDURE [dbo].[spUserUserGroupsInsert]
    @UserID int,
    @UserGroupID int,
    @GuildID int,
    @IsActive bit,
    @IsDeleted bit
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.UsersUserGroups (UserID, UserGroupID, GuildID, IsActive, IsDeleted)
    VALUES (@UserID, @UserGroupID, @GuildID, @IsActive, ISNULL(@IsDeleted, 0));
END
GO

-- Moves a user to another group (adds the membership when the user has none).
CREATE PROCEDURE [dbo].[spUserUserGroupUpdate]
    @UserID int,
    @UserGroupID int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.UsersUserGroups SET UserGroupID = @UserGroupID WHERE UserID = @UserID AND ISNULL(IsDeleted, 0) = 0;
    IF @@ROWCOUNT = 0
        INSERT INTO dbo.UsersUserGroups (UserID, UserGroupID, GuildID, IsActive, IsDeleted)
        SELECT UserID, @UserGroupID, GuildID, IsActve, 0 FROM dbo.Users WHERE UserID = @UserID;
END
GO

-- The users of a guild (every guild for 0) with their group.
CREATE PROCEDURE [dbo].[spGetAllUsersWithUserGroups]
    @GuildID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT u.UserID, u.Name, u.Family, ISNULL(u.Name, N'') + N' ' + ISNULL(u.Family, N'') AS FullName, u.NationalCode, u.Address,
           u.Tel, u.Email, u.Post, u.Image, u.IsActve, u.IsDeleted, u.GuildID, u.LastActivityDateTime, u.UserName, u.Password,
           ISNULL(g.UserGroupID, 0) AS UserGroupID, g.Name AS UserGroupName
    FROM dbo.Users u
    LEFT JOIN dbo.UsersUserGroups ug ON ug.UserID = u.UserID AND ISNULL(ug.IsDeleted, 0) = 0
    LEFT JOIN dbo.UserGroups g ON g.UserGroupID = ug.UserGroupID
    WHERE ISNULL(u.IsDeleted, 0) = 0 AND (ISNULL(@GuildID, 0) = 0 OR u.GuildID = @GuildID)
    ORDER BY u.UserID;
END
GO

-- A user with the group and every form the group may open (UserGroupsForms), one row a form.
CREATE PROCEDURE [dbo].[GetUsersWithPermissions]
    @UserID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ug.UserUserGroupsID, ug.UserGroupID, g.Name AS UserGroupName, gf.UserGroupsFormsID, gf.UserOrUserGroupTypeID,
           gf.FormID, f.Name AS FormName, f.Description, u.UserID, u.Name, u.Family, u.NationalCode, u.Address, u.Tel,
           u.Email, u.Post, u.Image, u.GuildID, u.LastActivityDateTime, u.UserName, u.Password
    FROM dbo.Users u
    JOIN dbo.UsersUserGroups ug ON ug.UserID = u.UserID AND ISNULL(ug.IsDeleted, 0) = 0
    JOIN dbo.UserGroups g ON g.UserGroupID = ug.UserGroupID
    JOIN dbo.UserGroupsForms gf ON gf.UserOrUserGroupID = ug.UserGroupID AND ISNULL(gf.IsDeleted, 0) = 0
    JOIN dbo.Forms f ON f.FormID = gf.FormID
    WHERE u.UserID = @UserID AND ISNULL(u.IsDeleted, 0) = 0;
END
GO

-- The active user with this user name and (hashed) password; no row when they do not match.
CREATE PROCEDURE [dbo].[spUserCheckLoginUser]
    @UserName nvarchar(200),
    @Password nvarchar(200)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT UserID, Name, Family, NationalCode, Address, Tel, Email, Post, Image, IsActve, IsDeleted, GuildID,
           LastActivityDateTime, UserName, Password
    FROM dbo.Users
    WHERE UserName = @UserName AND Password = @Password
      AND ISNULL(IsDeleted, 0) = 0 AND ISNULL(IsActve, 0) = 1;
END
GO

-- Every user group, the deleted ones left out.
CREATE PROCEDURE [dbo].[spUserGroupLoadAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT UserGroupID, Name, IsActive, IsDeleted, GuildID
    FROM dbo.UserGroups
    WHERE ISNULL(IsDeleted, 0) = 0
    ORDER BY UserGroupID;
END
GO

-- Adds a group; returns its id, or -2 when a group of that name exists.
CREATE PROCEDURE [dbo].[spUserGroupInsert]
    @Name nvarchar(500),
    @GuildID int,
    @IsActive bit
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM dbo.UserGroups WHERE Name = LTRIM(RTRIM(@Name)) AND ISNULL(IsDeleted, 0) = 0)
    BEGIN
        SELECT -2;
        RETURN;
    END
    INSERT INTO dbo.UserGroups (Name, IsActive, IsDeleted, GuildID) VALUES (LTRIM(RTRIM(@Name)), @IsActive, 0, @GuildID);
    SELECT CAST(SCOPE_IDENTITY() AS int);
END
GO

-- Changes a group; returns its id, or -2 when another group has that name.
CREATE PROCEDURE [dbo].[spUserGroupUpdate]
    @UserGroupID int,
    @Name nvarchar(500),
    @GuildID int,
    @IsActive bit
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM dbo.UserGroups WHERE Name = LTRIM(RTRIM(@Name)) AND UserGroupID <> @UserGroupID AND ISNULL(IsDeleted, 0) = 0)
    BEGIN
        SELECT -2;
        RETURN;
    END
    UPDATE dbo.UserGroups SET Name = LTRIM(RTRIM(@Name)), GuildID = @GuildID, IsActive = @IsActive WHERE UserGroupID = @UserGroupID;
    SELECT @UserGroupID;
END
GO

-- Marks a group deleted when no user is in it; the caller gets the number of rows changed
-- (0: the group still has users).
CREATE PROCEDURE [dbo].[spUserGroupDelete]
    @UserGroupID int
AS
BEGIN
    UPDATE dbo.UserGroups SET IsDeleted = 1
    WHERE UserGroupID = @UserGroupID
      AND NOT EXISTS (SELECT 1 FROM dbo.UsersUserGroups ug JOIN dbo.Users u ON u.UserID = ug.UserID
                      WHERE ug.UserGroupID = @UserGroupID AND ISNULL(ug.IsDeleted, 0) = 0 AND ISNULL(u.IsDeleted, 0) = 0);
END
GO

-- The access entry of a group (@type 1) or a user (@type 2); made when missing. Its id comes
-- back in @id.
CREATE PROCEDURE [dbo].[spAccessTypeInsert]
    @accessid int,
    @type int,
    @id int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT @id = id FROM dbo.AccessTypes WHERE accessid = @accessid AND [type] = @type;
    IF @id IS NULL
    BEGIN
        INSERT INTO dbo.AccessTypes (accessid, [type]) VALUES (@accessid, @type);
        SET @id = SCOPE_IDENTITY();
    END
END
GO

-- Removes every right of an access entry (the form saves the whole set again after it).
CREATE PROCEDURE [dbo].[spUserGroupDeleteByaccessTypeId]
    @accessTypeId int
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM dbo.AccessLevels WHERE accessTypeId = @accessTypeId;
END
GO

-- Grants an action on a form to an access entry.
CREATE PROCEDURE [dbo].[spAccessLevelInsert]
    @accessTypeId int,
    @actionId int,
    @formId int
AS
BEGIN
    SET NOCOUNT ON;
    IF NOT EXISTS (SELECT 1 FROM dbo.AccessLevels WHERE accessTypeId = @accessTypeId AND actionId = @actionId AND formId = @formId)
        INSERT INTO dbo.AccessLevels (accessTypeId, actionId, formId) VALUES (@accessTypeId, @actionId, @formId);
END
GO

-- Every right the user holds: those given to the user and those given to the user's active
-- group, with the form's name.
CREATE PROCEDURE [dbo].[spLoadPermissions]
    @UserID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT DISTINCT al.accessTypeId, al.actionId, al.formId, f.Name
    FROM dbo.AccessLevels al
    JOIN dbo.AccessTypes t ON t.id = al.accessTypeId
    JOIN dbo.Forms f ON f.FormID = al.formId AND ISNULL(f.IsDeleted, 0) = 0
    WHERE (t.[type] = 2 AND t.accessid = @UserID)
       OR (t.[type] = 1 AND t.accessid IN (SELECT ug.UserGroupID
                                           FROM dbo.UsersUserGroups ug
                                           JOIN dbo.UserGroups g ON g.UserGroupID = ug.UserGroupID
                                           WHERE ug.UserID = @UserID AND ISNULL(ug.IsDeleted, 0) = 0
                                             AND ISNULL(g.IsDeleted, 0) = 0 AND ISNULL(g.IsActive, 0) = 1));
END
GO

-- The access-level grid of a group (@AccessType 1) or user (2): every active form, the rights the
-- form has at all (vAccess ... SmsAccess, 1 when the form offers it) and those granted to the
-- group or user (view ... Sms, 1 when granted).
CREATE PROCEDURE [dbo].[spGetUserGroupAccessForm]
    @UserGroupID int,
    @AccessType int
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @accessTypeId int;
    SELECT @accessTypeId = id FROM dbo.AccessTypes WHERE accessid = @UserGroupID AND [type] = @AccessType;
    SELECT f.FormID, f.Name AS Ename, f.Description AS formname,
           CAST(ISNULL(f.ViewAccess, 0) AS int) AS vAccess, CAST(ISNULL(f.InsertAccess, 0) AS int) AS IAccess,
           CAST(ISNULL(f.EditAccess, 0) AS int) AS eAccess, CAST(ISNULL(f.DeleteAccess, 0) AS int) AS dAccess,
           CAST(ISNULL(f.ActionAccess, 0) AS int) AS aAccess, CAST(ISNULL(f.PrintAccess, 0) AS int) AS pAccess,
           CAST(ISNULL(f.ExcellAccess, 0) AS int) AS ExcellAccess, CAST(ISNULL(f.SendSmsAccess, 0) AS int) AS SmsAccess,
           CASE WHEN EXISTS (SELECT 1 FROM dbo.AccessLevels a WHERE a.accessTypeId = @accessTypeId AND a.formId = f.FormID AND a.actionId = 1) THEN 1 ELSE 0 END AS [view],
           CASE WHEN EXISTS (SELECT 1 FROM dbo.AccessLevels a WHERE a.accessTypeId = @accessTypeId AND a.formId = f.FormID AND a.actionId = 2) THEN 1 ELSE 0 END AS [Insert],
           CASE WHEN EXISTS (SELECT 1 FROM dbo.AccessLevels a WHERE a.accessTypeId = @accessTypeId AND a.formId = f.FormID AND a.actionId = 3) THEN 1 ELSE 0 END AS Edit,
           CASE WHEN EXISTS (SELECT 1 FROM dbo.AccessLevels a WHERE a.accessTypeId = @accessTypeId AND a.formId = f.FormID AND a.actionId = 4) THEN 1 ELSE 0 END AS [Delete],
           CASE WHEN EXISTS (SELECT 1 FROM dbo.AccessLevels a WHERE a.accessTypeId = @accessTypeId AND a.formId = f.FormID AND a.actionId = 5) THEN 1 ELSE 0 END AS [Action],
           CASE WHEN EXISTS (SELECT 1 FROM dbo.AccessLevels a WHERE a.accessTypeId = @accessTypeId AND a.formId = f.FormID AND a.actionId = 6) THEN 1 ELSE 0 END AS [Print],
           CASE WHEN EXISTS (SELECT 1 FROM dbo.AccessLevels a WHERE a.accessTypeId = @accessTypeId AND a.formId = f.FormID AND a.actionId = 7) THEN 1 ELSE 0 END AS Excell,
           CASE WHEN EXISTS (SELECT 1 FROM dbo.AccessLevels a WHERE a.accessTypeId = @accessTypeId AND a.formId = f.FormID AND a.actionId = 8) THEN 1 ELSE 0 END AS Sms
    FROM dbo.Forms f
    WHERE ISNULL(f.IsDeleted, 0) = 0 AND ISNULL(f.IsActive, 1) = 1
    ORDER BY f.FormID;
END
GO

-- The active forms a group may not open yet.
CREATE PROCEDURE [dbo].[spGetUserGroupUnAccessForm]
    @UserGroupID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT f.Name, f.FormID, f.Description
    FROM dbo.Forms f
    WHERE ISNULL(f.IsDeleted, 0) = 0 AND ISNULL(f.IsActive, 1) = 1
      AND NOT EXISTS (SELECT 1 FROM dbo.UserGroupsForms gf
                      WHERE gf.FormID = f.FormID AND gf.UserOrUserGroupID = @UserGroupID AND ISNULL(gf.UserOrUserGroupTypeID, 1) = 1
                        AND ISNULL(gf.IsDeleted, 0) = 0)
    ORDER BY f.FormID;
END
GO

-- Lets a group open a form.
CREATE PROCEDURE [dbo].[spMakeFormAccessToUserGroup]
    @FormID int,
    @UserOrUserGroupID int
AS
BEGIN
    SET NOCOUNT ON;
    IF NOT EXISTS (SELECT 1 FROM dbo.UserGroupsForms WHERE FormID = @FormID AND UserOrUserGroupID = @UserOrUserGroupID
                   AND ISNULL(UserOrUserGroupTypeID, 1) = 1 AND ISNULL(IsDeleted, 0) = 0)
        INSERT INTO dbo.UserGroupsForms (UserOrUserGroupID, UserOrUserGroupTypeID, FormID, GuildID, IsActive, IsDeleted)
        SELECT @UserOrUserGroupID, 1, @FormID, GuildID, 1, 0 FROM dbo.UserGroups WHERE UserGroupID = @UserOrUserGroupID;
END
GO

-- Takes a form away from a group.
CREATE PROCEDURE [dbo].[spMakeFormUnAccessToUserGroup]
    @FormID int,
    @UserOrUserGroupID int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.UserGroupsForms SET IsDeleted = 1
    WHERE FormID = @FormID AND UserOrUserGroupID = @UserOrUserGroupID AND ISNULL(UserOrUserGroupTypeID, 1) = 1;
END
GO

-- Writes one audit row: who (the user's name), what (@Operation), when, where (@Table) and
-- wherein (@RecordID); its id comes back in @AuditLogID.
CREATE PROCEDURE [dbo].[spAuditLogInsert]
    @Operation nvarchar(500),
    @DateTime datetime,
    @Table nvarchar(500),
    @RecordID bigint,
    @GuildID int,
    @UserID int,
    @LinkTo bigint,
    @Description nvarchar(max),
    @FormName nvarchar(500),
    @AuditLogID bigint OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Who nvarchar(500);
    SELECT @Who = LTRIM(RTRIM(ISNULL(Name, N'') + N' ' + ISNULL(Family, N''))) FROM dbo.Users WHERE UserID = @UserID;
    INSERT INTO dbo.AuditLog (Who, What, [When], [Where], Wherein, GuildID, UserID, LinkTo, FormName, Description, ModifiedDate)
    VALUES (ISNULL(@Who, CAST(@UserID AS nvarchar(20))), @Operation, ISNULL(@DateTime, GETDATE()), @Table, @RecordID, @GuildID,
            @UserID, @LinkTo, @FormName, @Description, GETDATE());
    SET @AuditLogID = SCOPE_IDENTITY();
END
GO

-- The audit rows of a guild, of one operation (all for NULL) between two dates (open when NULL),
-- newest first. FormName is the form's title as the audit form's list shows it.
CREATE PROCEDURE [dbo].[spAuditLogList]
    @GuildID int,
    @Operation nvarchar(500),
    @FromDate datetime,
    @TillDate datetime
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ISNULL(f.Description, a.FormName) AS FormName, a.Who, a.What, a.[When] AS [when], a.Description
    FROM dbo.AuditLog a
    LEFT JOIN dbo.Forms f ON f.Name = a.FormName
    WHERE a.GuildID = @GuildID
      AND (@Operation IS NULL OR a.What = @Operation)
      AND (@FromDate IS NULL OR a.[When] >= CAST(@FromDate AS date))
      AND (@TillDate IS NULL OR a.[When] < DATEADD(day, 1, CAST(@TillDate AS date)))
    ORDER BY a.[When] DESC, a.AuditLogID DESC;
END
GO

-- The operations written to a guild's audit log.
CREATE PROCEDURE [dbo].[spAuditLogOperations]
    @GuildID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT DISTINCT What FROM dbo.AuditLog WHERE GuildID = @GuildID AND What IS NOT NULL ORDER BY What;
END
GO
