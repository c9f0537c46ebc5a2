/*
 * Exposes a set of database stored procedures as typed methods on the Entity Framework context.
 * Each method wraps every argument in an ObjectParameter, using a typed parameter with no value
 * when a nullable argument is empty or a string is null. It then calls
 * ObjectContext.ExecuteFunction on the context's underlying ObjectContext. Methods returning int
 * run the procedure and return the affected-row count reported by the provider. Methods returning
 * ObjectResult return the procedure's rows, materialized as the named result type or as nullable
 * ints. Procedure output values come back through ObjectParameter arguments that the caller
 * creates and reads after the call; the methods keep no fields of their own.
 */
namespace CalneRex.DataModel {
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    public partial class DBAccountingEntities : DbContext
    {
        /// <summary>
        /// Runs spBankInsert with four input values plus the caller-supplied bankid output
        /// parameter. The caller builds bankid with the procedure's parameter name and type, then
        /// reads its Value after this returns. The int result is the affected-row count from
        /// ExecuteFunction, not the new bank's id.
        /// </summary>
        public virtual int spBankInsert(string title, Nullable<int> guildID, string description, Nullable<bool> isActive, ObjectParameter bankid)
        {

            // A null title still produces a parameter, typed as string with no value, so the
            // procedure always receives a Title argument and the database sees NULL. For example,
            // spBankInsert(null, 5, "x", true, p) sends Title as NULL and GuildID as 5.
            var titleParameter = title != null ?
                new ObjectParameter("Title", title) :
                new ObjectParameter("Title", typeof(string));


            // Building a typed parameter with no value, instead of leaving the parameter out,
            // keeps the argument's declared type (int here), so Entity Framework can bind NULL
            // with the right database type.
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));


            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));


            // When isActive is null, the procedure gets a bool-typed NULL rather than false, so
            // the procedure alone decides what a missing flag means.
            var isActiveParameter = isActive.HasValue ?
                new ObjectParameter("IsActive", isActive) :
                new ObjectParameter("IsActive", typeof(bool));


            // DbContext implements IObjectContextAdapter explicitly, so the cast is needed to
            // reach the ObjectContext that owns ExecuteFunction. The non-generic overload runs the
            // procedure for its side effects and fills any output parameters, such as bankid.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spBankInsert", titleParameter, guildIDParameter, descriptionParameter, isActiveParameter, bankid);
        }

        /// <summary>
        /// Takes no arguments and returns every row spBankLoad produces, typed as
        /// spBankLoad_Result. An ObjectResult can be enumerated only once, so a caller that needs
        /// the rows twice must copy them first, for example with ToList.
        /// </summary>
        public virtual ObjectResult<spBankLoad_Result> spBankLoad()
        {

            // The generic overload materializes each result row into spBankLoad_Result by matching
            // column names to that type's properties.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spBankLoad_Result>("spBankLoad");
        }

        /// <summary>
        /// Runs spBankUpdate with the same fields spBankInsert takes, plus BankID in front to pick
        /// the row. There is no output parameter, so the returned affected-row count is the only
        /// feedback on whether a row changed.
        /// </summary>
        public virtual int spBankUpdate(Nullable<int> bankID, string title, Nullable<int> guildID, string description, Nullable<bool> isActive)
        {

            // A null bankID is sent as an int-typed NULL; what the procedure does with it is
            // decided in the database.
            var bankIDParameter = bankID.HasValue ?
                new ObjectParameter("BankID", bankID) :
                new ObjectParameter("BankID", typeof(int));


            var titleParameter = title != null ?
                new ObjectParameter("Title", title) :
                new ObjectParameter("Title", typeof(string));


            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));


            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));


            var isActiveParameter = isActive.HasValue ?
                new ObjectParameter("IsActive", isActive) :
                new ObjectParameter("IsActive", typeof(bool));


            // Each argument is an ObjectParameter named after a parameter of the mapped function,
            // so renaming one of these string literals breaks the call even though it still
            // compiles.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spBankUpdate", bankIDParameter, titleParameter, guildIDParameter, descriptionParameter, isActiveParameter);
        }

        /// <summary>
        /// Returns the rows of spBudgetDeviationReportinDetail for one account heading and one
        /// financial id, typed as spBudgetDeviationReportinDetail_Result. Either filter may be
        /// null, in which case it is passed as an int-typed NULL.
        /// </summary>
        public virtual ObjectResult<spBudgetDeviationReportinDetail_Result> spBudgetDeviationReportinDetail(Nullable<int> accountHeaddingsID, Nullable<int> financialId)
        {

            var accountHeaddingsIDParameter = accountHeaddingsID.HasValue ?
                new ObjectParameter("AccountHeaddingsID", accountHeaddingsID) :
                new ObjectParameter("AccountHeaddingsID", typeof(int));


            // The parameter name here is "financialId", in lower camel case unlike most names in
            // this class. It has to keep exactly the spelling used in the function mapping.
            var financialIdParameter = financialId.HasValue ?
                new ObjectParameter("financialId", financialId) :
                new ObjectParameter("financialId", typeof(int));


            // The two filters are the only arguments. The result is enumerable once and holds
            // whatever rows the procedure returns for that pair.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spBudgetDeviationReportinDetail_Result>("spBudgetDeviationReportinDetail", accountHeaddingsIDParameter, financialIdParameter);
        }

        /// <summary>
        /// Runs spBusinessLicenseApplyYearlyMembershipFees for one business license, one user and
        /// one payment-calculation mode. The caller-supplied affected parameter carries a value
        /// written back by the procedure, readable through its Value property after the call.
        /// </summary>
        public virtual int spBusinessLicenseApplyYearlyMembershipFees(Nullable<int> businessLicenseID, Nullable<int> userID, Nullable<int> calculatePaymentType, ObjectParameter affected)
        {

            var businessLicenseIDParameter = businessLicenseID.HasValue ?
                new ObjectParameter("BusinessLicenseID", businessLicenseID) :
                new ObjectParameter("BusinessLicenseID", typeof(int));


            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(int));


            // calculatePaymentType is passed as a plain int. Its meaning comes from the procedure,
            // not from this code; a null sends an int-typed NULL.
            var calculatePaymentTypeParameter = calculatePaymentType.HasValue ?
                new ObjectParameter("CalculatePaymentType", calculatePaymentType) :
                new ObjectParameter("CalculatePaymentType", typeof(int));


            // The method returns ExecuteFunction's row count. The procedure's own report comes
            // back only through affected, so callers that need it must read that parameter rather
            // than the return value.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spBusinessLicenseApplyYearlyMembershipFees", businessLicenseIDParameter, userIDParameter, calculatePaymentTypeParameter, affected);
        }

        /// <summary>
        /// Returns the single-column result of spBusinessLicenseDelete as nullable ints, for
        /// example read with FirstOrDefault. A null in the column or an empty result are both
        /// possible outcomes for the caller to handle.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> spBusinessLicenseDelete(Nullable<int> businessLicenseID, Nullable<int> modifiedBy)
        {

            var businessLicenseIDParameter = businessLicenseID.HasValue ?
                new ObjectParameter("BusinessLicenseID", businessLicenseID) :
                new ObjectParameter("BusinessLicenseID", typeof(int));


            var modifiedByParameter = modifiedBy.HasValue ?
                new ObjectParameter("ModifiedBy", modifiedBy) :
                new ObjectParameter("ModifiedBy", typeof(int));


            // The generic argument Nullable<int> tells Entity Framework to read the first column
            // of each row as an int that may be NULL, instead of mapping to an entity or complex
            // type.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("spBusinessLicenseDelete", businessLicenseIDParameter, modifiedByParameter);
        }

        /// <summary>
        /// Runs spBusinessLicenseInsert with twenty-two input fields followed by the caller's
        /// returnValue output parameter. Each field goes through the same rule: a present value is
        /// sent as is, and a missing one is sent as NULL typed after its C# type. The int result is
        /// the affected-row count; any identifier or status the procedure reports must be read from
        /// returnValue.Value.
        /// </summary>
        public virtual int spBusinessLicenseInsert(Nullable<int> guildID, Nullable<int> branchGuildID, Nullable<long> personID, Nullable<System.DateTime> issueDate, string fileNumber, Nullable<long> licenseIdentifier, Nullable<int> businessDegreeID, string businessSignTitle, string businessAddress, string businessPostalCode, string businessPhoneNumbers, string faxNumber, string description, Nullable<int> modifiedBy, Nullable<short> initialSettledYear, Nullable<System.DateTime> settledDate, Nullable<bool> isActive, Nullable<int> isPayed, Nullable<System.DateTime> expireDate, Nullable<int> provinceId, Nullable<int> cityId, Nullable<int> costCenterId, ObjectParameter returnValue)
        {

            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));


            var branchGuildIDParameter = branchGuildID.HasValue ?
                new ObjectParameter("BranchGuildID", branchGuildID) :
                new ObjectParameter("BranchGuildID", typeof(int));


            // personID is a long, so a missing value becomes a long-typed NULL. The database side
            // expects a 64-bit value here.
            var personIDParameter = personID.HasValue ?
                new ObjectParameter("PersonID", personID) :
                new ObjectParameter("PersonID", typeof(long));


            // Dates are passed as System.DateTime values; a missing issueDate becomes a
            // DateTime-typed NULL rather than DateTime.MinValue.
            var issueDateParameter = issueDate.HasValue ?
                new ObjectParameter("IssueDate", issueDate) :
                new ObjectParameter("IssueDate", typeof(System.DateTime));


            var fileNumberParameter = fileNumber != null ?
                new ObjectParameter("FileNumber", fileNumber) :
                new ObjectParameter("FileNumber", typeof(string));


            var licenseIdentifierParameter = licenseIdentifier.HasValue ?
                new ObjectParameter("LicenseIdentifier", licenseIdentifier) :
                new ObjectParameter("LicenseIdentifier", typeof(long));


            var businessDegreeIDParameter = businessDegreeID.HasValue ?
                new ObjectParameter("BusinessDegreeID", businessDegreeID) :
                new ObjectParameter("BusinessDegreeID", typeof(int));


            var businessSignTitleParameter = businessSignTitle != null ?
                new ObjectParameter("BusinessSignTitle", businessSignTitle) :
                new ObjectParameter("BusinessSignTitle", typeof(string));


            var businessAddressParameter = businessAddress != null ?
                new ObjectParameter("BusinessAddress", businessAddress) :
                new ObjectParameter("BusinessAddress", typeof(string));


            var businessPostalCodeParameter = businessPostalCode != null ?
                new ObjectParameter("BusinessPostalCode", businessPostalCode) :
                new ObjectParameter("BusinessPostalCode", typeof(string));


            var businessPhoneNumbersParameter = businessPhoneNumbers != null ?
                new ObjectParameter("BusinessPhoneNumbers", businessPhoneNumbers) :
                new ObjectParameter("BusinessPhoneNumbers", typeof(string));


            var faxNumberParameter = faxNumber != null ?
                new ObjectParameter("FaxNumber", faxNumber) :
                new ObjectParameter("FaxNumber", typeof(string));


            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));


            var modifiedByParameter = modifiedBy.HasValue ?
                new ObjectParameter("ModifiedBy", modifiedBy) :
                new ObjectParameter("ModifiedBy", typeof(int));


            // initialSettledYear is a short, so the NULL fallback is typed as short to match.
            var initialSettledYearParameter = initialSettledYear.HasValue ?
                new ObjectParameter("InitialSettledYear", initialSettledYear) :
                new ObjectParameter("InitialSettledYear", typeof(short));


            var settledDateParameter = settledDate.HasValue ?
                new ObjectParameter("SettledDate", settledDate) :
                new ObjectParameter("SettledDate", typeof(System.DateTime));


            var isActiveParameter = isActive.HasValue ?
                new ObjectParameter("IsActive", isActive) :
                new ObjectParameter("IsActive", typeof(bool));


            // isPayed is an int, not a bool, so callers pass a number and a missing value becomes
            // an int-typed NULL.
            var isPayedParameter = isPayed.HasValue ?
                new ObjectParameter("IsPayed", isPayed) :
                new ObjectParameter("IsPayed", typeof(int));


            var expireDateParameter = expireDate.HasValue ?
                new ObjectParameter("ExpireDate", expireDate) :
                new ObjectParameter("ExpireDate", typeof(System.DateTime));


            var provinceIdParameter = provinceId.HasValue ?
                new ObjectParameter("ProvinceId", provinceId) :
                new ObjectParameter("ProvinceId", typeof(int));


            var cityIdParameter = cityId.HasValue ?
                new ObjectParameter("CityId", cityId) :
                new ObjectParameter("CityId", typeof(int));


            var costCenterIdParameter = costCenterId.HasValue ?
                new ObjectParameter("CostCenterId", costCenterId) :
                new ObjectParameter("CostCenterId", typeof(int));


            // The same twenty-two named parameters are sent again by spBusinessLicenseUpdate. A
            // field added to or removed from the procedure has to be changed in both methods, and
            // in both parameter lists.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spBusinessLicenseInsert", guildIDParameter, branchGuildIDParameter, personIDParameter, issueDateParameter, fileNumberParameter, licenseIdentifierParameter, businessDegreeIDParameter, businessSignTitleParameter, businessAddressParameter, businessPostalCodeParameter, businessPhoneNumbersParameter, faxNumberParameter, descriptionParameter, modifiedByParameter, initialSettledYearParameter, settledDateParameter, isActiveParameter, isPayedParameter, expireDateParameter, provinceIdParameter, cityIdParameter, costCenterIdParameter, returnValue);
        }

        /// <summary>
        /// Returns the rows of spBusinessLicenseLoad filtered by guild, branch guild and person.
        /// Any filter may be null and is then sent as a typed NULL, typed int for the two guild ids
        /// and long for personID.
        /// </summary>
        public virtual ObjectResult<spBusinessLicenseLoad_Result> spBusinessLicenseLoad(Nullable<int> guildID, Nullable<int> branchGuildID, Nullable<long> personID)
        {

            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));


            var branchGuildIDParameter = branchGuildID.HasValue ?
                new ObjectParameter("BranchGuildID", branchGuildID) :
                new ObjectParameter("BranchGuildID", typeof(int));


            var personIDParameter = personID.HasValue ?
                new ObjectParameter("PersonID", personID) :
                new ObjectParameter("PersonID", typeof(long));


            // The rows are materialized as spBusinessLicenseLoad_Result and can be enumerated
            // once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spBusinessLicenseLoad_Result>("spBusinessLicenseLoad", guildIDParameter, branchGuildIDParameter, personIDParameter);
        }

        /// <summary>
        /// Runs spBusinessLicenseRevocateBusinessLicense with the license, the acting user, a
        /// revocation date and a reason id. The procedure has no output parameter, so the returned
        /// row count is the only result.
        /// </summary>
        public virtual int spBusinessLicenseRevocateBusinessLicense(Nullable<int> businessLicenseID, Nullable<int> userID, Nullable<System.DateTime> revocationDate, Nullable<int> revocationReseanID)
        {

            var businessLicenseIDParameter = businessLicenseID.HasValue ?
                new ObjectParameter("BusinessLicenseID", businessLicenseID) :
                new ObjectParameter("BusinessLicenseID", typeof(int));


            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(int));


            var revocationDateParameter = revocationDate.HasValue ?
                new ObjectParameter("RevocationDate", revocationDate) :
                new ObjectParameter("RevocationDate", typeof(System.DateTime));


            var revocationReseanIDParameter = revocationReseanID.HasValue ?
                new ObjectParameter("RevocationReseanID", revocationReseanID) :
                new ObjectParameter("RevocationReseanID", typeof(int));


            // The parameter name "RevocationReseanID" must stay spelled exactly as the function
            // mapping spells it, or the call will not bind.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spBusinessLicenseRevocateBusinessLicense", businessLicenseIDParameter, userIDParameter, revocationDateParameter, revocationReseanIDParameter);
        }

        /// <summary>
        /// Returns the rows of spBusinessLicensesOFGuildLoad for one guild, narrowed by national
        /// code, license identifier, last name and a date range. Every filter is optional and is
        /// sent as a typed NULL when absent.
        /// </summary>
        public virtual ObjectResult<spBusinessLicensesOFGuildLoad_Result> spBusinessLicensesOFGuildLoad(Nullable<int> guildID, string nationalcode, string licenseIdentifier, string lastname, Nullable<System.DateTime> dateFrom, Nullable<System.DateTime> dateTo)
        {

            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));


            var nationalcodeParameter = nationalcode != null ?
                new ObjectParameter("Nationalcode", nationalcode) :
                new ObjectParameter("Nationalcode", typeof(string));


            // Here licenseIdentifier is a string, while spBusinessLicenseInsert and
            // spBusinessLicenseUpdate take it as a long. Callers holding the numeric form must
            // convert it to text before calling this method.
            var licenseIdentifierParameter = licenseIdentifier != null ?
                new ObjectParameter("LicenseIdentifier", licenseIdentifier) :
                new ObjectParameter("LicenseIdentifier", typeof(string));


            var lastnameParameter = lastname != null ?
                new ObjectParameter("Lastname", lastname) :
                new ObjectParameter("Lastname", typeof(string));


            // dateFrom and dateTo are sent independently, so either end of the range can be NULL
            // while the other is set.
            var dateFromParameter = dateFrom.HasValue ?
                new ObjectParameter("DateFrom", dateFrom) :
                new ObjectParameter("DateFrom", typeof(System.DateTime));


            var dateToParameter = dateTo.HasValue ?
                new ObjectParameter("DateTo", dateTo) :
                new ObjectParameter("DateTo", typeof(System.DateTime));


            // The six filters are passed together, and the rows come back as
            // spBusinessLicensesOFGuildLoad_Result, enumerable once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spBusinessLicensesOFGuildLoad_Result>("spBusinessLicensesOFGuildLoad", guildIDParameter, nationalcodeParameter, licenseIdentifierParameter, lastnameParameter, dateFromParameter, dateToParameter);
        }

        /// <summary>
        /// Runs spBusinessLicenseUpdate with BusinessLicenseID first, then the same twenty-two
        /// fields spBusinessLicenseInsert takes, then the returnValue output parameter. A null
        /// field is sent as a typed NULL, not skipped. Whether NULL clears a column or keeps its
        /// value is decided by the procedure.
        /// </summary>
        public virtual int spBusinessLicenseUpdate(Nullable<int> businessLicenseID, Nullable<int> guildID, Nullable<int> branchGuildID, Nullable<long> personID, Nullable<System.DateTime> issueDate, string fileNumber, Nullable<long> licenseIdentifier, Nullable<int> businessDegreeID, string businessSignTitle, string businessAddress, string businessPostalCode, string businessPhoneNumbers, string faxNumber, string description, Nullable<int> modifiedBy, Nullable<short> initialSettledYear, Nullable<System.DateTime> settledDate, Nullable<bool> isActive, Nullable<int> isPayed, Nullable<System.DateTime> expireDate, Nullable<int> provinceId, Nullable<int> cityId, Nullable<int> costCenterId, ObjectParameter returnValue)
        {

            // The license id picks the row to update; with no value it is sent as an int-typed
            // NULL like any other field.
            var businessLicenseIDParameter = businessLicenseID.HasValue ?
                new ObjectParameter("BusinessLicenseID", businessLicenseID) :
                new ObjectParameter("BusinessLicenseID", typeof(int));


            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));


            var branchGuildIDParameter = branchGuildID.HasValue ?
                new ObjectParameter("BranchGuildID", branchGuildID) :
                new ObjectParameter("BranchGuildID", typeof(int));


            var personIDParameter = personID.HasValue ?
                new ObjectParameter("PersonID", personID) :
                new ObjectParameter("PersonID", typeof(long));


            var issueDateParameter = issueDate.HasValue ?
                new ObjectParameter("IssueDate", issueDate) :
                new ObjectParameter("IssueDate", typeof(System.DateTime));


            var fileNumberParameter = fileNumber != null ?
                new ObjectParameter("FileNumber", fileNumber) :
                new ObjectParameter("FileNumber", typeof(string));


            var licenseIdentifierParameter = licenseIdentifier.HasValue ?
                new ObjectParameter("LicenseIdentifier", licenseIdentifier) :
                new ObjectParameter("LicenseIdentifier", typeof(long));


            var businessDegreeIDParameter = businessDegreeID.HasValue ?
                new ObjectParameter("BusinessDegreeID", businessDegreeID) :
                new ObjectParameter("BusinessDegreeID", typeof(int));


            var businessSignTitleParameter = businessSignTitle != null ?
                new ObjectParameter("BusinessSignTitle", businessSignTitle) :
                new ObjectParameter("BusinessSignTitle", typeof(string));


            var businessAddressParameter = businessAddress != null ?
                new ObjectParameter("BusinessAddress", businessAddress) :
                new ObjectParameter("BusinessAddress", typeof(string));


            var businessPostalCodeParameter = businessPostalCode != null ?
                new ObjectParameter("BusinessPostalCode", businessPostalCode) :
                new ObjectParameter("BusinessPostalCode", typeof(string));


            var businessPhoneNumbersParameter = businessPhoneNumbers != null ?
                new ObjectParameter("BusinessPhoneNumbers", businessPhoneNumbers) :
                new ObjectParameter("BusinessPhoneNumbers", typeof(string));


            var faxNumberParameter = faxNumber != null ?
                new ObjectParameter("FaxNumber", faxNumber) :
                new ObjectParameter("FaxNumber", typeof(string));


            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));


            var modifiedByParameter = modifiedBy.HasValue ?
                new ObjectParameter("ModifiedBy", modifiedBy) :
                new ObjectParameter("ModifiedBy", typeof(int));


            var initialSettledYearParameter = initialSettledYear.HasValue ?
                new ObjectParameter("InitialSettledYear", initialSettledYear) :
                new ObjectParameter("InitialSettledYear", typeof(short));


            var settledDateParameter = settledDate.HasValue ?
                new ObjectParameter("SettledDate", settledDate) :
                new ObjectParameter("SettledDate", typeof(System.DateTime));


            var isActiveParameter = isActive.HasValue ?
                new ObjectParameter("IsActive", isActive) :
                new ObjectParameter("IsActive", typeof(bool));


            var isPayedParameter = isPayed.HasValue ?
                new ObjectParameter("IsPayed", isPayed) :
                new ObjectParameter("IsPayed", typeof(int));


            var expireDateParameter = expireDate.HasValue ?
                new ObjectParameter("ExpireDate", expireDate) :
                new ObjectParameter("ExpireDate", typeof(System.DateTime));


            var provinceIdParameter = provinceId.HasValue ?
                new ObjectParameter("ProvinceId", provinceId) :
                new ObjectParameter("ProvinceId", typeof(int));


            var cityIdParameter = cityId.HasValue ?
                new ObjectParameter("CityId", cityId) :
                new ObjectParameter("CityId", typeof(int));


            var costCenterIdParameter = costCenterId.HasValue ?
                new ObjectParameter("CostCenterId", costCenterId) :
                new ObjectParameter("CostCenterId", typeof(int));


            // The argument list matches spBusinessLicenseInsert's, except that
            // businessLicenseIDParameter comes first. The caller reads returnValue.Value after the
            // call for the procedure's output.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spBusinessLicenseUpdate", businessLicenseIDParameter, guildIDParameter, branchGuildIDParameter, personIDParameter, issueDateParameter, fileNumberParameter, licenseIdentifierParameter, businessDegreeIDParameter, businessSignTitleParameter, businessAddressParameter, businessPostalCodeParameter, businessPhoneNumbersParameter, faxNumberParameter, descriptionParameter, modifiedByParameter, initialSettledYearParameter, settledDateParameter, isActiveParameter, isPayedParameter, expireDateParameter, provinceIdParameter, cityIdParameter, costCenterIdParameter, returnValue);
        }

        /// <summary>
        /// Returns the single-column result of spCheckMemberShipFeeExists for a guild and degree,
        /// as nullable ints. The C# parameter gUILDID keeps its capitalization so the generated
        /// name "GUILDID" stays aligned.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> spCheckMemberShipFeeExists(Nullable<int> gUILDID, Nullable<int> degreeID)
        {

            var gUILDIDParameter = gUILDID.HasValue ?
                new ObjectParameter("GUILDID", gUILDID) :
                new ObjectParameter("GUILDID", typeof(int));


            var degreeIDParameter = degreeID.HasValue ?
                new ObjectParameter("DegreeID", degreeID) :
                new ObjectParameter("DegreeID", typeof(int));


            // Each row's first column is read as a nullable int. The caller decides how to
            // interpret an empty result or a NULL value.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("spCheckMemberShipFeeExists", gUILDIDParameter, degreeIDParameter);
        }

        /// <summary>
        /// Runs spCheckMemberShipFeeExistsInExcell with a settled date, a degree title, a guild
        /// branch name, a payment type and a cost center. The outcome is written back into the
        /// caller's done output parameter. Unlike spCheckMemberShipFeeExists, it takes titles and
        /// names as strings rather than ids.
        /// </summary>
        public virtual int spCheckMemberShipFeeExistsInExcell(Nullable<System.DateTime> seated_date, string degree_title, string guildBranchName, Nullable<int> paymentType, Nullable<int> costCenterId, ObjectParameter done)
        {

            // The parameter names in this method ("seated_date", "degree_title") use underscores,
            // and they must match the mapped function's names exactly.
            var seated_dateParameter = seated_date.HasValue ?
                new ObjectParameter("seated_date", seated_date) :
                new ObjectParameter("seated_date", typeof(System.DateTime));


            var degree_titleParameter = degree_title != null ?
                new ObjectParameter("degree_title", degree_title) :
                new ObjectParameter("degree_title", typeof(string));


            var guildBranchNameParameter = guildBranchName != null ?
                new ObjectParameter("GuildBranchName", guildBranchName) :
                new ObjectParameter("GuildBranchName", typeof(string));


            var paymentTypeParameter = paymentType.HasValue ?
                new ObjectParameter("PaymentType", paymentType) :
                new ObjectParameter("PaymentType", typeof(int));


            // This method spells the name "costCenterId" with a lower-case first letter, while the
            // license methods use "CostCenterId". Each literal follows its own function mapping.
            var costCenterIdParameter = costCenterId.HasValue ?
                new ObjectParameter("costCenterId", costCenterId) :
                new ObjectParameter("costCenterId", typeof(int));


            // The int result is only ExecuteFunction's row count; the check's answer must be read
            // from done.Value after the call returns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spCheckMemberShipFeeExistsInExcell", seated_dateParameter, degree_titleParameter, guildBranchNameParameter, paymentTypeParameter, costCenterIdParameter, done);
        }
    }
}
