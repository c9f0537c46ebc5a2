// Stand-in for Telerik UI for WinForms: texts of the grid (Telerik.WinControls.UI.Localization) and of
// message boxes. A program may install its own provider to translate them.
namespace Telerik.WinControls.UI.Localization
{
    public enum RadGridStringId
    {
        AddNewRowString, CopyMenuItem, SortAscendingMenuItem, SortDescendingMenuItem, ClearSortingMenuItem, NoDataText
    }

    public class RadGridLocalizationProvider
    {
        private static RadGridLocalizationProvider current = new RadGridLocalizationProvider();

        public static RadGridLocalizationProvider CurrentProvider
        {
            get => current;
            set => current = value ?? new RadGridLocalizationProvider();
        }

        public virtual string GetLocalizedString(RadGridStringId id)
        {
            switch (id)
            {
                case RadGridStringId.AddNewRowString: return "Click here to add a new row";
                case RadGridStringId.CopyMenuItem: return "Copy";
                case RadGridStringId.SortAscendingMenuItem: return "Sort Ascending";
                case RadGridStringId.SortDescendingMenuItem: return "Sort Descending";
                case RadGridStringId.ClearSortingMenuItem: return "Clear Sorting";
                case RadGridStringId.NoDataText: return "No data to display";
                default: return id.ToString();
            }
        }
    }
}

namespace Telerik.WinControls
{
    /// <summary>Texts of the message box buttons ("OK", "Cancel", "Yes", "No", "Abort", "Retry", "Ignore", "Details").</summary>
    public class RadMessageLocalizationProvider
    {
        public virtual string GetLocalizedString(string id) => id ?? "";
    }
}
