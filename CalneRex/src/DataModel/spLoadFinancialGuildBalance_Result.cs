/*
 * Plain row holding an id, an account heading id and name, ParentID, TotalAccountNature, nullable
 * debit and credit decimals, and GuildID.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class SpLoadFinancialGuildBalance_Result
    {
        public int id { get; set; }
        public Nullable<int> AccountHeaddingsId { get; set; }
        public string AccountHeaddingsName { get; set; }
        public Nullable<int> ParentID { get; set; }
        public Nullable<int> TotalAccountNature { get; set; }
        /// <summary>
        /// With lifted operators, a null side makes the whole result null: 500m - null gives null.
        /// Use GetValueOrDefault to count a null as 0.
        /// </summary>
        public Nullable<decimal> debit { get; set; }
        public Nullable<decimal> credit { get; set; }
        public Nullable<int> a { get; set; }
        public Nullable<int> GuildID { get; set; }
    }
}
