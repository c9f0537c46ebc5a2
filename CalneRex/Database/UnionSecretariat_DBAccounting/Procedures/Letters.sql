-- Letters of the secretariat database (UnionSecretariat_DBAccounting). A letter (LettersList) is
-- incoming (LetterType 1) or outgoing (2); its *LkpId columns hold ids of this database's Lookup.
-- An electronic letter (IsElectronicLetter 1) goes to or comes from the unions through the site:
-- its ForeignRecieverLkpId is then a guild id of the financial database (0 or the
-- RoomUnionCodeInSecretariat setting: the chamber, -800: every union). LettersListHistory has one
-- row per letter and union it was sent to (isSend, isRecieve, IsSeen and whether each was
-- reported to the site); SendingQueue holds the seen reports (OperationType 2) waiting to be sent.
-- Operations on letters (LetterOperations): 1 referral to a section, 2 initialled by a person,
-- 3 status change (LetterStatusLkp). Scanned pages are in CommonDBAccounting.dbo.ScanImagesAttatches.
-- Rows are not removed: IsDeleted = 1. Procedures that show guild names read them from the
-- financial database whose name the caller passes.
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
GO

-- Registers a letter; @id is the new letter's id, or -1 when a live letter of the same type and
-- union already has that number.
CREATE PROCEDURE [dbo].[spInsertLetters]
    @LetterType int,
    @RegDate datetime = NULL,
    @LetterDate datetime = NULL,
    @SectionLkpId int = NULL,
    @SecretariatLkpId int = NULL,
    @ArrangementLkpId int = NULL,
    @LetterPriorityLkpId int = NULL,
    @LetterCopy nvarchar(500) = NULL,
    @ForeignRecieverLkpId int = NULL,
    @RecieverLkpId int = NULL,
    @LetterRecieveKindLkpId int = NULL,
    @PostCompanyLkpId int = NULL,
    @PostKindLkpId int = NULL,
    @LetterNumber nvarchar(50) = NULL,
    @AndikatorNumber nvarchar(50) = NULL,
    @ReturnToNumber nvarchar(50) = NULL,
    @AttachmentCount int = NULL,
    @AttachmentTypeLkpIds nvarchar(500) = NULL,
    @Sender nvarchar(500) = NULL,
    @SecondReciever nvarchar(500) = NULL,
    @BoxDateTimePicker datetime = NULL,
    @PostBarcode nvarchar(50) = NULL,
    @RecieveDateTimePicker datetime = NULL,
    @LetterSubject nvarchar(500) = NULL,
    @MainText nvarchar(max) = NULL,
    @IsElectronicLetter int = NULL,
    @MainLetterId int = NULL,
    @LetterDescription nvarchar(max) = NULL,
    @GuildId int = NULL,
    @id int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    IF ISNULL(LTRIM(RTRIM(@LetterNumber)), N'') <> N''
       AND EXISTS (SELECT 1 FROM dbo.LettersList
                   WHERE LetterNumber = LTRIM(RTRIM(@LetterNumber)) AND LetterType = @LetterType
                     AND ISNULL(Guildid, 0) = ISNULL(@GuildId, 0) AND ISNULL(IsDeleted, 0) = 0)
    BEGIN
        SET @id = -1;
        RETURN;
    END
    INSERT INTO dbo.LettersList (LetterType, RegDate, LetterDate, SectionLkpId, SecretariatLkpId, ArrangementLkpId, LetterPriorityLkpId,
        LetterCopy, ForeignRecieverLkpId, RecieverLkpId, LetterRecieveKindLkpId, PostCompanyLkpId, PostKindLkpId, LetterNumber,
        AndikatorNumber, ReturnToNumber, AttachmentCount, AttachmentTypeLkpIds, Sender, SecondReciever, BoxDateTimePicker, PostBarcode,
        RecieveDateTimePicker, LetterSubject, MainText, LetterDescription, MainLetterId, IsElectronicLetter, Guildid, isSend, isRecieve,
        IsSeen, IsDeleted)
    VALUES (@LetterType, ISNULL(@RegDate, GETDATE()), @LetterDate, @SectionLkpId, @SecretariatLkpId, @ArrangementLkpId, @LetterPriorityLkpId,
        @LetterCopy, @ForeignRecieverLkpId, @RecieverLkpId, @LetterRecieveKindLkpId, @PostCompanyLkpId, @PostKindLkpId, LTRIM(RTRIM(@LetterNumber)),
        @AndikatorNumber, @ReturnToNumber, @AttachmentCount, @AttachmentTypeLkpIds, @Sender, @SecondReciever, @BoxDateTimePicker, @PostBarcode,
        @RecieveDateTimePicker, @LetterSubject, @MainText, @LetterDescription, @MainLetterId, ISNULL(@IsElectronicLetter, 0), @GuildId, 0, 0,
        0, 0);
    SET @id = SCOPE_IDENTITY();
