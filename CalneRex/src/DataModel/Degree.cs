/*
 * Entity for a degree within a guild, linked to BusinessDegree rows through the BusinessDegrees
 * navigation collection.
 */
namespace CalneRex.DataModel
{
    using System;
    using System.Collections.Generic;
    
    public partial class Degree
    {
        public Degree()
        {
            // Starting the collection empty lets Add work on a new Degree before it is saved, and
            // the HashSet ignores a second add of the same BusinessDegree instance.
            this.BusinessDegrees = new HashSet<BusinessDegree>();
        }
    
        public int DegreeID { get; set; }
        public int GuildID { get; set; }
        public string DegreeTitle { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// IsDeleted has three states here: true, false and null.
        /// </summary>
        public Nullable<bool> IsDeleted { get; set; }
        public System.DateTime ModifiedDate { get; set; }
        public Nullable<int> DegreeOrder { get; set; }
    
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        public virtual ICollection<BusinessDegree> BusinessDegrees { get; set; }
    }
}
