/*
 * Holds one property item with its name, serial and code, the date it was kept and a keeper id,
 * plus sender, voucher and amount data. Its first members have lower-case names, so code must
 * spell id, name, serial, code and keepDate exactly.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class PropertyOffice
    {
        public int id { get; set; }
        public string name { get; set; }
        public string serial { get; set; }
        public string code { get; set; }
        public Nullable<System.DateTime> keepDate { get; set; }
        public Nullable<long> KeeperId { get; set; }
        public string Description { get; set; }
        public Nullable<int> SenderId { get; set; }
        public string VoucherNo { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public Nullable<int> ModifiedBy { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
    }
}
