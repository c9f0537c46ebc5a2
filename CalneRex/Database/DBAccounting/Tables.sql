-- Tables of DBAccounting: the financial database: Union001_DBAccounting, every other institute database and every per-year copy (one schema).
-- Generated from the C# entity classes, the raw SQL and the procedure parameters, then reviewed.
-- Every statement only creates what is missing, so the script can be run again.
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
GO

-- entity class DataModel/AccessLevel
IF OBJECT_ID(N'[dbo].[AccessLevels]', N'U') IS NULL
CREATE TABLE [dbo].[AccessLevels] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [accessTypeId] int NULL,
    [actionId] int NULL,
    [formId] int NULL,
    CONSTRAINT [PK_AccessLevels] PRIMARY KEY CLUSTERED ([Id])
);
GO

-- entity class DataModel/AccessType
IF OBJECT_ID(N'[dbo].[AccessTypes]', N'U') IS NULL
CREATE TABLE [dbo].[AccessTypes] (
    [id] int IDENTITY(1,1) NOT NULL,
    [accessid] int NULL,
    [type] int NULL,
    CONSTRAINT [PK_AccessTypes] PRIMARY KEY CLUSTERED ([id])
);
GO

-- entity class DataModel/AccountHeadding
IF OBJECT_ID(N'[dbo].[AccountHeaddings]', N'U') IS NULL
CREATE TABLE [dbo].[AccountHeaddings] (
    [AccountHeaddingsID] int IDENTITY(1,1) NOT NULL,
    [Code] nvarchar(50) NULL,
    [FullCode] nvarchar(50) NULL,
    [Name] nvarchar(500) NULL,
    [AccountHeaddingTypeID] int NULL,
    [TotalAccountType] int NULL,
    [TotalAccountNature] int NULL,
    [ParentID] int NULL,
    [GuildID] int NULL,
    [IsActive] bit NULL,
    [IsDeleted] bit NULL,
    [IsReal] int NULL,
    CONSTRAINT [PK_AccountHeaddings] PRIMARY KEY CLUSTERED ([AccountHeaddingsID])
);
GO

-- entity class DataModel/Action
IF OBJECT_ID(N'[dbo].[Actions]', N'U') IS NULL
CREATE TABLE [dbo].[Actions] (
    [id] int IDENTITY(1,1) NOT NULL,
    [name] nvarchar(500) NULL,
    CONSTRAINT [PK_Actions] PRIMARY KEY CLUSTERED ([id])
);
GO

-- no entity class: columns from the raw SQL and procedure parameters
IF OBJECT_ID(N'[dbo].[AgentsAccountHeaddings]', N'U') IS NULL
CREATE TABLE [dbo].[AgentsAccountHeaddings] (
    [AgentsAccountHeaddingsID] int IDENTITY(1,1) NOT NULL,
    [AccountHeaddingsID] int NULL,
    [LookUpID] int NULL,
    [IsDeleted] bit NULL,
    CONSTRAINT [PK_AgentsAccountHeaddings] PRIMARY KEY CLUSTERED ([AgentsAccountHeaddingsID])
);
GO

-- entity class DataModel/AuditLog
IF OBJECT_ID(N'[dbo].[AuditLog]', N'U') IS NULL
CREATE TABLE [dbo].[AuditLog] (
    [AuditLogID] bigint IDENTITY(1,1) NOT NULL,
    [Who] nvarchar(500) NULL,
    [What] nvarchar(500) NULL,
    [When] datetime NOT NULL,
    [Where] nvarchar(500) NULL,
    [Wherein] bigint NULL,
    [GuildID] int NULL,
    [UserID] int NULL,
    [LinkTo] bigint NULL,
    [FormName] nvarchar(500) NULL,
    [Description] nvarchar(max) NULL,
    [ModifiedDate] datetime NULL,
    CONSTRAINT [PK_AuditLog] PRIMARY KEY CLUSTERED ([AuditLogID])
);
GO

-- no entity class: columns from the raw SQL and procedure parameters
IF OBJECT_ID(N'[dbo].[BackExcellSetting]', N'U') IS NULL
CREATE TABLE [dbo].[BackExcellSetting] (
    [BackExcellSettingID] int IDENTITY(1,1) NOT NULL,
    [BankAccountID] int NULL,
    [ColDateAdr] nvarchar(500) NULL,
    [ColDateText] nvarchar(max) NULL,
    [ColCreditAdr] nvarchar(500) NULL,
    [ColCreditText] nvarchar(max) NULL,
    [ColDebitAdr] nvarchar(500) NULL,
    [ColDebitText] nvarchar(max) NULL,
    [ColPaymentNumAdr] nvarchar(500) NULL,
    [ColPaymentNumText] nvarchar(max) NULL,
    [ColChequeAdr] nvarchar(500) NULL,
    [ColChequeText] nvarchar(max) NULL,
    [ColDescAdr] nvarchar(max) NULL,
    [ColDescText] nvarchar(max) NULL,
    CONSTRAINT [PK_BackExcellSetting] PRIMARY KEY CLUSTERED ([BackExcellSettingID])
);
GO

-- entity class DataModel/Bank
IF OBJECT_ID(N'[dbo].[Bank]', N'U') IS NULL
CREATE TABLE [dbo].[Bank] (
    [BankID] int IDENTITY(1,1) NOT NULL,
    [Title] nvarchar(500) NULL,
    [GuildID] int NULL,
    [Description] nvarchar(max) NULL,
    [IsDeleted] bit NULL,
    [IsActive] bit NULL,
    [ModifiedDate] datetime NOT NULL CONSTRAINT [DF_Bank_ModifiedDate] DEFAULT (getdate()),
    CONSTRAINT [PK_Bank] PRIMARY KEY CLUSTERED ([BankID])
);
GO

-- entity class DataModel/BankAccount
IF OBJECT_ID(N'[dbo].[BankAccount]', N'U') IS NULL
CREATE TABLE [dbo].[BankAccount] (
    [BankAccountID] int IDENTITY(1,1) NOT NULL,
    [BankID] int NULL,
    [GuildID] int NULL,
    [BranchName] nvarchar(500) NULL,
    [BranchCode] nvarchar(50) NULL,
    [PhoneNumber] nvarchar(50) NULL,
    [Address] nvarchar(max) NULL,
    [AccountNumber] nvarchar(50) NULL,
    [AccountTypeID] int NULL,
    [InitialCash] decimal(18, 2) NULL,
    [ConnectedToPos] bit NULL,
    [ConnectedToVPos] bit NULL,
    [AccountHeadingID] int NULL,
    [IsActive] bit NULL,
    [IsDeleted] bit NULL,
    [ModifiedDate] datetime NULL,
    CONSTRAINT [PK_BankAccount] PRIMARY KEY CLUSTERED ([BankAccountID])
);
GO

-- entity class DataModel/BusinessDegree
IF OBJECT_ID(N'[dbo].[BusinessDegree]', N'U') IS NULL
CREATE TABLE [dbo].[BusinessDegree] (
    [BusinessDegreeID] int IDENTITY(1,1) NOT NULL,
    [GuildID] int NOT NULL,
    [DegreeID] int NOT NULL,
    [Description] nvarchar(max) NULL,
    [IsDeleted] bit NULL,
    [ModifiedDate] datetime NOT NULL CONSTRAINT [DF_BusinessDegree_ModifiedDate] DEFAULT (getdate()),
    CONSTRAINT [PK_BusinessDegree] PRIMARY KEY CLUSTERED ([BusinessDegreeID])
);
GO

