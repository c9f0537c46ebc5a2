/*
 * Holds the application's shared codes and strings: project, voucher, account, help-topic, login,
 * download, POS and payment identifiers, plus database naming parts, message-box codes and display
 * fonts. Most members are const, so their values are compiled into each place that uses them. The
 * static readonly decimal and the two Font fields are set in the class's static initializer
 * instead. Several groups reuse the same small numbers, so a code means something only within its
 * own group. The nested enums and static classes give other names to existing constants or
 * Bll.CommonBll enum values.
 */
using System.Drawing;

namespace CalneRex.Common
{
    /// <summary>
    /// Internal, so only this assembly reads these values directly.
    /// </summary>
    internal class Constant
    {
        //--------------------------------- SUB PROJECT
        public const int SyrovelProject = 1;
        public const int SecretariatProject = 2;

        /// <summary>
        /// Static readonly rather than const, so the value is read from this class at run time, and
        /// reading it triggers the static initializer.
        /// </summary>
        public static readonly decimal IncreaseDecreaseAmount = 1000;
      
        //------------------------ CONSTANT VOUCHERS
        public const bool TemporaryDocument = true;

        //-------------------------- CHange Db Name 
        
        public const string MaindbAccountingName = "DBAccounting";
        /// <summary>
        /// MaindbAccountingName also feeds DbStandardNameExt and DbEmptyName, so changing it
        /// renames both the new-database suffix and the empty backup file.
        /// </summary>
        public const string MainUnionName = "Union";

        public const string SiteSalt = "<site-salt>";

        public const string SettingUserName = "UserName_";
        public const string SettingUserPass = "UserPass_";
        public const string SettingRemember = "Remember_";

        public const string Salt = "<salt>";

        /// <summary>
        /// FontFamily throws ArgumentException when the named font is not installed. That surfaces
        /// as TypeInitializationException on every read of this class's static fields, while const
        /// reads are unaffected. Each Font is a single shared instance.
        /// </summary>
        public static Font NumberFontName = new Font(new FontFamily("vazir fd"), 9.5F);
        public static Font HeaderFontName = new Font(new FontFamily("vazir fd"), 10F);

        //---------------------پرداخت الکترونیک
        public const string IdPayPaymentLink = "https://api.idpay.ir/v1.1/request";
        /// <summary>
        /// The status address ends in an open PaymentID query parameter, so the ID is appended to
        /// it directly.
        /// </summary>
        public const string TejaraElectrnicPaymentLink = "https://pgwservices.pec.ir/Api/IdPayment";
        public const string TejaraElectrnicPaymentStatusLink = "https://pgwservices.pec.ir/Api/IdPayment/GetOrder?PaymentID=";

        /// <summary>
        /// These payment gateway codes, 1 and 2, are separate from the PcPos device codes below,
        /// which also start at 1.
        /// </summary>
        public const int ElectronicTypeIdPay = 1;
        public const int ElectronicTypeParsianFactor = 2;


        //------------------Guilds------------------------
        public const int CalculateWithOutGuildBranch = 1;
        public const int CalculateWithGuildBranch = 2;

        /// <summary>
        /// A separate code that shares the value 2 with CalculateWithGuildBranch.
        /// </summary>
        public const int SingleIdentitySalary = 2;



        //-------------------------- LOCK MENUS------------
        public const int First = 1;
        public const int Previuose = 2;
        public const int Last = 3;
        public const int Next = 4;
        public const int SortVoucher = 1;
        public const int CombineVoucher = 2;
        public const int UltimateVoucher = 3;

        //------Select Instiute By ApplicationStart
        public const int ChooseInstituteByStartApp = 1;
        public const int ChooseInstituteInsideApp = 2;
        public const int DefineInstitute = 3;


        //-------------------------- WINDOW RESULT -------------
        public const int MrOk = 0;
        public const int MrYes = 1;
        public const int MrNo = 2;
        public const int MrCancel = 3;

        /// <summary>
        /// Account levels start at 2; this class defines no level 1.
        /// </summary>
        public const int TotalAccount = 2;
        public const int CertainAccount = 3;
        public const int DetailAccount = 4;

        public const int LorlavoMainLock = 90;
        public const int LorlavoUnionLock = 91;
 
        public const int MemberShipPaymentType = 1;
        public const int MaxLenCount = 6;
        public const int MaxLenAmount = 11;

        //--------------------------Voucher
        public const int ConfirmVoucher = 1;
        public const int ChequeOperationVoucher = 2;
        public const int EnrollVoucher = 3;
        public const int PayChequeVoucher = 4;
        public const int PassChequeVoucher = 5;
        public const int CloseFinancialYearVoucher = 6;
        public const int OpenFinancialYearVoucher = 7;
        public const int PaymentAmount = 8;

