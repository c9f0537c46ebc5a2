/*
 * Declares plain record types that consist only of public auto-properties, with no constructors,
 * methods or checks, so each value is exactly what the code filling the object assigned. Data
 * flows one way: some reader sets the properties, and callers read them for display or further
 * arithmetic. The types share no state and none refers to another. Members wrapped in Nullable can
 * hold null for "no value", while bare int, long and DateTime members read 0 or DateTime.MinValue
 * when left unset. Several types repeat an identical member list yet remain distinct, unrelated
 * types.
 */
using System;

namespace CalneRex.DataModel
{
    #region Selectable Model Elements
    
    /// <summary>
    /// ElectronicPayId is the only non-nullable member here, so a freshly created instance reads 0
    /// there while every other member starts out null.
    /// </summary>
    public class spElectronicPayLoad_Result
    {
        public int ElectronicPayId { get; set; }
        public Nullable<int> BusinessLicenseID { get; set; }
        public string MobileNumber { get; set; }
        public string PersonName { get; set; }
        /// <summary>
        /// Enumerable.Sum over a sequence of decimal? skips nulls, whereas adding with + is lifted
        /// and yields null. For amounts 100, null and 250, Sum gives 350 but a + b + c gives null.
        /// </summary>
        public Nullable<decimal> PaymentAmount { get; set; }
        public string TrackingNumber { get; set; }
        public Nullable<int> ResponseCode { get; set; }
        public string Response { get; set; }
        public Nullable<int> PaymentStatus { get; set; }
        public string PaymentStatusDesc { get; set; }
        public Nullable<int> ErrorCode { get; set; }
        public string ErrorDesc { get; set; }
        public Nullable<System.DateTime> PaymentRegDate { get; set; }
        public string TransactionNumber { get; set; }
        public string PaymentResponseLink { get; set; }
        public Nullable<int> voucherNo { get; set; }
        public Nullable<int> VerificationStatusLID { get; set; }
        public Nullable<int> MembershipPaymentID { get; set; }
        public string MessageStatus { get; set; }
        /// <summary>
        /// These three members are long?, so narrowing them to int needs an explicit cast. In an
        /// unchecked context that cast wraps silently: 3,000,000,000 exceeds int.MaxValue
        /// (2,147,483,647) and becomes -1,294,967,296.
        /// </summary>
        public Nullable<long> MessageID { get; set; }
        public Nullable<long> ReturnvaluebyWS { get; set; }
        public Nullable<long> UniqueID { get; set; }
        /// <summary>
        /// paymentDate is a separate member from PaymentRegDate, and the class keeps no relation
        /// between the two values.
        /// </summary>
        public Nullable<System.DateTime> paymentDate { get; set; }
        /// <summary>
        /// The date and time sit in two nullable members. Combining them as
        /// PaymentRegDate.Value.Date + PaymentRegTime.Value needs both HasValue checks first,
        /// because .Value on a null throws InvalidOperationException.
        /// </summary>
        public Nullable<System.TimeSpan> PaymentRegTime { get; set; }
    }
    
    /// <summary>
    /// FromDate and ToDate are nullable. A range test such as d &gt;= FromDate &amp;&amp; d &lt;=
    /// ToDate uses lifted comparisons, which return false when either bound is null, so a row
    /// missing a bound matches no date.
    /// </summary>
    public class spFinancialYearLoad_Result
    {
        public int FinancialID { get; set; }
        public string FinancialName { get; set; }
        public Nullable<System.DateTime> FromDate { get; set; }
        public Nullable<System.DateTime> ToDate { get; set; }
        /// <summary>
        /// A bool? cannot be used directly in an if. Writing == true treats null as not closed,
        /// while != false treats null as closed, so the comparison chosen decides how missing
        /// values behave.
        /// </summary>
        public Nullable<bool> FinancialIsClosed { get; set; }
        public string DbName { get; set; }
        public Nullable<bool> IsActive { get; set; }
    }
    
