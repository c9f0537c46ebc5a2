/*
 * Plain row of header-level wage settings. Its header members have the same names as those in
 * SpLoadLegalAgentListById_Result, plus CalcWageLkpTypeName and isUsedLegal, and it has no detail
 * or lookup fields.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class SpLoadLegalAgentHeader_Result
    {
        public int LegalAgentHeaderId { get; set; }
        public string LegalAgentName { get; set; }
        public Nullable<int> CalcWageLkpType { get; set; }
        public Nullable<decimal> BaseDailyWage { get; set; }
        public Nullable<int> WorkDayInWeek { get; set; }
        public Nullable<decimal> DailyWage { get; set; }
        /// <summary>
        /// OverTimeWork and AbsenceTimeWok are strings here but nullable decimals in
        /// SpLoadLegalAgentListById_Result, so converting needs decimal.Parse or TryParse, and a
        /// non-numeric string makes Parse throw.
        /// </summary>
        public string OverTimeWork { get; set; }
        public Nullable<int> OverTimeWorkType { get; set; }
        public Nullable<int> OverTimeHasInsurence { get; set; }
        public string AbsenceTimeWok { get; set; }
        public Nullable<int> AbsenceTimeWokType { get; set; }
        public Nullable<decimal> VacationWithoutPay { get; set; }
        public Nullable<int> VacationWithoutPayType { get; set; }
        public Nullable<decimal> InsurencePercentage { get; set; }
        public Nullable<decimal> TaxPercentage { get; set; }
        public Nullable<decimal> TaxExempt { get; set; }
        public Nullable<int> MontHourWork { get; set; }
        public string CalcWageLkpTypeName { get; set; }
        public Nullable<int> InsurenceHasTax { get; set; }
        /// <summary>
        /// isUsedLegal is a nullable int, so null is distinct from 0 and a check must decide how to
        /// treat it.
        /// </summary>
        public Nullable<int> isUsedLegal { get; set; }
        public Nullable<decimal> DayHourWork { get; set; }
        public Nullable<decimal> BaseHourWage { get; set; }
        public int IsBaseHourWage { get; set; }
        public Nullable<int> ObligationHour { get; set; }
        public int IsObligationHour { get; set; }
    }
}
