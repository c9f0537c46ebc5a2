/*
 * Pairs a BusinessLicenseID with an AccountHeaddingsID under its own key; both ends are nullable.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class LinkBusinessToAccount
    {
        public int LinkBusinessToAccountID { get; set; }
        public Nullable<int> BusinessLicenseID { get; set; }
        public Nullable<int> AccountHeaddingsID { get; set; }
    }
    
}
