/*
 * Drives the card-payment form through three terminals and checks the fields it fills from each
 * answer: whether the payment is done, the response code or message, and the trace number. Global
 * settings in CommonBll (working path, terminal addresses and ports) are saved first, pointed at a
 * temporary folder and test values, and restored in finally together with PCPos.TestResult, so
 * later tests see the earlier values. Until TestResult is set, terminals 3 and 1 answer unpaid;
 * once it is set, terminal 3 approves. Terminal 2 is reached over TCP through a loopback listener
 * that sends its reply in two writes.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.UI.PcPos;
using PosInterface;
using Telerik.WinControls.UI;
using Xunit;
using static CalneRex.Tests.ProgramScreens;

namespace CalneRex.Tests
{
    /// <summary>
    /// A card payment sent from PcPosForm (as PaymentMethodForm opens it) to the PC-POS terminals:
    /// their stand-ins answer unpaid, and the form reports a payment only on an approved answer,
    /// which only a test sets; Behpardakht's terminal is a listener here.
    /// </summary>
    public class PcPosTests
    {
        /// <summary>
        /// Opens the form for 1,500,000, picks the terminal by its value and sends. It then pumps
        /// Windows messages for up to 10 seconds, because the form closes only after the terminal's
        /// answer is handled on the UI thread. A form that is still open after the wait fails the
        /// first assertion.
        /// </summary>
        private static PcPosForm Pay(int terminal)
        {
            var form = new PcPosForm(12, "1,500,000");
            form.Show();
            Find<ComboBox>(form, "PcPosDropDownList").SelectedValue = terminal;
            Find<RadButton>(form, "SenAmountToPcPosButton").PerformClick();
            Pump(() => form.IsDisposed, 10000);
            Assert.True(form.IsDisposed, "the terminal's answer closes the form");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            return form;
        }

        [Fact]
        public void TerminalsAnswerUnpaidUnlessATestApprovesThePayment()
        {
            // A unique folder for each run, used as the working path and deleted recursively in
            // finally.
            var folder = Path.Combine(Path.GetTempPath(), "calnerex-pos-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string savedPath = CommonBll.WorkingPath, savedAsanIp = CommonBll.PosPcAsanPardakhtIpAddress,
                savedAsanPort = CommonBll.PosPcAsanPardakhtPort, savedSamanIp = CommonBll.PosPcSamanKishIpAddress,
                savedBehPort = CommonBll.PosPcbehPardakhtPort;
            CommonBll.WorkingPath = folder;
            CommonBll.PosPcAsanPardakhtIpAddress = "192.168.1.50";
            CommonBll.PosPcAsanPardakhtPort = "17000";
            CommonBll.PosPcSamanKishIpAddress = "192.168.1.51";
            try
            {
                var asanPardakht = Pay(3);
                Assert.Equal(0, asanPardakht.isDone);
                Assert.Equal(PCPos.NoTerminalErrorCode, asanPardakht.posPcResponseCode);
                Assert.Equal("", asanPardakht.traceNumber);

                var samanKish = Pay(1);
                Assert.Equal(0, samanKish.isDone);
                Assert.StartsWith(CommonBll.UnSuccessfulMessage, samanKish.posPcMessage);
                Assert.Equal("", samanKish.traceNumber);

                // From here on, terminal 3 reports approval, and the RRN becomes the form's trace
                // number.
                PCPos.TestResult = new TransactionResult
                {
                    ErrorCode = 0, ErrorMsg = "", CardNumber = "603799DDDDDD1234", TerminalId = "41002",
                    RRN = "123456789012", PaymentAmount = "1500000", DateTime = "2024/04/11 10:30:00"
                };
                var approved = Pay(3);
                Assert.Equal(1, approved.isDone);
                Assert.Equal("123456789012", approved.traceNumber);

                // Behpardakht's approved answer comes in two pieces, as TCP may deliver it.
                var behPardakht = new TcpListener(IPAddress.Loopback, 0);
                behPardakht.Start();
                CommonBll.PosPcbehPardakhtPort = ((IPEndPoint)behPardakht.LocalEndpoint).Port.ToString();
                Task.Run(() =>
                {
                    using (var pc = behPardakht.AcceptTcpClient())
                    {
                        var stream = pc.GetStream();
                        // The form's request is read before replying, so the answer follows it.
                        stream.Read(new byte[1024], 0, 1024);
                        var reply = System.Text.Encoding.ASCII.GetBytes("{\"ReturnCode\":\"100\",\"TraceNumber\":\"987654\"}");
                        // The first 20 bytes cut the JSON mid-object and the rest follows half a
                        // second later. Since the expected trace number lies in the second piece,
                        // the form has to join both reads.
                        stream.Write(reply, 0, 20);
                        Thread.Sleep(500);
                        stream.Write(reply, 20, reply.Length - 20);
                    }
                    behPardakht.Stop();
                });
                // Program message boxes shown during this payment are answered with their
                // OkButton, so a modal box does not stall the pump.
                using (new MessageBoxAnswers("OkButton"))
                {
                    var approvedInPieces = Pay(2);
                    Assert.Equal(1, approvedInPieces.isDone);
                    Assert.Equal("987654", approvedInPieces.traceNumber);
                }
            }
            finally
            {
                PCPos.TestResult = null;
                CommonBll.WorkingPath = savedPath;
                CommonBll.PosPcAsanPardakhtIpAddress = savedAsanIp;
                CommonBll.PosPcAsanPardakhtPort = savedAsanPort;
                CommonBll.PosPcSamanKishIpAddress = savedSamanIp;
                CommonBll.PosPcbehPardakhtPort = savedBehPort;
                Directory.Delete(folder, true);
            }
        }
    }
}
