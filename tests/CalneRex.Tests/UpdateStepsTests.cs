using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.UI.UpdateTools;
using Xunit;

namespace CalneRex.Tests
{
    /// <summary>
    /// The database update form (UpdateForm): the order of its steps and the stop at the first
    /// failed step, through its own step list and runner. No SQL Server is needed: the runner is
    /// driven with recorded steps, and the real steps meet no server.
    /// </summary>
    public class UpdateStepsTests
    {
        private static Label StatusLabel(UpdateForm form) =>
            (Label)form.Controls.Find("StatusLabel", true).Single();

        private static UpdateStep Step(List<string> ran, string name, int status, string error = "") =>
            new UpdateStep(name, () =>
            {
                ran.Add(name);
                return new Tuple<int, string>(status, error);
            });

        [Fact]
        public void StepsRunInTheUpdateOrder()
        {
            using (var form = new UpdateForm(1))
            {
                var names = form.GetUpdateSteps().Select(s => s.Name).ToArray();

                Assert.Equal(new[]
                {
                    "CreateNewDbs",
                    "RestoreDataBases",
                    "UpdateFinnacialYear",
                    "InsertRowInInstitutes",
                    "GetAllDbs",
                    "CheckExistsAllDbs",
                    "GetInformationFromSystemSetting",
                    "RestoreUpdateDb",
                    "GetAllDbBackup",
                    "DeleteTempTables",
                    "DeleteTempTablesFromCommonDBAccounting",
                    "SetSystemSettingCollation",
                    "DropAndCreateTable",
                    "RunSpCreateAndManageOthersSps",
                    "CorrectDbValues",
                    "InsertDataFromUpdateToMainDb",
                    "CreateCommonTables",
                    "SetCommonDbFields",
                    "AddCommonDbFields",
                    "AddFieldToCommonDabTables",
                    "CreateCommonDbTables",
                    "CreateCommonDbSps",
                    "CreateSecDb",
                    "AddSecretariatDbFields",
                    "Create_UnionSecretariat_DBAccounting_spDeleteLetters",
                    "TransferAccounting",
                    "CorrectLookUpDatainCloseyear",
                    "TransferChequeMiscellaneousParent",
                    "CorrectChequeParentUnionGuildId",
                    "ShrinkDbs",
                    "UpdateForceUpdateStatus",
                    "RunInstallerFont"
                }, names);
            }
        }

        [Fact]
        public void RunStepsStopsAtTheFirstFailedStepAndShowsItsError()
        {
            var ran = new List<string>();
            using (var form = new UpdateForm(1))
            {
                var result = form.RunSteps(new List<UpdateStep>
                {
                    Step(ran, "First", 1),
                    Step(ran, "Second", -22, "Invalid object name 'dbo.t1'."),
                    Step(ran, "Third", 1)
                });

                Assert.Equal(-22, result.Item1);
                Assert.Equal("Invalid object name 'dbo.t1'.", result.Item2);
                Assert.Equal(new[] { "First", "Second" }, ran);
                var text = StatusLabel(form).Text;
                Assert.Contains("Second", text);
                Assert.Contains("Invalid object name 'dbo.t1'.", text);
            }
        }

        [Fact]
        public void RunStepsRunsEveryStepInOrderWhenAllSucceed()
        {
            var ran = new List<string>();
            using (var form = new UpdateForm(1))
            {
                var result = form.RunSteps(new List<UpdateStep>
                {
                    Step(ran, "First", 1),
                    Step(ran, "Second", 0),
                    Step(ran, "Third", 1)
                });

                Assert.Equal(1, result.Item1);
                Assert.Equal(new[] { "First", "Second", "Third" }, ran);
            }
        }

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
                    var ran = new List<string>();
                    var steps = form.GetUpdateSteps()
                        .Select(s => new UpdateStep(s.Name, () =>
                        {
                            ran.Add(s.Name);
                            return s.Run();
                        }))
                        .ToList();

                    var result = form.RunSteps(steps);

                    Assert.True(result.Item1 < 0);
                    Assert.False(string.IsNullOrEmpty(result.Item2));
                    Assert.Equal(new[] { "CreateNewDbs", "RestoreDataBases", "UpdateFinnacialYear", "InsertRowInInstitutes", "GetAllDbs" }, ran);
                    Assert.False(Directory.Exists(Path.Combine(workingPath, "BackupBeforUpdate")));
                    var text = StatusLabel(form).Text;
                    Assert.Contains("GetAllDbs", text);
                    Assert.Contains(result.Item2, text);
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
