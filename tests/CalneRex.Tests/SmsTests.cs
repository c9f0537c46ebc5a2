/*
 * Sends an SMS through SMSAPI.SendArray from a separate application domain that reads a copy of
 * the program's config, with the SOAP endpoint redirected to a local HttpListener. It then checks
 * the SOAPAction header, the posted numbers, text and special number, and that the ids in the
 * canned reply come back. Two further tests check the result code for panel status 9, and that a
 * failing payment status check on a background worker writes the SMS error log under a temporary
 * working path. Changed CommonBll values are restored and temporary files removed in finally
 * blocks.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using CalneRex.Bll;
using CalneRex.Bll.SMSAPIBll;
using Xunit;
using static CalneRex.Tests.ProgramScreens;

namespace CalneRex.Tests
{
    /// <summary>
    /// An SMS sent through SMSAPI reaches the SMS panel endpoint the program's config names. The
    /// program's own CalneRex.exe.config is used, its endpoint address pointed at a listener on
    /// this machine, in an application domain of its own.
    /// </summary>
    public class SmsTests
    {
        /// <summary>
        /// Deriving from MarshalByRefObject makes the instance created in the other domain run
        /// SendArray there, under that domain's config, while the test calls it through a proxy.
        /// </summary>
        public class Sender : MarshalByRefObject
        {
            /// <summary>
            /// Only the numbers, the text and the special number "3000123" are checked against the
            /// request; the other arguments are fixed.
            /// </summary>
            public long[] Send(string[] numbers, string text) =>
                SMSAPI.SendArray(4711, "union", "secret", "", numbers, text, "3000123", false, new long[] { 98765 });
        }

        [Fact]
        public void SendArrayPostsTheNumbersAndTextToTheConfiguredEndpoint()
        {
            // Binding to port 0 lets the system pick a free port, and stopping the probe releases
            // it so the HttpListener prefix can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var address = "http://127.0.0.1:" + port + "/SmsPanel/";
            var listener = new HttpListener();
            listener.Prefixes.Add(address);
            listener.Start();

            var folder = AppDomain.CurrentDomain.BaseDirectory;
            var config = XDocument.Load(Path.Combine(folder, "CalneRex.exe.config"));
            // Single throws unless exactly one endpoint has this contract, failing the test before
            // any domain is created.
            config.Descendants("endpoint").Single(e => (string)e.Attribute("contract") == "SMSReferenceWS.SOAPWebServiceSoap")
                .SetAttributeValue("address", address + "SOAPWebService.asmx");
            // A fresh Guid in the name keeps parallel or repeated runs from sharing a config file.
            var configFile = Path.Combine(Path.GetTempPath(), "calnerex-sms-" + Guid.NewGuid().ToString("N") + ".config");
            config.Save(configFile);
            // ApplicationBase stays the test folder so the new domain loads the same assemblies,
            // while ConfigurationFile makes it read the edited copy.
            var domain = AppDomain.CreateDomain("sms", null, new AppDomainSetup { ApplicationBase = folder, ConfigurationFile = configFile });
            try
            {
                string action = null, body = null;
                // The task serves exactly one request; action and body are set there and read only
                // after Wait has confirmed the task finished.
                var answer = Task.Run(() =>
                {
                    var context = listener.GetContext();
                    action = context.Request.Headers["SOAPAction"];
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        body = reader.ReadToEnd();
                    // The reply's SendArrayResult holds 120 and 121, the ids the test expects
                    // SendArray to return.
                    var reply = Encoding.UTF8.GetBytes(
                        "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" +
                        "<SendArrayResponse xmlns=\"http://tempuri.org/\"><SendArrayResult><long>120</long><long>121</long></SendArrayResult></SendArrayResponse>" +
                        "</s:Body></s:Envelope>");
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.OutputStream.Write(reply, 0, reply.Length);
                    context.Response.Close();
                });

                var sender = (Sender)domain.CreateInstanceAndUnwrap(typeof(Sender).Assembly.FullName, typeof(Sender).FullName);
                var ids = sender.Send(new[] { "09121234567", "09357654321" }, "حق عضویت شما پرداخت شد");

                // Wait returns false after 10 seconds if no request arrived.
                Assert.True(answer.Wait(10000), "the endpoint was called");
                Assert.Equal(new long[] { 120, 121 }, ids);
                Assert.Equal("\"http://tempuri.org/SendArray\"", action);
                XNamespace t = "http://tempuri.org/";
                var call = XDocument.Parse(body).Descendants(t + "SendArray").Single();
                Assert.Equal(new[] { "09121234567", "09357654321" }, call.Element(t + "RecipientNumber").Elements().Select(e => e.Value));
                Assert.Equal("حق عضویت شما پرداخت شد", call.Element(t + "MessageBody").Value);
                Assert.Equal("3000123", call.Element(t + "SpecialNumber").Value);
            }
            finally
            {
                AppDomain.Unload(domain);
                listener.Close();
                File.Delete(configFile);
            }
        }

        [Fact]
        public void AMessageNotSentForLackOfCreditIsShownAsFailed()
        {
            // SMSResultForm's status of a sent message whose panel status is 9 (not sent, credit too low).
            Assert.Equal(0, CalneRex.Bll.SMSBll.GetSmsResult(9, 120, 1, 1).Code);
        }

        [Fact]
        public void APaymentStatusCheckThatThrowsOnMainFormsWorkerIsWrittenToTheSmsErrorLog()
        {
            // The test host names no financial database, so the status query throws on the worker.
            var folder = Path.Combine(Path.GetTempPath(), "calnerex-payment-" + Guid.NewGuid().ToString("N"));
            // Pointing WorkingPath at a new temporary folder means the log file's appearance can
            // only come from this run's worker.
            var log = Path.Combine(folder, "DebugFolder", "SmsErrorLog.txt");
            string savedPath = CommonBll.WorkingPath, savedUser = CommonBll.ParsianUserName, savedPassword = CommonBll.ParsianPassword;
            int savedType = CommonBll.ElectronicPaymentType;
            try
            {
                Directory.CreateDirectory(folder);
                CommonBll.WorkingPath = folder;
                CommonBll.ElectronicPaymentType = 2; // Constant.ElectronicTypeParsianFactor
                CommonBll.ParsianUserName = "union";
                CommonBll.ParsianPassword = "secret";
                // Passing true lets Activator use a non-public constructor.
                var check = Activator.CreateInstance(typeof(CommonBll).Assembly.GetType("CalneRex.UI.ElectronicPaymentBySms.CheckPaymentStatusByBgWorker"), true);
                using (var worker = new BackgroundWorker())
                {
                    // The worker is handed the test's own BackgroundWorker; Pump then runs the
                    // message loop for up to 10 seconds until the log appears, instead of waiting
                    // a fixed time.
                    Call(check, "BgWorder", worker);
                    Pump(() => File.Exists(log), 10000);
                }
                Assert.True(File.Exists(log), log);
                Assert.Contains("GetPaymentStatusByTejaratParsianPay==> ", File.ReadAllText(log));
            }
            finally
            {
                CommonBll.WorkingPath = savedPath;
                CommonBll.ElectronicPaymentType = savedType;
                CommonBll.ParsianUserName = savedUser;
                CommonBll.ParsianPassword = savedPassword;
                // The recursive delete also removes DebugFolder and the log.
                Directory.Delete(folder, true);
            }
        }
    }
}
