-- Tables of CommonDBAccounting: shared by every institute (institutes, budgets, hardware lock, backups, scanned images, SMS texts).
-- Generated from the C# entity classes, the raw SQL and the procedure parameters, then reviewed.
-- Every statement only creates what is missing, so the script can be run again.
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
GO

-- as 002 DbUtils/NewFunctionDbs.cs creates it
IF OBJECT_ID(N'[dbo].[BackupList]', N'U') IS NULL
CREATE TABLE [dbo].[BackupList] (
    [BackupListId] int IDENTITY(1,1) NOT NULL,
    [BackupListRegDate] date NULL,
    [BackupListRegTime] time(7) NULL,
    [BackupListPath] nvarchar(max) NULL,
    [BackupListIsDone] int NULL,
    [BackupListDbName] nvarchar(500) NULL,
    CONSTRAINT [PK_BackupList] PRIMARY KEY CLUSTERED ([BackupListId])
);
GO

-- as 002 DbUtils/NewFunctionDbs.cs creates it (plus the columns it adds later)
IF OBJECT_ID(N'[dbo].[Budget]', N'U') IS NULL
CREATE TABLE [dbo].[Budget] (
    [BudgetID] int IDENTITY(1,1) NOT NULL,
    [guildId] int NULL,
    [ModifiedDate] date NULL,
    [ModifiedBy] int NULL,
    [IsDeleted] bit NULL,
    [SumIncomeBudget] money NULL,
    [SumCostBudget] money NULL,
    [FinancialYearId] int NULL,
    [BudgetConfirmId] int NULL,
    [UnionRefId] nvarchar(50) NULL,
    [IsBudgetCopyOrMain] int NULL,
    [OrginalBudgetID] int NULL,
    [UnionGuildId] int NULL,
    [IsBudgetMain] int NULL,
    CONSTRAINT [PK_Budget] PRIMARY KEY CLUSTERED ([BudgetID])
);
GO

-- as 002 DbUtils/NewFunctionDbs.cs creates it (plus the columns it adds later)
IF OBJECT_ID(N'[dbo].[BudgetConfirm]', N'U') IS NULL
CREATE TABLE [dbo].[BudgetConfirm] (
    [BudgetConfirmId] int IDENTITY(1,1) NOT NULL,
    [GuildId] int NULL,
    [BudgetID] int NULL,
    [BudgetConfirmRoomDate] date NULL,
    [BudgetConfirmRoomNumber] nvarchar(50) NULL,
    [BudgetConfirmUnionDate] date NULL,
    [BudgetConfirmUnionNumber] nvarchar(50) NULL,
    [IsDeleted] int NULL,
    [ModifiedBy] int NULL,
    [BudgetConfirmFromSite] int NULL,
    CONSTRAINT [PK_BudgetConfirm] PRIMARY KEY CLUSTERED ([BudgetConfirmId])
);
GO

-- as 002 DbUtils/NewFunctionDbs.cs creates it
IF OBJECT_ID(N'[dbo].[BudgetDetail]', N'U') IS NULL
CREATE TABLE [dbo].[BudgetDetail] (
    [BudgetDetailId] int IDENTITY(1,1) NOT NULL,
    [Masterid] int NULL,
    [GuildId] int NULL,
    [Count] int NULL,
    [MonthlyAmount] money NULL,
    [YearlyAmount] money NULL,
    [AccountHeaddingsID] int NULL,
    [UnionRefId] nvarchar(50) NULL,
    CONSTRAINT [PK_BudgetDetail] PRIMARY KEY CLUSTERED ([BudgetDetailId])
);
GO

-- as 002 DbUtils/NewFunctionDbs.cs creates it
IF OBJECT_ID(N'[dbo].[BudgetGuilds]', N'U') IS NULL
CREATE TABLE [dbo].[BudgetGuilds] (
    [ID] int IDENTITY(1,1) NOT NULL,
    [BudgetID] int NULL,
    [guildId] int NULL,
    [ModifiedDate] date NULL,
    [ModifiedBy] int NULL,
    [IsDeleted] bit NULL,
    [SumIncomeBudget] money NULL,
    [SumCostBudget] money NULL,
    [FinancialYearId] int NULL,
    [FinalApproval] int NULL,
    [UnionRefId] nvarchar(50) NULL,
    CONSTRAINT [PK_BudgetGuilds] PRIMARY KEY CLUSTERED ([ID])
);
GO

