/*
 * Exposes database stored procedures as typed methods on the entity context, covering account
 * headings, payments, audit log entries, bank accounts and banks. Each method turns its arguments
 * into named ObjectParameter values, then passes them with the procedure's name to ExecuteFunction
 * on the ObjectContext that sits under this DbContext. A string or nullable argument with no value
 * still becomes a parameter, typed but empty, so the procedure receives a database null. Methods
 * returning int give back the count ExecuteFunction reports. Methods returning ObjectResult give
 * back rows mapped to a result class. Output values travel through ObjectParameter arguments that
 * the caller creates and reads once the call returns.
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
        /// Runs the insert procedure for one account heading with ten input values.
        /// accountHeaddingsID is passed through untouched, so the caller must build it with the
        /// procedure's output parameter name and a type. The caller reads its Value after this
        /// method returns, since the method itself only returns the count reported by
        /// ExecuteFunction.
        /// </summary>
        public virtual int spAccountHeaddingsInsert(string code, string fullCode, string name, Nullable<int> accountHeaddingTypeID, Nullable<int> totalAccountType, Nullable<int> totalaccountNature, Nullable<int> parentID, Nullable<int> guildID, Nullable<bool> isActive, Nullable<bool> isDeleted, ObjectParameter accountHeaddingsID)
        {
            // A null string still yields a parameter, built from typeof(string) with no value, so
            // the procedure sees NULL. For example, code = "101" sends "101", while code = null
            // sends a string-typed NULL. The type is needed because a null value alone gives EF
            // nothing to infer the parameter type from.
            var codeParameter = code != null ?
                new ObjectParameter("Code", code) :
                new ObjectParameter("Code", typeof(string));
    
            var fullCodeParameter = fullCode != null ?
                new ObjectParameter("FullCode", fullCode) :
                new ObjectParameter("FullCode", typeof(string));
    
            var nameParameter = name != null ?
                new ObjectParameter("Name", name) :
                new ObjectParameter("Name", typeof(string));
    
            // Nullable ints follow the same pattern as strings. With HasValue true, the boxed
            // value is sent, so accountHeaddingTypeID = 3 sends 3. With HasValue false, an
            // int-typed parameter with no value is sent, which the procedure receives as NULL.
            var accountHeaddingTypeIDParameter = accountHeaddingTypeID.HasValue ?
                new ObjectParameter("AccountHeaddingTypeID", accountHeaddingTypeID) :
                new ObjectParameter("AccountHeaddingTypeID", typeof(int));
    
            var totalAccountTypeParameter = totalAccountType.HasValue ?
                new ObjectParameter("TotalAccountType", totalAccountType) :
                new ObjectParameter("TotalAccountType", typeof(int));
    
            // The parameter name string is sent exactly as written here. It has to stay in line
            // with the name the procedure mapping expects for this argument.
            var totalaccountNatureParameter = totalaccountNature.HasValue ?
                new ObjectParameter("TotalaccountNature", totalaccountNature) :
                new ObjectParameter("TotalaccountNature", typeof(int));
    
            // A missing parentID reaches the procedure as NULL, the same as any other absent
            // value. What a NULL parent means is decided inside the procedure, not here.
            var parentIDParameter = parentID.HasValue ?
                new ObjectParameter("ParentID", parentID) :
                new ObjectParameter("ParentID", typeof(int));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            // Nullable bools follow the same rule as the other arguments, typed as bool. So
            // isActive = null sends NULL rather than false; the method fills in no default.
            var isActiveParameter = isActive.HasValue ?
                new ObjectParameter("IsActive", isActive) :
                new ObjectParameter("IsActive", typeof(bool));
    
            var isDeletedParameter = isDeleted.HasValue ?
                new ObjectParameter("IsDeleted", isDeleted) :
                new ObjectParameter("IsDeleted", typeof(bool));
    
            // The ten built parameters are passed together with the caller's output parameter,
            // accountHeaddingsID, appended last. The output parameter's Value is filled in only
            // through this call, so reading it before the method returns gives nothing.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAccountHeaddingsInsert", codeParameter, fullCodeParameter, nameParameter, accountHeaddingTypeIDParameter, totalAccountTypeParameter, totalaccountNatureParameter, parentIDParameter, guildIDParameter, isActiveParameter, isDeletedParameter, accountHeaddingsID);
        }
    
        /// <summary>
        /// Runs the procedure that inserts account headings from a guild, a business license, and a
        /// lookup string. lookupIDs is passed as one string with no parsing or checking here, so
        /// whatever format the procedure expects must already be met by the caller. There is no
        /// output parameter; the only result is the int from ExecuteFunction.
        /// </summary>
        public virtual int spAccountHeaddingsInsertByBusinessLicense(Nullable<int> guildID, Nullable<int> businessLicenseID, string lookupIDs, string inputName)
        {
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var businessLicenseIDParameter = businessLicenseID.HasValue ?
                new ObjectParameter("BusinessLicenseID", businessLicenseID) :
                new ObjectParameter("BusinessLicenseID", typeof(int));
    
            // A null lookupIDs becomes a string-typed NULL. An empty string is sent as an empty
            // string, not as NULL, because only the null check decides the branch.
            var lookupIDsParameter = lookupIDs != null ?
                new ObjectParameter("LookupIDs", lookupIDs) :
                new ObjectParameter("LookupIDs", typeof(string));
    
            var inputNameParameter = inputName != null ?
                new ObjectParameter("InputName", inputName) :
                new ObjectParameter("InputName", typeof(string));
    
            // The four parameters are passed in the order they were built. The int returned is
            // passed straight back to the caller without being checked.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAccountHeaddingsInsertByBusinessLicense", guildIDParameter, businessLicenseIDParameter, lookupIDsParameter, inputNameParameter);
        }
    
        /// <summary>
        /// Takes two heading IDs with different roles. accountHeaddingsID is an input value wrapped
        /// here, and a null becomes an int-typed NULL. accountHeaddingsIDOut is built by the caller
        /// and passed through untouched, so it can carry back a value the procedure produces.
        /// </summary>
        public virtual int spAccountHeaddingsInsertByLookUp(Nullable<int> guildID, string lookupValue, Nullable<int> accountHeaddingsID, ObjectParameter accountHeaddingsIDOut)
        {
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var lookupValueParameter = lookupValue != null ?
                new ObjectParameter("LookupValue", lookupValue) :
                new ObjectParameter("LookupValue", typeof(string));
    
            // Because null input becomes a typed NULL, callers can leave accountHeaddingsID empty
            // without building a special parameter. What the procedure does with a NULL ID is up
            // to the procedure.
            var accountHeaddingsIDParameter = accountHeaddingsID.HasValue ?
                new ObjectParameter("AccountHeaddingsID", accountHeaddingsID) :
                new ObjectParameter("AccountHeaddingsID", typeof(int));
    
            // The caller's out parameter is appended after the three wrapped inputs. Its Value is
            // readable once this call returns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAccountHeaddingsInsertByLookUp", guildIDParameter, lookupValueParameter, accountHeaddingsIDParameter, accountHeaddingsIDOut);
        }
    
        /// <summary>
        /// Queries account headings by value and type, and returns rows mapped to
        /// spAccountHeaddingsLoadByValue_Result. An ObjectResult can be enumerated only once, so a
        /// caller that needs the rows twice should copy them, for example with ToList.
        /// </summary>
        public virtual ObjectResult<spAccountHeaddingsLoadByValue_Result> spAccountHeaddingsLoadByValue(string value, Nullable<int> typeID)
        {
            var valueParameter = value != null ?
                new ObjectParameter("Value", value) :
                new ObjectParameter("Value", typeof(string));
    
            var typeIDParameter = typeID.HasValue ?
                new ObjectParameter("TypeID", typeID) :
                new ObjectParameter("TypeID", typeof(int));
    
            // The generic ExecuteFunction overload maps each returned row onto the result class.
            // The method itself does no filtering or paging.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spAccountHeaddingsLoadByValue_Result>("spAccountHeaddingsLoadByValue", valueParameter, typeIDParameter);
        }
    
        /// <summary>
        /// Runs the update procedure for one account heading. It has the same inputs as the insert,
        /// with the heading's ID placed first, plus the caller-built outID. A null
        /// accountHeaddingsID is still sent, as an int-typed NULL.
        /// </summary>
        public virtual int spAccountHeaddingsUpdate(Nullable<int> accountHeaddingsID, string code, string fullCode, string name, Nullable<int> accountHeaddingTypeID, Nullable<int> totalAccountType, Nullable<int> totalAccountNature, Nullable<int> parentID, Nullable<int> guildID, Nullable<bool> isActive, Nullable<bool> isDeleted, ObjectParameter outID)
        {
            var accountHeaddingsIDParameter = accountHeaddingsID.HasValue ?
                new ObjectParameter("AccountHeaddingsID", accountHeaddingsID) :
                new ObjectParameter("AccountHeaddingsID", typeof(int));
    
            var codeParameter = code != null ?
                new ObjectParameter("Code", code) :
                new ObjectParameter("Code", typeof(string));
    
            var fullCodeParameter = fullCode != null ?
                new ObjectParameter("FullCode", fullCode) :
                new ObjectParameter("FullCode", typeof(string));
    
            var nameParameter = name != null ?
                new ObjectParameter("Name", name) :
                new ObjectParameter("Name", typeof(string));
    
            var accountHeaddingTypeIDParameter = accountHeaddingTypeID.HasValue ?
                new ObjectParameter("AccountHeaddingTypeID", accountHeaddingTypeID) :
                new ObjectParameter("AccountHeaddingTypeID", typeof(int));
    
            var totalAccountTypeParameter = totalAccountType.HasValue ?
                new ObjectParameter("TotalAccountType", totalAccountType) :
                new ObjectParameter("TotalAccountType", typeof(int));
    
            // The parameter name string is sent exactly as written here. It has to match the name
            // the update procedure's mapping uses.
            var totalAccountNatureParameter = totalAccountNature.HasValue ?
                new ObjectParameter("TotalAccountNature", totalAccountNature) :
                new ObjectParameter("TotalAccountNature", typeof(int));
    
            var parentIDParameter = parentID.HasValue ?
                new ObjectParameter("ParentID", parentID) :
                new ObjectParameter("ParentID", typeof(int));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var isActiveParameter = isActive.HasValue ?
                new ObjectParameter("IsActive", isActive) :
                new ObjectParameter("IsActive", typeof(bool));
    
            var isDeletedParameter = isDeleted.HasValue ?
                new ObjectParameter("IsDeleted", isDeleted) :
                new ObjectParameter("IsDeleted", typeof(bool));
    
            // Eleven wrapped parameters plus outID are passed in. The caller reads outID.Value
            // after this returns, and the int result is the count ExecuteFunction reports.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAccountHeaddingsUpdate", accountHeaddingsIDParameter, codeParameter, fullCodeParameter, nameParameter, accountHeaddingTypeIDParameter, totalAccountTypeParameter, totalAccountNatureParameter, parentIDParameter, guildIDParameter, isActiveParameter, isDeletedParameter, outID);
        }
    
        /// <summary>
        /// Looks up account heading rows by full code. A null fullCode is sent as a string-typed
        /// NULL instead of making the method throw, so what a NULL code matches is left to the
        /// procedure.
        /// </summary>
        public virtual ObjectResult<spAccountingHeaddingsGetAccountByAccountCode_Result> spAccountingHeaddingsGetAccountByAccountCode(string fullCode)
        {
            var fullCodeParameter = fullCode != null ?
                new ObjectParameter("FullCode", fullCode) :
                new ObjectParameter("FullCode", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spAccountingHeaddingsGetAccountByAccountCode_Result>("spAccountingHeaddingsGetAccountByAccountCode", fullCodeParameter);
        }
    
        /// <summary>
        /// Searches account headings by type, full code and name, any of which may be null. Each
        /// null argument becomes a typed NULL, so a caller can pass only the filters it has.
        /// Whether a NULL filter means no filter is decided by the procedure, not here.
        /// </summary>
        public virtual ObjectResult<spAccountingHeaddingsGetAllSpecificAccount_Result> spAccountingHeaddingsGetAllSpecificAccount(Nullable<int> accountHeaddingTypeID, string fullCode, string accountingName)
        {
            var accountHeaddingTypeIDParameter = accountHeaddingTypeID.HasValue ?
                new ObjectParameter("AccountHeaddingTypeID", accountHeaddingTypeID) :
                new ObjectParameter("AccountHeaddingTypeID", typeof(int));
    
            var fullCodeParameter = fullCode != null ?
                new ObjectParameter("FullCode", fullCode) :
                new ObjectParameter("FullCode", typeof(string));
    
            var accountingNameParameter = accountingName != null ?
                new ObjectParameter("AccountingName", accountingName) :
                new ObjectParameter("AccountingName", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spAccountingHeaddingsGetAllSpecificAccount_Result>("spAccountingHeaddingsGetAllSpecificAccount", accountHeaddingTypeIDParameter, fullCodeParameter, accountingNameParameter);
        }
    
        /// <summary>
        /// Loads payments using up to ten filters: guild, date range, reason ID, verification
        /// status, membership text, reason text, voucher number range and cost center. Every filter
        /// is optional at this layer. For example, guildID = 5 with both dates null sends 5 and two
        /// DateTime-typed NULLs.
        /// </summary>
        public virtual ObjectResult<spAllPaymentLoad_Result> spAllPaymentLoad(Nullable<int> guildID, Nullable<System.DateTime> paymentFromDate, Nullable<System.DateTime> paymentToDate, Nullable<int> paymentReasonLID, Nullable<int> verificationStatusLID, string fullMemberShip, string paymentReason, Nullable<int> voucherNumberFrom, Nullable<int> voucherNumberTo, Nullable<int> costCenterId)
        {
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            // DateTime filters are wrapped with their full value, time part included. Any rounding
            // to whole days would have to happen in the caller or in the procedure.
            var paymentFromDateParameter = paymentFromDate.HasValue ?
                new ObjectParameter("PaymentFromDate", paymentFromDate) :
                new ObjectParameter("PaymentFromDate", typeof(System.DateTime));
    
            var paymentToDateParameter = paymentToDate.HasValue ?
                new ObjectParameter("PaymentToDate", paymentToDate) :
                new ObjectParameter("PaymentToDate", typeof(System.DateTime));
    
            var paymentReasonLIDParameter = paymentReasonLID.HasValue ?
                new ObjectParameter("PaymentReasonLID", paymentReasonLID) :
                new ObjectParameter("PaymentReasonLID", typeof(int));
    
            var verificationStatusLIDParameter = verificationStatusLID.HasValue ?
                new ObjectParameter("VerificationStatusLID", verificationStatusLID) :
                new ObjectParameter("VerificationStatusLID", typeof(int));
    
            var fullMemberShipParameter = fullMemberShip != null ?
                new ObjectParameter("FullMemberShip", fullMemberShip) :
                new ObjectParameter("FullMemberShip", typeof(string));
    
            // The lowercase parameter name is sent exactly as written here. It must match the name
            // the procedure mapping expects.
            var paymentReasonParameter = paymentReason != null ?
                new ObjectParameter("paymentReason", paymentReason) :
                new ObjectParameter("paymentReason", typeof(string));
    
            // The voucher range bounds are two separate nullable values. This method never checks
            // that VoucherNumberFrom is less than or equal to VoucherNumberTo, so a reversed range
            // is passed on unchanged.
            var voucherNumberFromParameter = voucherNumberFrom.HasValue ?
                new ObjectParameter("VoucherNumberFrom", voucherNumberFrom) :
                new ObjectParameter("VoucherNumberFrom", typeof(int));
    
            var voucherNumberToParameter = voucherNumberTo.HasValue ?
                new ObjectParameter("VoucherNumberTo", voucherNumberTo) :
                new ObjectParameter("VoucherNumberTo", typeof(int));
    
            var costCenterIdParameter = costCenterId.HasValue ?
                new ObjectParameter("CostCenterId", costCenterId) :
                new ObjectParameter("CostCenterId", typeof(int));
    
            // All ten parameters are passed in declaration order. The rows come back as a
            // single-pass ObjectResult of spAllPaymentLoad_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spAllPaymentLoad_Result>("spAllPaymentLoad", guildIDParameter, paymentFromDateParameter, paymentToDateParameter, paymentReasonLIDParameter, verificationStatusLIDParameter, fullMemberShipParameter, paymentReasonParameter, voucherNumberFromParameter, voucherNumberToParameter, costCenterIdParameter);
        }
    
        /// <summary>
        /// Lists audit log entries for a guild, filtered by operation text and a from/till date
        /// range. Every null argument is sent as a typed NULL, and the method compares no dates
        /// itself.
        /// </summary>
        public virtual ObjectResult<spAuditLogList_Result> spAuditLogList(Nullable<int> guildID, string operation, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> tillDate)
        {
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var operationParameter = operation != null ?
                new ObjectParameter("Operation", operation) :
                new ObjectParameter("Operation", typeof(string));
    
            var fromDateParameter = fromDate.HasValue ?
                new ObjectParameter("FromDate", fromDate) :
                new ObjectParameter("FromDate", typeof(System.DateTime));
    
            var tillDateParameter = tillDate.HasValue ?
                new ObjectParameter("TillDate", tillDate) :
                new ObjectParameter("TillDate", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spAuditLogList_Result>("spAuditLogList", guildIDParameter, operationParameter, fromDateParameter, tillDateParameter);
        }
    
        /// <summary>
        /// Returns a single string column per row, mapped straight to string by the generic
        /// ExecuteFunction overload. Like the other ObjectResult methods, it can be read only once.
        /// </summary>
        public virtual ObjectResult<string> spAuditLogOperations(Nullable<int> guildID)
        {
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("spAuditLogOperations", guildIDParameter);
        }
    
        /// <summary>
        /// Updates the description of one audit log entry. The ID is a long, so its null branch
        /// uses typeof(long); building it as an int would send a parameter of a different type.
        /// </summary>
        public virtual int spAuditLogUpdate(Nullable<long> auditLogID, string description)
        {
            var auditLogIDParameter = auditLogID.HasValue ?
                new ObjectParameter("AuditLogID", auditLogID) :
                new ObjectParameter("AuditLogID", typeof(long));
    
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));
    
            // No output parameter is involved. The int from ExecuteFunction is the only sign of
            // what the update did.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAuditLogUpdate", auditLogIDParameter, descriptionParameter);
        }
    
        /// <summary>
        /// Inserts a bank account from thirteen input values and the caller-built output parameter
        /// iD. After the call returns, iD.Value holds what the procedure put into that output.
        /// </summary>
        public virtual int spBankAccountInsert(Nullable<int> bankID, Nullable<int> guildID, string branchName, string branchCode, string phoneNumber, string address, string accountNumber, Nullable<int> accountTypeID, Nullable<decimal> initialCash, Nullable<bool> connectedToPos, Nullable<bool> connectedToVPos, Nullable<int> accountHeadingID, Nullable<bool> isActive, ObjectParameter iD)
        {
            var bankIDParameter = bankID.HasValue ?
                new ObjectParameter("BankID", bankID) :
                new ObjectParameter("BankID", typeof(int));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var branchNameParameter = branchName != null ?
                new ObjectParameter("BranchName", branchName) :
                new ObjectParameter("BranchName", typeof(string));
    
            var branchCodeParameter = branchCode != null ?
                new ObjectParameter("BranchCode", branchCode) :
                new ObjectParameter("BranchCode", typeof(string));
    
            var phoneNumberParameter = phoneNumber != null ?
                new ObjectParameter("PhoneNumber", phoneNumber) :
                new ObjectParameter("PhoneNumber", typeof(string));
    
            var addressParameter = address != null ?
                new ObjectParameter("Address", address) :
                new ObjectParameter("Address", typeof(string));
    
            var accountNumberParameter = accountNumber != null ?
                new ObjectParameter("AccountNumber", accountNumber) :
                new ObjectParameter("AccountNumber", typeof(string));
    
            var accountTypeIDParameter = accountTypeID.HasValue ?
                new ObjectParameter("AccountTypeID", accountTypeID) :
                new ObjectParameter("AccountTypeID", typeof(int));
    
            // initialCash is wrapped as a decimal. So initialCash = 250.75m is sent as 250.75, and
            // null is sent as a decimal-typed NULL, not as zero.
            var initialCashParameter = initialCash.HasValue ?
                new ObjectParameter("InitialCash", initialCash) :
                new ObjectParameter("InitialCash", typeof(decimal));
    
            // The two connection flags are wrapped separately. With both null, two bool-typed
            // NULLs are sent and the method fills in no false default.
            var connectedToPosParameter = connectedToPos.HasValue ?
                new ObjectParameter("ConnectedToPos", connectedToPos) :
                new ObjectParameter("ConnectedToPos", typeof(bool));
    
            var connectedToVPosParameter = connectedToVPos.HasValue ?
                new ObjectParameter("ConnectedToVPos", connectedToVPos) :
                new ObjectParameter("ConnectedToVPos", typeof(bool));
    
            var accountHeadingIDParameter = accountHeadingID.HasValue ?
                new ObjectParameter("AccountHeadingID", accountHeadingID) :
                new ObjectParameter("AccountHeadingID", typeof(int));
    
            var isActiveParameter = isActive.HasValue ?
                new ObjectParameter("IsActive", isActive) :
                new ObjectParameter("IsActive", typeof(bool));
    
            // The thirteen wrapped inputs are passed first and the caller's iD parameter is
            // appended last. Read iD.Value only after this method returns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spBankAccountInsert", bankIDParameter, guildIDParameter, branchNameParameter, branchCodeParameter, phoneNumberParameter, addressParameter, accountNumberParameter, accountTypeIDParameter, initialCashParameter, connectedToPosParameter, connectedToVPosParameter, accountHeadingIDParameter, isActiveParameter, iD);
        }
    
        /// <summary>
        /// Takes no arguments, so ExecuteFunction is called with only the procedure name. Every row
        /// the procedure returns comes back as spBankAccountLoad_Result.
        /// </summary>
        public virtual ObjectResult<spBankAccountLoad_Result> spBankAccountLoad()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spBankAccountLoad_Result>("spBankAccountLoad");
        }
    
        /// <summary>
        /// Updates a bank account. It has the same fields as spBankAccountInsert with bankAccountID
        /// placed first, plus the caller-built output parameter iD. A null bankAccountID is sent as
        /// an int-typed NULL instead of causing a failure here.
        /// </summary>
        public virtual int spBankAccountUpdate(Nullable<int> bankAccountID, Nullable<int> bankID, Nullable<int> guildID, string branchName, string branchCode, string phoneNumber, string address, string accountNumber, Nullable<int> accountTypeID, Nullable<decimal> initialCash, Nullable<bool> connectedToPos, Nullable<bool> connectedToVPos, Nullable<int> accountHeadingID, Nullable<bool> isActive, ObjectParameter iD)
        {
            var bankAccountIDParameter = bankAccountID.HasValue ?
                new ObjectParameter("BankAccountID", bankAccountID) :
                new ObjectParameter("BankAccountID", typeof(int));
    
            var bankIDParameter = bankID.HasValue ?
                new ObjectParameter("BankID", bankID) :
                new ObjectParameter("BankID", typeof(int));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var branchNameParameter = branchName != null ?
                new ObjectParameter("BranchName", branchName) :
                new ObjectParameter("BranchName", typeof(string));
    
            var branchCodeParameter = branchCode != null ?
                new ObjectParameter("BranchCode", branchCode) :
                new ObjectParameter("BranchCode", typeof(string));
    
            var phoneNumberParameter = phoneNumber != null ?
                new ObjectParameter("PhoneNumber", phoneNumber) :
                new ObjectParameter("PhoneNumber", typeof(string));
    
            var addressParameter = address != null ?
                new ObjectParameter("Address", address) :
                new ObjectParameter("Address", typeof(string));
    
            var accountNumberParameter = accountNumber != null ?
                new ObjectParameter("AccountNumber", accountNumber) :
                new ObjectParameter("AccountNumber", typeof(string));
    
            var accountTypeIDParameter = accountTypeID.HasValue ?
                new ObjectParameter("AccountTypeID", accountTypeID) :
                new ObjectParameter("AccountTypeID", typeof(int));
    
            var initialCashParameter = initialCash.HasValue ?
                new ObjectParameter("InitialCash", initialCash) :
                new ObjectParameter("InitialCash", typeof(decimal));
    
            var connectedToPosParameter = connectedToPos.HasValue ?
                new ObjectParameter("ConnectedToPos", connectedToPos) :
                new ObjectParameter("ConnectedToPos", typeof(bool));
    
            var connectedToVPosParameter = connectedToVPos.HasValue ?
                new ObjectParameter("ConnectedToVPos", connectedToVPos) :
                new ObjectParameter("ConnectedToVPos", typeof(bool));
    
            var accountHeadingIDParameter = accountHeadingID.HasValue ?
                new ObjectParameter("AccountHeadingID", accountHeadingID) :
                new ObjectParameter("AccountHeadingID", typeof(int));
    
            var isActiveParameter = isActive.HasValue ?
                new ObjectParameter("IsActive", isActive) :
                new ObjectParameter("IsActive", typeof(bool));
    
            // Fourteen wrapped parameters plus iD are passed in. As with the insert, output values
            // are available on iD only after the call returns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spBankAccountUpdate", bankAccountIDParameter, bankIDParameter, guildIDParameter, branchNameParameter, branchCodeParameter, phoneNumberParameter, addressParameter, accountNumberParameter, accountTypeIDParameter, initialCashParameter, connectedToPosParameter, connectedToVPosParameter, accountHeadingIDParameter, isActiveParameter, iD);
        }
    
        /// <summary>
        /// Runs the bank delete procedure for one bank ID. done is built by the caller and comes
        /// back through its Value, so the caller learns the outcome from that parameter, not from
        /// any exception thrown here.
        /// </summary>
        public virtual int spBankDelete(Nullable<int> bankID, ObjectParameter done)
        {
            var bankIDParameter = bankID.HasValue ?
                new ObjectParameter("BankID", bankID) :
                new ObjectParameter("BankID", typeof(int));
    
            // The int returned is the count ExecuteFunction reports, which is separate from the
            // value the procedure writes into done.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spBankDelete", bankIDParameter, done);
        }
    }
}
