/*
 * Exposes database stored procedures as typed methods on the entity context: person updates,
 * cheque reminders, SMS sending records, account headings for a business license, system settings,
 * cheque print layout, degrees and enrollments. Each method turns its .NET arguments into named
 * ObjectParameter objects and then calls ExecuteFunction on the ObjectContext behind this
 * DbContext. A null argument becomes a parameter that carries only its type, so the procedure
 * receives a database null. Methods that return int hand back the count the provider reports for
 * the command, while methods returning ObjectResult stream the procedure's rows into the matching
 * _Result type.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;

namespace CalneRex.DataModel
{
    public partial class DBAccountingEntities : DbContext
    {
        /// <summary>
        /// Sends ten values to spPersonUpdateDeletedPerson and returns the provider's affected-row
        /// count. It takes the same person fields as spPersonUpdatePerson except personAccountId,
        /// so the two procedures get different argument sets and can't share one call site without
        /// changing the signature.
        /// </summary>
        public virtual int spPersonUpdateDeletedPerson(Nullable<long> personID, string firstName, string lastName, string nationalCode, string gender, string mobilePhoneNumber, string description, Nullable<int> isKeeper, Nullable<int> isEmployee, string personBankAccount)
        {
            // A Nullable<long> with a value is boxed as a plain long, so personID = 42 yields a
            // parameter of type long holding 42. A null personID gives a parameter typed long with
            // no value, which goes to the database as NULL rather than throwing.
            var personIDParameter = personID.HasValue ?
                new ObjectParameter("PersonID", personID) :
                new ObjectParameter("PersonID", typeof(long));
    
            // Strings are tested only for null: an empty string "" is sent as an empty value, not
            // converted to NULL, so callers that want NULL must pass null themselves.
            var firstNameParameter = firstName != null ?
                new ObjectParameter("FirstName", firstName) :
                new ObjectParameter("FirstName", typeof(string));
    
            var lastNameParameter = lastName != null ?
                new ObjectParameter("LastName", lastName) :
                new ObjectParameter("LastName", typeof(string));
    
            var nationalCodeParameter = nationalCode != null ?
                new ObjectParameter("NationalCode", nationalCode) :
                new ObjectParameter("NationalCode", typeof(string));
    
            var genderParameter = gender != null ?
                new ObjectParameter("Gender", gender) :
                new ObjectParameter("Gender", typeof(string));
    
            var mobilePhoneNumberParameter = mobilePhoneNumber != null ?
                new ObjectParameter("MobilePhoneNumber", mobilePhoneNumber) :
                new ObjectParameter("MobilePhoneNumber", typeof(string));
    
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));
    
            // IsKeeper and IsEmployee are plain ints here, not bools, so any integer the caller
            // passes, such as 2 or -1, reaches the procedure unchanged; no range check happens on
            // this side.
            var isKeeperParameter = isKeeper.HasValue ?
                new ObjectParameter("IsKeeper", isKeeper) :
                new ObjectParameter("IsKeeper", typeof(int));
    
            var isEmployeeParameter = isEmployee.HasValue ?
                new ObjectParameter("IsEmployee", isEmployee) :
                new ObjectParameter("IsEmployee", typeof(int));
    
            var personBankAccountParameter = personBankAccount != null ?
                new ObjectParameter("PersonBankAccount", personBankAccount) :
                new ObjectParameter("PersonBankAccount", typeof(string));
    
            // DbContext exposes its ObjectContext only through the explicit IObjectContextAdapter
            // implementation, which is why the cast is needed. The string names given to each
            // ObjectParameter must match the function import's parameter names, or the call fails
            // when it runs.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spPersonUpdateDeletedPerson", personIDParameter, firstNameParameter, lastNameParameter, nationalCodeParameter, genderParameter, mobilePhoneNumberParameter, descriptionParameter, isKeeperParameter, isEmployeeParameter, personBankAccountParameter);
        }
    
        /// <summary>
        /// Same pattern as spPersonUpdateDeletedPerson, plus a personAccountId argument; returns
        /// the count the provider reports for spPersonUpdatePerson.
        /// </summary>
        public virtual int spPersonUpdatePerson(Nullable<long> personID, string firstName, string lastName, string nationalCode, string gender, string mobilePhoneNumber, string description, Nullable<int> isKeeper, Nullable<int> isEmployee, Nullable<int> personAccountId, string personBankAccount)
        {
            var personIDParameter = personID.HasValue ?
                new ObjectParameter("PersonID", personID) :
                new ObjectParameter("PersonID", typeof(long));
    
            var firstNameParameter = firstName != null ?
                new ObjectParameter("FirstName", firstName) :
                new ObjectParameter("FirstName", typeof(string));
    
            var lastNameParameter = lastName != null ?
                new ObjectParameter("LastName", lastName) :
                new ObjectParameter("LastName", typeof(string));
    
            var nationalCodeParameter = nationalCode != null ?
                new ObjectParameter("NationalCode", nationalCode) :
                new ObjectParameter("NationalCode", typeof(string));
    
            var genderParameter = gender != null ?
                new ObjectParameter("Gender", gender) :
                new ObjectParameter("Gender", typeof(string));
    
            var mobilePhoneNumberParameter = mobilePhoneNumber != null ?
                new ObjectParameter("MobilePhoneNumber", mobilePhoneNumber) :
                new ObjectParameter("MobilePhoneNumber", typeof(string));
    
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));
    
            var isKeeperParameter = isKeeper.HasValue ?
                new ObjectParameter("IsKeeper", isKeeper) :
                new ObjectParameter("IsKeeper", typeof(int));
    
            var isEmployeeParameter = isEmployee.HasValue ?
                new ObjectParameter("IsEmployee", isEmployee) :
                new ObjectParameter("IsEmployee", typeof(int));
    
            // This parameter name starts with a lowercase letter, unlike its neighbours, and must
            // stay exactly "personAccountId" to line up with the function import; changing its
            // case to match the others would break the mapping.
            var personAccountIdParameter = personAccountId.HasValue ?
                new ObjectParameter("personAccountId", personAccountId) :
                new ObjectParameter("personAccountId", typeof(int));
    
            var personBankAccountParameter = personBankAccount != null ?
                new ObjectParameter("PersonBankAccount", personBankAccount) :
                new ObjectParameter("PersonBankAccount", typeof(string));
    
            // The call passes eleven parameters, personAccountIdParameter among them, whereas the
            // deleted-person variant passes ten.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spPersonUpdatePerson", personIDParameter, firstNameParameter, lastNameParameter, nationalCodeParameter, genderParameter, mobilePhoneNumberParameter, descriptionParameter, isKeeperParameter, isEmployeeParameter, personAccountIdParameter, personBankAccountParameter);
        }
    
        /// <summary>
        /// Takes no arguments and returns the procedure's rows as
        /// spRememberChaquesByIssuDate_Result objects. Rows are read as the result is enumerated,
        /// and an ObjectResult can be enumerated only once, so callers that need the rows again
        /// should copy them into a list first.
        /// </summary>
        public virtual ObjectResult<spRememberChaquesByIssuDate_Result> spRememberChaquesByIssuDate()
        {
            // The generic ExecuteFunction overload materialises each row into the given result
            // type. Its columns must fit that type's properties or enumeration fails.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spRememberChaquesByIssuDate_Result>("spRememberChaquesByIssuDate");
        }
    
        /// <summary>
        /// Records one SMS send through spSendingSmsInsert. The six plain arguments are wrapped
        /// here, but sMSID arrives as a ready-made ObjectParameter, so the caller chooses its name
        /// and type and can read its Value once the call has run.
        /// </summary>
        public virtual int spSendingSmsInsert(string messageText, Nullable<long> messageID, Nullable<long> messageStatus, string mobileNo, Nullable<long> returnvaluebyWS, Nullable<long> uniqueID, ObjectParameter sMSID)
        {
            // A null message text is sent as a typed NULL rather than an empty string; whether the
            // procedure accepts NULL is decided on the database side.
            var messageTextParameter = messageText != null ?
                new ObjectParameter("MessageText", messageText) :
                new ObjectParameter("MessageText", typeof(string));
    
            var messageIDParameter = messageID.HasValue ?
                new ObjectParameter("MessageID", messageID) :
                new ObjectParameter("MessageID", typeof(long));
    
            var messageStatusParameter = messageStatus.HasValue ?
                new ObjectParameter("MessageStatus", messageStatus) :
                new ObjectParameter("MessageStatus", typeof(long));
    
            var mobileNoParameter = mobileNo != null ?
                new ObjectParameter("MobileNo", mobileNo) :
                new ObjectParameter("MobileNo", typeof(string));
    
            // ReturnvaluebyWS and UniqueID follow the same nullable-long rule: returnvaluebyWS = 5
            // becomes a long parameter holding 5, and null becomes a long-typed NULL.
            var returnvaluebyWSParameter = returnvaluebyWS.HasValue ?
                new ObjectParameter("ReturnvaluebyWS", returnvaluebyWS) :
                new ObjectParameter("ReturnvaluebyWS", typeof(long));
    
            var uniqueIDParameter = uniqueID.HasValue ?
                new ObjectParameter("UniqueID", uniqueID) :
                new ObjectParameter("UniqueID", typeof(long));
    
            // sMSID is placed last and is not rebuilt or null-checked here; if the caller passes
            // null, the call receives a null entry in the parameter array.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spSendingSmsInsert", messageTextParameter, messageIDParameter, messageStatusParameter, mobileNoParameter, returnvaluebyWSParameter, uniqueIDParameter, sMSID);
        }
    
        /// <summary>
        /// Loads rows from spSendingSmsLoad with no filter arguments. As with the other
        /// ObjectResult methods, the reader stays open until enumeration finishes or the result is
        /// disposed, so the context should not be disposed first.
        /// </summary>
        public virtual ObjectResult<spSendingSmsLoad_Result> spSendingSmsLoad()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spSendingSmsLoad_Result>("spSendingSmsLoad");
        }
    
        /// <summary>
        /// Passes a business license id, a new account headings id and an old account headings id
        /// to spSetAccountHeaddingsToBusinessLicense. Both the new and old ids are sent, so the
        /// procedure receives the previous value as well as the replacement.
        /// </summary>
        public virtual int spSetAccountHeaddingsToBusinessLicense(Nullable<int> businessLicenseID, Nullable<int> accountHeaddingsID, Nullable<int> oldAccountHeaddingsID)
        {
            var businessLicenseIDParameter = businessLicenseID.HasValue ?
                new ObjectParameter("BusinessLicenseID", businessLicenseID) :
                new ObjectParameter("BusinessLicenseID", typeof(int));
    
            var accountHeaddingsIDParameter = accountHeaddingsID.HasValue ?
                new ObjectParameter("AccountHeaddingsID", accountHeaddingsID) :
                new ObjectParameter("AccountHeaddingsID", typeof(int));
    
            // When oldAccountHeaddingsID is null, the procedure receives NULL for the old id; no
            // default such as 0 is substituted on this side.
            var oldAccountHeaddingsIDParameter = oldAccountHeaddingsID.HasValue ?
                new ObjectParameter("OldAccountHeaddingsID", oldAccountHeaddingsID) :
                new ObjectParameter("OldAccountHeaddingsID", typeof(int));
    
            // Returns the provider's affected-row count; the value's meaning depends on how the
            // procedure reports counts, not on anything computed here.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spSetAccountHeaddingsToBusinessLicense", businessLicenseIDParameter, accountHeaddingsIDParameter, oldAccountHeaddingsIDParameter);
        }
    
        /// <summary>
        /// Looks up settings by title and returns them as spSystemSettingGetByTitle_Result rows.
        /// Passing null sends a string-typed NULL title; what that matches is decided by the
        /// procedure, not by this method.
        /// </summary>
        public virtual ObjectResult<spSystemSettingGetByTitle_Result> spSystemSettingGetByTitle(string systemSettingTitle)
        {
            var systemSettingTitleParameter = systemSettingTitle != null ?
                new ObjectParameter("SystemSettingTitle", systemSettingTitle) :
                new ObjectParameter("SystemSettingTitle", typeof(string));
    
            // Result rows are only read when the returned ObjectResult is enumerated, so a missing
            // title shows up as an empty sequence at that point, not as an exception here.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spSystemSettingGetByTitle_Result>("spSystemSettingGetByTitle", systemSettingTitleParameter);
        }
    
        /// <summary>
        /// Inserts a setting made of a title, a text value, optional binary data and a ModifiedBy
        /// id. Insert and update take the same four arguments in the same order, so callers pick
        /// the procedure rather than a different argument set.
        /// </summary>
        public virtual int spSystemSettingInsert(string systemSettingTitle, string systemSettingValue, byte[] systemSettingBinaryData, Nullable<int> modifiedBy)
        {
            var systemSettingTitleParameter = systemSettingTitle != null ?
                new ObjectParameter("SystemSettingTitle", systemSettingTitle) :
                new ObjectParameter("SystemSettingTitle", typeof(string));
    
            var systemSettingValueParameter = systemSettingValue != null ?
                new ObjectParameter("SystemSettingValue", systemSettingValue) :
                new ObjectParameter("SystemSettingValue", typeof(string));
    
            // For the binary data only null counts as missing: a zero-length byte array is sent as
            // an empty value, while null is sent as a NULL typed byte[].
            var systemSettingBinaryDataParameter = systemSettingBinaryData != null ?
                new ObjectParameter("SystemSettingBinaryData", systemSettingBinaryData) :
                new ObjectParameter("SystemSettingBinaryData", typeof(byte[]));
    
            var modifiedByParameter = modifiedBy.HasValue ?
                new ObjectParameter("ModifiedBy", modifiedBy) :
                new ObjectParameter("ModifiedBy", typeof(int));
    
            // Returns the count the provider reports for spSystemSettingInsert.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spSystemSettingInsert", systemSettingTitleParameter, systemSettingValueParameter, systemSettingBinaryDataParameter, modifiedByParameter);
        }
    
        /// <summary>
        /// Loads every row spSystemSettingLoad returns, with no filter, as
        /// spSystemSettingLoad_Result objects enumerable once.
        /// </summary>
        public virtual ObjectResult<spSystemSettingLoad_Result> spSystemSettingLoad()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spSystemSettingLoad_Result>("spSystemSettingLoad");
        }
    
        /// <summary>
        /// Mirrors spSystemSettingInsert argument for argument but calls spSystemSettingUpdate; how
        /// the procedure uses the title to find the row to change is decided on the database side.
        /// </summary>
        public virtual int spSystemSettingUpdate(string systemSettingTitle, string systemSettingValue, byte[] systemSettingBinaryData, Nullable<int> modifiedBy)
        {
            var systemSettingTitleParameter = systemSettingTitle != null ?
                new ObjectParameter("SystemSettingTitle", systemSettingTitle) :
                new ObjectParameter("SystemSettingTitle", typeof(string));
    
            var systemSettingValueParameter = systemSettingValue != null ?
                new ObjectParameter("SystemSettingValue", systemSettingValue) :
                new ObjectParameter("SystemSettingValue", typeof(string));
    
            var systemSettingBinaryDataParameter = systemSettingBinaryData != null ?
                new ObjectParameter("SystemSettingBinaryData", systemSettingBinaryData) :
                new ObjectParameter("SystemSettingBinaryData", typeof(byte[]));
    
            var modifiedByParameter = modifiedBy.HasValue ?
                new ObjectParameter("ModifiedBy", modifiedBy) :
                new ObjectParameter("ModifiedBy", typeof(int));
    
            // Returns the provider's count for the update, so a caller can compare it with zero to
            // see whether any row was reported as changed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spSystemSettingUpdate", systemSettingTitleParameter, systemSettingValueParameter, systemSettingBinaryDataParameter, modifiedByParameter);
        }
    
        /// <summary>
        /// Wraps spTest, turning param1 into a nullable int parameter and passing the caller's
        /// param2 unchanged next to it, then returns spTest_Result rows.
        /// </summary>
        public virtual ObjectResult<spTest_Result> spTest(Nullable<int> param1, ObjectParameter param2)
        {
            var param1Parameter = param1.HasValue ?
                new ObjectParameter("Param1", param1) :
                new ObjectParameter("Param1", typeof(int));
    
            // When an ObjectParameter passed through like param2 receives an output value, that
            // value is filled in only after the returned rows have been fully read or the result
            // disposed, so reading param2.Value before then may show nothing.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spTest_Result>("spTest", param1Parameter, param2);
        }
    
        /// <summary>
        /// Saves one cheque print layout through SpUpdateChequeConfig. For each printed field (date
        /// as number, date as text, amount as number, amount as text, payee name, payee national
        /// code) it sends a top and a left position, and for all but the numeric date a character
        /// string too; chequeConfigID picks the layout and iD is a caller-built parameter passed
        /// through last.
        /// </summary>
        public virtual int SpUpdateChequeConfig(string name, Nullable<int> dateInNumberTop, Nullable<int> dateInNumberLeft, Nullable<int> dateInStringTop, Nullable<int> dateInStringLeft, string dateInStringCharacter, Nullable<int> moneyInNumberTop, Nullable<int> moneyInNumberLeft, string moneyInNumberCharacter, Nullable<int> moneyInStringTop, Nullable<int> moneyInStringLeft, string moneyInStringCharacter, Nullable<int> payToNameTop, Nullable<int> payToNameleft, string payToNameCharacter, Nullable<int> payToNationalCodeTop, Nullable<int> payToNationalCodeLeft, string payToNationalCodeCharacter, Nullable<int> chequeConfigID, ObjectParameter iD)
        {
            // The layout name follows the usual rule: null becomes a string-typed NULL, "" stays
            // an empty value.
            var nameParameter = name != null ?
                new ObjectParameter("Name", name) :
                new ObjectParameter("Name", typeof(string));
    
            // Position values are plain ints with no unit or range check on this side;
            // dateInNumberTop = 120 is sent as 120 exactly as given.
            var dateInNumberTopParameter = dateInNumberTop.HasValue ?
                new ObjectParameter("DateInNumberTop", dateInNumberTop) :
                new ObjectParameter("DateInNumberTop", typeof(int));
    
            var dateInNumberLeftParameter = dateInNumberLeft.HasValue ?
                new ObjectParameter("DateInNumberLeft", dateInNumberLeft) :
                new ObjectParameter("DateInNumberLeft", typeof(int));
    
            var dateInStringTopParameter = dateInStringTop.HasValue ?
                new ObjectParameter("DateInStringTop", dateInStringTop) :
                new ObjectParameter("DateInStringTop", typeof(int));
    
            var dateInStringLeftParameter = dateInStringLeft.HasValue ?
                new ObjectParameter("DateInStringLeft", dateInStringLeft) :
                new ObjectParameter("DateInStringLeft", typeof(int));
    
            var dateInStringCharacterParameter = dateInStringCharacter != null ?
                new ObjectParameter("DateInStringCharacter", dateInStringCharacter) :
                new ObjectParameter("DateInStringCharacter", typeof(string));
    
            var moneyInNumberTopParameter = moneyInNumberTop.HasValue ?
                new ObjectParameter("MoneyInNumberTop", moneyInNumberTop) :
                new ObjectParameter("MoneyInNumberTop", typeof(int));
    
            var moneyInNumberLeftParameter = moneyInNumberLeft.HasValue ?
                new ObjectParameter("MoneyInNumberLeft", moneyInNumberLeft) :
                new ObjectParameter("MoneyInNumberLeft", typeof(int));
    
            var moneyInNumberCharacterParameter = moneyInNumberCharacter != null ?
                new ObjectParameter("MoneyInNumberCharacter", moneyInNumberCharacter) :
                new ObjectParameter("MoneyInNumberCharacter", typeof(string));
    
            var moneyInStringTopParameter = moneyInStringTop.HasValue ?
                new ObjectParameter("MoneyInStringTop", moneyInStringTop) :
                new ObjectParameter("MoneyInStringTop", typeof(int));
    
            var moneyInStringLeftParameter = moneyInStringLeft.HasValue ?
                new ObjectParameter("MoneyInStringLeft", moneyInStringLeft) :
                new ObjectParameter("MoneyInStringLeft", typeof(int));
    
            var moneyInStringCharacterParameter = moneyInStringCharacter != null ?
                new ObjectParameter("MoneyInStringCharacter", moneyInStringCharacter) :
                new ObjectParameter("MoneyInStringCharacter", typeof(string));
    
            var payToNameTopParameter = payToNameTop.HasValue ?
                new ObjectParameter("PayToNameTop", payToNameTop) :
                new ObjectParameter("PayToNameTop", typeof(int));
    
            // The argument and parameter name use a lowercase "left", unlike the other positions,
            // and the name "PayToNameleft" must stay as written to match the function import.
            var payToNameleftParameter = payToNameleft.HasValue ?
                new ObjectParameter("PayToNameleft", payToNameleft) :
                new ObjectParameter("PayToNameleft", typeof(int));
    
            var payToNameCharacterParameter = payToNameCharacter != null ?
                new ObjectParameter("PayToNameCharacter", payToNameCharacter) :
                new ObjectParameter("PayToNameCharacter", typeof(string));
    
            var payToNationalCodeTopParameter = payToNationalCodeTop.HasValue ?
                new ObjectParameter("PayToNationalCodeTop", payToNationalCodeTop) :
                new ObjectParameter("PayToNationalCodeTop", typeof(int));
    
            var payToNationalCodeLeftParameter = payToNationalCodeLeft.HasValue ?
                new ObjectParameter("PayToNationalCodeLeft", payToNationalCodeLeft) :
                new ObjectParameter("PayToNationalCodeLeft", typeof(int));
    
            var payToNationalCodeCharacterParameter = payToNationalCodeCharacter != null ?
                new ObjectParameter("PayToNationalCodeCharacter", payToNationalCodeCharacter) :
                new ObjectParameter("PayToNationalCodeCharacter", typeof(string));
    
            // A null chequeConfigID sends NULL for the layout id; how the procedure treats a NULL
            // id is decided on the database side.
            var chequeConfigIDParameter = chequeConfigID.HasValue ?
                new ObjectParameter("ChequeConfigID", chequeConfigID) :
                new ObjectParameter("ChequeConfigID", typeof(int));
    
            // Twenty parameters are passed, nineteen built here and the caller's iD last; iD is
            // not wrapped or null-checked, so its name and type come entirely from the caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SpUpdateChequeConfig", nameParameter, dateInNumberTopParameter, dateInNumberLeftParameter, dateInStringTopParameter, dateInStringLeftParameter, dateInStringCharacterParameter, moneyInNumberTopParameter, moneyInNumberLeftParameter, moneyInNumberCharacterParameter, moneyInStringTopParameter, moneyInStringLeftParameter, moneyInStringCharacterParameter, payToNameTopParameter, payToNameleftParameter, payToNameCharacterParameter, payToNationalCodeTopParameter, payToNationalCodeLeftParameter, payToNationalCodeCharacterParameter, chequeConfigIDParameter, iD);
        }
    
        /// <summary>
        /// Sends a degree's title, description, guild id and degree id to spUpdateDegree and
        /// returns the provider's affected-row count. The degree id comes last, after the fields
        /// being written.
        /// </summary>
        public virtual int spUpdateDegree(string degreeTitle, string description, Nullable<int> guildID, Nullable<int> degreeID)
        {
            var degreeTitleParameter = degreeTitle != null ?
                new ObjectParameter("DegreeTitle", degreeTitle) :
                new ObjectParameter("DegreeTitle", typeof(string));
    
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var degreeIDParameter = degreeID.HasValue ?
                new ObjectParameter("DegreeID", degreeID) :
                new ObjectParameter("DegreeID", typeof(int));
    
            // Any null argument reaches the procedure as NULL of its declared type, for example
            // guildID = null becomes an int-typed NULL.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spUpdateDegree", degreeTitleParameter, descriptionParameter, guildIDParameter, degreeIDParameter);
        }
    
        /// <summary>
        /// Updates an enrollment row by id through spUpdateEnroll, sending cheque date and serial,
        /// a from/to date range, three decimal amounts, an account headings id and a cost center
        /// id. The amount, remaining and sum values are passed as given; none is worked out from
        /// the others on this side.
        /// </summary>
        public virtual int spUpdateEnroll(Nullable<System.DateTime> enrolChequeDate, string enrolChequeSerial, Nullable<System.DateTime> enrolFromDate, Nullable<System.DateTime> enrolToDate, Nullable<decimal> enrolAmount, Nullable<decimal> enrolRemain, Nullable<decimal> enrolSumAmount, Nullable<int> accountHeaddingsID, Nullable<int> id, Nullable<int> costCenterId)
        {
            // Dates keep their full DateTime value, time of day included; a null enrolChequeDate
            // becomes a DateTime-typed NULL.
            var enrolChequeDateParameter = enrolChequeDate.HasValue ?
                new ObjectParameter("EnrolChequeDate", enrolChequeDate) :
                new ObjectParameter("EnrolChequeDate", typeof(System.DateTime));
    
            var enrolChequeSerialParameter = enrolChequeSerial != null ?
                new ObjectParameter("EnrolChequeSerial", enrolChequeSerial) :
                new ObjectParameter("EnrolChequeSerial", typeof(string));
    
            var enrolFromDateParameter = enrolFromDate.HasValue ?
                new ObjectParameter("EnrolFromDate", enrolFromDate) :
                new ObjectParameter("EnrolFromDate", typeof(System.DateTime));
    
            var enrolToDateParameter = enrolToDate.HasValue ?
                new ObjectParameter("EnrolToDate", enrolToDate) :
                new ObjectParameter("EnrolToDate", typeof(System.DateTime));
    
            // Decimals are sent unrounded, so enrolAmount = 1500.75m goes out as 1500.75; any
            // rounding or precision limit is applied by the database column or procedure.
            var enrolAmountParameter = enrolAmount.HasValue ?
                new ObjectParameter("EnrolAmount", enrolAmount) :
                new ObjectParameter("EnrolAmount", typeof(decimal));
    
            var enrolRemainParameter = enrolRemain.HasValue ?
                new ObjectParameter("EnrolRemain", enrolRemain) :
                new ObjectParameter("EnrolRemain", typeof(decimal));
    
            var enrolSumAmountParameter = enrolSumAmount.HasValue ?
                new ObjectParameter("EnrolSumAmount", enrolSumAmount) :
                new ObjectParameter("EnrolSumAmount", typeof(decimal));
    
            var accountHeaddingsIDParameter = accountHeaddingsID.HasValue ?
                new ObjectParameter("AccountHeaddingsID", accountHeaddingsID) :
                new ObjectParameter("AccountHeaddingsID", typeof(int));
    
            // This parameter is named in lowercase as "id" and must keep that exact name to match
            // the function import.
            var idParameter = id.HasValue ?
                new ObjectParameter("id", id) :
                new ObjectParameter("id", typeof(int));
    
            var costCenterIdParameter = costCenterId.HasValue ?
                new ObjectParameter("CostCenterId", costCenterId) :
                new ObjectParameter("CostCenterId", typeof(int));
    
            // Returns the provider's affected-row count for the update.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spUpdateEnroll", enrolChequeDateParameter, enrolChequeSerialParameter, enrolFromDateParameter, enrolToDateParameter, enrolAmountParameter, enrolRemainParameter, enrolSumAmountParameter, accountHeaddingsIDParameter, idParameter, costCenterIdParameter);
        }
    }
}
