/*
 * Plain row that carries the same fourteen enrolment fields as spLoadEnrollById_Result, with the
 * same names and types, followed by name, detailAmount and VoucherNo. Being separate types, a
 * value of one cannot be assigned to a variable of the other, so fields are copied one by one.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadEnrollList_Result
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
        public Nullable<int> IsDeleted { get; set; }
        public Nullable<int> GuildID { get; set; }
        public Nullable<System.DateTime> EnrolRegDate { get; set; }
        public Nullable<int> VerificationStatusLID { get; set; }
        public Nullable<int> AccountHeaddingsID { get; set; }
        /// <summary>
        /// Lower-case name, unlike the PascalCase fields above; a case-sensitive mapper or
        /// serializer must match it as spelled.
        /// </summary>
        public string name { get; set; }
        public Nullable<decimal> detailAmount { get; set; }
        public Nullable<int> VoucherNo { get; set; }
    }
}