        //------------------------Voucher Info 
        public const int TblMembershipPayment = 1;
        public const int TblMembershipPaymentItem = 2;
        public const int TblMiscellaneousPayment = 3;
        public const int TblEnroll = 4;
        public const int TblEnrollItem = 5;
        public const int TblEnrollItemSum = 6;
        public const int PayCheque = 7;
        public const int PayChequeItem = 8;
        public const int CheckBookOp = 9;
        public const int TblMembershipPaymentMethods = 10;
        public const int TblPayment = 11;
        public const int TblPaymentDetail = 12;
        public const int TblSalaryPayment = 13;

        public const string UpdateSoftwareVersionPath = "Update";
        public const string UpdateManagerVersion = "1.0";
       
        public const string SoftwareVersion = "7.05";
      
        /// <summary>
        /// Begins with a backslash, so it can be appended directly to a directory path with no
        /// separator added.
        /// </summary>
        public const string BackUpFolder = "\\BackupS";
 
        public const string NewVoucherCaption = "سند جدید";
        public const string EditVoucherCaption = "ویرایش جدید";

        /// <summary>
        /// Account id types run without gaps from 100 to 118.
        /// </summary>
        public const int RecievedAccountIdType = 100;
        public const int PayAccountIdType = 101;
        public const int AtialVossolAccountIdType = 102;
        public const int CostAccountIdType = 103;
        public const int IncomeAccountIdType = 104;
        public const int AmalkardAccountIdType = 105;
        public const int ProfitThisYearAccountIdType = 106;
        public const int ProfitYearlyAccountIdType = 107;
        public const int OpenningAcountAccountIdType = 108;
        public const int ClosingAcountAccountIdType = 109;
        public const int TankhahAccountIdType = 110;
        public const int GuildCurrentAccountIdType = 111;
        public const int GuildDebtAccountIdType = 112;
        public const int GuildCreditAccountIdType = 113;
        public const int UnionPercentAccountIdType = 114;
        public const int UnionTwentyPercentAccountIdType = 115;
        public const int LearnAccountIdType = 116;
        public const int SaleAccountIdType = 117;
        public const int IranUnionPercentAccountIdType = 118;


        /// <summary>
        /// Zero is the exception status, so an int left at its default reads as
        /// BudgetStatusExceptation.
        /// </summary>
        public const int BudgetStatusExceptation = 0;
        public const int BudgetStatusOk = 1;
        public const int BudgetStatusNotOk = 2;
        //**************** Help App

