/*
 * Carries one print report row: a nullable account id, a FullCode string and four name strings,
 * with no logic.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class LoadAccountHeaddingsPrintReport_Result
    {
        public Nullable<int> AccountHeaddingsID { get; set; }
        public string Name1 { get; set; }
        public string Name2 { get; set; }
        public string Name3 { get; set; }
        public string FullCode { get; set; }
        public string Name4 { get; set; }
    }
}
