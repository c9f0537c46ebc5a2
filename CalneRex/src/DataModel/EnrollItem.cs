/*
 * Plain data row for one item under an enrollment, carrying an amount, an account heading, a
 * description, a number and person details.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class EnrollItem
    {
        public int EnrolItemID { get; set; }
        /// <summary>
        /// EnrolID shares its name with the key of Enroll, but no navigation property is declared,
        /// so items are matched to their Enroll by comparing ids.
        /// </summary>
        public Nullable<int> EnrolID { get; set; }
        public Nullable<System.DateTime> RegDate { get; set; }
        public Nullable<int> AccountHeaddingsID { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public Nullable<int> IsDeleted { get; set; }
        public string EnrollDesc { get; set; }
        public Nullable<int> EnrollNumber { get; set; }
        public string PersonName { get; set; }
        public string NationaleCode { get; set; }
        public Nullable<int> PersonType { get; set; }
        public string Address { get; set; }
    }
}
