/*
 * Holds one person identified by a long PersonID; IsKeeper and IsEmployee are nullable ints rather
 * than bools, and AccountHeaddingsID may link the person to an account heading.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class Person
    {
        public long PersonID { get; set; }
        public string NationalCode { get; set; }
        public string Gender { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string MobilePhoneNumber { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public System.DateTime ModifiedDate { get; set; }
        public Nullable<int> IsKeeper { get; set; }
        public Nullable<int> IsEmployee { get; set; }
        public Nullable<int> AccountHeaddingsID { get; set; }
        public string PersonBankAccount { get; set; }
    }
    
}
