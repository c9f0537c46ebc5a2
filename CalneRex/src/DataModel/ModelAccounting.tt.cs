/*
 * Declares plain data-holder classes. Their public auto-properties carry values for
 * property-office items, salary payments, card-terminal transactions, voucher attachments,
 * lookups, membership fees, debts, payments and books, cheques, SMS records, system settings and
 * users. No class holds logic or shared state: each instance is a standalone set of values that
 * one piece of code fills and another reads, so no call order is involved. Nullable<T> marks
 * values that may be absent, while plain value types fall back to 0, false or DateTime.MinValue
 * when never assigned. Every class is partial, so other declarations of the same class in this
 * namespace can add members.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadPropertyOfficeById_Result
    {
        /// <summary>
        /// id is a plain int and reads 0 until set; every other non-string property in this class
        /// is nullable, so null there means no value rather than zero.
        /// </summary>
        public int id { get; set; }
        public string name { get; set; }
        public string serial { get; set; }
        public string code { get; set; }
        public Nullable<System.DateTime> keepDate { get; set; }
        /// <summary>
        /// KeeperId is a long while SenderId is an int, so putting KeeperId into an int needs an
        /// explicit cast, which wraps values above int.MaxValue in an unchecked context.
        /// </summary>
        public Nullable<long> KeeperId { get; set; }
        public string Description { get; set; }
        public Nullable<int> SenderId { get; set; }
        /// <summary>
        /// VoucherNo is a string here, whereas several other classes in this namespace hold voucher
        /// numbers as int?, so comparing across them needs a parse or a ToString.
        /// </summary>
        public string VoucherNo { get; set; }
        /// <summary>
        /// Amount is nullable, and lifted arithmetic spreads null: Amount + 100m yields null, not
        /// 100, when Amount is null, so totals should use Amount ?? 0 or GetValueOrDefault().
        /// </summary>
        public Nullable<decimal> Amount { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public Nullable<int> ModifiedBy { get; set; }
        /// <summary>
        /// IsDeleted has three states; if (x.IsDeleted) does not compile for bool?, and x.IsDeleted
        /// == true treats null the same as false.
        /// </summary>
        public Nullable<bool> IsDeleted { get; set; }
    }

    public partial class spLoadPropertyOffice_Result
    {
        public int id { get; set; }
        public string name { get; set; }
        public string serial { get; set; }
        public string code { get; set; }
        public Nullable<System.DateTime> keepDate { get; set; }
        public Nullable<long> KeeperId { get; set; }
        public string Description { get; set; }
        public Nullable<int> SenderId { get; set; }
        /// <summary>
        /// keeper is the one property this class has beyond spLoadPropertyOfficeById_Result; the
        /// two share no base type, so code handling both must copy each property by hand.
        /// </summary>
        public string keeper { get; set; }
        public string VoucherNo { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public Nullable<int> ModifiedBy { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
    }

    public partial class SpLoadSalaryDetailInPrint_Result
    {
        public string legalName { get; set; }
        public string TimeWorkDesc { get; set; }
        /// <summary>
        /// AddAmount and SubAmount are strings, not decimals, so they must be parsed, with a
        /// culture matching their text, before any arithmetic.
        /// </summary>
        public string AddAmount { get; set; }
        public string SubAmount { get; set; }
    }

    public partial class SpLoadSalaryPaymentById_Result
    {
        /// <summary>
        /// Hedear is part of the identifier as written, and C# matches names exactly, so code that
        /// reads this property by name must use that spelling; SpLoadSalaryPaymentList_Result uses
        /// the same int property.
        /// </summary>
        public int SalaryPaymentHedearId { get; set; }
        public Nullable<long> PersonID { get; set; }
        public string personName { get; set; }
        public Nullable<int> LegalAgentHeaderId { get; set; }
        /// <summary>
        /// Work time is split into separate int hour and minute values rather than one duration;
        /// combining them as hours * 60 + minutes turns 8 and 30 into 510, and a null in either
        /// part makes that lifted result null.
        /// </summary>
        public Nullable<int> DayWorkInMonth { get; set; }
        public Nullable<int> PersonWorkHour { get; set; }
        public Nullable<int> PersonWorkMinute { get; set; }
        public Nullable<int> ChildCount { get; set; }
        public Nullable<int> VacationDay { get; set; }
        public Nullable<int> VacationHour { get; set; }
        public Nullable<int> VacationMinute { get; set; }
        public Nullable<int> VacationNoPayDay { get; set; }
        public Nullable<int> VacationNoPayHour { get; set; }
        /// <summary>
        /// Unlike the nullable vacation values around it, VacationNoPayMinute is a plain int, so it
        /// cannot be null and reads 0 on an instance where it was never set.
        /// </summary>
        public int VacationNoPayMinute { get; set; }
        /// <summary>
        /// AbsentIsAutomatic is typed int?, not bool?, so code tests its numeric value; OverWork
        /// and Obligation use int? the same way, while TaxIsAutomatic and InsurenceIsAutomatic are
        /// non-nullable ints.
        /// </summary>
        public Nullable<int> AbsentIsAutomatic { get; set; }
        public Nullable<int> AbsentHour { get; set; }
        public Nullable<int> AbsentMinute { get; set; }
        public Nullable<decimal> AbsentAmount { get; set; }
        public Nullable<int> OverWorkIsAutomatic { get; set; }
        public Nullable<int> OverWorkHour { get; set; }
        public Nullable<int> OverWorkMinute { get; set; }
        public Nullable<decimal> OverWorkAmount { get; set; }
        public Nullable<int> OverWorkHaxInsurence { get; set; }
        public Nullable<decimal> DailyBaseWage { get; set; }
        public Nullable<decimal> BaseMonthWage { get; set; }
        public Nullable<decimal> AmountIncludeTax { get; set; }
        public Nullable<decimal> AmountIncludeInsurence { get; set; }
        public Nullable<decimal> ExtraAmount { get; set; }
        public Nullable<int> WageYear { get; set; }
        public Nullable<int> WageMonth { get; set; }
        public Nullable<int> ObligationIsAutomatic { get; set; }
        public Nullable<int> ObligationHour { get; set; }
        public Nullable<int> ObligationMinute { get; set; }
        /// <summary>
        /// InsurencePercent and TaxPercent are whole-number int? values, so a fractional rate such
        /// as 7.5 cannot be held; multiplying one by a decimal amount converts the int to decimal
        /// implicitly.
        /// </summary>
        public Nullable<int> InsurencePercent { get; set; }
        public Nullable<decimal> InsurenceAmount { get; set; }
        public Nullable<int> InsurenceHasTax { get; set; }
        public Nullable<decimal> InsurenceTaxExcempt { get; set; }
        public Nullable<int> TaxPercent { get; set; }
        public Nullable<decimal> TaxAmount { get; set; }
        public Nullable<decimal> TaxExcempt { get; set; }
        /// <summary>
        /// Both voucher ids are nullable, so code reading them must handle null before using
        /// .Value, which throws InvalidOperationException when no value is present.
        /// </summary>
        public Nullable<int> IdentificationVoucherId { get; set; }
        public Nullable<int> PaymentVoucherId { get; set; }
        /// <summary>
        /// SalaryPaymentDetailId and SalaryPaymentHedearId are both non-nullable ints, so every
        /// instance carries both, each defaulting to 0 when never assigned.
        /// </summary>
        public int SalaryPaymentDetailId { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public Nullable<int> LegalAgentDetailId { get; set; }
        /// <summary>
        /// Text values here sit beside numeric ones (LookupValue with LookupType, AmountTypeName
        /// with AmountType); nothing in this class keeps each pair consistent, so code changing one
        /// must change the other.
        /// </summary>
        public string LookupValue { get; set; }
        public Nullable<int> LookupType { get; set; }
        public string AmountTypeName { get; set; }
        public Nullable<int> AmountType { get; set; }
        public Nullable<int> HasInsurence { get; set; }
        public Nullable<int> HasTax { get; set; }
        /// <summary>
        /// EffectiveBaseWage is an int?, not a decimal like the wage amounts above, so it cannot
        /// hold a fractional value.
        /// </summary>
        public Nullable<int> EffectiveBaseWage { get; set; }
        public Nullable<int> LegalAgentLkpId { get; set; }
        public Nullable<System.DateTime> SalaryPaymentDate { get; set; }
        public int TaxIsAutomatic { get; set; }
        public Nullable<decimal> MainAmount { get; set; }
        public int HasRatio { get; set; }
        public int IsLoan { get; set; }
        public int InsurenceIsAutomatic { get; set; }
        /// <summary>
        /// These two amounts are non-nullable decimals, unlike most amounts in this class, so they
        /// read 0m rather than null when unset and can be added without null checks.
        /// </summary>
        public decimal InsurenceTwnetyThreePercent { get; set; }
        public decimal InsurenceThirtyPercent { get; set; }
    }

    public partial class SpLoadSalaryPaymentList_Result
    {
        public int SalaryPaymentHedearId { get; set; }
        public string personName { get; set; }
        /// <summary>
        /// PersonWork is a double? rather than separate hour and minute ints; C# has no implicit
        /// conversion between double and decimal, so mixing it with the decimal amounts needs an
        /// explicit cast.
        /// </summary>
        public Nullable<double> PersonWork { get; set; }
        public Nullable<decimal> ExtraAmount { get; set; }
        public Nullable<int> WageYear { get; set; }
        public Nullable<int> WageMonth { get; set; }
        /// <summary>
        /// MonthWage, InsurenceAmount, TaxAmount and FinalWageAmount are independent nullable
        /// values; nothing in this class derives FinalWageAmount from the others.
        /// </summary>
        public Nullable<decimal> MonthWage { get; set; }
        public Nullable<decimal> InsurenceAmount { get; set; }
        public Nullable<decimal> TaxAmount { get; set; }
        public Nullable<decimal> FinalWageAmount { get; set; }
        public Nullable<System.DateTime> SalaryPaymentDate { get; set; }
        public Nullable<int> IdentificationVoucherNo { get; set; }
        public string PersonBankAccount { get; set; }
        /// <summary>
        /// PersonID is a nullable long here but a plain long in the membership debt and payment
        /// classes, so copying it into those needs a null check.
        /// </summary>
        public Nullable<long> PersonID { get; set; }
    }

    public partial class SpLoadTransactionPocPc_Result
    {
        public string Message { get; set; }
        public string TerminalId { get; set; }
        public string CardNumber { get; set; }
        public string TraceNumber { get; set; }
        /// <summary>
        /// TransactionDate is text while RegDate and RegTime are typed; turning it into a DateTime
        /// takes a parse whose format this class does not fix.
        /// </summary>
        public string TransactionDate { get; set; }
        public string posTitle { get; set; }
        public Nullable<int> BusinessLicenseID { get; set; }
        public string Name { get; set; }
        public Nullable<System.DateTime> RegDate { get; set; }
        /// <summary>
        /// Date and time are held apart; when both have values, RegDate.Value.Date + RegTime.Value
        /// gives one DateTime, so a date at midnight plus 14:05:00 becomes that date at 14:05.
        /// </summary>
        public Nullable<System.TimeSpan> RegTime { get; set; }
        /// <summary>
        /// IsSunccessFull is an int?, not a bool?, so code compares it to a number, and the name
        /// must be used exactly as spelled.
        /// </summary>
        public Nullable<int> IsSunccessFull { get; set; }
        public Nullable<int> PosPcType { get; set; }
    }

    public partial class spLoadVocuherAttatches_Result
    {
        public int id { get; set; }
        public Nullable<int> VoucherID { get; set; }
        /// <summary>
        /// Attachments sit in five fixed path slots rather than a collection, so there is room for
        /// at most five, and code listing them must check each slot for null or empty.
        /// </summary>
        public string VoucherFilePath1 { get; set; }
        public string VoucherFilePath2 { get; set; }
        public string VoucherFilePath3 { get; set; }
        public string VoucherFilePath4 { get; set; }
        public string VoucherFilePath5 { get; set; }
    }

    public partial class spLookupLoadByType_Result
    {
        /// <summary>
        /// LookupID and LookupType are non-nullable ints, so they always hold a number, with 0 when
        /// unassigned.
        /// </summary>
        public int LookupID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public int LookupType { get; set; }
        public string LookupName { get; set; }
        public string LookupValue { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        /// <summary>
        /// ModifiedDate is a non-nullable DateTime; an unset instance reads DateTime.MinValue,
        /// which is an ordinary date value, not a null.
        /// </summary>
        public System.DateTime ModifiedDate { get; set; }
    }

    public partial class spLookupLoadByValue_Result
    {
        /// <summary>
        /// Same properties as spLookupLoadByType_Result, but the two are unrelated types, so one
        /// cannot be assigned to the other without copying each property.
        /// </summary>
        public int LookupID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public int LookupType { get; set; }
        public string LookupName { get; set; }
        public string LookupValue { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public System.DateTime ModifiedDate { get; set; }
    }

    public partial class spMembershipBookByBusinessLicenseID_Result
    {
        public Nullable<int> BusinessLicenseID { get; set; }
        public Nullable<int> GuildBranchID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public string Type { get; set; }
        public Nullable<System.DateTime> Dated { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Debit and Credit are separate nullable values; Debit - Credit is null when either side
        /// is null, so a debit of 100 with a null credit gives null rather than 100 unless each
        /// side is coalesced to 0 first.
        /// </summary>
        public Nullable<decimal> Debit { get; set; }
        public Nullable<decimal> Credit { get; set; }
        /// <summary>
        /// VoucherID is a plain int here but int? in
        /// spMembershipBookOtherByBusinessLicenseID_Result; int converts implicitly to int?, so the
        /// reverse direction is the one needing a null check.
        /// </summary>
        public int VoucherID { get; set; }
        public Nullable<int> memId { get; set; }
        public string databaseN { get; set; }
        /// <summary>
        /// memId and TypeInt exist only in this book class, not in the Other variant, whose
        /// remaining properties match these.
        /// </summary>
        public Nullable<int> TypeInt { get; set; }
    }

    public partial class spMembershipBookOtherByBusinessLicenseID_Result
    {
        public Nullable<int> BusinessLicenseID { get; set; }
        public Nullable<int> GuildBranchID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public string Type { get; set; }
        public Nullable<System.DateTime> Dated { get; set; }
        public string Description { get; set; }
        public Nullable<decimal> Debit { get; set; }
        public Nullable<decimal> Credit { get; set; }
        public Nullable<int> VoucherID { get; set; }
        public string databaseN { get; set; }
    }

    public partial class spMembershipBookSummary_Result
    {
        public string BusinessSignTitle { get; set; }
        public Nullable<decimal> TotalCredit { get; set; }
        public Nullable<decimal> TotalDebt { get; set; }
        public Nullable<decimal> TotalDiscount { get; set; }
        public Nullable<int> BusinessLicenseID { get; set; }
        /// <summary>
        /// The four totals are independent nullable values, and nothing here ties totalRemind to
        /// the others; names are case-sensitive, so totalRemind keeps its lower-case t.
        /// </summary>
        public Nullable<decimal> totalRemind { get; set; }
        public string detect { get; set; }
        /// <summary>
        /// GuildBranchID is a plain int here, unlike the nullable GuildBranchID of the two book
        /// classes above.
        /// </summary>
        public int GuildBranchID { get; set; }
        public Nullable<long> LicenseIdentifier { get; set; }
        public string NationalCode { get; set; }
        public string FileNumber { get; set; }
    }

    public partial class spMembershipDebtByMembershipDebtIdLoad_Result
    {
        /// <summary>
        /// Every property in this class except MembershipFee is non-nullable, so a new instance
        /// already holds 0 values, null strings and DateTime.MinValue dates.
        /// </summary>
        public int MembershipDebtID { get; set; }
        public int GuildID { get; set; }
        public string GuildName { get; set; }
        public int BusinessLicenseID { get; set; }
        public int GuildBranchID { get; set; }
        public string GuildBranchName { get; set; }
        public long PersonID { get; set; }
        public System.DateTime IssueDate { get; set; }
        public string BusinessSignTitle { get; set; }
        public string NationalCode { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public int MembershipFeeID { get; set; }
        public int BusinessDegreeID { get; set; }
        public int PeriodID { get; set; }
        /// <summary>
        /// MembershipFee is decimal? here but a plain decimal in the fee classes, so moving a fee
        /// into this type is implicit while the reverse needs ?? 0 or .Value.
        /// </summary>
        public Nullable<decimal> MembershipFee { get; set; }
        public int DegreeID { get; set; }
        public string DegreeTitle { get; set; }
        public string PeriodTitle { get; set; }
        /// <summary>
        /// StartDate and EndDate are both required values; nothing in this class checks that
        /// StartDate comes before EndDate.
        /// </summary>
        public System.DateTime StartDate { get; set; }
        public System.DateTime EndDate { get; set; }
        public string Description { get; set; }
        public string FullMemberShip { get; set; }
    }

    public partial class spMembershipDebtLoad_Result
    {
        /// <summary>
        /// Same properties as spMembershipDebtByMembershipDebtIdLoad_Result plus CostCenterId, with
        /// no shared base type between the two.
        /// </summary>
        public int MembershipDebtID { get; set; }
        public int GuildID { get; set; }
        public string GuildName { get; set; }
        public int BusinessLicenseID { get; set; }
        public int GuildBranchID { get; set; }
        public string GuildBranchName { get; set; }
        public long PersonID { get; set; }
        public System.DateTime IssueDate { get; set; }
        public string BusinessSignTitle { get; set; }
        public string NationalCode { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public int MembershipFeeID { get; set; }
        public int BusinessDegreeID { get; set; }
        public int PeriodID { get; set; }
        public Nullable<decimal> MembershipFee { get; set; }
        public int DegreeID { get; set; }
        public string DegreeTitle { get; set; }
        public string PeriodTitle { get; set; }
        public System.DateTime StartDate { get; set; }
        public System.DateTime EndDate { get; set; }
        public string Description { get; set; }
        public string FullMemberShip { get; set; }
        public int CostCenterId { get; set; }
    }

    public partial class spMemberShipFeeLoadMembershipOfPeriod_Result
    {
        public int MembershipFeeID { get; set; }
        public int GuildID { get; set; }
        public int BusinessDegreeID { get; set; }
        public int PeriodID { get; set; }
        public decimal MembershipFee { get; set; }
        public string Description { get; set; }
        public string GuildName { get; set; }
        public string PeriodTitle { get; set; }
        public System.DateTime StartDate { get; set; }
        public System.DateTime EndDate { get; set; }
        public string PeriodDescription { get; set; }
        public string DegreeTitle { get; set; }
        public string DegreeDescription { get; set; }
        /// <summary>
        /// GuildBranchID is nullable here, while the other ids in this class are plain ints.
        /// </summary>
        public Nullable<int> GuildBranchID { get; set; }
        public int CostCenterId { get; set; }
    }

    public partial class spMemberShipFeeLoad_Result
    {
        /// <summary>
        /// rownum and CostCenterName are the two properties this class adds to those of
        /// spMemberShipFeeLoadMembershipOfPeriod_Result.
        /// </summary>
        public Nullable<long> rownum { get; set; }
        public int MembershipFeeID { get; set; }
        public int GuildID { get; set; }
        public int BusinessDegreeID { get; set; }
        public int PeriodID { get; set; }
        public decimal MembershipFee { get; set; }
        public string Description { get; set; }
        public string GuildName { get; set; }
        public string PeriodTitle { get; set; }
        public System.DateTime StartDate { get; set; }
        public System.DateTime EndDate { get; set; }
        public string PeriodDescription { get; set; }
        public string DegreeTitle { get; set; }
        public string DegreeDescription { get; set; }
        /// <summary>
        /// GUILDBranchId differs in case from GuildBranchID in the sibling fee class; C# names are
        /// case-sensitive, so copying between the two must name each side explicitly.
        /// </summary>
        public Nullable<int> GUILDBranchId { get; set; }
        public int CostCenterId { get; set; }
        public string CostCenterName { get; set; }
    }

    public partial class spMemberShipPaymentItemLoad_Result
    {
        public int MembershipPaymentItemID { get; set; }
        public Nullable<int> MembershipPaymentID { get; set; }
        public int GuildID { get; set; }
        public Nullable<int> MembershipDebtID { get; set; }
        /// <summary>
        /// PaymentAmountItem and DiscountAmount are plain decimals, so arithmetic on them never
        /// yields null, unlike the nullable DiscountAmount of the payment classes.
        /// </summary>
        public decimal PaymentAmountItem { get; set; }
        public int PaymentReasonLID { get; set; }
        public decimal DiscountAmount { get; set; }
        public string DiscountExplanation { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public System.DateTime ModifiedDate { get; set; }
        public string PayForValue { get; set; }
        public Nullable<int> VoucherId { get; set; }
        public string BusinessSignTitle { get; set; }
    }

    public partial class spMemberShipPaymentLoadByPaymentTypeID_Result
    {
        public int MembershipPaymentID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public Nullable<int> BusinessLicenseID { get; set; }
        public decimal PaymentAmount { get; set; }
        public Nullable<int> PaymentReasonLID { get; set; }
        public int PaymentTypeLID { get; set; }
        /// <summary>
        /// PaymentDate is non-nullable here but DateTime? in spMemberShipPaymentLoad_Result, so
        /// copying from that class needs .Value, which throws when the date is null.
        /// </summary>
        public System.DateTime PaymentDate { get; set; }
        /// <summary>
        /// ChequeID is a nullable long, while spRememberChaquesByIssuDate_Result holds ChequeID as
        /// a plain long, so matching them needs a null check.
        /// </summary>
        public Nullable<long> ChequeID { get; set; }
        public Nullable<int> VerificationStatusLID { get; set; }
        public string PaymentReason { get; set; }
        public string VerificationStatus { get; set; }
        public string PaymentType { get; set; }
        public string GuildName { get; set; }
        public int GuildBranchID { get; set; }
        public string BranchName { get; set; }
        public long PersonID { get; set; }
        public System.DateTime IssueDate { get; set; }
        public Nullable<decimal> DiscountAmount { get; set; }
        public string DiscountExplanation { get; set; }
        public string FileNumber { get; set; }
        public string PaymentNumber { get; set; }
        public Nullable<long> LicenseIdentifier { get; set; }
        public string BusinessSignTitle { get; set; }
        public string NationalCode { get; set; }
        public string Gender { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string Description { get; set; }
    }

    public partial class spMemberShipPaymentLoad_Result
    {
        /// <summary>
        /// Shares every property with spMemberShipPaymentLoadByPaymentTypeID_Result except that
        /// PaymentDate here is nullable, and adds BusinessAddress, isSharePlan and voucherNo.
        /// </summary>
        public int MembershipPaymentID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public Nullable<int> BusinessLicenseID { get; set; }
        public decimal PaymentAmount { get; set; }
        public Nullable<int> PaymentReasonLID { get; set; }
        public int PaymentTypeLID { get; set; }
        public Nullable<System.DateTime> PaymentDate { get; set; }
        public Nullable<long> ChequeID { get; set; }
        public Nullable<int> VerificationStatusLID { get; set; }
        public string PaymentReason { get; set; }
        public string VerificationStatus { get; set; }
        public string PaymentType { get; set; }
        public string GuildName { get; set; }
        public int GuildBranchID { get; set; }
        public string BranchName { get; set; }
        public long PersonID { get; set; }
        public System.DateTime IssueDate { get; set; }
        public Nullable<decimal> DiscountAmount { get; set; }
        public string DiscountExplanation { get; set; }
        public string FileNumber { get; set; }
        public string PaymentNumber { get; set; }
        public Nullable<long> LicenseIdentifier { get; set; }
        public string BusinessSignTitle { get; set; }
        public string NationalCode { get; set; }
        public string Gender { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string Description { get; set; }
        public string BusinessAddress { get; set; }
        /// <summary>
        /// isSharePlan is an int?, not a bool?, so it is tested by value, with null as a third
        /// state.
        /// </summary>
        public Nullable<int> isSharePlan { get; set; }
        public Nullable<int> voucherNo { get; set; }
    }

    public partial class spOfficeSealedReport_Result
    {
        /// <summary>
        /// The three code and name pairs are all strings, so codes sort as text: ordinal comparison
        /// puts "10" before "9".
        /// </summary>
        public string Codekol { get; set; }
        public string nameKol { get; set; }
        public string codeMoein { get; set; }
        public string nameMoein { get; set; }
        public string tafsili { get; set; }
        public string nameTafsili { get; set; }
        /// <summary>
        /// DebitAmount and CreditAmount are strings here, unlike the decimal? Debit and Credit of
        /// the membership book classes, so totals over these rows need each value parsed first.
        /// </summary>
        public string DebitAmount { get; set; }
        public string CreditAmount { get; set; }
        public Nullable<System.DateTime> VoucherDate { get; set; }
        public Nullable<int> VoucherNo { get; set; }
        public string Description { get; set; }
        public Nullable<long> RowNum { get; set; }
    }

    public partial class spPeriodLoad_Result
    {
        public int PeriodID { get; set; }
        public int GuildID { get; set; }
        public string PeriodTitle { get; set; }
        /// <summary>
        /// Year is a short?, so arithmetic with an int gives an int and storing the result back
        /// needs an explicit cast; short holds at most 32767.
        /// </summary>
        public Nullable<short> Year { get; set; }
        public System.DateTime StartDate { get; set; }
        public System.DateTime EndDate { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public System.DateTime ModifiedDate { get; set; }
    }

    public partial class spPersonGetPersonByNationalCode_Result
    {
        public long PersonID { get; set; }
        public string NationalCode { get; set; }
        public string Gender { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string MobilePhoneNumber { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public System.DateTime ModifiedDate { get; set; }
        /// <summary>
        /// IsKeeper is an int?, so code compares it to a number and must allow for null.
        /// </summary>
        public Nullable<int> IsKeeper { get; set; }
    }

    public partial class spPersonLoadPersons_Result
    {
        public long PersonID { get; set; }
        public string NationalCode { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string MobilePhoneNumber { get; set; }
        public string FullPersonInfo { get; set; }
        public string charPerson { get; set; }
        public Nullable<long> LicenseIdentifier { get; set; }
        public string BusinessSignTitle { get; set; }
        public Nullable<int> IsEmployee { get; set; }
    }

    public partial class spRejectVoucherInDocumentConfimation_Result
    {
        /// <summary>
        /// done is the only property; as a plain int it reads 0 when never set, so 0 alone cannot
        /// be told apart from an unassigned instance.
        /// </summary>
        public int done { get; set; }
    }

    public partial class spRememberChaquesByIssuDate_Result
    {
        public string BusinessSignTitle { get; set; }
        public System.DateTime IssueDate { get; set; }
        /// <summary>
        /// Amount is a plain decimal here, so it reads 0m when unset rather than null.
        /// </summary>
        public decimal Amount { get; set; }
        public string PayTo { get; set; }
        public string ChequeNo { get; set; }
        public long ChequeID { get; set; }
        public string status { get; set; }
        public string BankTitle { get; set; }
        public int GuildID { get; set; }
        public int DocumentNo { get; set; }
        public int HasDoc { get; set; }
        /// <summary>
        /// AmI_Drawer and AmI_Payee are separate non-nullable bools; nothing here stops both being
        /// true or both false.
        /// </summary>
        public bool AmI_Drawer { get; set; }
        public bool AmI_Payee { get; set; }
        public string Drawer { get; set; }
        public string Type { get; set; }
        public string description { get; set; }
    }

    public partial class spSendingSmsLoad_Result
    {
        public int SMSID { get; set; }
        public string MessageText { get; set; }
        public Nullable<long> MessageID { get; set; }
        public Nullable<long> MessageStatus { get; set; }
        public Nullable<System.DateTime> SMSDate { get; set; }
        /// <summary>
        /// SMSDate and SMSTime are held apart like RegDate and RegTime above, so combining them
        /// needs both to have values.
        /// </summary>
        public Nullable<System.TimeSpan> SMSTime { get; set; }
        public string MobileNo { get; set; }
        public Nullable<long> ReturnvaluebyWS { get; set; }
        public Nullable<long> UniqueID { get; set; }
        public string wholeText { get; set; }
    }

    public partial class spSystemSettingGetByTitle_Result
    {
        public int SystemSettingID { get; set; }
        public string SystemSettingTitle { get; set; }
        public string SystemSettingValue { get; set; }
        /// <summary>
        /// SystemSettingBinaryData holds an array reference; the getter returns that same array, so
        /// changing its bytes through one reference changes what every holder of the instance sees.
        /// </summary>
        public byte[] SystemSettingBinaryData { get; set; }
        public Nullable<int> ModifiedBy { get; set; }
        public System.DateTime ModifiedDate { get; set; }
    }

    public partial class spSystemSettingLoad_Result
    {
        /// <summary>
        /// Identical properties to spSystemSettingGetByTitle_Result, declared as a separate,
        /// unrelated type.
        /// </summary>
        public int SystemSettingID { get; set; }
        public string SystemSettingTitle { get; set; }
        public string SystemSettingValue { get; set; }
        public byte[] SystemSettingBinaryData { get; set; }
        public Nullable<int> ModifiedBy { get; set; }
        public System.DateTime ModifiedDate { get; set; }
    }

    public partial class spTest_Result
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
        public System.DateTime ModifiedDate { get; set; }
        public string UsrName { get; set; }
        public string UsrPassword { get; set; }
        public string BossName { get; set; }
        public string BossMobile { get; set; }
        /// <summary>
        /// Ip and port are strings; using port as a number needs a parse, and nothing here checks
        /// its range.
        /// </summary>
        public string Ip { get; set; }
        public string port { get; set; }
    }

    public partial class spUserCheckLoginUser_Result
    {
        public int UserID { get; set; }
        public string Name { get; set; }
        public string Family { get; set; }
        public string NationalCode { get; set; }
        public string Address { get; set; }
        public string Tel { get; set; }
        public string Email { get; set; }
        public string Post { get; set; }
        public byte[] Image { get; set; }
        /// <summary>
        /// IsActve must be used as spelled; being bool?, it needs an explicit comparison such as ==
        /// true inside an if.
        /// </summary>
        public Nullable<bool> IsActve { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<int> GuildID { get; set; }
        /// <summary>
        /// LastActivityDateTime is text, not a DateTime, so ordering by it compares characters, not
        /// instants, unless parsed first.
        /// </summary>
        public string LastActivityDateTime { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }

    public partial class spUserDelete_Result
    {
        /// <summary>
        /// Same single-int shape as spRejectVoucherInDocumentConfimation_Result, as a distinct
        /// type.
        /// </summary>
        public int done { get; set; }
    }

    public partial class spUserGroupLoadAll_Result
    {
        public int UserGroupID { get; set; }
        public string Name { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<int> GuildID { get; set; }
    }

    public partial class spUserLoadAll_Result
    {
        /// <summary>
        /// Same properties as spUserCheckLoginUser_Result, in the same order, as a separate type,
        /// so values move between them only by copying each property.
        /// </summary>
        public int UserID { get; set; }
        public string Name { get; set; }
        public string Family { get; set; }
        public string NationalCode { get; set; }
        public string Address { get; set; }
        public string Tel { get; set; }
        public string Email { get; set; }
        public string Post { get; set; }
        public byte[] Image { get; set; }
        public Nullable<bool> IsActve { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<int> GuildID { get; set; }
        public string LastActivityDateTime { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
