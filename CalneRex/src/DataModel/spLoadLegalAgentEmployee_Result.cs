/*
 * Plain row linking an employee row id and a nullable header id to a person's nullable long
 * PersonId and first and last names.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class SpLoadLegalAgentEmployee_Result
    {
        public int LegalAgentEmployeeId { get; set; }
        public Nullable<int> LegalAgentHeaderId { get; set; }
        public Nullable<long> PersonId { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
    }
}
