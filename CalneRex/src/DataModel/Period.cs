/*
 * Holds one guild period with a title, an optional short Year, and required StartDate and EndDate,
 * which read DateTime.MinValue if never set.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class Period
    {
        public int PeriodID { get; set; }
        public int GuildID { get; set; }
        public string PeriodTitle { get; set; }
        public Nullable<short> Year { get; set; }
        public System.DateTime StartDate { get; set; }
        public System.DateTime EndDate { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public System.DateTime ModifiedDate { get; set; }
    }
    
}
