/*
 * Entity for a form with nullable view, insert, edit, delete, action, print, Excel and SMS access
 * flags, linked to AccessLevel rows through a navigation collection.
 */
using System;
using System.Collections.Generic;

namespace CalneRex.DataModel
{
    public partial class Form
    {
        public Form()
        {
            // The set starts empty so AccessLevel rows can be added to it before the form is
            // saved.
            this.AccessLevels = new HashSet<AccessLevel>();
        }

        public int FormID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        /// <summary>
        /// Each access flag is a nullable bool, so code reading it has to handle null apart from
        /// false.
        /// </summary>
        public Nullable<bool> ViewAccess { get; set; }
        public Nullable<bool> InsertAccess { get; set; }
        public Nullable<bool> EditAccess { get; set; }
        public Nullable<bool> DeleteAccess { get; set; }
        public Nullable<bool> ActionAccess { get; set; }
        public Nullable<bool> PrintAccess { get; set; }
        public Nullable<bool> ExcellAccess { get; set; }
        public Nullable<bool> SendSmsAccess { get; set; }
    
        public virtual ICollection<AccessLevel> AccessLevels { get; set; }
    }
}
