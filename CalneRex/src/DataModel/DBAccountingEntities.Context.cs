/*
 * Adds wrappers to the Entity Framework context that each run one stored procedure mapped as a
 * function import. They cover voucher creation from confirmations, paid cheques and revoked
 * cheques; voucher item insert, update, delete and load; voucher header update; database creation;
 * audit logging; and miscellaneous payment update and load. Each wrapper turns every value
 * argument into a named ObjectParameter, holding the value when present or only its CLR type when
 * null, and hands them all to ObjectContext.ExecuteFunction. Outputs come back through
 * ObjectParameter arguments the caller creates and reads after the call, and the wrappers share no
 * state beyond the context.
 */
namespace CalneRex.DataModel {
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;

    public partial class DBAccountingEntities : DbContext
    {
        /// <summary>
        /// Runs the document-confirmation voucher procedure. The seven value arguments become named
        /// parameters, and done is passed through untouched, so the caller must create it
        /// beforehand and read its Value after this returns. The int result is what the non-generic
        /// ExecuteFunction reports, the affected row count, not anything the procedure writes into
        /// done.
        /// </summary>
        public virtual int spVoucherInsertInDocumentConfimation(Nullable<int> guildID, string membershipPaymentIDs, Nullable<int> userID, Nullable<int> inputVoucherType, Nullable<int> inputVoucherID, Nullable<System.DateTime> voucherDate, Nullable<int> haslisenceDate, ObjectParameter done)
        {
            // Pattern used for every argument in this class: a value becomes ObjectParameter(name,
            // value), and null becomes ObjectParameter(name, typeof(int)). The value constructor
            // takes its type from the value, so a null has nothing to take it from and the type is
            // given explicitly. For example, guildID 7 sends GuildID = 7, while guildID null still
            // sends GuildID, typed int, as a database NULL.
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            // Strings are tested only for null, so an empty string is sent as an empty value
            // rather than NULL. The payment ids travel as this one string; its format is whatever
            // the procedure parses, and nothing here checks it.
            var membershipPaymentIDsParameter = membershipPaymentIDs != null ?
                new ObjectParameter("MembershipPaymentIDs", membershipPaymentIDs) :
                new ObjectParameter("MembershipPaymentIDs", typeof(string));
    
            // The quoted name, not the C# argument name, is what binds to the procedure's
            // parameter, so renaming the argument is harmless but changing the string breaks the
            // call.
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(int));
    
            var inputVoucherTypeParameter = inputVoucherType.HasValue ?
                new ObjectParameter("InputVoucherType", inputVoucherType) :
                new ObjectParameter("InputVoucherType", typeof(int));
    
            var inputVoucherIDParameter = inputVoucherID.HasValue ?
                new ObjectParameter("InputVoucherID", inputVoucherID) :
                new ObjectParameter("InputVoucherID", typeof(int));
    
            // A null voucherDate is sent as NULL; no current date is substituted on this side.
            var voucherDateParameter = voucherDate.HasValue ?
                new ObjectParameter("VoucherDate", voucherDate) :
                new ObjectParameter("VoucherDate", typeof(System.DateTime));
    
            // HaslisenceDate is an int here, in both the value branch and the typeof(int)
            // fallback, and every voucher wrapper in this class sends it the same way.
            var haslisenceDateParameter = haslisenceDate.HasValue ?
                new ObjectParameter("HaslisenceDate", haslisenceDate) :
                new ObjectParameter("HaslisenceDate", typeof(int));
    
            // The first argument must match the function import name in the model. done is added
            // after the generated parameters so the procedure's output lands in the caller's
            // object.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spVoucherInsertInDocumentConfimation", guildIDParameter, membershipPaymentIDsParameter, userIDParameter, inputVoucherTypeParameter, inputVoucherIDParameter, voucherDateParameter, haslisenceDateParameter, done);
        }
    
        /// <summary>
        /// Same scheme as the confirmation wrapper, but for a single cheque given by payChequeID,
        /// with an extra cost center argument; done again carries the procedure's output back to
        /// the caller, and the return value is the affected row count.
        /// </summary>
        public virtual int spVoucherInsertInPayCheque(Nullable<int> guildID, Nullable<int> userID, Nullable<int> payChequeID, Nullable<System.DateTime> voucherDate, Nullable<int> inputVoucherType, Nullable<int> inputVoucherID, Nullable<int> haslisenceDate, Nullable<int> costCenterId, ObjectParameter done)
        {
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(int));
    
