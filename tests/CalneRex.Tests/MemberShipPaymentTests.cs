using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using CalneRex.UI;
using CalneRex.UI.PcPos;
using Telerik.WinControls.UI;
using Xunit;
using static CalneRex.Tests.ProgramScreens;

namespace CalneRex.Tests
{
    /// <summary>
    /// Receiving a membership fee without a server: MainForm's menu opens MemberShipPaymentForm, and a
    /// new payment for the member chosen there goes to MemberShipPaymentDetailsForm, whose first read
    /// needs the server. PaymentMethodForm, which that form opens, sends a card payment to PcPosForm;
    /// its terminals answer unpaid, and no payment row is added.
    /// </summary>
    public class MemberShipPaymentTests
    {
        [Fact]
        public void NewPaymentReachesTheServerAndTheCardReaderAnswersUnpaid()
        {
            int savedUser = CommonBll.CurrentUserId;
            var savedList = CommonBll.AllPermissionsList;
            string savedPath = CommonBll.WorkingPath, savedIp = CommonBll.PosPcAsanPardakhtIpAddress, savedPort = CommonBll.PosPcAsanPardakhtPort;
            var folder = Path.Combine(Path.GetTempPath(), "calnerex-fee-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                // The administrator's rights on the screen, as the login leaves them.
                CommonBll.CurrentUserId = 1;
                CommonBll.AllPermissionsList = Enumerable.Range(1, 7).Select(a =>
                    new spLoadPermissions_Result { accessTypeId = 1, formId = 1, actionId = a, Name = "MemberShipPaymentForm" }).ToList();
                SetField(typeof(CommonUtile), "permissionsUserId", 1);

                Exception newPayment = null;
                using (var main = new MainForm())
                using (var timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        var screen = Application.OpenForms.OfType<MemberShipPaymentForm>().FirstOrDefault(f => f.Visible);
                        if (screen == null) return;
                        timer.Stop();
                        // The members' licences, as PersonBll.PopulatePersons lists them from the server.
                        var members = Find<RadDropDownList>(screen, "MembersDropDownList");
                        members.DisplayMember = "Name";
                        members.ValueMember = "BusinessLicenseID";
                        members.DataSource = new List<PersonBissinessLicens> { new PersonBissinessLicens { BusinessLicenseID = 12, Name = "علی رضایی [شناسه صنفی: 1234]" } };
                        try { Find<RadButton>(screen, "NewMemberShipButton").PerformClick(); }
                        catch (Exception ex) { newPayment = ex; }
                        screen.Close();
                    };
                    timer.Start();
                    ((ToolStripMenuItem)typeof(MainForm).GetField("MemberShipPaymentFormMenuItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .GetValue(main)).PerformClick();
                }
                Assert.NotNull(newPayment);
                Assert.Contains(new StackTrace(newPayment).GetFrames(), f => f.GetMethod()?.DeclaringType == typeof(MemberShipPaymentDetailsForm) && f.GetMethod().IsConstructor);

                // PaymentMethodForm for that member's 1,500,000, on the card reader, as its
                // constructor leaves it after reading the licence and payment methods from the server.
                CommonBll.WorkingPath = folder;
                CommonBll.PosPcAsanPardakhtIpAddress = "127.0.0.1";
                CommonBll.PosPcAsanPardakhtPort = "17000";
                var method = (PaymentMethodForm)FormatterServices.GetUninitializedObject(typeof(PaymentMethodForm));
                typeof(RadForm).GetConstructor(Type.EmptyTypes).Invoke(method, null);
                SetField(method, "PosPcSavedId", new int[15]);
                SetField(method, "businessLicenseId", 12);
                Call(method, "InitializeComponent");
                using (method)
                using (var timer = new Timer { Interval = 100 })
                {
                    PcPosForm pos = null;
                    timer.Tick += (s, e) =>
                    {
                        pos = Application.OpenForms.OfType<PcPosForm>().FirstOrDefault(f => f.Visible);
                        if (pos == null) return;
                        timer.Stop();
                        Find<ComboBox>(pos, "PcPosDropDownList").SelectedValue = 3;
                        Find<RadButton>(pos, "SenAmountToPcPosButton").PerformClick();
                    };
                    method.Show();
                    Find<RadButton>(method, "SenAmountButton").Enabled = true;
                    Find<RadTextBox>(method, "AmountTextBox").Text = "1500000";
                    timer.Start();
                    Find<RadButton>(method, "SenAmountButton").PerformClick();

                    Assert.NotNull(pos);
                    Assert.Equal("1,500,000", Find<Label>(pos, "AmountLabel").Text);
                    Assert.Equal(0, pos.isDone);
                    Assert.Equal(0, Find<RadGridView>(method, "PaymentsGridView").RowCount);
                    Assert.Equal("", Find<RadTextBox>(method, "PaymentNumberTextBox").Text);
                }
            }
            finally
            {
                CommonBll.CurrentUserId = savedUser;
                CommonBll.AllPermissionsList = savedList;
                SetField(typeof(CommonUtile), "permissionsUserId", savedUser);
                CommonBll.WorkingPath = savedPath;
                CommonBll.PosPcAsanPardakhtIpAddress = savedIp;
                CommonBll.PosPcAsanPardakhtPort = savedPort;
                Directory.Delete(folder, true);
            }
        }
    }
}
