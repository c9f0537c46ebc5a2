/*
 * Exposes voucher, journal, ledger and cheque stored procedures as typed methods on an Entity
 * Framework 6 DbContext. Every method follows the same path. Each argument is wrapped in an
 * ObjectParameter, and a null argument becomes a typed parameter with no value. The set is then
 * handed to the underlying ObjectContext.ExecuteFunction under the procedure's name. Query methods
 * return an ObjectResult of rows, while insert methods return an int and report further values
 * through an ObjectParameter the caller supplies and reads afterwards. The methods keep no state
 * of their own beyond the context, so they can be called in any order.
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
        /// Runs spVoucherGetDetailedBook with a text account key, range filters on debit amount,
        /// credit amount, voucher number and date, a description, and a cost center. Each From/To
        /// bound is wrapped on its own, so a caller can fix one end and leave the other null. For
        /// example, debitAmountFrom = 100 with debitAmountTo = null sends DebitAmountFrom = 100 and
        /// DebitAmountTo as a decimal NULL. Nothing here checks that From is not above To; the
        /// values go through as given.
        /// </summary>
        public virtual ObjectResult<spVoucherGetDetailedBook_Result> spVoucherGetDetailedBook(string detailsAccountingID, Nullable<decimal> debitAmountFrom, Nullable<decimal> debitAmountTo, Nullable<decimal> creditAmountFrom, Nullable<decimal> creditAmountTo, Nullable<int> voucherNumberFrom, Nullable<int> voucherNumberTo, Nullable<System.DateTime> dateFrom, Nullable<System.DateTime> dateTo, string decsription, Nullable<int> costCenterID)
        {
            // A string argument is tested against null rather than HasValue. Null yields a
            // parameter declared as string with no value, so the procedure still receives
            // DetailsAccountingID, as a database NULL. An empty string is not null and is sent as
            // a value.
            var detailsAccountingIDParameter = detailsAccountingID != null ?
                new ObjectParameter("DetailsAccountingID", detailsAccountingID) :
                new ObjectParameter("DetailsAccountingID", typeof(string));
    
            // The two-argument ObjectParameter(name, type) form is what lets EF send a typed NULL.
            // The parameter exists with a null Value and a known CLR type (decimal here), so the
            // name stays in the call even when the caller gave no bound. Each nullable argument
            // below repeats this pattern with its own type.
            var debitAmountFromParameter = debitAmountFrom.HasValue ?
                new ObjectParameter("DebitAmountFrom", debitAmountFrom) :
                new ObjectParameter("DebitAmountFrom", typeof(decimal));
    
            var debitAmountToParameter = debitAmountTo.HasValue ?
                new ObjectParameter("DebitAmountTo", debitAmountTo) :
                new ObjectParameter("DebitAmountTo", typeof(decimal));
    
            var creditAmountFromParameter = creditAmountFrom.HasValue ?
                new ObjectParameter("CreditAmountFrom", creditAmountFrom) :
                new ObjectParameter("CreditAmountFrom", typeof(decimal));
    
            var creditAmountToParameter = creditAmountTo.HasValue ?
                new ObjectParameter("CreditAmountTo", creditAmountTo) :
                new ObjectParameter("CreditAmountTo", typeof(decimal));
    
            var voucherNumberFromParameter = voucherNumberFrom.HasValue ?
                new ObjectParameter("VoucherNumberFrom", voucherNumberFrom) :
                new ObjectParameter("VoucherNumberFrom", typeof(int));
    
            var voucherNumberToParameter = voucherNumberTo.HasValue ?
                new ObjectParameter("VoucherNumberTo", voucherNumberTo) :
                new ObjectParameter("VoucherNumberTo", typeof(int));
    
            // Dates are sent as full System.DateTime values, including any time part. If trimming
            // to whole days is wanted, it must happen before the call, because none is done here.
            var dateFromParameter = dateFrom.HasValue ?
                new ObjectParameter("DateFrom", dateFrom) :
                new ObjectParameter("DateFrom", typeof(System.DateTime));
    
            var dateToParameter = dateTo.HasValue ?
                new ObjectParameter("DateTo", dateTo) :
                new ObjectParameter("DateTo", typeof(System.DateTime));
    
            // The parameter name is spelled "Decsription", and the string must stay exactly as
            // written because ExecuteFunction matches it by name against the function import's
            // parameters. Renaming only the C# argument is harmless.
            var decsriptionParameter = decsription != null ?
                new ObjectParameter("Decsription", decsription) :
                new ObjectParameter("Decsription", typeof(string));
    
            var costCenterIDParameter = costCenterID.HasValue ?
                new ObjectParameter("CostCenterID", costCenterID) :
                new ObjectParameter("CostCenterID", typeof(int));
    
            // The explicit cast reaches the ObjectContext that DbContext wraps through
            // IObjectContextAdapter, since ExecuteFunction lives there. The call runs the
            // procedure immediately and returns an ObjectResult that streams rows into
            // spVoucherGetDetailedBook_Result objects. That result can be enumerated only once, so
            // a caller needing the rows twice should copy them first, for instance with ToList.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spVoucherGetDetailedBook_Result>("spVoucherGetDetailedBook", detailsAccountingIDParameter, debitAmountFromParameter, debitAmountToParameter, creditAmountFromParameter, creditAmountToParameter, voucherNumberFromParameter, voucherNumberToParameter, dateFromParameter, dateToParameter, decsriptionParameter, costCenterIDParameter);
        }
    
        /// <summary>
        /// Runs spVoucherGetFormattedVoucherItems for one voucher within one guild. Both keys are
        /// nullable ints, and passing null sends a database NULL for that key instead of throwing,
        /// so a missing id reaches the procedure unchanged.
        /// </summary>
        public virtual ObjectResult<spVoucherGetFormattedVoucherItems_Result> spVoucherGetFormattedVoucherItems(Nullable<int> voucherID, Nullable<int> guildID)
        {
            var voucherIDParameter = voucherID.HasValue ?
                new ObjectParameter("VoucherID", voucherID) :
                new ObjectParameter("VoucherID", typeof(int));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            // Returns the procedure's rows as spVoucherGetFormattedVoucherItems_Result,
            // materialized while the single-pass ObjectResult is enumerated.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spVoucherGetFormattedVoucherItems_Result>("spVoucherGetFormattedVoucherItems", voucherIDParameter, guildIDParameter);
        }
    
        /// <summary>
        /// Runs spVoucherGetJournal with the same debit, credit, voucher-number and date ranges as
        /// the detailed-book query, plus a cost center. It has no account key or description
        /// parameter, so the procedure receives nine parameters, in the order listed at the
        /// ExecuteFunction call.
        /// </summary>
        public virtual ObjectResult<spVoucherGetJournal_Result> spVoucherGetJournal(Nullable<decimal> debitAmountFrom, Nullable<decimal> debitAmountTo, Nullable<decimal> creditAmountFrom, Nullable<decimal> creditAmountTo, Nullable<int> voucherNumberFrom, Nullable<int> voucherNumberTo, Nullable<System.DateTime> dateFrom, Nullable<System.DateTime> dateTo, Nullable<int> costCenterID)
        {
            var debitAmountFromParameter = debitAmountFrom.HasValue ?
                new ObjectParameter("DebitAmountFrom", debitAmountFrom) :
                new ObjectParameter("DebitAmountFrom", typeof(decimal));
    
            var debitAmountToParameter = debitAmountTo.HasValue ?
                new ObjectParameter("DebitAmountTo", debitAmountTo) :
                new ObjectParameter("DebitAmountTo", typeof(decimal));
    
            var creditAmountFromParameter = creditAmountFrom.HasValue ?
                new ObjectParameter("CreditAmountFrom", creditAmountFrom) :
                new ObjectParameter("CreditAmountFrom", typeof(decimal));
    
            var creditAmountToParameter = creditAmountTo.HasValue ?
                new ObjectParameter("CreditAmountTo", creditAmountTo) :
                new ObjectParameter("CreditAmountTo", typeof(decimal));
    
            var voucherNumberFromParameter = voucherNumberFrom.HasValue ?
                new ObjectParameter("VoucherNumberFrom", voucherNumberFrom) :
                new ObjectParameter("VoucherNumberFrom", typeof(int));
    
            var voucherNumberToParameter = voucherNumberTo.HasValue ?
                new ObjectParameter("VoucherNumberTo", voucherNumberTo) :
                new ObjectParameter("VoucherNumberTo", typeof(int));
    
            var dateFromParameter = dateFrom.HasValue ?
                new ObjectParameter("DateFrom", dateFrom) :
                new ObjectParameter("DateFrom", typeof(System.DateTime));
    
            var dateToParameter = dateTo.HasValue ?
                new ObjectParameter("DateTo", dateTo) :
                new ObjectParameter("DateTo", typeof(System.DateTime));
    
            var costCenterIDParameter = costCenterID.HasValue ?
                new ObjectParameter("CostCenterID", costCenterID) :
                new ObjectParameter("CostCenterID", typeof(int));
    
            // Parameters are handed over in declaration order. To add a filter, build its
            // ObjectParameter above and append it here, with a name that matches the function
            // import.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spVoucherGetJournal_Result>("spVoucherGetJournal", debitAmountFromParameter, debitAmountToParameter, creditAmountFromParameter, creditAmountToParameter, voucherNumberFromParameter, voucherNumberToParameter, dateFromParameter, dateToParameter, costCenterIDParameter);
        }
    
        /// <summary>
        /// Runs spVoucherGetLedger. It mirrors spVoucherGetDetailedBook parameter for parameter,
        /// except that the account key is TotalAccountingID, a nullable int, where the detailed
        /// book takes DetailsAccountingID as a string.
        /// </summary>
        public virtual ObjectResult<spVoucherGetLedger_Result> spVoucherGetLedger(Nullable<int> totalAccountingID, Nullable<decimal> debitAmountFrom, Nullable<decimal> debitAmountTo, Nullable<decimal> creditAmountFrom, Nullable<decimal> creditAmountTo, Nullable<int> voucherNumberFrom, Nullable<int> voucherNumberTo, Nullable<System.DateTime> dateFrom, Nullable<System.DateTime> dateTo, string decsription, Nullable<int> costCenterID)
        {
            // A null totalAccountingID is sent as an int-typed NULL, which keeps the key in the
            // call like every other optional argument.
            var totalAccountingIDParameter = totalAccountingID.HasValue ?
                new ObjectParameter("TotalAccountingID", totalAccountingID) :
                new ObjectParameter("TotalAccountingID", typeof(int));
    
            var debitAmountFromParameter = debitAmountFrom.HasValue ?
                new ObjectParameter("DebitAmountFrom", debitAmountFrom) :
                new ObjectParameter("DebitAmountFrom", typeof(decimal));
    
            var debitAmountToParameter = debitAmountTo.HasValue ?
                new ObjectParameter("DebitAmountTo", debitAmountTo) :
                new ObjectParameter("DebitAmountTo", typeof(decimal));
    
            var creditAmountFromParameter = creditAmountFrom.HasValue ?
                new ObjectParameter("CreditAmountFrom", creditAmountFrom) :
                new ObjectParameter("CreditAmountFrom", typeof(decimal));
    
            var creditAmountToParameter = creditAmountTo.HasValue ?
                new ObjectParameter("CreditAmountTo", creditAmountTo) :
                new ObjectParameter("CreditAmountTo", typeof(decimal));
    
            var voucherNumberFromParameter = voucherNumberFrom.HasValue ?
                new ObjectParameter("VoucherNumberFrom", voucherNumberFrom) :
                new ObjectParameter("VoucherNumberFrom", typeof(int));
    
            var voucherNumberToParameter = voucherNumberTo.HasValue ?
                new ObjectParameter("VoucherNumberTo", voucherNumberTo) :
                new ObjectParameter("VoucherNumberTo", typeof(int));
    
            var dateFromParameter = dateFrom.HasValue ?
                new ObjectParameter("DateFrom", dateFrom) :
                new ObjectParameter("DateFrom", typeof(System.DateTime));
    
            var dateToParameter = dateTo.HasValue ?
                new ObjectParameter("DateTo", dateTo) :
                new ObjectParameter("DateTo", typeof(System.DateTime));
    
            // Uses the same "Decsription" spelling as spVoucherGetDetailedBook; both wrappers pass
            // the name exactly as written.
            var decsriptionParameter = decsription != null ?
                new ObjectParameter("Decsription", decsription) :
                new ObjectParameter("Decsription", typeof(string));
    
            var costCenterIDParameter = costCenterID.HasValue ?
                new ObjectParameter("CostCenterID", costCenterID) :
                new ObjectParameter("CostCenterID", typeof(int));
    
            // Eleven parameters go to the procedure, and the result rows map to
            // spVoucherGetLedger_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spVoucherGetLedger_Result>("spVoucherGetLedger", totalAccountingIDParameter, debitAmountFromParameter, debitAmountToParameter, creditAmountFromParameter, creditAmountToParameter, voucherNumberFromParameter, voucherNumberToParameter, dateFromParameter, dateToParameter, decsriptionParameter, costCenterIDParameter);
        }
    
        /// <summary>
        /// Runs spVoucherGetVoucherItemsByDescription with a single text filter. A null description
        /// is sent as a string-typed NULL. An empty string is sent as an empty value, which is a
        /// different input to the procedure.
        /// </summary>
        public virtual ObjectResult<spVoucherGetVoucherItemsByDescription_Result> spVoucherGetVoucherItemsByDescription(string voucherDescription)
        {
            var voucherDescriptionParameter = voucherDescription != null ?
                new ObjectParameter("VoucherDescription", voucherDescription) :
                new ObjectParameter("VoucherDescription", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spVoucherGetVoucherItemsByDescription_Result>("spVoucherGetVoucherItemsByDescription", voucherDescriptionParameter);
        }
    
        /// <summary>
        /// Runs spVoucherGetVouchersWithTotalAmounts. Its parameter order differs from the journal
        /// and ledger queries: voucher-number bounds come first, then debit and credit bounds, then
        /// dates, and finally a voucher-item description. A positional argument list copied from
        /// another query in this class must be reordered.
        /// </summary>
        public virtual ObjectResult<spVoucherGetVouchersWithTotalAmounts_Result> spVoucherGetVouchersWithTotalAmounts(Nullable<int> voucherNumberFrom, Nullable<int> voucherNumberTo, Nullable<decimal> debitAmountFrom, Nullable<decimal> debitAmountTo, Nullable<decimal> creditAmountFrom, Nullable<decimal> creditAmountTo, Nullable<System.DateTime> voucherDateFrom, Nullable<System.DateTime> voucherDateTo, string voucherItemDescription)
        {
            var voucherNumberFromParameter = voucherNumberFrom.HasValue ?
                new ObjectParameter("VoucherNumberFrom", voucherNumberFrom) :
                new ObjectParameter("VoucherNumberFrom", typeof(int));
    
            var voucherNumberToParameter = voucherNumberTo.HasValue ?
                new ObjectParameter("VoucherNumberTo", voucherNumberTo) :
                new ObjectParameter("VoucherNumberTo", typeof(int));
    
            var debitAmountFromParameter = debitAmountFrom.HasValue ?
                new ObjectParameter("DebitAmountFrom", debitAmountFrom) :
                new ObjectParameter("DebitAmountFrom", typeof(decimal));
    
            var debitAmountToParameter = debitAmountTo.HasValue ?
                new ObjectParameter("DebitAmountTo", debitAmountTo) :
                new ObjectParameter("DebitAmountTo", typeof(decimal));
    
            var creditAmountFromParameter = creditAmountFrom.HasValue ?
                new ObjectParameter("CreditAmountFrom", creditAmountFrom) :
                new ObjectParameter("CreditAmountFrom", typeof(decimal));
    
            var creditAmountToParameter = creditAmountTo.HasValue ?
                new ObjectParameter("CreditAmountTo", creditAmountTo) :
                new ObjectParameter("CreditAmountTo", typeof(decimal));
    
            // Here the date bounds are named VoucherDateFrom and VoucherDateTo, not DateFrom and
            // DateTo as in the other queries. The strings follow this procedure's own parameter
            // names.
            var voucherDateFromParameter = voucherDateFrom.HasValue ?
                new ObjectParameter("VoucherDateFrom", voucherDateFrom) :
                new ObjectParameter("VoucherDateFrom", typeof(System.DateTime));
    
            var voucherDateToParameter = voucherDateTo.HasValue ?
                new ObjectParameter("VoucherDateTo", voucherDateTo) :
                new ObjectParameter("VoucherDateTo", typeof(System.DateTime));
    
            var voucherItemDescriptionParameter = voucherItemDescription != null ?
                new ObjectParameter("VoucherItemDescription", voucherItemDescription) :
                new ObjectParameter("VoucherItemDescription", typeof(string));
    
            // Nine parameters are passed, and the rows map to
            // spVoucherGetVouchersWithTotalAmounts_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spVoucherGetVouchersWithTotalAmounts_Result>("spVoucherGetVouchersWithTotalAmounts", voucherNumberFromParameter, voucherNumberToParameter, debitAmountFromParameter, debitAmountToParameter, creditAmountFromParameter, creditAmountToParameter, voucherDateFromParameter, voucherDateToParameter, voucherItemDescriptionParameter);
        }
    
        /// <summary>
        /// Runs spVoucherIdCountInDifferentOperarion for a voucher and returns its single-column
        /// rows as nullable ints. A caller reading the first element must therefore handle both an
        /// empty result and a null value.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> spVoucherIdCountInDifferentOperarion(Nullable<int> voucherID)
        {
            var voucherIDParameter = voucherID.HasValue ?
                new ObjectParameter("VoucherID", voucherID) :
                new ObjectParameter("VoucherID", typeof(int));
    
            // With a primitive element type, ExecuteFunction reads one scalar per row instead of
            // mapping each row to a result class.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("spVoucherIdCountInDifferentOperarion", voucherIDParameter);
        }
    
        /// <summary>
        /// Runs spVoucherInsert to create a voucher. The seven inputs are wrapped like the query
        /// parameters. voucherID is different: it is an ObjectParameter the caller builds
        /// beforehand, named to match the function import's output parameter, and its Value is read
        /// after the call returns.
        /// </summary>
        public virtual int spVoucherInsert(Nullable<int> guildID, Nullable<System.DateTime> voucherDate, Nullable<int> voucherType, Nullable<bool> balanceStatus, string voucherDescription, Nullable<int> modifiedBy, Nullable<int> haslisenceDate, ObjectParameter voucherID)
        {
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var voucherDateParameter = voucherDate.HasValue ?
                new ObjectParameter("VoucherDate", voucherDate) :
                new ObjectParameter("VoucherDate", typeof(System.DateTime));
    
            // This name is "voucherType" with a lowercase first letter, unlike its neighbours.
            // Keep the string as written, since the name is what ExecuteFunction matches on.
            var voucherTypeParameter = voucherType.HasValue ?
                new ObjectParameter("voucherType", voucherType) :
                new ObjectParameter("voucherType", typeof(int));
    
            var balanceStatusParameter = balanceStatus.HasValue ?
                new ObjectParameter("BalanceStatus", balanceStatus) :
                new ObjectParameter("BalanceStatus", typeof(bool));
    
            var voucherDescriptionParameter = voucherDescription != null ?
                new ObjectParameter("VoucherDescription", voucherDescription) :
                new ObjectParameter("VoucherDescription", typeof(string));
    
            var modifiedByParameter = modifiedBy.HasValue ?
                new ObjectParameter("ModifiedBy", modifiedBy) :
                new ObjectParameter("ModifiedBy", typeof(int));
    
            // HaslisenceDate is declared as an int, and its null case sends an int-typed NULL.
            var haslisenceDateParameter = haslisenceDate.HasValue ?
                new ObjectParameter("HaslisenceDate", haslisenceDate) :
                new ObjectParameter("HaslisenceDate", typeof(int));
    
            // The non-generic ExecuteFunction returns an int rather than rows. The procedure's
            // output comes back through voucherID, which is passed as is, without wrapping,
            // because the caller owns it and reads it afterwards.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spVoucherInsert", guildIDParameter, voucherDateParameter, voucherTypeParameter, balanceStatusParameter, voucherDescriptionParameter, modifiedByParameter, haslisenceDateParameter, voucherID);
        }
    
        /// <summary>
        /// Runs spVoucherInsertInChangeCheque with fifteen parameters covering an old and a new
        /// cheque, payment details, the user and an input voucher. Every argument except done is
        /// optional and becomes a typed NULL when absent. done is the caller's ObjectParameter and
        /// is read back after the call.
        /// </summary>
        public virtual int spVoucherInsertInChangeCheque(Nullable<int> guildID, Nullable<int> cheqyeChangeType, Nullable<int> oldChequeID, Nullable<int> newChequeID, Nullable<decimal> amount, Nullable<System.DateTime> paymentDate, Nullable<int> paymentTypeLID, string paymentNo, Nullable<int> bankAccountID, Nullable<int> userID, Nullable<int> inputVoucherType, Nullable<int> inputVoucherID, Nullable<System.DateTime> voucherDate, Nullable<int> haslisenceDate, ObjectParameter done)
        {
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            // The argument and the parameter are both spelled "CheqyeChangeType". The string is
            // kept as written because it is matched by name.
            var cheqyeChangeTypeParameter = cheqyeChangeType.HasValue ?
                new ObjectParameter("CheqyeChangeType", cheqyeChangeType) :
                new ObjectParameter("CheqyeChangeType", typeof(int));
    
            var oldChequeIDParameter = oldChequeID.HasValue ?
                new ObjectParameter("OldChequeID", oldChequeID) :
                new ObjectParameter("OldChequeID", typeof(int));
    
            var newChequeIDParameter = newChequeID.HasValue ?
                new ObjectParameter("NewChequeID", newChequeID) :
                new ObjectParameter("NewChequeID", typeof(int));
    
            // Amount travels as decimal. EF takes the parameter type from the boxed value or the
            // given type, so a decimal argument gives a decimal parameter whether or not it is
            // null.
            var amountParameter = amount.HasValue ?
                new ObjectParameter("Amount", amount) :
                new ObjectParameter("Amount", typeof(decimal));
    
            var paymentDateParameter = paymentDate.HasValue ?
                new ObjectParameter("PaymentDate", paymentDate) :
                new ObjectParameter("PaymentDate", typeof(System.DateTime));
    
            var paymentTypeLIDParameter = paymentTypeLID.HasValue ?
                new ObjectParameter("PaymentTypeLID", paymentTypeLID) :
                new ObjectParameter("PaymentTypeLID", typeof(int));
    
            // PaymentNo is text, so a payment number with leading zeros, such as "00123", reaches
            // the procedure intact.
            var paymentNoParameter = paymentNo != null ?
                new ObjectParameter("PaymentNo", paymentNo) :
                new ObjectParameter("PaymentNo", typeof(string));
    
            var bankAccountIDParameter = bankAccountID.HasValue ?
                new ObjectParameter("BankAccountID", bankAccountID) :
                new ObjectParameter("BankAccountID", typeof(int));
    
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
    
            // done is forwarded unwrapped as the last argument. The int return value is separate
            // from whatever done receives.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spVoucherInsertInChangeCheque", guildIDParameter, cheqyeChangeTypeParameter, oldChequeIDParameter, newChequeIDParameter, amountParameter, paymentDateParameter, paymentTypeLIDParameter, paymentNoParameter, bankAccountIDParameter, userIDParameter, inputVoucherTypeParameter, inputVoucherIDParameter, voucherDateParameter, haslisenceDateParameter, done);
        }
    
        /// <summary>
        /// Runs spVoucherInsertInChequePass for a bank account. ChequeIDS and ChequeTypeS are
        /// single strings passed through unchanged; this wrapper neither splits nor checks their
        /// content.
        /// </summary>
        public virtual int spVoucherInsertInChequePass(Nullable<int> guildID, Nullable<int> bankAccountID, string chequeIDS, Nullable<int> userID, string chequeTypeS, Nullable<System.DateTime> voucherDate, Nullable<int> inputVoucherType, Nullable<int> inputVoucherID, string inputDescription, Nullable<int> haslisenceDate, Nullable<int> unionGuildId, ObjectParameter done)
        {
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var bankAccountIDParameter = bankAccountID.HasValue ?
                new ObjectParameter("BankAccountID", bankAccountID) :
                new ObjectParameter("BankAccountID", typeof(int));
    
            var chequeIDSParameter = chequeIDS != null ?
                new ObjectParameter("ChequeIDS", chequeIDS) :
                new ObjectParameter("ChequeIDS", typeof(string));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(int));
    
            var chequeTypeSParameter = chequeTypeS != null ?
                new ObjectParameter("ChequeTypeS", chequeTypeS) :
                new ObjectParameter("ChequeTypeS", typeof(string));
    
            var voucherDateParameter = voucherDate.HasValue ?
                new ObjectParameter("VoucherDate", voucherDate) :
                new ObjectParameter("VoucherDate", typeof(System.DateTime));
    
            var inputVoucherTypeParameter = inputVoucherType.HasValue ?
                new ObjectParameter("InputVoucherType", inputVoucherType) :
                new ObjectParameter("InputVoucherType", typeof(int));
    
            var inputVoucherIDParameter = inputVoucherID.HasValue ?
                new ObjectParameter("InputVoucherID", inputVoucherID) :
                new ObjectParameter("InputVoucherID", typeof(int));
    
            var inputDescriptionParameter = inputDescription != null ?
                new ObjectParameter("InputDescription", inputDescription) :
                new ObjectParameter("InputDescription", typeof(string));
    
            var haslisenceDateParameter = haslisenceDate.HasValue ?
                new ObjectParameter("HaslisenceDate", haslisenceDate) :
                new ObjectParameter("HaslisenceDate", typeof(int));
    
            // UnionGuildId is a second guild key alongside GuildID, and a null sends an int-typed
            // NULL for it.
            var unionGuildIdParameter = unionGuildId.HasValue ?
                new ObjectParameter("UnionGuildId", unionGuildId) :
                new ObjectParameter("UnionGuildId", typeof(int));
    
            // Twelve parameters go to the procedure, with done last. As with the other insert
            // wrappers, the int result and done are separate channels and both are available to
            // the caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spVoucherInsertInChequePass", guildIDParameter, bankAccountIDParameter, chequeIDSParameter, userIDParameter, chequeTypeSParameter, voucherDateParameter, inputVoucherTypeParameter, inputVoucherIDParameter, inputDescriptionParameter, haslisenceDateParameter, unionGuildIdParameter, done);
        }
    }
}
