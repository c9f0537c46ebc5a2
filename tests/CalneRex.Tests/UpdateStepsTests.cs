using System;
using System.IO;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.UI.UpdateTools;
using LorlavoUpdate.enums;
using Telerik.WinControls.UI;
using Xunit;
using static CalneRex.Tests.ProgramScreens;

namespace CalneRex.Tests
{
    /// <summary>
    /// The database update screen (UpdateForm) as Program opens it, without a server: its start
    /// button runs the update steps, the first (GetAllDbs) reaches no server, and the run stops
    /// there with that step's status and error in the label; the button then closes the screen.
    /// </summary>
    public class UpdateStepsTests
    {
        [Fact]
        public void WithoutAServerTheFirstStepShowsItsConnectionErrorAndStops()
        {
            // A working path without server.txt: the first step cannot reach any server.
            var workingPath = Path.Combine(Path.GetTempPath(), "UpdateStepsTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(workingPath);
            var oldWorkingPath = CommonBll.WorkingPath;
            CommonBll.WorkingPath = workingPath;
            try
            {
                using (var form = new UpdateForm(1))
                {
                    form.Show();
                    var start = Find<RadButton>(form, "StartButton");
                    start.PerformClick();

                    var text = Find<Label>(form, "StatusLabel").Text.Split(new[] { Environment.NewLine }, 2, StringSplitOptions.None);
                    Assert.Equal("خطا در بروزرسانی: GetAllDbs (" + (int)RetrunStatus.GetInformationFromSystemSetting11 + ")", text[0]);
                    Assert.NotEmpty(text[1]);
                    Assert.Equal("بستن", start.Text);
                    Assert.Equal(DialogResult.None, form.DialogResult);

                    start.PerformClick();
                    Assert.Equal(DialogResult.Cancel, form.DialogResult);
                }
            }
            finally
            {
                CommonBll.WorkingPath = oldWorkingPath;
                Directory.Delete(workingPath, true);
            }
        }
    }
}
