/*
 * Groups four settable decimal amounts; no computation or validation happens here.
 */
namespace CalneRex.UI.Salary
{
    public class ExtarAmount
    {
        public decimal BaseAmount { get; set; }
        public decimal InsuranceAmount { get; set; }
        public decimal TaxAmount { get; set; }
        public decimal FinalAmount { get; set; }
    }
}