-- as 002 DbUtils/NewFunctionDbs.cs creates it
IF OBJECT_ID(N'[dbo].[BudgetGuildsDetail]', N'U') IS NULL
CREATE TABLE [dbo].[BudgetGuildsDetail] (
    [ID] int IDENTITY(1,1) NOT NULL,
    [BudgetDetailId] int NULL,
    [Masterid] int NULL,
    [GuildId] int NULL,
    [Count] int NULL,
    [MonthlyAmount] money NULL,
    [YearlyAmount] money NULL,
    [AccountHeaddingsID] int NULL,
    [UnionRefId] nvarchar(50) NULL,
    [AccountHeaddingsName] nvarchar(500) NULL,
    CONSTRAINT [PK_BudgetGuildsDetail] PRIMARY KEY CLUSTERED ([ID])
);
GO

-- as 002 DbUtils/NewFunctionDbs.cs creates it
IF OBJECT_ID(N'[dbo].[BudgetGuildsMaster]', N'U') IS NULL
CREATE TABLE [dbo].[BudgetGuildsMaster] (
    [ID] int IDENTITY(1,1) NOT NULL,
    [BudgetMasterId] int NULL,
    [BudgetId] int NULL,
    [GuildId] int NULL,
    [AccountHeaddingsID] int NULL,
    [count] int NULL,
    [Amount] money NULL,
    [BudgetType] int NULL,
    [UnionRefId] nvarchar(50) NULL,
    [AccountHeaddingsName] nvarchar(500) NULL,
    CONSTRAINT [PK_BudgetGuildsMaster] PRIMARY KEY CLUSTERED ([ID])
);
GO

-- as 002 DbUtils/NewFunctionDbs.cs creates it
IF OBJECT_ID(N'[dbo].[BudgetMaster]', N'U') IS NULL
CREATE TABLE [dbo].[BudgetMaster] (
    [BudgetMasterId] int IDENTITY(1,1) NOT NULL,
    [BudgetId] int NULL,
    [GuildId] int NULL,
    [AccountHeaddingsID] int NULL,
    [count] int NULL,
    [Amount] money NULL,
    [BudgetType] int NULL,
    [UnionRefId] nvarchar(50) NULL,
    CONSTRAINT [PK_BudgetMaster] PRIMARY KEY CLUSTERED ([BudgetMasterId])
);
GO

-- as 002 DbUtils/NewFunctionDbs.cs creates it
IF OBJECT_ID(N'[dbo].[ChequeMiscellaneousParent]', N'U') IS NULL
CREATE TABLE [dbo].[ChequeMiscellaneousParent] (
    [ChequeMiscellaneousParentID] int IDENTITY(1,1) NOT NULL,
    [ChequeID] bigint NULL,
    [MembershipPaymentID] int NULL,
    [DataBaseName] nvarchar(50) NULL,
    [IsDleeted] bit NULL,
    [UnionGuildId] int NULL,
    CONSTRAINT [PK_ChequeMiscellaneousParent] PRIMARY KEY CLUSTERED ([ChequeMiscellaneousParentID])
);
GO

-- as 002 DbUtils/NewFunctionDbs.cs creates it
IF OBJECT_ID(N'[dbo].[ChequesParent]', N'U') IS NULL
CREATE TABLE [dbo].[ChequesParent] (
    [ChequesParentID] int IDENTITY(1,1) NOT NULL,
    [ChequeID] bigint NULL,
    [MembershipPaymentID] int NULL,
    [DataBaseName] nvarchar(50) NULL,
    [NewChequeID] bigint NULL,
    [UnionGuildId] int NULL,
    CONSTRAINT [PK_ChequesParent] PRIMARY KEY CLUSTERED ([ChequesParentID])
);
GO

-- as 002 DbUtils/NewFunctionDbs.cs creates it
IF OBJECT_ID(N'[dbo].[GuildsLicense]', N'U') IS NULL
CREATE TABLE [dbo].[GuildsLicense] (
    [GuildsLicenseId] int IDENTITY(1,1) NOT NULL,
    [GuildId] int NULL,
    [LicenseDate] int NULL,
    [LicenseIsSend] int NULL,
    [ModifyDate] date NULL,
    [ModifyBy] int NULL,
    CONSTRAINT [PK_GuildsLicense] PRIMARY KEY CLUSTERED ([GuildsLicenseId])
);
GO