        public const int HelpBankDefine = 1000;
        public const int HelpBankAccountDefine = 1001;
        public const int HelpDefineChequeGroup = 1002;
        public const int HelpBranchGuilds = 1003;
        public const int HelpPeriod = 1004;
        public const int HelpDegree = 1005;
        public const int HelpGuilds = 1006;
        public const int HelpMemberShipFee = 1007;
        public const int HelpMemberShipPaymentGroup = 1008;
        public const int HelpListFinancialYears = 1009;
        public const int HelpUserGroup = 1010;
        public const int HelpUser = 1011;
        public const int HelpAccessLevel = 1012;
        public const int HelpPerson = 1013;
        public const int HelpPhone = 1014;
        public const int HelpLoadExcel = 1015;
        public const int HelpRegistration = 1016;
        public const int HelpMembership = 1017;
        public const int HelpMemberShipPayment = 1018;
        public const int HelpOtherMemberShipPayment = 1019;
        public const int HelpMemeberShipBook = 1020;
        public const int HelpDebtors = 1021;
        public const int HelpSummaryAccount = 1022;
        public const int HelpMemberShipBookOtherReport = 1023;
        public const int HelpBaseMembersInfo = 1024;
        public const int HelpMiscellaneousPayment = 1026;
        public const int HelpPayMoney = 1027;
        public const int HelpChequePrint = 1028;
        public const int HelpAccountHeadings = 1029;
        public const int HelpAccountingCard = 1030;
        public const int HelpVoucher = 1031;
        public const int HelpCheckBook = 1032;
        public const int HelpTempDocument = 1033;
        public const int HelpChangeCode = 1034;
        public const int HelpDefaultAccount = 1035;
        public const int HelpSortVoucher = 1036;
        public const int HelpJournal = 1037;
        public const int HelpLedger = 1038;
        public const int HelpCertainBook = 1039;
        public const int HelpDetailedBook = 1040;
        public const int HelpBalance = 1041;
        public const int HelpBalanceCertain = 1042;
        public const int HelpBalanceDetail = 1043;
        public const int HelpProfitLess = 1044;
        public const int HelpFinancialBalance = 1045;
        public const int HelpBudgetDeviationReport = 1046;
        public const int HelpMonthTrading = 1047;
        public const int HelpTreasury = 1048;
        public const int HelpGuildsDebt = 1049;
        public const int HelpGUildsLicense = 1050;
        public const int HelpBudgetSave = 1051;
        public const int HelpPropertyOffice = 1052;
        public const int HelpEnrol = 1053;
        public const int HelpEnrollAccountingReport = 1054;
        public const int HelpSend = 1055;
        public const int HelpGuildBudgetReport = 1056;
        public const int HelpFinancialBalanceReport = 1057;
        public const int HelpRecieve = 1058;
        public const int HelpRecieveLicense = 1059;
        public const int HelpSmsResult = 1060;
        public const int HelpBackup = 1061;
        public const int HelpRestore = 1062;
        public const int HelpLockInformation = 1063;
        public const int HelpNoteReport = 1064;
        public const int HelpCreateUnion = 1065;
        public const int HelpChooseUnion = 1066;
        public const int HelpPaymentMethod = 1067;
        public const int HelpSamanKishPosPc = 1068;
        public const int HelpBehPardakhtPosPc = 1069;
        public const int HelpElectronicPayment = 1071;
        public const int HelpAsanPardakhtPosPc = 1072;
        public const int HelpParsianPosPc = 1073;
        public const int HelpElectronicParsianPayment = 1074;
        public const int HelpSalarySetting = 1075;
        public const int HelpSalaryDefineAgent = 1077;
        public const int HelpSalaryPayment = 1078;
        public const int HelpSalaryPaymentVoucher = 1081;
        public const int HelpSalaryAgentAccounting = 1082;
        public const int HelpSalaryTaxSetting = 1083;
        public const int HelpSecreSetting = 1085;
        public const int HelpSecreBaseInfo = 1086;
        public const int HelpSecreRegLetter = 1087;
        public const int HelpSecreListLetter = 1088;
        public const int HelpSecreRefferList = 1089;
        public const int HelpSecreResultList = 1090;
        public const int HelpSecreChangeStatus = 1091;
        public const int HelpSecreRegElectronicLetter = 1092;
        public const int HelpSecreSendLetterList = 1093;
        public const int HelpSecreLetterHistory = 1094;
        public const int HelpSecresendHistory = 1095;
        public const int HelpAccountHeadingsNew = 1096;
        public const int HelpUploadOtaghIran = 1097;

        //----------------------------Login
        public const int DftSoftware = 0;
        public const int DftWebService = 1;
        public const int DftPda = 2;
        public const int DftTakeAway = 3;
        public const int DftAdminDashboard = 4;
        public const int DftSyrovelSoftware = 5;
        public const int DftSyrovelWebService = 6;

        //------------------Upadte Soft-----------------

        public const string SyrovelApiLink = "http://report.vendor-reports.example/api/v1/";
        public const string TicketLinkApi = "https://ticket.vendor-support.example/api/v1/";


        /// <summary>
        /// Download results (0 and 1) and link kinds (0 to 2) share values, as do the extract
        /// results, so test each only against its own group.
        /// </summary>
        public const int DlFailed = 0;
        public const int DlSuccess = 1;
        //Direct Link
        public const int DlHttp = 0;
        public const int DlFtpPassive = 1;
        public const int DlFtpActive = 2;

        //extract Update Pack
        public const int ExtractFailed = 0;
        public const int ExtractSuccess = 1;

        //--------------------POSPC---------
       
        public const int SamanKishPcPos = 1;
        public const string SamanKishPcPosTitle = "سامان کیش";

        public const int BehPardakhtPcPos = 2;
        public const string BehPardakhtPcPosTitle = "به پرداخت ملت";

        public const int AsanPardakhtPcPos = 3;
        public const string AsanPardakhtPcPosTitle = "آسان پرداخت";

        public const int ParsianPardakhtPcPos = 4;
        public const string ParsianPardakhtPcPosTitle = "الکترونیک پارسیان";

        //------------Paymnet-----------
        
        public const string PaymentUnionAmount = "پرداخت وجوه اتحادیه";
        public const string PayMembershipAmount = "حق عضویت سالیانه";

        public const int MembershipVocuherByPerson = 1;
        public const int MembershipVocuherByOthers = 2;


        /// <summary>
        /// These salary modes share the values 1001 and 1002 with help topic ids, so do not mix
        /// them with help ids.
        /// </summary>
        public const int CalculateSalaryByMonth = 1001;
        public const int CalculateSalaryByHour = 1002;


        public const int VoucherAttachment = 1;
        public const int LetterOwnAttachment = 2;
        public const int LetterAttachment = 3;

