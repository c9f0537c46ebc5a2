/*
 * Exposes database stored procedures as typed methods on the Entity Framework 6 context, with each
 * method wrapping exactly one procedure call. Every method turns its arguments into named
 * ObjectParameter objects. A nullable argument without a value, or a null string, still becomes a
 * parameter, but a typed one that carries a database null. The call then runs through the
 * underlying ObjectContext, reached by casting to IObjectContextAdapter. Read methods return an
 * ObjectResult of a generated row type, while write methods return the int from ExecuteFunction
 * and hand caller-owned ObjectParameter objects through for output values. The methods share no
 * state beyond the context itself, and none of them depends on another having run first.
 */
namespace CalneRex.DataModel
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    
    public partial class DBAccountingEntities : DbContext
    {
        /// <summary>
        /// Loads cheque rows for a type code and a number and maps them to
        /// spLoadChequeByTypeNumber_Result. The returned ObjectResult reads from an open data
        /// reader and can be enumerated only once. Callers that need the rows twice, or after the
        /// context is disposed, must materialize them first, for example with ToList.
        /// </summary>
        public virtual ObjectResult<spLoadChequeByTypeNumber_Result> spLoadChequeByTypeNumber(Nullable<int> chequeType, string chequNo)
        {
            // A null chequeType still creates the parameter, typed as int with no value, so the
            // procedure receives a database null instead of missing an argument. With chequeType =
            // 5, the parameter carries 5.
            var chequeTypeParameter = chequeType.HasValue ?
                new ObjectParameter("ChequeType", chequeType) :
                new ObjectParameter("ChequeType", typeof(int));
    
            // Only null maps to a database null here, and an empty string is sent as an empty
            // string. The name "chequNo" must match the name declared on the function import, so
            // it keeps this exact spelling.
            var chequNoParameter = chequNo != null ?
                new ObjectParameter("chequNo", chequNo) :
                new ObjectParameter("chequNo", typeof(string));
    
            // DbContext implements IObjectContextAdapter explicitly, so the cast is needed to
            // reach ExecuteFunction, which exists only on ObjectContext. The first argument names
            // the function import, and the parameters that follow are matched to it by name rather
            // than by position.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadChequeByTypeNumber_Result>("spLoadChequeByTypeNumber", chequeTypeParameter, chequNoParameter);
        }
    
        /// <summary>
        /// Takes one optional id. Passing null sends a database null, and which rows that yields is
        /// decided inside the procedure, not here.
        /// </summary>
        public virtual ObjectResult<SpLoadChequeConfig_Result> SpLoadChequeConfig(Nullable<int> chequeConfigID)
        {
            var chequeConfigIDParameter = chequeConfigID.HasValue ?
                new ObjectParameter("ChequeConfigID", chequeConfigID) :
                new ObjectParameter("ChequeConfigID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SpLoadChequeConfig_Result>("SpLoadChequeConfig", chequeConfigIDParameter);
        }
    
        /// <summary>
        /// Has no arguments, so ExecuteFunction gets only the function import name and returns
        /// whatever rows the procedure produces, mapped to spLoadChequeGroup_Result.
        /// </summary>
        public virtual ObjectResult<spLoadChequeGroup_Result> spLoadChequeGroup()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadChequeGroup_Result>("spLoadChequeGroup");
        }
    
        /// <summary>
        /// Same no-argument shape as the method above, but it calls a different procedure and maps
        /// to its own result type.
        /// </summary>
        public virtual ObjectResult<spLoadChequeGroupSerials_Result> spLoadChequeGroupSerials()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadChequeGroupSerials_Result>("spLoadChequeGroupSerials");
        }
    
        /// <summary>
        /// The two optional ids are converted independently. Calling with chequeID = 12 and guildID
        /// = null sends 12 for ChequeID and a database null for GuildID.
        /// </summary>
        public virtual ObjectResult<spLoadChequeHistoryId_Result> spLoadChequeHistoryId(Nullable<int> chequeID, Nullable<int> guildID)
        {
            var chequeIDParameter = chequeID.HasValue ?
                new ObjectParameter("ChequeID", chequeID) :
                new ObjectParameter("ChequeID", typeof(int));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadChequeHistoryId_Result>("spLoadChequeHistoryId", chequeIDParameter, guildIDParameter);
        }
    
        /// <summary>
        /// The string given to ExecuteFunction has to match the function import's name exactly.
        /// Renaming the C# method is harmless, but changing the string breaks the call.
        /// </summary>
        public virtual ObjectResult<spLoadDebtorSummeryGuildsMember_Result> spLoadDebtorSummeryGuildsMember(Nullable<int> guildId)
        {
            var guildIdParameter = guildId.HasValue ?
                new ObjectParameter("GuildId", guildId) :
                new ObjectParameter("GuildId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadDebtorSummeryGuildsMember_Result>("spLoadDebtorSummeryGuildsMember", guildIdParameter);
        }
    
        /// <summary>
        /// spLoadEnroll, spLoadEnrollById and spLoadEnrollList all take the same EnrolID parameter
        /// but call different procedures and map to different result types. A caller therefore
        /// chooses among them by the row shape it needs.
        /// </summary>
        public virtual ObjectResult<spLoadEnroll_Result> spLoadEnroll(Nullable<int> enrolID)
        {
            var enrolIDParameter = enrolID.HasValue ?
                new ObjectParameter("EnrolID", enrolID) :
                new ObjectParameter("EnrolID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadEnroll_Result>("spLoadEnroll", enrolIDParameter);
        }
    
        public virtual ObjectResult<spLoadEnrollById_Result> spLoadEnrollById(Nullable<int> enrolID)
        {
            var enrolIDParameter = enrolID.HasValue ?
                new ObjectParameter("EnrolID", enrolID) :
                new ObjectParameter("EnrolID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadEnrollById_Result>("spLoadEnrollById", enrolIDParameter);
        }
    
        /// <summary>
        /// Builds EnrolID exactly as the two methods above do. Only the procedure name and the
        /// result type differ.
        /// </summary>
        public virtual ObjectResult<spLoadEnrollList_Result> spLoadEnrollList(Nullable<int> enrolID)
        {
            var enrolIDParameter = enrolID.HasValue ?
                new ObjectParameter("EnrolID", enrolID) :
                new ObjectParameter("EnrolID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadEnrollList_Result>("spLoadEnrollList", enrolIDParameter);
        }
    
        /// <summary>
        /// Here the parameter name is the lower-case "guildId", while other methods use "GuildId"
        /// or "GuildID". Each name has to line up with the declaration of its own function import,
        /// so keep each spelling as it stands rather than making them uniform.
        /// </summary>
        public virtual ObjectResult<SpLoadFinancialGuildBalance_Result> SpLoadFinancialGuildBalance(Nullable<int> guildId)
        {
            var guildIdParameter = guildId.HasValue ?
                new ObjectParameter("guildId", guildId) :
                new ObjectParameter("guildId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SpLoadFinancialGuildBalance_Result>("SpLoadFinancialGuildBalance", guildIdParameter);
        }
    
        /// <summary>
        /// Combines an optional int with an optional string. The DegreeTitle string is passed
        /// through unchanged, so any matching or filtering on it happens inside the procedure.
        /// </summary>
        public virtual ObjectResult<spLoadGuildAssignedDegrees_Result> spLoadGuildAssignedDegrees(Nullable<int> guildID, string degreeTitle)
        {
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var degreeTitleParameter = degreeTitle != null ?
                new ObjectParameter("DegreeTitle", degreeTitle) :
                new ObjectParameter("DegreeTitle", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadGuildAssignedDegrees_Result>("spLoadGuildAssignedDegrees", guildIDParameter, degreeTitleParameter);
        }
    
        /// <summary>
        /// A null guildName sends a database null. An empty string is sent as a value and is not
        /// converted to null.
        /// </summary>
        public virtual ObjectResult<spLoadGuilds_Result> spLoadGuilds(string guildName)
        {
            var guildNameParameter = guildName != null ?
                new ObjectParameter("GuildName", guildName) :
                new ObjectParameter("GuildName", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadGuilds_Result>("spLoadGuilds", guildNameParameter);
        }
    
        /// <summary>
        /// Uses the lower-case "guildId" name, just as SpLoadFinancialGuildBalance does, with the
        /// same null handling.
        /// </summary>
        public virtual ObjectResult<spLoadGuildsByID_Result> spLoadGuildsByID(Nullable<int> guildId)
        {
            var guildIdParameter = guildId.HasValue ?
                new ObjectParameter("guildId", guildId) :
                new ObjectParameter("guildId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadGuildsByID_Result>("spLoadGuildsByID", guildIdParameter);
        }
    
        /// <summary>
        /// The only input is the LockSerial string, passed through unchanged. A null string is sent
        /// as a typed database null.
        /// </summary>
        public virtual ObjectResult<spLoadGuildsByUsrPass_Result> spLoadGuildsByUsrPass(string lockSerial)
        {
            var lockSerialParameter = lockSerial != null ?
                new ObjectParameter("LockSerial", lockSerial) :
                new ObjectParameter("LockSerial", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadGuildsByUsrPass_Result>("spLoadGuildsByUsrPass", lockSerialParameter);
        }
    
        /// <summary>
        /// tag and usrName are converted on their own, so either one can be null without changing
        /// how the other is sent.
        /// </summary>
        public virtual ObjectResult<spLoadGuildsForWebservice_Result> spLoadGuildsForWebservice(Nullable<int> tag, string usrName)
        {
            var tagParameter = tag.HasValue ?
                new ObjectParameter("tag", tag) :
                new ObjectParameter("tag", typeof(int));
    
            var usrNameParameter = usrName != null ?
                new ObjectParameter("UsrName", usrName) :
                new ObjectParameter("UsrName", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadGuildsForWebservice_Result>("spLoadGuildsForWebservice", tagParameter, usrNameParameter);
        }
    
        /// <summary>
        /// Takes no arguments and returns the procedure's rows as spLoadKeeperList_Result.
        /// </summary>
        public virtual ObjectResult<spLoadKeeperList_Result> spLoadKeeperList()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadKeeperList_Result>("spLoadKeeperList");
        }
    
        /// <summary>
        /// GuildID and PeriodID are both optional ints, and each is sent as its value or as a
        /// database null.
        /// </summary>
        public virtual ObjectResult<spLoadLastMemberShipDegree_Result> spLoadLastMemberShipDegree(Nullable<int> guildID, Nullable<int> periodID)
        {
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var periodIDParameter = periodID.HasValue ?
                new ObjectParameter("PeriodID", periodID) :
                new ObjectParameter("PeriodID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadLastMemberShipDegree_Result>("spLoadLastMemberShipDegree", guildIDParameter, periodIDParameter);
        }
    
        /// <summary>
        /// spLoadListFreeCheques and spLoadListPayChequeForPrint take the same ChequeNo string but
        /// call different procedures and return different row types.
        /// </summary>
        public virtual ObjectResult<spLoadListFreeCheques_Result> spLoadListFreeCheques(string chequeNo)
        {
            var chequeNoParameter = chequeNo != null ?
                new ObjectParameter("ChequeNo", chequeNo) :
                new ObjectParameter("ChequeNo", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadListFreeCheques_Result>("spLoadListFreeCheques", chequeNoParameter);
        }
    
        public virtual ObjectResult<spLoadListPayChequeForPrint_Result> spLoadListPayChequeForPrint(string chequeNo)
        {
            var chequeNoParameter = chequeNo != null ?
                new ObjectParameter("ChequeNo", chequeNo) :
                new ObjectParameter("ChequeNo", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadListPayChequeForPrint_Result>("spLoadListPayChequeForPrint", chequeNoParameter);
        }
    
        /// <summary>
        /// Sends a single optional GuildId, following the same null rule as the other single-id
        /// loaders.
        /// </summary>
        public virtual ObjectResult<spLoadMembershipDegreeSummary_Result> spLoadMembershipDegreeSummary(Nullable<int> guildId)
        {
            var guildIdParameter = guildId.HasValue ?
                new ObjectParameter("GuildId", guildId) :
                new ObjectParameter("GuildId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadMembershipDegreeSummary_Result>("spLoadMembershipDegreeSummary", guildIdParameter);
        }
    
        /// <summary>
        /// Sends UserID, or a database null when userID has no value, and returns
        /// spLoadPermissions_Result rows.
        /// </summary>
        public virtual ObjectResult<spLoadPermissions_Result> spLoadPermissions(Nullable<int> userID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadPermissions_Result>("spLoadPermissions", userIDParameter);
        }
    
        /// <summary>
        /// Mixes a string code with a long keeper id. Each argument is converted separately using
        /// the usual null rule.
        /// </summary>
        public virtual ObjectResult<spLoadPropertyOffice_Result> spLoadPropertyOffice(string code, Nullable<long> keeperId)
        {
            var codeParameter = code != null ?
                new ObjectParameter("code", code) :
                new ObjectParameter("code", typeof(string));
    
            // The empty case is typed as long, not int, so a missing keeperId carries the same CLR
            // type that a supplied value would.
            var keeperIdParameter = keeperId.HasValue ?
                new ObjectParameter("KeeperId", keeperId) :
                new ObjectParameter("KeeperId", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadPropertyOffice_Result>("spLoadPropertyOffice", codeParameter, keeperIdParameter);
        }
    
        /// <summary>
        /// Uses the lower-case parameter name "id", which has to match this function import's
        /// declaration.
        /// </summary>
        public virtual ObjectResult<spLoadPropertyOfficeById_Result> spLoadPropertyOfficeById(Nullable<int> id)
        {
            var idParameter = id.HasValue ?
                new ObjectParameter("id", id) :
                new ObjectParameter("id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadPropertyOfficeById_Result>("spLoadPropertyOfficeById", idParameter);
        }
    
        /// <summary>
        /// Sends one optional VoucherID and returns the procedure's rows as
        /// spLoadVocuherAttatches_Result.
        /// </summary>
        public virtual ObjectResult<spLoadVocuherAttatches_Result> spLoadVocuherAttatches(Nullable<int> voucherID)
        {
            var voucherIDParameter = voucherID.HasValue ?
                new ObjectParameter("VoucherID", voucherID) :
                new ObjectParameter("VoucherID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadVocuherAttatches_Result>("spLoadVocuherAttatches", voucherIDParameter);
        }
    
        /// <summary>
        /// Calls a procedure that returns no rows, so the non-generic ExecuteFunction is used, and
        /// its int result is the number of rows affected. The caller creates isDone with the name
        /// and type of the procedure's output parameter and reads isDone.Value after this method
        /// returns.
        /// </summary>
        public virtual int spLookupDelete(Nullable<int> lookupID, ObjectParameter isDone)
        {
            var lookupIDParameter = lookupID.HasValue ?
                new ObjectParameter("LookupID", lookupID) :
                new ObjectParameter("LookupID", typeof(int));
    
            // isDone is passed as the caller's own object, so EF writes the output value into that
            // same instance once the command has run.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spLookupDelete", lookupIDParameter, isDone);
        }
    
        /// <summary>
        /// Five inputs follow the usual rule of a value or a typed database null. lookupId is an
        /// output that the caller creates and then reads afterwards for the value the procedure
        /// sets.
        /// </summary>
        public virtual int spLookupInsert(Nullable<int> guildID, Nullable<int> lookupType, string lookupName, string lookupValue, string description, ObjectParameter lookupId)
        {
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var lookupTypeParameter = lookupType.HasValue ?
                new ObjectParameter("LookupType", lookupType) :
                new ObjectParameter("LookupType", typeof(int));
    
            var lookupNameParameter = lookupName != null ?
                new ObjectParameter("LookupName", lookupName) :
                new ObjectParameter("LookupName", typeof(string));
    
            var lookupValueParameter = lookupValue != null ?
                new ObjectParameter("LookupValue", lookupValue) :
                new ObjectParameter("LookupValue", typeof(string));
    
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));
    
            // The argument order mirrors the function import declaration, but EF binds the
            // parameters by name. The returned int is the affected-row count, not the new id,
            // which arrives through lookupId.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spLookupInsert", guildIDParameter, lookupTypeParameter, lookupNameParameter, lookupValueParameter, descriptionParameter, lookupId);
        }
    
        /// <summary>
        /// Sends LookupType, or a database null, and returns spLookupLoadByType_Result rows.
        /// </summary>
        public virtual ObjectResult<spLookupLoadByType_Result> spLookupLoadByType(Nullable<int> lookupType)
        {
            var lookupTypeParameter = lookupType.HasValue ?
                new ObjectParameter("LookupType", lookupType) :
                new ObjectParameter("LookupType", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLookupLoadByType_Result>("spLookupLoadByType", lookupTypeParameter);
        }
    
        /// <summary>
        /// lookupValue and lookupType are independent. A null string and a null int each become a
        /// database null of their own declared type.
        /// </summary>
        public virtual ObjectResult<spLookupLoadByValue_Result> spLookupLoadByValue(string lookupValue, Nullable<int> lookupType)
        {
            var lookupValueParameter = lookupValue != null ?
                new ObjectParameter("LookupValue", lookupValue) :
                new ObjectParameter("LookupValue", typeof(string));
    
            var lookupTypeParameter = lookupType.HasValue ?
                new ObjectParameter("LookupType", lookupType) :
                new ObjectParameter("LookupType", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLookupLoadByValue_Result>("spLookupLoadByValue", lookupValueParameter, lookupTypeParameter);
        }
    
        /// <summary>
        /// Unlike spLookupInsert, this method sends LookupID but not LookupType, and it takes no
        /// output parameter. The int result is the affected-row count.
        /// </summary>
        public virtual int spLookupUpdate(Nullable<int> lookupID, Nullable<int> guildID, string lookupName, string lookupValue, string description)
        {
            var lookupIDParameter = lookupID.HasValue ?
                new ObjectParameter("LookupID", lookupID) :
                new ObjectParameter("LookupID", typeof(int));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var lookupNameParameter = lookupName != null ?
                new ObjectParameter("LookupName", lookupName) :
                new ObjectParameter("LookupName", typeof(string));
    
            var lookupValueParameter = lookupValue != null ?
                new ObjectParameter("LookupValue", lookupValue) :
                new ObjectParameter("LookupValue", typeof(string));
    
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spLookupUpdate", lookupIDParameter, guildIDParameter, lookupNameParameter, lookupValueParameter, descriptionParameter);
        }
    
        /// <summary>
        /// spMakeFormAccessToUserGroup and spMakeFormUnAccessToUserGroup take identical parameters
        /// and differ only in the procedure they run. Both return the affected-row count.
        /// </summary>
        public virtual int spMakeFormAccessToUserGroup(Nullable<int> formID, Nullable<int> userOrUserGroupID)
        {
            var formIDParameter = formID.HasValue ?
                new ObjectParameter("FormID", formID) :
                new ObjectParameter("FormID", typeof(int));
    
            var userOrUserGroupIDParameter = userOrUserGroupID.HasValue ?
                new ObjectParameter("UserOrUserGroupID", userOrUserGroupID) :
                new ObjectParameter("UserOrUserGroupID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spMakeFormAccessToUserGroup", formIDParameter, userOrUserGroupIDParameter);
        }
    
        /// <summary>
        /// Builds FormID and UserOrUserGroupID exactly as the method above does, so any change to
        /// one parameter list should be mirrored in the other.
        /// </summary>
        public virtual int spMakeFormUnAccessToUserGroup(Nullable<int> formID, Nullable<int> userOrUserGroupID)
        {
            var formIDParameter = formID.HasValue ?
                new ObjectParameter("FormID", formID) :
                new ObjectParameter("FormID", typeof(int));
    
            var userOrUserGroupIDParameter = userOrUserGroupID.HasValue ?
                new ObjectParameter("UserOrUserGroupID", userOrUserGroupID) :
                new ObjectParameter("UserOrUserGroupID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spMakeFormUnAccessToUserGroup", formIDParameter, userOrUserGroupIDParameter);
        }
    
        /// <summary>
        /// Each of the three inputs is optional on its own. A supplied DateTime is sent with its
        /// time of day intact, because nothing here truncates it.
        /// </summary>
        public virtual ObjectResult<spMembershipBookByBusinessLicenseID_Result> spMembershipBookByBusinessLicenseID(Nullable<long> businessLicenseID, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate)
        {
            var businessLicenseIDParameter = businessLicenseID.HasValue ?
                new ObjectParameter("BusinessLicenseID", businessLicenseID) :
                new ObjectParameter("BusinessLicenseID", typeof(long));
    
            // A missing fromDate becomes a parameter typed as System.DateTime with no value, which
            // the procedure receives as a database null.
            var fromDateParameter = fromDate.HasValue ?
                new ObjectParameter("FromDate", fromDate) :
                new ObjectParameter("FromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new ObjectParameter("ToDate", toDate) :
                new ObjectParameter("ToDate", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spMembershipBookByBusinessLicenseID_Result>("spMembershipBookByBusinessLicenseID", businessLicenseIDParameter, fromDateParameter, toDateParameter);
        }
    
        /// <summary>
        /// Has the same three-part shape as the method above, but it is keyed by PersonID and uses
        /// the lower-case names "fromdate" and "todate", which must stay as they are to match this
        /// import.
        /// </summary>
        public virtual ObjectResult<spMembershipBookSummary_Result> spMembershipBookSummary(Nullable<long> personID, Nullable<System.DateTime> fromdate, Nullable<System.DateTime> todate)
        {
            var personIDParameter = personID.HasValue ?
                new ObjectParameter("PersonID", personID) :
                new ObjectParameter("PersonID", typeof(long));
    
            var fromdateParameter = fromdate.HasValue ?
                new ObjectParameter("fromdate", fromdate) :
                new ObjectParameter("fromdate", typeof(System.DateTime));
    
            var todateParameter = todate.HasValue ?
                new ObjectParameter("todate", todate) :
                new ObjectParameter("todate", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spMembershipBookSummary_Result>("spMembershipBookSummary", personIDParameter, fromdateParameter, todateParameter);
        }
    
        /// <summary>
        /// Sends GuildID and MembershipDebtId, each as its value or as a database null, and returns
        /// spMembershipDebtByMembershipDebtIdLoad_Result rows.
        /// </summary>
        public virtual ObjectResult<spMembershipDebtByMembershipDebtIdLoad_Result> spMembershipDebtByMembershipDebtIdLoad(Nullable<int> guildID, Nullable<int> membershipDebtId)
        {
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var membershipDebtIdParameter = membershipDebtId.HasValue ?
                new ObjectParameter("MembershipDebtId", membershipDebtId) :
                new ObjectParameter("MembershipDebtId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spMembershipDebtByMembershipDebtIdLoad_Result>("spMembershipDebtByMembershipDebtIdLoad", guildIDParameter, membershipDebtIdParameter);
        }
    
        /// <summary>
        /// MemberShipDebtID and ModifiedBy are both optional ints under the same null rule. The
        /// non-generic ExecuteFunction returns the number of rows the procedure affected.
        /// </summary>
        public virtual int spMemberShipDebtDelete(Nullable<int> memberShipDebtID, Nullable<int> modifiedBy)
        {
            var memberShipDebtIDParameter = memberShipDebtID.HasValue ?
                new ObjectParameter("MemberShipDebtID", memberShipDebtID) :
                new ObjectParameter("MemberShipDebtID", typeof(int));
    
            var modifiedByParameter = modifiedBy.HasValue ?
                new ObjectParameter("ModifiedBy", modifiedBy) :
                new ObjectParameter("ModifiedBy", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spMemberShipDebtDelete", memberShipDebtIDParameter, modifiedByParameter);
        }
    }
}
