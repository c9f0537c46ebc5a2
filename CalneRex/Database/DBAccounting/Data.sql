-- Starting rows of a financial database that the program reads and cannot make itself: the
-- access-level actions (CommonBll.Actions), the forms whose rights are checked by form name
-- (CommonUtile.HavePermission; Name is the form's class name, Description its title), a system
-- administrator group holding every right on every form, the first user in it, the
-- lookups the program and the procedures find by fixed type and text or id and that no screen
-- adds, the provinces with their centre cities, the account headings named by id, and the version of the schema these scripts make (DatabaseVersion, compared with the
-- program's Constant.SoftwareVersion and raised by the updater). Every statement only adds what is
-- missing, so the script can be run again. Run it after Tables.sql, Functions.sql and
-- Procedures/*.sql.
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
SET NOCOUNT ON;
GO

SET IDENTITY_INSERT [dbo].[Actions] ON;
INSERT INTO [dbo].[Actions] ([id], [name])
SELECT a.id, a.name
FROM (VALUES (1, N'مشاهده'), (2, N'درج'), (3, N'ویرایش'), (4, N'حذف'), (5, N'عملیات'), (6, N'چاپ'), (7, N'خروجی اکسل'), (8, N'ارسال پیامک')) AS a (id, name)
WHERE NOT EXISTS (SELECT 1 FROM [dbo].[Actions] x WHERE x.id = a.id);
SET IDENTITY_INSERT [dbo].[Actions] OFF;
GO

INSERT INTO [dbo].[Forms] ([Name], [Description], [IsActive], [IsDeleted], [ViewAccess], [InsertAccess], [EditAccess], [DeleteAccess],
                           [ActionAccess], [PrintAccess], [ExcellAccess], [SendSmsAccess])
SELECT f.Name, f.Description, 1, 0, 1, 1, 1, 1, 1, 1, 1, 1
FROM (VALUES
    (N'AccountHeaddingDetailsForm', N'AccountHeaddingDetailsForm'),
    (N'AccountHeaddingsToBusinessLicenseForm', N'حساب های پروانه های کسب'),
    (N'AccountMatchingForm', N'تطابق حساب های مالی'),
    (N'AccountantCardAccountConfirmationForm', N'اطلاعات سند'),
    (N'AccountingBookForm', N'دفتر کل'),
    (N'AuditLogForm', N'گزارش عملیات کاربران'),
    (N'BackupForm', N'تهیه نسخه پشتیبان'),
    (N'BankAccountDetailsForm', N'حساب بانکی'),
    (N'BankAccountForm', N'حساب بانکی'),
    (N'BankDetailsForm', N'بانک'),
    (N'BankForm', N'بانک'),
    (N'BranchGuildForm', N'رسته ها'),
    (N'BudgetConfirmationForm', N'ثبت شماره تایید بودجه'),
    (N'BudgetCostDetailForm', N'ریز هزینه های بودجه'),
    (N'BudgetDeviationReportDetailForm', N'ریز انحراف بودجه'),
    (N'BudgetDeviationReportForm', N'گزارش انحراف بودجه'),
    (N'BudgetForm', N'بودجه سالانه'),
    (N'BudgetNewYearForm', N'سال جدید بودجه'),
    (N'BusinessLicenseDetailsForm', N'پروانه کسب'),
    (N'BusinessLicenseForm', N'پروانه کسب اعضا'),
    (N'CalculateSalaryInfoForm', N'CalculateSalaryInfoForm'),
    (N'CalculatorForm', N'ماشین حساب'),
    (N'ChangeAcccountingCodeForm', N'تغییر کد حساب'),
    (N'ChangePasswordForm', N'تغییر رمز عبور'),
    (N'ChequeBookForm', N'دفتر چک'),
    (N'ChequeConfigForm', N'قالب چاپ چک'),
    (N'ChequeForm', N'ثبت مشخصات چک'),
    (N'ChequeGroupDetailForm', N'دسته چک'),
    (N'ChequeGroupForm', N'دسته چک'),
    (N'ChequeGroupManagement', N'مدیریت برگ های دسته چک'),
    (N'ChequeHistoryForm', N'سابقه چک'),
    (N'ChequePrintForm', N'لیست چک های پرداختی'),
    (N'CostCenterForm', N'مرکز هزینه'),
    (N'CostDetailBudgetForm', N'هزینه حقوق کارمندان'),
    (N'CostDetailBudgetGuildForm', N'آزمایشی'),
    (N'DebtorsForm', N'بدهکاران'),
    (N'DefaultAccountHeaddingsForm', N'حساب های پیش فرض'),
    (N'DefaultGuildsMainInfoForm', N'اطلاعات اصلی اتحادیه'),
    (N'DefineAgentForm', N'تعریف عامل حقوقی'),
    (N'DefineInstituteClientForm', N'قفل های کلاینت'),
    (N'DefineNewInstituteForm', N'تعریف اتحادیه جدید'),
    (N'DetailEnrollForm', N'DetailEnrollForm'),
    (N'EmployeeListForm', N'انتخاب کارمند'),
    (N'EnrollAccountingBook', N'دفتر تنخواه'),
    (N'EnrollForm', N'تنخواه'),
    (N'EnrollReportForm', N'لیست تنخواه'),
    (N'ExcellColumnForm', N'عنوان ستون های فایل اکسل'),
    (N'FillCustomerInfoInSiteForm', N'ثبت اطلاعات مشتری در سایت'),
    (N'FinancialBalanceForm', N'تراز مالی'),
    (N'FinancialGuildBalanceReportForm', N'صورت وضعیت مالی'),
    (N'FinancialYearForm', N'سال مالی'),
    (N'FreePaymentReportForm', N'دریافت های متفرقه'),
    (N'GetChequeSerialForm', N'انتخاب چک'),
    (N'GraphicChartForm', N'نمودار گرافیکی درآمد و هزینه'),
    (N'GuildBudgetListForm', N'بودجه ی بسته 4'),
    (N'GuildBudgetReportForm', N'بودجه اتحادیه'),
    (N'GuildDetailsForm', N'اتحادیه'),
    (N'GuildForm', N'اتحادیه'),
    (N'IncomeListForm', N'درآمدهای مشمول سهم اتحادیه'),
    (N'LearnAccountingBookForm', N'دفتر تفصیلی آموزش'),
    (N'ListAttachedFileForm', N'فایل های پیوست'),
    (N'ListBankInPassChequeForm', N'انتخاب حساب بانکی وصول چک'),
    (N'ListFinancialYearForm', N'انتخاب سال مالی'),
    (N'ListHesabForChangeForm', N'تغییر حساب پروانه'),
    (N'LoadDetailAccountForm', N'جزئیات ریز حساب'),
    (N'LoadFromBankExcellSettingForm', N'تنظیمات  برای بخش خواندن از اکسل'),
    (N'LoadFromExcelFileForm', N'بارگذاری اطلاعات اعضا از فایل اکسل'),
    (N'LockInformationForm', N'اطلاعات قفل'),
    (N'LookUpForm', N'شرح سند حسابداری'),
    (N'MemberShipBookForm', N'دفتر حق عضویت'),
    (N'MemberShipFeeDetailsByListForm', N'مبلغ حق عضویت رسته ها'),
    (N'MemberShipFeeDetailsForm', N'اطلاعات مبلغ حق عضویت'),
    (N'MemberShipFeeForm', N'MemberShipFeeForm'),
    (N'MemberShipPaymentDetailsForm', N'دریافت حق عضویت'),
    (N'MemberShipPaymentForm', N'دریافت ها'),
    (N'MonthTradingDetailReprotForm', N'ریز گردش ماهانه حساب'),
    (N'MoreSalaryAddtionalForm', N'اضافات و کسورات بیشتر'),
    (N'NewAccountHeaddingForm', N'سرفصل حسابداری'),
    (N'NewAccountHeadingForm', N'سرفصل حسابداری'),
    (N'NotesForm', N'یادداشت'),
    (N'OfficeSealsForm', N'گردش حساب دفاتر'),
    (N'OfflineLockActivationForm', N'فعال سازی قفل'),
    (N'OperationLetterListForm', N'نامه ها و عملیات نامه'),
    (N'PayChequeForm', N'پرداخت چک'),
    (N'PayChequeReportForm', N'اسناد پرداخت چک'),
    (N'PaymentMethodForm', N'نحوه پرداخت وجه'),
    (N'PaymentOtherTypeForm', N'دریافت و پرداخت متفرقه'),
    (N'PaymentOtherTypeReportForm', N'دریافت و پرداخت های متفرقه'),
    (N'PeriodDetailsForm', N'دوره'),
    (N'PeriodForm', N'دوره ها'),
    (N'PeriodToMemberShipForm', N'انتساب دوره به عضویت اشخاص'),
    (N'PersonDetailsForm', N'اطلاعات شخص'),
    (N'PersonForm', N'اشخاص'),
    (N'PersonPhoneForm', N'دفترچه تلفن'),
    (N'PrintVoucherForm', N'چاپ اسناد'),
    (N'ProfitLessForm', N'گزارش سود و زیان'),
    (N'RecieveChequeForm', N'دریافت چک'),
    (N'RecieveCostIncomeForm', N'اتحادیه در یک نگاه'),
    (N'ReturnChequeForm', N'عودت / تعویض چک'),
    (N'SMSResultForm', N'گزارش پیامک های ارسالی'),
    (N'SalaryPaymentForm', N'محاسبه ی حقوق'),
    (N'SalaryPaymentReportForm', N'لیست حقوق'),
    (N'SalaryTaxSettingForm', N'جدول معافیت و نرخ مالیات حقوق'),
    (N'SelectAccountForBooksForm', N'انتخاب حساب'),
    (N'SelectSmsForm', N'انتخاب متن پیامک'),
    (N'SendQueueHistoryForm', N'صف ارسال نامه ها'),
    (N'SendReportsForm', N'ارسال بودجه به اتاق'),
    (N'SendSmsToGuildsForm', N'ارسال پیامک به روسای اتحادیه ها'),
    (N'ServerNameForm', N'نام سرور'),
    (N'SummeryOfMembersReportForm', N'خلاصه وضعیت بدهی اعضا'),
    (N'SystemSettingForm', N'تنظیمات سیستم'),
    (N'TaxMoreInfoForm', N'جزئیات محاسبه مالیات پلکانی'),
    (N'TwentyPercentVoucherForm', N'سند 20 درصد سهم اتحادیه'),
    (N'UpdateForm', N'بروزرسانی دیتابیس'),
    (N'UserAccessLevelForm', N'تعیین سطوح دسترسی'),
    (N'VoucherDetailsForm', N'سند حسابداری'),
    (N'VoucherForm', N'اسناد حسابداری'),
    (N'VoucherRetailForm', N'سند جزء'),
    (N'WebServiceReportForm', N'گزارش وب سرویس ها'),
    (N'WhyActivationForm', N'چرا فعال سازی')
) AS f (Name, Description)
WHERE NOT EXISTS (SELECT 1 FROM [dbo].[Forms] x WHERE x.Name = f.Name AND ISNULL(x.IsDeleted, 0) = 0);
GO

-- The system administrator group (the first group) with every action on every form.
IF NOT EXISTS (SELECT 1 FROM [dbo].[UserGroups] WHERE [Name] = N'مدیر سیستم' AND ISNULL([IsDeleted], 0) = 0)
    INSERT INTO [dbo].[UserGroups] ([Name], [IsActive], [IsDeleted], [EnglishName]) VALUES (N'مدیر سیستم', 1, 0, N'Administrator');
GO
DECLARE @GroupID int = (SELECT MIN([UserGroupID]) FROM [dbo].[UserGroups] WHERE [Name] = N'مدیر سیستم' AND ISNULL([IsDeleted], 0) = 0), @AccessTypeID int;
SELECT @AccessTypeID = [id] FROM [dbo].[AccessTypes] WHERE [accessid] = @GroupID AND [type] = 1;
IF @AccessTypeID IS NULL
BEGIN
    INSERT INTO [dbo].[AccessTypes] ([accessid], [type]) VALUES (@GroupID, 1);
    SET @AccessTypeID = SCOPE_IDENTITY();
END
INSERT INTO [dbo].[AccessLevels] ([accessTypeId], [actionId], [formId])
SELECT @AccessTypeID, a.id, f.FormID
FROM [dbo].[Forms] f CROSS JOIN [dbo].[Actions] a
WHERE ISNULL(f.IsDeleted, 0) = 0
  AND NOT EXISTS (SELECT 1 FROM [dbo].[AccessLevels] x WHERE x.accessTypeId = @AccessTypeID AND x.actionId = a.id AND x.formId = f.FormID);
GO

-- The first user (README), admin with the password admin, which the first login changes
-- (ChangePasswordForm): active, in the administrator group and in the union the first start
-- creates, the first Guilds row (GuildID 1). Password is what the login compares,
-- CommonUtile.ConvertToMd5WithSalt("admin") over Constant.Salt as the code holds it; another salt
-- gives another hash.
IF NOT EXISTS (SELECT 1 FROM [dbo].[Users] WHERE [UserName] = N'admin' AND ISNULL([IsDeleted], 0) = 0)
BEGIN
    INSERT INTO [dbo].[Users] ([Name], [Family], [IsActve], [IsDeleted], [GuildID], [UserName], [Password])
    VALUES (N'مدیر', N'سیستم', 1, 0, 1, N'admin', N'1d638dd407fa0b2612e65999d6fd368e');
    INSERT INTO [dbo].[UsersUserGroups] ([UserID], [UserGroupID], [GuildID], [IsActive], [IsDeleted])
    SELECT SCOPE_IDENTITY(), MIN([UserGroupID]), 1, 1, 0 FROM [dbo].[UserGroups] WHERE [Name] = N'مدیر سیستم' AND ISNULL([IsDeleted], 0) = 0;
END
GO

-- Lookups (CommonBll.LKP_*), LookupName the group's title. The ids are fixed where the code uses
-- them: cheque statuses 30-35 (30/31 a new received / issued cheque, 32/35 a passed / spent one),
-- the salary schemes 1001/1002 (Constant.CalculateSalaryBy*), card reader 2. Texts are as the code
-- compares them: پاس شده / پاس نشده with a no-break space (CommonBll.PassStatus), کارت‌خوان with a
-- zero-width non-joiner. Types the screens add to (9 and 13 descriptions, 11 budget years, 15/16
-- salary additions and deductions, 17 accounts to match) are left empty.
--   1 payment methods (PaymentMethodForm: چک, فیش نقدی, کارت‌خوان, واریز به کارت, اینترنتی)
--   6 confirmation statuses (CommonBll.LookUpConfirmation*)
--   7 cheque statuses (CommonBll.RecievedStatus ... PayStatus)
--  10 bank account types (BankAccountDetailsForm; a current account (جاری) may take cheque books)
--  14 ways of a miscellaneous payment (PaymentOtherTypeForm)
--  18 salary schemes (DefineAgentForm)
DECLARE @Lookups TABLE (LookupID int PRIMARY KEY, LookupType int, LookupName nvarchar(200), LookupValue nvarchar(2000));
INSERT INTO @Lookups (LookupID, LookupType, LookupName, LookupValue)
VALUES (1, 1, N'نحوه پرداخت', N'فیش نقدی'),
       (2, 1, N'نحوه پرداخت', N'کارت' + NCHAR(8204) + N'خوان'),
       (3, 1, N'نحوه پرداخت', N'چک'),
       (4, 1, N'نحوه پرداخت', N'اینترنتی'),
       (5, 1, N'نحوه پرداخت', N'واریز به کارت'),
       (20, 6, N'وضعیت تایید', N'منتظر تایید حسابداری'),
       (21, 6, N'وضعیت تایید', N'تایید شده حسابداری'),
       (22, 6, N'وضعیت تایید', N'عدم تایید حسابداری'),
       (23, 6, N'وضعیت تایید', N'سند موقت'),
       (30, 7, N'وضعیت چك', N'دریافت شده'),
       (31, 7, N'وضعیت چك', N'صادر شده'),
       (32, 7, N'وضعیت چك', N'پاس' + NCHAR(160) + N'شده'),
       (33, 7, N'وضعیت چك', N'پاس' + NCHAR(160) + N'نشده'),
       (34, 7, N'وضعیت چك', N'باطل شده'),
       (35, 7, N'وضعیت چك', N'خارج شده'),
       (40, 10, N'نوع حساب بانکی', N'جاری'),
       (41, 10, N'نوع حساب بانکی', N'سپرده کوتاه مدت'),
       (42, 10, N'نوع حساب بانکی', N'قرض الحسنه'),
       (50, 14, N'نحوه پرداخت', N'چک'),
       (51, 14, N'نحوه پرداخت', N'حواله بانکی'),
       (52, 14, N'نحوه پرداخت', N'کارت به کارت'),
       (53, 14, N'نحوه پرداخت', N'نقدی'),
       (1001, 18, N'نحوه محاسبه حقوق', N'ماهانه'),
       (1002, 18, N'نحوه محاسبه حقوق', N'ساعتی');
-- A lookup of that type with the same text (Yeh/Kaf, spaces, no-break spaces and zero-width
-- non-joiners aside) counts as there; a missing one takes its id when that id is free.
DELETE s FROM @Lookups s
WHERE EXISTS (SELECT 1 FROM [dbo].[Lookup] l
              WHERE l.LookupType = s.LookupType AND ISNULL(l.IsDeleted, 0) = 0
                AND REPLACE(REPLACE(REPLACE([dbo].[fnCorrectYeKe](l.LookupValue), N' ', N''), NCHAR(160), N''), NCHAR(8204), N'')
                  = REPLACE(REPLACE(REPLACE([dbo].[fnCorrectYeKe](s.LookupValue), N' ', N''), NCHAR(160), N''), NCHAR(8204), N''));
SET IDENTITY_INSERT [dbo].[Lookup] ON;
INSERT INTO [dbo].[Lookup] ([LookupID], [GuildID], [LookupType], [LookupName], [LookupValue], [IsDeleted], [ModifiedDate])
SELECT s.LookupID, NULL, s.LookupType, s.LookupName, s.LookupValue, 0, GETDATE()
FROM @Lookups s
WHERE NOT EXISTS (SELECT 1 FROM [dbo].[Lookup] l WHERE l.LookupID = s.LookupID);
SET IDENTITY_INSERT [dbo].[Lookup] OFF;
INSERT INTO [dbo].[Lookup] ([GuildID], [LookupType], [LookupName], [LookupValue], [IsDeleted], [ModifiedDate])
SELECT NULL, s.LookupType, s.LookupName, s.LookupValue, 0, GETDATE()
FROM @Lookups s
WHERE EXISTS (SELECT 1 FROM [dbo].[Lookup] l WHERE l.LookupID = s.LookupID AND (l.LookupType <> s.LookupType OR l.LookupValue <> s.LookupValue))
ORDER BY s.LookupID;
GO

-- The provinces of Iran, each with its centre city (a ProvinceCity row is a city with its province;
-- the centre's CityId is its province's id), which the licence screens list (BusinessLicenseForm
-- selects the first province) and the licence import finds by name.
INSERT INTO [dbo].[ProvinceCity] ([ProvinceId], [ProvinceName], [CityId], [CityName])
SELECT p.Id, p.ProvinceName, p.Id, p.CityName
FROM (VALUES
    (1, N'آذربایجان شرقی', N'تبریز'), (2, N'آذربایجان غربی', N'ارومیه'), (3, N'اردبیل', N'اردبیل'), (4, N'اصفهان', N'اصفهان'),
    (5, N'البرز', N'کرج'), (6, N'ایلام', N'ایلام'), (7, N'بوشهر', N'بوشهر'), (8, N'تهران', N'تهران'),
    (9, N'چهارمحال و بختیاری', N'شهرکرد'), (10, N'خراسان جنوبی', N'بیرجند'), (11, N'خراسان رضوی', N'مشهد'),
    (12, N'خراسان شمالی', N'بجنورد'), (13, N'خوزستان', N'اهواز'), (14, N'زنجان', N'زنجان'), (15, N'سمنان', N'سمنان'),
    (16, N'سیستان و بلوچستان', N'زاهدان'), (17, N'فارس', N'شیراز'), (18, N'قزوین', N'قزوین'), (19, N'قم', N'قم'),
    (20, N'کردستان', N'سنندج'), (21, N'کرمان', N'کرمان'), (22, N'کرمانشاه', N'کرمانشاه'), (23, N'کهگیلویه و بویراحمد', N'یاسوج'),
    (24, N'گلستان', N'گرگان'), (25, N'گیلان', N'رشت'), (26, N'لرستان', N'خرم آباد'), (27, N'مازندران', N'ساری'),
    (28, N'مرکزی', N'اراک'), (29, N'هرمزگان', N'بندرعباس'), (30, N'همدان', N'همدان'), (31, N'یزد', N'یزد')
) AS p (Id, ProvinceName, CityName)
WHERE NOT EXISTS (SELECT 1 FROM [dbo].[ProvinceCity] x WHERE x.ProvinceId = p.Id OR x.ProvinceName = p.ProvinceName);
GO

-- The headings of the chart of accounts that the code and the procedures name by id, shared by every
-- guild (GuildID 0): the income total heading 12, whose certain headings are the payment reasons
-- (AccountHeaddingBll.FillDroupDownAccountNamesList, IncomeListForm, GraphicChartForm), among them
-- the membership fee حق عضویت 31 (MemberShipPaymentBll, PaymentMethodForm), and the cost total
-- heading 13; temporary headings (TotalAccountType 2), the income creditor (nature 2) and the costs
-- debtor (1), as the profit-and-loss and chart procedures read them (Procedures/Reports.sql). Their
-- group (level 1, parent -1; 1 here, no code names its id), which no screen adds, lets the chart
-- screens show them and add headings under them. Codes: group 1 digit, total 2, certain 3.
SET IDENTITY_INSERT [dbo].[AccountHeaddings] ON;
INSERT INTO [dbo].[AccountHeaddings] ([AccountHeaddingsID], [Code], [FullCode], [Name], [AccountHeaddingTypeID], [TotalAccountType],
                                      [TotalAccountNature], [ParentID], [GuildID], [IsActive], [IsDeleted])
SELECT a.id, a.Code, a.FullCode, a.Name, a.TypeID, a.AccountType, a.Nature, a.ParentID, 0, 1, 0
FROM (VALUES (1, N'1', N'1', N'حساب های موقت', 1, NULL, NULL, -1),
             (12, N'01', N'101', N'درآمدها', 2, 2, 2, 1),
             (13, N'02', N'102', N'هزینه ها', 2, 2, 1, 1),
             (31, N'001', N'101001', N'حق عضویت', 3, 2, 2, 12)) AS a (id, Code, FullCode, Name, TypeID, AccountType, Nature, ParentID)
WHERE NOT EXISTS (SELECT 1 FROM [dbo].[AccountHeaddings] x
                  WHERE x.AccountHeaddingsID = a.id OR (x.AccountHeaddingTypeID = a.TypeID AND x.Name = a.Name AND ISNULL(x.IsDeleted, 0) = 0));
SET IDENTITY_INSERT [dbo].[AccountHeaddings] OFF;
GO

IF NOT EXISTS (SELECT 1 FROM [dbo].[SystemSetting] WHERE [SystemSettingTitle] = N'DatabaseVersion')
    INSERT INTO [dbo].[SystemSetting] ([SystemSettingTitle], [SystemSettingValue], [ModifiedBy], [ModifiedDate])
    VALUES (N'DatabaseVersion', N'7.05', 1, GETDATE());
GO
