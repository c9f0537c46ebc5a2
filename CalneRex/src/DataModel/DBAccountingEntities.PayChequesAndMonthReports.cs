/*
 * Exposes database stored procedures as typed methods on the accounting DbContext. Each method
 * turns its arguments into Entity Framework ObjectParameter objects and passes them to
 * ObjectContext.ExecuteFunction, which it reaches through IObjectContextAdapter. A null argument
 * still becomes a parameter: it carries only its CLR type, so the procedure receives NULL instead
 * of losing the argument. Methods without a result type return the integer from ExecuteFunction.
 * The others return an ObjectResult of a row type or scalar. The methods share no state beyond the
 * context, and one method hands a value back through an ObjectParameter that the caller supplies.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace CalneRex.DataModel;

public partial class DBAccountingEntities : DbContext
{
    /// <summary>
    /// Sends a pay cheque's edited header values to spPayChequeUpdate and returns the integer that
    /// the non-generic ExecuteFunction yields, which is the affected-row count. All seven arguments
    /// are always sent, so the procedure alone decides what a NULL in any of them means.
    /// </summary>
    public virtual int spPayChequeUpdate(int? modifiedBy, DateTime? modifiedDate, int? payChequePassOrPay, decimal? totalAmount, string totalDescription, int? payChequeID, int? costCenterId)
    {
        // Every parameter here is built the same way. With a value, the parameter takes that value
        // and infers its type. Without one, only typeof(int) is given, so Value stays null and
        // goes to the database as NULL. For example, modifiedBy = 12 gives Value 12, and
        // modifiedBy = null gives an untyped-value Int32 parameter.
        ObjectParameter modifiedByParameter = modifiedBy.HasValue ?
            new ObjectParameter("ModifiedBy", modifiedBy) :
            new ObjectParameter("ModifiedBy", typeof(int));
    
        ObjectParameter modifiedDateParameter = modifiedDate.HasValue ?
            new ObjectParameter("ModifiedDate", modifiedDate) :
            new ObjectParameter("ModifiedDate", typeof(System.DateTime));
    
        ObjectParameter payChequePassOrPayParameter = payChequePassOrPay.HasValue ?
            new ObjectParameter("PayChequePassOrPay", payChequePassOrPay) :
            new ObjectParameter("PayChequePassOrPay", typeof(int));
    
        ObjectParameter totalAmountParameter = totalAmount.HasValue ?
            new ObjectParameter("TotalAmount", totalAmount) :
            new ObjectParameter("TotalAmount", typeof(decimal));
    
        // Strings are tested against null instead of HasValue. An empty string is not null, so ""
        // is sent as a real empty value and not as NULL.
        ObjectParameter totalDescriptionParameter = totalDescription != null ?
            new ObjectParameter("TotalDescription", totalDescription) :
            new ObjectParameter("TotalDescription", typeof(string));
    
        ObjectParameter payChequeIDParameter = payChequeID.HasValue ?
            new ObjectParameter("PayChequeID", payChequeID) :
            new ObjectParameter("PayChequeID", typeof(int));
    
        ObjectParameter costCenterIdParameter = costCenterId.HasValue ?
            new ObjectParameter("CostCenterId", costCenterId) :
            new ObjectParameter("CostCenterId", typeof(int));

        // The cast is needed because DbContext does not expose ExecuteFunction; the underlying
        // ObjectContext does. The name strings must match the parameter names of the function
        // import in the model, or the call cannot bind them.
        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spPayChequeUpdate", modifiedByParameter, modifiedDateParameter, payChequePassOrPayParameter, totalAmountParameter, totalDescriptionParameter, payChequeIDParameter, costCenterIdParameter);
    }

    /// <summary>
    /// Updates one pay cheque item, identified by payChequeItemID, with its parent payChequeID,
    /// linked cheque, account heading, amount and text fields. The result is the affected-row
    /// count. isDirectlyBank is an int passed through unchanged; nothing here limits it to
    /// particular values.
    /// </summary>
    public virtual int spPayChequeItemUpdate(int? payChequeID, int? chequeID, int? accountHeaddingsID, decimal? amount, int? isDirectlyBank, int? payChequeItemID, string description, string nationalCode, string sayadNumber)
    {
        ObjectParameter payChequeIDParameter = payChequeID.HasValue ?
            new ObjectParameter("PayChequeID", payChequeID) :
            new ObjectParameter("PayChequeID", typeof(int));
    
        ObjectParameter chequeIDParameter = chequeID.HasValue ?
            new ObjectParameter("ChequeID", chequeID) :
            new ObjectParameter("ChequeID", typeof(int));
    
        ObjectParameter accountHeaddingsIDParameter = accountHeaddingsID.HasValue ?
            new ObjectParameter("AccountHeaddingsID", accountHeaddingsID) :
            new ObjectParameter("AccountHeaddingsID", typeof(int));
    
        ObjectParameter amountParameter = amount.HasValue ?
            new ObjectParameter("Amount", amount) :
            new ObjectParameter("Amount", typeof(decimal));
    
        // The flag travels as an int parameter, so any integer the caller gives, including
        // negatives, reaches the procedure.
        ObjectParameter isDirectlyBankParameter = isDirectlyBank.HasValue ?
            new ObjectParameter("IsDirectlyBank", isDirectlyBank) :
            new ObjectParameter("IsDirectlyBank", typeof(int));
    
        ObjectParameter payChequeItemIDParameter = payChequeItemID.HasValue ?
            new ObjectParameter("PayChequeItemID", payChequeItemID) :
            new ObjectParameter("PayChequeItemID", typeof(int));
    
        // This parameter name is written in lowercase. The string has to match the function
        // import's parameter name exactly, so keep it in step with the model when either one
        // changes.
        ObjectParameter descriptionParameter = description != null ?
            new ObjectParameter("description", description) :
            new ObjectParameter("description", typeof(string));
    
        // nationalCode and sayadNumber are strings and are passed as given. No trimming, padding
        // or format check happens here, and only a null becomes NULL.
        ObjectParameter nationalCodeParameter = nationalCode != null ?
            new ObjectParameter("NationalCode", nationalCode) :
            new ObjectParameter("NationalCode", typeof(string));
    
        ObjectParameter sayadNumberParameter = sayadNumber != null ?
            new ObjectParameter("SayadNumber", sayadNumber) :
            new ObjectParameter("SayadNumber", typeof(string));

        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spPayChequeItemUpdate", payChequeIDParameter, chequeIDParameter, accountHeaddingsIDParameter, amountParameter, isDirectlyBankParameter, payChequeItemIDParameter, descriptionParameter, nationalCodeParameter, sayadNumberParameter);
    }

    /// <summary>
    /// Loads pay cheque rows, filtered by the date range, description and cheque number according
    /// to the procedure's own logic. Each filter left null arrives as NULL. The returned
    /// ObjectResult can be enumerated only once, so a caller that needs the rows twice should copy
    /// them first, for example with ToList.
    /// </summary>
    public virtual ObjectResult<spLoadPayCheque_Result> spLoadPayCheque(Nullable<System.DateTime> fromdate, Nullable<System.DateTime> todate, string totalDescription, string chequeNo)
    {
        ObjectParameter fromdateParameter = fromdate.HasValue ?
            new ObjectParameter("fromdate", fromdate) :
            new ObjectParameter("fromdate", typeof(System.DateTime));
    
        ObjectParameter todateParameter = todate.HasValue ?
            new ObjectParameter("todate", todate) :
            new ObjectParameter("todate", typeof(System.DateTime));
    
        ObjectParameter totalDescriptionParameter = totalDescription != null ?
            new ObjectParameter("TotalDescription", totalDescription) :
            new ObjectParameter("TotalDescription", typeof(string));
    
        ObjectParameter chequeNoParameter = chequeNo != null ?
            new ObjectParameter("chequeNo", chequeNo) :
            new ObjectParameter("chequeNo", typeof(string));

        // The generic overload materializes each returned row into spLoadPayCheque_Result,
        // following the result mapping that the function import declares.
        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadPayCheque_Result>("spLoadPayCheque", fromdateParameter, todateParameter, totalDescriptionParameter, chequeNoParameter);
    }

    /// <summary>
    /// Runs the balance report for a financial id, guild id and cost center id and returns its rows
    /// as FinancialBalanceReportByDbName_Result. Each id may be null independently.
    /// </summary>
    public virtual ObjectResult<FinancialBalanceReportByDbName_Result> FinancialBalanceReportByDbName(Nullable<int> financialId, Nullable<int> guildId, Nullable<int> costCenterId)
    {
        ObjectParameter financialIdParameter = financialId.HasValue ?
            new ObjectParameter("financialId", financialId) :
            new ObjectParameter("financialId", typeof(int));
    
        ObjectParameter guildIdParameter = guildId.HasValue ?
            new ObjectParameter("guildId", guildId) :
            new ObjectParameter("guildId", typeof(int));
    
        ObjectParameter costCenterIdParameter = costCenterId.HasValue ?
            new ObjectParameter("CostCenterId", costCenterId) :
            new ObjectParameter("CostCenterId", typeof(int));

        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<FinancialBalanceReportByDbName_Result>("FinancialBalanceReportByDbName", financialIdParameter, guildIdParameter, costCenterIdParameter);
    }

    /// <summary>
    /// Returns spMembershipBookOtherByBusinessLicenseID rows for one business license within a date
    /// range. Here the license id is a long, not the int used by the other methods.
    /// </summary>
    public virtual ObjectResult<spMembershipBookOtherByBusinessLicenseID_Result> spMembershipBookOtherByBusinessLicenseID(Nullable<long> businessLicenseID, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate)
    {
        // For a null id, the empty parameter is typed long so that it still matches the function
        // import's declared parameter type.
        ObjectParameter businessLicenseIDParameter = businessLicenseID.HasValue ?
            new ObjectParameter("BusinessLicenseID", businessLicenseID) :
            new ObjectParameter("BusinessLicenseID", typeof(long));
    
        ObjectParameter fromDateParameter = fromDate.HasValue ?
            new ObjectParameter("FromDate", fromDate) :
            new ObjectParameter("FromDate", typeof(System.DateTime));
    
        ObjectParameter toDateParameter = toDate.HasValue ?
            new ObjectParameter("ToDate", toDate) :
            new ObjectParameter("ToDate", typeof(System.DateTime));

        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spMembershipBookOtherByBusinessLicenseID_Result>("spMembershipBookOtherByBusinessLicenseID", businessLicenseIDParameter, fromDateParameter, toDateParameter);
    }

    /// <summary>
    /// Calls spCopyBudgetInEdit with a source budget id and the modifying user id, and returns the
    /// affected-row count. Nothing is done here to check that the budget exists; whatever the
    /// procedure does with a missing id is what the caller gets.
    /// </summary>
    public virtual int spCopyBudgetInEdit(Nullable<int> inputBudgetId, Nullable<int> modifiedBy)
    {
        ObjectParameter inputBudgetIdParameter = inputBudgetId.HasValue ?
            new ObjectParameter("InputBudgetId", inputBudgetId) :
            new ObjectParameter("InputBudgetId", typeof(int));
    
        ObjectParameter modifiedByParameter = modifiedBy.HasValue ?
            new ObjectParameter("ModifiedBy", modifiedBy) :
            new ObjectParameter("ModifiedBy", typeof(int));

        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spCopyBudgetInEdit", inputBudgetIdParameter, modifiedByParameter);
    }

    /// <summary>
    /// Passes a membership payment id, the modifying user and an int type code to
    /// spRejectVoucherInDocumentConfimation and returns its result rows. The type code is passed
    /// unchanged and given no meaning here.
    /// </summary>
    public virtual ObjectResult<spRejectVoucherInDocumentConfimation_Result> spRejectVoucherInDocumentConfimation(Nullable<int> membershipPaymentID, Nullable<int> modifyBy, Nullable<int> type)
    {
        ObjectParameter membershipPaymentIDParameter = membershipPaymentID.HasValue ?
            new ObjectParameter("MembershipPaymentID", membershipPaymentID) :
            new ObjectParameter("MembershipPaymentID", typeof(int));
    
        ObjectParameter modifyByParameter = modifyBy.HasValue ?
            new ObjectParameter("ModifyBy", modifyBy) :
            new ObjectParameter("ModifyBy", typeof(int));
    
        ObjectParameter typeParameter = type.HasValue ?
            new ObjectParameter("type", type) :
            new ObjectParameter("type", typeof(int));

        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spRejectVoucherInDocumentConfimation_Result>("spRejectVoucherInDocumentConfimation", membershipPaymentIDParameter, modifyByParameter, typeParameter);
    }

    /// <summary>
    /// Returns the procedure's scalar result as a sequence of nullable ints, one per returned row.
    /// A caller usually reads it with FirstOrDefault. An element can itself be null when the
    /// procedure selects NULL, which differs from the sequence being empty.
    /// </summary>
    public virtual ObjectResult<Nullable<int>> spBankAccountDelete(Nullable<int> bankAccountID)
    {
        ObjectParameter bankAccountIDParameter = bankAccountID.HasValue ?
            new ObjectParameter("BankAccountID", bankAccountID) :
            new ObjectParameter("BankAccountID", typeof(int));

        // The element type int? lets a NULL column value be materialized instead of failing the
        // conversion to int.
        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("spBankAccountDelete", bankAccountIDParameter);
    }

    /// <summary>
    /// Updates membership fees for a business degree, a set of periods, a license and a guild, and
    /// returns the affected-row count. priodIds is one string passed whole: this method neither
    /// splits nor validates whatever list format it holds.
    /// </summary>
    public virtual int spMembershipDebtUpdateMemberShipFee(Nullable<int> businessDegreeID, string priodIds, Nullable<int> businessLicenseID, Nullable<int> guildID, string description, Nullable<int> modifiedBy)
    {
        ObjectParameter businessDegreeIDParameter = businessDegreeID.HasValue ?
            new ObjectParameter("BusinessDegreeID", businessDegreeID) :
            new ObjectParameter("BusinessDegreeID", typeof(int));
    
        ObjectParameter priodIdsParameter = priodIds != null ?
            new ObjectParameter("priodIds", priodIds) :
            new ObjectParameter("priodIds", typeof(string));
    
        ObjectParameter businessLicenseIDParameter = businessLicenseID.HasValue ?
            new ObjectParameter("BusinessLicenseID", businessLicenseID) :
            new ObjectParameter("BusinessLicenseID", typeof(int));
    
        ObjectParameter guildIDParameter = guildID.HasValue ?
            new ObjectParameter("GuildID", guildID) :
            new ObjectParameter("GuildID", typeof(int));
    
        ObjectParameter descriptionParameter = description != null ?
            new ObjectParameter("Description", description) :
            new ObjectParameter("Description", typeof(string));
    
        ObjectParameter modifiedByParameter = modifiedBy.HasValue ?
            new ObjectParameter("ModifiedBy", modifiedBy) :
            new ObjectParameter("ModifiedBy", typeof(int));

        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spMembershipDebtUpdateMemberShipFee", businessDegreeIDParameter, priodIdsParameter, businessLicenseIDParameter, guildIDParameter, descriptionParameter, modifiedByParameter);
    }

    /// <summary>
    /// Returns the spGetAllDetails1AccountOfCertainAccount rows for one account id given as
    /// AccountHeaddingsCertainAccountID. A null id sends NULL and does not skip the call.
    /// </summary>
    public virtual ObjectResult<spGetAllDetails1AccountOfCertainAccount_Result> spGetAllDetails1AccountOfCertainAccount(Nullable<int> accountHeaddingsCertainAccountID)
    {
        ObjectParameter accountHeaddingsCertainAccountIDParameter = accountHeaddingsCertainAccountID.HasValue ?
            new ObjectParameter("AccountHeaddingsCertainAccountID", accountHeaddingsCertainAccountID) :
            new ObjectParameter("AccountHeaddingsCertainAccountID", typeof(int));

        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetAllDetails1AccountOfCertainAccount_Result>("spGetAllDetails1AccountOfCertainAccount", accountHeaddingsCertainAccountIDParameter);
    }

    /// <summary>
    /// Calls spUpdateAllFinancialYearActiveYear with a database name and returns the affected-row
    /// count. The name is sent as a parameter value and is not pasted into command text in this
    /// method.
    /// </summary>
    public virtual int spUpdateAllFinancialYearActiveYear(string inputDbName)
    {
        ObjectParameter inputDbNameParameter = inputDbName != null ?
            new ObjectParameter("inputDbName", inputDbName) :
            new ObjectParameter("inputDbName", typeof(string));

        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spUpdateAllFinancialYearActiveYear", inputDbNameParameter);
    }

    /// <summary>
    /// Returns SYS_BackupHeaderInformation output as strings, one element per row. The path string
    /// is forwarded exactly as given.
    /// </summary>
    public virtual ObjectResult<string> SYS_BackupHeaderInformation(string backUpPath)
    {
        ObjectParameter backUpPathParameter = backUpPath != null ?
            new ObjectParameter("BackUpPath", backUpPath) :
            new ObjectParameter("BackUpPath", typeof(string));

        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("SYS_BackupHeaderInformation", backUpPathParameter);
    }

    /// <summary>
    /// Runs spCloseFinancialYearInLastVoucher and hands a value back through myVoucherIDOut. The
    /// caller creates that ObjectParameter with the output parameter's name and type, then reads
    /// its Value after this method returns. This call returns no result set, so the output is
    /// readable straight away, without enumerating anything first.
    /// </summary>
    public virtual int spCloseFinancialYearInLastVoucher(Nullable<int> guildID, Nullable<int> modifiedBy, Nullable<int> closingAcountID, Nullable<System.DateTime> voucherDate, ObjectParameter myVoucherIDOut)
    {
        ObjectParameter guildIDParameter = guildID.HasValue ?
            new ObjectParameter("GuildID", guildID) :
            new ObjectParameter("GuildID", typeof(int));
    
        ObjectParameter modifiedByParameter = modifiedBy.HasValue ?
            new ObjectParameter("ModifiedBy", modifiedBy) :
            new ObjectParameter("ModifiedBy", typeof(int));
    
        ObjectParameter closingAcountIDParameter = closingAcountID.HasValue ?
            new ObjectParameter("ClosingAcountID", closingAcountID) :
            new ObjectParameter("ClosingAcountID", typeof(int));
    
        // voucherDate is sent as a full DateTime, so any time-of-day part the caller includes goes
        // along with it.
        ObjectParameter voucherDateParameter = voucherDate.HasValue ?
            new ObjectParameter("VoucherDate", voucherDate) :
            new ObjectParameter("VoucherDate", typeof(System.DateTime));

        // myVoucherIDOut goes last and untouched. Unlike the other arguments, it is not wrapped by
        // the null-check pattern, so the caller's object is the one that receives the output
        // Value.
        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spCloseFinancialYearInLastVoucher", guildIDParameter, modifiedByParameter, closingAcountIDParameter, voucherDateParameter, myVoucherIDOut);
    }

    /// <summary>
    /// Returns the spGetEnrollAccountingBook rows for an account heading type, starting at
    /// fromDate. sortBy is an int sent unchanged, and the procedure decides which ordering each
    /// value selects.
    /// </summary>
    public virtual ObjectResult<spGetEnrollAccountingBook_Result> spGetEnrollAccountingBook(Nullable<int> accountHeaddingTypeID, Nullable<System.DateTime> fromDate, Nullable<int> sortBy)
    {
        ObjectParameter accountHeaddingTypeIDParameter = accountHeaddingTypeID.HasValue ?
            new ObjectParameter("AccountHeaddingTypeID", accountHeaddingTypeID) :
            new ObjectParameter("AccountHeaddingTypeID", typeof(int));
    
        ObjectParameter fromDateParameter = fromDate.HasValue ?
            new ObjectParameter("FromDate", fromDate) :
            new ObjectParameter("FromDate", typeof(System.DateTime));
    
        ObjectParameter sortByParameter = sortBy.HasValue ?
            new ObjectParameter("SortBy", sortBy) :
            new ObjectParameter("SortBy", typeof(int));

        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetEnrollAccountingBook_Result>("spGetEnrollAccountingBook", accountHeaddingTypeIDParameter, fromDateParameter, sortByParameter);
    }

    /// <summary>
    /// Returns the SpGetMiscellaneousPaymentInPrint output as strings for one membership payment
    /// id. If the procedure returns no rows, the sequence is empty.
    /// </summary>
    public virtual ObjectResult<string> SpGetMiscellaneousPaymentInPrint(Nullable<int> membershipPaymentID)
    {
        ObjectParameter membershipPaymentIDParameter = membershipPaymentID.HasValue ?
            new ObjectParameter("MembershipPaymentID", membershipPaymentID) :
            new ObjectParameter("MembershipPaymentID", typeof(int));

        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("SpGetMiscellaneousPaymentInPrint", membershipPaymentIDParameter);
    }

    /// <summary>
    /// Passes two id strings to spDeleteVoucherItemById and returns the affected-row count. Each
    /// string may be null independently, and an empty string is sent as a value and not as NULL.
    /// Any list format inside the strings is left entirely to the procedure.
    /// </summary>
    public virtual int spDeleteVoucherItemById(string voucherItemIds, string chequeIds)
    {
        ObjectParameter voucherItemIdsParameter = voucherItemIds != null ?
            new ObjectParameter("VoucherItemIds", voucherItemIds) :
            new ObjectParameter("VoucherItemIds", typeof(string));
    
        ObjectParameter chequeIdsParameter = chequeIds != null ?
            new ObjectParameter("ChequeIds", chequeIds) :
            new ObjectParameter("ChequeIds", typeof(string));

        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spDeleteVoucherItemById", voucherItemIdsParameter, chequeIdsParameter);
    }

    /// <summary>
    /// Returns web service log rows whose start date falls within the range, as the procedure
    /// defines it. Leaving either bound null sends NULL for that bound.
    /// </summary>
    public virtual ObjectResult<spWebServiceLogLoad_Result> spWebServiceLogLoad(Nullable<System.DateTime> startDateFrom, Nullable<System.DateTime> startDateTo)
    {
        ObjectParameter startDateFromParameter = startDateFrom.HasValue ?
            new ObjectParameter("StartDateFrom", startDateFrom) :
            new ObjectParameter("StartDateFrom", typeof(System.DateTime));
    
        ObjectParameter startDateToParameter = startDateTo.HasValue ?
            new ObjectParameter("StartDateTo", startDateTo) :
            new ObjectParameter("StartDateTo", typeof(System.DateTime));

        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spWebServiceLogLoad_Result>("spWebServiceLogLoad", startDateFromParameter, startDateToParameter);
    }

    /// <summary>
    /// Returns monthly trading rows for a date range and cost center. showZeroAccountHeaddingsValue
    /// is an int flag passed through unchanged, and the procedure decides whether zero-value
    /// accounts appear. Its signature is the same as spLoadMonthTreasury, so the two can be called
    /// with the same arguments.
    /// </summary>
    public virtual ObjectResult<spLoadMonthTradings_Result> spLoadMonthTradings(Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<int> showZeroAccountHeaddingsValue, Nullable<int> costCenterId)
    {
        ObjectParameter fromDateParameter = fromDate.HasValue ?
            new ObjectParameter("FromDate", fromDate) :
            new ObjectParameter("FromDate", typeof(System.DateTime));
    
        ObjectParameter toDateParameter = toDate.HasValue ?
            new ObjectParameter("ToDate", toDate) :
            new ObjectParameter("ToDate", typeof(System.DateTime));
    
        ObjectParameter showZeroAccountHeaddingsValueParameter = showZeroAccountHeaddingsValue.HasValue ?
            new ObjectParameter("ShowZeroAccountHeaddingsValue", showZeroAccountHeaddingsValue) :
            new ObjectParameter("ShowZeroAccountHeaddingsValue", typeof(int));
    
        ObjectParameter costCenterIdParameter = costCenterId.HasValue ?
            new ObjectParameter("CostCenterId", costCenterId) :
            new ObjectParameter("CostCenterId", typeof(int));

        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadMonthTradings_Result>("spLoadMonthTradings", fromDateParameter, toDateParameter, showZeroAccountHeaddingsValueParameter, costCenterIdParameter);
    }

    /// <summary>
    /// Same parameter set and parameter names as spLoadMonthTradings, but it runs
    /// spLoadMonthTreasury and materializes spLoadMonthTreasury_Result rows.
    /// </summary>
    public virtual ObjectResult<spLoadMonthTreasury_Result> spLoadMonthTreasury(Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<int> showZeroAccountHeaddingsValue, Nullable<int> costCenterId)
    {
        ObjectParameter fromDateParameter = fromDate.HasValue ?
            new ObjectParameter("FromDate", fromDate) :
            new ObjectParameter("FromDate", typeof(System.DateTime));
    
        ObjectParameter toDateParameter = toDate.HasValue ?
            new ObjectParameter("ToDate", toDate) :
            new ObjectParameter("ToDate", typeof(System.DateTime));
    
        ObjectParameter showZeroAccountHeaddingsValueParameter = showZeroAccountHeaddingsValue.HasValue ?
            new ObjectParameter("ShowZeroAccountHeaddingsValue", showZeroAccountHeaddingsValue) :
            new ObjectParameter("ShowZeroAccountHeaddingsValue", typeof(int));
    
        ObjectParameter costCenterIdParameter = costCenterId.HasValue ?
            new ObjectParameter("CostCenterId", costCenterId) :
            new ObjectParameter("CostCenterId", typeof(int));

        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadMonthTreasury_Result>("spLoadMonthTreasury", fromDateParameter, toDateParameter, showZeroAccountHeaddingsValueParameter, costCenterIdParameter);
    }

    /// <summary>
    /// Records a backup entry and returns the affected-row count. The date and the time of day
    /// travel as separate DateTime and TimeSpan parameters, so a caller must split a timestamp
    /// itself, for example Date for the first and TimeOfDay for the second.
    /// </summary>
    public virtual int spBackupListInsert(Nullable<System.DateTime> backupListRegDate, Nullable<System.TimeSpan> backupListRegTime, string backupListPath, string backupListDbName)
    {
        ObjectParameter backupListRegDateParameter = backupListRegDate.HasValue ?
            new ObjectParameter("BackupListRegDate", backupListRegDate) :
            new ObjectParameter("BackupListRegDate", typeof(System.DateTime));
    
        // The empty parameter is typed TimeSpan so that a null time still matches the function
        // import's time parameter.
        ObjectParameter backupListRegTimeParameter = backupListRegTime.HasValue ?
            new ObjectParameter("BackupListRegTime", backupListRegTime) :
            new ObjectParameter("BackupListRegTime", typeof(System.TimeSpan));
    
        ObjectParameter backupListPathParameter = backupListPath != null ?
            new ObjectParameter("BackupListPath", backupListPath) :
            new ObjectParameter("BackupListPath", typeof(string));
    
        ObjectParameter backupListDbNameParameter = backupListDbName != null ?
            new ObjectParameter("BackupListDbName", backupListDbName) :
            new ObjectParameter("BackupListDbName", typeof(string));

        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spBackupListInsert", backupListRegDateParameter, backupListRegTimeParameter, backupListPathParameter, backupListDbNameParameter);
    }

    /// <summary>
    /// Calls SpChangeAccountHeadingID with an old and a new account id and returns the affected-row
    /// count. This method does not compare the two ids or check that either one exists; equal ids
    /// or a null id are sent as they are.
    /// </summary>
    public virtual int SpChangeAccountHeadingID(Nullable<int> oldAccId, Nullable<int> newAccId)
    {
        ObjectParameter oldAccIdParameter = oldAccId.HasValue ?
            new ObjectParameter("OldAccId", oldAccId) :
            new ObjectParameter("OldAccId", typeof(int));
    
        ObjectParameter newAccIdParameter = newAccId.HasValue ?
            new ObjectParameter("NewAccId", newAccId) :
            new ObjectParameter("NewAccId", typeof(int));

        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SpChangeAccountHeadingID", oldAccIdParameter, newAccIdParameter);
    }
}
