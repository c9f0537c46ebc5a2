/*
 * Plain row for one enrolment item: amount, date, account heading and description, plus person
 * name, national code, address and person type, with the type held both as a nullable int and as a
 * name string.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadEnroll_Result
    {
        public int EnrolItemID { get; set; }
        /// <summary>
        /// EnrolID is nullable here, unlike the int EnrolID of the enrolment rows, so a join on it
        /// must handle null.
        /// </summary>
        public Nullable<int> EnrolID { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public Nullable<System.DateTime> RegDate { get; set; }
        public Nullable<int> AccountHeaddingsID { get; set; }
        public string description { get; set; }
        public Nullable<int> EnrollNumber { get; set; }
        public string EnrollDesc { get; set; }
        public string PersonName { get; set; }
        public string NationaleCode { get; set; }
        public Nullable<int> PersonType { get; set; }
        public string Address { get; set; }
        public string PersonTypeName { get; set; }
    }
}
