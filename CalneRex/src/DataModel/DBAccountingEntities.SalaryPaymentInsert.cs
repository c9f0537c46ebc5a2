/*
 * Exposes three database stored procedures as methods on the Entity Framework context, so callers
 * can run them with ordinary nullable arguments. Each method turns every argument into an
 * ObjectParameter. An argument with a value becomes a valued parameter, and a null argument
 * becomes a typed parameter with no value. The method then hands the whole set to the
 * ObjectContext reached through IObjectContextAdapter. The header insert and the detail update
 * return the integer from ExecuteFunction, and the load method returns a typed result sequence.
 * The insert also forwards a caller-created ObjectParameter, which the procedure can use to hand a
 * value back.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace CalneRex.DataModel
{
    using System;

    public partial class DBAccountingEntities : DbContext
    {
        /// <summary>
        /// Builds one ObjectParameter for each of the forty-eight nullable arguments and runs the
        /// insert procedure once, with the caller's salaryPaymentHedearId as the forty-ninth
        /// parameter. Nothing is validated or computed here. Amounts, percentages, counts and the
        /// year/month pair reach the database exactly as given, so any rule about ranges or
        /// consistency between them must be kept by the caller or the procedure. The caller creates
        /// salaryPaymentHedearId itself and reads its Value after this method returns.
        /// </summary>
        public virtual int spSalaryPaymentHedearInsert(Nullable<long> personID, Nullable<int> legalAgentHeaderId, Nullable<int> dayWorkInMonth, Nullable<int> personWorkHour, Nullable<int> personWorkMinute, Nullable<int> childCount, Nullable<int> vacationDay, Nullable<int> vacationHour, Nullable<int> vacationMinute, Nullable<int> vacationNoPayDay, Nullable<int> vacationNoPayHour, Nullable<int> vacationNoPayMinute, Nullable<decimal> vacationNoPayAmount, Nullable<int> absentIsAutomatic, Nullable<int> absentHour, Nullable<int> absentMinute, Nullable<decimal> absentAmount, Nullable<int> overWorkIsAutomatic, Nullable<int> overWorkHour, Nullable<int> overWorkMinute, Nullable<decimal> overWorkAmount, Nullable<int> overWorkHaxInsurence, Nullable<decimal> dailyBaseWage, Nullable<decimal> baseMonthWage, Nullable<decimal> monthWage, Nullable<decimal> amountIncludeTax, Nullable<decimal> amountIncludeInsurence, Nullable<decimal> extraAmount, Nullable<int> wageYear, Nullable<int> wageMonth, Nullable<int> obligationIsAutomatic, Nullable<int> obligationHour, Nullable<int> obligationMinute, Nullable<int> insurenceIsAutomatic, Nullable<int> insurencePercent, Nullable<decimal> insurenceAmount, Nullable<int> insurenceHasTax, Nullable<decimal> insurenceTaxExcempt, Nullable<int> taxIsAutomatic, Nullable<int> taxPercent, Nullable<decimal> taxAmount, Nullable<decimal> taxExcempt, Nullable<decimal> finalWageAmount, Nullable<int> identificationVoucherId, Nullable<int> paymentVoucherId, Nullable<System.DateTime> salaryPaymentDate, Nullable<decimal> insurenceThirtyPercent, Nullable<decimal> insurenceTwnetyThreePercent, ObjectParameter salaryPaymentHedearId)
        {
            // Example: personID = 42 gives ObjectParameter("PersonID", 42), whose type is taken
            // from the boxed value as long. personID = null gives ObjectParameter("PersonID",
            // typeof(long)) with no value, which is sent as a database NULL. The explicit type
            // keeps the parameter typed when there is no value to infer it from. Every block below
            // follows this pattern.
            var personIDParameter = personID.HasValue ?
                new ObjectParameter("PersonID", personID) :
                new ObjectParameter("PersonID", typeof(long));
    
            // The string in each ObjectParameter is the name that binds it to the function
            // import's parameter. Renaming the C# argument is harmless, but changing this string
            // breaks the binding.
            var legalAgentHeaderIdParameter = legalAgentHeaderId.HasValue ?
                new ObjectParameter("LegalAgentHeaderId", legalAgentHeaderId) :
                new ObjectParameter("LegalAgentHeaderId", typeof(int));
    
            // Days, hours and minutes travel as separate int parameters with no conversion or
            // carry between them here. For example, personWorkMinute = 90 is sent as 90, not as
            // one hour and thirty minutes.
            var dayWorkInMonthParameter = dayWorkInMonth.HasValue ?
                new ObjectParameter("DayWorkInMonth", dayWorkInMonth) :
                new ObjectParameter("DayWorkInMonth", typeof(int));
    
            var personWorkHourParameter = personWorkHour.HasValue ?
                new ObjectParameter("PersonWorkHour", personWorkHour) :
                new ObjectParameter("PersonWorkHour", typeof(int));
    
            var personWorkMinuteParameter = personWorkMinute.HasValue ?
                new ObjectParameter("PersonWorkMinute", personWorkMinute) :
                new ObjectParameter("PersonWorkMinute", typeof(int));
    
            // A childCount of 0 is a real value and is sent as 0, while null becomes NULL. "None"
            // and "not given" therefore reach the procedure as different inputs.
            var childCountParameter = childCount.HasValue ?
                new ObjectParameter("ChildCount", childCount) :
                new ObjectParameter("ChildCount", typeof(int));
    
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
    
            // Monetary arguments are decimal throughout, so amounts keep their exact decimal
            // digits on the way out. No binary floating-point rounding is introduced by this
            // method.
            var vacationNoPayAmountParameter = vacationNoPayAmount.HasValue ?
                new ObjectParameter("VacationNoPayAmount", vacationNoPayAmount) :
                new ObjectParameter("VacationNoPayAmount", typeof(decimal));
    
            // The IsAutomatic arguments are plain ints, not bools. Whatever number the caller
            // passes, including negatives, is forwarded unchecked.
            var absentIsAutomaticParameter = absentIsAutomatic.HasValue ?
                new ObjectParameter("AbsentIsAutomatic", absentIsAutomatic) :
                new ObjectParameter("AbsentIsAutomatic", typeof(int));
    
            var absentHourParameter = absentHour.HasValue ?
                new ObjectParameter("AbsentHour", absentHour) :
                new ObjectParameter("AbsentHour", typeof(int));
    
            var absentMinuteParameter = absentMinute.HasValue ?
                new ObjectParameter("AbsentMinute", absentMinute) :
                new ObjectParameter("AbsentMinute", typeof(int));
    
            var absentAmountParameter = absentAmount.HasValue ?
                new ObjectParameter("AbsentAmount", absentAmount) :
                new ObjectParameter("AbsentAmount", typeof(decimal));
    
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
    
            // OverWorkHaxInsurence is handled like the other int flags. Its string must stay
            // spelled exactly as here to keep matching the function import.
            var overWorkHaxInsurenceParameter = overWorkHaxInsurence.HasValue ?
                new ObjectParameter("OverWorkHaxInsurence", overWorkHaxInsurence) :
                new ObjectParameter("OverWorkHaxInsurence", typeof(int));
    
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
    
            // WageYear and WageMonth are independent ints. Nothing here checks that the month lies
            // between 1 and 12, or that the pair agrees with salaryPaymentDate.
            var wageYearParameter = wageYear.HasValue ?
                new ObjectParameter("WageYear", wageYear) :
                new ObjectParameter("WageYear", typeof(int));
    
            var wageMonthParameter = wageMonth.HasValue ?
                new ObjectParameter("WageMonth", wageMonth) :
                new ObjectParameter("WageMonth", typeof(int));
    
            var obligationIsAutomaticParameter = obligationIsAutomatic.HasValue ?
                new ObjectParameter("ObligationIsAutomatic", obligationIsAutomatic) :
                new ObjectParameter("ObligationIsAutomatic", typeof(int));
    
            var obligationHourParameter = obligationHour.HasValue ?
                new ObjectParameter("ObligationHour", obligationHour) :
                new ObjectParameter("ObligationHour", typeof(int));
    
            var obligationMinuteParameter = obligationMinute.HasValue ?
                new ObjectParameter("ObligationMinute", obligationMinute) :
                new ObjectParameter("ObligationMinute", typeof(int));
    
            // InsurencePercent and TaxPercent are ints, so a caller holding a fractional rate must
            // round it before the call. The matching Amount arguments are forwarded as given, not
            // computed from the percent.
            var insurenceIsAutomaticParameter = insurenceIsAutomatic.HasValue ?
                new ObjectParameter("InsurenceIsAutomatic", insurenceIsAutomatic) :
                new ObjectParameter("InsurenceIsAutomatic", typeof(int));
    
            var insurencePercentParameter = insurencePercent.HasValue ?
                new ObjectParameter("InsurencePercent", insurencePercent) :
                new ObjectParameter("InsurencePercent", typeof(int));
    
            var insurenceAmountParameter = insurenceAmount.HasValue ?
                new ObjectParameter("InsurenceAmount", insurenceAmount) :
                new ObjectParameter("InsurenceAmount", typeof(decimal));
    
            var insurenceHasTaxParameter = insurenceHasTax.HasValue ?
                new ObjectParameter("InsurenceHasTax", insurenceHasTax) :
                new ObjectParameter("InsurenceHasTax", typeof(int));
    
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
    
            var finalWageAmountParameter = finalWageAmount.HasValue ?
                new ObjectParameter("FinalWageAmount", finalWageAmount) :
                new ObjectParameter("FinalWageAmount", typeof(decimal));
    
            // IdentificationVoucherId and PaymentVoucherId are forwarded as plain ints. Whether
            // they must refer to existing vouchers is not checked here.
            var identificationVoucherIdParameter = identificationVoucherId.HasValue ?
                new ObjectParameter("IdentificationVoucherId", identificationVoucherId) :
                new ObjectParameter("IdentificationVoucherId", typeof(int));
    
            var paymentVoucherIdParameter = paymentVoucherId.HasValue ?
                new ObjectParameter("PaymentVoucherId", paymentVoucherId) :
                new ObjectParameter("PaymentVoucherId", typeof(int));
    
            // The DateTime is forwarded as is, including its time of day. Nothing in this method
            // truncates it to a date or converts its time zone.
            var salaryPaymentDateParameter = salaryPaymentDate.HasValue ?
                new ObjectParameter("SalaryPaymentDate", salaryPaymentDate) :
                new ObjectParameter("SalaryPaymentDate", typeof(System.DateTime));
    
            // InsurenceThirtyPercent and InsurenceTwnetyThreePercent arrive as already-computed
            // amounts. This method does not derive them from insurenceAmount, insurencePercent or
            // any other argument.
            var insurenceThirtyPercentParameter = insurenceThirtyPercent.HasValue ?
                new ObjectParameter("InsurenceThirtyPercent", insurenceThirtyPercent) :
                new ObjectParameter("InsurenceThirtyPercent", typeof(decimal));
    
            var insurenceTwnetyThreePercentParameter = insurenceTwnetyThreePercent.HasValue ?
                new ObjectParameter("InsurenceTwnetyThreePercent", insurenceTwnetyThreePercent) :
                new ObjectParameter("InsurenceTwnetyThreePercent", typeof(decimal));
    
            // Runs the procedure through the underlying ObjectContext, because DbContext itself
            // offers no ExecuteFunction. The argument list follows the method's own parameter
            // order. salaryPaymentHedearId is passed as the same object the caller holds, so any
            // value the procedure puts into it can be read from the caller's reference afterward.
            // The returned int is the affected-row count that ExecuteFunction reports for the
            // command.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spSalaryPaymentHedearInsert", personIDParameter, legalAgentHeaderIdParameter, dayWorkInMonthParameter, personWorkHourParameter, personWorkMinuteParameter, childCountParameter, vacationDayParameter, vacationHourParameter, vacationMinuteParameter, vacationNoPayDayParameter, vacationNoPayHourParameter, vacationNoPayMinuteParameter, vacationNoPayAmountParameter, absentIsAutomaticParameter, absentHourParameter, absentMinuteParameter, absentAmountParameter, overWorkIsAutomaticParameter, overWorkHourParameter, overWorkMinuteParameter, overWorkAmountParameter, overWorkHaxInsurenceParameter, dailyBaseWageParameter, baseMonthWageParameter, monthWageParameter, amountIncludeTaxParameter, amountIncludeInsurenceParameter, extraAmountParameter, wageYearParameter, wageMonthParameter, obligationIsAutomaticParameter, obligationHourParameter, obligationMinuteParameter, insurenceIsAutomaticParameter, insurencePercentParameter, insurenceAmountParameter, insurenceHasTaxParameter, insurenceTaxExcemptParameter, taxIsAutomaticParameter, taxPercentParameter, taxAmountParameter, taxExcemptParameter, finalWageAmountParameter, identificationVoucherIdParameter, paymentVoucherIdParameter, salaryPaymentDateParameter, insurenceThirtyPercentParameter, insurenceTwnetyThreePercentParameter, salaryPaymentHedearId);
        }
    
        /// <summary>
        /// Loads by id and returns the procedure's rows, materialized as
        /// SpLoadSalaryPaymentById_Result objects. An ObjectResult can be enumerated only once and
        /// reads through the context's connection. Callers that need to iterate twice, or after the
        /// context is disposed, should first copy it, for example with ToList. A null id is sent as
        /// NULL rather than rejected.
        /// </summary>
        public virtual ObjectResult<SpLoadSalaryPaymentById_Result> SpLoadSalaryPaymentById(Nullable<int> salaryPaymentHedearId)
        {
            // Example: salaryPaymentHedearId = 7 yields ObjectParameter("SalaryPaymentHedearId",
            // 7) of type int. A null id yields an int-typed parameter with no value.
            var salaryPaymentHedearIdParameter = salaryPaymentHedearId.HasValue ?
                new ObjectParameter("SalaryPaymentHedearId", salaryPaymentHedearId) :
                new ObjectParameter("SalaryPaymentHedearId", typeof(int));
    
            // The generic overload executes the procedure when this line runs and returns rows
            // typed as SpLoadSalaryPaymentById_Result. The rows themselves are read and
            // materialized only as the result is enumerated.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SpLoadSalaryPaymentById_Result>("SpLoadSalaryPaymentById", salaryPaymentHedearIdParameter);
        }
    
        /// <summary>
        /// Updates a detail row by forwarding five arguments to the procedure and returning the
        /// integer ExecuteFunction reports. This method does no arithmetic of its own. Any relation
        /// between the amounts, the detail ids and the HasRatio value is left to the procedure.
        /// </summary>
        public virtual int spSalaryPaymentDetailUpdate(Nullable<decimal> amount, Nullable<int> legalAgentDetailId, Nullable<int> salaryPaymentDetailId, Nullable<decimal> mainAmount, Nullable<int> hasRatio)
        {
            // Amount and MainAmount are forwarded independently, and neither is computed from the
            // other or from hasRatio. For example, amount = 50 and mainAmount = 200 reach the
            // procedure as exactly 50 and 200.
            var amountParameter = amount.HasValue ?
                new ObjectParameter("Amount", amount) :
                new ObjectParameter("Amount", typeof(decimal));
    
            var legalAgentDetailIdParameter = legalAgentDetailId.HasValue ?
                new ObjectParameter("LegalAgentDetailId", legalAgentDetailId) :
                new ObjectParameter("LegalAgentDetailId", typeof(int));
    
            // A null salaryPaymentDetailId is sent as NULL, not rejected. The method itself
            // therefore does not guarantee that any particular row is targeted.
            var salaryPaymentDetailIdParameter = salaryPaymentDetailId.HasValue ?
                new ObjectParameter("SalaryPaymentDetailId", salaryPaymentDetailId) :
                new ObjectParameter("SalaryPaymentDetailId", typeof(int));
    
            var mainAmountParameter = mainAmount.HasValue ?
                new ObjectParameter("MainAmount", mainAmount) :
                new ObjectParameter("MainAmount", typeof(decimal));
    
            // HasRatio is an int like the insert's flag arguments and is passed through without
            // any check on its range.
            var hasRatioParameter = hasRatio.HasValue ?
                new ObjectParameter("HasRatio", hasRatio) :
                new ObjectParameter("HasRatio", typeof(int));
    
            // Uses the same non-generic execution path as the insert, with parameters listed in
            // the method's own order. No output parameter is involved, so the returned integer is
            // the only result the caller receives.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spSalaryPaymentDetailUpdate", amountParameter, legalAgentDetailIdParameter, salaryPaymentDetailIdParameter, mainAmountParameter, hasRatioParameter);
        }
    }
}
