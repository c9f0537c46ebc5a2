/*
 * Runs named database functions for guilds, vouchers, user groups, degrees, cheque layouts and
 * debtor summaries by turning typed C# arguments into Entity Framework ObjectParameters and
 * handing them to the context's underlying ObjectContext. Each method builds one parameter per
 * argument. A non-null argument carries its value. A null argument only declares its CLR type, so
 * the function receives a database null. The parameter list then goes to ExecuteFunction under the
 * function's name. Three methods return rows as ObjectResult and the rest return the int that
 * ExecuteFunction reports. Output values come back through ObjectParameter arguments that the
 * caller creates and reads after the call.
 */
namespace CalneRex.DataModel
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public partial class DBAccountingEntities : DbContext
    {
        /// <summary>
        /// Runs spGetUserGroupUnAccessForm for one user group and maps each returned row to
        /// spGetUserGroupUnAccessForm_Result. The ObjectResult reads from an open data reader, so
        /// it can be enumerated only once and must be consumed or disposed while this context is
        /// still alive. Copy it with ToList() if the rows are needed more than once.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<spGetUserGroupUnAccessForm_Result> spGetUserGroupUnAccessForm(Nullable<int> userGroupID)
        {
            // A null value alone carries no type to build a parameter from, so the null branch
            // declares int explicitly. For example, userGroupID 7 is sent as 7, while null is sent
            // as an int-typed parameter with no value, which reaches the function as a database
            // null.
            var userGroupIDParameter = userGroupID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UserGroupID", userGroupID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UserGroupID", typeof(int));

            // DbContext exposes its ObjectContext only through the explicit IObjectContextAdapter
            // implementation, hence the cast. The string passed to ExecuteFunction must name a
            // function import declared in the model.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetUserGroupUnAccessForm_Result>("spGetUserGroupUnAccessForm", userGroupIDParameter);
        }

        /// <summary>
        /// Same single-id pattern for voucher items. VoucherID is an int-typed parameter, null when
        /// voucherID has no value, and rows are mapped to spGetVoucherItems_Result.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<spGetVoucherItems_Result> spGetVoucherItems(Nullable<int> voucherID)
        {
            var voucherIDParameter = voucherID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VoucherID", voucherID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VoucherID", typeof(int));

            // The generic ExecuteFunction runs the function at once and materializes rows as the
            // caller enumerates them. A second enumeration of the returned ObjectResult throws.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spGetVoucherItems_Result>("spGetVoucherItems", voucherIDParameter);
        }

        /// <summary>
        /// Returns one nullable-int column per row rather than an affected-row count. What that
        /// value means is set by the function itself. Callers read it from the ObjectResult, for
        /// example with FirstOrDefault(), and a row whose column is a database null yields null.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Nullable<int>> spGuildDelete(Nullable<int> guildID)
        {
            var guildIDParameter = guildID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("GuildID", guildID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("GuildID", typeof(int));

            // GuildID is the only parameter. A null guildID is sent as an int-typed null, not
            // omitted.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("spGuildDelete", guildIDParameter);
        }

        /// <summary>
        /// Passes seventeen input values plus the caller's guildID ObjectParameter, which is not
        /// wrapped here but handed straight through. The caller must create it before the call with
        /// the name and type the function import declares for that output. The caller reads its
        /// Value only after this method returns, because before then it still holds whatever the
        /// caller put in.
        /// </summary>
        public virtual int spGuildInsert(string name, Nullable<int> parentID, string address, string postalCode, string phoneNumbers, string faxNumber, string description, Nullable<bool> isActive, string usrName, string password, string bossName, string bossMobile, string iP, string port, string lockSerial, Nullable<bool> hasAccounttingCode, Nullable<int> costCenterId, System.Data.Entity.Core.Objects.ObjectParameter guildID)
        {
            // Strings are tested with != null rather than HasValue. A null name becomes a
            // string-typed parameter with no value, while any non-null string is sent unchanged.
            var nameParameter = name != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Name", name) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Name", typeof(string));

            // parentID of 12 is sent as 12. A null parentID is sent as an int-typed parameter with
            // no value, so callers can pass a real database null for this column.
            var parentIDParameter = parentID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ParentID", parentID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ParentID", typeof(int));

            var addressParameter = address != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Address", address) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Address", typeof(string));

            var postalCodeParameter = postalCode != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PostalCode", postalCode) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PostalCode", typeof(string));

            var phoneNumbersParameter = phoneNumbers != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PhoneNumbers", phoneNumbers) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PhoneNumbers", typeof(string));

            var faxNumberParameter = faxNumber != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FaxNumber", faxNumber) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FaxNumber", typeof(string));

            var descriptionParameter = description != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Description", description) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Description", typeof(string));

            // Booleans use the same HasValue test, so isActive can be true, false or a bool-typed
            // null. False is a value and is sent as false, not treated as missing.
            var isActiveParameter = isActive.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("IsActive", isActive) :
                new System.Data.Entity.Core.Objects.ObjectParameter("IsActive", typeof(bool));

            // The names usrName and password are in lower case, unlike most others here. Every
            // name string is what binds a value to the function import's parameter, so each must
            // stay in step with the name declared there. No transformation is applied to either
            // value before it is sent.
            var usrNameParameter = usrName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("usrName", usrName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("usrName", typeof(string));

            var passwordParameter = password != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("password", password) :
                new System.Data.Entity.Core.Objects.ObjectParameter("password", typeof(string));

            var bossNameParameter = bossName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BossName", bossName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BossName", typeof(string));

            var bossMobileParameter = bossMobile != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BossMobile", bossMobile) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BossMobile", typeof(string));

            var iPParameter = iP != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("IP", iP) :
                new System.Data.Entity.Core.Objects.ObjectParameter("IP", typeof(string));

            // Port travels as a string, so no numeric parsing or range check happens here.
            var portParameter = port != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Port", port) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Port", typeof(string));

            var lockSerialParameter = lockSerial != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LockSerial", lockSerial) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LockSerial", typeof(string));

            // HasAccounttingCode follows the IsActive pattern, and its name string is kept exactly
            // as the parameter is declared.
            var hasAccounttingCodeParameter = hasAccounttingCode.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("HasAccounttingCode", hasAccounttingCode) :
                new System.Data.Entity.Core.Objects.ObjectParameter("HasAccounttingCode", typeof(bool));

            // CostCenterId is the last wrapped input. A value such as 3 is sent as 3, and null is
            // sent as an int-typed null.
            var costCenterIdParameter = costCenterId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CostCenterId", costCenterId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CostCenterId", typeof(int));

            // The non-generic ExecuteFunction returns the number of rows affected as reported by
            // the database, not rows of data. guildID is appended after all seventeen inputs, and
            // any output value the function produces is read from guildID.Value, not from this
            // return value.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spGuildInsert", nameParameter, parentIDParameter, addressParameter, postalCodeParameter, phoneNumbersParameter, faxNumberParameter, descriptionParameter, isActiveParameter, usrNameParameter, passwordParameter, bossNameParameter, bossMobileParameter, iPParameter, portParameter, lockSerialParameter, hasAccounttingCodeParameter, costCenterIdParameter, guildID);
        }

        /// <summary>
        /// Takes the guild id twice in different roles: guildID is an ordinary nullable input, and
        /// guildIDOut is a caller-created ObjectParameter for output. This keeps the value sent in
        /// separate from the value returned. The remaining inputs mirror spGuildInsert, giving
        /// eighteen wrapped inputs in all.
        /// </summary>
        public virtual int spGuildUpdate(string name, Nullable<int> guildID, Nullable<int> parentID, string address, string postalCode, string phoneNumbers, string faxNumber, string description, Nullable<bool> isActive, string usrName, string password, string bossName, string bossMobile, string iP, string port, string lockSerial, Nullable<bool> hasAccounttingCode, Nullable<int> costCenterId, System.Data.Entity.Core.Objects.ObjectParameter guildIDOut)
        {
            var nameParameter = name != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Name", name) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Name", typeof(string));

            // GuildID is built here like any nullable int input. If guildID is null, the function
            // receives an int-typed null for it.
            var guildIDParameter = guildID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("GuildID", guildID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("GuildID", typeof(int));

            var parentIDParameter = parentID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ParentID", parentID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ParentID", typeof(int));

            var addressParameter = address != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Address", address) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Address", typeof(string));

            var postalCodeParameter = postalCode != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PostalCode", postalCode) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PostalCode", typeof(string));

            var phoneNumbersParameter = phoneNumbers != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PhoneNumbers", phoneNumbers) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PhoneNumbers", typeof(string));

            var faxNumberParameter = faxNumber != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FaxNumber", faxNumber) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FaxNumber", typeof(string));

            var descriptionParameter = description != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Description", description) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Description", typeof(string));

            var isActiveParameter = isActive.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("IsActive", isActive) :
                new System.Data.Entity.Core.Objects.ObjectParameter("IsActive", typeof(bool));

            var usrNameParameter = usrName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("usrName", usrName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("usrName", typeof(string));

            var passwordParameter = password != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("password", password) :
                new System.Data.Entity.Core.Objects.ObjectParameter("password", typeof(string));

            var bossNameParameter = bossName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BossName", bossName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BossName", typeof(string));

            var bossMobileParameter = bossMobile != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BossMobile", bossMobile) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BossMobile", typeof(string));

            var iPParameter = iP != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("IP", iP) :
                new System.Data.Entity.Core.Objects.ObjectParameter("IP", typeof(string));

            var portParameter = port != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Port", port) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Port", typeof(string));

            var lockSerialParameter = lockSerial != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LockSerial", lockSerial) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LockSerial", typeof(string));

            var hasAccounttingCodeParameter = hasAccounttingCode.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("HasAccounttingCode", hasAccounttingCode) :
                new System.Data.Entity.Core.Objects.ObjectParameter("HasAccounttingCode", typeof(bool));

            var costCenterIdParameter = costCenterId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CostCenterId", costCenterId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CostCenterId", typeof(int));

            // Parameters follow the method signature's order, with guildIDOut last and unwrapped.
            // The int return is the affected-row count, and the output is read from
            // guildIDOut.Value after the call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spGuildUpdate", nameParameter, guildIDParameter, parentIDParameter, addressParameter, postalCodeParameter, phoneNumbersParameter, faxNumberParameter, descriptionParameter, isActiveParameter, usrNameParameter, passwordParameter, bossNameParameter, bossMobileParameter, iPParameter, portParameter, lockSerialParameter, hasAccounttingCodeParameter, costCenterIdParameter, guildIDOut);
        }

        /// <summary>
        /// Sends a DegreeTitle, a Description and a GuildID to spInsertANDAssignDegreeToGuild, with
        /// degreeIdOut as the output slot. As with the guild methods, the caller creates
        /// degreeIdOut and reads it afterwards.
        /// </summary>
        public virtual int spInsertANDAssignDegreeToGuild(string degreeTitle, string description, Nullable<int> guildID, System.Data.Entity.Core.Objects.ObjectParameter degreeIdOut)
        {
            var degreeTitleParameter = degreeTitle != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DegreeTitle", degreeTitle) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DegreeTitle", typeof(string));

            var descriptionParameter = description != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Description", description) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Description", typeof(string));

            var guildIDParameter = guildID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("GuildID", guildID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("GuildID", typeof(int));

            // The three wrapped inputs are followed by degreeIdOut as passed. Reading
            // degreeIdOut.Value before this call returns gives only its initial value.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spInsertANDAssignDegreeToGuild", degreeTitleParameter, descriptionParameter, guildIDParameter, degreeIdOut);
        }

        /// <summary>
        /// Sends one cheque layout to SpInsertChequeConfig. It takes a name plus six field groups.
        /// DateInNumber has Top and Left, while DateInString, MoneyInNumber, MoneyInString,
        /// PayToName and PayToNationalCode each have Top, Left and Character. That makes eighteen
        /// inputs, followed by chequeConfigID as the output slot.
        /// </summary>
        public virtual int SpInsertChequeConfig(string name, Nullable<int> dateInNumberTop, Nullable<int> dateInNumberLeft, Nullable<int> dateInStringTop, Nullable<int> dateInStringLeft, string dateInStringCharacter, Nullable<int> moneyInNumberTop, Nullable<int> moneyInNumberLeft, string moneyInNumberCharacter, Nullable<int> moneyInStringTop, Nullable<int> moneyInStringLeft, string moneyInStringCharacter, Nullable<int> payToNameTop, Nullable<int> payToNameleft, string payToNameCharacter, Nullable<int> payToNationalCodeTop, Nullable<int> payToNationalCodeLeft, string payToNationalCodeCharacter, System.Data.Entity.Core.Objects.ObjectParameter chequeConfigID)
        {
            var nameParameter = name != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Name", name) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Name", typeof(string));

            // Top and Left values are plain nullable ints with no range check here. Zero or a
            // negative number is sent exactly as given, and null is sent as an int-typed null.
            var dateInNumberTopParameter = dateInNumberTop.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DateInNumberTop", dateInNumberTop) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DateInNumberTop", typeof(int));

            var dateInNumberLeftParameter = dateInNumberLeft.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DateInNumberLeft", dateInNumberLeft) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DateInNumberLeft", typeof(int));

            var dateInStringTopParameter = dateInStringTop.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DateInStringTop", dateInStringTop) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DateInStringTop", typeof(int));

            var dateInStringLeftParameter = dateInStringLeft.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DateInStringLeft", dateInStringLeft) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DateInStringLeft", typeof(int));

            // Character settings are strings, not chars. A null becomes a string-typed null, and a
            // string of any length is sent whole.
            var dateInStringCharacterParameter = dateInStringCharacter != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DateInStringCharacter", dateInStringCharacter) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DateInStringCharacter", typeof(string));

            var moneyInNumberTopParameter = moneyInNumberTop.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MoneyInNumberTop", moneyInNumberTop) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MoneyInNumberTop", typeof(int));

            var moneyInNumberLeftParameter = moneyInNumberLeft.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MoneyInNumberLeft", moneyInNumberLeft) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MoneyInNumberLeft", typeof(int));

            var moneyInNumberCharacterParameter = moneyInNumberCharacter != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MoneyInNumberCharacter", moneyInNumberCharacter) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MoneyInNumberCharacter", typeof(string));

            var moneyInStringTopParameter = moneyInStringTop.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MoneyInStringTop", moneyInStringTop) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MoneyInStringTop", typeof(int));

            var moneyInStringLeftParameter = moneyInStringLeft.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MoneyInStringLeft", moneyInStringLeft) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MoneyInStringLeft", typeof(int));

            var moneyInStringCharacterParameter = moneyInStringCharacter != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MoneyInStringCharacter", moneyInStringCharacter) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MoneyInStringCharacter", typeof(string));

            var payToNameTopParameter = payToNameTop.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PayToNameTop", payToNameTop) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PayToNameTop", typeof(int));

            // The name string PayToNameleft uses a lower-case l, unlike the other Left parameters.
            // It must stay as written to keep binding to the matching parameter of the function
            // import.
            var payToNameleftParameter = payToNameleft.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PayToNameleft", payToNameleft) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PayToNameleft", typeof(int));

            var payToNameCharacterParameter = payToNameCharacter != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PayToNameCharacter", payToNameCharacter) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PayToNameCharacter", typeof(string));

            var payToNationalCodeTopParameter = payToNationalCodeTop.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PayToNationalCodeTop", payToNationalCodeTop) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PayToNationalCodeTop", typeof(int));

            var payToNationalCodeLeftParameter = payToNationalCodeLeft.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PayToNationalCodeLeft", payToNationalCodeLeft) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PayToNationalCodeLeft", typeof(int));

            var payToNationalCodeCharacterParameter = payToNationalCodeCharacter != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PayToNationalCodeCharacter", payToNationalCodeCharacter) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PayToNationalCodeCharacter", typeof(string));

            // All eighteen wrapped parameters go in the signature's order, with chequeConfigID
            // appended unwrapped. Its Value is filled after the call, while the int return is only
            // the affected-row count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SpInsertChequeConfig", nameParameter, dateInNumberTopParameter, dateInNumberLeftParameter, dateInStringTopParameter, dateInStringLeftParameter, dateInStringCharacterParameter, moneyInNumberTopParameter, moneyInNumberLeftParameter, moneyInNumberCharacterParameter, moneyInStringTopParameter, moneyInStringLeftParameter, moneyInStringCharacterParameter, payToNameTopParameter, payToNameleftParameter, payToNameCharacterParameter, payToNationalCodeTopParameter, payToNationalCodeLeftParameter, payToNationalCodeCharacterParameter, chequeConfigID);
        }

        /// <summary>
        /// Sends a business license id, a name, four decimal totals and a guild id to
        /// spInsertDebtorSummeryGuildsMember. There is no output parameter, so the int return is
        /// all the caller gets back.
        /// </summary>
        public virtual int spInsertDebtorSummeryGuildsMember(Nullable<int> businessLicenseID, string name, Nullable<decimal> totalCredit, Nullable<decimal> totalDebt, Nullable<decimal> totalDiscount, Nullable<decimal> totalRemained, Nullable<int> guildId)
        {
            var businessLicenseIDParameter = businessLicenseID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BusinessLicenseID", businessLicenseID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BusinessLicenseID", typeof(int));

            var nameParameter = name != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Name", name) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Name", typeof(string));

            // Decimal totals use the same HasValue rule. 0m is a value and is sent as 0, while
            // null sends a decimal-typed null, so a zero amount and an absent amount stay
            // distinct.
            var totalCreditParameter = totalCredit.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TotalCredit", totalCredit) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TotalCredit", typeof(decimal));

            var totalDebtParameter = totalDebt.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TotalDebt", totalDebt) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TotalDebt", typeof(decimal));

            var totalDiscountParameter = totalDiscount.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TotalDiscount", totalDiscount) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TotalDiscount", typeof(decimal));

            var totalRemainedParameter = totalRemained.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TotalRemained", totalRemained) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TotalRemained", typeof(decimal));

            var guildIdParameter = guildId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("GuildId", guildId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("GuildId", typeof(int));

            // Seven parameters are passed with no output slot. Nothing here computes or checks the
            // totals against one another, so TotalRemained is sent exactly as passed rather than
            // derived from credit, debt and discount.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spInsertDebtorSummeryGuildsMember", businessLicenseIDParameter, nameParameter, totalCreditParameter, totalDebtParameter, totalDiscountParameter, totalRemainedParameter, guildIdParameter);
        }

        /// <summary>
        /// Sends one detail entry keyed by MembershipDebtId. It carries two description strings, a
        /// fee and a remaining debt as decimals, a year, a degree title, start and end dates, a
        /// business license id and a guild id. That makes eleven inputs with no output slot.
        /// </summary>
        public virtual int spInsertDebtorSummeryGuildsMemberDetail(Nullable<int> membershipDebtId, string decs1, Nullable<decimal> membershipFee, Nullable<decimal> remainingDebt, Nullable<int> year, string degreeTitle, string decs2, Nullable<System.DateTime> sDate, Nullable<System.DateTime> eDate, Nullable<int> businessLicenseId, Nullable<int> guildId)
        {
            var membershipDebtIdParameter = membershipDebtId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MembershipDebtId", membershipDebtId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MembershipDebtId", typeof(int));

            // Decs1 and Decs2 are separate string parameters, and each becomes a string-typed null
            // independently when its argument is null.
            var decs1Parameter = decs1 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Decs1", decs1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Decs1", typeof(string));

            var membershipFeeParameter = membershipFee.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MembershipFee", membershipFee) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MembershipFee", typeof(decimal));

            var remainingDebtParameter = remainingDebt.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("RemainingDebt", remainingDebt) :
                new System.Data.Entity.Core.Objects.ObjectParameter("RemainingDebt", typeof(decimal));

            // Year is sent as a plain nullable int, and no arithmetic links it to SDate or EDate
            // here.
            var yearParameter = year.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Year", year) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Year", typeof(int));

            var degreeTitleParameter = degreeTitle != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DegreeTitle", degreeTitle) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DegreeTitle", typeof(string));

            var decs2Parameter = decs2 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Decs2", decs2) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Decs2", typeof(string));

            // SDate and EDate fall back to typeof(System.DateTime) when null. No check here
            // requires SDate to precede EDate, so the range is passed exactly as given.
            var sDateParameter = sDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SDate", sDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SDate", typeof(System.DateTime));

            var eDateParameter = eDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EDate", eDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EDate", typeof(System.DateTime));

            var businessLicenseIdParameter = businessLicenseId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BusinessLicenseId", businessLicenseId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BusinessLicenseId", typeof(int));

            var guildIdParameter = guildId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("GuildId", guildId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("GuildId", typeof(int));

            // All eleven parameters follow the signature's order, and the int affected-row count
            // is the only result returned.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spInsertDebtorSummeryGuildsMemberDetail", membershipDebtIdParameter, decs1Parameter, membershipFeeParameter, remainingDebtParameter, yearParameter, degreeTitleParameter, decs2Parameter, sDateParameter, eDateParameter, businessLicenseIdParameter, guildIdParameter);
        }

        /// <summary>
        /// Runs spInsertDegreesAssigned with a single GuildID, the only input this method gives the
        /// function.
        /// </summary>
        public virtual int spInsertDegreesAssigned(Nullable<int> guildID)
        {
            var guildIDParameter = guildID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("GuildID", guildID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("GuildID", typeof(int));

            // A null guildID is sent as an int-typed null. The return is the affected-row count,
            // and there is no output slot to read.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spInsertDegreesAssigned", guildIDParameter);
        }
    }
}
