/*
 * Holds one hardware lock record: a long Id, string fields, and nullable Activation and Expiration
 * dates that stay null until set.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class HardwareLock
    {
        public long Id { get; set; }
        public string Serial { get; set; }
        public string Code { get; set; }
        public Nullable<System.DateTime> Activation { get; set; }
        public Nullable<System.DateTime> Expiration { get; set; }
        public string PublicKey { get; set; }
        public string ProductInfo { get; set; }
        public Nullable<int> ProductId { get; set; }
        public string UseExpireSoftware { get; set; }
    }
    
}