END
GO

-- Changes a letter; one value: its id, or -1 when another live letter of the same type and union
-- has that number.
CREATE PROCEDURE [dbo].[spUpdateLetters]
    @LetterType int,
    @RegDate datetime = NULL,
    @LetterDate datetime = NULL,
    @SectionLkpId int = NULL,
    @SecretariatLkpId int = NULL,
    @ArrangementLkpId int = NULL,
    @LetterPriorityLkpId int = NULL,
    @LetterCopy nvarchar(500) = NULL,
    @ForeignRecieverLkpId int = NULL,
    @RecieverLkpId int = NULL,
    @LetterRecieveKindLkpId int = NULL,
    @PostCompanyLkpId int = NULL,
    @PostKindLkpId int = NULL,
    @LetterNumber nvarchar(50) = NULL,
    @AndikatorNumber nvarchar(50) = NULL,
    @ReturnToNumber nvarchar(50) = NULL,
    @AttachmentCount int = NULL,
    @AttachmentTypeLkpIds nvarchar(500) = NULL,
    @Sender nvarchar(500) = NULL,
    @SecondReciever nvarchar(500) = NULL,
    @BoxDateTimePicker datetime = NULL,
    @PostBarcode nvarchar(50) = NULL,
    @RecieveDateTimePicker datetime = NULL,
    @LetterSubject nvarchar(500) = NULL,
    @MainText nvarchar(max) = NULL,
    @LetterDescription nvarchar(max) = NULL,
    @id int
AS
BEGIN
    SET NOCOUNT ON;
    IF ISNULL(LTRIM(RTRIM(@LetterNumber)), N'') <> N''
       AND EXISTS (SELECT 1 FROM dbo.LettersList o JOIN dbo.LettersList l ON l.id = @id
                   WHERE o.LetterNumber = LTRIM(RTRIM(@LetterNumber)) AND o.LetterType = @LetterType AND o.id <> @id
                     AND ISNULL(o.Guildid, 0) = ISNULL(l.Guildid, 0) AND ISNULL(o.IsDeleted, 0) = 0)
    BEGIN
        SELECT -1 AS id;
        RETURN;
    END
    UPDATE dbo.LettersList
    SET LetterType = @LetterType, RegDate = ISNULL(@RegDate, RegDate), LetterDate = @LetterDate, SectionLkpId = @SectionLkpId,
        SecretariatLkpId = @SecretariatLkpId, ArrangementLkpId = @ArrangementLkpId, LetterPriorityLkpId = @LetterPriorityLkpId,
        LetterCopy = @LetterCopy, ForeignRecieverLkpId = @ForeignRecieverLkpId, RecieverLkpId = @RecieverLkpId,
        LetterRecieveKindLkpId = @LetterRecieveKindLkpId, PostCompanyLkpId = @PostCompanyLkpId, PostKindLkpId = @PostKindLkpId,
        LetterNumber = LTRIM(RTRIM(@LetterNumber)), AndikatorNumber = @AndikatorNumber, ReturnToNumber = @ReturnToNumber,
        AttachmentCount = @AttachmentCount, AttachmentTypeLkpIds = @AttachmentTypeLkpIds, Sender = @Sender,
        SecondReciever = @SecondReciever, BoxDateTimePicker = @BoxDateTimePicker, PostBarcode = @PostBarcode,
        RecieveDateTimePicker = @RecieveDateTimePicker, LetterSubject = @LetterSubject, MainText = @MainText,
        LetterDescription = @LetterDescription
    WHERE id = @id;
    SELECT @id AS id;