-- as 002 DbUtils/NewFunctionDbs.cs creates it (plus the columns it adds later)
IF OBJECT_ID(N'[dbo].[HardwareLock]', N'U') IS NULL
CREATE TABLE [dbo].[HardwareLock] (
    [Id] bigint IDENTITY(1,1) NOT NULL,
    [Serial] nvarchar(20) NOT NULL,
    [Code] nvarchar(10) NULL,
    [Activation] datetime NULL,
    [Expiration] datetime NULL,
    [PublicKey] nvarchar(max) NULL,
    [ProductInfo] nvarchar(max) NULL,
    [ProductId] int NULL,
    [UseExpireSoftware] nvarchar(50) NULL,
    CONSTRAINT [PK_HardwareLock] PRIMARY KEY CLUSTERED ([Serial])
);
GO

-- as 002 DbUtils/NewFunctionDbs.cs creates it
IF OBJECT_ID(N'[dbo].[Institutes]', N'U') IS NULL
CREATE TABLE [dbo].[Institutes] (
    [InstituteId] int IDENTITY(1,1) NOT NULL,
    [UnionCode] int NULL,
    [UnionName] nvarchar(1000) NULL,
    [EnglishUnionName] nvarchar(1000) NULL,
    [DataBaseName] nvarchar(1000) NULL,
    [IsDefault] int NULL,
    [IsActive] int NULL,
    [ModifiedDate] datetime NULL,
    [UserId] int NULL,
    [HardWareLock] nvarchar(50) NULL,
    [HardWareLockCode] nvarchar(50) NULL,
    [ParentID] int NULL,
    [HardWareLockCilentCode] nvarchar(50) NULL,
    [UnionGuildId] int NULL,
    CONSTRAINT [PK_Institutes] PRIMARY KEY CLUSTERED ([InstituteId])
);
GO

-- as 002 DbUtils/NewFunctionDbs.cs creates it
IF OBJECT_ID(N'[dbo].[Notes]', N'U') IS NULL
CREATE TABLE [dbo].[Notes] (
    [NotesId] int IDENTITY(1,1) NOT NULL,
    [NotesDate] date NULL,
    [NotesTime] time(7) NULL,
    [NotesDesc] nvarchar(max) NULL,
    [ModifiedDate] datetime NULL,
    [ModifyBy] int NULL,
    [IsDeleted] int NULL
);
GO

-- as 002 DbUtils/FunctionDb.cs creates it
IF OBJECT_ID(N'[dbo].[ScanImagesAttatches]', N'U') IS NULL
CREATE TABLE [dbo].[ScanImagesAttatches] (
    [id] int IDENTITY(1,1) NOT NULL,
    [objectID] int NULL,
    [OpTypes] int NULL,
    [Image1] varbinary(max) NULL,
    [Image2] varbinary(max) NULL,
    [Image3] varbinary(max) NULL,
    [Image4] varbinary(max) NULL,
    [Image5] varbinary(max) NULL,
    [Image6] varbinary(max) NULL,
    [Image7] varbinary(max) NULL,
    [Image8] varbinary(max) NULL,
    [Image9] varbinary(max) NULL,
    [Image10] varbinary(max) NULL,
    [Image11] varbinary(max) NULL,
    [Image12] varbinary(max) NULL,
    [Image13] varbinary(max) NULL,
    [Image14] varbinary(max) NULL,
    [Image15] varbinary(max) NULL,
    [DataBaseName] nvarchar(100) NULL,
    [GuildId] int NULL,
    CONSTRAINT [PK_ScanImagesAttatches] PRIMARY KEY CLUSTERED ([id])
);
GO

-- as 002 DbUtils/FunctionDb.cs creates it
IF OBJECT_ID(N'[dbo].[SmsMessageList]', N'U') IS NULL
CREATE TABLE [dbo].[SmsMessageList] (
    [SmsMessageListId] int IDENTITY(1,1) NOT NULL,
    [SmsSubject] nvarchar(2000) NULL,
    [MessageText] nvarchar(max) NULL,
    CONSTRAINT [PK_SmsMessageList] PRIMARY KEY CLUSTERED ([SmsMessageListId])
);
GO
