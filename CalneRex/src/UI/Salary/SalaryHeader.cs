/*
 * Holds one salary record as a flat set of settable properties with no methods, so nothing here
 * computes or cross-checks the amounts, counts and identifiers.
 */
using System;

namespace CalneRex.UI.Salary
{
    public class SalaryHeader
    {
        /// <summary>
        /// PersonID is a 64-bit integer, while every other identifier in this class is a 32-bit
        /// int.
        /// </summary>
        public Int64 PersonID { get; set; }
        public int LegalAgentHeaderId { get; set; }
        public int DayWorkInMonth { get; set; }
        public int PersonWorkHour { get; set; }
        /// <summary>
        /// Hours and minutes are kept as separate ints with no range check, so a minute value such
        /// as 75 is stored as given and is not carried into the hour.
        /// </summary>
        public int PersonWorkMinute { get; set; }
        public int ChildCount { get; set; }
        public int VacationDay { get; set; }
        public int VacationHour { get; set; }
        public int VacationMinute { get; set; }
        public int VacationNoPayDay { get; set; }
        public int VacationNoPayHour { get; set; }
        public int VacationNoPayMinute { get; set; }
        public decimal VacationNoPayAmount { get; set; }
        /// <summary>
        /// The IsAutomatic and Has fields are ints, not bools, so any integer can be stored; the
        /// class does not restrict them to 0 and 1.
        /// </summary>
        public int AbsentIsAutomatic { get; set; }
        public int AbsentHour { get; set; }
        public int AbsentMinute { get; set; }
        public decimal AbsentAmount { get; set; }
        public int OverWorkIsAutomatic { get; set; }
        public int OverWorkHour { get; set; }
        public int OverWorkMinute { get; set; }
        public decimal OverWorkAmount { get; set; }
        public int OverWorkHaxInsurence { get; set; }
        public decimal DailyBaseWage { get; set; }
        public decimal BaseMonthWage { get; set; }
        public decimal MonthWage { get; set; }
        public decimal AmountIncludeTax { get; set; }
        public decimal AmountIncludeInsurence { get; set; }
        public decimal ExtraAmount { get; set; }
        public int WageYear { get; set; }
        public int WageMonth { get; set; }
        public int ObligationIsAutomatic { get; set; }
        public int ObligationHour { get; set; }
        public int ObligationMinute { get; set; }

        /// <summary>
        /// Percentages are whole-number ints, so a rate like 7.5 cannot be held here, while the
        /// matching amounts are decimals.
        /// </summary>
        public int InsurencePercent { get; set; }
        public decimal InsurenceAmount { get; set; }
        public int InsurenceHasTax { get; set; }
        public decimal InsurenceTaxExcempt { get; set; }
        public int TaxPercent { get; set; }
        public decimal TaxAmount { get; set; }
        public decimal TaxExcempt { get; set; }
        public decimal FinalWageAmount { get; set; }
        public int IdentificationVoucherId { get; set; }
        public int PaymentVoucherId { get; set; }
        public int SalaryPaymentHedearId { get; set; }
        /// <summary>
        /// If left unset, this DateTime keeps its default value, DateTime.MinValue.
        /// </summary>
        public DateTime SalaryPaymentDate { get; set; }
        public decimal InsurenceThirtyPercent { get; set; }
        public decimal InsurenceTwentyThreePercent { get; set; }
        public int TaxIsAutomatic { get; set; }
        public int InsurenceIsAutomatic { get; set; }
    }
}
