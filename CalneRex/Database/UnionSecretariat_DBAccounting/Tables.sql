-- Tables of UnionSecretariat_DBAccounting: the secretariat (letters, their history, operations, the site sending queue, its own lookups and settings).
-- Generated from the C# entity classes, the raw SQL and the procedure parameters, then reviewed.
-- Every statement only creates what is missing, so the script can be run again.
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
GO

-- columns from the raw SQL, the procedure parameters and the 002 ALTER statements
IF OBJECT_ID(N'[dbo].[LetterOperations]', N'U') IS NULL
CREATE TABLE [dbo].[LetterOperations] (
    [id] int IDENTITY(1,1) NOT NULL,
    [LetterId] int NULL,
    [OperationType] int NULL,
    [OperationDate] datetime NULL,
    [LetterStatusLkp] int NULL,
    [SectionLkpId] int NULL,
    [OrdrPersonName] nvarchar(500) NULL,
    [OperationDescription] nvarchar(max) NULL,
    [IsDeleted] bit NULL,
    CONSTRAINT [PK_LetterOperations] PRIMARY KEY CLUSTERED ([id])
);
GO

-- columns from the raw SQL, the procedure parameters and the 002 ALTER statements
IF OBJECT_ID(N'[dbo].[LettersList]', N'U') IS NULL
CREATE TABLE [dbo].[LettersList] (
    [id] int IDENTITY(1,1) NOT NULL,
    [LetterType] int NULL,
    [RegDate] datetime NULL,
    [LetterDate] datetime NULL,
    [SectionLkpId] int NULL,
    [SecretariatLkpId] int NULL,
    [ArrangementLkpId] int NULL,
    [LetterPriorityLkpId] int NULL,
    [LetterCopy] nvarchar(500) NULL,
    [ForeignRecieverLkpId] int NULL,
    [RecieverLkpId] int NULL,
    [LetterRecieveKindLkpId] int NULL,
    [PostCompanyLkpId] int NULL,
    [PostKindLkpId] int NULL,
    [LetterNumber] nvarchar(50) NULL,
    [AndikatorNumber] nvarchar(50) NULL,
    [ReturnToNumber] nvarchar(50) NULL,
    [AttachmentCount] int NULL,
    [AttachmentTypeLkpIds] nvarchar(500) NULL,
    [Sender] nvarchar(500) NULL,
    [SecondReciever] nvarchar(500) NULL,
    [BoxDateTimePicker] datetime NULL,
    [PostBarcode] nvarchar(50) NULL,
    [RecieveDateTimePicker] datetime NULL,
    [LetterSubject] nvarchar(500) NULL,
    [MainText] nvarchar(max) NULL,
    [LetterDescription] nvarchar(max) NULL,
    [MainLetterId] int NULL,
    [IsElectronicLetter] int NULL,
    [Guildid] int NULL,
    [isSend] int NULL,
    [SendDate] datetime NULL,
    [isRecieve] int NULL,
    [RecieveDate] datetime NULL,
    [IsSeen] int NULL,
    [SeenDate] datetime NULL,
    [IsDeleted] bit NULL,
    [PrimaryId] uniqueidentifier NULL CONSTRAINT [DF_LettersList_PrimaryId] DEFAULT (newid()),
    [RecievePrimaryId] uniqueidentifier NULL,
    CONSTRAINT [PK_LettersList] PRIMARY KEY CLUSTERED ([id])
);
GO

-- columns from the raw SQL, the procedure parameters and the 002 ALTER statements
IF OBJECT_ID(N'[dbo].[LettersListHistory]', N'U') IS NULL
CREATE TABLE [dbo].[LettersListHistory] (
    [id] int IDENTITY(1,1) NOT NULL,
    [LetterId] int NULL,
    [GuildId] int NULL,
    [OperationType] int NULL,
    [isSend] int NULL,
    [SendDate] datetime NULL,
    [IsRecieve] int NULL,
    [RecieveDate] datetime NULL,
    [IsSeen] int NULL,
    [SeenDate] datetime NULL,
    [ResDescription] nvarchar(max) NULL,
    [IsPaused] int NULL,
    [IsRecieveSendToSite] int NULL,
    [IsSeenSendToSite] int NULL,
    [isSendToSite] int NULL,
    [SendToSiteDate] datetime NULL,
    CONSTRAINT [PK_LettersListHistory] PRIMARY KEY CLUSTERED ([id])
);
GO

-- columns from the raw SQL, the procedure parameters and the 002 ALTER statements
IF OBJECT_ID(N'[dbo].[Lookup]', N'U') IS NULL
CREATE TABLE [dbo].[Lookup] (
    [LookupID] int IDENTITY(1,1) NOT NULL,
    [LookupType] int NULL,
    [LookupValue] nvarchar(500) NULL,
    [Description] nvarchar(max) NULL,
    [IsDefault] int NULL,
    [LookupCode] nvarchar(50) NULL,
    [IsDeleted] bit NULL,
    CONSTRAINT [PK_Lookup] PRIMARY KEY CLUSTERED ([LookupID])
);
GO

-- columns from the raw SQL, the procedure parameters and the 002 ALTER statements
IF OBJECT_ID(N'[dbo].[SendingQueue]', N'U') IS NULL
CREATE TABLE [dbo].[SendingQueue] (
    [SendingQueueId] int IDENTITY(1,1) NOT NULL,
    [TableName] nvarchar(500) NULL,
    [ObjectId] int NULL,
    [LastEditedTime] datetime NULL,
    [OperationType] int NULL,
    [IsSend] int NULL,
    [IsPaused] int NULL,
    [DescLog] nvarchar(max) NULL,
    [guildid] int NULL,
    CONSTRAINT [PK_SendingQueue] PRIMARY KEY CLUSTERED ([SendingQueueId])
);
GO

-- columns from the raw SQL, the procedure parameters and the 002 ALTER statements
IF OBJECT_ID(N'[dbo].[SystemSetting]', N'U') IS NULL
CREATE TABLE [dbo].[SystemSetting] (
    [SystemSettingID] int IDENTITY(1,1) NOT NULL,
    [SystemSettingTitle] nvarchar(500) NULL,
    [SystemSettingValue] nvarchar(500) NULL,
    [SystemSettingBinaryData] varbinary(max) NULL,
    [ModifiedBy] int NULL,
    [ModifiedDate] datetime NULL CONSTRAINT [DF_SystemSetting_ModifiedDate] DEFAULT (getdate()),
    CONSTRAINT [PK_SystemSetting] PRIMARY KEY CLUSTERED ([SystemSettingID])
);
GO
