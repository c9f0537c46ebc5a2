/*
 * Supplies fixed Persian button and caption texts for Telerik message boxes, matching on the
 * resource id string, and hands every other id to the base provider.
 */
using Telerik.WinControls;

namespace CalneRex.Common
{
    internal class PersianMessageBoxLocalizationProvider : RadMessageLocalizationProvider
    {
        public override string GetLocalizedString(string id)
        {
            switch (id)
            {
                case "Abort":
                    return "انصراف";
                case "Cancel":
                    return "لغو";
                case "Ignore":
                    return "موافقم";
                case "No":
                    return "نه";
                case "OK":
                    return "قبول";
                case "Retry":
                    return "امتحان دوباره";
                case "Yes":
                    return "بله";
                case "Details":
                    return "جزییات";
                // Any id not listed here keeps the text the base provider returns.
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }
}
