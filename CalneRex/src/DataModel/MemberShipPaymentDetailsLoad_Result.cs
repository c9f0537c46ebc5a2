/*
 * Carries one fee row joining a degree and a period to a MembershipFeeID and its decimal amount,
 * plus a FullMemberShip string.
 */
namespace CalneRex.DataModel
{
    public class MemberShipPaymentDetailsLoad_Result
    {
        public string DegreeTitle { get; set; }
        public string PeriodTitle { get; set; }
        public int DegreeID { get; set; }
        public int PeriodID { get; set; }
        public int MembershipFeeID { get; set; }
        public decimal MembershipFee { get; set; }
        public string FullMemberShip { get; set; }
    }
}
