using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.UI;
using Xunit;

namespace CalneRex.Tests
{
    /// <summary>
    /// The login rule of LoginForm, through its own button: an empty user name is refused with
    /// the program's "value not entered" message (CommonBll.ErrNeedValue) in an error balloon
    /// beside the box, before any database is asked, and no main form opens. Needs a display
    /// (xvfb-run) and Mono's ToolTip, whose window holds the balloon's text.
    /// </summary>
    public class LoginTests
    {
        private static T Find<T>(Form form, string name) where T : Control =>
            (T)form.Controls.Find(name, true).Single();

        /// <summary>The balloon CommonUtile.ShowBallon showed last, and the text it shows.</summary>
        private static ToolTip LastBallon() =>
            (ToolTip)typeof(CommonUtile).GetField("ballon", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

        private static string BallonText(ToolTip ballon)
        {
            FieldInfo window = typeof(ToolTip).GetField("tooltip_window", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.True(window != null, "Mono's ToolTip window is needed to read the balloon text");
            return ((Control)window.GetValue(ballon)).Text;
        }

        [Fact]
        public void EmptyUserNameIsRefusedWithTheNeedValueMessage()
        {
            var form = new LoginForm();
            form.Show();
            Application.DoEvents();

            Find<TextBox>(form, "UserNameTextBox").Text = "   ";
            Find<TextBox>(form, "PasswordTextBox").Text = "1234";
            Find<Button>(form, "LoginButton").PerformClick();
            Application.DoEvents();

            ToolTip ballon = LastBallon();
            Assert.NotNull(ballon);
            Assert.Equal(ToolTipIcon.Error, ballon.ToolTipIcon);
            Assert.Equal(CommonBll.ErrNeedValue, BallonText(ballon));
            Assert.Equal(0, CommonBll.CurrentUserId);
            Assert.Null(Application.OpenForms["MainForm"]);
            Assert.True(form.Visible);

            // Hidden and disposed, not closed: closing the login before a login ends the program.
            form.Hide();
            form.Dispose();
        }
    }
}
