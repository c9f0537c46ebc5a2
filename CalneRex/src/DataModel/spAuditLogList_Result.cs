/*
 * Carries one audit log row: the form name, who, what, when, and a description.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class spAuditLogList_Result
    {
        public string FormName { get; set; }
        public string Who { get; set; }
        public string What { get; set; }
        public System.DateTime when { get; set; }
        public string Description { get; set; }
    }
}
