using Telerik.WinControls.UI;

namespace CalneRex.UI.Splash
{
    /// <summary>
    /// The start-up screen: Program.Main shows it while the lock and database checks run and
    /// moves prog2 and whereLabel forward at each step.
    /// </summary>
    public partial class SplashForm : RadForm
    {
        public SplashForm()
        {
            InitializeComponent();
        }
    }
}
