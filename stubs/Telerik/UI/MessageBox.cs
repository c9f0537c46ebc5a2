// Stand-in for Telerik UI for WinForms: RadMessageIcon, the icon names the program's own message boxes take,
// and the theme component the designers place on forms.
namespace Telerik.WinControls
{
    public enum RadMessageIcon { None, Info, Question }
}

namespace Telerik.WinControls.Themes
{
    /// <summary>A theme component the designers place on forms; this stand-in draws with the system look.</summary>
    public class Office2010SilverTheme : System.ComponentModel.Component { }
}
