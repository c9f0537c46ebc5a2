using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using CalneRex.UI;
using Telerik.WinControls.UI;
using Xunit;
using static CalneRex.Tests.ProgramScreens;
using static CalneRex.Tests.SettingsTests;

namespace CalneRex.Tests
{
    /// <summary>
    /// SystemSettingForm lists the settings the session reads with the values of their rows (as
    /// spSystemSettingLoad gives them to the screen's own load; the secretariat's settings, read
    /// over ADO, fail without a server and say so), never a setting that only the licence path
    /// writes, and saves the changed values as typed through SystemSettingDal.SystemSettingInsertByDt,
    /// the save's first database call: its connection (the financial database's ADO string,
    /// pointed here at a port of this machine) arrives.
    /// </summary>
    public class SystemSettingFormTests
    {
        [Fact]
        public void ChangedValueIsSavedThroughTheSettingsTableAndLicenceRowsStayOut()
        {
            Type global = typeof(CommonUtile).Assembly.GetType("CalneRex.Common.Global");
            object savedConnection = global.GetField("connection_string", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            int savedUser = CommonBll.CurrentUserId;
            var savedList = CommonBll.AllPermissionsList;
            string savedSms = CommonBll.SmsNumber;
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                CommonBll.CurrentUserId = 7;
                CommonBll.AllPermissionsList = new List<spLoadPermissions_Result>
                {
                    new spLoadPermissions_Result { accessTypeId = 5, formId = 90, actionId = (int)CommonBll.Actions.AcEdit, Name = "SystemSettingForm" }
                };
                SetField(typeof(CommonUtile), "permissionsUserId", 7);

                using (var answers = new MessageBoxAnswers("OkButton"))
                using (new EmptyDatabase(Row("SmsNumber", "30001234"), Row("TopMarginA4", "20"), Row("GuildID", "7"), Row("DatabaseVersion", "12"),
                           Row("ForceUpdate", "x"), Row("IsLockActive", "x"), Row("GuildHasDateLisence", "x")))
                using (var form = new SystemSettingForm())
                {
                    form.Show();
                    Assert.StartsWith(CommonBll.ErrLoadData, answers.Texts.Single());
                    SetField(global, "connection_string", "Data Source=tcp:127.0.0.1," + ((IPEndPoint)listener.LocalEndpoint).Port + ";Connect Timeout=5;User ID=u;Password=p");

                    var rows = Find<RadGridView>(form, "SettingsGridView").Rows
                        .ToDictionary(r => (string)r.Cells["TitleColumn"].Value, r => r.Cells["ValueColumn"]);
                    Assert.Equal("30001234", rows["SmsNumber"].Value);
                    Assert.Contains("ServerUrl", rows.Keys);
                    Assert.Contains("LogoImage", rows.Keys);
                    Assert.Empty(rows.Keys.Intersect(new[] { "GuildID", "DatabaseVersion", "ForceUpdate", "IsLockActive", "GuildHasDateLisence" }));

                    Task connected = listener.AcceptTcpClientAsync().ContinueWith(t => t.Result.Close());
                    rows["SmsNumber"].Value = "30009999";
                    // A yes/no setting written as the login's read also takes it.
                    rows["HasCostCenter"].Value = "true";
                    Find<RadButton>(form, "SubmitButton").PerformClick();
                    Pump(() => connected.IsCompleted, 5000);
                    Assert.Equal(TaskStatus.RanToCompletion, connected.Status);
                    Assert.StartsWith(CommonBll.UnSuccessfulMessage, answers.Texts.Last());
                    // The save stopped at its first call: the session's settings were not read again.
                    Assert.Equal(savedSms, CommonBll.SmsNumber);
                    form.Hide();
                }
            }
            finally
            {
                listener.Stop();
                SetField(global, "connection_string", savedConnection);
                CommonBll.CurrentUserId = savedUser;
                CommonBll.AllPermissionsList = savedList;
                SetField(typeof(CommonUtile), "permissionsUserId", savedUser);
            }
        }
    }
}
