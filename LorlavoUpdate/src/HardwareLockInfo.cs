/*
 * Holds one hardware lock record, filled either from a HardwareLock database row or by
 * deserializing the JSON decoded from that row's ProductInfo.
 */
using System;

namespace LorlavoUpdate
{
    public class HardwareLockInfo
    {
        public long Id { get; set; }
        public string Serial { get; set; }
        public string Code { get; set; }
        public DateTime? Activation { get; set; }
        public DateTime? Expiration { get; set; }
        public string PublicKey { get; set; }
        public string ProductInfo { get; set; }
        public int? ProductId { get; set; }
    }
}