-- entity class DataModel/BusinessLicense
IF OBJECT_ID(N'[dbo].[BusinessLicense]', N'U') IS NULL
CREATE TABLE [dbo].[BusinessLicense] (
    [BusinessLicenseID] int IDENTITY(1,1) NOT NULL,
    [GuildBranchID] int NOT NULL,
    [GuildID] int NOT NULL,
    [PersonID] bigint NOT NULL,
    [IssueDate] datetime NOT NULL,
    [FileNumber] nvarchar(50) NULL,
    [LicenseIdentifier] bigint NULL,
    [BusinessDegreeID] int NULL,
    [BusinessSignTitle] nvarchar(500) NULL,
    [BusinessAddress] nvarchar(max) NULL,
    [BusinessPostalCode] nvarchar(50) NULL,
    [BusinessPhoneNumbers] nvarchar(50) NULL,
    [FaxNumber] nvarchar(50) NULL,
    [InitialSettledYear] smallint NULL,
    [SettledDate] datetime NULL,
    [RevocationReasonLID] int NULL,
    [RevocationDate] datetime NULL,
    [Description] nvarchar(max) NULL,
    [IsActive] bit NULL,
    [IsDeleted] bit NULL,
    [ModifiedDate] datetime NOT NULL CONSTRAINT [DF_BusinessLicense_ModifiedDate] DEFAULT (getdate()),
    [ModifiedBy] int NULL,
    [ExpireIssueDate] datetime NULL,
    [ProvinceId] int NULL,
    [CityId] int NULL,
    [CostCenterId] int NULL,
    CONSTRAINT [PK_BusinessLicense] PRIMARY KEY CLUSTERED ([BusinessLicenseID])
);
GO

-- entity class DataModel/Cheque
IF OBJECT_ID(N'[dbo].[Cheque]', N'U') IS NULL
CREATE TABLE [dbo].[Cheque] (
    [ChequeID] bigint IDENTITY(1,1) NOT NULL,
    [ChequeGroupID] int NULL,
    [GuildID] int NOT NULL,
    [Amount] decimal(18, 2) NOT NULL,
    [IssueDate] datetime NOT NULL,
    [RegisteredDateTime] datetime NULL,
    [PayTo] nvarchar(500) NULL,
    [PaymentReason] nvarchar(500) NULL,
    [AmI_Drawer] bit NOT NULL,
    [Drawer] nvarchar(500) NULL,
    [AmI_Payee] bit NOT NULL,
    [Payee] nvarchar(500) NULL,
    [DraweeID] int NOT NULL,
    [ChequeNo] nvarchar(50) NULL,
    [BusinessLicenseID] int NULL,
    [ChequeStatusLID] int NULL,
    [Description] nvarchar(max) NULL,
    [IsDeleted] bit NULL,
    [ModifiedDate] datetime NOT NULL CONSTRAINT [DF_Cheque_ModifiedDate] DEFAULT (getdate()),
    [ModifiedBy] int NULL,
    CONSTRAINT [PK_Cheque] PRIMARY KEY CLUSTERED ([ChequeID])
);
GO

-- entity class DataModel/ChequeConfig
IF OBJECT_ID(N'[dbo].[ChequeConfig]', N'U') IS NULL
CREATE TABLE [dbo].[ChequeConfig] (
    [ChequeConfigID] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(500) NULL,
    [DateInNumberTop] int NULL,
    [DateInNumberLeft] int NULL,
    [DateInStringTop] int NULL,
    [DateInStringLeft] int NULL,
    [DateInStringCharacter] nvarchar(500) NULL,
    [MoneyInNumberTop] int NULL,
    [MoneyInNumberLeft] int NULL,
    [MoneyInNumberCharacter] nvarchar(50) NULL,
    [MoneyInStringTop] int NULL,
    [MoneyInStringLeft] int NULL,
    [MoneyInStringCharacter] nvarchar(500) NULL,
    [PayToNameTop] int NULL,
    [PayToNameLeft] int NULL,
    [PayToNameCharacter] nvarchar(500) NULL,
    [PayToNationalCodeTop] int NULL,
    [PayToNationalCodeLeft] int NULL,
    [PayToNationalCodeCharacter] nvarchar(50) NULL,
    CONSTRAINT [PK_ChequeConfig] PRIMARY KEY CLUSTERED ([ChequeConfigID])
);
GO

-- entity class DataModel/ChequeGroup
IF OBJECT_ID(N'[dbo].[ChequeGroup]', N'U') IS NULL
CREATE TABLE [dbo].[ChequeGroup] (
    [ChequeGroupID] int IDENTITY(1,1) NOT NULL,
    [ChequeGroupNumber] nvarchar(50) NULL,
    [BankAccountID] int NULL,
    [ChequeGroupStatus] int NULL,
    [IsActive] bit NULL,
    [ChequeGroupParentID] int NULL,
    [ChequeGroupDefault] bit NULL,
    CONSTRAINT [PK_ChequeGroup] PRIMARY KEY CLUSTERED ([ChequeGroupID])
);
GO

-- entity class DataModel/ChequeHistory
IF OBJECT_ID(N'[dbo].[ChequeHistory]', N'U') IS NULL
CREATE TABLE [dbo].[ChequeHistory] (
    [ChequeHistoryId] int IDENTITY(1,1) NOT NULL,
    [ChequeID] bigint NULL,
    [Description] nvarchar(max) NULL,
    [ChequeStatusLID] int NULL,
    [voucherId] int NULL,
    [IsDeleted] bit NULL,
    CONSTRAINT [PK_ChequeHistory] PRIMARY KEY CLUSTERED ([ChequeHistoryId])
);
GO

-- no entity class: columns from the raw SQL and procedure parameters
IF OBJECT_ID(N'[dbo].[CostCenter]', N'U') IS NULL
CREATE TABLE [dbo].[CostCenter] (
    [CostCenterId] int IDENTITY(1,1) NOT NULL,
    [CostCenterCode] nvarchar(50) NULL,
    [CostCenterName] nvarchar(500) NULL,
    [IsDeleted] bit NULL,
    CONSTRAINT [PK_CostCenter] PRIMARY KEY CLUSTERED ([CostCenterId])
);
GO

-- entity class DataModel/DebtorSummeryGuildsMember
IF OBJECT_ID(N'[dbo].[DebtorSummeryGuildsMember]', N'U') IS NULL
CREATE TABLE [dbo].[DebtorSummeryGuildsMember] (
    [id] int IDENTITY(1,1) NOT NULL,
    [BusinessLicenseID] int NULL,
    [Name] nvarchar(500) NULL,
    [TotalCredit] decimal(18, 2) NULL,
    [TotalDebt] decimal(18, 2) NULL,
    [TotalDiscount] decimal(18, 2) NULL,
    [TotalRemained] decimal(18, 2) NULL,
    [GuildId] int NULL,
    CONSTRAINT [PK_DebtorSummeryGuildsMember] PRIMARY KEY CLUSTERED ([id])
);
GO

-- entity class DataModel/DebtorSummeryGuildsMemberDetail
IF OBJECT_ID(N'[dbo].[DebtorSummeryGuildsMemberDetail]', N'U') IS NULL
CREATE TABLE [dbo].[DebtorSummeryGuildsMemberDetail] (
    [id] int IDENTITY(1,1) NOT NULL,
    [MembershipDebtId] int NULL,
    [Decs1] nvarchar(500) NULL,
    [MembershipFee] decimal(18, 2) NULL,
    [RemainingDebt] decimal(18, 2) NULL,
    [Year] int NULL,
    [DegreeTitle] nvarchar(500) NULL,
    [Decs2] nvarchar(500) NULL,
    [SDate] datetime NULL,
    [EDate] datetime NULL,
    [BusinessLicenseId] int NULL,
    [GuildId] int NULL,
    CONSTRAINT [PK_DebtorSummeryGuildsMemberDetail] PRIMARY KEY CLUSTERED ([id])
);
GO

