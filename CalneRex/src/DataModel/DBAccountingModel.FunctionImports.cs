/*
 * Wraps database stored procedures as typed methods on the accounting context. Each method turns
 * its arguments into named ObjectParameter values and passes them, with the procedure's name, to
 * ObjectContext.ExecuteFunction. When an argument is null it still sends a parameter, typed but
 * empty, so the procedure receives SQL NULL. Procedures that only change data return the
 * affected-row count the command reports, while those that select rows return an ObjectResult,
 * which can be enumerated only once. Where a caller passes its own ObjectParameter, the procedure
 * writes an output value into it, read after the call much as PeriodDal.InsertPeriod reads its new
 * id.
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
        /// Passes two database names to the procedure; the int is the row count the command
        /// reports, not a value the procedure selects.
        /// </summary>
        public virtual int DropAndCreateTable(string previousDataBaseName, string newDataBaseName)
        {
            // A null name still yields a parameter, typed string with no value, so the procedure
            // gets NULL instead of a missing argument.
            var previousDataBaseNameParameter = previousDataBaseName != null ?
                new ObjectParameter("PreviousDataBaseName", previousDataBaseName) :
                new ObjectParameter("PreviousDataBaseName", typeof(string));
    
            var newDataBaseNameParameter = newDataBaseName != null ?
                new ObjectParameter("NewDataBaseName", newDataBaseName) :
                new ObjectParameter("NewDataBaseName", typeof(string));
    
            // The function name and each parameter name must match the function import in the
            // mapping metadata, or execution fails at this call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("DropAndCreateTable", previousDataBaseNameParameter, newDataBaseNameParameter);
        }
    
        /// <summary>
        /// Returns rows of GetUsersWithPermissions_Result for one user; a null userID is sent as an
        /// int parameter holding NULL, and the procedure decides what that selects.
        /// </summary>
        public virtual ObjectResult<GetUsersWithPermissions_Result> GetUsersWithPermissions(Nullable<int> userID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(int));
    
            // The command runs at this call, but rows are read only as the ObjectResult is
            // enumerated; a second enumeration throws, so callers needing the rows twice should
            // copy them with ToList.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetUsersWithPermissions_Result>("GetUsersWithPermissions", userIDParameter);
        }
    
        /// <summary>
        /// Loads lookup rows for a lookup name, passed to the procedure unchanged.
        /// </summary>
        public virtual ObjectResult<LookUpLoadLookUpsByLookUpName_Result> LookUpLoadLookUpsByLookUpName(string lookUpName)
        {
            var lookUpNameParameter = lookUpName != null ?
                new ObjectParameter("LookUpName", lookUpName) :
                new ObjectParameter("LookUpName", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LookUpLoadLookUpsByLookUpName_Result>("LookUpLoadLookUpsByLookUpName", lookUpNameParameter);
        }
    
        /// <summary>
        /// Sends three ids for one insert; any null id reaches the procedure as NULL, and only the
        /// affected-row count comes back, no new key.
        /// </summary>
        public virtual int spAccessLevelInsert(Nullable<int> accessTypeId, Nullable<int> actionId, Nullable<int> formId)
        {
            var accessTypeIdParameter = accessTypeId.HasValue ?
                new ObjectParameter("accessTypeId", accessTypeId) :
                new ObjectParameter("accessTypeId", typeof(int));
    
            var actionIdParameter = actionId.HasValue ?
                new ObjectParameter("actionId", actionId) :
                new ObjectParameter("actionId", typeof(int));
    
            var formIdParameter = formId.HasValue ?
                new ObjectParameter("formId", formId) :
                new ObjectParameter("formId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAccessLevelInsert", accessTypeIdParameter, actionIdParameter, formIdParameter);
        }
    
        /// <summary>
        /// The caller creates id, for example new ObjectParameter("id", typeof(int)), and reads
        /// id.Value once this returns; the non-generic ExecuteFunction fills outputs as soon as the
        /// call completes.
        /// </summary>
        public virtual int spAccessTypeInsert(Nullable<int> accessid, Nullable<int> type, ObjectParameter id)
        {
            var accessidParameter = accessid.HasValue ?
                new ObjectParameter("accessid", accessid) :
                new ObjectParameter("accessid", typeof(int));
    
            var typeParameter = type.HasValue ?
                new ObjectParameter("type", type) :
                new ObjectParameter("type", typeof(int));
    
            // id goes through untouched, so its name must equal the procedure's output parameter
            // for the value to be written back.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAccessTypeInsert", accessidParameter, typeParameter, id);
        }
    
        /// <summary>
        /// The outcome comes back through the done output parameter, whose values the procedure
        /// sets; read done after the call rather than relying on the returned count.
        /// </summary>
        public virtual int spAccountHeaddingsDelete(Nullable<int> accountHeaddingsID, ObjectParameter done)
        {
            var accountHeaddingsIDParameter = accountHeaddingsID.HasValue ?
                new ObjectParameter("AccountHeaddingsID", accountHeaddingsID) :
                new ObjectParameter("AccountHeaddingsID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAccountHeaddingsDelete", accountHeaddingsIDParameter, done);
        }
    
        /// <summary>
        /// Sends nine values to update one item; a null for any field sends NULL for it, and
        /// whether the stored value is then cleared depends on the procedure.
        /// </summary>
        public virtual int spUpdateEnrollItem(Nullable<System.DateTime> regDate, Nullable<int> accountHeaddingsID, Nullable<decimal> amount, Nullable<int> enrolItemID, string enrollDesc, string personName, string nationaleCode, Nullable<int> personType, string address)
        {
            var regDateParameter = regDate.HasValue ?
                new ObjectParameter("RegDate", regDate) :
                new ObjectParameter("RegDate", typeof(System.DateTime));
    
            var accountHeaddingsIDParameter = accountHeaddingsID.HasValue ?
                new ObjectParameter("AccountHeaddingsID", accountHeaddingsID) :
                new ObjectParameter("AccountHeaddingsID", typeof(int));
    
            // Amount is typed decimal even when null, so the NULL parameter matches the
            // procedure's decimal argument.
            var amountParameter = amount.HasValue ?
                new ObjectParameter("Amount", amount) :
                new ObjectParameter("Amount", typeof(decimal));
    
            // Parameter names here, including EnrolItemID and NationaleCode, are matched by name
            // against the mapping, so renaming one in this method alone breaks the call.
            var enrolItemIDParameter = enrolItemID.HasValue ?
                new ObjectParameter("EnrolItemID", enrolItemID) :
                new ObjectParameter("EnrolItemID", typeof(int));
    
            var enrollDescParameter = enrollDesc != null ?
                new ObjectParameter("EnrollDesc", enrollDesc) :
                new ObjectParameter("EnrollDesc", typeof(string));
    
            var personNameParameter = personName != null ?
                new ObjectParameter("PersonName", personName) :
                new ObjectParameter("PersonName", typeof(string));
    
            var nationaleCodeParameter = nationaleCode != null ?
                new ObjectParameter("NationaleCode", nationaleCode) :
                new ObjectParameter("NationaleCode", typeof(string));
    
            var personTypeParameter = personType.HasValue ?
                new ObjectParameter("PersonType", personType) :
                new ObjectParameter("PersonType", typeof(int));
    
            var addressParameter = address != null ?
                new ObjectParameter("Address", address) :
                new ObjectParameter("Address", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spUpdateEnrollItem", regDateParameter, accountHeaddingsIDParameter, amountParameter, enrolItemIDParameter, enrollDescParameter, personNameParameter, nationaleCodeParameter, personTypeParameter, addressParameter);
        }
    
        /// <summary>
        /// Yields the procedure's selected values as nullable decimals, one per row; FirstOrDefault
        /// returns null both when no row comes back and when the row holds NULL.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> spUpdateEnrollStatus(Nullable<int> enrolID)
        {
            var enrolIDParameter = enrolID.HasValue ?
                new ObjectParameter("EnrolID", enrolID) :
                new ObjectParameter("EnrolID", typeof(int));
    
            // For a primitive result type, each selected row contributes its first column as one
            // value.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("spUpdateEnrollStatus", enrolIDParameter);
        }
    
        /// <summary>
        /// Updates the record identified by id with eleven input values, including the editing user
        /// in modifiedBy; the result comes back through done, read after the call.
        /// </summary>
        public virtual int spupdatePropertyOffice(string name, string serial, string code, Nullable<System.DateTime> keepDate, Nullable<long> keeperId, string description, Nullable<int> senderId, Nullable<int> id, string voucherNo, Nullable<decimal> amount, Nullable<int> modifiedBy, ObjectParameter done)
        {
            var nameParameter = name != null ?
                new ObjectParameter("name", name) :
                new ObjectParameter("name", typeof(string));
    
            var serialParameter = serial != null ?
                new ObjectParameter("serial", serial) :
                new ObjectParameter("serial", typeof(string));
    
            var codeParameter = code != null ?
                new ObjectParameter("code", code) :
                new ObjectParameter("code", typeof(string));
    
            var keepDateParameter = keepDate.HasValue ?
                new ObjectParameter("keepDate", keepDate) :
                new ObjectParameter("keepDate", typeof(System.DateTime));
    
            // KeeperId is the one long parameter here; its empty placeholder is typed long as
            // well, so a NULL still matches the declared type.
            var keeperIdParameter = keeperId.HasValue ?
                new ObjectParameter("KeeperId", keeperId) :
                new ObjectParameter("KeeperId", typeof(long));
    
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));
    
            var senderIdParameter = senderId.HasValue ?
                new ObjectParameter("SenderId", senderId) :
                new ObjectParameter("SenderId", typeof(int));
    
            var idParameter = id.HasValue ?
                new ObjectParameter("Id", id) :
                new ObjectParameter("Id", typeof(int));
    
            var voucherNoParameter = voucherNo != null ?
                new ObjectParameter("VoucherNo", voucherNo) :
                new ObjectParameter("VoucherNo", typeof(string));
    
            var amountParameter = amount.HasValue ?
                new ObjectParameter("Amount", amount) :
                new ObjectParameter("Amount", typeof(decimal));
    
            var modifiedByParameter = modifiedBy.HasValue ?
                new ObjectParameter("ModifiedBy", modifiedBy) :
                new ObjectParameter("ModifiedBy", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spupdatePropertyOffice", nameParameter, serialParameter, codeParameter, keepDateParameter, keeperIdParameter, descriptionParameter, senderIdParameter, idParameter, voucherNoParameter, amountParameter, modifiedByParameter, done);
        }
    
        /// <summary>
        /// Returns the rows the procedure selects for this user name and password; both strings are
        /// passed unchanged.
        /// </summary>
        public virtual ObjectResult<spUserCheckLoginUser_Result> spUserCheckLoginUser(string userName, string password)
        {
            var userNameParameter = userName != null ?
                new ObjectParameter("UserName", userName) :
                new ObjectParameter("UserName", typeof(string));
    
            var passwordParameter = password != null ?
                new ObjectParameter("Password", password) :
                new ObjectParameter("Password", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spUserCheckLoginUser_Result>("spUserCheckLoginUser", userNameParameter, passwordParameter);
        }
    
        /// <summary>
        /// Unlike spUserGroupDelete, which returns only a row count, this delete hands back result
        /// rows of spUserDelete_Result.
        /// </summary>
        public virtual ObjectResult<spUserDelete_Result> spUserDelete(Nullable<int> userID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spUserDelete_Result>("spUserDelete", userIDParameter);
        }
    
        public virtual int spUserGroupDelete(Nullable<int> userGroupID)
        {
            var userGroupIDParameter = userGroupID.HasValue ?
                new ObjectParameter("UserGroupID", userGroupID) :
                new ObjectParameter("UserGroupID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spUserGroupDelete", userGroupIDParameter);
        }
    
        /// <summary>
        /// Targets rows by access type id rather than by group id, and returns the affected-row
        /// count.
        /// </summary>
        public virtual int spUserGroupDeleteByaccessTypeId(Nullable<int> accessTypeId)
        {
            var accessTypeIdParameter = accessTypeId.HasValue ?
                new ObjectParameter("accessTypeId", accessTypeId) :
                new ObjectParameter("accessTypeId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spUserGroupDeleteByaccessTypeId", accessTypeIdParameter);
        }
    
        /// <summary>
        /// Returns selected values as nullable ints; reading the first element gives the
        /// procedure's first selected value, or null when it selects none.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> spUserGroupInsert(string name, Nullable<int> guildID, Nullable<bool> isActive)
        {
            var nameParameter = name != null ?
                new ObjectParameter("Name", name) :
                new ObjectParameter("Name", typeof(string));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            // A null IsActive goes through as a bool-typed parameter, so the database receives
            // NULL rather than false.
            var isActiveParameter = isActive.HasValue ?
                new ObjectParameter("IsActive", isActive) :
                new ObjectParameter("IsActive", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("spUserGroupInsert", nameParameter, guildIDParameter, isActiveParameter);
        }
    
        /// <summary>
        /// Takes no arguments, so it passes only the function name and returns every row the
        /// procedure selects.
        /// </summary>
        public virtual ObjectResult<spUserGroupLoadAll_Result> spUserGroupLoadAll()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spUserGroupLoadAll_Result>("spUserGroupLoadAll");
        }
    
        /// <summary>
        /// Same values as spUserGroupInsert plus the id of the group to change, with the same
        /// nullable int result.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> spUserGroupUpdate(Nullable<int> userGroupID, string name, Nullable<int> guildID, Nullable<bool> isActive)
        {
            var userGroupIDParameter = userGroupID.HasValue ?
                new ObjectParameter("UserGroupID", userGroupID) :
                new ObjectParameter("UserGroupID", typeof(int));
    
            var nameParameter = name != null ?
                new ObjectParameter("Name", name) :
                new ObjectParameter("Name", typeof(string));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var isActiveParameter = isActive.HasValue ?
                new ObjectParameter("IsActive", isActive) :
                new ObjectParameter("IsActive", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("spUserGroupUpdate", userGroupIDParameter, nameParameter, guildIDParameter, isActiveParameter);
        }
    
        /// <summary>
        /// Sends fourteen input values; userID is the caller's output parameter, filled by the
        /// procedure and readable as userID.Value once the call returns.
        /// </summary>
        public virtual int spUserInsert(string name, string family, string nationalCode, string address, string tel, string email, string post, byte[] image, Nullable<bool> isActive, Nullable<bool> isDeleted, Nullable<int> guildID, string lastActivityDateTime, string userName, string password, ObjectParameter userID)
        {
            var nameParameter = name != null ?
                new ObjectParameter("Name", name) :
                new ObjectParameter("Name", typeof(string));
    
            var familyParameter = family != null ?
                new ObjectParameter("Family", family) :
                new ObjectParameter("Family", typeof(string));
    
            var nationalCodeParameter = nationalCode != null ?
                new ObjectParameter("NationalCode", nationalCode) :
                new ObjectParameter("NationalCode", typeof(string));
    
            var addressParameter = address != null ?
                new ObjectParameter("Address", address) :
                new ObjectParameter("Address", typeof(string));
    
            var telParameter = tel != null ?
                new ObjectParameter("Tel", tel) :
                new ObjectParameter("Tel", typeof(string));
    
            var emailParameter = email != null ?
                new ObjectParameter("Email", email) :
                new ObjectParameter("Email", typeof(string));
    
            var postParameter = post != null ?
                new ObjectParameter("Post", post) :
                new ObjectParameter("Post", typeof(string));
    
            // A null image is sent as a byte[]-typed parameter so the procedure sees NULL rather
            // than a missing argument.
            var imageParameter = image != null ?
                new ObjectParameter("Image", image) :
                new ObjectParameter("Image", typeof(byte[]));
    
            var isActiveParameter = isActive.HasValue ?
                new ObjectParameter("IsActive", isActive) :
                new ObjectParameter("IsActive", typeof(bool));
    
            var isDeletedParameter = isDeleted.HasValue ?
                new ObjectParameter("IsDeleted", isDeleted) :
                new ObjectParameter("IsDeleted", typeof(bool));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            // LastActivityDateTime travels as a string, not a DateTime, so its format is whatever
            // the caller builds.
            var lastActivityDateTimeParameter = lastActivityDateTime != null ?
                new ObjectParameter("LastActivityDateTime", lastActivityDateTime) :
                new ObjectParameter("LastActivityDateTime", typeof(string));
    
            var userNameParameter = userName != null ?
                new ObjectParameter("UserName", userName) :
                new ObjectParameter("UserName", typeof(string));
    
            var passwordParameter = password != null ?
                new ObjectParameter("Password", password) :
                new ObjectParameter("Password", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spUserInsert", nameParameter, familyParameter, nationalCodeParameter, addressParameter, telParameter, emailParameter, postParameter, imageParameter, isActiveParameter, isDeletedParameter, guildIDParameter, lastActivityDateTimeParameter, userNameParameter, passwordParameter, userID);
        }
    
        /// <summary>
        /// Takes the same fourteen values as spUserInsert plus the user id to change; every value
        /// is sent, so a null field reaches the procedure as NULL.
        /// </summary>
        public virtual int spUserUpdate(Nullable<int> userID, string name, string family, string nationalCode, string address, string tel, string email, string post, byte[] image, Nullable<bool> isActive, Nullable<bool> isDeleted, Nullable<int> guildID, string lastActivityDateTime, string userName, string password)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(int));
    
            var nameParameter = name != null ?
                new ObjectParameter("Name", name) :
                new ObjectParameter("Name", typeof(string));
    
            var familyParameter = family != null ?
                new ObjectParameter("Family", family) :
                new ObjectParameter("Family", typeof(string));
    
            var nationalCodeParameter = nationalCode != null ?
                new ObjectParameter("NationalCode", nationalCode) :
                new ObjectParameter("NationalCode", typeof(string));
    
            var addressParameter = address != null ?
                new ObjectParameter("Address", address) :
                new ObjectParameter("Address", typeof(string));
    
            var telParameter = tel != null ?
                new ObjectParameter("Tel", tel) :
                new ObjectParameter("Tel", typeof(string));
    
            var emailParameter = email != null ?
                new ObjectParameter("Email", email) :
                new ObjectParameter("Email", typeof(string));
    
            var postParameter = post != null ?
                new ObjectParameter("Post", post) :
                new ObjectParameter("Post", typeof(string));
    
            var imageParameter = image != null ?
                new ObjectParameter("Image", image) :
                new ObjectParameter("Image", typeof(byte[]));
    
            var isActiveParameter = isActive.HasValue ?
                new ObjectParameter("IsActive", isActive) :
                new ObjectParameter("IsActive", typeof(bool));
    
            var isDeletedParameter = isDeleted.HasValue ?
                new ObjectParameter("IsDeleted", isDeleted) :
                new ObjectParameter("IsDeleted", typeof(bool));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var lastActivityDateTimeParameter = lastActivityDateTime != null ?
                new ObjectParameter("LastActivityDateTime", lastActivityDateTime) :
                new ObjectParameter("LastActivityDateTime", typeof(string));
    
            var userNameParameter = userName != null ?
                new ObjectParameter("UserName", userName) :
                new ObjectParameter("UserName", typeof(string));
    
            var passwordParameter = password != null ?
                new ObjectParameter("Password", password) :
                new ObjectParameter("Password", typeof(string));
    
            // userID is an input here, unlike in spUserInsert, so nothing is written back.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spUserUpdate", userIDParameter, nameParameter, familyParameter, nationalCodeParameter, addressParameter, telParameter, emailParameter, postParameter, imageParameter, isActiveParameter, isDeletedParameter, guildIDParameter, lastActivityDateTimeParameter, userNameParameter, passwordParameter);
        }
    
        /// <summary>
        /// Sends a user id, group id and guild id with two flags; returns the affected-row count.
        /// </summary>
        public virtual int spUserUserGroupsInsert(Nullable<int> userID, Nullable<int> userGroupID, Nullable<int> guildID, Nullable<bool> isActive, Nullable<bool> isDeleted)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(int));
    
            var userGroupIDParameter = userGroupID.HasValue ?
                new ObjectParameter("UserGroupID", userGroupID) :
                new ObjectParameter("UserGroupID", typeof(int));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var isActiveParameter = isActive.HasValue ?
                new ObjectParameter("IsActive", isActive) :
                new ObjectParameter("IsActive", typeof(bool));
    
            var isDeletedParameter = isDeleted.HasValue ?
                new ObjectParameter("IsDeleted", isDeleted) :
                new ObjectParameter("IsDeleted", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spUserUserGroupsInsert", userIDParameter, userGroupIDParameter, guildIDParameter, isActiveParameter, isDeletedParameter);
        }
    
        /// <summary>
        /// Takes only the user and group ids, so the guild and flags sent by spUserUserGroupsInsert
        /// play no part here.
        /// </summary>
        public virtual int spUserUserGroupUpdate(Nullable<int> userID, Nullable<int> userGroupID)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(int));
    
            var userGroupIDParameter = userGroupID.HasValue ?
                new ObjectParameter("UserGroupID", userGroupID) :
                new ObjectParameter("UserGroupID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spUserUserGroupUpdate", userIDParameter, userGroupIDParameter);
        }
    
        public virtual ObjectResult<Nullable<int>> spVoucherDeleteById(Nullable<int> voucherID, Nullable<int> modifiedBy, Nullable<int> haslisenceDate)
        {
            var voucherIDParameter = voucherID.HasValue ?
                new ObjectParameter("VoucherID", voucherID) :
                new ObjectParameter("VoucherID", typeof(int));
    
            // ModifiedBy goes with the voucher id, so the database learns which user made the
            // deletion.
            var modifiedByParameter = modifiedBy.HasValue ?
                new ObjectParameter("ModifiedBy", modifiedBy) :
                new ObjectParameter("ModifiedBy", typeof(int));
    
            // HaslisenceDate is typed int and passed through as given.
            var haslisenceDateParameter = haslisenceDate.HasValue ?
                new ObjectParameter("HaslisenceDate", haslisenceDate) :
                new ObjectParameter("HaslisenceDate", typeof(int));
    
            // A caller taking FirstOrDefault receives null when no row comes back and must pick
            // its own default, as PeriodDal does with -1 for its delete.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("spVoucherDeleteById", voucherIDParameter, modifiedByParameter, haslisenceDateParameter);
        }
    }
}
