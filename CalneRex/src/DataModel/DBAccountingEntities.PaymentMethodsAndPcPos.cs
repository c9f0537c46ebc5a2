/*
 * Wraps a group of database stored procedures, exposed as function imports on the accounting
 * context, as typed C# methods covering membership payment methods, account balances, voucher
 * actions, financial-year databases, transaction records, electronic payments and union income.
 * Each method turns its arguments into ObjectParameter instances and hands them to
 * ObjectContext.ExecuteFunction through the IObjectContextAdapter view of this DbContext. A null
 * argument becomes a parameter that carries only its type, so the procedure receives NULL. Methods
 * returning int give the count ExecuteFunction reports. Methods returning ObjectResult give a
 * sequence that can be enumerated once. Output values come back through ObjectParameter arguments
 * that the caller creates and reads after the call.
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
        /// Binds nine input values and passes the caller's membershipPaymentMethodsId
        /// ObjectParameter through unchanged, so the procedure can write the new row's identifier
        /// into it. The caller must create that parameter with the name and type the function
        /// import expects, and read its Value after this returns. The int result is the count
        /// ExecuteFunction reports for the call, not the new identifier.
        /// </summary>
        public virtual int spMembershipPaymentMethodsInsert(Nullable<int> paymentTypeLID, Nullable<long> chequeID, Nullable<int> bankAccountID, Nullable<System.DateTime> paymentDate, string paymentNumber, Nullable<decimal> amount, Nullable<bool> sharingPlan, Nullable<int> membershipPaymentID, Nullable<decimal> eblaghCostAmount, ObjectParameter membershipPaymentMethodsId)
        {
            // A nullable argument with no value becomes a parameter holding only its CLR type, so
            // EF can still declare the database parameter while the procedure gets NULL; for
            // example paymentTypeLID = null yields PaymentTypeLID typed int with no value, while
            // paymentTypeLID = 3 yields PaymentTypeLID = 3.
            var paymentTypeLIDParameter = paymentTypeLID.HasValue ?
                new ObjectParameter("PaymentTypeLID", paymentTypeLID) :
                new ObjectParameter("PaymentTypeLID", typeof(int));
    
            var chequeIDParameter = chequeID.HasValue ?
                new ObjectParameter("ChequeID", chequeID) :
                new ObjectParameter("ChequeID", typeof(long));
    
            var bankAccountIDParameter = bankAccountID.HasValue ?
                new ObjectParameter("BankAccountID", bankAccountID) :
                new ObjectParameter("BankAccountID", typeof(int));
    
            var paymentDateParameter = paymentDate.HasValue ?
                new ObjectParameter("PaymentDate", paymentDate) :
                new ObjectParameter("PaymentDate", typeof(System.DateTime));
    
            // Strings are tested only for null, so an empty string reaches the procedure as an
            // empty value rather than NULL.
            var paymentNumberParameter = paymentNumber != null ?
                new ObjectParameter("PaymentNumber", paymentNumber) :
                new ObjectParameter("PaymentNumber", typeof(string));
    
            var amountParameter = amount.HasValue ?
                new ObjectParameter("Amount", amount) :
                new ObjectParameter("Amount", typeof(decimal));
    
            var sharingPlanParameter = sharingPlan.HasValue ?
                new ObjectParameter("SharingPlan", sharingPlan) :
                new ObjectParameter("SharingPlan", typeof(bool));
    
            var membershipPaymentIDParameter = membershipPaymentID.HasValue ?
                new ObjectParameter("MembershipPaymentID", membershipPaymentID) :
                new ObjectParameter("MembershipPaymentID", typeof(int));
    
            var eblaghCostAmountParameter = eblaghCostAmount.HasValue ?
                new ObjectParameter("EblaghCostAmount", eblaghCostAmount) :
                new ObjectParameter("EblaghCostAmount", typeof(decimal));
    
            // The name strings given to each ObjectParameter have to keep matching the function
            // import's parameter names; renaming one here without changing the model would leave
            // that procedure parameter unbound.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spMembershipPaymentMethodsInsert", paymentTypeLIDParameter, chequeIDParameter, bankAccountIDParameter, paymentDateParameter, paymentNumberParameter, amountParameter, sharingPlanParameter, membershipPaymentIDParameter, eblaghCostAmountParameter, membershipPaymentMethodsId);
        }
    
        /// <summary>
        /// Takes the same inputs as the insert, except that the row key is an ordinary nullable
        /// input instead of an output parameter. A null membershipPaymentMethodsId is sent as NULL,
        /// so the procedure alone decides which rows, if any, that touches.
        /// </summary>
        public virtual int spMembershipPaymentMethodsUpdate(Nullable<int> paymentTypeLID, Nullable<long> chequeID, Nullable<int> bankAccountID, Nullable<System.DateTime> paymentDate, string paymentNumber, Nullable<decimal> amount, Nullable<bool> sharingPlan, Nullable<int> membershipPaymentID, Nullable<decimal> eblaghCostAmount, Nullable<int> membershipPaymentMethodsId)
        {
            var paymentTypeLIDParameter = paymentTypeLID.HasValue ?
                new ObjectParameter("PaymentTypeLID", paymentTypeLID) :
                new ObjectParameter("PaymentTypeLID", typeof(int));
    
            var chequeIDParameter = chequeID.HasValue ?
                new ObjectParameter("ChequeID", chequeID) :
                new ObjectParameter("ChequeID", typeof(long));
    
            var bankAccountIDParameter = bankAccountID.HasValue ?
                new ObjectParameter("BankAccountID", bankAccountID) :
                new ObjectParameter("BankAccountID", typeof(int));
    
            var paymentDateParameter = paymentDate.HasValue ?
                new ObjectParameter("PaymentDate", paymentDate) :
                new ObjectParameter("PaymentDate", typeof(System.DateTime));
    
            var paymentNumberParameter = paymentNumber != null ?
                new ObjectParameter("PaymentNumber", paymentNumber) :
                new ObjectParameter("PaymentNumber", typeof(string));
    
            var amountParameter = amount.HasValue ?
                new ObjectParameter("Amount", amount) :
                new ObjectParameter("Amount", typeof(decimal));
    
            var sharingPlanParameter = sharingPlan.HasValue ?
                new ObjectParameter("SharingPlan", sharingPlan) :
                new ObjectParameter("SharingPlan", typeof(bool));
    
            var membershipPaymentIDParameter = membershipPaymentID.HasValue ?
                new ObjectParameter("MembershipPaymentID", membershipPaymentID) :
                new ObjectParameter("MembershipPaymentID", typeof(int));
    
            var eblaghCostAmountParameter = eblaghCostAmount.HasValue ?
                new ObjectParameter("EblaghCostAmount", eblaghCostAmount) :
                new ObjectParameter("EblaghCostAmount", typeof(decimal));
    
            // Built last and passed last, after EblaghCostAmount, the same position the insert
            // gives its output identifier.
            var membershipPaymentMethodsIdParameter = membershipPaymentMethodsId.HasValue ?
                new ObjectParameter("MembershipPaymentMethodsId", membershipPaymentMethodsId) :
                new ObjectParameter("MembershipPaymentMethodsId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spMembershipPaymentMethodsUpdate", paymentTypeLIDParameter, chequeIDParameter, bankAccountIDParameter, paymentDateParameter, paymentNumberParameter, amountParameter, sharingPlanParameter, membershipPaymentIDParameter, eblaghCostAmountParameter, membershipPaymentMethodsIdParameter);
        }
    
        /// <summary>
        /// Takes no arguments, so the rows depend only on what is in the database. The returned
        /// ObjectResult can be enumerated only once and must be read before this context is
        /// disposed.
        /// </summary>
        public virtual ObjectResult<LoadAccountHeaddingsPrintReport_Result> LoadAccountHeaddingsPrintReport()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LoadAccountHeaddingsPrintReport_Result>("LoadAccountHeaddingsPrintReport");
        }
    
        /// <summary>
        /// Several filters can be combined: account heading type, date range, voucher-number range,
        /// a single account heading and a cost center. Any argument left null arrives as NULL;
        /// whether NULL means no filter is decided by the procedure, not here.
        /// </summary>
        public virtual ObjectResult<spGetAccountBalance_Result> spGetAccountBalance(Nullable<int> accountHeaddingTypeID, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> tODate, Nullable<int> fromVoucherNumber, Nullable<int> toVoucherNumber, Nullable<int> showZeroAccountHeaddingsValue, string accountHeaddingID, Nullable<int> flag, Nullable<int> costCenterId)
        {
            var accountHeaddingTypeIDParameter = accountHeaddingTypeID.HasValue ?
                new ObjectParameter("AccountHeaddingTypeID", accountHeaddingTypeID) :
                new ObjectParameter("AccountHeaddingTypeID", typeof(int));
    
            var fromDateParameter = fromDate.HasValue ?
                new ObjectParameter("FromDate", fromDate) :
                new ObjectParameter("FromDate", typeof(System.DateTime));
    
            var tODateParameter = tODate.HasValue ?
                new ObjectParameter("TODate", tODate) :
                new ObjectParameter("TODate", typeof(System.DateTime));
    
            var fromVoucherNumberParameter = fromVoucherNumber.HasValue ?
                new ObjectParameter("FromVoucherNumber", fromVoucherNumber) :
                new ObjectParameter("FromVoucherNumber", typeof(int));
    
            var toVoucherNumberParameter = toVoucherNumber.HasValue ?
                new ObjectParameter("ToVoucherNumber", toVoucherNumber) :
                new ObjectParameter("ToVoucherNumber", typeof(int));
    
            // ShowZeroAccountHeaddingsValue and Flag are ints rather than bools, so callers pass
            // numeric codes that are forwarded without any range check.
            var showZeroAccountHeaddingsValueParameter = showZeroAccountHeaddingsValue.HasValue ?
                new ObjectParameter("ShowZeroAccountHeaddingsValue", showZeroAccountHeaddingsValue) :
                new ObjectParameter("ShowZeroAccountHeaddingsValue", typeof(int));
    
            // The account heading identifier is a string here, although the other identifiers in
            // this method are ints; it is forwarded as text with no trimming or parsing.
            var accountHeaddingIDParameter = accountHeaddingID != null ?
                new ObjectParameter("AccountHeaddingID", accountHeaddingID) :
                new ObjectParameter("AccountHeaddingID", typeof(string));
    
            var flagParameter = flag.HasValue ?
                new ObjectParameter("Flag", flag) :
                new ObjectParameter("Flag", typeof(int));
    
            var costCenterIdParameter = costCenterId.HasValue ?
                new ObjectParameter("CostCenterId", costCenterId) :
                new ObjectParameter("CostCenterId", typeof(int));
    
            // Rows become spGetAccountBalance_Result objects as the caller enumerates the result;
            // a second enumeration of the same ObjectResult throws.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetAccountBalance_Result>("spGetAccountBalance", accountHeaddingTypeIDParameter, fromDateParameter, tODateParameter, fromVoucherNumberParameter, toVoucherNumberParameter, showZeroAccountHeaddingsValueParameter, accountHeaddingIDParameter, flagParameter, costCenterIdParameter);
        }
    
        /// <summary>
        /// Hands an action code and a voucher-number range to the procedure. The outcome comes back
        /// only through the caller-created done parameter, whose Value should be read after this
        /// method returns.
        /// </summary>
        public virtual int SpDoActionsOnVoucher(Nullable<int> actionType, Nullable<int> fromVoucherNumber, Nullable<int> toVoucherNumber, ObjectParameter done)
        {
            var actionTypeParameter = actionType.HasValue ?
                new ObjectParameter("ActionType", actionType) :
                new ObjectParameter("ActionType", typeof(int));
    
            var fromVoucherNumberParameter = fromVoucherNumber.HasValue ?
                new ObjectParameter("FromVoucherNumber", fromVoucherNumber) :
                new ObjectParameter("FromVoucherNumber", typeof(int));
    
            var toVoucherNumberParameter = toVoucherNumber.HasValue ?
                new ObjectParameter("ToVoucherNumber", toVoucherNumber) :
                new ObjectParameter("ToVoucherNumber", typeof(int));
    
            // The caller's done parameter is placed last, after the three inputs, and is passed as
            // the same object the caller holds, so its Value can be read from that reference.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SpDoActionsOnVoucher", actionTypeParameter, fromVoucherNumberParameter, toVoucherNumberParameter, done);
        }
    
        /// <summary>
        /// Unlike the PascalCase names used elsewhere, this parameter is named guildId in
        /// lowercase, and it has to stay as the function import declares it.
        /// </summary>
        public virtual ObjectResult<SpLoadBugetGuild_Result> SpLoadBugetGuild(Nullable<int> guildId)
        {
            var guildIdParameter = guildId.HasValue ?
                new ObjectParameter("guildId", guildId) :
                new ObjectParameter("guildId", typeof(int));
    
            // A null guildId reaches the procedure as NULL; the rows returned are read as
            // SpLoadBugetGuild_Result objects on enumeration.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SpLoadBugetGuild_Result>("SpLoadBugetGuild", guildIdParameter);
        }
    
        /// <summary>
        /// Takes two database names as plain string values. Nothing here checks that either one is
        /// non-empty or names an existing database, so the caller must supply both correctly.
        /// </summary>
        public virtual int spCloseFinancialYearInLookUp(string dbName, string old_DbName)
        {
            var dbNameParameter = dbName != null ?
                new ObjectParameter("DbName", dbName) :
                new ObjectParameter("DbName", typeof(string));
    
            var old_DbNameParameter = old_DbName != null ?
                new ObjectParameter("Old_DbName", old_DbName) :
                new ObjectParameter("Old_DbName", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spCloseFinancialYearInLookUp", dbNameParameter, old_DbNameParameter);
        }
    
        /// <summary>
        /// Takes three database names. The parameter names here are camelCase (firstDb, dbName,
        /// deletedDbName), while spCloseFinancialYearInLookUp uses DbName and Old_DbName, so each
        /// method must keep the spelling of its own import.
        /// </summary>
        public virtual int spDeleteFinancialYear(string firstDb, string dbName, string deletedDbName)
        {
            var firstDbParameter = firstDb != null ?
                new ObjectParameter("firstDb", firstDb) :
                new ObjectParameter("firstDb", typeof(string));
    
            var dbNameParameter = dbName != null ?
                new ObjectParameter("dbName", dbName) :
                new ObjectParameter("dbName", typeof(string));
    
            var deletedDbNameParameter = deletedDbName != null ?
                new ObjectParameter("deletedDbName", deletedDbName) :
                new ObjectParameter("deletedDbName", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spDeleteFinancialYear", firstDbParameter, dbNameParameter, deletedDbNameParameter);
        }
    
        /// <summary>
        /// Records a transaction whose amount, response code, message, card number, terminal id,
        /// trace number and transaction date all arrive as strings and are forwarded exactly as
        /// received, so any formatting or conversion is left to the caller and the procedure. The
        /// new row's identifier comes back through the caller-created transactionPocPcID parameter.
        /// </summary>
        public virtual int SpInsertTransactionPocPc(Nullable<int> posPcType, string amount, string responseCode, string message, string cardNumber, string terminalId, string traceNumber, string transactionDate, Nullable<int> businessLicenseID, Nullable<int> isSunccessFull, ObjectParameter transactionPocPcID)
        {
            var posPcTypeParameter = posPcType.HasValue ?
                new ObjectParameter("PosPcType", posPcType) :
                new ObjectParameter("PosPcType", typeof(int));
    
            // Amount is a string here, unlike the decimal Amount in the payment-method procedures,
            // so no numeric conversion happens before the value is sent.
            var amountParameter = amount != null ?
                new ObjectParameter("Amount", amount) :
                new ObjectParameter("Amount", typeof(string));
    
            var responseCodeParameter = responseCode != null ?
                new ObjectParameter("ResponseCode", responseCode) :
                new ObjectParameter("ResponseCode", typeof(string));
    
            var messageParameter = message != null ?
                new ObjectParameter("Message", message) :
                new ObjectParameter("Message", typeof(string));
    
            var cardNumberParameter = cardNumber != null ?
                new ObjectParameter("CardNumber", cardNumber) :
                new ObjectParameter("CardNumber", typeof(string));
    
            var terminalIdParameter = terminalId != null ?
                new ObjectParameter("TerminalId", terminalId) :
                new ObjectParameter("TerminalId", typeof(string));
    
            var traceNumberParameter = traceNumber != null ?
                new ObjectParameter("TraceNumber", traceNumber) :
                new ObjectParameter("TraceNumber", typeof(string));
    
            // The transaction date is also text, so its format is whatever the caller supplies.
            var transactionDateParameter = transactionDate != null ?
                new ObjectParameter("TransactionDate", transactionDate) :
                new ObjectParameter("TransactionDate", typeof(string));
    
            var businessLicenseIDParameter = businessLicenseID.HasValue ?
                new ObjectParameter("BusinessLicenseID", businessLicenseID) :
                new ObjectParameter("BusinessLicenseID", typeof(int));
    
            // isSunccessFull is an int flag, not a bool, so any integer is forwarded.
            // SpLoadTransactionPocPc filters on a parameter with the same name and type.
            var isSunccessFullParameter = isSunccessFull.HasValue ?
                new ObjectParameter("IsSunccessFull", isSunccessFull) :
                new ObjectParameter("IsSunccessFull", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SpInsertTransactionPocPc", posPcTypeParameter, amountParameter, responseCodeParameter, messageParameter, cardNumberParameter, terminalIdParameter, traceNumberParameter, transactionDateParameter, businessLicenseIDParameter, isSunccessFullParameter, transactionPocPcID);
        }
    
        /// <summary>
        /// Reads stored transactions filtered by type, success flag and date range. Passing the
        /// same PosPcType and IsSunccessFull codes used on insert keeps the two calls consistent,
        /// and unset filters reach the procedure as NULL.
        /// </summary>
        public virtual ObjectResult<SpLoadTransactionPocPc_Result> SpLoadTransactionPocPc(Nullable<int> posPcType, Nullable<int> isSunccessFull, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate)
        {
            var posPcTypeParameter = posPcType.HasValue ?
                new ObjectParameter("PosPcType", posPcType) :
                new ObjectParameter("PosPcType", typeof(int));
    
            var isSunccessFullParameter = isSunccessFull.HasValue ?
                new ObjectParameter("IsSunccessFull", isSunccessFull) :
                new ObjectParameter("IsSunccessFull", typeof(int));
    
            var fromDateParameter = fromDate.HasValue ?
                new ObjectParameter("FromDate", fromDate) :
                new ObjectParameter("FromDate", typeof(System.DateTime));
    
            // The date range here is typed DateTime, while the insert stores its transaction date
            // as a string, so comparing the two is left to the procedure.
            var toDateParameter = toDate.HasValue ?
                new ObjectParameter("ToDate", toDate) :
                new ObjectParameter("ToDate", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SpLoadTransactionPocPc_Result>("SpLoadTransactionPocPc", posPcTypeParameter, isSunccessFullParameter, fromDateParameter, toDateParameter);
        }
    
        /// <summary>
        /// Loads electronic payment rows for a date range, a name and a payment status, each
        /// forwarded unchanged or as NULL when absent.
        /// </summary>
        public virtual ObjectResult<spElectronicPayLoad_Result> spElectronicPayLoad(Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, string name, Nullable<int> payStatus)
        {
            var fromDateParameter = fromDate.HasValue ?
                new ObjectParameter("FromDate", fromDate) :
                new ObjectParameter("FromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new ObjectParameter("ToDate", toDate) :
                new ObjectParameter("ToDate", typeof(System.DateTime));
    
            // An empty name and a null name differ: the first is sent as an empty value, the
            // second as NULL.
            var nameParameter = name != null ?
                new ObjectParameter("Name", name) :
                new ObjectParameter("Name", typeof(string));
    
            var payStatusParameter = payStatus.HasValue ?
                new ObjectParameter("PayStatus", payStatus) :
                new ObjectParameter("PayStatus", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spElectronicPayLoad_Result>("spElectronicPayLoad", fromDateParameter, toDateParameter, nameParameter, payStatusParameter);
        }
    
        /// <summary>
        /// Worked case: spVoucherGetIncomebyDate(5, null, null, null) sends TotalAccountingID = 5
        /// and three typed parameters (DateFrom, DateTo, CostCenterId) with no value, so the
        /// procedure receives 5, NULL, NULL, NULL.
        /// </summary>
        public virtual ObjectResult<spVoucherGetIncomebyDate_Result> spVoucherGetIncomebyDate(Nullable<int> totalAccountingID, Nullable<System.DateTime> dateFrom, Nullable<System.DateTime> dateTo, Nullable<int> costCenterId)
        {
            var totalAccountingIDParameter = totalAccountingID.HasValue ?
                new ObjectParameter("TotalAccountingID", totalAccountingID) :
                new ObjectParameter("TotalAccountingID", typeof(int));
    
            var dateFromParameter = dateFrom.HasValue ?
                new ObjectParameter("DateFrom", dateFrom) :
                new ObjectParameter("DateFrom", typeof(System.DateTime));
    
            var dateToParameter = dateTo.HasValue ?
                new ObjectParameter("DateTo", dateTo) :
                new ObjectParameter("DateTo", typeof(System.DateTime));
    
            var costCenterIdParameter = costCenterId.HasValue ?
                new ObjectParameter("CostCenterId", costCenterId) :
                new ObjectParameter("CostCenterId", typeof(int));
    
            // The result is typed as spVoucherGetIncomebyDate_Result and, like the other
            // ObjectResult methods, can be read only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spVoucherGetIncomebyDate_Result>("spVoucherGetIncomebyDate", totalAccountingIDParameter, dateFromParameter, dateToParameter, costCenterIdParameter);
        }
    
        /// <summary>
        /// Forwards eleven inputs plus the caller's done output parameter. haslisenceDate is an
        /// int, not a date; voucherDate carries the actual date value.
        /// </summary>
        public virtual int spVoucherInsertInUnionTwentyPercent(Nullable<int> guildID, Nullable<int> userID, Nullable<int> inputVoucherType, Nullable<int> inputVoucherID, Nullable<System.DateTime> voucherDate, Nullable<int> haslisenceDate, string inputDesc, Nullable<decimal> amount, Nullable<int> accountHeaddingsIdUnionCost, Nullable<int> accountHeaddingsIdUnion, Nullable<int> costCenterId, ObjectParameter done)
        {
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(int));
    
            var inputVoucherTypeParameter = inputVoucherType.HasValue ?
                new ObjectParameter("InputVoucherType", inputVoucherType) :
                new ObjectParameter("InputVoucherType", typeof(int));
    
            var inputVoucherIDParameter = inputVoucherID.HasValue ?
                new ObjectParameter("InputVoucherID", inputVoucherID) :
                new ObjectParameter("InputVoucherID", typeof(int));
    
            var voucherDateParameter = voucherDate.HasValue ?
                new ObjectParameter("VoucherDate", voucherDate) :
                new ObjectParameter("VoucherDate", typeof(System.DateTime));
    
            var haslisenceDateParameter = haslisenceDate.HasValue ?
                new ObjectParameter("HaslisenceDate", haslisenceDate) :
                new ObjectParameter("HaslisenceDate", typeof(int));
    
            var inputDescParameter = inputDesc != null ?
                new ObjectParameter("InputDesc", inputDesc) :
                new ObjectParameter("InputDesc", typeof(string));
    
            var amountParameter = amount.HasValue ?
                new ObjectParameter("Amount", amount) :
                new ObjectParameter("Amount", typeof(decimal));
    
            // The two account heading ids, AccountHeaddingsIdUnionCost and
            // AccountHeaddingsIdUnion, are both ints, so swapped arguments would pass through here
            // unnoticed.
            var accountHeaddingsIdUnionCostParameter = accountHeaddingsIdUnionCost.HasValue ?
                new ObjectParameter("AccountHeaddingsIdUnionCost", accountHeaddingsIdUnionCost) :
                new ObjectParameter("AccountHeaddingsIdUnionCost", typeof(int));
    
            var accountHeaddingsIdUnionParameter = accountHeaddingsIdUnion.HasValue ?
                new ObjectParameter("AccountHeaddingsIdUnion", accountHeaddingsIdUnion) :
                new ObjectParameter("AccountHeaddingsIdUnion", typeof(int));
    
            var costCenterIdParameter = costCenterId.HasValue ?
                new ObjectParameter("CostCenterId", costCenterId) :
                new ObjectParameter("CostCenterId", typeof(int));
    
            // The arguments reach ExecuteFunction in the method's own order, with the caller's
            // done parameter last.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spVoucherInsertInUnionTwentyPercent", guildIDParameter, userIDParameter, inputVoucherTypeParameter, inputVoucherIDParameter, voucherDateParameter, haslisenceDateParameter, inputDescParameter, amountParameter, accountHeaddingsIdUnionCostParameter, accountHeaddingsIdUnionParameter, costCenterIdParameter, done);
        }
    
        /// <summary>
        /// Takes three database names, using the same firstDb parameter name as
        /// spDeleteFinancialYear. Each null name is sent as a typed NULL string rather than being
        /// rejected.
        /// </summary>
        public virtual int spInsertNewFinancialRowInDbs(string firstDb, string currentDb, string newDb)
        {
            var firstDbParameter = firstDb != null ?
                new ObjectParameter("firstDb", firstDb) :
                new ObjectParameter("firstDb", typeof(string));
    
            var currentDbParameter = currentDb != null ?
                new ObjectParameter("currentDb", currentDb) :
                new ObjectParameter("currentDb", typeof(string));
    
            var newDbParameter = newDb != null ?
                new ObjectParameter("newDb", newDb) :
                new ObjectParameter("newDb", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spInsertNewFinancialRowInDbs", firstDbParameter, currentDbParameter, newDbParameter);
        }
    
        /// <summary>
        /// The date bounds use the names FromDate and TODate, the same spelling spGetAccountBalance
        /// uses. With all three arguments null, the procedure receives three NULLs.
        /// </summary>
        public virtual ObjectResult<spAllCostIncomeInUnions_Result> spAllCostIncomeInUnions(Nullable<System.DateTime> fromDate, Nullable<System.DateTime> tODate, Nullable<int> costCenterId)
        {
            var fromDateParameter = fromDate.HasValue ?
                new ObjectParameter("FromDate", fromDate) :
                new ObjectParameter("FromDate", typeof(System.DateTime));
    
            var tODateParameter = tODate.HasValue ?
                new ObjectParameter("TODate", tODate) :
                new ObjectParameter("TODate", typeof(System.DateTime));
    
            var costCenterIdParameter = costCenterId.HasValue ?
                new ObjectParameter("CostCenterId", costCenterId) :
                new ObjectParameter("CostCenterId", typeof(int));
    
            // Rows are returned as spAllCostIncomeInUnions_Result objects and must be read while
            // this context is still alive.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spAllCostIncomeInUnions_Result>("spAllCostIncomeInUnions", fromDateParameter, tODateParameter, costCenterIdParameter);
        }
    }
}
