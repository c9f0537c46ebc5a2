/*
 * A plain set of salary header values: a payment date, text fields for the person, times and
 * vacation, decimal wage and adjustment amounts, and integer year, child count and type codes. It
 * has no logic; each value is set and read directly.
 */
using System;

namespace CalneRex.Dal.Salary
{
   public  class SalaryHeaderPrint
    {
        public DateTime SalaryPaymentDate { get; set; }
        public string personName { get; set; }
        public string PersonTime { get; set; }
        public string ObligationTime { get; set; }
        public int ChildCount { get; set; }
        public string vacationTime { get; set; }
        public string allVacationTime { get; set; }
        public decimal DailyBaseWage { get; set; }
        public decimal FinalWageAmount { get; set; }
      
        public decimal OverTimeWork { get; set; }
        public decimal AbsenceTimeWok { get; set; }
        public decimal VacationWithoutPay { get; set; }
        public int WageYear { get; set; }
        public string monthName { get; set; }

        public decimal MonthWage { get; set; }
        public int OverTimeWorkType { get; set; }
        public int AbsenceTimeWokType { get; set; }
        public int VacationWithoutPayType { get; set; }




    }
}