-- no entity class: columns from the raw SQL and procedure parameters
IF OBJECT_ID(N'[dbo].[DefaultAccounttings]', N'U') IS NULL
CREATE TABLE [dbo].[DefaultAccounttings] (
    [DefaultAccounttingsId] int IDENTITY(1,1) NOT NULL,
    [AccountHeaddingsID] int NULL,
    [DefaultAccountType] int NULL,
    CONSTRAINT [PK_DefaultAccounttings] PRIMARY KEY CLUSTERED ([DefaultAccounttingsId])
);
GO

-- entity class DataModel/Degree
IF OBJECT_ID(N'[dbo].[Degree]', N'U') IS NULL
CREATE TABLE [dbo].[Degree] (
    [DegreeID] int IDENTITY(1,1) NOT NULL,
    [GuildID] int NOT NULL,
    [DegreeTitle] nvarchar(500) NULL,
    [Description] nvarchar(max) NULL,
    [IsDeleted] bit NULL,
    [ModifiedDate] datetime NOT NULL CONSTRAINT [DF_Degree_ModifiedDate] DEFAULT (getdate()),
    [DegreeOrder] int NULL,
    CONSTRAINT [PK_Degree] PRIMARY KEY CLUSTERED ([DegreeID])
);
GO

-- no entity class: columns from the raw SQL and procedure parameters
IF OBJECT_ID(N'[dbo].[ElectronicPay]', N'U') IS NULL
CREATE TABLE [dbo].[ElectronicPay] (
    [ElectronicPayId] int IDENTITY(1,1) NOT NULL,
    [BusinessLicenseID] int NULL,
    [PersonName] nvarchar(500) NULL,
    [PaymentAmount] decimal(18, 2) NULL,
    [MobileNumber] nvarchar(50) NULL,
    [PaymentRegDate] datetime NULL,
    [PaymentRegTime] nvarchar(50) NULL,
    [SendPaymentLinkBySmsType] int NULL,
    [PaymentStatus] int NULL,
    [PaymentStatusDesc] nvarchar(max) NULL,
    [ErrorCode] nvarchar(50) NULL,
    [ErrorDesc] nvarchar(max) NULL,
    [ResponseCode] nvarchar(max) NULL,
    [Response] nvarchar(max) NULL,
    [ResponseResult] nvarchar(max) NULL,
    [TrackingNumber] nvarchar(50) NULL,
    [PaymentLinkForSms] nvarchar(max) NULL,
    [SMSID] int NULL,
    [PaymentSmsSend] int NULL,
    [transactionNumber] nvarchar(50) NULL,
    [PaymentResponseLink] nvarchar(max) NULL,
    [PaymentDate] datetime NULL,
    CONSTRAINT [PK_ElectronicPay] PRIMARY KEY CLUSTERED ([ElectronicPayId])
);
GO

-- entity class DataModel/Enroll
IF OBJECT_ID(N'[dbo].[Enroll]', N'U') IS NULL
CREATE TABLE [dbo].[Enroll] (
    [EnrolID] int IDENTITY(1,1) NOT NULL,
    [EnrolChequeDate] datetime NULL,
    [EnrolChequeSerial] nvarchar(50) NULL,
    [EnrolFromDate] datetime NULL,
    [EnrolToDate] datetime NULL,
    [EnrolAmount] decimal(18, 2) NULL,
    [EnrolRemain] decimal(18, 2) NULL,
    [EnrolSumAmount] decimal(18, 2) NULL,
    [EnrolFinished] bit NULL,
    [IsDeleted] int NULL,
    [GuildID] int NULL,
    [EnrolRegDate] datetime NULL,
    [VerificationStatusLID] int NULL,
    [AccountHeaddingsID] int NULL,
    [CostCenterId] int NULL,
    CONSTRAINT [PK_Enroll] PRIMARY KEY CLUSTERED ([EnrolID])
);
GO

-- entity class DataModel/EnrollItem
IF OBJECT_ID(N'[dbo].[EnrollItem]', N'U') IS NULL
CREATE TABLE [dbo].[EnrollItem] (
    [EnrolItemID] int IDENTITY(1,1) NOT NULL,
    [EnrolID] int NULL,
    [RegDate] datetime NULL,
    [AccountHeaddingsID] int NULL,
    [Amount] decimal(18, 2) NULL,
    [IsDeleted] int NULL,
    [EnrollDesc] nvarchar(max) NULL,
    [EnrollNumber] int NULL,
    [PersonName] nvarchar(500) NULL,
    [NationaleCode] nvarchar(50) NULL,
    [PersonType] int NULL,
    [Address] nvarchar(max) NULL,
    CONSTRAINT [PK_EnrollItem] PRIMARY KEY CLUSTERED ([EnrolItemID])
);
GO

-- entity class DataModel/FinancialGuildBalance
IF OBJECT_ID(N'[dbo].[FinancialGuildBalance]', N'U') IS NULL
CREATE TABLE [dbo].[FinancialGuildBalance] (
    [id] int IDENTITY(1,1) NOT NULL,
    [AccountHeaddingsId] int NULL,
    [AccountHeaddingsName] nvarchar(500) NULL,
    [ParentID] int NULL,
    [TotalAccountNature] int NULL,
    [debit] decimal(18, 2) NULL,
    [credit] decimal(18, 2) NULL,
    [a] int NULL,
    [GuildID] int NULL,
    CONSTRAINT [PK_FinancialGuildBalance] PRIMARY KEY CLUSTERED ([id])
);
GO

-- entity class DataModel/FinancialYear
IF OBJECT_ID(N'[dbo].[FinancialYear]', N'U') IS NULL
CREATE TABLE [dbo].[FinancialYear] (
    [FinancialID] int IDENTITY(1,1) NOT NULL,
    [FinancialName] nvarchar(500) NULL,
    [FromDate] datetime NULL,
    [ToDate] datetime NULL,
    [FinancialIsClosed] bit NULL,
    [DbName] nvarchar(500) NULL,
    [IsActive] bit NULL,
    CONSTRAINT [PK_FinancialYear] PRIMARY KEY CLUSTERED ([FinancialID])
);
GO

-- entity class DataModel/Form
IF OBJECT_ID(N'[dbo].[Forms]', N'U') IS NULL
CREATE TABLE [dbo].[Forms] (
    [FormID] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(500) NULL,
    [Description] nvarchar(max) NULL,
    [IsActive] bit NULL,
    [IsDeleted] bit NULL,
    [ViewAccess] bit NULL,
    [InsertAccess] bit NULL,
    [EditAccess] bit NULL,
    [DeleteAccess] bit NULL,
    [ActionAccess] bit NULL,
    [PrintAccess] bit NULL,
    [ExcellAccess] bit NULL,
    [SendSmsAccess] bit NULL,
    CONSTRAINT [PK_Forms] PRIMARY KEY CLUSTERED ([FormID])
);
GO

