/*
 * Localizes a Telerik calendar by giving fixed texts for the ids CalendarClearButton and
 * CalendarTodayButton and passing every other id to the base provider. An empty RadDateTimePicker
 * subclass is declared beside it.
 */
using Telerik.WinControls.UI;

namespace CalneRex.Common
{

    internal class MyPicker : RadDateTimePicker
    {
       
    }
    internal class PersianCalendarLocalizationProvider : CalendarLocalizationProvider
    {
        /// <summary>
        /// Gets the loc string.
        /// </summary>
        public override string GetLocalizedString(string id)
        {
            switch (id)
            {
                case "CalendarClearButton":
                    return "";
                case "CalendarTodayButton":
                    return "امروز";
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }
}
