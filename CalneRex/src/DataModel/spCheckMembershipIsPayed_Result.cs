/*
 * Carries an int Payed result with the matched debt id and two nullable remaining debt amounts.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class spCheckMembershipIsPayed_Result
    {
        public int Payed { get; set; }
        public Nullable<int> MembershipDebtID { get; set; }
        public Nullable<decimal> RemainingDebt { get; set; }
        public Nullable<decimal> RemainingDebtNd { get; set; }
    }
}