-- entity class DataModel/Guild
IF OBJECT_ID(N'[dbo].[Guilds]', N'U') IS NULL
CREATE TABLE [dbo].[Guilds] (
    [GuildID] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(500) NULL,
    [ParentID] int NULL,
    [Address] nvarchar(max) NULL,
    [PostalCode] nvarchar(50) NULL,
    [PhoneNumbers] nvarchar(50) NULL,
    [FaxNumber] nvarchar(50) NULL,
    [Description] nvarchar(max) NULL,
    [IsActive] bit NULL,
    [IsDeleted] bit NULL,
    [ModifiedDate] datetime NOT NULL CONSTRAINT [DF_Guilds_ModifiedDate] DEFAULT (getdate()),
    [UsrName] nvarchar(200) NULL,
    [UsrPassword] nvarchar(200) NULL,
    [BossName] nvarchar(500) NULL,
    [BossMobile] nvarchar(50) NULL,
    [Ip] nvarchar(50) NULL,
    [port] nvarchar(50) NULL,
    [LockSerial] nvarchar(50) NULL,
    [ConfirmUnion] int NULL,
    [UnionUniqueCode] nvarchar(50) NULL,
    [HasAccounttingCode] bit NULL,
    [CostCenterId] int NULL,
    CONSTRAINT [PK_Guilds] PRIMARY KEY CLUSTERED ([GuildID])
);
GO

-- no entity class: columns from the raw SQL and procedure parameters
IF OBJECT_ID(N'[dbo].[IncomeList]', N'U') IS NULL
CREATE TABLE [dbo].[IncomeList] (
    [IncomeListID] int IDENTITY(1,1) NOT NULL,
    [AccountHeaddingsID] int NULL,
    CONSTRAINT [PK_IncomeList] PRIMARY KEY CLUSTERED ([IncomeListID])
);
GO

-- no entity class: columns from the raw SQL and procedure parameters
IF OBJECT_ID(N'[dbo].[IranChamberAccounting]', N'U') IS NULL
CREATE TABLE [dbo].[IranChamberAccounting] (
    [IranChamberAccountingID] int IDENTITY(1,1) NOT NULL,
    [Tafsili] nvarchar(500) NULL,
    CONSTRAINT [PK_IranChamberAccounting] PRIMARY KEY CLUSTERED ([IranChamberAccountingID])
);
GO

-- no entity class: columns from the raw SQL and procedure parameters
IF OBJECT_ID(N'[dbo].[LegalAgentDetail]', N'U') IS NULL
CREATE TABLE [dbo].[LegalAgentDetail] (
    [LegalAgentDetailId] int IDENTITY(1,1) NOT NULL,
    [LegalAgentHeaderId] int NULL,
    [LegalAgentLkpId] int NULL,
    [Amount] decimal(18, 2) NULL,
    [AmountType] int NULL,
    [HasInsurence] int NULL,
    [HasTax] int NULL,
    [EffectiveBaseWage] int NULL,
    [Description] nvarchar(max) NULL,
    [IsDeleted] bit NULL,
    CONSTRAINT [PK_LegalAgentDetail] PRIMARY KEY CLUSTERED ([LegalAgentDetailId])
);
GO

-- no entity class: columns from the raw SQL and procedure parameters
IF OBJECT_ID(N'[dbo].[LegalAgentEmployee]', N'U') IS NULL
CREATE TABLE [dbo].[LegalAgentEmployee] (
    [LegalAgentEmployeeId] int IDENTITY(1,1) NOT NULL,
    [LegalAgentHeaderId] int NULL,
    [PersonId] bigint NULL,
    [IsDeleted] bit NULL,
    CONSTRAINT [PK_LegalAgentEmployee] PRIMARY KEY CLUSTERED ([LegalAgentEmployeeId])
);
GO

-- no entity class: columns from the raw SQL and procedure parameters
IF OBJECT_ID(N'[dbo].[LegalAgentHeader]', N'U') IS NULL
CREATE TABLE [dbo].[LegalAgentHeader] (
    [LegalAgentHeaderId] int IDENTITY(1,1) NOT NULL,
    [LegalAgentName] nvarchar(500) NULL,
    [CalcWageLkpType] int NULL,
    [BaseDailyWage] decimal(18, 2) NULL,
    [WorkDayInWeek] int NULL,
    [DailyWage] decimal(18, 2) NULL,
    [OverTimeWork] decimal(18, 2) NULL,
    [OverTimeWorkType] int NULL,
    [OverTimeHasInsurence] int NULL,
    [AbsenceTimeWok] decimal(18, 2) NULL,
    [AbsenceTimeWokType] int NULL,
    [VacationWithoutPay] decimal(18, 2) NULL,
    [VacationWithoutPayType] int NULL,
    [InsurencePercentage] decimal(18, 2) NULL,
    [InsurenceHasTax] int NULL,
    [TaxPercentage] decimal(18, 2) NULL,
    [TaxExempt] decimal(18, 2) NULL,
    [MontHourWork] int NULL,
    [DayHourWork] decimal(18, 2) NULL,
    [BaseHourWage] decimal(18, 2) NULL,
    [IsBaseHourWage] int NULL,
    [ObligationHour] int NULL,
    [IsObligationHour] int NULL,
    [IsDeleted] bit NULL,
    [ModifiedDate] datetime NULL CONSTRAINT [DF_LegalAgentHeader_ModifiedDate] DEFAULT (getdate()),
    CONSTRAINT [PK_LegalAgentHeader] PRIMARY KEY CLUSTERED ([LegalAgentHeaderId])
);
GO

-- entity class DataModel/LinkBusinessToAccount
IF OBJECT_ID(N'[dbo].[LinkBusinessToAccount]', N'U') IS NULL
CREATE TABLE [dbo].[LinkBusinessToAccount] (
    [LinkBusinessToAccountID] int IDENTITY(1,1) NOT NULL,
    [BusinessLicenseID] int NULL,
    [AccountHeaddingsID] int NULL,
    CONSTRAINT [PK_LinkBusinessToAccount] PRIMARY KEY CLUSTERED ([LinkBusinessToAccountID])
);
GO

-- entity class DataModel/Lookup
IF OBJECT_ID(N'[dbo].[Lookup]', N'U') IS NULL
CREATE TABLE [dbo].[Lookup] (
    [LookupID] int IDENTITY(1,1) NOT NULL,
    [GuildID] int NULL,
    [LookupType] int NOT NULL,
    [LookupName] nvarchar(200) NULL,
    [LookupValue] nvarchar(2000) NULL,
    [Description] nvarchar(max) NULL,
    [IsDeleted] bit NULL,
    [ModifiedDate] datetime NOT NULL CONSTRAINT [DF_Lookup_ModifiedDate] DEFAULT (getdate()),
    CONSTRAINT [PK_Lookup] PRIMARY KEY CLUSTERED ([LookupID])
);
GO

-- no entity class: columns from the raw SQL and procedure parameters
IF OBJECT_ID(N'[dbo].[MatchingAccountHeaddings]', N'U') IS NULL
CREATE TABLE [dbo].[MatchingAccountHeaddings] (
    [MatchingAccountHeaddingsID] int IDENTITY(1,1) NOT NULL,
    [AccountHeaddingsID] int NULL,
    [LookUpID] int NULL,
    [IsDeleted] bit NULL,
    [SharePlan] bit NULL,
    CONSTRAINT [PK_MatchingAccountHeaddings] PRIMARY KEY CLUSTERED ([MatchingAccountHeaddingsID])
);
GO

-- no entity class: columns from the raw SQL and procedure parameters
IF OBJECT_ID(N'[dbo].[MatchingIranChamberAccounting]', N'U') IS NULL
CREATE TABLE [dbo].[MatchingIranChamberAccounting] (
    [MatchingIranChamberAccountingID] int IDENTITY(1,1) NOT NULL,
    [IranChamberAccountingID] int NULL,
    [AccountHeaddingsID] int NULL,
    [IsDeleted] bit NULL,
    CONSTRAINT [PK_MatchingIranChamberAccounting] PRIMARY KEY CLUSTERED ([MatchingIranChamberAccountingID])
);
GO

