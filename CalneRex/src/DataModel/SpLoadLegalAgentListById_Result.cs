/*
 * Holds one flat object that combines header-level wage settings with the fields of a single
 * detail entry and its lookup value. The class has only auto-properties and no logic, so every
 * value is whatever a caller or mapper assigns. Being partial, it can be extended in another
 * declaration without editing this one.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class SpLoadLegalAgentListById_Result
    {
        public int LegalAgentHeaderId { get; set; }
        public string LegalAgentName { get; set; }
        /// <summary>
        /// A Nullable wrapper reports HasValue false when nothing was set. Reading .Value then
        /// throws InvalidOperationException, while GetValueOrDefault yields 0.
        /// </summary>
        public Nullable<int> CalcWageLkpType { get; set; }
        public Nullable<decimal> BaseDailyWage { get; set; }
        public Nullable<int> WorkDayInWeek { get; set; }
        public Nullable<decimal> DailyWage { get; set; }
        /// <summary>
        /// Typed as a nullable decimal here, but SpLoadLegalAgentHeader_Result declares
        /// OverTimeWork and AbsenceTimeWok as strings, so copying between the two needs an explicit
        /// parse or format.
        /// </summary>
        public Nullable<decimal> OverTimeWork { get; set; }
        public Nullable<int> OverTimeWorkType { get; set; }
        public Nullable<int> OverTimeHasInsurence { get; set; }
        public Nullable<decimal> AbsenceTimeWok { get; set; }
        public Nullable<int> AbsenceTimeWokType { get; set; }
        public Nullable<decimal> VacationWithoutPay { get; set; }
        public Nullable<int> VacationWithoutPayType { get; set; }
        public Nullable<decimal> InsurencePercentage { get; set; }
        public Nullable<decimal> TaxPercentage { get; set; }
        public Nullable<decimal> TaxExempt { get; set; }
        public Nullable<int> MontHourWork { get; set; }
        /// <summary>
        /// Both LegalAgentHeaderId and LegalAgentDetailId are plain ints, so an unset instance
        /// reads 0 rather than null.
        /// </summary>
        public int LegalAgentDetailId { get; set; }
        public Nullable<int> LegalAgentLkpId { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public Nullable<int> AmountType { get; set; }
        public Nullable<int> HasInsurence { get; set; }
        public Nullable<int> HasTax { get; set; }
        public Nullable<int> EffectiveBaseWage { get; set; }
        public string Description { get; set; }
        public string AmountTypeName { get; set; }
        public Nullable<int> InsurenceHasTax { get; set; }
        public string LookupValue { get; set; }
        public Nullable<int> LookupType { get; set; }
        public Nullable<decimal> DayHourWork { get; set; }
        public Nullable<decimal> BaseHourWage { get; set; }
        /// <summary>
        /// Plain int, unlike the nullable ObligationHour beside it, so it reads 0 when unset;
        /// IsObligationHour follows the same pairing of a nullable value with a non-nullable int.
        /// </summary>
        public int IsBaseHourWage { get; set; }
        public Nullable<int> ObligationHour { get; set; }
        public int IsObligationHour { get; set; }
    }
}
