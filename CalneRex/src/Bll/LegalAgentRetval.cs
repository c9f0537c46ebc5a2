namespace CalneRex.Bll
{
    /// <summary>
    /// One extra salary item (addition or deduction) chosen in the additional-items form. The int
    /// flags use 1 for yes; Ratio 1 means an addition is scaled by the worked-time ratio.
    /// </summary>
    public class LegalAgentRetval
    {
        public int AgentId { get; set; }
        public string AgentName { get; set; }
        public int LegalAgentType { get; set; }
        public decimal Amount { get; set; }
        public int Insurence { get; set; }
        public int Tax { get; set; }
        public int Ratio { get; set; }
        public int IsLoan { get; set; }
        public string Description { get; set; }
    }
}