-- entity class DataModel/MembershipDebt
IF OBJECT_ID(N'[dbo].[MembershipDebt]', N'U') IS NULL
CREATE TABLE [dbo].[MembershipDebt] (
    [MembershipDebtID] int IDENTITY(1,1) NOT NULL,
    [GuildID] int NOT NULL,
    [BusinessLicenseID] int NOT NULL,
    [MembershipFeeID] int NOT NULL,
    [DebtAmount] decimal(18, 2) NULL,
    [Description] nvarchar(max) NULL,
    [IsDeleted] bit NULL,
    [ModifiedDate] datetime NOT NULL CONSTRAINT [DF_MembershipDebt_ModifiedDate] DEFAULT (getdate()),
    [ModifiedBy] int NULL,
    CONSTRAINT [PK_MembershipDebt] PRIMARY KEY CLUSTERED ([MembershipDebtID])
);
GO

-- entity class DataModel/MembershipFee
IF OBJECT_ID(N'[dbo].[MembershipFee]', N'U') IS NULL
CREATE TABLE [dbo].[MembershipFee] (
    [MembershipFeeID] int IDENTITY(1,1) NOT NULL,
    [GuildID] int NOT NULL,
    [BusinessDegreeID] int NOT NULL,
    [PeriodID] int NOT NULL,
    [MembershipFee] decimal(18, 2) NOT NULL,
    [Description] nvarchar(max) NULL,
    [IsDeleted] bit NULL,
    [ModifiedDate] datetime NOT NULL CONSTRAINT [DF_MembershipFee_ModifiedDate] DEFAULT (getdate()),
    [GuildBranchID] int NULL,
    [CostCenterId] int NULL,
    CONSTRAINT [PK_MembershipFee] PRIMARY KEY CLUSTERED ([MembershipFeeID])
);
GO

-- entity class DataModel/MembershipGuildsDegreeSummary
IF OBJECT_ID(N'[dbo].[MembershipGuildsDegreeSummary]', N'U') IS NULL
CREATE TABLE [dbo].[MembershipGuildsDegreeSummary] (
    [id] int IDENTITY(1,1) NOT NULL,
    [MemberCount] bigint NULL,
    [MemberShipFee] decimal(18, 2) NULL,
    [TotalMemberShipFee] decimal(18, 2) NULL,
    [TasvieMemberCount] bigint NULL,
    [Income] decimal(18, 2) NULL,
    [Cost] decimal(18, 2) NULL,
    [GuildId] int NULL,
    CONSTRAINT [PK_MembershipGuildsDegreeSummary] PRIMARY KEY CLUSTERED ([id])
);
GO

-- entity class DataModel/MembershipPayment
IF OBJECT_ID(N'[dbo].[MembershipPayment]', N'U') IS NULL
CREATE TABLE [dbo].[MembershipPayment] (
    [MembershipPaymentID] int IDENTITY(1,1) NOT NULL,
    [GuildID] int NOT NULL,
    [BusinessLicenseID] int NULL,
    [PaymentAmount] decimal(18, 2) NOT NULL,
    [PaymentReasonLID] int NULL,
    [PaymentTypeLID] int NOT NULL,
    [ChequeID] bigint NULL,
    [BankAccountID] int NULL,
    [PaymentDate] datetime NULL,
    [PaymentNumber] nvarchar(50) NULL,
    [DiscountAmount] decimal(18, 2) NULL,
    [DiscountExplanation] nvarchar(500) NULL,
    [VerificationStatusLID] int NULL,
    [Description] nvarchar(max) NULL,
    [IsDeleted] bit NULL,
    [ModifiedDate] datetime NOT NULL CONSTRAINT [DF_MembershipPayment_ModifiedDate] DEFAULT (getdate()),
    [ModifiedBy] int NULL,
    [VerifiedBy] int NULL,
    [VoucherID] int NULL,
    [IsPercent] int NULL,
    [DiscountPercentAmount] decimal(18, 2) NULL,
    [CostAmount] decimal(18, 2) NULL,
    [CostCenterId] int NULL,
    CONSTRAINT [PK_MembershipPayment] PRIMARY KEY CLUSTERED ([MembershipPaymentID])
);
GO

-- entity class DataModel/MembershipPaymentItem
IF OBJECT_ID(N'[dbo].[MembershipPaymentItem]', N'U') IS NULL
CREATE TABLE [dbo].[MembershipPaymentItem] (
    [MembershipPaymentItemID] int IDENTITY(1,1) NOT NULL,
    [MembershipPaymentID] int NULL,
    [GuildID] int NOT NULL,
    [MembershipDebtID] int NULL,
    [PaymentAmountItem] decimal(18, 2) NOT NULL,
    [PaymentReasonLID] int NOT NULL,
    [DiscountAmount] decimal(18, 2) NOT NULL,
    [DiscountExplanation] nvarchar(500) NULL,
    [Description] nvarchar(max) NULL,
    [IsDeleted] bit NULL,
    [ModifiedDate] datetime NOT NULL CONSTRAINT [DF_MembershipPaymentItem_ModifiedDate] DEFAULT (getdate()),
    [VoucherId] int NULL,
    CONSTRAINT [PK_MembershipPaymentItem] PRIMARY KEY CLUSTERED ([MembershipPaymentItemID])
);
GO

-- entity class DataModel/MembershipPaymentMethod
IF OBJECT_ID(N'[dbo].[MembershipPaymentMethods]', N'U') IS NULL
CREATE TABLE [dbo].[MembershipPaymentMethods] (
    [MembershipPaymentMethodsId] int IDENTITY(1,1) NOT NULL,
    [PaymentTypeLID] int NULL,
    [ChequeID] bigint NULL,
    [BankAccountID] int NULL,
    [PaymentDate] datetime NULL,
    [PaymentNumber] nvarchar(50) NULL,
    [Amount] decimal(18, 2) NULL,
    [SharingPlan] bit NULL,
    [MembershipPaymentID] int NULL,
    [IsDeleted] int NULL,
    [EblaghCostAmount] decimal(18, 2) NULL,
    CONSTRAINT [PK_MembershipPaymentMethods] PRIMARY KEY CLUSTERED ([MembershipPaymentMethodsId])
);
GO

-- no entity class: columns from the raw SQL and procedure parameters
IF OBJECT_ID(N'[dbo].[MiscellaneousPayment]', N'U') IS NULL
CREATE TABLE [dbo].[MiscellaneousPayment] (
    [id] int IDENTITY(1,1) NOT NULL,
    [MembershipPaymentID] int NULL,
    [GuildID] int NULL,
    [AccountHeaddingsID] int NULL,
    [PaymentName] nvarchar(500) NULL,
    [PaymentMobile] nvarchar(50) NULL,
    [PaymentBussinessTitle] nvarchar(500) NULL,
    [ModifiedDate] datetime NULL CONSTRAINT [DF_MiscellaneousPayment_ModifiedDate] DEFAULT (getdate()),
    [Amount] decimal(18, 2) NULL,
    [UnionTeacherName] nvarchar(500) NULL,
    [UnionId] int NULL,
    [IsLearn] int NULL,
    [NationalCode] nvarchar(50) NULL,
    [IsLearnLKP] int NULL,
    [IsDeleted] bit NULL,
    CONSTRAINT [PK_MiscellaneousPayment] PRIMARY KEY CLUSTERED ([id])
);
GO