END
GO

-- Marks a letter deleted (and its queued reports as dropped, IsSend 5); one value: the letter's
-- id, or -2 when it has operations, -3 when it was received, -4 when it was sent. As 002
-- (FunctionDb.Create_UnionSecretariat_DBAccounting_spDeleteLetters) writes it.
CREATE PROCEDURE [dbo].[spDeleteLetters]                      
						   @id int 
				AS
				BEGIN    
					 if exists (select 1 from [UnionSecretariat_DBAccounting].[dbo].[LetterOperations] where [LetterId] = @id and isnull(IsDeleted,0)=0 )
					 begin
						set @id = -2		
					 end 
					 else
					 if exists (select 1 from [UnionSecretariat_DBAccounting].[dbo].[LettersList] where id = @id  and isnull([isRecieve],0)=1)
					 begin
						set @id = -3		
					 end 
					 else
					 if exists (select 1 from [UnionSecretariat_DBAccounting].[dbo].[LettersList] where id = @id  and isnull([isSend],0)=1)
					 begin
						set @id = -4		
					 end 
					 else
					 begin 
						update   [UnionSecretariat_DBAccounting].[dbo].[LettersList]  SET  IsDeleted = 1	where id = @id  
						update   [UnionSecretariat_DBAccounting].[dbo].[SendingQueue] SET  [IsSend] = 5     where   [TableName] = N'[dbo].[LettersList]' and [ObjectId] = @id  
					 end
				select @id as id		  
				END  
GO

-- Fills #Guilds (GuildID, Name) from the Guilds table of the financial database @Dbname; left
-- empty when there is no such database. The caller makes #Guilds.
CREATE PROCEDURE [dbo].[spSecretariatReadGuilds]
    @Dbname nvarchar(128)
AS
BEGIN
    SET NOCOUNT ON;
    IF ISNULL(@Dbname, N'') = N'' OR DB_ID(@Dbname) IS NULL RETURN;
    DECLARE @sql nvarchar(max) = N'INSERT INTO #Guilds (GuildID, Name) SELECT GuildID, [Name] COLLATE Persian_100_CI_AS FROM '
                                 + QUOTENAME(@Dbname) + N'.dbo.Guilds;';
    EXEC sys.sp_executesql @sql;
END
GO

-- Searches the letters. Filters left at their defaults (0, empty text, NULL date) do not filter:
-- @id one letter; @LetterType '1' incoming / '2' outgoing; number, post barcode, sender, receiver
-- (its lookup text or the second receiver), subject and text contain the given text; @SectionLkp
-- and @LetterRecieveKindLkpId the lookup; @Reffer letters referred to that section; @Status letters
-- whose last status change is that status; @Result an operation's description contains the text;
-- @HasAttach 1 with attachments, 2 without; letter date from / to; @GuildId the union's letters
-- (0: all). @dbName is the financial database the union names are read from.
CREATE PROCEDURE [dbo].[spLoadLetters]
    @id int = 0,
    @LetterType nvarchar(10) = N'',
    @Letternumber nvarchar(50) = N'',
    @LetterpostBracodre nvarchar(50) = N'',
    @Sender nvarchar(500) = N'',
    @SectionLkp int = 0,
    @LetterRecieveKindLkpId int = 0,
    @Reciever nvarchar(500) = N'',
    @Subject nvarchar(500) = N'',
    @MainText nvarchar(max) = N'',
    @Reffer int = 0,
    @Status int = 0,
    @Result nvarchar(max) = N'',
    @HasAttach int = 0,
    @LetterDateFrom datetime = NULL,
    @LetterDateTo datetime = NULL,
    @dbName nvarchar(128) = NULL,
    @GuildId int = 0
