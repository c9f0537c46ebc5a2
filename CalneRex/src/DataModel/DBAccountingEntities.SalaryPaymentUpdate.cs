/*
 * Exposes database routines, mapped as function imports, as typed methods on the accounting
 * context. Each method converts every argument into an ObjectParameter and passes them to the
 * context's ObjectContext.ExecuteFunction under the routine's name, in the same order as its own
 * signature. A null argument becomes a parameter that carries only a type and no value, so the
 * routine still receives every parameter. Routines that return rows give back an ObjectResult of a
 * result type, and the others return the int from ExecuteFunction. The methods share no state
 * besides the context and its connection, and they need no call order among themselves.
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
        /// Passes every salary header value to spSalaryPaymentHedearUpdate in one call and returns
        /// the int from ExecuteFunction. This method does no range or consistency check of its own.
        /// Hours, minutes, percents, amounts and flags reach the routine exactly as given. Any rule
        /// tying them together, such as whether a stored amount matches its hours, is outside this
        /// method.
        /// </summary>
        public virtual int spSalaryPaymentHedearUpdate(Nullable<long> personID, Nullable<int> legalAgentHeaderId, Nullable<int> dayWorkInMonth, Nullable<int> personWorkHour, Nullable<int> personWorkMinute, Nullable<int> childCount, Nullable<int> vacationDay, Nullable<int> vacationHour, Nullable<int> vacationMinute, Nullable<int> vacationNoPayDay, Nullable<int> vacationNoPayHour, Nullable<int> vacationNoPayMinute, Nullable<decimal> vacationNoPayAmount, Nullable<int> absentIsAutomatic, Nullable<int> absentHour, Nullable<int> absentMinute, Nullable<decimal> absentAmount, Nullable<int> overWorkIsAutomatic, Nullable<int> overWorkHour, Nullable<int> overWorkMinute, Nullable<decimal> overWorkAmount, Nullable<int> overWorkHaxInsurence, Nullable<decimal> dailyBaseWage, Nullable<decimal> baseMonthWage, Nullable<decimal> monthWage, Nullable<decimal> amountIncludeTax, Nullable<decimal> amountIncludeInsurence, Nullable<decimal> extraAmount, Nullable<int> wageYear, Nullable<int> wageMonth, Nullable<int> obligationIsAutomatic, Nullable<int> obligationHour, Nullable<int> obligationMinute, Nullable<int> insurenceIsAutomatic, Nullable<int> insurencePercent, Nullable<decimal> insurenceAmount, Nullable<int> insurenceHasTax, Nullable<decimal> insurenceTaxExcempt, Nullable<int> taxIsAutomatic, Nullable<int> taxPercent, Nullable<decimal> taxAmount, Nullable<decimal> taxExcempt, Nullable<decimal> finalWageAmount, Nullable<int> identificationVoucherId, Nullable<int> paymentVoucherId, Nullable<global::System.DateTime> salaryPaymentDate, Nullable<decimal> insurenceThirtyPercent, Nullable<decimal> insurenceTwnetyThreePercent, Nullable<int> salaryPaymentHedearId)
        {
            // Example: personID = 42 gives a PersonID parameter holding 42. personID = null gives
            // a PersonID parameter typed as long with no value. The quoted names must match the
            // function import's parameter names. The C# variable names can change freely.
            var personIDParameter = personID.HasValue ?
                new ObjectParameter("PersonID", personID) :
                new ObjectParameter("PersonID", typeof(long));
    
            // Same pattern as PersonID, but the value type is int, so null becomes an int-typed
            // parameter with no value.
            var legalAgentHeaderIdParameter = legalAgentHeaderId.HasValue ?
                new ObjectParameter("LegalAgentHeaderId", legalAgentHeaderId) :
                new ObjectParameter("LegalAgentHeaderId", typeof(int));
    
            // Days worked in the month go through unchanged. The method does not check the value
            // against the number of days in the month.
            var dayWorkInMonthParameter = dayWorkInMonth.HasValue ?
                new ObjectParameter("DayWorkInMonth", dayWorkInMonth) :
                new ObjectParameter("DayWorkInMonth", typeof(int));
    
            // Work time travels as two separate ints, hours and minutes. Nothing here folds
            // minutes into hours.
            var personWorkHourParameter = personWorkHour.HasValue ?
                new ObjectParameter("PersonWorkHour", personWorkHour) :
                new ObjectParameter("PersonWorkHour", typeof(int));
    
            var personWorkMinuteParameter = personWorkMinute.HasValue ?
                new ObjectParameter("PersonWorkMinute", personWorkMinute) :
                new ObjectParameter("PersonWorkMinute", typeof(int));
    
            // A child count of 0 and a null child count stay distinct. Zero is sent as a value,
            // and null is sent as a typed empty parameter.
            var childCountParameter = childCount.HasValue ?
                new ObjectParameter("ChildCount", childCount) :
                new ObjectParameter("ChildCount", typeof(int));
    
            // The three vacation fields are day, hour and minute. The unpaid-vacation group below
            // has the same three fields plus an amount.
            var vacationDayParameter = vacationDay.HasValue ?
                new ObjectParameter("VacationDay", vacationDay) :
                new ObjectParameter("VacationDay", typeof(int));
    
            var vacationHourParameter = vacationHour.HasValue ?
                new ObjectParameter("VacationHour", vacationHour) :
                new ObjectParameter("VacationHour", typeof(int));
    
            var vacationMinuteParameter = vacationMinute.HasValue ?
                new ObjectParameter("VacationMinute", vacationMinute) :
                new ObjectParameter("VacationMinute", typeof(int));
    
            var vacationNoPayDayParameter = vacationNoPayDay.HasValue ?
                new ObjectParameter("VacationNoPayDay", vacationNoPayDay) :
                new ObjectParameter("VacationNoPayDay", typeof(int));
    
            var vacationNoPayHourParameter = vacationNoPayHour.HasValue ?
                new ObjectParameter("VacationNoPayHour", vacationNoPayHour) :
                new ObjectParameter("VacationNoPayHour", typeof(int));
    
            var vacationNoPayMinuteParameter = vacationNoPayMinute.HasValue ?
                new ObjectParameter("VacationNoPayMinute", vacationNoPayMinute) :
                new ObjectParameter("VacationNoPayMinute", typeof(int));
    
            // Amounts use decimal as their parameter type, so money values keep their scale
            // instead of passing through a floating type.
            var vacationNoPayAmountParameter = vacationNoPayAmount.HasValue ?
                new ObjectParameter("VacationNoPayAmount", vacationNoPayAmount) :
                new ObjectParameter("VacationNoPayAmount", typeof(decimal));
    
            // Flags such as AbsentIsAutomatic are ints, not bools, so callers pass numbers. The
            // meaning of each number is decided by the routine.
            var absentIsAutomaticParameter = absentIsAutomatic.HasValue ?
                new ObjectParameter("AbsentIsAutomatic", absentIsAutomatic) :
                new ObjectParameter("AbsentIsAutomatic", typeof(int));
    
            var absentHourParameter = absentHour.HasValue ?
                new ObjectParameter("AbsentHour", absentHour) :
                new ObjectParameter("AbsentHour", typeof(int));
    
            var absentMinuteParameter = absentMinute.HasValue ?
                new ObjectParameter("AbsentMinute", absentMinute) :
                new ObjectParameter("AbsentMinute", typeof(int));
    
            // AbsentAmount is sent alongside AbsentHour and AbsentMinute. This method does not
            // derive one from the others.
            var absentAmountParameter = absentAmount.HasValue ?
                new ObjectParameter("AbsentAmount", absentAmount) :
                new ObjectParameter("AbsentAmount", typeof(decimal));
    
            // The overtime group has the same shape as the absence group: an automatic flag,
            // hours, minutes and an amount.
            var overWorkIsAutomaticParameter = overWorkIsAutomatic.HasValue ?
                new ObjectParameter("OverWorkIsAutomatic", overWorkIsAutomatic) :
                new ObjectParameter("OverWorkIsAutomatic", typeof(int));
    
            var overWorkHourParameter = overWorkHour.HasValue ?
                new ObjectParameter("OverWorkHour", overWorkHour) :
                new ObjectParameter("OverWorkHour", typeof(int));
    
            var overWorkMinuteParameter = overWorkMinute.HasValue ?
                new ObjectParameter("OverWorkMinute", overWorkMinute) :
                new ObjectParameter("OverWorkMinute", typeof(int));
    
            var overWorkAmountParameter = overWorkAmount.HasValue ?
                new ObjectParameter("OverWorkAmount", overWorkAmount) :
                new ObjectParameter("OverWorkAmount", typeof(decimal));
    
            // This int is a flag and is typed like the other flags. The quoted name is kept
            // exactly as written so that it still matches the function import.
            var overWorkHaxInsurenceParameter = overWorkHaxInsurence.HasValue ?
                new ObjectParameter("OverWorkHaxInsurence", overWorkHaxInsurence) :
                new ObjectParameter("OverWorkHaxInsurence", typeof(int));
    
            // The wage figures go through as separate decimals. None is computed from another
            // here.
            var dailyBaseWageParameter = dailyBaseWage.HasValue ?
                new ObjectParameter("DailyBaseWage", dailyBaseWage) :
                new ObjectParameter("DailyBaseWage", typeof(decimal));
    
            var baseMonthWageParameter = baseMonthWage.HasValue ?
                new ObjectParameter("BaseMonthWage", baseMonthWage) :
                new ObjectParameter("BaseMonthWage", typeof(decimal));
    
            var monthWageParameter = monthWage.HasValue ?
                new ObjectParameter("MonthWage", monthWage) :
                new ObjectParameter("MonthWage", typeof(decimal));
    
            var amountIncludeTaxParameter = amountIncludeTax.HasValue ?
                new ObjectParameter("AmountIncludeTax", amountIncludeTax) :
                new ObjectParameter("AmountIncludeTax", typeof(decimal));
    
            var amountIncludeInsurenceParameter = amountIncludeInsurence.HasValue ?
                new ObjectParameter("AmountIncludeInsurence", amountIncludeInsurence) :
                new ObjectParameter("AmountIncludeInsurence", typeof(decimal));
    
            var extraAmountParameter = extraAmount.HasValue ?
                new ObjectParameter("ExtraAmount", extraAmount) :
                new ObjectParameter("ExtraAmount", typeof(decimal));
    
            // WageYear and WageMonth are separate ints. No check keeps the month inside a calendar
            // range before the call.
            var wageYearParameter = wageYear.HasValue ?
                new ObjectParameter("WageYear", wageYear) :
                new ObjectParameter("WageYear", typeof(int));
    
            var wageMonthParameter = wageMonth.HasValue ?
                new ObjectParameter("WageMonth", wageMonth) :
                new ObjectParameter("WageMonth", typeof(int));
    
            // The obligation group has a flag with hours and minutes but no amount.
            var obligationIsAutomaticParameter = obligationIsAutomatic.HasValue ?
                new ObjectParameter("ObligationIsAutomatic", obligationIsAutomatic) :
                new ObjectParameter("ObligationIsAutomatic", typeof(int));
    
            var obligationHourParameter = obligationHour.HasValue ?
                new ObjectParameter("ObligationHour", obligationHour) :
                new ObjectParameter("ObligationHour", typeof(int));
    
            var obligationMinuteParameter = obligationMinute.HasValue ?
                new ObjectParameter("ObligationMinute", obligationMinute) :
                new ObjectParameter("ObligationMinute", typeof(int));
    
            var insurenceIsAutomaticParameter = insurenceIsAutomatic.HasValue ?
                new ObjectParameter("InsurenceIsAutomatic", insurenceIsAutomatic) :
                new ObjectParameter("InsurenceIsAutomatic", typeof(int));
    
            // InsurencePercent and TaxPercent are ints, so a fractional percent cannot be passed
            // through these parameters.
            var insurencePercentParameter = insurencePercent.HasValue ?
                new ObjectParameter("InsurencePercent", insurencePercent) :
                new ObjectParameter("InsurencePercent", typeof(int));
    
            var insurenceAmountParameter = insurenceAmount.HasValue ?
                new ObjectParameter("InsurenceAmount", insurenceAmount) :
                new ObjectParameter("InsurenceAmount", typeof(decimal));
    
            var insurenceHasTaxParameter = insurenceHasTax.HasValue ?
                new ObjectParameter("InsurenceHasTax", insurenceHasTax) :
                new ObjectParameter("InsurenceHasTax", typeof(int));
    
            // The insurance group carries both an amount and a tax-exempt amount. InsurenceHasTax
            // is a separate int flag.
            var insurenceTaxExcemptParameter = insurenceTaxExcempt.HasValue ?
                new ObjectParameter("InsurenceTaxExcempt", insurenceTaxExcempt) :
                new ObjectParameter("InsurenceTaxExcempt", typeof(decimal));
    
            var taxIsAutomaticParameter = taxIsAutomatic.HasValue ?
                new ObjectParameter("TaxIsAutomatic", taxIsAutomatic) :
                new ObjectParameter("TaxIsAutomatic", typeof(int));
    
            var taxPercentParameter = taxPercent.HasValue ?
                new ObjectParameter("TaxPercent", taxPercent) :
                new ObjectParameter("TaxPercent", typeof(int));
    
            var taxAmountParameter = taxAmount.HasValue ?
                new ObjectParameter("TaxAmount", taxAmount) :
                new ObjectParameter("TaxAmount", typeof(decimal));
    
            var taxExcemptParameter = taxExcempt.HasValue ?
                new ObjectParameter("TaxExcempt", taxExcempt) :
                new ObjectParameter("TaxExcempt", typeof(decimal));
    
            // FinalWageAmount is supplied by the caller rather than computed in this method.
            var finalWageAmountParameter = finalWageAmount.HasValue ?
                new ObjectParameter("FinalWageAmount", finalWageAmount) :
                new ObjectParameter("FinalWageAmount", typeof(decimal));
    
            // Both voucher ids are nullable ints. Null sends a typed empty parameter instead of
            // leaving the parameter out.
            var identificationVoucherIdParameter = identificationVoucherId.HasValue ?
                new ObjectParameter("IdentificationVoucherId", identificationVoucherId) :
                new ObjectParameter("IdentificationVoucherId", typeof(int));
    
            var paymentVoucherIdParameter = paymentVoucherId.HasValue ?
                new ObjectParameter("PaymentVoucherId", paymentVoucherId) :
                new ObjectParameter("PaymentVoucherId", typeof(int));
    
            // global::System.DateTime names the framework type from the root namespace, so a type
            // or namespace named System elsewhere in scope cannot be picked up instead.
            var salaryPaymentDateParameter = salaryPaymentDate.HasValue ?
                new ObjectParameter("SalaryPaymentDate", salaryPaymentDate) :
                new ObjectParameter("SalaryPaymentDate", typeof(global::System.DateTime));
    
            var insurenceThirtyPercentParameter = insurenceThirtyPercent.HasValue ?
                new ObjectParameter("InsurenceThirtyPercent", insurenceThirtyPercent) :
                new ObjectParameter("InsurenceThirtyPercent", typeof(decimal));
    
            // The quoted name is kept as written because it must match the function import's
            // parameter name.
            var insurenceTwnetyThreePercentParameter = insurenceTwnetyThreePercent.HasValue ?
                new ObjectParameter("InsurenceTwnetyThreePercent", insurenceTwnetyThreePercent) :
                new ObjectParameter("InsurenceTwnetyThreePercent", typeof(decimal));
    
            // The header id goes last, matching its position in both the signature and the
            // ExecuteFunction argument list.
            var salaryPaymentHedearIdParameter = salaryPaymentHedearId.HasValue ?
                new ObjectParameter("SalaryPaymentHedearId", salaryPaymentHedearId) :
                new ObjectParameter("SalaryPaymentHedearId", typeof(int));
    
            // The cast is needed because DbContext implements IObjectContextAdapter explicitly,
            // and that interface is the way to reach ObjectContext. The non-generic
            // ExecuteFunction runs the routine without materialising rows and returns the int that
            // the command reports.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spSalaryPaymentHedearUpdate", personIDParameter, legalAgentHeaderIdParameter, dayWorkInMonthParameter, personWorkHourParameter, personWorkMinuteParameter, childCountParameter, vacationDayParameter, vacationHourParameter, vacationMinuteParameter, vacationNoPayDayParameter, vacationNoPayHourParameter, vacationNoPayMinuteParameter, vacationNoPayAmountParameter, absentIsAutomaticParameter, absentHourParameter, absentMinuteParameter, absentAmountParameter, overWorkIsAutomaticParameter, overWorkHourParameter, overWorkMinuteParameter, overWorkAmountParameter, overWorkHaxInsurenceParameter, dailyBaseWageParameter, baseMonthWageParameter, monthWageParameter, amountIncludeTaxParameter, amountIncludeInsurenceParameter, extraAmountParameter, wageYearParameter, wageMonthParameter, obligationIsAutomaticParameter, obligationHourParameter, obligationMinuteParameter, insurenceIsAutomaticParameter, insurencePercentParameter, insurenceAmountParameter, insurenceHasTaxParameter, insurenceTaxExcemptParameter, taxIsAutomaticParameter, taxPercentParameter, taxAmountParameter, taxExcemptParameter, finalWageAmountParameter, identificationVoucherIdParameter, paymentVoucherIdParameter, salaryPaymentDateParameter, insurenceThirtyPercentParameter, insurenceTwnetyThreePercentParameter, salaryPaymentHedearIdParameter);
        }
    
        /// <summary>
        /// Returns the rows of SpLoadSalaryPaymentList as SpLoadSalaryPaymentList_Result objects.
        /// All four filters may be null. The routine, not this method, decides what a null filter
        /// means.
        /// </summary>
        public virtual ObjectResult<SpLoadSalaryPaymentList_Result> SpLoadSalaryPaymentList(string personName, Nullable<global::System.DateTime> fromDate, Nullable<global::System.DateTime> toDate, Nullable<int> wageMonth)
        {
            // Strings are tested with != null because string has no HasValue. A null name becomes
            // a string-typed parameter with no value.
            var personNameParameter = personName != null ?
                new ObjectParameter("personName", personName) :
                new ObjectParameter("personName", typeof(string));
    
            // The lowercase names personName, fromDate and toDate sit next to the capitalised
            // WageMonth. Each follows the function import's own spelling and must keep it.
            var fromDateParameter = fromDate.HasValue ?
                new ObjectParameter("fromDate", fromDate) :
                new ObjectParameter("fromDate", typeof(global::System.DateTime));
    
            // This method does not check that fromDate comes before toDate, so reversed dates
            // reach the routine as given.
            var toDateParameter = toDate.HasValue ?
                new ObjectParameter("toDate", toDate) :
                new ObjectParameter("toDate", typeof(global::System.DateTime));
    
            var wageMonthParameter = wageMonth.HasValue ?
                new ObjectParameter("WageMonth", wageMonth) :
                new ObjectParameter("WageMonth", typeof(int));
    
            // The generic ExecuteFunction maps each row to SpLoadSalaryPaymentList_Result. The
            // ObjectResult reads rows as it is enumerated and can be enumerated only once. Copy it
            // to a list, while the context is still open, if the rows are needed again.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SpLoadSalaryPaymentList_Result>("SpLoadSalaryPaymentList", personNameParameter, fromDateParameter, toDateParameter, wageMonthParameter);
        }
    
        /// <summary>
        /// Calls spIdentityVoucherInsertInSalaryPayment with nine values built here plus the
        /// caller's own done parameter. The caller creates done with the right name and type, and
        /// reads its Value after the call returns.
        /// </summary>
        public virtual int spIdentityVoucherInsertInSalaryPayment(Nullable<int> guildID, string salaryPaymentHedearIds, string monthDesc, Nullable<int> userID, Nullable<int> inputVoucherType, Nullable<int> inputVoucherID, Nullable<global::System.DateTime> voucherDate, Nullable<int> haslisenceDate, Nullable<int> voucherIsAggregation, ObjectParameter done)
        {
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            // Several header ids travel together as one string value. This method does not parse
            // the string or check its format.
            var salaryPaymentHedearIdsParameter = salaryPaymentHedearIds != null ?
                new ObjectParameter("SalaryPaymentHedearIds", salaryPaymentHedearIds) :
                new ObjectParameter("SalaryPaymentHedearIds", typeof(string));
    
            // monthDesc is passed as text, and null becomes a string-typed empty parameter.
            var monthDescParameter = monthDesc != null ?
                new ObjectParameter("monthDesc", monthDesc) :
                new ObjectParameter("monthDesc", typeof(string));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(int));
    
            // InputVoucherType and InputVoucherID are sent as two independent nullable ints.
            // Nothing here requires both to be set, or both to be null, together.
            var inputVoucherTypeParameter = inputVoucherType.HasValue ?
                new ObjectParameter("InputVoucherType", inputVoucherType) :
                new ObjectParameter("InputVoucherType", typeof(int));
    
            var inputVoucherIDParameter = inputVoucherID.HasValue ?
                new ObjectParameter("InputVoucherID", inputVoucherID) :
                new ObjectParameter("InputVoucherID", typeof(int));
    
            var voucherDateParameter = voucherDate.HasValue ?
                new ObjectParameter("VoucherDate", voucherDate) :
                new ObjectParameter("VoucherDate", typeof(global::System.DateTime));
    
            // HaslisenceDate is an int flag, not a date, even though VoucherDate is sent beside
            // it.
            var haslisenceDateParameter = haslisenceDate.HasValue ?
                new ObjectParameter("HaslisenceDate", haslisenceDate) :
                new ObjectParameter("HaslisenceDate", typeof(int));
    
            // VoucherIsAggregation is also an int flag. Its meaning is decided by the routine.
            var voucherIsAggregationParameter = voucherIsAggregation.HasValue ?
                new ObjectParameter("VoucherIsAggregation", voucherIsAggregation) :
                new ObjectParameter("VoucherIsAggregation", typeof(int));
    
            // done is passed through as it is, without being wrapped. A null done or a wrongly
            // named done surfaces in ExecuteFunction, not here.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spIdentityVoucherInsertInSalaryPayment", guildIDParameter, salaryPaymentHedearIdsParameter, monthDescParameter, userIDParameter, inputVoucherTypeParameter, inputVoucherIDParameter, voucherDateParameter, haslisenceDateParameter, voucherIsAggregationParameter, done);
        }
    
        /// <summary>
        /// Loads the rows of SpLoadSalaryDetailInPrint for one id. A null id still sends a typed
        /// empty parameter.
        /// </summary>
        public virtual ObjectResult<SpLoadSalaryDetailInPrint_Result> SpLoadSalaryDetailInPrint(Nullable<int> id)
        {
            var idParameter = id.HasValue ?
                new ObjectParameter("id", id) :
                new ObjectParameter("id", typeof(int));
    
            // Like the other ObjectResult methods, the rows are read as the result is enumerated,
            // and only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SpLoadSalaryDetailInPrint_Result>("SpLoadSalaryDetailInPrint", idParameter);
        }
    
        /// <summary>
        /// Runs DeleteAccounttingRealIdsInNewDb with one database name and returns the int from
        /// ExecuteFunction.
        /// </summary>
        public virtual int DeleteAccounttingRealIdsInNewDb(string newDbName)
        {
            // The database name is sent as a parameter value, not spliced into command text by
            // this method.
            var newDbNameParameter = newDbName != null ?
                new ObjectParameter("NewDbName", newDbName) :
                new ObjectParameter("NewDbName", typeof(string));
    
            // No result rows are read. Callers get only the int that the command reports.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("DeleteAccounttingRealIdsInNewDb", newDbNameParameter);
        }
    
        /// <summary>
        /// Runs spUpdateFinancialSpecialRowInDbs with a database name and an int flag, and returns
        /// the int from ExecuteFunction.
        /// </summary>
        public virtual int spUpdateFinancialSpecialRowInDbs(string oldDb, Nullable<int> isClosed)
        {
            // A null oldDb becomes a string-typed parameter with no value rather than an empty
            // string.
            var oldDbParameter = oldDb != null ?
                new ObjectParameter("OldDb", oldDb) :
                new ObjectParameter("OldDb", typeof(string));
    
            // isClosed is an int flag. Zero and null reach the routine as different inputs.
            var isClosedParameter = isClosed.HasValue ?
                new ObjectParameter("isClosed", isClosed) :
                new ObjectParameter("isClosed", typeof(int));
    
            // Both parameters follow the same null handling as the other methods. The routine
            // alone decides what each combination does.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spUpdateFinancialSpecialRowInDbs", oldDbParameter, isClosedParameter);
        }
    
        /// <summary>
        /// Reads the voucher items that spVoucherGetFormattedVoucherItemsByAggregation returns for
        /// a voucher and a guild.
        /// </summary>
        public virtual ObjectResult<spVoucherGetFormattedVoucherItemsByAggregation_Result> spVoucherGetFormattedVoucherItemsByAggregation(Nullable<int> voucherID, Nullable<int> guildID)
        {
            // VoucherID and GuildID are independent nullable ints. Either one may be sent with no
            // value.
            var voucherIDParameter = voucherID.HasValue ?
                new ObjectParameter("VoucherID", voucherID) :
                new ObjectParameter("VoucherID", typeof(int));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            // The rows map to spVoucherGetFormattedVoucherItemsByAggregation_Result and, like the
            // other ObjectResult returns, can be enumerated only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spVoucherGetFormattedVoucherItemsByAggregation_Result>("spVoucherGetFormattedVoucherItemsByAggregation", voucherIDParameter, guildIDParameter);
        }
    
        /// <summary>
        /// Inserts one detail row through SpInsertSalaryLegalAgentDetail and returns the int from
        /// ExecuteFunction. salaryLegalAgentDetailId is a caller-built ObjectParameter. Its Value
        /// holds whatever the routine writes back, and it is readable once the call returns.
        /// </summary>
        public virtual int SpInsertSalaryLegalAgentDetail(Nullable<int> salaryPaymentHedearId, Nullable<int> legalAgentLkpId, Nullable<decimal> amount, Nullable<int> amountType, Nullable<int> hasInsurence, Nullable<int> hasTax, Nullable<int> effectiveBaseWage, string description, Nullable<int> isLoan, ObjectParameter salaryLegalAgentDetailId)
        {
            // The header id is passed as a plain value. This method does not check that the header
            // exists.
            var salaryPaymentHedearIdParameter = salaryPaymentHedearId.HasValue ?
                new ObjectParameter("SalaryPaymentHedearId", salaryPaymentHedearId) :
                new ObjectParameter("SalaryPaymentHedearId", typeof(int));
    
            var legalAgentLkpIdParameter = legalAgentLkpId.HasValue ?
                new ObjectParameter("LegalAgentLkpId", legalAgentLkpId) :
                new ObjectParameter("LegalAgentLkpId", typeof(int));
    
            // Amount is a decimal, and AmountType is a separate int. How the type changes the use
            // of the amount is decided by the routine.
            var amountParameter = amount.HasValue ?
                new ObjectParameter("Amount", amount) :
                new ObjectParameter("Amount", typeof(decimal));
    
            var amountTypeParameter = amountType.HasValue ?
                new ObjectParameter("AmountType", amountType) :
                new ObjectParameter("AmountType", typeof(int));
    
            // HasInsurence, HasTax, EffectiveBaseWage and IsLoan are all int flags. Null and 0
            // reach the routine as different inputs.
            var hasInsurenceParameter = hasInsurence.HasValue ?
                new ObjectParameter("HasInsurence", hasInsurence) :
                new ObjectParameter("HasInsurence", typeof(int));
    
            var hasTaxParameter = hasTax.HasValue ?
                new ObjectParameter("HasTax", hasTax) :
                new ObjectParameter("HasTax", typeof(int));
    
            var effectiveBaseWageParameter = effectiveBaseWage.HasValue ?
                new ObjectParameter("EffectiveBaseWage", effectiveBaseWage) :
                new ObjectParameter("EffectiveBaseWage", typeof(int));
    
            // Description uses the string null test. A null description becomes a string-typed
            // empty parameter.
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));
    
            var isLoanParameter = isLoan.HasValue ?
                new ObjectParameter("IsLoan", isLoan) :
                new ObjectParameter("IsLoan", typeof(int));
    
            // The caller's output parameter goes last and unchanged, matching its position in the
            // signature.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SpInsertSalaryLegalAgentDetail", salaryPaymentHedearIdParameter, legalAgentLkpIdParameter, amountParameter, amountTypeParameter, hasInsurenceParameter, hasTaxParameter, effectiveBaseWageParameter, descriptionParameter, isLoanParameter, salaryLegalAgentDetailId);
        }
    }
}