-- no entity class: columns from the raw SQL and procedure parameters
IF OBJECT_ID(N'[dbo].[MiscellaneousPaymentNumber]', N'U') IS NULL
CREATE TABLE [dbo].[MiscellaneousPaymentNumber] (
    [MiscellaneousPaymentNumberID] int IDENTITY(1,1) NOT NULL,
    [MembershipPaymentId] int NULL,
    [PaymentNumberDesc] nvarchar(max) NULL,
    CONSTRAINT [PK_MiscellaneousPaymentNumber] PRIMARY KEY CLUSTERED ([MiscellaneousPaymentNumberID])
);
GO

-- entity class DataModel/PayCheque
IF OBJECT_ID(N'[dbo].[PayCheque]', N'U') IS NULL
CREATE TABLE [dbo].[PayCheque] (
    [PayChequeID] int IDENTITY(1,1) NOT NULL,
    [GuildID] int NULL,
    [IsDeleted] bit NULL,
    [ModifiedDate] datetime NULL,
    [ModifiedBy] int NULL,
    [PayChequePassOrPay] int NULL,
    [TotalAmount] decimal(18, 2) NULL,
    [TotalDescription] nvarchar(max) NULL,
    [CostCenterId] int NULL,
    CONSTRAINT [PK_PayCheque] PRIMARY KEY CLUSTERED ([PayChequeID])
);
GO

-- entity class DataModel/PayChequeItem
IF OBJECT_ID(N'[dbo].[PayChequeItem]', N'U') IS NULL
CREATE TABLE [dbo].[PayChequeItem] (
    [PayChequeItemID] int IDENTITY(1,1) NOT NULL,
    [PayChequeID] int NULL,
    [ChequeID] int NULL,
    [AccountHeaddingsID] int NULL,
    [Amount] decimal(18, 2) NULL,
    [ModifiedDate] datetime NULL,
    [IsDeleted] bit NULL,
    [IsDirectlyBank] int NULL,
    [Description] nvarchar(max) NULL,
    [NationalCode] nvarchar(50) NULL,
    [SayadNumber] nvarchar(50) NULL,
    CONSTRAINT [PK_PayChequeItem] PRIMARY KEY CLUSTERED ([PayChequeItemID])
);
GO

-- entity class DataModel/Period
IF OBJECT_ID(N'[dbo].[Period]', N'U') IS NULL
CREATE TABLE [dbo].[Period] (
    [PeriodID] int IDENTITY(1,1) NOT NULL,
    [GuildID] int NOT NULL,
    [PeriodTitle] nvarchar(500) NULL,
    [Year] smallint NULL,
    [StartDate] datetime NOT NULL,
    [EndDate] datetime NOT NULL,
    [Description] nvarchar(max) NULL,
    [IsDeleted] bit NULL,
    [ModifiedDate] datetime NOT NULL CONSTRAINT [DF_Period_ModifiedDate] DEFAULT (getdate()),
    CONSTRAINT [PK_Period] PRIMARY KEY CLUSTERED ([PeriodID])
);
GO

-- entity class DataModel/Person
IF OBJECT_ID(N'[dbo].[Person]', N'U') IS NULL
CREATE TABLE [dbo].[Person] (
    [PersonID] bigint NOT NULL,
    [NationalCode] nvarchar(50) NULL,
    [Gender] nvarchar(50) NULL,
    [Firstname] nvarchar(500) NULL,
    [Lastname] nvarchar(500) NULL,
    [MobilePhoneNumber] nvarchar(50) NULL,
    [Description] nvarchar(max) NULL,
    [IsDeleted] bit NULL,
    [ModifiedDate] datetime NOT NULL CONSTRAINT [DF_Person_ModifiedDate] DEFAULT (getdate()),
    [IsKeeper] int NULL,
    [IsEmployee] int NULL,
    [AccountHeaddingsID] int NULL,
    [PersonBankAccount] nvarchar(500) NULL,
    CONSTRAINT [PK_Person] PRIMARY KEY CLUSTERED ([PersonID])
);
GO

-- entity class DataModel/PropertyOffice
IF OBJECT_ID(N'[dbo].[PropertyOffice]', N'U') IS NULL
CREATE TABLE [dbo].[PropertyOffice] (
    [id] int IDENTITY(1,1) NOT NULL,
    [name] nvarchar(500) NULL,
    [serial] nvarchar(50) NULL,
    [code] nvarchar(50) NULL,
    [keepDate] datetime NULL,
    [KeeperId] bigint NULL,
    [Description] nvarchar(max) NULL,
    [SenderId] int NULL,
    [VoucherNo] nvarchar(50) NULL,
    [Amount] decimal(18, 2) NULL,
    [ModifiedDate] datetime NULL,
    [ModifiedBy] int NULL,
    [IsDeleted] bit NULL,
    CONSTRAINT [PK_PropertyOffice] PRIMARY KEY CLUSTERED ([id])
);
GO

-- no entity class: columns from the raw SQL and procedure parameters
IF OBJECT_ID(N'[dbo].[ProvinceCity]', N'U') IS NULL
CREATE TABLE [dbo].[ProvinceCity] (
    [ProvinceCityID] int IDENTITY(1,1) NOT NULL,
    [ProvinceId] int NULL,
    [ProvinceName] nvarchar(500) NULL,
    [CityId] int NULL,
    [CityName] nvarchar(500) NULL,
    CONSTRAINT [PK_ProvinceCity] PRIMARY KEY CLUSTERED ([ProvinceCityID])
);
GO

-- no entity class: columns from the raw SQL and procedure parameters
IF OBJECT_ID(N'[dbo].[SalaryLegalAgentDetail]', N'U') IS NULL
CREATE TABLE [dbo].[SalaryLegalAgentDetail] (
    [SalaryLegalAgentDetailId] int IDENTITY(1,1) NOT NULL,
    [SalaryPaymentHedearId] int NULL,
    [LegalAgentLkpId] int NULL,
    [Amount] decimal(18, 2) NULL,
    [AmountType] int NULL,
    [HasInsurence] int NULL,
    [HasTax] int NULL,
    [EffectiveBaseWage] int NULL,
    [Description] nvarchar(max) NULL,
    [IsLoan] int NULL,
    [IsDeleted] bit NULL,
    CONSTRAINT [PK_SalaryLegalAgentDetail] PRIMARY KEY CLUSTERED ([SalaryLegalAgentDetailId])
);
GO

-- no entity class: columns from the raw SQL and procedure parameters
IF OBJECT_ID(N'[dbo].[SalaryPaymentDetail]', N'U') IS NULL
CREATE TABLE [dbo].[SalaryPaymentDetail] (
    [SalaryPaymentDetailId] int IDENTITY(1,1) NOT NULL,
    [SalaryPaymentHedearId] int NULL,
    [LegalAgentDetailId] int NULL,
    [SalaryLegalAgentDetailId] int NULL,
    [Amount] decimal(18, 2) NULL,
    [MainAmount] decimal(18, 2) NULL,
    [HasRatio] int NULL,
    [IsDeleted] bit NULL,
    CONSTRAINT [PK_SalaryPaymentDetail] PRIMARY KEY CLUSTERED ([SalaryPaymentDetailId])
);
GO