AS
BEGIN
    SET NOCOUNT ON;
    CREATE TABLE #Guilds (GuildID int, Name nvarchar(500) COLLATE Persian_100_CI_AS);
    EXEC dbo.spSecretariatReadGuilds @dbName;
    DECLARE @RoomCode int = TRY_CAST((SELECT TOP 1 SystemSettingValue FROM dbo.SystemSetting WHERE SystemSettingTitle = N'RoomUnionCodeInSecretariat') AS int);

    SELECT l.id, l.LetterType, CASE l.LetterType WHEN 1 THEN N'وارده' WHEN 2 THEN N'صادره' ELSE N'' END AS LetterTypeName,
           l.RegDate, l.LetterDate, l.SectionLkpId, sec.LookupValue AS SectionName, l.SecretariatLkpId, sct.LookupValue AS SecretariatName,
           l.ArrangementLkpId, arr.LookupValue AS ArrangementName, l.LetterPriorityLkpId, pri.LookupValue AS LetterPriorityName,
           l.LetterCopy, l.ForeignRecieverLkpId,
           CASE WHEN ISNULL(l.IsElectronicLetter, 0) = 0 THEN frl.LookupValue
                WHEN l.ForeignRecieverLkpId = 0 OR l.ForeignRecieverLkpId = @RoomCode THEN N'اتاق اصناف'
                WHEN l.ForeignRecieverLkpId = -800 THEN N'تمام اتحادیه ها'
                ELSE g.Name END AS ForeignRecieverName,
           l.RecieverLkpId, rcv.LookupValue AS RecieverName, l.LetterRecieveKindLkpId, rk.LookupValue AS LetterRecieveKindName,
           l.PostCompanyLkpId, pc.LookupValue AS PostCompanyName, l.PostKindLkpId, pk.LookupValue AS PostKindName,
           l.LetterNumber, l.AndikatorNumber, l.ReturnToNumber, l.AttachmentCount, l.AttachmentTypeLkpIds, l.Sender, l.SecondReciever,
           l.BoxDateTimePicker, l.PostBarcode, l.RecieveDateTimePicker, l.LetterSubject, l.MainText, l.LetterDescription, l.MainLetterId,
           ISNULL(l.IsElectronicLetter, 0) AS IsElectronicLetter, l.Guildid, ug.Name AS GuildName, ISNULL(l.isSend, 0) AS isSend, l.SendDate,
           ISNULL(l.isRecieve, 0) AS isRecieve, l.RecieveDate, ISNULL(l.IsSeen, 0) AS IsSeen, l.SeenDate, l.PrimaryId,
           st.LetterStatusLkp, st.LetterStatusName,
           CASE WHEN ISNULL(l.AttachmentCount, 0) > 0 OR EXISTS (SELECT 1 FROM [CommonDBAccounting].dbo.ScanImagesAttatches s
                                                                 WHERE s.objectID = l.id AND s.OpTypes IN (2, 3))
                THEN 1 ELSE 0 END AS HasAttach
    FROM dbo.LettersList l
    LEFT JOIN dbo.Lookup sec ON sec.LookupID = l.SectionLkpId
    LEFT JOIN dbo.Lookup sct ON sct.LookupID = l.SecretariatLkpId
    LEFT JOIN dbo.Lookup arr ON arr.LookupID = l.ArrangementLkpId
    LEFT JOIN dbo.Lookup pri ON pri.LookupID = l.LetterPriorityLkpId
    LEFT JOIN dbo.Lookup frl ON frl.LookupID = l.ForeignRecieverLkpId
    LEFT JOIN dbo.Lookup rcv ON rcv.LookupID = l.RecieverLkpId
    LEFT JOIN dbo.Lookup rk ON rk.LookupID = l.LetterRecieveKindLkpId
    LEFT JOIN dbo.Lookup pc ON pc.LookupID = l.PostCompanyLkpId
    LEFT JOIN dbo.Lookup pk ON pk.LookupID = l.PostKindLkpId
    LEFT JOIN #Guilds g ON g.GuildID = l.ForeignRecieverLkpId
    LEFT JOIN #Guilds ug ON ug.GuildID = l.Guildid
    OUTER APPLY (SELECT TOP 1 o.LetterStatusLkp, sl.LookupValue AS LetterStatusName
                 FROM dbo.LetterOperations o LEFT JOIN dbo.Lookup sl ON sl.LookupID = o.LetterStatusLkp
                 WHERE o.LetterId = l.id AND o.OperationType = 3 AND ISNULL(o.IsDeleted, 0) = 0
                 ORDER BY o.OperationDate DESC, o.id DESC) st
    WHERE ISNULL(l.IsDeleted, 0) = 0
      AND (ISNULL(@id, 0) = 0 OR l.id = @id)
      AND (ISNULL(@LetterType, N'') = N'' OR CAST(l.LetterType AS nvarchar(10)) = @LetterType)
      AND (ISNULL(@Letternumber, N'') = N'' OR l.LetterNumber LIKE N'%' + @Letternumber + N'%')
      AND (ISNULL(@LetterpostBracodre, N'') = N'' OR l.PostBarcode LIKE N'%' + @LetterpostBracodre + N'%')
      AND (ISNULL(@Sender, N'') = N'' OR l.Sender LIKE N'%' + @Sender + N'%')
      AND (ISNULL(@SectionLkp, 0) = 0 OR l.SectionLkpId = @SectionLkp)
      AND (ISNULL(@LetterRecieveKindLkpId, 0) = 0 OR l.LetterRecieveKindLkpId = @LetterRecieveKindLkpId)
      AND (ISNULL(@Reciever, N'') = N'' OR rcv.LookupValue LIKE N'%' + @Reciever + N'%' OR l.SecondReciever LIKE N'%' + @Reciever + N'%')
      AND (ISNULL(@Subject, N'') = N'' OR l.LetterSubject LIKE N'%' + @Subject + N'%')
      AND (ISNULL(@MainText, N'') = N'' OR l.MainText LIKE N'%' + @MainText + N'%')
      AND (ISNULL(@Reffer, 0) = 0 OR EXISTS (SELECT 1 FROM dbo.LetterOperations o WHERE o.LetterId = l.id AND o.OperationType = 1
                                                 AND o.SectionLkpId = @Reffer AND ISNULL(o.IsDeleted, 0) = 0))
      AND (ISNULL(@Status, 0) = 0 OR st.LetterStatusLkp = @Status)
      AND (ISNULL(@Result, N'') = N'' OR EXISTS (SELECT 1 FROM dbo.LetterOperations o WHERE o.LetterId = l.id AND ISNULL(o.IsDeleted, 0) = 0
                                                     AND o.OperationDescription LIKE N'%' + @Result + N'%'))
      AND (ISNULL(@HasAttach, 0) = 0
           OR (@HasAttach = 1 AND (ISNULL(l.AttachmentCount, 0) > 0 OR EXISTS (SELECT 1 FROM [CommonDBAccounting].dbo.ScanImagesAttatches s
                                                                                WHERE s.objectID = l.id AND s.OpTypes IN (2, 3))))
           OR (@HasAttach = 2 AND ISNULL(l.AttachmentCount, 0) = 0 AND NOT EXISTS (SELECT 1 FROM [CommonDBAccounting].dbo.ScanImagesAttatches s
                                                                                   WHERE s.objectID = l.id AND s.OpTypes IN (2, 3))))
      AND (@LetterDateFrom IS NULL OR l.LetterDate >= CAST(@LetterDateFrom AS date))
      AND (@LetterDateTo IS NULL OR l.LetterDate < DATEADD(day, 1, CAST(@LetterDateTo AS date)))
      AND (ISNULL(@GuildId, 0) = 0 OR l.Guildid = @GuildId)
    ORDER BY l.RegDate DESC, l.id DESC;
