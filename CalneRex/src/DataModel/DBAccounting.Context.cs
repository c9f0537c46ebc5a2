/*
 * Exposes database stored procedures for cheques, cheque groups, cheque history, membership
 * payment checks and financial-year closing as typed C# methods on an Entity Framework 6 context.
 * Each method turns its arguments into named ObjectParameter objects and sends a typed NULL for
 * any argument that is null. It then passes them, with the procedure name, to
 * ObjectContext.ExecuteFunction through the IObjectContextAdapter cast. Methods mapped to a result
 * type return an ObjectResult of entity rows or nullable scalars; the others return the
 * affected-row count the provider reports. The methods share no state beyond the context's
 * connection, and no call order is enforced here.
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
        /// Runs the membership payment check for one business license and one debt record and
        /// returns its rows as spCheckMembershipIsPayed_Result objects. The ObjectResult reads from
        /// the database as it is enumerated and can be enumerated only once. Materialize it, for
        /// example with ToList, if the rows are needed twice.
        /// </summary>
        public virtual ObjectResult<spCheckMembershipIsPayed_Result> spCheckMembershipIsPayed(Nullable<int> businessLicenseID, Nullable<int> membershipDebtID)
        {
            // A null ID is not dropped. The name-and-type constructor creates a parameter with no
            // value, which reaches the procedure as a typed NULL. For businessLicenseID = 7 the
            // parameter carries 7; for null it carries an int-typed NULL.
            var businessLicenseIDParameter = businessLicenseID.HasValue ?
                new ObjectParameter("BusinessLicenseID", businessLicenseID) :
                new ObjectParameter("BusinessLicenseID", typeof(int));
    
            var membershipDebtIDParameter = membershipDebtID.HasValue ?
                new ObjectParameter("MembershipDebtID", membershipDebtID) :
                new ObjectParameter("MembershipDebtID", typeof(int));
    
            // The cast to IObjectContextAdapter exposes the underlying ObjectContext, because
            // DbContext does not offer ExecuteFunction itself. The procedure name string must
            // match the function import name in the model.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spCheckMembershipIsPayed_Result>("spCheckMembershipIsPayed", businessLicenseIDParameter, membershipDebtIDParameter);
        }
    
        /// <summary>
        /// Calls spChequeDelete with both a cheque ID and a guild ID and returns a row count rather
        /// than rows. Example: spChequeDelete(42, 3) sends ChequeID = 42 and GuildID = 3.
        /// spChequeDelete(42, null) sends GuildID as NULL, and the procedure's own SQL decides what
        /// that means.
        /// </summary>
        public virtual int spChequeDelete(Nullable<long> chequeID, Nullable<int> guildID)
        {
            // ChequeID is a long, unlike the int IDs elsewhere, so the null fallback also uses
            // typeof(long) to keep the parameter's declared type the same in both branches.
            var chequeIDParameter = chequeID.HasValue ?
                new ObjectParameter("ChequeID", chequeID) :
                new ObjectParameter("ChequeID", typeof(long));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            // The non-generic ExecuteFunction runs the command at once and returns an int count.
            // If the procedure turns row counting off, the provider reports -1 instead of a real
            // count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spChequeDelete", chequeIDParameter, guildIDParameter);
        }
    
        /// <summary>
        /// The single-argument variant sends only a cheque ID, with no guild ID, to
        /// spChequeDeleteInVoucher. It returns the same kind of affected-row count as
        /// spChequeDelete.
        /// </summary>
        public virtual int spChequeDeleteInVoucher(Nullable<long> chequeID)
        {
            var chequeIDParameter = chequeID.HasValue ?
                new ObjectParameter("ChequeID", chequeID) :
                new ObjectParameter("ChequeID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spChequeDeleteInVoucher", chequeIDParameter);
        }
    
        /// <summary>
        /// Searches cheques with eleven optional filters: guild, cheque number, issue-date range,
        /// amount range, description, payment reason, type, status and drawer. Every argument is
        /// converted the same way, so a filter left null is sent as NULL. Whether NULL means
        /// "ignore this filter" is decided inside the procedure, not here. Results come back as
        /// spChequeGetChequeBook_Result rows.
        /// </summary>
        public virtual ObjectResult<spChequeGetChequeBook_Result> spChequeGetChequeBook(Nullable<int> guildId, string chequeNo, Nullable<System.DateTime> issueDateFrom, Nullable<System.DateTime> issueDateTo, Nullable<decimal> amountFrom, Nullable<decimal> amountTo, string description, string paymentReason, string chequeType, string chequeStatus, string chequeDrawer)
        {
            var guildIdParameter = guildId.HasValue ?
                new ObjectParameter("GuildId", guildId) :
                new ObjectParameter("GuildId", typeof(int));
    
            // Reference-type arguments are tested against null instead of HasValue. Only a null
            // reference falls back to the typed NULL; any other string is sent as given.
            var chequeNoParameter = chequeNo != null ?
                new ObjectParameter("ChequeNo", chequeNo) :
                new ObjectParameter("ChequeNo", typeof(string));
    
            // IssueDateFrom and IssueDateTo are built independently. Supplying only one bound
            // sends the other as NULL, so the range can be open on either side as far as this code
            // is concerned.
            var issueDateFromParameter = issueDateFrom.HasValue ?
                new ObjectParameter("IssueDateFrom", issueDateFrom) :
                new ObjectParameter("IssueDateFrom", typeof(System.DateTime));
    
            var issueDateToParameter = issueDateTo.HasValue ?
                new ObjectParameter("IssueDateTo", issueDateTo) :
                new ObjectParameter("IssueDateTo", typeof(System.DateTime));
    
            var amountFromParameter = amountFrom.HasValue ?
                new ObjectParameter("AmountFrom", amountFrom) :
                new ObjectParameter("AmountFrom", typeof(decimal));
    
            // The parameter name here is lower-case amountTo, while its neighbour is AmountFrom.
            // The string must match the name the function import declares, so keep it exactly as
            // written when editing.
            var amountToParameter = amountTo.HasValue ?
                new ObjectParameter("amountTo", amountTo) :
                new ObjectParameter("amountTo", typeof(decimal));
    
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));
    
            var paymentReasonParameter = paymentReason != null ?
                new ObjectParameter("PaymentReason", paymentReason) :
                new ObjectParameter("PaymentReason", typeof(string));
    
            var chequeTypeParameter = chequeType != null ?
                new ObjectParameter("ChequeType", chequeType) :
                new ObjectParameter("ChequeType", typeof(string));
    
            var chequeStatusParameter = chequeStatus != null ?
                new ObjectParameter("ChequeStatus", chequeStatus) :
                new ObjectParameter("ChequeStatus", typeof(string));
    
            var chequeDrawerParameter = chequeDrawer != null ?
                new ObjectParameter("ChequeDrawer", chequeDrawer) :
                new ObjectParameter("ChequeDrawer", typeof(string));
    
            // All eleven parameters go in one call. Adding a filter means changing the method
            // signature, this argument list and the model's function import together.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spChequeGetChequeBook_Result>("spChequeGetChequeBook", guildIdParameter, chequeNoParameter, issueDateFromParameter, issueDateToParameter, amountFromParameter, amountToParameter, descriptionParameter, paymentReasonParameter, chequeTypeParameter, chequeStatusParameter, chequeDrawerParameter);
        }
    
        /// <summary>
        /// Deletes a cheque group by ID. Unlike spChequeDelete, it is mapped with a result type, so
        /// it returns whatever spChequeGroupDelete_Result rows the procedure selects. Enumerate the
        /// ObjectResult to read them.
        /// </summary>
        public virtual ObjectResult<spChequeGroupDelete_Result> spChequeGroupDelete(Nullable<int> chequeGroupID)
        {
            var chequeGroupIDParameter = chequeGroupID.HasValue ?
                new ObjectParameter("ChequeGroupID", chequeGroupID) :
                new ObjectParameter("ChequeGroupID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spChequeGroupDelete_Result>("spChequeGroupDelete", chequeGroupIDParameter);
        }
    
        /// <summary>
        /// Inserts a cheque group spanning a from-number and a to-number for a bank account, with a
        /// default flag. The last argument is an ObjectParameter the caller creates and passes in
        /// unchanged, unlike the others, which are built here. It serves as the output slot:
        /// construct it with the declared output name and type int, then read its Value after this
        /// method returns. The int result is the affected-row count.
        /// </summary>
        public virtual int spChequeGroupInsert(Nullable<int> chequeGroupFromNumber, Nullable<int> chequeGroupToNumber, Nullable<int> bankAccountID, Nullable<bool> chequeGroupDefault, ObjectParameter chequeGroupID)
        {
            var chequeGroupFromNumberParameter = chequeGroupFromNumber.HasValue ?
                new ObjectParameter("ChequeGroupFromNumber", chequeGroupFromNumber) :
                new ObjectParameter("ChequeGroupFromNumber", typeof(int));
    
            var chequeGroupToNumberParameter = chequeGroupToNumber.HasValue ?
                new ObjectParameter("ChequeGroupToNumber", chequeGroupToNumber) :
                new ObjectParameter("ChequeGroupToNumber", typeof(int));
    
            var bankAccountIDParameter = bankAccountID.HasValue ?
                new ObjectParameter("BankAccountID", bankAccountID) :
                new ObjectParameter("BankAccountID", typeof(int));
    
            // ChequeGroupDefault is a nullable bool, so three states can reach the procedure:
            // true, false or NULL.
            var chequeGroupDefaultParameter = chequeGroupDefault.HasValue ?
                new ObjectParameter("ChequeGroupDefault", chequeGroupDefault) :
                new ObjectParameter("ChequeGroupDefault", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spChequeGroupInsert", chequeGroupFromNumberParameter, chequeGroupToNumberParameter, bankAccountIDParameter, chequeGroupDefaultParameter, chequeGroupID);
        }
    
        /// <summary>
        /// Updates the cheque group identified by chequeGroupID with a number range, a bank account
        /// and a default flag. Unlike the insert, the ID is an ordinary input here. The result is
        /// an ObjectResult of nullable int, one value per row the procedure selects, so
        /// FirstOrDefault yields null both when no row comes back and when the column is NULL.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> spChequeGroupUpdate(Nullable<int> chequeGroupFromNumber, Nullable<int> chequeGroupToNumber, Nullable<int> bankAccountID, Nullable<int> chequeGroupID, Nullable<bool> chequeGroupDefault)
        {
            var chequeGroupFromNumberParameter = chequeGroupFromNumber.HasValue ?
                new ObjectParameter("ChequeGroupFromNumber", chequeGroupFromNumber) :
                new ObjectParameter("ChequeGroupFromNumber", typeof(int));
    
            var chequeGroupToNumberParameter = chequeGroupToNumber.HasValue ?
                new ObjectParameter("ChequeGroupToNumber", chequeGroupToNumber) :
                new ObjectParameter("ChequeGroupToNumber", typeof(int));
    
            var bankAccountIDParameter = bankAccountID.HasValue ?
                new ObjectParameter("BankAccountID", bankAccountID) :
                new ObjectParameter("BankAccountID", typeof(int));
    
            var chequeGroupIDParameter = chequeGroupID.HasValue ?
                new ObjectParameter("ChequeGroupID", chequeGroupID) :
                new ObjectParameter("ChequeGroupID", typeof(int));
    
            var chequeGroupDefaultParameter = chequeGroupDefault.HasValue ?
                new ObjectParameter("ChequeGroupDefault", chequeGroupDefault) :
                new ObjectParameter("ChequeGroupDefault", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("spChequeGroupUpdate", chequeGroupFromNumberParameter, chequeGroupToNumberParameter, bankAccountIDParameter, chequeGroupIDParameter, chequeGroupDefaultParameter);
        }
    
        /// <summary>
        /// Calls spChequeHistoryInsert with a cheque ID, a description, a status lookup ID and a
        /// voucher ID, and returns the affected-row count. Any of the four may be null and is then
        /// sent as NULL.
        /// </summary>
        public virtual int spChequeHistoryInsert(Nullable<long> chequeID, string description, Nullable<int> chequeStatusLID, Nullable<int> voucherId)
        {
            var chequeIDParameter = chequeID.HasValue ?
                new ObjectParameter("ChequeID", chequeID) :
                new ObjectParameter("ChequeID", typeof(long));
    
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));
    
            var chequeStatusLIDParameter = chequeStatusLID.HasValue ?
                new ObjectParameter("ChequeStatusLID", chequeStatusLID) :
                new ObjectParameter("ChequeStatusLID", typeof(int));
    
            // voucherId is sent under a lower-camel name, while ChequeID and ChequeStatusLID are
            // capitalised. The string must stay as the function import declares it.
            var voucherIdParameter = voucherId.HasValue ?
                new ObjectParameter("voucherId", voucherId) :
                new ObjectParameter("voucherId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spChequeHistoryInsert", chequeIDParameter, descriptionParameter, chequeStatusLIDParameter, voucherIdParameter);
        }
    
        /// <summary>
        /// Calls spChequeHistoryUpdate with a cheque ID, a status lookup ID and two voucher IDs,
        /// the new voucherId and the earlier oldvoucherId. The caller therefore supplies the
        /// previously linked voucher alongside the new one; for example, (42, 2, 9, null) sends
        /// OldvoucherId as NULL.
        /// </summary>
        public virtual int spChequeHistoryUpdate(Nullable<long> chequeID, Nullable<int> chequeStatusLID, Nullable<int> voucherId, Nullable<int> oldvoucherId)
        {
            var chequeIDParameter = chequeID.HasValue ?
                new ObjectParameter("ChequeID", chequeID) :
                new ObjectParameter("ChequeID", typeof(long));
    
            var chequeStatusLIDParameter = chequeStatusLID.HasValue ?
                new ObjectParameter("ChequeStatusLID", chequeStatusLID) :
                new ObjectParameter("ChequeStatusLID", typeof(int));
    
            var voucherIdParameter = voucherId.HasValue ?
                new ObjectParameter("voucherId", voucherId) :
                new ObjectParameter("voucherId", typeof(int));
    
            var oldvoucherIdParameter = oldvoucherId.HasValue ?
                new ObjectParameter("OldvoucherId", oldvoucherId) :
                new ObjectParameter("OldvoucherId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spChequeHistoryUpdate", chequeIDParameter, chequeStatusLIDParameter, voucherIdParameter, oldvoucherIdParameter);
        }
    
        /// <summary>
        /// Inserts a cheque with seventeen fields: group and guild, amount and dates, payee and
        /// drawer details, cheque number, license, status, description and the modifying user. Each
        /// nullable value is checked with HasValue and each string against null. A partly filled
        /// cheque therefore still reaches the procedure, with NULL for the missing fields. The
        /// result is an ObjectResult of int?, one value per selected row.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> spChequeInsert(Nullable<int> chequeGroupID, Nullable<int> guildID, Nullable<decimal> amount, Nullable<System.DateTime> issueDate, Nullable<System.DateTime> registeredDateTime, string payTo, string paymentReason, Nullable<bool> amI_Drawer, string drawer, Nullable<bool> amI_Payee, string payee, Nullable<int> draweeID, string chequeNo, Nullable<int> businessLicenseID, Nullable<int> chequeStatusLID, string description, Nullable<int> modifiedBy)
        {
            var chequeGroupIDParameter = chequeGroupID.HasValue ?
                new ObjectParameter("ChequeGroupID", chequeGroupID) :
                new ObjectParameter("ChequeGroupID", typeof(int));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var amountParameter = amount.HasValue ?
                new ObjectParameter("Amount", amount) :
                new ObjectParameter("Amount", typeof(decimal));
    
            var issueDateParameter = issueDate.HasValue ?
                new ObjectParameter("IssueDate", issueDate) :
                new ObjectParameter("IssueDate", typeof(System.DateTime));
    
            // IssueDate and RegisteredDateTime are separate values, and neither is defaulted here.
            // A null RegisteredDateTime is sent as NULL, not replaced with the current time.
            var registeredDateTimeParameter = registeredDateTime.HasValue ?
                new ObjectParameter("RegisteredDateTime", registeredDateTime) :
                new ObjectParameter("RegisteredDateTime", typeof(System.DateTime));
    
            var payToParameter = payTo != null ?
                new ObjectParameter("PayTo", payTo) :
                new ObjectParameter("PayTo", typeof(string));
    
            var paymentReasonParameter = paymentReason != null ?
                new ObjectParameter("PaymentReason", paymentReason) :
                new ObjectParameter("PaymentReason", typeof(string));
    
            // AmI_Drawer and AmI_Payee travel alongside the Drawer and Payee strings. This method
            // does not check that the flags and names agree; it forwards all four as given.
            var amI_DrawerParameter = amI_Drawer.HasValue ?
                new ObjectParameter("AmI_Drawer", amI_Drawer) :
                new ObjectParameter("AmI_Drawer", typeof(bool));
    
            var drawerParameter = drawer != null ?
                new ObjectParameter("Drawer", drawer) :
                new ObjectParameter("Drawer", typeof(string));
    
            var amI_PayeeParameter = amI_Payee.HasValue ?
                new ObjectParameter("AmI_Payee", amI_Payee) :
                new ObjectParameter("AmI_Payee", typeof(bool));
    
            var payeeParameter = payee != null ?
                new ObjectParameter("Payee", payee) :
                new ObjectParameter("Payee", typeof(string));
    
            var draweeIDParameter = draweeID.HasValue ?
                new ObjectParameter("DraweeID", draweeID) :
                new ObjectParameter("DraweeID", typeof(int));
    
            var chequeNoParameter = chequeNo != null ?
                new ObjectParameter("ChequeNo", chequeNo) :
                new ObjectParameter("ChequeNo", typeof(string));
    
            var businessLicenseIDParameter = businessLicenseID.HasValue ?
                new ObjectParameter("BusinessLicenseID", businessLicenseID) :
                new ObjectParameter("BusinessLicenseID", typeof(int));
    
            var chequeStatusLIDParameter = chequeStatusLID.HasValue ?
                new ObjectParameter("ChequeStatusLID", chequeStatusLID) :
                new ObjectParameter("ChequeStatusLID", typeof(int));
    
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));
    
            var modifiedByParameter = modifiedBy.HasValue ?
                new ObjectParameter("ModifiedBy", modifiedBy) :
                new ObjectParameter("ModifiedBy", typeof(int));
    
            // Every mapped parameter must appear in this list. The order mirrors the method
            // signature.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("spChequeInsert", chequeGroupIDParameter, guildIDParameter, amountParameter, issueDateParameter, registeredDateTimeParameter, payToParameter, paymentReasonParameter, amI_DrawerParameter, drawerParameter, amI_PayeeParameter, payeeParameter, draweeIDParameter, chequeNoParameter, businessLicenseIDParameter, chequeStatusLIDParameter, descriptionParameter, modifiedByParameter);
        }
    
        /// <summary>
        /// Loads a cheque by its long ID and a guild ID and returns spChequeLoad_Result rows. An
        /// empty result enumerates to nothing, so use FirstOrDefault rather than First when a miss
        /// is possible.
        /// </summary>
        public virtual ObjectResult<spChequeLoad_Result> spChequeLoad(Nullable<long> chequeID, Nullable<int> guildID)
        {
            var chequeIDParameter = chequeID.HasValue ?
                new ObjectParameter("ChequeID", chequeID) :
                new ObjectParameter("ChequeID", typeof(long));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spChequeLoad_Result>("spChequeLoad", chequeIDParameter, guildIDParameter);
        }
    
        /// <summary>
        /// Takes the same seventeen fields as spChequeInsert plus the long chequeID that selects
        /// the cheque, eighteen in all. Its result type is ObjectResult of long? rather than int?,
        /// so code that shares logic between insert and update must not assume the same element
        /// type.
        /// </summary>
        public virtual ObjectResult<Nullable<long>> spChequeUpdate(Nullable<long> chequeID, Nullable<int> chequeGroupID, Nullable<int> guildID, Nullable<decimal> amount, Nullable<System.DateTime> issueDate, Nullable<System.DateTime> registeredDateTime, string payTo, string paymentReason, Nullable<bool> amI_Drawer, string drawer, Nullable<bool> amI_Payee, string payee, Nullable<int> draweeID, string chequeNo, Nullable<int> businessLicenseID, Nullable<int> chequeStatusLID, string description, Nullable<int> modfiedBy)
        {
            var chequeIDParameter = chequeID.HasValue ?
                new ObjectParameter("ChequeID", chequeID) :
                new ObjectParameter("ChequeID", typeof(long));
    
            var chequeGroupIDParameter = chequeGroupID.HasValue ?
                new ObjectParameter("ChequeGroupID", chequeGroupID) :
                new ObjectParameter("ChequeGroupID", typeof(int));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var amountParameter = amount.HasValue ?
                new ObjectParameter("Amount", amount) :
                new ObjectParameter("Amount", typeof(decimal));
    
            var issueDateParameter = issueDate.HasValue ?
                new ObjectParameter("IssueDate", issueDate) :
                new ObjectParameter("IssueDate", typeof(System.DateTime));
    
            var registeredDateTimeParameter = registeredDateTime.HasValue ?
                new ObjectParameter("RegisteredDateTime", registeredDateTime) :
                new ObjectParameter("RegisteredDateTime", typeof(System.DateTime));
    
            var payToParameter = payTo != null ?
                new ObjectParameter("PayTo", payTo) :
                new ObjectParameter("PayTo", typeof(string));
    
            var paymentReasonParameter = paymentReason != null ?
                new ObjectParameter("PaymentReason", paymentReason) :
                new ObjectParameter("PaymentReason", typeof(string));
    
            var amI_DrawerParameter = amI_Drawer.HasValue ?
                new ObjectParameter("AmI_Drawer", amI_Drawer) :
                new ObjectParameter("AmI_Drawer", typeof(bool));
    
            var drawerParameter = drawer != null ?
                new ObjectParameter("Drawer", drawer) :
                new ObjectParameter("Drawer", typeof(string));
    
            var amI_PayeeParameter = amI_Payee.HasValue ?
                new ObjectParameter("AmI_Payee", amI_Payee) :
                new ObjectParameter("AmI_Payee", typeof(bool));
    
            var payeeParameter = payee != null ?
                new ObjectParameter("Payee", payee) :
                new ObjectParameter("Payee", typeof(string));
    
            var draweeIDParameter = draweeID.HasValue ?
                new ObjectParameter("DraweeID", draweeID) :
                new ObjectParameter("DraweeID", typeof(int));
    
            var chequeNoParameter = chequeNo != null ?
                new ObjectParameter("ChequeNo", chequeNo) :
                new ObjectParameter("ChequeNo", typeof(string));
    
            var businessLicenseIDParameter = businessLicenseID.HasValue ?
                new ObjectParameter("BusinessLicenseID", businessLicenseID) :
                new ObjectParameter("BusinessLicenseID", typeof(int));
    
            var chequeStatusLIDParameter = chequeStatusLID.HasValue ?
                new ObjectParameter("ChequeStatusLID", chequeStatusLID) :
                new ObjectParameter("ChequeStatusLID", typeof(int));
    
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));
    
            // The argument modfiedBy is sent as ModfiedBy, unlike ModifiedBy in spChequeInsert.
            // Each string must match its own function import, so do not make the two names alike.
            var modfiedByParameter = modfiedBy.HasValue ?
                new ObjectParameter("ModfiedBy", modfiedBy) :
                new ObjectParameter("ModfiedBy", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<long>>("spChequeUpdate", chequeIDParameter, chequeGroupIDParameter, guildIDParameter, amountParameter, issueDateParameter, registeredDateTimeParameter, payToParameter, paymentReasonParameter, amI_DrawerParameter, drawerParameter, amI_PayeeParameter, payeeParameter, draweeIDParameter, chequeNoParameter, businessLicenseIDParameter, chequeStatusLIDParameter, descriptionParameter, modfiedByParameter);
        }
    
        /// <summary>
        /// Applies one status, one voucher ID and one flag to the cheques named in chequeIDs, which
        /// arrive as a single string rather than a collection. The caller must therefore format the
        /// IDs the way the procedure reads them. done is a caller-supplied ObjectParameter used as
        /// an output; read its Value after the call, in addition to the returned row count.
        /// </summary>
        public virtual int spChequeUpdatestatus(string chequeIDs, Nullable<int> status, Nullable<int> voucherId, Nullable<int> flag, ObjectParameter done)
        {
            var chequeIDsParameter = chequeIDs != null ?
                new ObjectParameter("ChequeIDs", chequeIDs) :
                new ObjectParameter("ChequeIDs", typeof(string));
    
            var statusParameter = status.HasValue ?
                new ObjectParameter("Status", status) :
                new ObjectParameter("Status", typeof(int));
    
            var voucherIdParameter = voucherId.HasValue ?
                new ObjectParameter("VoucherId", voucherId) :
                new ObjectParameter("VoucherId", typeof(int));
    
            // flag is passed under a lower-case name, while Status and VoucherId are capitalised.
            // Keep the string exactly as the function import names it.
            var flagParameter = flag.HasValue ?
                new ObjectParameter("flag", flag) :
                new ObjectParameter("flag", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spChequeUpdatestatus", chequeIDsParameter, statusParameter, voucherIdParameter, flagParameter, done);
        }
    
        /// <summary>
        /// Passes two database names, the current DbName and the previous Old_DbName, to the
        /// year-closing procedure and returns the affected-row count. The names travel as parameter
        /// values, not as SQL text built here, and a null name is sent as NULL.
        /// </summary>
        public virtual int spCloseFinancialYearInCheques(string dbName, string old_DbName)
        {
            var dbNameParameter = dbName != null ?
                new ObjectParameter("DbName", dbName) :
                new ObjectParameter("DbName", typeof(string));
    
            var old_DbNameParameter = old_DbName != null ?
                new ObjectParameter("Old_DbName", old_DbName) :
                new ObjectParameter("Old_DbName", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spCloseFinancialYearInCheques", dbNameParameter, old_DbNameParameter);
        }
    }
}