-- no entity class: columns from the raw SQL and procedure parameters
IF OBJECT_ID(N'[dbo].[SalaryPaymentHedear]', N'U') IS NULL
CREATE TABLE [dbo].[SalaryPaymentHedear] (
    [SalaryPaymentHedearId] int IDENTITY(1,1) NOT NULL,
    [PersonID] bigint NULL,
    [LegalAgentHeaderId] int NULL,
    [DayWorkInMonth] int NULL,
    [PersonWorkHour] int NULL,
    [PersonWorkMinute] int NULL,
    [ChildCount] int NULL,
    [VacationDay] int NULL,
    [VacationHour] int NULL,
    [VacationMinute] int NULL,
    [VacationNoPayDay] int NULL,
    [VacationNoPayHour] int NULL,
    [VacationNoPayMinute] int NULL,
    [VacationNoPayAmount] decimal(18, 2) NULL,
    [AbsentIsAutomatic] int NULL,
    [AbsentHour] int NULL,
    [AbsentMinute] int NULL,
    [AbsentAmount] decimal(18, 2) NULL,
    [OverWorkIsAutomatic] int NULL,
    [OverWorkHour] int NULL,
    [OverWorkMinute] int NULL,
    [OverWorkAmount] decimal(18, 2) NULL,
    [OverWorkHaxInsurence] int NULL,
    [DailyBaseWage] decimal(18, 2) NULL,
    [BaseMonthWage] decimal(18, 2) NULL,
    [MonthWage] decimal(18, 2) NULL,
    [AmountIncludeTax] decimal(18, 2) NULL,
    [AmountIncludeInsurence] decimal(18, 2) NULL,
    [ExtraAmount] decimal(18, 2) NULL,
    [WageYear] int NULL,
    [WageMonth] int NULL,
    [ObligationIsAutomatic] int NULL,
    [ObligationHour] int NULL,
    [ObligationMinute] int NULL,
    [InsurenceIsAutomatic] int NULL,
    [InsurencePercent] int NULL,
    [InsurenceAmount] decimal(18, 2) NULL,
    [InsurenceHasTax] int NULL,
    [InsurenceTaxExcempt] decimal(18, 2) NULL,
    [TaxIsAutomatic] int NULL,
    [TaxPercent] int NULL,
    [TaxAmount] decimal(18, 2) NULL,
    [TaxExcempt] decimal(18, 2) NULL,
    [FinalWageAmount] decimal(18, 2) NULL,
    [IdentificationVoucherId] int NULL,
    [PaymentVoucherId] int NULL,
    [SalaryPaymentDate] datetime NULL,
    [InsurenceThirtyPercent] decimal(18, 2) NULL,
    [InsurenceTwnetyThreePercent] decimal(18, 2) NULL,
    [IsDeleted] bit NULL,
    [ModifiedDate] datetime NULL CONSTRAINT [DF_SalaryPaymentHedear_ModifiedDate] DEFAULT (getdate()),
    CONSTRAINT [PK_SalaryPaymentHedear] PRIMARY KEY CLUSTERED ([SalaryPaymentHedearId])
);
GO

-- entity class DataModel/SendingSm
IF OBJECT_ID(N'[dbo].[SendingSms]', N'U') IS NULL
CREATE TABLE [dbo].[SendingSms] (
    [SMSID] int IDENTITY(1,1) NOT NULL,
    [MessageText] nvarchar(max) NULL,
    [MessageID] bigint NULL,
    [MessageStatus] bigint NULL,
    [SMSDate] datetime NULL,
    [SMSTime] time(7) NULL,
    [MobileNo] nvarchar(50) NULL,
    [ReturnvaluebyWS] bigint NULL,
    [UniqueID] bigint NULL,
    [FinancialYear_Id] int NULL,
    CONSTRAINT [PK_SendingSms] PRIMARY KEY CLUSTERED ([SMSID])
);
GO

-- entity class DataModel/SystemSetting
IF OBJECT_ID(N'[dbo].[SystemSetting]', N'U') IS NULL
CREATE TABLE [dbo].[SystemSetting] (
    [SystemSettingID] int IDENTITY(1,1) NOT NULL,
    [SystemSettingTitle] nvarchar(500) NULL,
    [SystemSettingValue] nvarchar(max) NULL,
    [SystemSettingBinaryData] varbinary(max) NULL,
    [ModifiedBy] int NULL,
    [ModifiedDate] datetime NOT NULL CONSTRAINT [DF_SystemSetting_ModifiedDate] DEFAULT (getdate()),
    CONSTRAINT [PK_SystemSetting] PRIMARY KEY CLUSTERED ([SystemSettingID])
);
GO

-- no entity class: columns from the raw SQL and procedure parameters
IF OBJECT_ID(N'[dbo].[TaxSalaryAmount]', N'U') IS NULL
CREATE TABLE [dbo].[TaxSalaryAmount] (
    [TaxSalaryAmountId] int IDENTITY(1,1) NOT NULL,
    [TaxFromAmount] decimal(18, 2) NULL,
    [TaxToAmount] decimal(18, 2) NULL,
    [TaxPercent] decimal(18, 2) NULL,
    CONSTRAINT [PK_TaxSalaryAmount] PRIMARY KEY CLUSTERED ([TaxSalaryAmountId])
);
GO

-- no entity class: columns from the raw SQL and procedure parameters
IF OBJECT_ID(N'[dbo].[TransactionPocPc]', N'U') IS NULL
CREATE TABLE [dbo].[TransactionPocPc] (
    [TransactionPocPcID] int IDENTITY(1,1) NOT NULL,
    [PosPcType] int NULL,
    [Amount] nvarchar(500) NULL,
    [ResponseCode] nvarchar(max) NULL,
    [Message] nvarchar(max) NULL,
    [CardNumber] nvarchar(50) NULL,
    [TerminalId] nvarchar(500) NULL,
    [TraceNumber] nvarchar(50) NULL,
    [TransactionDate] nvarchar(500) NULL,
    [BusinessLicenseID] int NULL,
    [IsSunccessFull] int NULL,
    [MembershipPaymentID] int NULL,
    [ModifiedDate] datetime NULL CONSTRAINT [DF_TransactionPocPc_ModifiedDate] DEFAULT (getdate()),
    CONSTRAINT [PK_TransactionPocPc] PRIMARY KEY CLUSTERED ([TransactionPocPcID])
);
GO

-- no entity class: columns from the raw SQL and procedure parameters
IF OBJECT_ID(N'[dbo].[UnionsCostIncome]', N'U') IS NULL
CREATE TABLE [dbo].[UnionsCostIncome] (
    [UnionsCostIncomeID] int IDENTITY(1,1) NOT NULL,
    [FullCode] nvarchar(50) NULL,
    [NameAccount] nvarchar(500) NULL,
    [amount] decimal(18, 2) NULL,
    [amountType] int NULL,
    [guildId] int NULL,
    CONSTRAINT [PK_UnionsCostIncome] PRIMARY KEY CLUSTERED ([UnionsCostIncomeID])
);
GO

-- entity class DataModel/UserGroup
IF OBJECT_ID(N'[dbo].[UserGroups]', N'U') IS NULL
CREATE TABLE [dbo].[UserGroups] (
    [UserGroupID] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(500) NULL,
    [IsActive] bit NULL,
    [IsDeleted] bit NULL,
    [GuildID] int NULL,
    [EnglishName] nvarchar(500) NULL,
    CONSTRAINT [PK_UserGroups] PRIMARY KEY CLUSTERED ([UserGroupID])
);
GO

-- entity class DataModel/UserGroupsForm
IF OBJECT_ID(N'[dbo].[UserGroupsForms]', N'U') IS NULL
CREATE TABLE [dbo].[UserGroupsForms] (
    [UserGroupsFormsID] int IDENTITY(1,1) NOT NULL,
    [UserOrUserGroupID] int NULL,
    [UserOrUserGroupTypeID] int NULL,
    [FormID] int NULL,
    [GuildID] int NULL,
    [IsActive] bit NULL,
    [IsDeleted] bit NULL,
    CONSTRAINT [PK_UserGroupsForms] PRIMARY KEY CLUSTERED ([UserGroupsFormsID])
);
GO

