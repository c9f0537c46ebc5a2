/*
 * Carries the few fields for one account heading: id, name, FullCode, and nullable total account
 * type, nature and heading type.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class spAccountingHeaddingsGetAccountByAccountCode_Result
    {
        public int AccountHeaddingsID { get; set; }
        public string Name { get; set; }
        public string FullCode { get; set; }
        public Nullable<int> TotalAccountType { get; set; }
        public Nullable<int> TotalAccountNature { get; set; }
        public Nullable<int> AccountHeaddingTypeID { get; set; }
    }
}
