/*
 * Carries one flattened row joining a membership debt to its fee, the business license and its
 * holder, the degree and the period, so one object holds all the data on a period's membership
 * charge.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class periodToMemberShip
    {
        /// <summary>
        /// Every id, date and the MembershipFee amount are non-nullable, so ones never set read as
        /// 0 or DateTime.MinValue.
        /// </summary>
        public int MembershipDebtID { get; set; }
        public int MembershipFeeID { get; set; }
        public int GuildID { get; set; }
        public string NationalCode { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string GuildName { get; set; }
        public int BusinessLicenseID { get; set; }
        public int GuildBranchID { get; set; }
        public long PersonID { get; set; }
        public System.DateTime IssueDate { get; set; }
        public string BusinessSignTitle { get; set; }
        public int BusinessDegreeID { get; set; }
        public int PeriodID { get; set; }
        public decimal MembershipFee { get; set; }
        public int DegreeID { get; set; }
        public string DegreeTitle { get; set; }
        public string PeriodTitle { get; set; }
        public System.DateTime StartDate { get; set; }
        public System.DateTime EndDate { get; set; }
        public string Description { get; set; }
        public string FullMemberShip { get; set; }
    }
}