        //------------------Institute (DefineNewInstituteForm)
        public const int FormTypeAppRunIndex = ChooseInstituteByStartApp;
        public const int FormTypeAddIndex = DefineInstitute;
        /// <summary>
        /// A new union database is "Union" + the row number padded to this many digits + the
        /// extension, the shape of the default Union001_DBAccounting.
        /// </summary>
        public const int DbStandardNameCount = 3;
        /// <summary>
        /// Evaluates to "_DBAccounting"; with DbStandardNameCount 3, row 12 gives "Union" + "012" +
        /// "_DBAccounting" = "Union012_DBAccounting".
        /// </summary>
        public const string DbStandardNameExt = "_" + MaindbAccountingName;
        /// <summary>Empty database backup in the DataBase folder that a new union is restored from.</summary>
        public const string DbEmptyName = "Empty" + MaindbAccountingName + ".bak";
        /// <summary>The login that ConnectToDbClass.CreateConnectionString uses.</summary>
        public const string DefaultDatabaseUserName = "dbaccounting";
        public const string DefaultDatabasePassword = "<db-password>";
        /// <summary>GuildID setting of a union database that has no guild yet.</summary>
        public const int UnionSystemNumber = 0;
        public const string StringOne = "1";
        /// <summary>
        /// Same family as the Font fields above, spelled with different capitals.
        /// </summary>
        public const string PrimaryFontName = "Vazir FD";

        //------------------Access level actions (CommonBll.Actions)
        public const int SelectCode = (int)Bll.CommonBll.Actions.AcView;
        public const int InsertCode = (int)Bll.CommonBll.Actions.AcInsert;
        public const int DeleteCode = (int)Bll.CommonBll.Actions.AcDelete;

        public enum Permissions
        {
            Add = (int)Bll.CommonBll.Actions.AcInsert,
            Edit = (int)Bll.CommonBll.Actions.AcEdit,
            Delete = (int)Bll.CommonBll.Actions.AcDelete
        }

        //------------------MessageBoxForm codes: picture 1 warning, 2 error, 3 information,
        // 4 confirmation; buttons 1 OK, 2 Yes/No; answer 1 Yes, 2 No
        /// <summary>Picture codes, except YesNo, which ChequeGroupForm passes as the buttons.</summary>
        public static class MessageBoxType
        {
            public const int Error = (int)Bll.CommonBll.MsgType.MtError;
            public const int Information = (int)Bll.CommonBll.MsgType.MtInformation;
            public const int Question = (int)Bll.CommonBll.MsgType.MtConfirmation;
            public const int YesNo = (int)Bll.CommonBll.MsgBtnType.MbtYesNo;
        }

        /// <summary>
        /// Both entries are button codes; YesNo here equals MessageBoxType.YesNo.
        /// </summary>
        public static class MessageBoxButtonList
        {
            public const int Ok = (int)Bll.CommonBll.MsgBtnType.MbtOk;
            public const int YesNo = (int)Bll.CommonBll.MsgBtnType.MbtYesNo;
        }

        public enum MessageBoxTypeIcon
        {
            Question = (int)Bll.CommonBll.MsgType.MtConfirmation
        }

        /// <summary>
        /// MessageBoxResult and MessageBoxReturnedValue are distinct enum types with the same
        /// member No = 2; one converts to the other only through an explicit cast.
        /// </summary>
        public enum MessageBoxResult
        {
            No = MrNo
        }

        public enum MessageBoxReturnedValue
        {
            No = MrNo
        }

        /// <summary>Codes of ChequeGroupDal.DeleteChequeGroupData (-2 is a used cheque).</summary>
        public enum SaveResult
        {
            Successfully = 1,
            ErrConnectDb = -1,
            UnSuccessful = -3
        }

        /// <summary>The opening voucher of a financial year carries the initial cheques.</summary>
        public enum VoucherType
        {
            Initialization = OpenFinancialYearVoucher
        }

        /// <summary>Flag of spChequeUpdatestatus (VoucherDal passes 2 when a cheque leaves).</summary>
        public enum ChangeStatusOfChequeTypes
        {
            BackToNotPassedCheque = 1
        }

        /// <summary>Cheque direction: 1 received, 2 paid (ChequeForm's PayOrRecieve).</summary>
        public enum ChequeType
        {
            ChequePayment = 2
        }

        /// <summary>
        /// UnChecked is 0, the default of any enum, so an unassigned VerificationStatus field reads
        /// as UnChecked.
        /// </summary>
        public enum VerificationStatus
        {
            UnChecked = 0
        }

        public enum HelpSubject
        {
            ChequeGroup = HelpDefineChequeGroup
        }
    }
}
