/*
 * Plain row for one detail entry under a header id: amount and its type, HasInsurence, HasTax,
 * EffectiveBaseWage, description, agent name, and the agent type as both an int id and a name.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class SpLoadLegalAgentDetail_Result
    {
        public int LegalAgentDetailId { get; set; }
        /// <summary>
        /// LegalAgentHeaderId is nullable here but a plain int in the header classes, so matching
        /// them must handle null.
        /// </summary>
        public Nullable<int> LegalAgentHeaderId { get; set; }
        public Nullable<int> LegalAgentLkpId { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public Nullable<int> AmountType { get; set; }
        public Nullable<int> HasInsurence { get; set; }
        public Nullable<int> HasTax { get; set; }
        public Nullable<int> EffectiveBaseWage { get; set; }
        public string Description { get; set; }
        public string AgentName { get; set; }
        public int AgentTypeId { get; set; }
        public string AgentType { get; set; }
        public string AmountTypeName { get; set; }
    }
}