END
GO

-- The letters sent to the unions (LettersListHistory) of one union (-1: all) and letter number,
-- sent between two dates (open when NULL), with the union's name from the financial database
-- @Dbname.
CREATE PROCEDURE [dbo].[spLoadLetterHistory]
    @GuildId int = -1,
    @Letternumber nvarchar(50) = N'',
    @SendDateFrom datetime = NULL,
    @sendDateTo datetime = NULL,
    @Dbname nvarchar(128) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    CREATE TABLE #Guilds (GuildID int, Name nvarchar(500) COLLATE Persian_100_CI_AS);
    EXEC dbo.spSecretariatReadGuilds @Dbname;
    SELECT h.id, h.LetterId, l.LetterNumber, l.LetterSubject, l.LetterDate, h.GuildId, g.Name AS GuildName, h.OperationType,
           ISNULL(h.isSend, 0) AS isSend, h.SendDate, ISNULL(h.IsRecieve, 0) AS IsRecieve, h.RecieveDate, ISNULL(h.IsSeen, 0) AS IsSeen,
           h.SeenDate, ISNULL(h.IsPaused, 0) AS IsPaused, ISNULL(h.isSendToSite, 0) AS isSendToSite, h.SendToSiteDate, h.ResDescription
    FROM dbo.LettersListHistory h
    JOIN dbo.LettersList l ON l.id = h.LetterId
    LEFT JOIN #Guilds g ON g.GuildID = h.GuildId
    WHERE ISNULL(l.IsDeleted, 0) = 0
      AND (ISNULL(@GuildId, -1) = -1 OR h.GuildId = @GuildId)
      AND (ISNULL(@Letternumber, N'') = N'' OR l.LetterNumber LIKE N'%' + @Letternumber + N'%')
      AND (@SendDateFrom IS NULL OR h.SendDate >= CAST(@SendDateFrom AS date))
      AND (@sendDateTo IS NULL OR h.SendDate < DATEADD(day, 1, CAST(@sendDateTo AS date)))
    ORDER BY h.SendDate DESC, h.id DESC;
