/*
 * Exposes database stored procedures as typed methods on the accounting context, so callers invoke
 * them like ordinary C# calls. Each method turns its arguments into named ObjectParameter objects
 * and hands them to the underlying ObjectContext through ExecuteFunction, which runs the procedure
 * at once. Methods that return rows or scalars give back an ObjectResult that the caller
 * enumerates, while methods that only act on data return an int from ExecuteFunction. Two methods
 * also take a caller-created ObjectParameter, which carries a value back from the procedure. The
 * methods share no state beyond the context and its connection, so they can be called in any
 * order.
 */
namespace CalneRex.DataModel
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    public partial class DBAccountingEntities : DbContext
    {
        /// <summary>
        /// Runs spCloseFinancialYearInProfitLess with six input values plus the caller-supplied
        /// voucherSavedID parameter, in that order. The caller must create voucherSavedID with the
        /// name and type the procedure expects and read its Value after the call returns. The int
        /// result comes from the non-generic ExecuteFunction, which reports the rows affected
        /// rather than any voucher id.
        /// </summary>
        public virtual int spCloseFinancialYearInProfitLess(Nullable<int> guildID, Nullable<int> modifiedBy, Nullable<int> lookupType, Nullable<int> voucherINsertedID, Nullable<int> closedYearType, Nullable<System.DateTime> voucherDate, ObjectParameter voucherSavedID)
        {
            // Each nullable argument becomes a parameter either way. When it has no value, the
            // typed constructor still declares the parameter and sends a database null, so the
            // procedure's parameter list always matches; for example, guildID = null yields a
            // GuildID of type int whose value is null.
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var modifiedByParameter = modifiedBy.HasValue ?
                new ObjectParameter("ModifiedBy", modifiedBy) :
                new ObjectParameter("ModifiedBy", typeof(int));
    
            var lookupTypeParameter = lookupType.HasValue ?
                new ObjectParameter("LookupType", lookupType) :
                new ObjectParameter("LookupType", typeof(int));
    
            var voucherINsertedIDParameter = voucherINsertedID.HasValue ?
                new ObjectParameter("VoucherINsertedID", voucherINsertedID) :
                new ObjectParameter("VoucherINsertedID", typeof(int));
    
            var closedYearTypeParameter = closedYearType.HasValue ?
                new ObjectParameter("ClosedYearType", closedYearType) :
                new ObjectParameter("ClosedYearType", typeof(int));
    
            var voucherDateParameter = voucherDate.HasValue ?
                new ObjectParameter("VoucherDate", voucherDate) :
                new ObjectParameter("VoucherDate", typeof(System.DateTime));
    
            // The cast to IObjectContextAdapter reaches the ObjectContext that DbContext wraps,
            // because function imports are run there. The string must match the imported
            // function's name exactly, and the parameter names above must match the procedure's
            // parameter names.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spCloseFinancialYearInProfitLess", guildIDParameter, modifiedByParameter, lookupTypeParameter, voucherINsertedIDParameter, closedYearTypeParameter, voucherDateParameter, voucherSavedID);
        }
    
        /// <summary>
        /// Runs the yearly-profit closing procedure with five input-only values. It differs from
        /// the previous method in that the income voucher id is passed in as a plain nullable int,
        /// not as an output parameter, so nothing is read back except the affected-row count.
        /// </summary>
        public virtual int spCloseFinancialYearInYearlyProfit(Nullable<int> guildID, Nullable<int> modifiedBy, Nullable<int> closedYearType, Nullable<System.DateTime> voucherDate, Nullable<int> voucherSavedID_Income)
        {
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var modifiedByParameter = modifiedBy.HasValue ?
                new ObjectParameter("ModifiedBy", modifiedBy) :
                new ObjectParameter("ModifiedBy", typeof(int));
    
            var closedYearTypeParameter = closedYearType.HasValue ?
                new ObjectParameter("ClosedYearType", closedYearType) :
                new ObjectParameter("ClosedYearType", typeof(int));
    
            var voucherDateParameter = voucherDate.HasValue ?
                new ObjectParameter("VoucherDate", voucherDate) :
                new ObjectParameter("VoucherDate", typeof(System.DateTime));
    
            // The parameter name keeps its underscore, VoucherSavedID_Income, because it is
            // matched by name against the procedure's declared parameter.
            var voucherSavedID_IncomeParameter = voucherSavedID_Income.HasValue ?
                new ObjectParameter("VoucherSavedID_Income", voucherSavedID_Income) :
                new ObjectParameter("VoucherSavedID_Income", typeof(int));
    
            // The parameter order follows the method signature. A null in any argument reaches the
            // procedure as a database null, and any handling of that case happens inside the
            // procedure.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spCloseFinancialYearInYearlyProfit", guildIDParameter, modifiedByParameter, closedYearTypeParameter, voucherDateParameter, voucherSavedID_IncomeParameter);
        }
    
        /// <summary>
        /// Returns the procedure's single-column result as nullable ints, one per row it selects,
        /// so the caller must enumerate the ObjectResult to see the value. An ObjectResult can be
        /// enumerated only once; a second pass needs a new call.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> spDeleteAssignedDegree(Nullable<int> businessDegreeID)
        {
            var businessDegreeIDParameter = businessDegreeID.HasValue ?
                new ObjectParameter("BusinessDegreeID", businessDegreeID) :
                new ObjectParameter("BusinessDegreeID", typeof(int));
    
            // The generic ExecuteFunction maps each returned row to Nullable<int>, which lets a
            // NULL column come back as null instead of throwing.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("spDeleteAssignedDegree", businessDegreeIDParameter);
        }
    
        /// <summary>
        /// Deletes through spDeleteDegree and returns only the affected-row count, so callers learn
        /// nothing about which rows were removed or why none were.
        /// </summary>
        public virtual int spDeleteDegree(Nullable<int> degreeID)
        {
            var degreeIDParameter = degreeID.HasValue ?
                new ObjectParameter("DegreeID", degreeID) :
                new ObjectParameter("DegreeID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spDeleteDegree", degreeIDParameter);
        }
    
        /// <summary>
        /// Same pattern as spDeleteDegree for enrollments; a null enrolID still sends an EnrolID
        /// parameter, carrying a database null.
        /// </summary>
        public virtual int spDeleteEnroll(Nullable<int> enrolID)
        {
            var enrolIDParameter = enrolID.HasValue ?
                new ObjectParameter("EnrolID", enrolID) :
                new ObjectParameter("EnrolID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spDeleteEnroll", enrolIDParameter);
        }
    
        /// <summary>
        /// Takes no arguments, so ExecuteFunction is called with just the function name and every
        /// row is mapped onto spFinancialYearLoad_Result by column name.
        /// </summary>
        public virtual ObjectResult<spFinancialYearLoad_Result> spFinancialYearLoad()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spFinancialYearLoad_Result>("spFinancialYearLoad");
        }
    
        /// <summary>
        /// Reads account headings filtered by a string lookup value and an optional int tag,
        /// returning rows mapped to spGetAccountHeaddingsDetailed_Result.
        /// </summary>
        public virtual ObjectResult<spGetAccountHeaddingsDetailed_Result> spGetAccountHeaddingsDetailed(string looupValue, Nullable<int> tag)
        {
            // Strings are reference types, so a null check replaces HasValue; a null looupValue
            // becomes a typed string parameter holding a database null, and any non-null string is
            // sent as given.
            var looupValueParameter = looupValue != null ?
                new ObjectParameter("LooupValue", looupValue) :
                new ObjectParameter("LooupValue", typeof(string));
    
            var tagParameter = tag.HasValue ?
                new ObjectParameter("Tag", tag) :
                new ObjectParameter("Tag", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetAccountHeaddingsDetailed_Result>("spGetAccountHeaddingsDetailed", looupValueParameter, tagParameter);
        }
    
        /// <summary>
        /// Returns profit and loss rows up to tODate, optionally narrowed by voucher and cost
        /// center, with each argument sent as a database null when absent.
        /// </summary>
        public virtual ObjectResult<spGetAccountProfitLess_Result> spGetAccountProfitLess(Nullable<System.DateTime> tODate, Nullable<int> voucherId, Nullable<int> costCenterId)
        {
            var tODateParameter = tODate.HasValue ?
                new ObjectParameter("TODate", tODate) :
                new ObjectParameter("TODate", typeof(System.DateTime));
    
            // The parameter name is spelled voucherId here, in lower camel case, and it is kept as
            // written because binding is by name.
            var voucherIdParameter = voucherId.HasValue ?
                new ObjectParameter("voucherId", voucherId) :
                new ObjectParameter("voucherId", typeof(int));
    
            var costCenterIdParameter = costCenterId.HasValue ?
                new ObjectParameter("CostCenterId", costCenterId) :
                new ObjectParameter("CostCenterId", typeof(int));
    
            // ExecuteFunction runs the query when called, but the rows are only read as the caller
            // enumerates the returned ObjectResult.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetAccountProfitLess_Result>("spGetAccountProfitLess", tODateParameter, voucherIdParameter, costCenterIdParameter);
        }
    
        /// <summary>
        /// Lists every account heading the procedure selects; since there are no arguments, any
        /// filtering happens inside the procedure.
        /// </summary>
        public virtual ObjectResult<spGetAllAccountHeaddings_Result> spGetAllAccountHeaddings()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetAllAccountHeaddings_Result>("spGetAllAccountHeaddings");
        }
    
        /// <summary>
        /// Fetches the accounts under one total account, keyed by accounHeaddingsTotalAccountID,
        /// whose name is kept as written because it binds to the procedure parameter.
        /// </summary>
        public virtual ObjectResult<spGetAllCertainAccountOfTotalAccount_Result> spGetAllCertainAccountOfTotalAccount(Nullable<int> accounHeaddingsTotalAccountID)
        {
            var accounHeaddingsTotalAccountIDParameter = accounHeaddingsTotalAccountID.HasValue ?
                new ObjectParameter("AccounHeaddingsTotalAccountID", accounHeaddingsTotalAccountID) :
                new ObjectParameter("AccounHeaddingsTotalAccountID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetAllCertainAccountOfTotalAccount_Result>("spGetAllCertainAccountOfTotalAccount", accounHeaddingsTotalAccountIDParameter);
        }
    
        /// <summary>
        /// Fetches second-level detail accounts under one certain account, using the same
        /// AccountHeaddingsCertainAccountID parameter name as
        /// spGetDetails2AccountOfDetails1Account.
        /// </summary>
        public virtual ObjectResult<spGetAllDetails2AccountOfDetails1Account_Result> spGetAllDetails2AccountOfDetails1Account(Nullable<int> accountHeaddingsCertainAccountID)
        {
            var accountHeaddingsCertainAccountIDParameter = accountHeaddingsCertainAccountID.HasValue ?
                new ObjectParameter("AccountHeaddingsCertainAccountID", accountHeaddingsCertainAccountID) :
                new ObjectParameter("AccountHeaddingsCertainAccountID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetAllDetails2AccountOfDetails1Account_Result>("spGetAllDetails2AccountOfDetails1Account", accountHeaddingsCertainAccountIDParameter);
        }
    
        /// <summary>
        /// Returns all accounting groups as spGetAllGroupAccounting_Result rows, with no parameters
        /// sent.
        /// </summary>
        public virtual ObjectResult<spGetAllGroupAccounting_Result> spGetAllGroupAccounting()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetAllGroupAccounting_Result>("spGetAllGroupAccounting");
        }
    
        /// <summary>
        /// Fetches the total accounts of one accounting group; note that this parameter name is
        /// spelled Headings, not Headdings.
        /// </summary>
        public virtual ObjectResult<spGetAllTotalAccountOfAccountingGroup_Result> spGetAllTotalAccountOfAccountingGroup(Nullable<int> accountHeadingsAccountingGroupID)
        {
            var accountHeadingsAccountingGroupIDParameter = accountHeadingsAccountingGroupID.HasValue ?
                new ObjectParameter("AccountHeadingsAccountingGroupID", accountHeadingsAccountingGroupID) :
                new ObjectParameter("AccountHeadingsAccountingGroupID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetAllTotalAccountOfAccountingGroup_Result>("spGetAllTotalAccountOfAccountingGroup", accountHeadingsAccountingGroupIDParameter);
        }
    
        /// <summary>
        /// Returns users joined with their user groups for one guild, and a null guildID is still
        /// sent as a typed database null.
        /// </summary>
        public virtual ObjectResult<spGetAllUsersWithUserGroups_Result> spGetAllUsersWithUserGroups(Nullable<int> guildID)
        {
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetAllUsersWithUserGroups_Result>("spGetAllUsersWithUserGroups", guildIDParameter);
        }
    
        /// <summary>
        /// Sends a backup path string to spGetBackupDb and returns the affected-row count; the path
        /// is interpreted by the database, not by this process.
        /// </summary>
        public virtual int spGetBackupDb(string backupPath)
        {
            var backupPathParameter = backupPath != null ?
                new ObjectParameter("BackupPath", backupPath) :
                new ObjectParameter("BackupPath", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spGetBackupDb", backupPathParameter);
        }
    
        /// <summary>
        /// Takes the same single argument and parameter name as
        /// spGetAllCertainAccountOfTotalAccount but calls a different procedure with its own result
        /// type.
        /// </summary>
        public virtual ObjectResult<spGetCertainAccountOfTotalAccount_Result> spGetCertainAccountOfTotalAccount(Nullable<int> accounHeaddingsTotalAccountID)
        {
            var accounHeaddingsTotalAccountIDParameter = accounHeaddingsTotalAccountID.HasValue ?
                new ObjectParameter("AccounHeaddingsTotalAccountID", accounHeaddingsTotalAccountID) :
                new ObjectParameter("AccounHeaddingsTotalAccountID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetCertainAccountOfTotalAccount_Result>("spGetCertainAccountOfTotalAccount", accounHeaddingsTotalAccountIDParameter);
        }
    
        /// <summary>
        /// Returns one or more nullable decimal amounts for a business license up to toDate; the
        /// caller usually reads the first element of the ObjectResult.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> spGetCreditDebitAmountSoFar(Nullable<int> businessLicenseID, Nullable<System.DateTime> toDate)
        {
            var businessLicenseIDParameter = businessLicenseID.HasValue ?
                new ObjectParameter("BusinessLicenseID", businessLicenseID) :
                new ObjectParameter("BusinessLicenseID", typeof(int));
    
            var toDateParameter = toDate.HasValue ?
                new ObjectParameter("ToDate", toDate) :
                new ObjectParameter("ToDate", typeof(System.DateTime));
    
            // Mapping to Nullable<decimal> lets a NULL sum come back as null, for example when no
            // rows match, instead of causing a conversion failure.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("spGetCreditDebitAmountSoFar", businessLicenseIDParameter, toDateParameter);
        }
    
        /// <summary>
        /// Returns current cost and income rows up to tODate, with the procedure and result names
        /// used exactly as declared.
        /// </summary>
        public virtual ObjectResult<spGetCurrentCostAndIncomt_Result> spGetCurrentCostAndIncomt(Nullable<System.DateTime> tODate)
        {
            var tODateParameter = tODate.HasValue ?
                new ObjectParameter("TODate", tODate) :
                new ObjectParameter("TODate", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetCurrentCostAndIncomt_Result>("spGetCurrentCostAndIncomt", tODateParameter);
        }
    
        /// <summary>
        /// Searches debtors by three optional strings and an optional int flag. Each null string
        /// becomes a typed null parameter rather than being left out, so the procedure always
        /// receives four parameters.
        /// </summary>
        public virtual ObjectResult<spGetDebtors_Result> spGetDebtors(string firstName, string lastName, string nationalCode, Nullable<int> debitOrCredit)
        {
            var firstNameParameter = firstName != null ?
                new ObjectParameter("FirstName", firstName) :
                new ObjectParameter("FirstName", typeof(string));
    
            // The name lastName starts in lower case, unlike FirstName and NationalCode, and is
            // kept as written because binding is by name.
            var lastNameParameter = lastName != null ?
                new ObjectParameter("lastName", lastName) :
                new ObjectParameter("lastName", typeof(string));
    
            var nationalCodeParameter = nationalCode != null ?
                new ObjectParameter("NationalCode", nationalCode) :
                new ObjectParameter("NationalCode", typeof(string));
    
            var debitOrCreditParameter = debitOrCredit.HasValue ?
                new ObjectParameter("DebitOrCredit", debitOrCredit) :
                new ObjectParameter("DebitOrCredit", typeof(int));
    
            // The four parameters are passed in signature order; the flag's meaning is decided
            // inside the procedure.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetDebtors_Result>("spGetDebtors", firstNameParameter, lastNameParameter, nationalCodeParameter, debitOrCreditParameter);
        }
    
        /// <summary>
        /// Returns all first-level detail accounts with no filter arguments.
        /// </summary>
        public virtual ObjectResult<spGetDetails1Account_Result> spGetDetails1Account()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetDetails1Account_Result>("spGetDetails1Account");
        }
    
        /// <summary>
        /// Looks up first- and second-level detail accounts by full code and name, where either
        /// string may be null and is then sent as a database null.
        /// </summary>
        public virtual ObjectResult<spGetDetails1And2Account_Result> spGetDetails1And2Account(string fullCode, string accountingName)
        {
            var fullCodeParameter = fullCode != null ?
                new ObjectParameter("FullCode", fullCode) :
                new ObjectParameter("FullCode", typeof(string));
    
            var accountingNameParameter = accountingName != null ?
                new ObjectParameter("AccountingName", accountingName) :
                new ObjectParameter("AccountingName", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetDetails1And2Account_Result>("spGetDetails1And2Account", fullCodeParameter, accountingNameParameter);
        }
    
        /// <summary>
        /// Takes the parent id as a string, not an int, so callers must format a numeric id as text
        /// before calling.
        /// </summary>
        public virtual ObjectResult<spGetDetails1And2ByParentIdAccount_Result> spGetDetails1And2ByParentIdAccount(string id)
        {
            // As with the other string parameters, null maps to a typed string parameter carrying
            // a database null.
            var idParameter = id != null ?
                new ObjectParameter("Id", id) :
                new ObjectParameter("Id", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetDetails1And2ByParentIdAccount_Result>("spGetDetails1And2ByParentIdAccount", idParameter);
        }
    
        /// <summary>
        /// Returns all second-level detail accounts with no parameters.
        /// </summary>
        public virtual ObjectResult<spGetDetails2Account_Result> spGetDetails2Account()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetDetails2Account_Result>("spGetDetails2Account");
        }
    
        /// <summary>
        /// Same argument and parameter name as spGetAllDetails2AccountOfDetails1Account, but bound
        /// to a different procedure and result type.
        /// </summary>
        public virtual ObjectResult<spGetDetails2AccountOfDetails1Account_Result> spGetDetails2AccountOfDetails1Account(Nullable<int> accountHeaddingsCertainAccountID)
        {
            var accountHeaddingsCertainAccountIDParameter = accountHeaddingsCertainAccountID.HasValue ?
                new ObjectParameter("AccountHeaddingsCertainAccountID", accountHeaddingsCertainAccountID) :
                new ObjectParameter("AccountHeaddingsCertainAccountID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetDetails2AccountOfDetails1Account_Result>("spGetDetails2AccountOfDetails1Account", accountHeaddingsCertainAccountIDParameter);
        }
    
        /// <summary>
        /// Reads rows from spGetErrorInfo with no arguments, mapped to spGetErrorInfo_Result.
        /// </summary>
        public virtual ObjectResult<spGetErrorInfo_Result> spGetErrorInfo()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetErrorInfo_Result>("spGetErrorInfo");
        }
    
        /// <summary>
        /// Returns accounting groups through spGetGroupAccounting, which is distinct from
        /// spGetAllGroupAccounting and has its own result type.
        /// </summary>
        public virtual ObjectResult<spGetGroupAccounting_Result> spGetGroupAccounting()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetGroupAccounting_Result>("spGetGroupAccounting");
        }
    
        /// <summary>
        /// Returns a nullable int from spGetMaxOfAccountHeaddingType for a heading type and parent
        /// id.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> spGetMaxOfAccountHeaddingType(Nullable<int> accountHeaddingTypeID, Nullable<int> parentID)
        {
            var accountHeaddingTypeIDParameter = accountHeaddingTypeID.HasValue ?
                new ObjectParameter("AccountHeaddingTypeID", accountHeaddingTypeID) :
                new ObjectParameter("AccountHeaddingTypeID", typeof(int));
    
            var parentIDParameter = parentID.HasValue ?
                new ObjectParameter("ParentID", parentID) :
                new ObjectParameter("ParentID", typeof(int));
    
            // A null element in the result means the procedure returned NULL, so callers must
            // handle that case before using the value.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("spGetMaxOfAccountHeaddingType", accountHeaddingTypeIDParameter, parentIDParameter);
        }
    
        /// <summary>
        /// Returns a nullable int per row for one guild's voucher numbers; callers usually take the
        /// first element and must treat null as possible.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> spGetMaxOfVoucherNumber(Nullable<int> guildID)
        {
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("spGetMaxOfVoucherNumber", guildIDParameter);
        }
    
        /// <summary>
        /// Returns membership degree summary rows up to tODate, sent as a typed null date when
        /// absent.
        /// </summary>
        public virtual ObjectResult<spGetMembershipDegreeSummary_Result> spGetMembershipDegreeSummary(Nullable<System.DateTime> tODate)
        {
            var tODateParameter = tODate.HasValue ?
                new ObjectParameter("TODate", tODate) :
                new ObjectParameter("TODate", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetMembershipDegreeSummary_Result>("spGetMembershipDegreeSummary", tODateParameter);
        }
    
        /// <summary>
        /// Lists payable debts for a business license, with checkRemainingDebt passed as an int
        /// flag that the procedure interprets.
        /// </summary>
        public virtual ObjectResult<spGetPayableDebts_Result> spGetPayableDebts(Nullable<int> businessLicenseID, Nullable<int> checkRemainingDebt)
        {
            var businessLicenseIDParameter = businessLicenseID.HasValue ?
                new ObjectParameter("BusinessLicenseID", businessLicenseID) :
                new ObjectParameter("BusinessLicenseID", typeof(int));
    
            var checkRemainingDebtParameter = checkRemainingDebt.HasValue ?
                new ObjectParameter("CheckRemainingDebt", checkRemainingDebt) :
                new ObjectParameter("CheckRemainingDebt", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetPayableDebts_Result>("spGetPayableDebts", businessLicenseIDParameter, checkRemainingDebtParameter);
        }
    
        /// <summary>
        /// Narrows payable debts by license, degree, period and tag; any argument left null is sent
        /// as a database null.
        /// </summary>
        public virtual ObjectResult<spGetPayableDebtsByDetail_Result> spGetPayableDebtsByDetail(Nullable<int> inputBusinessLicenseID, Nullable<int> degreeId, Nullable<int> periodId, Nullable<int> tag)
        {
            var inputBusinessLicenseIDParameter = inputBusinessLicenseID.HasValue ?
                new ObjectParameter("InputBusinessLicenseID", inputBusinessLicenseID) :
                new ObjectParameter("InputBusinessLicenseID", typeof(int));
    
            var degreeIdParameter = degreeId.HasValue ?
                new ObjectParameter("DegreeId", degreeId) :
                new ObjectParameter("DegreeId", typeof(int));
    
            var periodIdParameter = periodId.HasValue ?
                new ObjectParameter("PeriodId", periodId) :
                new ObjectParameter("PeriodId", typeof(int));
    
            var tagParameter = tag.HasValue ?
                new ObjectParameter("Tag", tag) :
                new ObjectParameter("Tag", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetPayableDebtsByDetail_Result>("spGetPayableDebtsByDetail", inputBusinessLicenseIDParameter, degreeIdParameter, periodIdParameter, tagParameter);
        }
    
        /// <summary>
        /// Sums membership payments for a license and guild. The result arrives through the
        /// caller's sumOUT parameter, whose Value is read after the call, while the returned int is
        /// only the affected-row count.
        /// </summary>
        public virtual int spGetSumMemberShipPayment(Nullable<int> businessLicenseID, Nullable<int> guildID, ObjectParameter sumOUT)
        {
            var businessLicenseIDParameter = businessLicenseID.HasValue ?
                new ObjectParameter("BusinessLicenseID", businessLicenseID) :
                new ObjectParameter("BusinessLicenseID", typeof(int));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            // sumOUT is passed through as created, so its name and type must match the procedure's
            // output parameter, or the value cannot be bound.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spGetSumMemberShipPayment", businessLicenseIDParameter, guildIDParameter, sumOUT);
        }
    
        /// <summary>
        /// Same argument and name as spGetAllTotalAccountOfAccountingGroup, but bound to
        /// spGetTotalAccountOfAccountingGroup and its own result type.
        /// </summary>
        public virtual ObjectResult<spGetTotalAccountOfAccountingGroup_Result> spGetTotalAccountOfAccountingGroup(Nullable<int> accountHeadingsAccountingGroupID)
        {
            var accountHeadingsAccountingGroupIDParameter = accountHeadingsAccountingGroupID.HasValue ?
                new ObjectParameter("AccountHeadingsAccountingGroupID", accountHeadingsAccountingGroupID) :
                new ObjectParameter("AccountHeadingsAccountingGroupID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetTotalAccountOfAccountingGroup_Result>("spGetTotalAccountOfAccountingGroup", accountHeadingsAccountingGroupIDParameter);
        }
    
        /// <summary>
        /// Returns total accounts together with first- and second-level detail accounts, selected
        /// by a single int heading-type argument.
        /// </summary>
        public virtual ObjectResult<spGetTotalAndDetails1And2Account_Result> spGetTotalAndDetails1And2Account(Nullable<int> allAccountHeaddingType)
        {
            var allAccountHeaddingTypeParameter = allAccountHeaddingType.HasValue ?
                new ObjectParameter("AllAccountHeaddingType", allAccountHeaddingType) :
                new ObjectParameter("AllAccountHeaddingType", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetTotalAndDetails1And2Account_Result>("spGetTotalAndDetails1And2Account", allAccountHeaddingTypeParameter);
        }
    
        /// <summary>
        /// Returns the forms a user group can reach for the given access type, with both ints sent
        /// as typed nulls when absent.
        /// </summary>
        public virtual ObjectResult<spGetUserGroupAccessForm_Result> spGetUserGroupAccessForm(Nullable<int> userGroupID, Nullable<int> accessType)
        {
            var userGroupIDParameter = userGroupID.HasValue ?
                new ObjectParameter("UserGroupID", userGroupID) :
                new ObjectParameter("UserGroupID", typeof(int));
    
            var accessTypeParameter = accessType.HasValue ?
                new ObjectParameter("AccessType", accessType) :
                new ObjectParameter("AccessType", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetUserGroupAccessForm_Result>("spGetUserGroupAccessForm", userGroupIDParameter, accessTypeParameter);
        }
    }
}
