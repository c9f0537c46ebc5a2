/*
 * Plain row for one enrolment: cheque date and serial, a from and to date range, amount, remain
 * and sum amounts, a finished flag, guild, registration date, verification status and account
 * heading.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadEnrollById_Result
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
        /// IsDeleted is a nullable int here, not a bool, so tests must compare numbers, while
        /// EnrolFinished above it is a nullable bool.
        /// </summary>
        public Nullable<int> IsDeleted { get; set; }
        public Nullable<int> GuildID { get; set; }
        public Nullable<System.DateTime> EnrolRegDate { get; set; }
        public Nullable<int> VerificationStatusLID { get; set; }
        public Nullable<int> AccountHeaddingsID { get; set; }
    }
}
