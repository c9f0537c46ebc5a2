/*
 * Plain data classes with public auto-properties and no logic of their own, importing the Entity
 * Framework namespaces. They fall into three groups: row shapes named after stored procedure
 * results, entity classes linked through virtual navigation properties, and flat view-model and
 * view classes. The only behavior is in the constructors of User, UserGroup and Voucher, which
 * start their collection navigations as empty HashSet instances so a newly built object can take
 * children at once. Related classes repeat the same column names with different types and
 * nullability, so moving data between them needs explicit conversion rather than plain assignment.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace CalneRex.DataModel
{
    /// <summary>
    /// Amounts appear twice: DebitAmount and CreditAmount are strings, while DebitAmount2 and
    /// CreditAmount2 are nullable decimals, so totals must use the decimal pair, since adding the
    /// strings "10" and "5" gives "105", not 15.
    /// </summary>
    public class spVoucherGetCertainBook_Result
    {
        public int Orders { get; set; }
        public DateTime? VoucherDate { get; set; }
        public int? VoucherID { get; set; }
        public string DescriptionS { get; set; }
        /// <summary>
        /// PartAmount is a string here, an int in spVoucherGetDetailedBook_Result and a nullable
        /// decimal in the formatted-item results, so code shared across these classes must convert
        /// it per class.
        /// </summary>
        public string PartAmount { get; set; }
        public string DebitAmount { get; set; }
        public string CreditAmount { get; set; }
        public decimal? DebitAmount2 { get; set; }
        public decimal? CreditAmount2 { get; set; }
        public string Name { get; set; }
        public int? AccountHeaddingsID { get; set; }
        public string FullCode { get; set; }
        public int? CertainID { get; set; }
        public string VoucherItemID { get; set; }
        public int? Detect { get; set; }
        public int? AutoVocher { get; set; }
        /// <summary>
        /// rowNumber is int? here but long? in spVoucherGetDetailedBook_Result; a long above
        /// int.MaxValue (2,147,483,647) cannot fit, so a cast wraps in an unchecked context and
        /// throws in a checked one.
        /// </summary>
        public int? rowNumber { get; set; }
    }

    /// <summary>
    /// Matches the certain-book row except TotalID replaces CertainID and PartAmount, Detect and
    /// AutoVocher are non-nullable ints, which cannot hold null and start at 0.
    /// </summary>
    public class spVoucherGetDetailedBook_Result
    {
        public int Orders { get; set; }
        public int? VoucherID { get; set; }
        public DateTime? VoucherDate { get; set; }
        public string DescriptionS { get; set; }
        public int PartAmount { get; set; }
        public string DebitAmount { get; set; }
        public string CreditAmount { get; set; }
        public decimal? DebitAmount2 { get; set; }
        public decimal? CreditAmount2 { get; set; }
        public string Name { get; set; }
        public int? AccountHeaddingsID { get; set; }
        public string FullCode { get; set; }
        public int? TotalID { get; set; }
        public string VoucherItemID { get; set; }
        /// <summary>
        /// Detect and AutoVocher are int here but int? in the certain-book and ledger results, so
        /// copying from those needs a chosen default, for example null ?? 0 giving 0.
        /// </summary>
        public int Detect { get; set; }
        public int AutoVocher { get; set; }
        public long? rowNumber { get; set; }
    }

    /// <summary>
    /// Amounts here are nullable decimals only, with no string copies; ChequeID is int and
    /// ChequeStatusLID a string, whereas spVoucherGetFormattedVoucherItems_Result uses long? and
    /// int?, so a status of "3" here must be parsed to 3 before it fits there.
    /// </summary>
    public class spVoucherGetFormattedVoucherItemsByAggregation_Result
    {
        public int Orders { get; set; }
        public string Description { get; set; }
        public decimal? PartAmount { get; set; }
        public decimal? DebitAmount { get; set; }
        public decimal? CreditAmount { get; set; }
        public decimal? DebitAmount2 { get; set; }
        public decimal? CreditAmount2 { get; set; }
        public string Name { get; set; }
        public int? AccountHeaddingsID { get; set; }
        public string FullCode { get; set; }
        public int? TotalID { get; set; }
        /// <summary>
        /// VoucherItemID is a string here but an int in spVoucherGetFormattedVoucherItems_Result
        /// and spVoucherLoadVoucherItems_Result.
        /// </summary>
        public string VoucherItemID { get; set; }
        public int Detect { get; set; }
        public int ChequeID { get; set; }
        public string ChequeStatusLID { get; set; }
    }

    /// <summary>
    /// Same columns as the aggregation row, but VoucherItemID is int and the cheque fields are
    /// long? and int?; those match vmChequeBook's ChequeStatusLID directly, while its ChequeID is a
    /// non-nullable long, so a null ChequeID here has no value to go there.
    /// </summary>
    public   class spVoucherGetFormattedVoucherItems_Result
    {
        public int Orders { get; set; }
        public string Description { get; set; }
        public decimal? PartAmount { get; set; }
        public decimal? DebitAmount { get; set; }
        public decimal? CreditAmount { get; set; }
        public decimal? DebitAmount2 { get; set; }
        public decimal? CreditAmount2 { get; set; }
        public string Name { get; set; }
        public int? AccountHeaddingsID { get; set; }
        public string FullCode { get; set; }
        public int? TotalID { get; set; }
        public int VoucherItemID { get; set; }
        public int Detect { get; set; }
        public long? ChequeID { get; set; }
        public int? ChequeStatusLID { get; set; }
    }

    /// <summary>
    /// Two lowercase columns: remain may be null, detect cannot and starts at 0.
    /// </summary>
    public class spVoucherGetIncomebyDate_Result
    {
        public decimal? remain { get; set; }
        public int detect { get; set; }
    }

    /// <summary>
    /// DebitAmount2 and CreditAmount2 are non-nullable here, unlike the book and ledger rows, so a
    /// missing amount cannot be told apart from 0; copying into vmJournal's decimal? fields is
    /// implicit, while the reverse needs null handling.
    /// </summary>
    public class spVoucherGetJournal_Result
    {
        public int Orders { get; set; }
        public DateTime? VoucherDate { get; set; }
        public int? VoucherID { get; set; }
        public string Description { get; set; }
        public string PartAmount { get; set; }
        public string DebitAmount { get; set; }
        public string CreditAmount { get; set; }
        public decimal DebitAmount2 { get; set; }
        public decimal CreditAmount2 { get; set; }
        /// <summary>
        /// The account name column is TotalName here but Name in the book and ledger rows, so
        /// copying by property name won't pair them.
        /// </summary>
        public string TotalName { get; set; }
        public int? AccountHeaddingsID { get; set; }
        public string FullCode { get; set; }
        public int? TotalID { get; set; }
        public string VoucherItemID { get; set; }
        public int Detect { get; set; }
        public int AutoVocher { get; set; }
        /// <summary>
        /// BalanceStatus has three states: true, false and null; a test such as BalanceStatus ==
        /// true counts null as false.
        /// </summary>
        public bool? BalanceStatus { get; set; }
        public int PrintJornal { get; set; }
    }

    /// <summary>
    /// If copied into vmLedger, the decimal DebitAmount and CreditAmount there come from
    /// DebitAmount2 and CreditAmount2, not the same-named strings here; Name maps to TotalName, and
    /// VoucherItemID must be parsed from string to int.
    /// </summary>
    public class spVoucherGetLedger_Result
    {
        public int Orders { get; set; }
        public DateTime? VoucherDate { get; set; }
        public int? VoucherID { get; set; }
        public string DescriptionS { get; set; }
        public string PartAmount { get; set; }
        public string DebitAmount { get; set; }
        public string CreditAmount { get; set; }
        public decimal? DebitAmount2 { get; set; }
        public decimal? CreditAmount2 { get; set; }
        public string Name { get; set; }
        public int? AccountHeaddingsID { get; set; }
        public string FullCode { get; set; }
        public int? TotalID { get; set; }
        public string VoucherItemID { get; set; }
        public int? Detect { get; set; }
        public int? AutoVocher { get; set; }
    }

    /// <summary>
    /// Code is int? here but a string in vmVoucherItem, so 12 becomes "12" when copied, and this
    /// row has no VoucherDate to fill that class's field.
    /// </summary>
    public class spVoucherGetVoucherItemsByDescription_Result
    {
        public int VoucherItemID { get; set; }
        public int? VoucherID { get; set; }
        public int? GuildID { get; set; }
        public int? AccountHeaddingsID { get; set; }
        public string Description { get; set; }
        public decimal? DebitAmount { get; set; }
        public decimal? CreditAmount { get; set; }
        public string FullCode { get; set; }
        public int? Code { get; set; }
        public string Name { get; set; }
        public int? AccountHeaddingTypeID { get; set; }
        public int? ParentID { get; set; }
        public string TotalName { get; set; }
        public int? TotalID { get; set; }
    }

    /// <summary>
    /// One row per voucher, carrying CirculatingDebit and CirculatingCredit as nullable decimals
    /// beside the voucher's own columns; AutoVocher is non-nullable while UltimateVoucher may be
    /// null, as in Voucher.
    /// </summary>
    public class spVoucherGetVouchersWithTotalAmounts_Result
    {
        public int VoucherID { get; set; }
        public int? VoucherNo { get; set; }
        public bool? BalanceStatus { get; set; }
        public DateTime? VoucherDate { get; set; }
        public decimal? CirculatingDebit { get; set; }
        public decimal? CirculatingCredit { get; set; }
        public string Description { get; set; }
        public int AutoVocher { get; set; }
        public int? UltimateVoucher { get; set; }
    }

    /// <summary>
    /// Extends the formatted-item columns with six more; HeaderId, DetailId, TBL_ID and
    /// VoucherOperationType are non-nullable here but Nullable&lt;int&gt; on VoucherItem, so a null
    /// there must be mapped to a value such as 0 before it fits.
    /// </summary>
    public class spVoucherLoadVoucherItems_Result
    {
        public int Orders { get; set; }
        public string Description { get; set; }
        public decimal? PartAmount { get; set; }
        public decimal? DebitAmount { get; set; }
        public decimal? CreditAmount { get; set; }
        public decimal? DebitAmount2 { get; set; }
        public decimal? CreditAmount2 { get; set; }
        public string Name { get; set; }
        public int? AccountHeaddingsID { get; set; }
        public string FullCode { get; set; }
        public int? TotalID { get; set; }
        public int VoucherItemID { get; set; }
        public int Detect { get; set; }
        public long? ChequeID { get; set; }
        public int? ChequeStatusLID { get; set; }

        public int HeaderId { get; set; }
        public int DetailId { get; set; }
        public int TBL_ID { get; set; }
        public int VoucherOperationType { get; set; }
        /// <summary>
        /// CostCenterId differs only in letter case from VoucherItem.CostCenterID, so a
        /// case-sensitive name match won't pair them.
        /// </summary>
        public int CostCenterId { get; set; }
        public string CostCenterName { get; set; }
    }

    /// <summary>
    /// Amounts exist only as strings here, with no decimal copy, so any sum or comparison must
    /// parse them first.
    /// </summary>
    public class spVoucherSummeryByDate_Result
    {
        public long? rownumber { get; set; }
        public string FullCode { get; set; }
        public string NameAccount { get; set; }
        public string DebitAmount { get; set; }
        public string CreditAmount { get; set; }
        public int? orderType { get; set; }
    }

    /// <summary>
    /// WSL_StartDate is typed, but start and end times are strings, so a duration needs both times
    /// parsed before subtraction.
    /// </summary>
    public class spWebServiceLogLoad_Result
    {
        public string WSL_CallerFunction { get; set; }
        public string WSL_FunctionInput { get; set; }
        public string WSL_FunctionOutPut { get; set; }
        public DateTime? WSL_StartDate { get; set; }
        public string WSL_StartTime { get; set; }
        public string WSL_EndTime { get; set; }
    }

    /// <summary>
    /// definition is kept as raw bytes; version may be null.
    /// </summary>
    public class sp_helpdiagramdefinition_Result
    {
        public int? version { get; set; }
        public byte[] definition { get; set; }
    }

    public class sp_helpdiagrams_Result
    {
        public string Database { get; set; }
        public string Name { get; set; }
        public int ID { get; set; }
        public string Owner { get; set; }
        public int OwnerID { get; set; }
    }

    /// <summary>
    /// A setting holds its value as text in SystemSettingValue or as bytes in
    /// SystemSettingBinaryData; ModifiedDate is a non-nullable DateTime, so an object built with
    /// new holds DateTime.MinValue until it is set.
    /// </summary>
    public   class SystemSetting
    {
        public int SystemSettingID { get; set; }
        public string SystemSettingTitle { get; set; }
        public string SystemSettingValue { get; set; }
        public byte[] SystemSettingBinaryData { get; set; }
        public int? ModifiedBy { get; set; }
        public System.DateTime ModifiedDate { get; set; }
    
        /// <summary>
        /// Being virtual, this lets Entity Framework 6 proxies load the related User on first
        /// access when lazy loading is on; accessing it after the context is disposed throws
        /// instead.
        /// </summary>
        public virtual User User { get; set; }
    }

    /// <summary>
    /// One column per row, so a split result arrives as one object per piece.
    /// </summary>
    public class SYS_Split_STR_Result
    {
        public string ITEMS { get; set; }
    }

    public class User
    {
        /// <summary>
        /// The six collections start empty so a new User can take Add calls without null checks;
        /// for SystemSetting, UsersUserGroup and Voucher, which declare no Equals override, adding
        /// one instance twice keeps a single entry, but two distinct objects with the same ID are
        /// both kept. The setters are public, so a caller can still replace any collection.
        /// </summary>
        public User()
        {
            this.BusinessLicenses = new HashSet<BusinessLicense>();
            this.Cheques = new HashSet<Cheque>();
            this.MembershipDebts = new HashSet<MembershipDebt>();
            this.SystemSettings = new HashSet<SystemSetting>();
            this.UsersUserGroups = new HashSet<UsersUserGroup>();
            this.Vouchers = new HashSet<Voucher>();
        }
    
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
        /// These flags have three states; a filter such as IsDeleted == false skips rows where the
        /// value is null.
        /// </summary>
        public Nullable<bool> IsActve { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<int> GuildID { get; set; }
        /// <summary>
        /// Held as a string rather than DateTime, so sorting by it follows text order, which
        /// matches time order only when every value uses the same fixed-width format.
        /// </summary>
        public string LastActivityDateTime { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public Nullable<int> AccountHeaddingsID { get; set; }
    
        public virtual ICollection<BusinessLicense> BusinessLicenses { get; set; }
        public virtual ICollection<Cheque> Cheques { get; set; }
        public virtual ICollection<MembershipDebt> MembershipDebts { get; set; }
        public virtual ICollection<SystemSetting> SystemSettings { get; set; }
        public virtual ICollection<UsersUserGroup> UsersUserGroups { get; set; }
        public virtual ICollection<Voucher> Vouchers { get; set; }
    }

    public   class UserGroup
    {
        /// <summary>
        /// Both collections start empty for the same reason as in User, so a new group can take
        /// form and member links without null checks.
        /// </summary>
        public UserGroup()
        {
            this.UserGroupsForms = new HashSet<UserGroupsForm>();
            this.UsersUserGroups = new HashSet<UsersUserGroup>();
        }
    
        public int UserGroupID { get; set; }
        public string Name { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<int> GuildID { get; set; }
        public string EnglishName { get; set; }
    
        public virtual ICollection<UserGroupsForm> UserGroupsForms { get; set; }
        public virtual ICollection<UsersUserGroup> UsersUserGroups { get; set; }
    }

    /// <summary>
    /// Declares a navigation to UserGroup only; no User navigation exists here, whatever
    /// UserOrUserGroupID refers to.
    /// </summary>
    public class UserGroupsForm
    {
        public int UserGroupsFormsID { get; set; }
        public Nullable<int> UserOrUserGroupID { get; set; }
        public Nullable<int> UserOrUserGroupTypeID { get; set; }
        public Nullable<int> FormID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
    
        public virtual UserGroup UserGroup { get; set; }
    }

    /// <summary>
    /// Links one User and one UserGroup, holding both the nullable id values and virtual
    /// navigations to each end; either id may be null.
    /// </summary>
    public class UsersUserGroup
    {
        public int UserUserGroupsID { get; set; }
        public Nullable<int> UserID { get; set; }
        public Nullable<int> UserGroupID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
    
        public virtual UserGroup UserGroup { get; set; }
        public virtual User User { get; set; }
    }

    /// <summary>
    /// Amount, IssueDate, DraweeID, ChequeType and VerificationStatus are non-nullable, so an
    /// object built with new starts with 0 or DateTime.MinValue in them rather than null.
    /// </summary>
    public class vmChequeBook
    {
        public long ChequeID { get; set; }
        public int GuildID { get; set; }
        public decimal Amount { get; set; }
        public DateTime IssueDate { get; set; }
        public bool AmI_Drawer { get; set; }
        public string Drawer { get; set; }
        public bool AmI_Payee { get; set; }
        public string Payee { get; set; }
        public int DraweeID { get; set; }
        public string PaymentReason { get; set; }
        public string ChequeNo { get; set; }
        public int? BusinessLicenseID { get; set; }
        public int? ChequeStatusLID { get; set; }
        public string Description { get; set; }
        public string Type { get; set; }
        public int ChequeType { get; set; }
        public string ChequeStatusValue { get; set; }
        public string BankName { get; set; }
        public string BusinessSignTitle { get; set; }
        public int VerificationStatus { get; set; }
        public int? DocumentNo { get; set; }
        public long? autoCheque { get; set; }
        public int? voucheritemId { get; set; }
    }

    /// <summary>
    /// Carries the journal row's columns up to Detect but not AutoVocher, BalanceStatus or
    /// PrintJornal, and its DebitAmount2 and CreditAmount2 are nullable.
    /// </summary>
    public   class vmJournal
    {
        public int Orders { get; set; }
        public DateTime? VoucherDate { get; set; }
        public int? VoucherID { get; set; }
        public string Description { get; set; }
        public string PartAmount { get; set; }
        public string DebitAmount { get; set; }
        public string CreditAmount { get; set; }
        public decimal? DebitAmount2 { get; set; }
        public decimal? CreditAmount2 { get; set; }
        public string TotalName { get; set; }
        public int? AccountHeaddingsID { get; set; }
        public string FullCode { get; set; }
        public int? TotalID { get; set; }
        public string VoucherItemID { get; set; }
        public int Detect { get; set; }
    }

    /// <summary>
    /// Amounts are nullable decimals, and VoucherItemID is a non-nullable int that starts at 0 when
    /// not set.
    /// </summary>
    public class vmLedger
    {
        public int? VoucherID { get; set; }
        public int? TotalID { get; set; }
        public DateTime? VoucherDate { get; set; }
        public string FullCode { get; set; }
        public string TotalName { get; set; }
        public string Description { get; set; }
        public decimal? DebitAmount { get; set; }
        public decimal? CreditAmount { get; set; }
        public int VoucherItemID { get; set; }
    }

    /// <summary>
    /// Each object holds exactly one UserUserGroupsID and one UserGroupsFormsID, so a user in two
    /// groups, or a group with several forms, needs several objects, each repeating the user's
    /// fields including Image and Password.
    /// </summary>
    public class vmUsersWithPermission
    {
        public int UserUserGroupsID { get; set; }
        public int? UserGroupID { get; set; }
        public string UserGroupName { get; set; }
        public int UserGroupsFormsID { get; set; }
        public int? UserOrUserGroupTypeID { get; set; }
        public int? FormID { get; set; }
        public string FormName { get; set; }
        public string Description { get; set; }
        public int UserID { get; set; }
        public string Name { get; set; }
        public string Family { get; set; }
        public string NationalCode { get; set; }
        public string Address { get; set; }
        public string Tel { get; set; }
        public string Email { get; set; }
        public string Post { get; set; }
        public byte[] Image { get; set; }
        public int? GuildID { get; set; }
        public string LastActivityDateTime { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }

    /// <summary>
    /// Code is a string here but int? in spVoucherGetVoucherItemsByDescription_Result.
    /// </summary>
    public class vmVoucherItem
    {
        public int? VoucherID { get; set; }
        public DateTime? VoucherDate { get; set; }
        public int VoucherItemID { get; set; }
        public int? GuildID { get; set; }
        public int? AccountHeaddingsID { get; set; }
        public string Description { get; set; }
        public decimal? DebitAmount { get; set; }
        public decimal? CreditAmount { get; set; }
        public string FullCode { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int? AccountHeaddingTypeID { get; set; }
        public int? ParentID { get; set; }
        public string TotalName { get; set; }
        public int? TotalID { get; set; }
    }

    /// <summary>
    /// Attachments sit in five fixed path slots; unused slots stay null on a new object, and a
    /// sixth file has no place to go.
    /// </summary>
    public class VocuherAttatch
    {
        public int id { get; set; }
        public int? VoucherID { get; set; }
        public string VoucherFilePath1 { get; set; }
        public string VoucherFilePath2 { get; set; }
        public string VoucherFilePath3 { get; set; }
        public string VoucherFilePath4 { get; set; }
        public string VoucherFilePath5 { get; set; }
    }
    public   class Voucher
    {
        /// <summary>
        /// VoucherItems starts empty so items can be added to a new voucher without a null check;
        /// VoucherItem declares no Equals override, so the set tells items apart by instance, not
        /// by VoucherItemID.
        /// </summary>
        public Voucher()
        {
            this.VoucherItems = new HashSet<VoucherItem>();
        }
    
        /// <summary>
        /// VoucherID is non-nullable here while VoucherItem.VoucherID is Nullable&lt;int&gt;, so an
        /// item can exist with no voucher id set.
        /// </summary>
        public int VoucherID { get; set; }
        public Nullable<int> VoucherNo { get; set; }
        public Nullable<int> GuildID { get; set; }
        public Nullable<System.DateTime> VoucherDate { get; set; }
        public Nullable<int> VoucherType { get; set; }
        public Nullable<bool> BalanceStatus { get; set; }
        public string Description { get; set; }
        public Nullable<int> ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<int> UltimateVoucher { get; set; }
    
        public virtual User User { get; set; }
        public virtual ICollection<VoucherItem> VoucherItems { get; set; }
    }

    /// <summary>
    /// The account column is named AccountHeadingID here but AccountHeaddingsID in the result and
    /// view-model classes, so copying by property name won't pair them.
    /// </summary>
    public   class VoucherItem
    {
        public int VoucherItemID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public Nullable<int> VoucherID { get; set; }
        public Nullable<int> AccountHeadingID { get; set; }
        public string Description { get; set; }
        public Nullable<decimal> DebitAmount { get; set; }
        public Nullable<decimal> CreditAmount { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public Nullable<bool> IsHiden { get; set; }
        public Nullable<int> OldVoucherItemId { get; set; }
        public Nullable<int> HeaderId { get; set; }
        public Nullable<int> DetailId { get; set; }
        public Nullable<int> TBL_ID { get; set; }
        public Nullable<int> VoucherOperationType { get; set; }
        /// <summary>
        /// CostCenterID and the four ids above it are all nullable here, unlike their non-nullable
        /// counterparts in spVoucherLoadVoucherItems_Result.
        /// </summary>
        public Nullable<int> CostCenterID { get; set; }
    
        public virtual Voucher Voucher { get; set; }
    }

    /// <summary>
    /// BranchesCount may be null, so code summing it needs a default such as ?? 0.
    /// </summary>
    public   class vwGuildsAlone
    {
        public int GuildID { get; set; }
        public string Name { get; set; }
        public Nullable<int> BranchesCount { get; set; }
        public string Address { get; set; }
        public string PostalCode { get; set; }
        public string PhoneNumbers { get; set; }
        public string FaxNumber { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
    }

    /// <summary>
    /// GuildID is nullable here while vwGuildsAlone.GuildID is not, so matching a branch to its
    /// guild must handle a branch without a guild.
    /// </summary>
    public   class vwGuildsBranch
    {
        public int GuildBranchID { get; set; }
        public string BranchName { get; set; }
        public Nullable<int> GuildID { get; set; }
        public string GuildName { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
    }

    /// <summary>
    /// Degrees and Periods may both be null.
    /// </summary>
    public class vwGuildsStatistic
    {
        public int GuildID { get; set; }
        public string Name { get; set; }
        public Nullable<int> Degrees { get; set; }
        public Nullable<int> Periods { get; set; }
    }
}