            // A single cheque id as an int, unlike the revoke wrapper below, which takes its
            // cheque ids as one string.
            var payChequeIDParameter = payChequeID.HasValue ?
                new ObjectParameter("PayChequeID", payChequeID) :
                new ObjectParameter("PayChequeID", typeof(int));
    
            var voucherDateParameter = voucherDate.HasValue ?
                new ObjectParameter("VoucherDate", voucherDate) :
                new ObjectParameter("VoucherDate", typeof(System.DateTime));
    
            var inputVoucherTypeParameter = inputVoucherType.HasValue ?
                new ObjectParameter("InputVoucherType", inputVoucherType) :
                new ObjectParameter("InputVoucherType", typeof(int));
    
            var inputVoucherIDParameter = inputVoucherID.HasValue ?
                new ObjectParameter("InputVoucherID", inputVoucherID) :
                new ObjectParameter("InputVoucherID", typeof(int));
    
            var haslisenceDateParameter = haslisenceDate.HasValue ?
                new ObjectParameter("HaslisenceDate", haslisenceDate) :
                new ObjectParameter("HaslisenceDate", typeof(int));
    
            // Among the voucher-creation wrappers, only this one sends CostCenterId. A null sends
            // NULL, and how an absent cost center is treated is left to the procedure.
            var costCenterIdParameter = costCenterId.HasValue ?
                new ObjectParameter("CostCenterId", costCenterId) :
                new ObjectParameter("CostCenterId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spVoucherInsertInPayCheque", guildIDParameter, userIDParameter, payChequeIDParameter, voucherDateParameter, inputVoucherTypeParameter, inputVoucherIDParameter, haslisenceDateParameter, costCenterIdParameter, done);
        }
    
        /// <summary>
        /// Runs the revoke-cheque voucher procedure. Besides the shared voucher arguments it sends
        /// three strings: the cheque id list, the new cheque number and a description. Each becomes
        /// NULL only when the C# reference is null, and done is again the caller-created output
        /// parameter.
        /// </summary>
        public virtual int spVoucherInsertInRevokeCheque(Nullable<int> guildID, Nullable<int> userID, string chequeIDs, string newChequeNo, Nullable<int> inputVoucherType, Nullable<int> inputVoucherID, Nullable<System.DateTime> voucherDate, Nullable<int> haslisenceDate, string descriptionInput, ObjectParameter done)
        {
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(int));
    
            // Several cheques can be named in this one string; it is passed as given, with no
            // splitting or validation here.
            var chequeIDsParameter = chequeIDs != null ?
                new ObjectParameter("ChequeIDs", chequeIDs) :
                new ObjectParameter("ChequeIDs", typeof(string));
    
            var newChequeNoParameter = newChequeNo != null ?
                new ObjectParameter("NewChequeNo", newChequeNo) :
                new ObjectParameter("NewChequeNo", typeof(string));
    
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
    
            // An empty descriptionInput is sent as an empty string, not NULL, which the procedure
            // may treat differently.
            var descriptionInputParameter = descriptionInput != null ?
                new ObjectParameter("DescriptionInput", descriptionInput) :
                new ObjectParameter("DescriptionInput", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spVoucherInsertInRevokeCheque", guildIDParameter, userIDParameter, chequeIDsParameter, newChequeNoParameter, inputVoucherTypeParameter, inputVoucherIDParameter, voucherDateParameter, haslisenceDateParameter, descriptionInputParameter, done);
        }
    
        /// <summary>
        /// Deletes one voucher item by id. A null voucherItemID still runs the procedure, with a
        /// NULL argument, and what that affects is up to the procedure. The result is the reported
        /// affected row count.
        /// </summary>
        public virtual int spVoucherItemDelete(Nullable<int> voucherItemID)
        {
            var voucherItemIDParameter = voucherItemID.HasValue ?
                new ObjectParameter("VoucherItemID", voucherItemID) :
                new ObjectParameter("VoucherItemID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spVoucherItemDelete", voucherItemIDParameter);
        }
    
        /// <summary>
        /// Counterpart keyed by the owning voucher instead of one item, so a single call can touch
        /// every item of that voucher, depending on the procedure.
        /// </summary>
        public virtual int spVoucherItemDeleteByVoucherID(Nullable<int> voucherID)
        {
            var voucherIDParameter = voucherID.HasValue ?
                new ObjectParameter("VoucherID", voucherID) :
                new ObjectParameter("VoucherID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spVoucherItemDeleteByVoucherID", voucherIDParameter);
        }
    
        /// <summary>
        /// Inserts a voucher item. The procedure's output comes back through voucherItemID, an
        /// ObjectParameter the caller creates and reads after the call, not through the int return
        /// value. Debit and credit are separate nullable decimals: debitAmount 250.00 with
        /// creditAmount null sends DebitAmount = 250.00 and CreditAmount = NULL.
        /// </summary>
        public virtual int spVoucherItemInsert(Nullable<int> voucherID, Nullable<int> guildID, Nullable<int> accountHeadingID, string description, Nullable<decimal> debitAmount, Nullable<decimal> creditAmount, Nullable<int> costCenterID, ObjectParameter voucherItemID)
        {
            var voucherIDParameter = voucherID.HasValue ?
                new ObjectParameter("VoucherID", voucherID) :
                new ObjectParameter("VoucherID", typeof(int));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            // The account heading id is sent as given; whether it exists for this guild is not
            // checked here.
            var accountHeadingIDParameter = accountHeadingID.HasValue ?
                new ObjectParameter("AccountHeadingID", accountHeadingID) :
                new ObjectParameter("AccountHeadingID", typeof(int));
    
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));
    
            // typeof(decimal) keeps a missing amount typed as decimal, matching the type the value
            // branch would infer from a real amount.
            var debitAmountParameter = debitAmount.HasValue ?
                new ObjectParameter("DebitAmount", debitAmount) :
                new ObjectParameter("DebitAmount", typeof(decimal));
    
            var creditAmountParameter = creditAmount.HasValue ?
                new ObjectParameter("CreditAmount", creditAmount) :
                new ObjectParameter("CreditAmount", typeof(decimal));
    
            var costCenterIDParameter = costCenterID.HasValue ?
                new ObjectParameter("CostCenterID", costCenterID) :
                new ObjectParameter("CostCenterID", typeof(int));
    
            // voucherItemID is placed last, after the seven generated parameters, and is the only
            // argument not rebuilt by this method.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spVoucherItemInsert", voucherIDParameter, guildIDParameter, accountHeadingIDParameter, descriptionParameter, debitAmountParameter, creditAmountParameter, costCenterIDParameter, voucherItemID);
        }
    
        /// <summary>
        /// Updates a voucher item with the same fields as the insert, plus the item's own id. Every
        /// field is always sent, so this wrapper cannot skip a column; a null argument reaches the
        /// procedure as NULL. There is no output parameter, and the result is the affected row
        /// count.
        /// </summary>
        public virtual int spVoucherItemUpdate(Nullable<int> voucherItemID, Nullable<int> voucherID, Nullable<int> guildID, Nullable<int> accountHeadingID, string description, Nullable<decimal> debitAmount, Nullable<decimal> creditAmount, Nullable<int> costCenterID)
        {
            var voucherItemIDParameter = voucherItemID.HasValue ?
                new ObjectParameter("VoucherItemID", voucherItemID) :
                new ObjectParameter("VoucherItemID", typeof(int));
    
            var voucherIDParameter = voucherID.HasValue ?
                new ObjectParameter("VoucherID", voucherID) :
                new ObjectParameter("VoucherID", typeof(int));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var accountHeadingIDParameter = accountHeadingID.HasValue ?
                new ObjectParameter("AccountHeadingID", accountHeadingID) :
                new ObjectParameter("AccountHeadingID", typeof(int));
    
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));
    
            var debitAmountParameter = debitAmount.HasValue ?
                new ObjectParameter("DebitAmount", debitAmount) :
                new ObjectParameter("DebitAmount", typeof(decimal));
    
            var creditAmountParameter = creditAmount.HasValue ?
                new ObjectParameter("CreditAmount", creditAmount) :
                new ObjectParameter("CreditAmount", typeof(decimal));
    
            var costCenterIDParameter = costCenterID.HasValue ?
                new ObjectParameter("CostCenterID", costCenterID) :
                new ObjectParameter("CostCenterID", typeof(int));
    
            // VoucherItemID goes first here, ahead of the fields shared with the insert wrapper.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spVoucherItemUpdate", voucherItemIDParameter, voucherIDParameter, guildIDParameter, accountHeadingIDParameter, descriptionParameter, debitAmountParameter, creditAmountParameter, costCenterIDParameter);
        }
    
        /// <summary>
        /// Reads the items of one voucher for a guild as spVoucherLoadVoucherItems_Result rows. The
        /// returned ObjectResult is a forward-only reader that can be enumerated only once and
        /// needs the context still alive. Copy it, for example into a list, before iterating twice
        /// or after disposing the context.
        /// </summary>
        public virtual ObjectResult<spVoucherLoadVoucherItems_Result> spVoucherLoadVoucherItems(Nullable<int> voucherID, Nullable<int> guildID)
        {
            var voucherIDParameter = voucherID.HasValue ?
                new ObjectParameter("VoucherID", voucherID) :
                new ObjectParameter("VoucherID", typeof(int));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            // The generic ExecuteFunction maps each result row onto
            // spVoucherLoadVoucherItems_Result by its mapping in the model.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spVoucherLoadVoucherItems_Result>("spVoucherLoadVoucherItems", voucherIDParameter, guildIDParameter);
        }
    
        /// <summary>
        /// Updates a voucher header and returns the procedure's result set as nullable ints, so
        /// each row may hold a number or NULL. The ObjectResult is read once, like the load
        /// wrapper's result, and the caller decides how many rows to read.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> spVoucherUpdate(Nullable<int> voucherID, Nullable<int> guildID, Nullable<System.DateTime> voucherDate, Nullable<int> voucherType, Nullable<bool> balanceStatus, string voucherDescription, Nullable<int> modifiedBy, Nullable<int> haslisenceDate)
        {
            var voucherIDParameter = voucherID.HasValue ?
                new ObjectParameter("VoucherID", voucherID) :
                new ObjectParameter("VoucherID", typeof(int));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var voucherDateParameter = voucherDate.HasValue ?
                new ObjectParameter("VoucherDate", voucherDate) :
                new ObjectParameter("VoucherDate", typeof(System.DateTime));
    
            // This parameter name is lower camel case, unlike its neighbours; the string must
            // match the function import's parameter exactly, so keep it as it stands.
            var voucherTypeParameter = voucherType.HasValue ?
                new ObjectParameter("voucherType", voucherType) :
                new ObjectParameter("voucherType", typeof(int));
    
            // A nullable bool, so null sends NULL rather than false.
            var balanceStatusParameter = balanceStatus.HasValue ?
                new ObjectParameter("BalanceStatus", balanceStatus) :
                new ObjectParameter("BalanceStatus", typeof(bool));
    
            var voucherDescriptionParameter = voucherDescription != null ?
                new ObjectParameter("VoucherDescription", voucherDescription) :
                new ObjectParameter("VoucherDescription", typeof(string));
    
            // ModifiedBy is a separate argument from the update target, so the caller supplies who
            // changed the voucher on each call.
            var modifiedByParameter = modifiedBy.HasValue ?
                new ObjectParameter("ModifiedBy", modifiedBy) :
                new ObjectParameter("ModifiedBy", typeof(int));
    
            var haslisenceDateParameter = haslisenceDate.HasValue ?
                new ObjectParameter("HaslisenceDate", haslisenceDate) :
                new ObjectParameter("HaslisenceDate", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("spVoucherUpdate", voucherIDParameter, guildIDParameter, voucherDateParameter, voucherTypeParameter, balanceStatusParameter, voucherDescriptionParameter, modifiedByParameter, haslisenceDateParameter);
        }
    
        /// <summary>
        /// Runs SYS_CreateDatabase with a database name, two path strings and an int INDEX, and
        /// passes dO through for the procedure's output. The strings are sent exactly as given,
        /// with no checks or path handling here.
        /// </summary>
        public virtual int SYS_CreateDatabase(string dataBaseName, string dataBasePath, string backupPath, Nullable<int> iNDEX, ObjectParameter dO)
        {
            var dataBaseNameParameter = dataBaseName != null ?
                new ObjectParameter("DataBaseName", dataBaseName) :
                new ObjectParameter("DataBaseName", typeof(string));
    
            var dataBasePathParameter = dataBasePath != null ?
                new ObjectParameter("DataBasePath", dataBasePath) :
                new ObjectParameter("DataBasePath", typeof(string));
    
            var backupPathParameter = backupPath != null ?
                new ObjectParameter("BackupPath", backupPath) :
                new ObjectParameter("BackupPath", typeof(string));
    
            // The parameter name is INDEX in capitals; like every name here, it must match the
            // function import.
            var iNDEXParameter = iNDEX.HasValue ?
                new ObjectParameter("INDEX", iNDEX) :
                new ObjectParameter("INDEX", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SYS_CreateDatabase", dataBaseNameParameter, dataBasePathParameter, backupPathParameter, iNDEXParameter, dO);
        }
    
        /// <summary>
        /// Inserts an audit record. recordID and linkTo are long rather than int, so their null
        /// fallbacks use typeof(long). auditLogID is the caller-created output parameter through
        /// which the procedure returns its value, and the int result is the affected row count.
        /// </summary>
        public virtual int spAuditLogInsert(string operation, Nullable<System.DateTime> dateTime, string table, Nullable<long> recordID, Nullable<int> guildID, Nullable<int> userID, Nullable<long> linkTo, string description, string formName, ObjectParameter auditLogID)
        {
            var operationParameter = operation != null ?
                new ObjectParameter("Operation", operation) :
                new ObjectParameter("Operation", typeof(string));
    
            // The timestamp comes from the caller; a null sends NULL rather than a time taken
            // here.
            var dateTimeParameter = dateTime.HasValue ?
                new ObjectParameter("DateTime", dateTime) :
                new ObjectParameter("DateTime", typeof(System.DateTime));
    
            var tableParameter = table != null ?
                new ObjectParameter("Table", table) :
                new ObjectParameter("Table", typeof(string));
    
            // The long type is kept in both branches, so ids above int range pass through without
            // truncation.
            var recordIDParameter = recordID.HasValue ?
                new ObjectParameter("RecordID", recordID) :
                new ObjectParameter("RecordID", typeof(long));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(int));
    
            var linkToParameter = linkTo.HasValue ?
                new ObjectParameter("LinkTo", linkTo) :
                new ObjectParameter("LinkTo", typeof(long));
    
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));
    
            var formNameParameter = formName != null ?
                new ObjectParameter("FormName", formName) :
                new ObjectParameter("FormName", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAuditLogInsert", operationParameter, dateTimeParameter, tableParameter, recordIDParameter, guildIDParameter, userIDParameter, linkToParameter, descriptionParameter, formNameParameter, auditLogID);
        }

        /// <summary>
        /// Deletes the enrolment row named by enrolID. As with the other delete wrappers, null
        /// still runs the procedure with a NULL argument, and the result is the affected row count.
        /// </summary>
        public virtual int spDeleteEnrollItem(Nullable<int> enrolID)
        {
            var enrolIDParameter = enrolID.HasValue ?
                new ObjectParameter("EnrolID", enrolID) :
                new ObjectParameter("EnrolID", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spDeleteEnrollItem", enrolIDParameter);
        }

        /// <summary>
        /// Updates one miscellaneous payment, given by id, with eleven arguments: names, mobile,
        /// title, date, amount, union, national code and an int for IsLearnLKP. There is no output
        /// parameter, and the result is the affected row count.
        /// </summary>
        public virtual int spUpdateMiscellaneousPayment(Nullable<int> accountHeaddingsID, string paymentName, string paymentMobile, string paymentBussinessTitle, Nullable<System.DateTime> modifiedDate, Nullable<decimal> amount, string teacherName, Nullable<int> unionId, string nationalCode, Nullable<int> isLearnLKP, Nullable<int> id)
        {
            var accountHeaddingsIDParameter = accountHeaddingsID.HasValue ?
                new ObjectParameter("AccountHeaddingsID", accountHeaddingsID) :
                new ObjectParameter("AccountHeaddingsID", typeof(int));

            var paymentNameParameter = paymentName != null ?
                new ObjectParameter("PaymentName", paymentName) :
                new ObjectParameter("PaymentName", typeof(string));

            var paymentMobileParameter = paymentMobile != null ?
                new ObjectParameter("PaymentMobile", paymentMobile) :
                new ObjectParameter("PaymentMobile", typeof(string));

            var paymentBussinessTitleParameter = paymentBussinessTitle != null ?
                new ObjectParameter("PaymentBussinessTitle", paymentBussinessTitle) :
                new ObjectParameter("PaymentBussinessTitle", typeof(string));

            var modifiedDateParameter = modifiedDate.HasValue ?
                new ObjectParameter("ModifiedDate", modifiedDate) :
                new ObjectParameter("ModifiedDate", typeof(System.DateTime));

            // A null amount sends a decimal-typed NULL, not zero.
            var amountParameter = amount.HasValue ?
                new ObjectParameter("Amount", amount) :
                new ObjectParameter("Amount", typeof(decimal));

            var teacherNameParameter = teacherName != null ?
                new ObjectParameter("TeacherName", teacherName) :
                new ObjectParameter("TeacherName", typeof(string));

            var unionIdParameter = unionId.HasValue ?
                new ObjectParameter("UnionId", unionId) :
                new ObjectParameter("UnionId", typeof(int));

            var nationalCodeParameter = nationalCode != null ?
                new ObjectParameter("NationalCode", nationalCode) :
                new ObjectParameter("NationalCode", typeof(string));

            var isLearnLKPParameter = isLearnLKP.HasValue ?
                new ObjectParameter("IsLearnLKP", isLearnLKP) :
                new ObjectParameter("IsLearnLKP", typeof(int));

            // The row key is sent last, under the lowercase name id, and like every other argument
            // it becomes NULL when absent.
            var idParameter = id.HasValue ?
                new ObjectParameter("id", id) :
                new ObjectParameter("id", typeof(int));

            // The call is split across lines but passes the eleven built parameters in the same
            // order they were created.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spUpdateMiscellaneousPayment",
                accountHeaddingsIDParameter, paymentNameParameter, paymentMobileParameter, 
                paymentBussinessTitleParameter, modifiedDateParameter, amountParameter, 
                teacherNameParameter, unionIdParameter, nationalCodeParameter, 
                isLearnLKPParameter, idParameter);
        }

        /// <summary>
        /// Reads miscellaneous payments filtered by a date range, a payment name and isLearn. Every
        /// filter is always sent, as NULL when null, so whether a missing filter is ignored or
        /// matches nothing is decided by the procedure.
        /// </summary>
        public virtual ObjectResult<spLoadMiscellaneousPayment_Result> spLoadMiscellaneousPayment(Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, string paymentName, Nullable<int> isLearn)
        {
            // These parameter names start in lower case, unlike most in this class; each must
            // match the function import as written.
            var fromDateParameter = fromDate.HasValue ?
                new ObjectParameter("fromDate", fromDate) :
                new ObjectParameter("fromDate", typeof(System.DateTime));

            var toDateParameter = toDate.HasValue ?
                new ObjectParameter("toDate", toDate) :
                new ObjectParameter("toDate", typeof(System.DateTime));

            var paymentNameParameter = paymentName != null ?
                new ObjectParameter("paymentName", paymentName) :
                new ObjectParameter("paymentName", typeof(string));

            var isLearnParameter = isLearn.HasValue ?
                new ObjectParameter("isLearn", isLearn) :
                new ObjectParameter("isLearn", typeof(int));

            // Returns a single-use reader of spLoadMiscellaneousPayment_Result rows that needs the
            // context alive while enumerating.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadMiscellaneousPayment_Result>("spLoadMiscellaneousPayment",
                fromDateParameter, toDateParameter, paymentNameParameter, isLearnParameter);
        }
    }
}
