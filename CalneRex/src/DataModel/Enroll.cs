/*
 * Plain data row for an enrollment, holding a cheque date and serial, a from/to date period,
 * amount, remain and sum-amount decimals and a finished flag. It also links to a guild, account
 * heading, cost center and verification status by id.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class Enroll
    {
        public int EnrolID { get; set; }
        public Nullable<System.DateTime> EnrolChequeDate { get; set; }
        public string EnrolChequeSerial { get; set; }
        public Nullable<System.DateTime> EnrolFromDate { get; set; }
        public Nullable<System.DateTime> EnrolToDate { get; set; }
        public Nullable<decimal> EnrolAmount { get; set; }
        public Nullable<decimal> EnrolRemain { get; set; }
        public Nullable<decimal> EnrolSumAmount { get; set; }
        public Nullable<bool> EnrolFinished { get; set; }
        /// <summary>
        /// IsDeleted is an int here, unlike the bool flags on Degree and Form, so deletion checks
        /// compare numbers.
        /// </summary>
        public Nullable<int> IsDeleted { get; set; }
        public Nullable<int> GuildID { get; set; }
        public Nullable<System.DateTime> EnrolRegDate { get; set; }
        public Nullable<int> VerificationStatusLID { get; set; }
        public Nullable<int> AccountHeaddingsID { get; set; }
        public Nullable<int> CostCenterId { get; set; }
    }
}
