/*
 * Describes a financial year by its id, name, nullable FromDate–ToDate range, closed flag, active
 * flag and DbName string.
 */
using System;

namespace CalneRex.DataModel
{
    public partial class FinancialYear
    {
        public int FinancialID { get; set; }
        public string FinancialName { get; set; }
        public Nullable<System.DateTime> FromDate { get; set; }
        public Nullable<System.DateTime> ToDate { get; set; }
        public Nullable<bool> FinancialIsClosed { get; set; }
        public string DbName { get; set; }
        public Nullable<bool> IsActive { get; set; }
    }
}