    /// <summary>
    /// Every amount here is a string, so values must be parsed before any arithmetic, and
    /// decimal.Parse follows the current culture's separators. Sorting these members as text is
    /// lexical: "100" comes before "9".
    /// </summary>
    public class spGetAccountBalance_Result
    {
        /// <summary>
        /// rownumber is long? here, string in spGetAccountProfitLess_Result and int? in
        /// spGetEnrollAccountingBook_Result. Code that handles row numbers from more than one of
        /// these types has to convert each one separately.
        /// </summary>
        public Nullable<long> rownumber { get; set; }
        public string FullCode { get; set; }
        public string NameAccount { get; set; }
        public string DebitAmount { get; set; }
        public string CreditAmount { get; set; }
        public string beforDebitAmount { get; set; }
        public string beforCreditAmount { get; set; }
        public string sumDebitAmount { get; set; }
        public string sumCreditAmount { get; set; }
        public string RemainDebitAmount { get; set; }
        public string RemainCreditAmount { get; set; }
    }
    
    /// <summary>
    /// Unlike most account-heading types in this file, AccountHeaddingsID is nullable here. Using
    /// it as a Dictionary&lt;int, ...&gt; key needs a HasValue check and .Value.
    /// </summary>
    public class spGetAccountHeaddingsDetailed_Result
    {
        public Nullable<int> AccountHeaddingsID { get; set; }
        public Nullable<int> BusinessLicenseID { get; set; }
        public string PersonName { get; set; }
        public string FullCode { get; set; }
        public string Name { get; set; }
    }
    
    /// <summary>
    /// rownumber, amount and RowSum are text, so they need parsing before any sums. coltype is the
    /// only non-nullable member and reads 0 when unset.
    /// </summary>
    public class spGetAccountProfitLess_Result
    {
        public string rownumber { get; set; }
        public string FullCode { get; set; }
        public string Name { get; set; }
        public string amount { get; set; }
        public string RowSum { get; set; }
        public int coltype { get; set; }
    }
    
    /// <summary>
    /// Code is a string here, while many sibling types declare Code as int?. A code "007" keeps its
    /// leading zeros as text but becomes 7 as a number, so comparing codes across these types needs
    /// one agreed form.
    /// </summary>
    public class spGetAllAccountHeaddings_Result
    {
        public int AccountHeaddingsID { get; set; }
        public string Code { get; set; }
        public string FullCode { get; set; }
        public string Name { get; set; }
        public Nullable<int> AccountHeaddingTypeID { get; set; }
        public Nullable<int> TotalAccountType { get; set; }
        public Nullable<int> TotalAccountNature { get; set; }
        public Nullable<int> ParentID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        /// <summary>
        /// IsReal is int?, not bool?. Any int or null can be stored, and nothing in the type limits
        /// it to two states, so tests must compare against a specific number.
        /// </summary>
        public Nullable<int> IsReal { get; set; }
    }
    
    /// <summary>
    /// This member list, twelve members with Code as int? and IsReal as int?, is repeated unchanged
    /// in several other types here. Because each is a distinct type, a list of one cannot be
    /// assigned to a list of another; conversion means copying all twelve members.
    /// </summary>
    public class spGetAllCertainAccountOfTotalAccount_Result
    {
        public int AccountHeaddingsID { get; set; }
        public Nullable<int> Code { get; set; }
        public string FullCode { get; set; }
        public string Name { get; set; }
        public Nullable<int> AccountHeaddingTypeID { get; set; }
        public Nullable<int> TotalAccountType { get; set; }
        public Nullable<int> TotalAccountNature { get; set; }
        /// <summary>
        /// ParentID can be null, so code that follows ParentID from row to row must stop on null.
        /// Nothing here prevents a chain from leading back to an ID already visited.
        /// </summary>
        public Nullable<int> ParentID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<int> IsReal { get; set; }
    }
    
    /// <summary>
    /// The single member is an int?. Comparing account_count &gt; 0 yields false for null, and
    /// GetValueOrDefault() turns null into 0.
    /// </summary>
    public class spGetAllDetails1AccountOfCertainAccount_Result
    {
        public Nullable<int> account_count { get; set; }
    }
    
    public class spGetAllDetails2AccountOfDetails1Account_Result
    {
        public int AccountHeaddingsID { get; set; }
        public Nullable<int> Code { get; set; }
        public string FullCode { get; set; }
        public string Name { get; set; }
        public Nullable<int> AccountHeaddingTypeID { get; set; }
        public Nullable<int> TotalAccountType { get; set; }
        public Nullable<int> TotalAccountNature { get; set; }
        public Nullable<int> ParentID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<int> IsReal { get; set; }
    }
    