-- entity class DataModel/User
IF OBJECT_ID(N'[dbo].[Users]', N'U') IS NULL
CREATE TABLE [dbo].[Users] (
    [UserID] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(500) NULL,
    [Family] nvarchar(500) NULL,
    [NationalCode] nvarchar(50) NULL,
    [Address] nvarchar(max) NULL,
    [Tel] nvarchar(50) NULL,
    [Email] nvarchar(200) NULL,
    [Post] nvarchar(500) NULL,
    [Image] varbinary(max) NULL,
    [IsActve] bit NULL,
    [IsDeleted] bit NULL,
    [GuildID] int NULL,
    [LastActivityDateTime] nvarchar(50) NULL,
    [UserName] nvarchar(200) NULL,
    [Password] nvarchar(200) NULL,
    [AccountHeaddingsID] int NULL,
    CONSTRAINT [PK_Users] PRIMARY KEY CLUSTERED ([UserID])
);
GO

-- entity class DataModel/UsersUserGroup
IF OBJECT_ID(N'[dbo].[UsersUserGroups]', N'U') IS NULL
CREATE TABLE [dbo].[UsersUserGroups] (
    [UserUserGroupsID] int IDENTITY(1,1) NOT NULL,
    [UserID] int NULL,
    [UserGroupID] int NULL,
    [GuildID] int NULL,
    [IsActive] bit NULL,
    [IsDeleted] bit NULL,
    CONSTRAINT [PK_UsersUserGroups] PRIMARY KEY CLUSTERED ([UserUserGroupsID])
);
GO

-- entity class DataModel/VocuherAttatch
IF OBJECT_ID(N'[dbo].[VocuherAttatches]', N'U') IS NULL
CREATE TABLE [dbo].[VocuherAttatches] (
    [id] int IDENTITY(1,1) NOT NULL,
    [VoucherID] int NULL,
    [VoucherFilePath1] nvarchar(max) NULL,
    [VoucherFilePath2] nvarchar(max) NULL,
    [VoucherFilePath3] nvarchar(max) NULL,
    [VoucherFilePath4] nvarchar(max) NULL,
    [VoucherFilePath5] nvarchar(max) NULL,
    CONSTRAINT [PK_VocuherAttatches] PRIMARY KEY CLUSTERED ([id])
);
GO

-- entity class DataModel/Voucher
IF OBJECT_ID(N'[dbo].[Voucher]', N'U') IS NULL
CREATE TABLE [dbo].[Voucher] (
    [VoucherID] int IDENTITY(1,1) NOT NULL,
    [VoucherNo] int NULL,
    [GuildID] int NULL,
    [VoucherDate] datetime NULL,
    [VoucherType] int NULL,
    [BalanceStatus] bit NULL,
    [Description] nvarchar(max) NULL,
    [ModifiedBy] int NULL,
    [ModifiedDate] datetime NULL,
    [IsDeleted] bit NULL,
    [UltimateVoucher] int NULL,
    CONSTRAINT [PK_Voucher] PRIMARY KEY CLUSTERED ([VoucherID])
);
GO

-- entity class DataModel/VoucherItem
IF OBJECT_ID(N'[dbo].[VoucherItem]', N'U') IS NULL
CREATE TABLE [dbo].[VoucherItem] (
    [VoucherItemID] int IDENTITY(1,1) NOT NULL,
    [GuildID] int NULL,
    [VoucherID] int NULL,
    [AccountHeadingID] int NULL,
    [Description] nvarchar(max) NULL,
    [DebitAmount] decimal(18, 2) NULL,
    [CreditAmount] decimal(18, 2) NULL,
    [IsDeleted] bit NULL,
    [ModifiedDate] datetime NULL,
    [IsHiden] bit NULL,
    [OldVoucherItemId] int NULL,
    [HeaderId] int NULL,
    [DetailId] int NULL,
    [TBL_ID] int NULL,
    [VoucherOperationType] int NULL,
    [CostCenterID] int NULL,
    CONSTRAINT [PK_VoucherItem] PRIMARY KEY CLUSTERED ([VoucherItemID])
);
GO

-- no entity class: columns from the raw SQL and procedure parameters
IF OBJECT_ID(N'[dbo].[WebServiceLog]', N'U') IS NULL
CREATE TABLE [dbo].[WebServiceLog] (
    [WSL_ID] int IDENTITY(1,1) NOT NULL,
    [WSL_CallerFunction] nvarchar(500) NULL,
    [WSL_FunctionInput] nvarchar(max) NULL,
    [WSL_FunctionOutPut] nvarchar(max) NULL,
    [WSL_StartDate] datetime NULL,
    [WSL_StartTime] nvarchar(50) NULL,
    [WSL_EndTime] nvarchar(50) NULL,
    CONSTRAINT [PK_WebServiceLog] PRIMARY KEY CLUSTERED ([WSL_ID])
);
GO

-- no entity class: the budget items (Procedures/Budget.sql): a heading that is an income (type 1)
-- or cost (type 2) row of the budget, AmountFromVoucher 1 when its proposed amount is what the
-- vouchers posted to it
IF OBJECT_ID(N'[dbo].[MatchingBudgetAccounting]', N'U') IS NULL
CREATE TABLE [dbo].[MatchingBudgetAccounting] (
    [MatchingBudgetAccountingID] int IDENTITY(1,1) NOT NULL,
    [AccountHeaddingsID] int NULL,
    [BudgetAccountingType] int NULL,
    [AmountFromVoucher] int NULL,
    [IsDeleted] bit NULL,
    CONSTRAINT [PK_MatchingBudgetAccounting] PRIMARY KEY CLUSTERED ([MatchingBudgetAccountingID])
);
GO

-- no entity class: miscellaneous receipts and payments (Procedures/Fees.sql, PaymentDifferent
-- screens): the header, paid from bank account BankAccountID (method PaymentTypeLkpId), and its
-- voucher
IF OBJECT_ID(N'[dbo].[Payment]', N'U') IS NULL
CREATE TABLE [dbo].[Payment] (
    [PaymentId] int IDENTITY(1,1) NOT NULL,
    [PaymentDate] datetime NULL,
    [TotalAmount] decimal(18, 2) NULL,
    [BankAccountID] int NULL,
    [PaymentTypeLkpId] int NULL,
    [PaymentNumber] nvarchar(50) NULL,
    [PayTo] nvarchar(500) NULL,
    [ForWhat] nvarchar(500) NULL,
    [Description] nvarchar(max) NULL,
    [IsDeleted] int NULL,
    [VoucherId] int NULL,
    [CostCenterId] int NULL,
    [ModifiedDate] datetime NULL CONSTRAINT [DF_Payment_ModifiedDate] DEFAULT (getdate()),
    CONSTRAINT [PK_Payment] PRIMARY KEY CLUSTERED ([PaymentId])
);
GO

-- no entity class: the lines of a miscellaneous payment (the headings it is paid for)
IF OBJECT_ID(N'[dbo].[PaymentItem]', N'U') IS NULL
CREATE TABLE [dbo].[PaymentItem] (
    [PaymentItemId] int IDENTITY(1,1) NOT NULL,
    [PaymentId] int NULL,
    [AccountHeadingID] int NULL,
    [Amount] decimal(18, 2) NULL,
    [Description] nvarchar(max) NULL,
    [IsDeleted] int NULL,
    [PersonName] nvarchar(500) NULL,
    [NationaleCode] nvarchar(50) NULL,
    [PersonType] int NULL,
    [Address] nvarchar(max) NULL,
    CONSTRAINT [PK_PaymentItem] PRIMARY KEY CLUSTERED ([PaymentItemId])
);
GO
