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
    /// button runs the update steps, GetAllDbs reaches no server, and the run stops there with
    /// that step's status and error in the label; the button then closes the screen.
    /// </summary>
    public class UpdateStepsTests
    {
        [Fact]
        public void WithoutAServerNothingIsMovedAndGetAllDbsShowsItsConnectionErrorAndStops()
        {
            // A working path without server.txt: no step can reach any server. The failed check
            // for the Institutes table does not count as an install from before it, so the steps
            // that move DBAccounting into Union001_DBAccounting pass without running.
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
                    Assert.False(Directory.Exists(Path.Combine(workingPath, "BackupBeforUpdate")));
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