    public class spGetAllGroupAccounting_Result
    {
        public int AccountHeaddingsID { get; set; }
        public Nullable<int> Code { get; set; }
        public string FullCode { get; set; }
        public string Name { get; set; }
        public Nullable<int> AccountHeaddingTypeID { get; set; }
        public Nullable<int> TotalAccountType { get; set; }
        public Nullable<int> TotalAccountNature { get; set; }
        public Nullable<int> ParentID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<int> IsReal { get; set; }
    }
    
    public class spGetAllTotalAccountOfAccountingGroup_Result
    {
        public int AccountHeaddingsID { get; set; }
        public Nullable<int> Code { get; set; }
        public string FullCode { get; set; }
        public string Name { get; set; }
        public Nullable<int> AccountHeaddingTypeID { get; set; }
        public Nullable<int> TotalAccountType { get; set; }
        public Nullable<int> TotalAccountNature { get; set; }
        public Nullable<int> ParentID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<int> IsReal { get; set; }
    }
    
    /// <summary>
    /// UserID and UserGroupID are plain ints that read 0 when unset. The other value-type members
    /// are nullable, and Image is a byte array that can be null or empty.
    /// </summary>
    public class spGetAllUsersWithUserGroups_Result
    {
        public int UserID { get; set; }
        public string Name { get; set; }
        public string Family { get; set; }
        /// <summary>
        /// FullName is stored on its own; the class does not build it from Name and Family, so the
        /// three can disagree.
        /// </summary>
        public string FullName { get; set; }
        public string NationalCode { get; set; }
        public string Address { get; set; }
        public string Tel { get; set; }
        public string Email { get; set; }
        public string Post { get; set; }
        public byte[] Image { get; set; }
        public Nullable<bool> IsActve { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<int> GuildID { get; set; }
        /// <summary>
        /// LastActivityDateTime is a string rather than a DateTime, so ordering users by it
        /// compares text unless the values are parsed first.
        /// </summary>
        public string LastActivityDateTime { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public int UserGroupID { get; set; }
        public string UserGroupName { get; set; }
    }
    
    public class spGetCertainAccountOfTotalAccount_Result
    {
        /// <summary>
        /// Same shape as spGetAllDetails1AccountOfCertainAccount_Result: one nullable count, with
        /// the same null-versus-zero handling.
        /// </summary>
        public Nullable<int> account_count { get; set; }
    }
    
    /// <summary>
    /// Both members are decimal?, and subtracting them is lifted. With 500 and null, daramad -
    /// hazine is null, while daramad.GetValueOrDefault() - hazine.GetValueOrDefault() gives 500 - 0
    /// = 500.
    /// </summary>
    public class spGetCurrentCostAndIncomt_Result
    {
        public Nullable<decimal> daramad { get; set; }
        public Nullable<decimal> hazine { get; set; }
    }
    
    /// <summary>
    /// TotalCredit, TotalDebt, TotalDiscount and TotalRemained are stored independently. The class
    /// does not keep TotalRemained consistent with the other totals; it holds whatever value was
    /// assigned.
    /// </summary>
    public class spGetDebtors_Result
    {
        public string BusinessSignTitle { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string NationalCode { get; set; }
        public string MobilePhoneNumber { get; set; }
        public Nullable<decimal> TotalCredit { get; set; }
        public Nullable<decimal> TotalDebt { get; set; }
        public Nullable<decimal> TotalDiscount { get; set; }
        public Nullable<int> BusinessLicenseID { get; set; }
        /// <summary>
        /// LicenseIdentifier is long? while BusinessLicenseID is int?, so the two cannot be assumed
        /// to share a range. Narrowing LicenseIdentifier to int can overflow.
        /// </summary>
        public Nullable<long> LicenseIdentifier { get; set; }
        public string BusinessAddress { get; set; }
        public Nullable<decimal> TotalRemained { get; set; }
        public string Detect { get; set; }
        /// <summary>
        /// AccountHeaddingsID and GuildBranchID are non-nullable, so an unset value reads 0 and
        /// cannot be told apart from a real 0.
        /// </summary>
        public int AccountHeaddingsID { get; set; }
        public int GuildBranchID { get; set; }
        public string BranchguildsName { get; set; }
        public string DegreeTitle { get; set; }
        public string BusinessPostalCode { get; set; }
        public string FileNumber { get; set; }
    }
    
    public class spGetDetails1AccountOfCertainAccount_Result
    {
        public int AccountHeaddingsID { get; set; }
        public Nullable<int> Code { get; set; }
        public string FullCode { get; set; }
        public string Name { get; set; }
        public Nullable<int> AccountHeaddingTypeID { get; set; }
        public Nullable<int> TotalAccountType { get; set; }
        public Nullable<int> TotalAccountNature { get; set; }
        public Nullable<int> ParentID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<int> IsReal { get; set; }
    }
    
    public class spGetDetails1Account_Result
    {
        public int AccountHeaddingsID { get; set; }
        public Nullable<int> Code { get; set; }
        public string FullCode { get; set; }
        public string Name { get; set; }
        public Nullable<int> AccountHeaddingTypeID { get; set; }
        public Nullable<int> TotalAccountType { get; set; }
        public Nullable<int> TotalAccountNature { get; set; }
        public Nullable<int> ParentID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<int> IsReal { get; set; }
    }
    
    /// <summary>
    /// This type carries FullCode as text and FullCodeInt as long?. Sorting by FullCodeInt places
    /// 10 after 9, while sorting by FullCode places "10" before "9". There is no IsReal member,
    /// unlike the twelve-member account-heading types.
    /// </summary>
    public class spGetDetails1And2Account_Result
    {
        public int AccountHeaddingsID { get; set; }
        public string Code { get; set; }
        public string FullCode { get; set; }
        public Nullable<long> FullCodeInt { get; set; }
        public string Name { get; set; }
        public Nullable<int> AccountHeaddingTypeID { get; set; }
        public Nullable<int> TotalAccountType { get; set; }
        public Nullable<int> TotalAccountNature { get; set; }
        public Nullable<int> ParentID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        /// <summary>
        /// The Total and Certain name, ID and full-code members are plain values copied onto the
        /// row. The class holds no links to other instances, so these values do not follow changes
        /// made elsewhere.
        /// </summary>
        public string TotalName { get; set; }
        public Nullable<int> TotalID { get; set; }
        public string TotalFullCode { get; set; }
        public string CertainName { get; set; }
        public Nullable<int> CertainID { get; set; }
        public string CertainFullCode { get; set; }
    }
    
    /// <summary>
    /// Declares the same eighteen members as spGetDetails1And2Account_Result, but it is a separate
    /// type, so instances need member-by-member copying to convert between them.
    /// </summary>
    public class spGetDetails1And2ByParentIdAccount_Result
    {
        public int AccountHeaddingsID { get; set; }
        public string Code { get; set; }
        public string FullCode { get; set; }
        public Nullable<long> FullCodeInt { get; set; }
        public string Name { get; set; }
        public Nullable<int> AccountHeaddingTypeID { get; set; }
        public Nullable<int> TotalAccountType { get; set; }
        public Nullable<int> TotalAccountNature { get; set; }
        public Nullable<int> ParentID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public string TotalName { get; set; }
        public Nullable<int> TotalID { get; set; }
        public string TotalFullCode { get; set; }
        public string CertainName { get; set; }
        public Nullable<int> CertainID { get; set; }
        public string CertainFullCode { get; set; }
    }
    
    public class spGetDetails2AccountOfDetails1Account_Result
    {
        public int AccountHeaddingsID { get; set; }
        public Nullable<int> Code { get; set; }
        public string FullCode { get; set; }
        public string Name { get; set; }
        public Nullable<int> AccountHeaddingTypeID { get; set; }
        public Nullable<int> TotalAccountType { get; set; }
        public Nullable<int> TotalAccountNature { get; set; }
        public Nullable<int> ParentID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<int> IsReal { get; set; }
    }
    
    public class spGetDetails2Account_Result
    {
        public int AccountHeaddingsID { get; set; }
        public Nullable<int> Code { get; set; }
        public string FullCode { get; set; }
        public string Name { get; set; }
        public Nullable<int> AccountHeaddingTypeID { get; set; }
        public Nullable<int> TotalAccountType { get; set; }
        public Nullable<int> TotalAccountNature { get; set; }
        public Nullable<int> ParentID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<int> IsReal { get; set; }
    }
    
    /// <summary>
    /// debt and credit are decimal?. A running balance built with lifted operators turns null at
    /// the first missing value and stays null for every later row. With GetValueOrDefault, rows of
    /// debt 100 and then credit 40 give balances of 100 and 60.
    /// </summary>
    public class spGetEnrollAccountingBook_Result
    {
        public Nullable<int> rownumber { get; set; }
        public Nullable<System.DateTime> EnrolRegDate { get; set; }
        public string description { get; set; }
        public Nullable<decimal> debt { get; set; }
        public Nullable<decimal> credit { get; set; }
        /// <summary>
        /// rowId is a string, while row and rownumber are int?, so matching rows on these members
        /// needs a conversion.
        /// </summary>
        public string rowId { get; set; }
        public Nullable<int> EnrollNumber { get; set; }
        public Nullable<int> row { get; set; }
    }
    
    /// <summary>
    /// All six members are nullable. String interpolation prints a null member as an empty string,
    /// so a formatted error line can silently omit parts.
    /// </summary>
    public class spGetErrorInfo_Result
    {
        public Nullable<int> ErrorNumber { get; set; }
        public Nullable<int> ErrorSeverity { get; set; }
        public Nullable<int> ErrorState { get; set; }
        public string ErrorProcedure { get; set; }
        public Nullable<int> ErrorLine { get; set; }
        public string ErrorMessage { get; set; }
    }
    
    public class spGetGroupAccounting_Result
    {
        public int AccountHeaddingsID { get; set; }
        public Nullable<int> Code { get; set; }
        public string FullCode { get; set; }
        public string Name { get; set; }
        public Nullable<int> AccountHeaddingTypeID { get; set; }
        public Nullable<int> TotalAccountType { get; set; }
        public Nullable<int> TotalAccountNature { get; set; }
        public Nullable<int> ParentID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<int> IsReal { get; set; }
    }
    
    public class spGetMembershipDegreeSummary_Result
    {
        public Nullable<int> MemberCount { get; set; }
        public Nullable<decimal> MemberShipFee { get; set; }
        /// <summary>
        /// MemberCount * MemberShipFee promotes the int? to decimal? and yields 12 * 150 = 1800, or
        /// null if either is null. The class does not make TotalMemberShipFee equal that product.
        /// </summary>
        public Nullable<decimal> TotalMemberShipFee { get; set; }
        public Nullable<int> tasvie { get; set; }
        public Nullable<decimal> Income { get; set; }
        public Nullable<decimal> Cost { get; set; }
    }
    
    public class spGetPayableDebtsByDetail_Result
    {
        public string decs1 { get; set; }
        public Nullable<decimal> MembershipFee { get; set; }
        public Nullable<decimal> RemainingDebt { get; set; }
        /// <summary>
        /// Year is short?, and Year + 1 is int? because short operands are promoted to int. Storing
        /// the result back into Year needs an explicit cast.
        /// </summary>
        public Nullable<short> Year { get; set; }
        public Nullable<int> count_Bussiness { get; set; }
        public Nullable<int> PeriodId { get; set; }
        public Nullable<int> DegreeId { get; set; }
        public string name { get; set; }
        public Nullable<int> step { get; set; }
        public string MoreInfo { get; set; }
    }
    
    /// <summary>
    /// sDate and eDate are nullable, so eDate - sDate is a TimeSpan? that is null when either date
    /// is missing.
    /// </summary>
    public class spGetPayableDebts_Result
    {
        public Nullable<int> MembershipDebtID { get; set; }
        public string PayableDebtTitle { get; set; }
        public Nullable<decimal> MembershipFee { get; set; }
        public Nullable<decimal> RemainingDebt { get; set; }
        public Nullable<short> Year { get; set; }
        public string PeriodTitle { get; set; }
        public string DegreeTitle { get; set; }
        public string FullMemberShip { get; set; }
        public Nullable<System.DateTime> sDate { get; set; }
        public Nullable<System.DateTime> eDate { get; set; }
    }
    
    public class spGetTotalAccountOfAccountingGroup_Result
    {
        public int AccountHeaddingsID { get; set; }
        public Nullable<int> Code { get; set; }
        public string FullCode { get; set; }
        public string Name { get; set; }
        public Nullable<int> AccountHeaddingTypeID { get; set; }
        public Nullable<int> TotalAccountType { get; set; }
        public Nullable<int> TotalAccountNature { get; set; }
        public Nullable<int> ParentID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<int> IsReal { get; set; }
    }
    
    public class spGetTotalAndDetails1And2Account_Result
    {
        public int AccountHeaddingsID { get; set; }
        public string Code { get; set; }
        public string FullCode { get; set; }
        public Nullable<long> FullCodeInt { get; set; }
        public string Name { get; set; }
        public Nullable<int> AccountHeaddingTypeID { get; set; }
        public Nullable<int> TotalAccountType { get; set; }
        public Nullable<int> TotalAccountNature { get; set; }
        public Nullable<int> ParentID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public string TotalName { get; set; }
        public Nullable<int> TotalID { get; set; }
    }
    
    /// <summary>
    /// FormID and the twelve access and action members are non-nullable ints, not bools. A test
    /// like if (r.Edit) does not compile, the type does not restrict values to 0 and 1, and any
    /// unset member reads 0.
    /// </summary>
    public class spGetUserGroupAccessForm_Result
    {
        public int FormID { get; set; }
        public string Ename { get; set; }
        public string formname { get; set; }
        public int vAccess { get; set; }
        public int IAccess { get; set; }
        public int eAccess { get; set; }
        public int dAccess { get; set; }
        public int aAccess { get; set; }
        public int pAccess { get; set; }
        public int view { get; set; }
        public int Insert { get; set; }
        public int Edit { get; set; }
        public int Delete { get; set; }
        public int Action { get; set; }
        public int Print { get; set; }
    }
    
    /// <summary>
    /// FormID is a plain int here as in spGetUserGroupAccessForm_Result, so rows of the two types
    /// can be matched with an ordinary equality join on it.
    /// </summary>
    public class spGetUserGroupUnAccessForm_Result
    {
        public string Name { get; set; }
        public int FormID { get; set; }
        public string Description { get; set; }
    }
    
    /// <summary>
    /// Enumerable.Sum skips null DebitAmount and CreditAmount values. Debits of 300 and null
    /// against credits of null and 300 sum to 300 each, so the two totals compare equal.
    /// </summary>
    public class spGetVoucherItems_Result
    {
        public int VoucherItemID { get; set; }
        public Nullable<int> VoucherID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public Nullable<int> AccountHeaddingsID { get; set; }
        public string Description { get; set; }
        public Nullable<decimal> DebitAmount { get; set; }
        public Nullable<decimal> CreditAmount { get; set; }
        public string FullCode { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public Nullable<int> AccountHeaddingTypeID { get; set; }
        public Nullable<int> ParentID { get; set; }
        public string TotalName { get; set; }
        public Nullable<int> TotalID { get; set; }
        /// <summary>
        /// HeaderId, DetailId, TBL_ID, VoucherOperationType and CostCenterId are non-nullable ints
        /// that read 0 when unset, so a 0 cannot be told apart from a missing value.
        /// </summary>
        public int HeaderId { get; set; }
        public int DetailId { get; set; }
        public int TBL_ID { get; set; }
        public int VoucherOperationType { get; set; }
        public int CostCenterId { get; set; }
        public string CostCenterName { get; set; }
    }
    
    /// <summary>
    /// A default instance has BankAccountID 0 and AccountName null, so calling methods on
    /// AccountName needs a null check.
    /// </summary>
    public class spLoadBankAccountByType_Result
    {
        public int BankAccountID { get; set; }
        public string AccountName { get; set; }
    }
    
    public class spLoadBranchsGuild_Result
    {
        public int GuildID { get; set; }
        public string Name { get; set; }
        public Nullable<int> ParentID { get; set; }
        public string Address { get; set; }
        public string PostalCode { get; set; }
        public string PhoneNumbers { get; set; }
        public string FaxNumber { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        /// <summary>
        /// ModifiedDate is the only non-nullable DateTime in these types. When unset it equals
        /// DateTime.MinValue rather than null, so a HasValue-style test cannot detect a missing
        /// date.
        /// </summary>
        public System.DateTime ModifiedDate { get; set; }
        public string CostCenterName { get; set; }
        public int CostCenterId { get; set; }
    }
    
    /// <summary>
    /// Count, MonthlyAmount and YearlyAmount are stored independently. The class derives none of
    /// them from the others, so they can disagree.
    /// </summary>
    public class SpLoadBudgetGuildsDetail_Result
    {
        public int ID { get; set; }
        public Nullable<int> BudgetDetailId { get; set; }
        public Nullable<int> Masterid { get; set; }
        public Nullable<int> GuildId { get; set; }
        public Nullable<int> Count { get; set; }
        public Nullable<decimal> MonthlyAmount { get; set; }
        public Nullable<decimal> YearlyAmount { get; set; }
        public Nullable<int> AccountHeaddingsID { get; set; }
        public string UnionRefId { get; set; }
        public string AccountHeaddingsName { get; set; }
    }
    
    /// <summary>
    /// count is lowercase here and Count in SpLoadBudgetGuildsDetail_Result; C# names are
    /// case-sensitive, so mapping code must use each spelling exactly. Amount and sumAmount are
    /// also independent.
    /// </summary>
    public class SpLoadBudgetGuildsMaster_Result
    {
        public int ID { get; set; }
        public Nullable<int> BudgetMasterId { get; set; }
        public Nullable<int> BudgetId { get; set; }
        public Nullable<int> GuildId { get; set; }
        public Nullable<int> AccountHeaddingsID { get; set; }
        public Nullable<int> count { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public Nullable<decimal> sumAmount { get; set; }
        public Nullable<int> BudgetType { get; set; }
        public string UnionRefId { get; set; }
        public string AccountHeaddingsName { get; set; }
    }
    
    /// <summary>
    /// OrginalBudgetID is just a nullable number with no reference to another instance. guildId is
    /// int? here but a plain int in the SpLoadBugetGuild types, so copying it across needs a null
    /// check.
    /// </summary>
    public class spLoadBudget_Result
    {
        public int BudgetID { get; set; }
        public Nullable<int> guildId { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public Nullable<int> ModifiedBy { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<decimal> SumIncomeBudget { get; set; }
        public Nullable<decimal> SumCostBudget { get; set; }
        public Nullable<int> FinancialYearId { get; set; }
        public string UnionRefId { get; set; }
        public Nullable<int> BudgetConfirmId { get; set; }
        public Nullable<int> IsBudgetCopyOrMain { get; set; }
        public Nullable<int> OrginalBudgetID { get; set; }
    }
    
    /// <summary>
    /// SumIncomeBudget - SumCostBudget is lifted and yields null if either sum is null. guildId
    /// reads 0 when unset.
    /// </summary>
    public class SpLoadBugetGuild_Result
    {
        public int guildId { get; set; }
        public Nullable<decimal> SumIncomeBudget { get; set; }
        public Nullable<decimal> SumCostBudget { get; set; }
        public string Name { get; set; }
    }
    
    /// <summary>
    /// Declares the same four members in the same order as SpLoadBugetGuild_Result, but it is a
    /// separate type, so converting means copying guildId, SumIncomeBudget, SumCostBudget and Name
    /// one by one.
    /// </summary>
    public class SpLoadBugetGuild_Result1
    {
        public int guildId { get; set; }
        public Nullable<decimal> SumIncomeBudget { get; set; }
        public Nullable<decimal> SumCostBudget { get; set; }
        public string Name { get; set; }
    }
    
    /// <summary>
    /// A third type with the same four members as SpLoadBugetGuild_Result. Instances are not
    /// assignable to either sibling type without copying each member.
    /// </summary>
    public class SpLoadBugetGuild_Result2
    {
        public int guildId { get; set; }
        public Nullable<decimal> SumIncomeBudget { get; set; }
        public Nullable<decimal> SumCostBudget { get; set; }
        public string Name { get; set; }
    }

    #endregion
    
}
