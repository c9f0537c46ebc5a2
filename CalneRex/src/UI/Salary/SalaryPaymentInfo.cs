/*
 * Holds the values of one salary payment, nearly all as strings, plus a bool, a string list for
 * stepped tax and a nested ExtarAmount; it has no methods, so nothing converts or checks them.
 */
using System.Collections.Generic;

namespace CalneRex.UI.Salary
{
    public class SalaryPaymentInfo
    {
        /// <summary>
        /// Amounts, counts and times in this class are text, so it does no numeric formatting or
        /// parsing itself.
        /// </summary>
        public string calculateType { get; set; }
        public string MonthDayCount { get; set; }
       

        public string DailyWork { get; set; }
        public string EmployeeWorkTime { get; set; }

        public string CalculatePaymentType { get; set; }
        public string DailyWage { get; set; }
        public string BaseMonthAmount { get; set; }
        public string VacationNoMoney { get; set; }
        public string VacationNoMoneyDesc { get; set; }
        public string AbsentAmount { get; set; }
        public string AbsentAmountDesc { get; set; }
        public string OverWorkAmount { get; set; }
        public string OverWorkAmountDesc { get; set; }
        public string OverWorkHasInsurence { get; set; }

        public string InsurenceAmount { get; set; }
        public string InsurenceAmountDesc { get; set; }
        public string InsurenceHasTax { get; set; }

        public string TaxAmount { get; set; }
        public string TaxAmountDesc { get; set; }
        public string TaxAmountExcempt { get; set; }

        public string AddSubAmount { get; set; }
        public string EmployeeAbsentTime { get; set; }
        public string EmployeeOverWorkTime { get; set; }
        public string EmployeeVacatioNoPayTime { get; set; }
        public string AllAmountIncludeTax { get; set; }
        public string AllAmountIncludeInsurence { get; set; }
        public string FinalAmount { get; set; }
        /// <summary>
        /// Defaults to false; the class does not tie it to whether ListTaxStepped has entries.
        /// </summary>
        public bool IsTaxStepped { get; set; }
        /// <summary>
        /// Has no initializer, so it is null until assigned.
        /// </summary>
        public List<string> ListTaxStepped { get; set; }
        public string InsurenceExcemptAmount { get; set; }
        /// <summary>
        /// Also null until assigned.
        /// </summary>
        public ExtarAmount ExAmounts { get; set; }
    }
}