END
GO

-- What still waits to go to the site: letters sent to a union and not yet delivered there
-- (LettersListHistory) and the seen reports not yet sent (SendingQueue, OperationType 2), one row
-- per letter, union and kind (countE: how many). @ispaused -1 all, 1 paused, 0 running; the
-- number and the union's name contain the given text.
CREATE PROCEDURE [dbo].[spLoadSendingQueueLetter]
    @Dbname nvarchar(128) = NULL,
    @ispaused int = -1,
    @LetterNumber nvarchar(50) = N'',
    @GuildName nvarchar(500) = N''
AS
BEGIN
    SET NOCOUNT ON;
    CREATE TABLE #Guilds (GuildID int, Name nvarchar(500) COLLATE Persian_100_CI_AS);
    EXEC dbo.spSecretariatReadGuilds @Dbname;
    SELECT q.LetterId, q.GuildID, q.OperationType, q.ispaused, l.LetterNumber, g.Name AS GuildName, MAX(q.SendDate) AS SendDate,
           COUNT(1) AS countE
    FROM (SELECT h.LetterId, h.GuildId AS GuildID, ISNULL(h.OperationType, 0) AS OperationType, ISNULL(h.IsPaused, 0) AS ispaused,
                 h.SendDate
          FROM dbo.LettersListHistory h
          WHERE ISNULL(h.isSend, 0) = 1 AND ISNULL(h.isSendToSite, 0) = 0 AND ISNULL(h.IsRecieve, 0) = 0 AND ISNULL(h.OperationType, 0) <> 2
          UNION ALL
          SELECT s.ObjectId, ISNULL(s.guildid, 0), 2, ISNULL(s.IsPaused, 0), s.LastEditedTime
          FROM dbo.SendingQueue s
          WHERE s.OperationType = 2 AND ISNULL(s.IsSend, 0) = 0 AND s.TableName = N'[dbo].[LettersList]') q
    JOIN dbo.LettersList l ON l.id = q.LetterId AND ISNULL(l.IsDeleted, 0) = 0
    LEFT JOIN #Guilds g ON g.GuildID = q.GuildID
    WHERE (ISNULL(@ispaused, -1) = -1 OR q.ispaused = @ispaused)
      AND (ISNULL(@LetterNumber, N'') = N'' OR l.LetterNumber LIKE N'%' + @LetterNumber + N'%')
      AND (ISNULL(@GuildName, N'') = N'' OR g.Name LIKE N'%' + @GuildName + N'%')
    GROUP BY q.LetterId, q.GuildID, q.OperationType, q.ispaused, l.LetterNumber, g.Name
    ORDER BY MAX(q.SendDate) DESC;
END
GO

