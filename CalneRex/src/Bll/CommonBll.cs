/*
 * Holds the program's shared state as static members of one class: settings, the signed-in user,
 * guild and financial year, lookup type ids, hardware lock data, Persian message strings, keyboard
 * shortcuts, and small enums for actions, message boxes and cheque operations. Nothing here loads
 * values. Members without initializers keep their type defaults (null, 0, false) until other code
 * assigns them, so an early zero or null usually means the value has not been loaded yet. Because
 * every member is static and most are settable, a value written by one form or thread is seen by
 * all others, and this class does no locking of its own. Its one method forwards a grid
 * double-click to a button and then puts the current row back on the clicked index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Drawing;
using CalneRex.DataModel;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using System.Windows.Forms;

namespace CalneRex.Bll
{
    /// <summary>
    /// Has no instance members, so it is used only through the type name; the nested enums and
    /// static classes give named codes to values that are otherwise plain ints.
    /// </summary>
    public class CommonBll
    {
        #region Enum & Property
        
        /// <summary>
        /// A public mutable field, so any code can replace the base address at run time; no member
        /// of this class reads it.
        /// </summary>
        public static string WelnotixDomain = "https://pejvakproduct.example/";

        /// <summary>
        /// No initializer, so this is null until a permission load assigns it; iterating it before
        /// then throws.
        /// </summary>
        public static List<spLoadPermissions_Result> AllPermissionsList;

        /// <summary>
        /// Each starts as null, which is the only sign that no thread was ever stored, so check for
        /// null before using IsAlive or Join. Being static, there is one reference of each kind for
        /// the whole process, and storing a new thread drops the handle to the previous one.
        /// </summary>
        public static Thread ThrCheckStatus = null;
        public static Thread ThrGetBackUp = null;
        public static Thread ThrpaymentLink = null;

        /// <summary>
        /// Defaults to false, so until a connectivity check assigns it the program reads as
        /// offline.
        /// </summary>
        public static bool IsInternetConnected;
        public static string UpdateSoftwareVersion;
        /// <summary>
        /// Both counts are 0 until the lock data is read, so a zero here cannot be told apart from
        /// a value that was never loaded.
        /// </summary>
        public static int LockExpireDaysCount;
        public static int LockUsedDaysCount;
        /// <summary>
        /// Null until assigned; the three tables are held separately, one per heading level named
        /// in the field, so each needs its own null check.
        /// </summary>
        public static DataTable DtAccountHeaddingsMain;
        public static DataTable DtAccountHeaddingsCertain;
        public static DataTable DtAccountHeaddingsDetail;
        /// <summary>
        /// Null until assigned; holding it in a static field keeps the Mutex object reachable for
        /// as long as the process runs.
        /// </summary>
        public static Mutex Mutex;
        public static string WorkingPath;
        public static string InstanceName;
        public static string ConnectServer;
        public static string BackUpPath;
        /// <summary>
        /// The only collection here that is created eagerly, so it is empty rather than null at
        /// start; each entry is a string array whose length nothing here fixes.
        /// </summary>
        public static List<string[]> ExpireLockList = new List<string[]>();

        /// <summary>
        /// Starts false. The label in the next property has a default, so forms can show it before
        /// the cost-center settings are loaded.
        /// </summary>
        public static bool HasCostCenter { get; set; } = false;
        public static string CostCenterTitle { get; set; } = "اتحادیه :";
        /// <summary>
        /// An int rather than a bool, and 0 by default.
        /// </summary>
        public static int ExcellIsRunning { get; set; }

        public static int CostCenterCount { get; set; }
        public static string NewDataBaseName { get; set; }
        public static string PreviousDataBaseName { get; set; }
        public static int NotesRemeberDays { get; set; }
        public static int NotesRemeber { get; set; }
        public static string ServerUrl { get; set; }
        public static string HardwareLockSerial = "";
        /// <summary>
        /// The four byte arrays are null until assigned and are kept apart from the Image
        /// properties further down; nothing here converts one form into the other.
        /// </summary>
        public static byte[] BinaryValueAccountantName { get; set; }
        public static byte[] BinaryValueGuildBossName { get; set; }
        public static byte[] BinaryValueTreasurerName { get; set; }
        public static byte[] BinaryValueLogoImage { get; set; }

        /// <summary>
        /// None of these has an initializer, so each status id is 0 until the lookup table is read,
        /// and comparisons against them mean nothing before that load.
        /// </summary>
        public static int LookUpPayStatusInt { get; set; }
        public static int LookUpRecievedStatusInt { get; set; }
        public static int ExitStatusInt { get; set; }
        public static int LookUpNotPassedStatusInt { get; set; }
        public static int LookUpRevokeStatusInt { get; set; }
        public static int LookUpPassStatusInt { get; set; }
        public static int LookUpConfirmationOkInt { get; set; }
        public static int LookUpConfirmationRejectInt { get; set; }
        public static int LookUpConfirmationExpectInt { get; set; }
        public static int LookUpConfirmationTempDocumentInt { get; set; }

        //Property Lookup
        public static int InstituteCount = 0;
        /// <summary>
        /// Lookup type ids run 1 to 10 and 12 to 18 here. The missing 11 is LookUpTypeFinancialYear
        /// further down, so the two groups together cover 1 through 18 once each.
        /// </summary>
        public static int LKP_PaymentMethod { get; } = 1;
        public static int LKP_Income { get; } = 2; //درآمد ها پرداخت
        public static int LKP_Cost { get; } = 3; //هزینه ها
        public static int LKP_Deptor { get; } = 4; //بدهکاران
        public static int LKP_Creditor { get; } = 5; //بستانکاران
        public static int LKP_Confirmation { get; } = 6;//تایید سند
        public static int LKP_ChequeStatus { get; } = 7;//وضعیت چک
        public static int LKP_Revocation { get; } = 8;//ابطال سند
        public static int LKP_DocumentDescription { get; } = 9;//شرح سند
        public static int LKP_HesabType { get; } = 10;//کد حساب بانکی
        public static int LKP_LearnType { get; } = 12;//شیوه اموزش
        public static int LKP_VoucherDesc { get; } = 13;//شرح سند ها
        public static int LKP_PaymentType { get; } = 14;//نحوه پرداخت
        /// <summary>
        /// From here on the lookup ids have setters, so unlike the get-only ids above they can be
        /// reassigned at run time.
        /// </summary>
        public static int LKP_ADDITIONS { get; set; } = 15;//افزودنی ها
        public static int LKP_DEDUNCTIONS { get; set; } = 16;//کسورات
        public static int LKP_ACCOUNTING { get; set; } = 17;//حسابداری
        public static int LKP_CalculateSalaryType { get; set; } = 18;//نحوه حاسبه حقوق

        public static int ElectronicExpireTime { get; set; } = 3;
        /// <summary>
        /// The time of day is kept as "HH:mm" text and the period as text too, with "0" as the
        /// period's default, so readers must parse both.
        /// </summary>
        public static string PaymentStatusStartTime { get; set; } = "10:00";
        public static string PaymentStatusPeriodTime { get; set; } = "0";
        /// <summary>
        /// These three switches are ints that start at 0 rather than bools.
        /// </summary>
        public static int MembershipPaymentMethodByCsv { get; set; } = 0;
        public static int UseAggregationVoucherPayment { get; set; } = 0;
        public static int CanDeleteFinancialYear { get; set; } = 0;

        /// <summary>
        /// Defaults to a web service address on the local machine ending in a slash, so a relative
        /// method path can be appended directly.
        /// </summary>
        public static string WsUrl { get; set; } = "http://localhost/LorlavoWebService/";
        public static string ErrorCountUnionLock { get; } = "تعداد مجاز تعریف اتحادیه به پایان رسیده است";
        public static string ErrorAccessOperation { get; } = "شما مجوز انجام این عملیات را ندارید";
        
        //Setting
        public static string MainTitle { get; set; } = "نرم افزار جامع حسابداری ";
        /// <summary>
        /// Host and port sit in one string, defaulting to the local machine on port 80; a caller
        /// that needs them separately must split on the colon.
        /// </summary>
        public static string ServerIp { get; set; } = "127.0.0.1:80";
        public static int DefaultIdRecieveAmount { get; set; }
        public static int DefaultEblaghCostId { get; set; }
        public static bool CalculateEblaghCostType { get; set; }
        public static int DateNotInPrint { get; set; }

        /// <summary>
        /// Identity of the signed-in user and the guild. These are 0 or null until set and are
        /// shared by every form.
        /// </summary>
        public static int CurrentUserId { get; set; }
        public static string CurrentUserName { get; set; }
        public static int GuildId { get; set; }
        public static int GuildIdInUnion { get; set; }
        public static string GuildName { get; set; }

        public static string BossNameInBudget { get; set; }
        public static string BossMobileInBudget { get; set; }
        public static string TreasurerNameInBudget { get; set; }
        public static string TreasurerMobileInBudget { get; set; }
        public static string GuildBossTitle { get; set; }
        public static string TreasurerTitle { get; set; }
        public static string AccountantTitle { get; set; }
        public static int UseOldWayInAccountHeading { get; set; }
        public static string LearninPercentInBudget { get; set; }
        public static string CostPercentInBudget { get; set; }
        public static bool UseDirectAmountInCostForBudget { get; set; }
        public static int ShowTicketInDesktop { get; set; }
        public static string ExchanegKey { get; set; }
        public static string ProvinceCode { get; set; }
        public static string CityCode { get; set; }
        public static string SyrovelSiteUnionId { get; set; }
        public static int SyrovelSiteSendDataDays { get; set; }
        public static int SendDataDefferDays { get; set; }
        public static int SendReportToSyrovelSite { get; set; } = 0;
        public static bool SuccessfulSendDataToSyrovelSite { get; set; }

        /// <summary>
        /// Nullable, so null marks that no send time has been recorded yet, which is distinct from
        /// any real date.
        /// </summary>
        public static DateTime? LastTimeSendDataToSyrovelSite { get; set; }

        /// <summary>
        /// These lock flags start false until the lock and database data are read.
        /// </summary>
        public static bool IsSystemClient { get; set; }
        public static bool IsLockUnion { get; set; }
        public static string ActivationCodeInDb { get; set; }
        /// <summary>
        /// A long, unlike the other counts here, and 0 until the lock is read.
        /// </summary>
        public static long UnionCountInLock { get; set; }
        public static bool UnionLockIsServer { get; set; }
        public static string AccountantName { get; set; }
        public static string TreasurerName { get; set; }
        public static string GuildBossName { get; set; }
        public static string SoftwareSubtitle { get; set; }
        public static int LedgerPrintRowCount { get; set; }
        public static int JournalPrintRowCount { get; set; }
        public static int AccountingBookRowsCount { get; set; }
        public static int DetailedBookPrintRowCount { get; set; }
        public static int BackUpPriodTime { get; set; }
        public static int AutomaticBackUp { get; set; }
        public static int GuildHasDateLisence { get; set; }
        public static int CheckInternetConnection { get; set; }
        public static int ViewOtherIncomeRegister { get; set; }
        public static int ChequeImagePrint { get; set; }

        /// <summary>
        /// Null until assigned. Each is one Image object shared across the program, so disposing it
        /// from any form affects every other reader.
        /// </summary>
        public static Image Logo { get; set; }
        public static Image AccountingSignImage { get; set; }
        public static Image TreasurerSignImage { get; set; }
        public static Image GuildBossSignImage { get; set; }
        public static string BossTitle { get; set; }
        public static string ClosingAcount { get; set; }
        public static string OpenAcount { get; set; }

        /// <summary>
        /// Account heading ids are stored as strings, while the account ids in the Account Set
        /// group below are ints, so values from the two groups cannot be compared without
        /// conversion.
        /// </summary>
        public static string RecieveAccountHeadingId { get; set; }
        public static string PayAccountHeadingId { get; set; }

        public static string TankhahAccountHeadingId { get; set; }
        public static string GuildCurrentAccountHeadingId { get; set; }
        public static string GuildDebtAccountHeadingId { get; set; }
        public static string GuildCreditAccountHeadingId { get; set; }
        public static string UnionPercentAccountHeadingId { get; set; }
        public static string IranUnionPercentAccountHeadingId { get; set; }
        public static string UnionTwentyPercentAccountHeadingId { get; set; }
        public static string LearnAccountHeadingId { get; set; }
        public static string SaleAccountHeadingId { get; set; }

        //Account Set
        public static int DefaultCereditSalaryAccountId { get; set; }
        /// <summary>
        /// These salary account ids, like DefaultCereditSalaryAccountId above, default to 0. The
        /// messages CereditSalaryError through TaxCostError further down pair with them by name.
        /// </summary>
        public static int InsurenceCreditAccountId { get; set; }
        public static int InsurenceCostAccountId { get; set; }
        public static int BaseWageCostAccountId { get; set; }
        public static int OverWorkCostAccountId { get; set; }
        public static int TaxCostAccountId { get; set; }
        // The share of the insurance that is exempt from salary tax, Up/Down: two sevenths.
        public static int ExcemptInsurenceUpNumber { get; set; } = 2;
        /// <summary>
        /// Two ints instead of a fraction keep the ratio exact in whole numbers. With the defaults,
        /// an insurance amount of 700 has an exempt share of 700 × 2 / 7 = 200. Both are settable,
        /// so a settings load can change the ratio.
        /// </summary>
        public static int ExcemptInsurenceDownNumber { get; set; } = 7;
        /// <summary>
        /// Settable; 220 is only the starting value.
        /// </summary>
        public static int HourMonthWork { get; set; } = 220;
        /// <summary>
        /// Defaults to 0; IdentitySalaryVoucherError further down is the message named for this
        /// setting.
        /// </summary>
        public static int IdentitySalaryVoucherType { get; set; } = 0;

        //Link Setting
        public static string Token { get; set; } = "";
        /// <summary>
        /// These link strings and Token start as empty text rather than null, so string methods
        /// called on them do not throw before settings arrive.
        /// </summary>
        public static string login_url { get; set; } = "";
        public static string tickets_link { get; set; } = "";
        public static string wait_for_response_tickets_link { get; set; } = "";
        public static string responsed_tickets_link { get; set; } = "";

        //Financial Setting
        
        public static int FinancialActiveId { get; set; }
        public static bool FinancialIsClosed { get; set; }
        /// <summary>
        /// Before assignment both dates hold DateTime.MinValue, the default of a non-nullable
        /// DateTime. A from-to check against them therefore rejects every later date until the
        /// financial year is loaded.
        /// </summary>
        public static DateTime FinancialFromDate { get; set; }
        public static DateTime FinancialToDate { get; set; }
        public static string FinancialYearName { get; set; }
        public static string FinancialDbName { get; set; }
        public static string EnglishUnionDbName { get; set; }
        public static bool DatabaseIsLastFinancialYear { get; set; }
        /// <summary>
        /// These four switches start false and are settable.
        /// </summary>
        public static bool CreateVouchersInCloseFinancialYear { get; set; } = false;
        public static bool CreateNewDbForFinancialYearNoVoucher { get; set; } = false;
        public static bool CloseFinancialYearWithOutVoucher { get; set; } = false;
        public static bool NoAggregationEnrollItemVoucher { get; set; } = false;


        //Setting
        public static string SmsNumber { get; set; }
        public static string SmsUserName { get; set; }
        public static string SmsPassword { get; set; }
        public static string Smswsid { get; set; }
        public static string ClosingNumbers { get; set; }
        public static string OpenningNumbers { get; set; }
        public static int ChequeIssueDateDays { get; set; }
        public static int ChequeIssueDate { get; set; }
        /// <summary>
        /// Print header text and margins are kept separately for A4 and A5 pages; each margin is 0
        /// until settings are read.
        /// </summary>
        public static string HeaderPrintA4 { get; set; }
        public static string HeaderPrintA5 { get; set; }
        public static int TopMarginA4 { get; set; }
        public static int TopMarginA5 { get; set; }
        public static int BottomMarginA4 { get; set; }
        public static int BottomMarginA5 { get; set; }
        public static int LeftMarginA4 { get; set; }
        public static int LeftMarginA5 { get; set; }
        public static int RightMarginA4 { get; set; }
        public static int RightMarginA5 { get; set; }

        //پی پی سی 
        public static string PosPcSamanKishIpAddress { get; set; }
        /// <summary>
        /// POS device connection values are all strings, ports included, so callers must convert a
        /// port to a number themselves.
        /// </summary>
        public static string PosPcbehPardakhtPort { get; set; }
        public static string PosPcAsanPardakhtPort { get; set; }
        public static string PosPcAsanPardakhtIpAddress { get; set; }
        public static string PosPcParsianPardakhtIpAddress { get; set; }
        public static string PosPcParsianPardakhtPort { get; set; }
        public static string PrintSignsInLastpage { get; set; }
        /// <summary>
        /// The default template uses the named holes {member}, {code}, {sign}, {address}, {year},
        /// {union}, {amount} and {date}. string.Format throws on non-numeric holes, so each one
        /// must be filled by text replacement. Because the property is settable, a saved template
        /// can replace this default.
        /// </summary>
        public static string WarningText { get; set; } = "جناب آقای/سرکار خانم {member}، دارنده پروانه کسب به شناسه {code} ({sign}) به نشانی {address}: حق عضویت سال های {year} شما به {union} به مبلغ {amount} ریال پرداخت نشده است. خواهشمند است در اسرع وقت نسبت به پرداخت آن اقدام فرمایید. {date}";
        public static string SmsMainText { get; set; }
        public static string SmsSelectedText { get; set; }
        /// <summary>
        /// Switches kept as text with "0" as the default, so they must be compared as strings or
        /// parsed before use as numbers.
        /// </summary>
        public static string ShowFileNumber { get; set; } = "0";
        public static string IdPayTokenKey { get; set; }
        public static string IdPayBankAcountId { get; set; }
        public static string SendPaymentLinkByOwnPanel { get; set; } = "0";
        public static string SendPaymentLinkMainText { get; set; }
        /// <summary>
        /// The Excel column settings start null, except PayReasonExcellFile, which starts as empty
        /// text; NeedValueFromExcellSetting is the message named for unset columns.
        /// </summary>
        public static string NovinPaymentNumberExcellFile { get; set; }
        public static string PaymentNumberExcellFile { get; set; }
        public static string IdentifierExcellFile { get; set; }
        public static string NationalCodeExcellFile { get; set; }
        public static string NameExcellFile { get; set; }
        public static string LastNameExcellFile { get; set; }
        public static string DateExcellFile { get; set; }
        public static string BedehiDateExcellFile { get; set; }
        public static string AmountExcellFile { get; set; }
        public static string PayReasonExcellFile { get; set; } = "";
        public static int IsHorizontalVoucherPrint { get; set; }
        public static int CalculatePaymentType { get; set; }

        //SendSms
        public static bool SendSmsIsBusy = false;
        public static bool StatusSmsIsBusy = false;

        //Message
        public static string ErrRepeatedPeymnetNumber { get; } = "شناسه ی تراکنش تکراری می باشد.";
        public static string NeedValueFromExcellSetting { get; } = "ستون های متناظر با فایل اکسل جهت بارگزاری مشخص نشده است";
        /// <summary>
        /// Action codes 1 to 8. eSubSystem below reuses the first four by casting, so renumbering a
        /// member here changes those values too.
        /// </summary>
        public enum Actions
        {
            AcView = 1,
            AcInsert = 2,
            AcEdit = 3,
            AcDelete = 4,
            AcAction = 5,
            AcPrint = 6,
            AcExcell = 7,
            AcSms = 8
        }
        public static string ErroSubTitleInMain { get; } = "»» خطا در ارتباط با سایت";
        public static string SubTitleInMain { get; } = " نرم افزار حسابداری اصناف؛ تـولیــد شــرکت مهندسی کـامپیوتر پــژواک ";
        public static string ErrChequeStatus { get; } = "عملیات ویرایش به دلیل تغییر وضعیت چک، قابل انجام نمی باشد";
        public static string ErrChequeRepeatedNumber { get; } = "شماره چک وارد شده تکرای می باشد";
        public static string ErrConfirmationOk { get; } = "این دریافت توسط حسابدار تایید شده است و قابل ویرایش نمی باشد";
        public static string ErrNeedValue { get; } = "مقدار مورد نظر وارد نشده است";
        public static string ErrIncorrectPercent { get; } = "درصد وارده صحیح نمی باشد";
        public static string ErrIncorrectPrice { get; } = "مبلغ وارد شده صحیح نمی باشد";
        public static string ErrIncorrectValue { get; } = "بازه ی وارد شده صحیح نمی باشد";

        public static string ErrNeedFile { get; } = "فایل های مورد نظر در مسیر برنامه یافت نشد";

        public static string ErrRowValue { get; } = "ردیف بدهی برای پرداخت وجود ندارد";
        public static string ErrNoRowValue { get; } = "ردیفی برای پرداخت وجود ندارد";
        public static string ErrRepeatValue { get; } = "مقدار وارده تکراری می باشد";
        public static string ErrRepeatValueEnglish { get; } = "نام لاتین وارده تکراری می باشد";
        public static string ErrNeedDate { get; } = "تاریخ وارد نشده است";
        public static string ErrIncorrectDate { get; } = "تاریخ وارد شده، صحیح نمی باشد";
        public static string ErrConnectDb { get; } = "در ارتباط با دیتابیس خطا رخ داده است";
        public static string ErrLoadSystemSettingAccount { get; } = "سرفصل های حسابداری به درستی بارگذاری نشده ا ست";
        public static string ErrLoadUnioPercentAccount { get; } = "سرفصل حسابداری بستانکاران اتاق مشخص نشده است";
        public static string ErrLoadUnioTwnetyPercentAccount { get; } = "حساب هزینه 20 درصد اتاق مشخص نشده است";
        
        public static string ErrLoadLookUp { get; } = "مقادیر پیش فرض به درستی بارگذاری نشده است";
        public static string ErrorNoChangeChequeInfo { get; } = "اطلاعات چک تغییر نکرده است";
        public static string ErrNoSelectedEdit { get; } = "ردیفی جهت ویرایش انتخاب نشده است";
        public static string ErrNoSelectedDel { get; } = "ردیفی جهت حذف انتخاب نشده است";
        public static string Confirmation { get; } = "آیا از انجام این عملیات اطمینان دارید؟ ";
        public static string ErrDateRange { get; } = "محدوده تاریخ صحیح نمی باشد";
        public static string ErrAmountRange { get; } = "محدوده مبلغ صحیح نمی باشد";
        public static string ErrNumberRange { get; } = "محدوده وارد شده، صحیح نمی باشد";
        public static string ErrWrongPassword { get; } = "رمز عبور صحیح نیست";
        public static string ErrLoadData { get; } = "در بارگزاری اطلاعات خطا رخ داده است";
        public static string DeleteConfirmation { get; } = "آیا از انجام عملیات حذف اطمینان دارید؟";
        public static string UltimateVoucher { get; } = "سند قطعی و غیر قابل ویرایش/حذف می باشد.";
        public static string ConfirmationChangeDegree { get; } = "آیا تغییرات اعمال شده بر روی دوره (های) بعدی هم اعمال شود؟";
        public static string DeleteRowConfirmation { get; } = "با انجام این عملیات، ردیف انتخابی از دیتابیس حذف خواهد شد،آیا از انجام این عملیات اطمینان دارید؟";
        /// <summary>
        /// Built with Environment.NewLine so the notice and the question show on two lines; the
        /// other multi-line messages below are joined the same way.
        /// </summary>
        public static string DeleteConfirmationAutoVoucher { get; } = "سند به صورت اتوماتیک صادر شده است" + Environment.NewLine + "آیا از انجام عملیات حذف اطمینان دارید؟";

        public static string DoConfirmation { get; } = "آیا از انجام این عملیات اطمینان دارید؟";
        public static string EditErrorAfterConfirmation { get; } = "این ردیف توسط حسابدار تایید شده است" + Environment.NewLine + "ابتدا اقدام به لغو تایید ردیف مربوطه در کارتابل حسابدار نمایید.";
        public static string EditErrorAfterConfirmationInAccountCard { get; } = "این ردیف توسط حسابدار تایید شده است" + Environment.NewLine + "ابتدا اقدام به لغو تایید ردیف مربوطه نمایید";
        public static string DoConfirmationInEnroll { get; } = "با انجام این عملیات، تنخواه ردیف قبل بسته و غیر قابل ویرایش خواهد شد،" + Environment.NewLine + "آیا از انجام این عملیات اطمینان دارید؟";
        public static string ErrorNoSecFeatureExists { get; } = "امکان دبیرخانه بر روی قفل شما فعال نمی باشد،درصورت تمایل به فعال سازی، با پشتیبانی تماس حاصل بفرمایید.";

        public static string EnrollFinished { get; } = "این ردیف تنخواه نهایی شده است و قابل ویرایش نخواهد بود.";
        public static string ErrorFinanCialYearNotClosed = "سال مالی بسته نشده است";
        public static string ErrorDifferentBackup { get; } = "فایل پشتیبان انتخاب شده، متعلق به دیتابیس جاری نمی باشد.";
        public static string SuccessfulMessage { get; } = "عملیات با موفقیت انجام شد";
        public static string UnSuccessfulMessage { get; } = "عملیات با شکست مواجه شد";
        public static string SetSettingMesage { get; } = "آیا مایل به تنظیم می باشید؟";
        public static string CantDeleteInUse { get; } = "به دلیل استفاده از این پارامتر، امکان حذف وجود ندارد";
        public static string CantDeleteDefaultValue { get; } = "امکان ویرایش/حذف مقادیر پیش فرض سیستم وجود ندارد";
        public static string ErrClosedDb { get; } = "به دلیل بسته شدن سال مالی امکان هیچ تغییری وجود ندارد";
        public static string ErrClosedDbDate { get; } = "تاریخ انتخاب شده، خارج از محدوده ی سال مالی می باشد";
        public static string ErrSystemIsClient { get; } = "فقط سیستم سرور می تواند، سال مالی جدید ایجاد کند";
        public static string ErrChangeChequeStatus { get; } = "عملیات تغییر وضعیت چک با شکست موااجه شد";
        public static string ErrVoucherDate { get; } = "سندی با تاریخ جلوتر ثبت شده است";
        public static string ErrVoucherEditUltimate { get; } = "سند قطعی بوده و قابل ویرایش نمی باشد";

        public static string ErrVoucherUltimate { get; } = "سندی با تاریخ بزرگتر، قطعی شده است";
        public static string ErrAutoVoucher { get; } = "سند اتوماتیک بوده و قابل ویرایش نمی باشد";
        public static string EditAutoVoucher { get; } = "این سند اتوماتیک صادر شده است، آیا از انجام این عملیات اطمینان دارید؟";
        public static string ErrSerialNotFound { get; } = "سریال مورد نظر یافت نشد";
        public static string ErrAccountNotFound { get; } = "حساب مورد نظر یافت نشد";
        public static string ErrNotSelectRow { get; } = "هیچ ردیفی انتخاب نشده است";
        public static string ErrSerialAutomatic { get; } = "به دلیل صدور اتوماتیک این چک، انجام عملیات های مربوط به این چک بایستی از طریق دفتر چک انجام شود";
        public static string ErrChequeNotOk { get; } = "شماره سریال وارده، تایید نشده است";
        public static string ErrExcellLoadAndSaved { get; } = "در ذخیره فایل اکسل خطایی رخ داده است،احتمالا ردیف های فایل ورودی، صحیح نمی باشند";
        public static string ErrRepeatedUniqueUnionCode { get; } = "شناسه ی اتحادیه بایستی منحصر بفرد باشد";
        public static string ErrEditOpenningVoucher { get; } = "سند افتتاحیه قابل ویرایش نمی باشد";
        public static string ErrEditClosingVoucher { get; } = "سند اختتامیه قابل ویرایش نمی باشد";
        public static string SuccessfulMessageBackUp { get; } = "عملیات پشتیبان گیری با موفقیت انجام شد";
        public static string UnSuccessfulMessageBackUp { get; } = "عملیات پشتیبان گیری با شکست مواجه شد";
        public static string ErrEditTotalAccounting { get; } = "گروه حساب قابل ویرایش/حذف نمی باشد";
        public static string ErrDeleteUseTotalAccounting { get; } = "به دلیل استفاده از این سرفصل در اسناد حسابداری، امکان حذف وجود ندارد";
        public static string ErrEditDefaultAccounting { get; } = "امکان ویرایش/حذف حساب های پیش فرض وجود ندارد";
        public static string ErrDeleteDefineAccounting { get; } = "به دلیل تعریف حساب برای این سطح سرفصل حسابداری، امکان حذف وجود ندارد";
        public static string ErrSaveChanges { get; } = "اطلاعات تغییر کرده است، آیا مایل به ذخیره هستید؟";
        public static string ErrSelectUserGroup { get; } = "گروه کاربری انتخاب نشده است";
        /// <summary>
        /// Contains a {0} hole that string.Format fills; shown unformatted, the braces appear in
        /// the text.
        /// </summary>
        public static string ErrSelectWrongAccountingCode { get; } = "کد انتخاب شده در سطح {0} نمی باشد";
        public static string ErrEnrollConfimation { get; } = "این تنخواه توسط حسابدار تایید شده است و قابل حذف/ویرایش نمی باشد. ";
        public static string ErrorUsedSerialCheque { get; } = "سریال چک مورد نظر آزاد نمی باشد";
        public static string ErrEditDefaultvalue { get; } = "امکان ویرایش/حذف مقادیر پیش فرض وجود ندارد";
        public static string ErrorExcellIsRunning { get; } = "نرم افزار اکسل اجرا می باشد،" + Environment.NewLine + "آیا تایید می نمایید، اکسل به صورت خودکار بسته شود؟";
        public static string ErrorExcellInstall { get; } = "اکسل نصب نمی باشد.";
        public static string ErrorHardWareLockNotFound { get; } = "قفل سخت افزاری یافت نشد";
        /// <summary>
        /// Part1 ends with an opening guillemet and Part2 starts with the closing one, so a serial
        /// placed between them appears quoted, followed by Part2's line break and closing sentence.
        /// </summary>
        public static string ErrorHardWareLockNotFoundInSitePart1 { get; } = "سریال « ";
        public static string ErrorHardWareLockNotFoundInSitePart2 { get; } = " » در وب سایت محصولات شرکت پژواک یافت نشد،" + Environment.NewLine + "لطفا با واحد پشتیبانی تماس حاصل فرمایید.";
        public static string ErrorHardWareLockIsNotDefine { get; } = "قفل متصل شده متعلق به هیچ اتحادیه ای نمی باشد (یا اتحادیه ی شما غیر فعال شده است).";
        public static string ErrorHardWareLockData { get; } = "دیتای قفل سخت افزاری دستکاری شده است" + Environment.NewLine + "برنامه را مجددا اجرا نموده و کد فعال سازی دریافت کنید.";
        public static string DuplicateUnionName { get; } = "مقدار وارد شده تکراری می باشد";
        public static string ErrorPropertyDelete { get; } = "اموال حذف شده قابل تغییر نمی باشد";
        public static string ForceUpdateNeeded { get; } = "بروز رسانی ارائه و امکان اجرای برنامه با نسخه ی جاری وجود ندارد.";

        public static string UnionNotExistCodeError { get; set; } = "در بارگذاری شناسه ی اتحادیه خطا رخ داده است.";
        public static string ErrorSendSms { get; } = "در ارسال کد فعال سازی خطا رخ داده است";
        public static string ErrorIncorrectActivationCode = "کد فعال سازی صحیح نمی باشد";
        public static string SunccessActivation = "فعال سازی با موفقیت انجام شد";
        public static string UnSunccessActivation = "فعال سازی با شکست انجام شد";
        public static string ErrorEditElectronicRecieveLetter = "شما مجاز به حذف نامه های دریافت شده(الکترونیکی) نمی باشید";
        public static string ErrorEditElectronicSendLetter = "شما مجاز به حذف نامه های ارسال شده(الکترونیکی) نمی باشید";

        /// <summary>
        /// Like the activation messages above it, this is a public field, so it can be reassigned
        /// at run time.
        /// </summary>
        public static string SunccessActivationClosed = "فعال سازی با موفقیت انجام شد،" + Environment.NewLine + "برنامه را مجددا اجرا نمایید.";
        public static string ErrorServerLock { get; } = "اجرای نرم افزار سرور با قفل کلاینت مجاز نمی باشد.";
        /// <summary>
        /// Ends with Environment.NewLine, so a further line can be appended after it.
        /// </summary>
        public static string ErrorServerLockInClientSystem { get; } = "اجرای نرم افزار برای اولین بار، صرفا از طریق قفل سرور امکان پذیر است." + Environment.NewLine;
        public static string RunAppAgain { get; } = "برنامه را مجددا اجرا نمایید.";
        public static string SelectedUniononsntExists { get; } = "دسترسی به این اتحادیه امکان پذیر نمی باشد." + Environment.NewLine + "دیتابیس در دسترس نمی باشد.";
        public static string SelectedUnionFinancialYearNotExists { get; } = "دسترسی به این اتحادیه امکان پذیر نمی باشد." + Environment.NewLine + "سال مالی ایجاد نشده است.";
        public static string SelectedUnionGuildIdNotExists { get; } = "دسترسی به این اتحادیه امکان پذیر نمی باشد." + Environment.NewLine + "اطلاعات این اتحادیه از اتاق دریافت نشده است.";

        public static string PocPcErrorMessage { get; } = "تنظیمات دستگاه پوز انتخابی یافت نشد";
        public static string PocPcConnectionError { get; } = "ارتباط با دستگاه پوز بانکی انتخاب شده، مقدور نمی باشد.";
        public static string PaymentNotDefine { get; set; } = "برای درجه ی انتخاب شده، حق عضویت تعریف نشده است";
        public static string PaymentNotDefineWithGuild { get; set; } = "برای درجه و رسته ی انتخابی، حق عضویت تعریف نشده است";
        public static string IdentitySalaryVoucherError { get; set; } = "روش صدور سند شناسایی مشخص نشده است";
        public static string CereditSalaryError { get; set; } = "حساب حقوق پرداختنی مشخص نشده است";
        public static string InsurenceCreditError { get; set; } = "حساب بستانکاران تامین اجتماعی مشخص نشده است";
        public static string InsurenceCostError { get; set; } = "حساب هزینه ی بیمه مشخص نشده است";
        public static string BaseWageCostError { get; set; } = "حساب هزینه ی حقوق مشخص نشده است";
        public static string OverWorkCostError { get; set; } = "حساب هزینه ی اضافه کاری مشخص نشده است";
        public static string TaxCostError { get; set; } = "حساب هزینه ی مالیات مشخص نشده است";
        public static string PersonPayedSalaryError { get; set; } = "به دلیل پرداخت حقوق برای شخص، امکان حذف وجود ندارد";
        public static string OpenCloseFinancialYearError { get; } = "به دلیل باز بودن همزمان  دو سال مالی، مجاز به استفاده از این امکان نمی باشید.";

        /// <summary>
        /// There is one message for each place an account code can be in use; all are get-only.
        /// </summary>
        public static string BankAccountUseError { get; } = "این کد حساب در حساب بانکی استفاده شده است";
        public static string VoucherItemUseError { get; } = "این کد حساب در اسناد مالی استفاده شده است";
        public static string BussinessVoucherUseError { get; } = "این کد حساب به به پروانه کسب انتساب داده شده است";
        public static string EnrollUseError { get; } = "برای این کد حساب تنخواه ثبت شده است";
        public static string EnrollItemUseError { get; } = "این کد حساب در حساب هزینه تنخواه استفاده شده است";
        public static string MiscellaneousUseError { get; } = "این کد حساب در دریافت متفرقه استفاده شده است";
        public static string PayChequeUseError { get; } = "این کد حساب در صدور چک استفاده شده است";
        public static string UserUseError { get; } = "این کد حساب در تعریف کاربران استفاده شده است";
        public static string SystemSettingUseError { get; } = "این کد حساب در تنظیمات سیستم استفاده شده است";
        public static string BudgetUseError { get; } = "این کد حساب در بودجه استفاده شده است";
        public static string DefaultAccUseError { get; } = "این کد حساب در حساب های پیش فرض استفاده شده است";
        public static string AgentAccUseError { get; } = "این کد حساب در تطابق حساب استفاده شده است";
        

        //Note
        public static string Warning { get; } = "هشدار";
        public static string Error { get; } = "خطا";
        public static string Attention { get; } = "توجه";
        public static string ChequeString { get; } = "چک";
        public static string ChqueStatusString { get; } = "وضعیت چك";
        public static string RecievedStatus { get; } = "دريافت شده";
        /// <summary>
        /// The two words are joined by a no-break space (U+00A0), so any text compared with
        /// PassStatus or NotPassedStatus must use the same character rather than an ordinary space.
        /// </summary>
        public static string PassStatus { get; } = "پاس\u00A0شده";
        public static string NotPassedStatus { get; } = "پاس\u00A0نشده";
        public static string ExitStatus { get; } = "خارج شده";
        public static string RevokeStatus { get; } = "باطل شده";
        public static string PayStatus { get; } = "صادر شده";
        public static string LookUpPaymentType { get; } = "نحوه پرداخت";
        public static string LookUpPaymentPay { get; } = "درآمدها";
        public static string LookUpConfirmation { get; } = "وضعیت تایید";
        public static string LookUpConfirmationOk { get; } = "تایید شده حسابداری";
        public static string LookUpConfirmationReject { get; } = "عدم تایید حسابداری";
        public static string LookUpConfirmationExpect { get; } = "منتظر تایید حسابداری";
        public static string LookUpConfirmationTempDocument { get; } = "سند موقت";
        public static string ErrGuildNoIp { get; } = "آدرس آی پی لازم برای ارتباط با اتحادیه تنظیم نشده است";
        public static string ErrServerNoIp { get; } = "آدرس آی پی لازم برای ارتباط با اتاق تنظیم نشده است";
        public static string ErrNoFinancialYearSelected { get; } = "سال مالی انتخاب نشده است";

        /// <summary>
        /// Supplies the 11 that is left out of the LKP_ lookup ids above.
        /// </summary>
        public static int LookUpTypeFinancialYear { get; } = 11;
        public static string ErrorNotSelectRows { get; } = " ردیفی انتخاب نشده است";

        public static string ErrorSmsSetting { get; } = "تنظیمات ارسال پیام، به درستی تنظیم نشده است";
        public static string ErrorpaymentSetting { get; } = "تنظیمات پرداخت الکترونیکی، به درستی تنظیم نشده است";
        public static string ErrorLetterNotDefine { get; } = "نوع نامه مشخص نشده است";
        public static string UnionNotDefine { get; set; } = "اتحادیه در اتاق تعریف نشده است";
        public static string ErrorTypeNotDefine { get; } = "نوع مورد نظر تعریف نشده است";


        #region Shortcut
        /// <summary>
        /// Keys.None as the modifier means the bare key, with no Ctrl, Alt or Shift. Each shortcut
        /// is one shared object, used by every form that registers it.
        /// </summary>
        public static RadShortcut InsertShortcut = new RadShortcut(Keys.None, Keys.Insert);
        public static RadShortcut SaveShortcut = new RadShortcut(Keys.Control, Keys.S);
        public static RadShortcut NewShortcut = new RadShortcut(Keys.Control, Keys.N);
        public static RadShortcut ExcellShortcut = new RadShortcut(Keys.Control, Keys.E);
        public static RadShortcut OnlineSearchShortcut = new RadShortcut(Keys.None, Keys.F3);
        public static RadShortcut EditShortcut = new RadShortcut(Keys.None, Keys.F4);
        /// <summary>
        /// Edit2Shortcut, OkShortcut and EqualShortcut are all bare Enter, so a form that registers
        /// more than one of them has that key bound to several actions.
        /// </summary>
        public static RadShortcut Edit2Shortcut = new RadShortcut(Keys.None, Keys.Enter);
        public static RadShortcut SendConfirmationShortcut = new RadShortcut(Keys.None, Keys.F5);
        public static RadShortcut DelShortcut = new RadShortcut(Keys.Control, Keys.Delete);
        public static RadShortcut OkShortcut = new RadShortcut(Keys.None, Keys.Enter);
        public static RadShortcut SearchShortcut = new RadShortcut(Keys.Control, Keys.F);
        public static RadShortcut CancelShortcut = new RadShortcut(Keys.None, Keys.Escape);
        public static RadShortcut PrintShortcut = new RadShortcut(Keys.Control, Keys.P);
        public static RadShortcut PreviewShortcut = new RadShortcut(Keys.None, Keys.F11);
        public static RadShortcut CalsShortcut = new RadShortcut(Keys.None, Keys.F12);
        public static RadShortcut RetailVoucherShortcut = new RadShortcut(Keys.None, Keys.F7);
        public static RadShortcut BackWardShortcut = new RadShortcut(Keys.Control, Keys.D);
        public static RadShortcut CopyShortcut = new RadShortcut(Keys.Control, Keys.C);
        /// <summary>
        /// Keypad digits and operators are bound as bare keypad keys, separate from the number-row
        /// and main keyboard keys.
        /// </summary>
        public static RadShortcut Num0Shortcut = new RadShortcut(Keys.None, Keys.NumPad0);
        public static RadShortcut Num1Shortcut = new RadShortcut(Keys.None, Keys.NumPad1);
        public static RadShortcut Num2Shortcut = new RadShortcut(Keys.None, Keys.NumPad2);
        public static RadShortcut Num3Shortcut = new RadShortcut(Keys.None, Keys.NumPad3);
        public static RadShortcut Num4Shortcut = new RadShortcut(Keys.None, Keys.NumPad4);
        public static RadShortcut Num5Shortcut = new RadShortcut(Keys.None, Keys.NumPad5);
        public static RadShortcut Num6Shortcut = new RadShortcut(Keys.None, Keys.NumPad6);
        public static RadShortcut Num7Shortcut = new RadShortcut(Keys.None, Keys.NumPad7);
        public static RadShortcut Num8Shortcut = new RadShortcut(Keys.None, Keys.NumPad8);
        public static RadShortcut Num9Shortcut = new RadShortcut(Keys.None, Keys.NumPad9);
        public static RadShortcut AddShortcut = new RadShortcut(Keys.None, Keys.Add);
        public static RadShortcut SubractShortcut = new RadShortcut(Keys.None, Keys.Subtract);
        public static RadShortcut MultipleShortcut = new RadShortcut(Keys.None, Keys.Multiply);
        public static RadShortcut DevideShortcut = new RadShortcut(Keys.None, Keys.Divide);
        public static RadShortcut EqualShortcut = new RadShortcut(Keys.None, Keys.Enter);
        /// <summary>
        /// Previous is on Ctrl+Right and Next on Ctrl+Left, which matches right-to-left Persian
        /// screens, where earlier items sit to the right.
        /// </summary>
        public static RadShortcut PreviouseShortcut = new RadShortcut(Keys.Control, Keys.Right);
        public static RadShortcut NextShortcut = new RadShortcut(Keys.Control, Keys.Left);
        public static RadShortcut FirstShortcut = new RadShortcut(Keys.Control, Keys.Home);
        public static RadShortcut LastShortcut = new RadShortcut(Keys.Control, Keys.End);
        public static RadShortcut HelpShortcut = new RadShortcut(Keys.None, Keys.F1);
        #endregion
        /// <summary>
        /// Message picture codes 1 to 4. eShowMessageBoxKind and the MessageBoxButtons class below
        /// take their values from these, so renumbering changes them as well.
        /// </summary>
        public enum MsgType
        {
            MtWarning = 1,
            MtError = 2,
            MtInformation = 3,
            MtConfirmation = 4
        }

        /// <summary>
        /// Button set codes 1 to 3. The first two members of eButtonType and the MessageBoxIcon
        /// constant are defined from them.
        /// </summary>
        public enum MsgBtnType
        {
            MbtOk = 1,
            MbtYesNo = 2,
            MbtYesNoCancel = 3
        }
        public static int ElectronicPaymentType { get; set; }
        public static string ParsianUserName { get; set; }
        public static string ParsianPassword { get; set; }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public static List<spLookupLoadByType_Result> ChequeStatus { get; set; }
        /// <summary>
        /// EtehadiePercent, OtaghPercent and IranOtaghPercent are strings, while EblaghPercent is
        /// an int, so the string ones need parsing before any arithmetic.
        /// </summary>
        public static string EtehadiePercent { get; set; }
        public static string OtaghPercent { get; set; }
        public static string IranOtaghPercent { get; set; }
        public static int EblaghPercent { get; set; }

        public static int CsvBanckAccountId { get; set; }

        public static int TashimVoucherInOzviat { get; set; }

        public static int SaveOtherCostAmountInOzviat { get; set; }

        public static int IsActiveGetFromExcell { get; set; }

        /// <summary>
        /// A public field that starts false.
        /// </summary>
        public static bool GotoSiteForActivateLock = false;

        /// <summary>
        /// Each busy flag starts false; being static, a value set by one form or thread is read by
        /// all the others.
        /// </summary>
        public static bool IsBusyCreateLink { get; set; } = false;
        public static bool IsBusyCheckPaymentStatus { get; set; } = false;
        public static bool IsBusyCallSyrovelLink { get; set; } = false;
        public static bool IsBusyCallSyrovelLinkInMainBudget { get; set; } = false;

        /// <summary>
        /// Ends with a space so text appended after it stays separated.
        /// </summary>
        public static string BalanceReportFormTitle { get; } = "گزارش تراز آزمایشی، حساب های ";

        /// <summary>
        /// A single member; its ToString() text is Tbl_MembershipPayment.
        /// </summary>
        public enum TablesName
        {
            Tbl_MembershipPayment
        }

        /// <summary>
        /// Cheque operation codes: by member name, 1 and 2 are for received cheques and 3 and 4 for
        /// paid ones.
        /// </summary>
        public enum chequeOperation
        {
            GetRecieveCheque = 1,
            PassRecieveCheque = 2,
            GetPayCheque = 3,
            PassPayCheque = 4
        }

        /// <summary>Persian months as MonthsDropDownList keys them, Farvardin = 1.</summary>
        public enum Month
        {
            Farvardin = 1,
            Ordibehsht = 2,
            Khordad = 3,
            Tir = 4,
            Mordad = 5,
            Shahrivar = 6,
            Mehr = 7,
            Aban = 8,
            Azar = 9,
            Dey = 10,
            Bahman = 11
        }

        /// <summary>Access level action ids of the advance (tankhah) forms, as in Actions.</summary>
        public enum eSubSystem
        {
            ثبت_تنخواه_جز_به_جز_مشاهده = (int)Actions.AcView,
            ثبت_تنخواه__جدید = (int)Actions.AcInsert,
            ثبت_تنخواه_ویرایش = (int)Actions.AcEdit,
            ثبت_تنخواه_حذف = (int)Actions.AcDelete
        }

        /// <summary>Negative results of the account heading insert, which rolls back below 0.</summary>
        public enum UseDbMethodResult
        {
            DuplicateCode = -2,
            DuplicateName = -3
        }

        /// <summary>TotalAccountNature column: 1 debtor, 2 creditor, 3 both.</summary>
        public enum TotalAccountNature
        {
            Deptor = 1,
            Creditor = 2,
            BothDeptorCreditor = 3
        }

        /// <summary>MsgType picture codes under the names EnrollReportForm uses.</summary>
        public enum eShowMessageBoxKind
        {
            Warning = (int)MsgType.MtWarning,
            Question = (int)MsgType.MtConfirmation
        }

        /// <summary>MsgBtnType button codes; mbCancle is the answer of the No button.</summary>
        public enum eButtonType
        {
            mbOk = (int)MsgBtnType.MbtOk,
            mbOkCancel = (int)MsgBtnType.MbtYesNo,
            /// <summary>
            /// An enum member's value must be a compile-time constant, so Common.Constant.MrNo has
            /// to be a const; changing it to a static readonly value would stop this from
            /// compiling.
            /// </summary>
            mbCancle = Common.Constant.MrNo
        }

        /// <summary>
        /// Codes CostDetailBudgetForm passes to CommonUtile.ShowMessageBox without a cast, so they
        /// are int constants, like the answer it compares with Equals.
        /// </summary>
        public static class MessageBoxButtons
        {
            public const int YesNo = (int)MsgType.MtConfirmation;
        }

        public static class MessageBoxIcon
        {
            public const int Question = (int)MsgBtnType.MbtYesNo;
        }

        public static class RDialogResult
        {
            /// <summary>
            /// The same rule holds here: a const initializer accepts only a constant expression, so
            /// MrYes must stay a const.
            /// </summary>
            public const int Yes = Common.Constant.MrYes;
        }

        /// <summary>
        /// Defaults to 0.
        /// </summary>
        public static int SmsSelectedType { get; set; } = 0;

        public static string title { get; } = "راهنمای ثبت سند افتتاحیه اتحادیه";

        public static string companyTitle { get; } = "شرکت مهندسی کامپیوتر پژواک";

        /// <summary>
        /// The worked example in the text balances. Debits are 80,000,000 + 270,000,000 +
        /// 60,000,000 + 90,000,000 = 500,000,000 rials, and credits are 50,000,000 + 100,000,000 +
        /// 350,000,000 = 500,000,000, the equal totals it states. Changing one figure needs a
        /// matching change on the other side.
        /// </summary>
        public static string maintext { get; } = "\r\n\r\nسند افتتاحیه چیست؟\r\nسند افتتاحیه، اولین سند حسابداری است که در ابتدای سال مالی جدید ثبت می\u200Cشود.\r\nاین سند، وضعیت مالی اتحادیه را در ابتدای سال نشان می\u200Cدهد و شامل موجودی صندوق، بانک، طلب\u200Cها، بدهی\u200Cها و مانده سود یا زیان سنواتی می\u200Cباشد.\r\n\r\nچه حساب\u200Cهایی در سند افتتاحیه ثبت می\u200Cشوند؟\r\nدر سند افتتاحیه فقط حساب\u200Cهایی ثبت می\u200Cشوند که مربوط به دارایی\u200Cها، بدهی\u200Cها و مانده سود یا زیان از سال قبل هستند. حساب\u200Cهای درآمد و هزینه در این سند نمی\u200Cآیند.\r\n\r\nانواع حساب\u200Cها:\r\n1.\t حساب\u200Cهای دارایی (طرف بدهکار): یعنی چیزهایی که اتحادیه دارد.\r\n   مثل:\r\n•\tصندوق (پول نقد)\r\n•\tبانک (پول در حساب بانکی)\r\n•\tحساب\u200Cهای دریافتنی از اعضا (طلب)\r\n•\tاثاثیه (مشهود مانند کامپیوتر، میز و نامشهود ماننده امتیاز تلفن، نرم افزار و غیره)\r\n\r\n2.\t حساب\u200Cهای بدهی (طرف بستانکار): یعنی پولی که اتحادیه باید پرداخت کند.\r\n   مثل:\r\n•\tبدهی های جاری (پول هایی که بایستی به افراد یا سازمانی توسط اتحادیه پرداخت شود)\r\n•\tوام\u200Cهایی که از بانک گرفته شده\u200Cاند\r\n\u2003\r\n\r\n3.  سود یا زیان سنواتی (طرف بستانکار یا بدهکار): \r\n•\tاگر در سال\u200Cهای گذشته سود داشته\u200Cاید،مانده آن به صورت 'سود سنواتی' در سمت بستانکار نوشته می\u200Cشود.\r\n•\tاگر زیان بوده، در سمت بدهکار نوشته می\u200Cشود.\r\n\r\nمثال ثبت سند افتتاحیه:\r\n\r\nفرض کنید مانده سال قبل اتحادیه به این صورت بوده:\r\n- صندوق: 80,000,000 ریال\r\n- بانک ملت: 270,000,000 ریال\r\n- حساب\u200Cهای دریافتنی از اعضا: 60,000,000 ریال\r\n- تجهیزات اداری: 90,000,000 ریال\r\n- بدهی به اداره دارایی: 50,000,000 ریال\r\n- وام دریافتی از بانک توسعه: 100,000,000 ریال\r\n- سود سنواتی: 350,000,000 ریال\r\n\r\nثبت سند به این صورت است:\r\n\r\nبدهکارها:\r\n- صندوق: 80,000,000\r\n- بانک ملت: 270,000,000\r\n- دریافتنی اعضا: 60,000,000\r\n- تجهیزات: 90,000,000\r\n\r\nبستانکارها:\r\n- بدهی به دارایی: 50,000,000\r\n- وام بانکی: 100,000,000\r\n- سود سنواتی: 350,000,000\r\n\r\nجمع بدهکار = جمع بستانکار = 500,000,000 ریال ✅\r\n\r\n";
        public static string maintext2 { get; } = "نکات مهم:\r\n\r\n•\tهمیشه جمع ستون بدهکار و بستانکار باید برابر باشد.\r\n•\tاین سند فقط یک\u200Cبار در ابتدای سال ثبت می\u200Cشود.\r\n\r\nبا رعایت این راهنما، می\u200Cتوانید به سادگی سند افتتاحیه اتحادیه را ثبت کنید.\r\n";

        #endregion


        #region Method

        /// <summary>
        /// Makes a double-click on a grid data row act like pressing the given button, then makes
        /// the same row index current again. From the event args, only the clicked row's type is
        /// used.
        /// </summary>
        public static void GridDoDoubleClick(RadGridView grid, RadButton button, GridViewCellEventArgs e)
        {
            // Only data rows pass this test, so double-clicks on header, filter or new-row rows do
            // nothing; a null grid also does nothing.
            if (grid != null && e.Row is GridViewDataRowInfo)
            {
                // The index is read before the click because the handler may reload or re-sort the
                // grid and move the current row. Example: if row 3 is current and the handler
                // rebinds the grid, row 3 is selected and made current again afterwards. When the
                // reload leaves fewer than k + 1 rows, no row is reselected.
                int k = grid.CurrentRow.Index;
                // Raises the button's Click event, and its handlers run on this UI thread before
                // the next line, so the reselection below works on the grid as the handler left
                // it.
                button.PerformClick();
                if (k < grid.Rows.Count)
                {
                    // IsSelected highlights the row, and IsCurrent moves the grid's current-row
                    // pointer to it, so keyboard navigation and the next double-click start from
                    // this row.
                    grid.Rows[k].IsSelected = true;
                    grid.Rows[k].IsCurrent = true;
                }
            }
        }

        #endregion
    }
}
