using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.UI;
using Xunit;
using static CalneRex.Tests.ProgramScreens;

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