-- Records an operation (referral, initialling or status change) on each letter of @LetterIds
-- (comma-separated ids); @id is the last row's id, -1 when no letter was given.
CREATE PROCEDURE [dbo].[spInsertLetterOperations]
    @OperationType int,
    @OperationDate datetime = NULL,
    @LetterStatus int = NULL,
    @SectionLkpId int = NULL,
    @OrdrPersonName nvarchar(500) = NULL,
    @OperationDescription nvarchar(max) = NULL,
    @LetterIds nvarchar(max) = NULL,
    @id int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    SET @id = -1;
    INSERT INTO dbo.LetterOperations (LetterId, OperationType, OperationDate, LetterStatusLkp, SectionLkpId, OrdrPersonName, OperationDescription, IsDeleted)
    SELECT TRY_CAST(LTRIM(RTRIM(s.value)) AS int), @OperationType, ISNULL(@OperationDate, GETDATE()), @LetterStatus, @SectionLkpId,
           @OrdrPersonName, @OperationDescription, 0
    FROM (SELECT CAST(N'<i>' + REPLACE(ISNULL(@LetterIds, N''), N',', N'</i><i>') + N'</i>' AS xml)) x (v)
    CROSS APPLY (SELECT i.n.value(N'.', N'nvarchar(max)') AS value FROM x.v.nodes(N'i') i (n)) s
    WHERE TRY_CAST(LTRIM(RTRIM(s.value)) AS int) > 0;
    IF @@ROWCOUNT > 0
        SET @id = SCOPE_IDENTITY();
END
GO

-- Changes an operation; one value: its id, -1 when there is no such live operation.
CREATE PROCEDURE [dbo].[spUpdateLetterOperations]
    @OperationDate datetime = NULL,
    @LetterStatus int = NULL,
    @SectionLkpId int = NULL,
    @OrdrPersonName nvarchar(500) = NULL,
    @OperationDescription nvarchar(max) = NULL,
    @id int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.LetterOperations
    SET OperationDate = ISNULL(@OperationDate, OperationDate), LetterStatusLkp = @LetterStatus, SectionLkpId = @SectionLkpId,
        OrdrPersonName = @OrdrPersonName, OperationDescription = @OperationDescription
    WHERE id = @id AND ISNULL(IsDeleted, 0) = 0;
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @id ELSE -1 END AS id;
END
GO

-- The live operations, optionally of one id, type and letter, dated between two dates, with the
-- letter's number (LettersIdNumber) and the section's and status's text.
CREATE PROCEDURE [dbo].[spLoadLetterOperations]
    @id int = 0,
    @OperationType int = 0,
    @LetterId int = 0,
    @DateFrom datetime = NULL,
    @DateTo datetime = NULL
AS
BEGIN
    SET NOCOUNT ON;
    SELECT o.id, o.LetterId AS LettersId, l.LetterNumber AS LettersIdNumber, l.LetterSubject, o.OperationType,
           CASE o.OperationType WHEN 1 THEN N'ارجاع' WHEN 2 THEN N'پاراف' WHEN 3 THEN N'تغییر وضعیت' ELSE N'' END AS OperationTypeName,
           o.OperationDate, o.LetterStatusLkp AS LetterStatus, st.LookupValue AS LetterStatusName, o.SectionLkpId, sec.LookupValue AS SectionName,
           o.OrdrPersonName, o.OperationDescription
    FROM dbo.LetterOperations o
    LEFT JOIN dbo.LettersList l ON l.id = o.LetterId
    LEFT JOIN dbo.Lookup st ON st.LookupID = o.LetterStatusLkp
    LEFT JOIN dbo.Lookup sec ON sec.LookupID = o.SectionLkpId
    WHERE ISNULL(o.IsDeleted, 0) = 0
      AND (ISNULL(@id, 0) = 0 OR o.id = @id)
      AND (ISNULL(@OperationType, 0) = 0 OR o.OperationType = @OperationType)
      AND (ISNULL(@LetterId, 0) = 0 OR o.LetterId = @LetterId)
      AND (@DateFrom IS NULL OR o.OperationDate >= CAST(@DateFrom AS date))
      AND (@DateTo IS NULL OR o.OperationDate < DATEADD(day, 1, CAST(@DateTo AS date)))
    ORDER BY o.OperationDate DESC, o.id DESC;
END
GO
