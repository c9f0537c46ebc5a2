/*
 * Exposes stored-procedure-backed function imports on the Entity Framework context as typed C#
 * methods, covering legal agent headers, details and employee links plus salary payment detail
 * inserts. Each method turns its nullable arguments into ObjectParameter instances, then reaches
 * the underlying ObjectContext through IObjectContextAdapter and calls ExecuteFunction with a
 * fixed function import name. Load methods return an ObjectResult of a generated result type,
 * while update and insert methods return ExecuteFunction's integer result. Two methods also take a
 * caller-built ObjectParameter that the store fills as an output value, so callers read it only
 * after the call returns.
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
        /// Loads legal agent employee rows for one id and returns them as a lazily read
        /// ObjectResult, which can be enumerated only once and reads from the open context, so
        /// callers that need the rows later should materialise them, for example with ToList,
        /// before the context is disposed.
        /// </summary>
        public virtual ObjectResult<SpLoadLegalAgentEmployee_Result> SpLoadLegalAgentEmployee(Nullable<int> legalAgentEmployeeId)
        {
            // A null id is not skipped: the typed constructor creates an int parameter with no
            // value, which reaches the procedure as a null. For example, 5 binds
            // LegalAgentEmployeeId to 5, while null binds an int-typed LegalAgentEmployeeId with
            // no value.
            var legalAgentEmployeeIdParameter = legalAgentEmployeeId.HasValue ?
                new ObjectParameter("LegalAgentEmployeeId", legalAgentEmployeeId) :
                new ObjectParameter("LegalAgentEmployeeId", typeof(int));
    
            // The string must match the function import name in the model, and the generic
            // argument must match its declared result type, or the call fails at run time rather
            // than at compile time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SpLoadLegalAgentEmployee_Result>("SpLoadLegalAgentEmployee", legalAgentEmployeeIdParameter);
        }
    
        /// <summary>
        /// Same pattern as the employee loader, but keyed by a header id and projecting into
        /// SpLoadLegalAgentHeader_Result; the one-pass ObjectResult rule applies here too.
        /// </summary>
        public virtual ObjectResult<SpLoadLegalAgentHeader_Result> SpLoadLegalAgentHeader(Nullable<int> legalAgentHeaderId)
        {
            var legalAgentHeaderIdParameter = legalAgentHeaderId.HasValue ?
                new ObjectParameter("LegalAgentHeaderId", legalAgentHeaderId) :
                new ObjectParameter("LegalAgentHeaderId", typeof(int));
    
            // The cast to IObjectContextAdapter is how a DbContext exposes the older ObjectContext
            // API that function imports need; it is repeated in each method instead of being
            // cached.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SpLoadLegalAgentHeader_Result>("SpLoadLegalAgentHeader", legalAgentHeaderIdParameter);
        }
    
        /// <summary>
        /// Sends one legal agent detail row to the store, identified by legalAgentDetailId and tied
        /// to its header by legalAgentHeaderId. The flag-like arguments such as hasInsurence and
        /// hasTax are passed as ints, not bools, so whatever values the procedure expects must be
        /// supplied by the caller unchanged.
        /// </summary>
        public virtual int SpUpdateLegalAgentDetail(Nullable<int> legalAgentHeaderId, Nullable<int> legalAgentLkpId, Nullable<decimal> amount, Nullable<int> amountType, Nullable<int> hasInsurence, Nullable<int> hasTax, Nullable<int> effectiveBaseWage, string description, Nullable<int> legalAgentDetailId)
        {
            var legalAgentHeaderIdParameter = legalAgentHeaderId.HasValue ?
                new ObjectParameter("LegalAgentHeaderId", legalAgentHeaderId) :
                new ObjectParameter("LegalAgentHeaderId", typeof(int));
    
            var legalAgentLkpIdParameter = legalAgentLkpId.HasValue ?
                new ObjectParameter("LegalAgentLkpId", legalAgentLkpId) :
                new ObjectParameter("LegalAgentLkpId", typeof(int));
    
            // Amount is the only decimal input here; its null branch declares typeof(decimal) so
            // the null keeps the right store type instead of defaulting to int.
            var amountParameter = amount.HasValue ?
                new ObjectParameter("Amount", amount) :
                new ObjectParameter("Amount", typeof(decimal));
    
            var amountTypeParameter = amountType.HasValue ?
                new ObjectParameter("AmountType", amountType) :
                new ObjectParameter("AmountType", typeof(int));
    
            var hasInsurenceParameter = hasInsurence.HasValue ?
                new ObjectParameter("HasInsurence", hasInsurence) :
                new ObjectParameter("HasInsurence", typeof(int));
    
            var hasTaxParameter = hasTax.HasValue ?
                new ObjectParameter("HasTax", hasTax) :
                new ObjectParameter("HasTax", typeof(int));
    
            var effectiveBaseWageParameter = effectiveBaseWage.HasValue ?
                new ObjectParameter("EffectiveBaseWage", effectiveBaseWage) :
                new ObjectParameter("EffectiveBaseWage", typeof(int));
    
            // Strings have no HasValue, so null is checked directly; an empty string is not null
            // and is sent as a real value, not as a database null.
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));
    
            var legalAgentDetailIdParameter = legalAgentDetailId.HasValue ?
                new ObjectParameter("LegalAgentDetailId", legalAgentDetailId) :
                new ObjectParameter("LegalAgentDetailId", typeof(int));
    
            // Returns ExecuteFunction's integer result for a non-query call, commonly the affected
            // row count; this method has no output parameter, so nothing else comes back to the
            // caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SpUpdateLegalAgentDetail", legalAgentHeaderIdParameter, legalAgentLkpIdParameter, amountParameter, amountTypeParameter, hasInsurenceParameter, hasTaxParameter, effectiveBaseWageParameter, descriptionParameter, legalAgentDetailIdParameter);
        }
    
        /// <summary>
        /// Sends a full legal agent header with its wage, overtime, absence, unpaid vacation,
        /// insurance, tax and working-hour settings in one call. Every argument except id may be
        /// null and is then sent as a typed null. The id argument is not wrapped: the caller builds
        /// the ObjectParameter, named to match the function import's output parameter, and reads
        /// its Value after this method returns.
        /// </summary>
        public virtual int SpUpdateLegalAgentHeader(Nullable<int> legalAgentHeaderId, string legalAgentName, Nullable<int> calcWageLkpType, Nullable<decimal> baseDailyWage, Nullable<int> workDayInWeek, Nullable<decimal> dailyWage, Nullable<decimal> overTimeWork, Nullable<int> overTimeWorkType, Nullable<int> overTimeHasInsurence, Nullable<decimal> absenceTimeWok, Nullable<int> absenceTimeWokType, Nullable<decimal> vacationWithoutPay, Nullable<int> vacationWithoutPayType, Nullable<decimal> insurencePercentage, Nullable<int> insurenceHasTax, Nullable<decimal> taxPercentage, Nullable<decimal> taxExempt, Nullable<int> montHourWork, Nullable<decimal> dayHourWork, Nullable<decimal> baseHourWage, Nullable<int> isBaseHourWage, Nullable<int> obligationHour, Nullable<int> isObligationHour, ObjectParameter id)
        {
            var legalAgentHeaderIdParameter = legalAgentHeaderId.HasValue ?
                new ObjectParameter("LegalAgentHeaderId", legalAgentHeaderId) :
                new ObjectParameter("LegalAgentHeaderId", typeof(int));
    
            // Same null rule as the description string in the detail update: only a null reference
            // becomes a typed null, so whitespace or empty names pass through as given.
            var legalAgentNameParameter = legalAgentName != null ?
                new ObjectParameter("LegalAgentName", legalAgentName) :
                new ObjectParameter("LegalAgentName", typeof(string));
    
            var calcWageLkpTypeParameter = calcWageLkpType.HasValue ?
                new ObjectParameter("CalcWageLkpType", calcWageLkpType) :
                new ObjectParameter("CalcWageLkpType", typeof(int));
    
            var baseDailyWageParameter = baseDailyWage.HasValue ?
                new ObjectParameter("BaseDailyWage", baseDailyWage) :
                new ObjectParameter("BaseDailyWage", typeof(decimal));
    
            var workDayInWeekParameter = workDayInWeek.HasValue ?
                new ObjectParameter("WorkDayInWeek", workDayInWeek) :
                new ObjectParameter("WorkDayInWeek", typeof(int));
    
            var dailyWageParameter = dailyWage.HasValue ?
                new ObjectParameter("DailyWage", dailyWage) :
                new ObjectParameter("DailyWage", typeof(decimal));
    
            var overTimeWorkParameter = overTimeWork.HasValue ?
                new ObjectParameter("OverTimeWork", overTimeWork) :
                new ObjectParameter("OverTimeWork", typeof(decimal));
    
            var overTimeWorkTypeParameter = overTimeWorkType.HasValue ?
                new ObjectParameter("OverTimeWorkType", overTimeWorkType) :
                new ObjectParameter("OverTimeWorkType", typeof(int));
    
            var overTimeHasInsurenceParameter = overTimeHasInsurence.HasValue ?
                new ObjectParameter("OverTimeHasInsurence", overTimeHasInsurence) :
                new ObjectParameter("OverTimeHasInsurence", typeof(int));
    
            var absenceTimeWokParameter = absenceTimeWok.HasValue ?
                new ObjectParameter("AbsenceTimeWok", absenceTimeWok) :
                new ObjectParameter("AbsenceTimeWok", typeof(decimal));
    
            var absenceTimeWokTypeParameter = absenceTimeWokType.HasValue ?
                new ObjectParameter("AbsenceTimeWokType", absenceTimeWokType) :
                new ObjectParameter("AbsenceTimeWokType", typeof(int));
    
            var vacationWithoutPayParameter = vacationWithoutPay.HasValue ?
                new ObjectParameter("VacationWithoutPay", vacationWithoutPay) :
                new ObjectParameter("VacationWithoutPay", typeof(decimal));
    
            var vacationWithoutPayTypeParameter = vacationWithoutPayType.HasValue ?
                new ObjectParameter("VacationWithoutPayType", vacationWithoutPayType) :
                new ObjectParameter("VacationWithoutPayType", typeof(int));
    
            var insurencePercentageParameter = insurencePercentage.HasValue ?
                new ObjectParameter("InsurencePercentage", insurencePercentage) :
                new ObjectParameter("InsurencePercentage", typeof(decimal));
    
            var insurenceHasTaxParameter = insurenceHasTax.HasValue ?
                new ObjectParameter("InsurenceHasTax", insurenceHasTax) :
                new ObjectParameter("InsurenceHasTax", typeof(int));
    
            var taxPercentageParameter = taxPercentage.HasValue ?
                new ObjectParameter("TaxPercentage", taxPercentage) :
                new ObjectParameter("TaxPercentage", typeof(decimal));
    
            var taxExemptParameter = taxExempt.HasValue ?
                new ObjectParameter("TaxExempt", taxExempt) :
                new ObjectParameter("TaxExempt", typeof(decimal));
    
            var montHourWorkParameter = montHourWork.HasValue ?
                new ObjectParameter("MontHourWork", montHourWork) :
                new ObjectParameter("MontHourWork", typeof(int));
    
            var dayHourWorkParameter = dayHourWork.HasValue ?
                new ObjectParameter("DayHourWork", dayHourWork) :
                new ObjectParameter("DayHourWork", typeof(decimal));
    
            var baseHourWageParameter = baseHourWage.HasValue ?
                new ObjectParameter("BaseHourWage", baseHourWage) :
                new ObjectParameter("BaseHourWage", typeof(decimal));
    
            var isBaseHourWageParameter = isBaseHourWage.HasValue ?
                new ObjectParameter("IsBaseHourWage", isBaseHourWage) :
                new ObjectParameter("IsBaseHourWage", typeof(int));
    
            var obligationHourParameter = obligationHour.HasValue ?
                new ObjectParameter("ObligationHour", obligationHour) :
                new ObjectParameter("ObligationHour", typeof(int));
    
            var isObligationHourParameter = isObligationHour.HasValue ?
                new ObjectParameter("IsObligationHour", isObligationHour) :
                new ObjectParameter("IsObligationHour", typeof(int));
    
            // All twenty-three built parameters are passed together with the caller's id
            // parameter, whose Value is written back by Entity Framework once the procedure
            // finishes.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SpUpdateLegalAgentHeader", legalAgentHeaderIdParameter, legalAgentNameParameter, calcWageLkpTypeParameter, baseDailyWageParameter, workDayInWeekParameter, dailyWageParameter, overTimeWorkParameter, overTimeWorkTypeParameter, overTimeHasInsurenceParameter, absenceTimeWokParameter, absenceTimeWokTypeParameter, vacationWithoutPayParameter, vacationWithoutPayTypeParameter, insurencePercentageParameter, insurenceHasTaxParameter, taxPercentageParameter, taxExemptParameter, montHourWorkParameter, dayHourWorkParameter, baseHourWageParameter, isBaseHourWageParameter, obligationHourParameter, isObligationHourParameter, id);
        }
    
        /// <summary>
        /// Invokes the function import named SpUpdattLegalAgentEmployee, which takes the same three
        /// inputs as SpUpdateLegalAgentEmployee below but is a separate import, so callers pick one
        /// by name and each name must exist in the model.
        /// </summary>
        public virtual int SpUpdattLegalAgentEmployee(Nullable<int> legalAgentEmployeeId, Nullable<int> legalAgentHeaderId, Nullable<long> personId)
        {
            var legalAgentEmployeeIdParameter = legalAgentEmployeeId.HasValue ?
                new ObjectParameter("LegalAgentEmployeeId", legalAgentEmployeeId) :
                new ObjectParameter("LegalAgentEmployeeId", typeof(int));
    
            var legalAgentHeaderIdParameter = legalAgentHeaderId.HasValue ?
                new ObjectParameter("LegalAgentHeaderId", legalAgentHeaderId) :
                new ObjectParameter("LegalAgentHeaderId", typeof(int));
    
            var personIdParameter = personId.HasValue ?
                new ObjectParameter("PersonId", personId) :
                new ObjectParameter("PersonId", typeof(long));
    
            // Returns ExecuteFunction's integer result; there is no output parameter, so a newly
            // assigned employee link id, if any, is not returned by this call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SpUpdattLegalAgentEmployee", legalAgentEmployeeIdParameter, legalAgentHeaderIdParameter, personIdParameter);
        }
    
        /// <summary>
        /// Links a person, held as a long id, to a legal agent header through an employee id; any
        /// of the three may be null and is then sent as a typed null.
        /// </summary>
        public virtual int SpUpdateLegalAgentEmployee(Nullable<int> legalAgentEmployeeId, Nullable<int> legalAgentHeaderId, Nullable<long> personId)
        {
            var legalAgentEmployeeIdParameter = legalAgentEmployeeId.HasValue ?
                new ObjectParameter("LegalAgentEmployeeId", legalAgentEmployeeId) :
                new ObjectParameter("LegalAgentEmployeeId", typeof(int));
    
            var legalAgentHeaderIdParameter = legalAgentHeaderId.HasValue ?
                new ObjectParameter("LegalAgentHeaderId", legalAgentHeaderId) :
                new ObjectParameter("LegalAgentHeaderId", typeof(int));
    
            var personIdParameter = personId.HasValue ?
                new ObjectParameter("PersonId", personId) :
                new ObjectParameter("PersonId", typeof(long));
    
            // Calls SpUpdateLegalAgentEmployee with the same three parameters as the method above,
            // differing only in the function import name passed here.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SpUpdateLegalAgentEmployee", legalAgentEmployeeIdParameter, legalAgentHeaderIdParameter, personIdParameter);
        }
    
        /// <summary>
        /// Loads the header list for the given long value, bound under the name
        /// LegalAgentEmployeeId as stated in the method signature.
        /// </summary>
        public virtual ObjectResult<SpLoadLegalAgentHeaderListByPersonId_Result> SpLoadLegalAgentHeaderListByPersonId(Nullable<long> legalAgentEmployeeId)
        {
            // The null branch declares typeof(long) to match this argument, unlike the int-typed
            // LegalAgentEmployeeId parameter in SpLoadLegalAgentEmployee; the store type follows
            // whichever type is declared here.
            var legalAgentEmployeeIdParameter = legalAgentEmployeeId.HasValue ?
                new ObjectParameter("LegalAgentEmployeeId", legalAgentEmployeeId) :
                new ObjectParameter("LegalAgentEmployeeId", typeof(long));
    
            // Results are streamed through ObjectResult, so the one-enumeration rule and the need
            // to read rows before disposing the context both apply.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SpLoadLegalAgentHeaderListByPersonId_Result>("SpLoadLegalAgentHeaderListByPersonId", legalAgentEmployeeIdParameter);
        }
    
        /// <summary>
        /// Loads legal agent list rows for one header id, following the same null binding and
        /// one-pass ObjectResult rules as the other loaders.
        /// </summary>
        public virtual ObjectResult<SpLoadLegalAgentListById_Result> SpLoadLegalAgentListById(Nullable<int> legalAgentHeaderId)
        {
            var legalAgentHeaderIdParameter = legalAgentHeaderId.HasValue ?
                new ObjectParameter("LegalAgentHeaderId", legalAgentHeaderId) :
                new ObjectParameter("LegalAgentHeaderId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SpLoadLegalAgentListById_Result>("SpLoadLegalAgentListById", legalAgentHeaderIdParameter);
        }
    
        /// <summary>
        /// Inserts one salary payment detail row and reports its new key through the
        /// caller-supplied salaryPaymentDetailId ObjectParameter, whose Value is readable once this
        /// method returns. mainAmount and amount are passed separately and hasRatio is an int flag;
        /// the method does no arithmetic on them and forwards each unchanged.
        /// </summary>
        public virtual int spSalaryPaymentDetailInsert(Nullable<int> salaryPaymentHedearId, Nullable<decimal> amount, Nullable<int> legalAgentDetailId, Nullable<int> salaryLegalAgentDetailId, Nullable<decimal> mainAmount, Nullable<int> hasRatio, ObjectParameter salaryPaymentDetailId)
        {
            // The store parameter name is SalaryPaymentHedearId, spelt as in the function import,
            // so renaming it here without changing the model would break the binding.
            var salaryPaymentHedearIdParameter = salaryPaymentHedearId.HasValue ?
                new ObjectParameter("SalaryPaymentHedearId", salaryPaymentHedearId) :
                new ObjectParameter("SalaryPaymentHedearId", typeof(int));
    
            var amountParameter = amount.HasValue ?
                new ObjectParameter("Amount", amount) :
                new ObjectParameter("Amount", typeof(decimal));
    
            var legalAgentDetailIdParameter = legalAgentDetailId.HasValue ?
                new ObjectParameter("LegalAgentDetailId", legalAgentDetailId) :
                new ObjectParameter("LegalAgentDetailId", typeof(int));
    
            var salaryLegalAgentDetailIdParameter = salaryLegalAgentDetailId.HasValue ?
                new ObjectParameter("SalaryLegalAgentDetailId", salaryLegalAgentDetailId) :
                new ObjectParameter("SalaryLegalAgentDetailId", typeof(int));
    
            var mainAmountParameter = mainAmount.HasValue ?
                new ObjectParameter("MainAmount", mainAmount) :
                new ObjectParameter("MainAmount", typeof(decimal));
    
            var hasRatioParameter = hasRatio.HasValue ?
                new ObjectParameter("HasRatio", hasRatio) :
                new ObjectParameter("HasRatio", typeof(int));
    
            // The output parameter is appended last, after the six inputs, and the return value is
            // ExecuteFunction's integer result rather than the new key.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spSalaryPaymentDetailInsert", salaryPaymentHedearIdParameter, amountParameter, legalAgentDetailIdParameter, salaryLegalAgentDetailIdParameter, mainAmountParameter, hasRatioParameter, salaryPaymentDetailId);
        }
    }
}
