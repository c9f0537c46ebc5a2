/*
 * Drives two secretariat paths through the program's real forms while changing static session
 * values, which it restores in `finally` blocks because every test shares them. The first test
 * gives user 7 the print right on OperationLetterListForm and binds a hand-built letters table to
 * the grid. It then clicks the row's print cell, opens the Word file that appears with OpenXml,
 * and checks that the file's text holds the letter's fields and no brace. The second test routes
 * every WebRequest through a local listener that records each URL and answers 503. It then checks
 * that MainForm calls get-letter once at its start and once more only on a jobs tick after
 * SendLetterTimer has passed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Common.Secretariat;
using CalneRex.DataModel;
using CalneRex.UI;
using CalneRex.UI.Secretariat.Operation;
using DocumentFormat.OpenXml.Packaging;
using Telerik.WinControls.UI;
using Xunit;
using static CalneRex.Tests.ProgramScreens;

namespace CalneRex.Tests
{
    /// <summary>
    /// The secretariat's letter list behind the lock, for a user who may print on it: the print
    /// button of a letter's row writes the letter as a Word file beside the program; and the
    /// letters MainForm exchanges with the union portal.
    /// </summary>
    public class SecretariatTests
    {
        [Fact]
        public void PrintingALetterWritesItsDocxWithTheLettersText()
        {
            // The user id and permission list are static on CommonBll, so they are saved here and
            // put back in `finally` whatever the test does.
            int savedUser = CommonBll.CurrentUserId;
            var savedList = CommonBll.AllPermissionsList;
            // PrintLetterClass writes beside the running program (here the test host).
            var folder = Path.Combine(Application.StartupPath, "LettersFiles");
            // Cleanup depends on this: in a folder that already existed only the docx is deleted,
            // otherwise the whole folder the print created is removed.
            bool hadFolder = Directory.Exists(folder);
            var docx = Path.Combine(folder, "LetterTemplate1403ص25.docx");
            // Removing an older copy first means the later wait and assertion can only pass on a
            // file this click wrote.
            if (hadFolder) File.Delete(docx);
            using (new ProgramCulture())
            using (var screen = new OperationLetterListForm())
            {
                try
                {
                    CommonBll.CurrentUserId = 7;
                    // The single permission row grants the print action on this form name; the
                    // field values stand as given.
                    CommonBll.AllPermissionsList = new[] { new spLoadPermissions_Result { accessTypeId = 5, formId = 1, actionId = (int)CommonBll.Actions.AcPrint, Name = "OperationLetterListForm" } }.ToList();
                    // Set through reflection to the same id as CurrentUserId, and restored the
                    // same way.
                    SetField(typeof(CommonUtile), "permissionsUserId", 7);
                    screen.WindowState = FormWindowState.Normal;
                    screen.StartPosition = FormStartPosition.Manual;
                    // A fixed on-screen size gives the grid room to lay out the row whose cell is
                    // clicked below.
                    screen.Bounds = new Rectangle(0, 0, 1000, 700);
                    screen.Show();

                    // A row as spLoadLetters returns it (there is no server to search).
                    var letters = new DataTable();
                    // Row values are added in column order: these eight text columns first, then
                    // id 12, AttachmentCount 2 and LetterDate.
                    foreach (var column in new[] { "LetterNumber", "LetterSubject", "Sender", "ForeignRecieverName", "RecieverName", "LetterPriorityName", "MainText", "LetterCopy" })
                        letters.Columns.Add(column);
                    letters.Columns.Add("id", typeof(int));
                    letters.Columns.Add("AttachmentCount", typeof(int));
                    letters.Columns.Add("LetterDate", typeof(DateTime));
                    letters.Rows.Add("1403/ص/25", "دعوت به جلسه هیئت مدیره", "دبیرخانه اتحادیه", "", "رئیس اتاق اصناف", "فوری",
                        "جلسه هیئت مدیره روز شنبه برگزار می شود.", "بازرس,خزانه دار", 12, 2, new DateTime(2024, 5, 20));
                    Find<RadGridView>(screen, "LetterListGridView").DataSource = letters;
                    // A condition that never holds makes Pump spend its whole 500 ms, giving the
                    // grid time to bind and draw the row.
                    Pump(() => false, 500);

                    // The print button of the row, clicked with the mouse.
                    ClickCell(Find<RadGridView>(screen, "LetterListGridView"), "PrintColumn", 0);
                    // The print may finish after the click returns, so this waits up to 15 s for
                    // the file to appear.
                    Pump(() => File.Exists(docx), 15000);
                }
                finally
                {
                    CommonBll.CurrentUserId = savedUser;
                    CommonBll.AllPermissionsList = savedList;
                    SetField(typeof(CommonUtile), "permissionsUserId", savedUser);
                }
            }

            Assert.True(File.Exists(docx), docx);
            string text;
            using (var document = WordprocessingDocument.Open(docx, false))
                text = string.Join("\n", document.MainDocumentPart.Document.Body.Descendants<DocumentFormat.OpenXml.Wordprocessing.Text>().Select(t => t.Text));
            if (hadFolder)
                File.Delete(docx);
            else
                Directory.Delete(folder, true);
            // The two copy names come from the one comma-separated LetterCopy value and are each
            // looked for on their own.
            foreach (var part in new[] { "1403/ص/25", "1403/02/31", "از: دبیرخانه اتحادیه", "به: رئیس اتاق اصناف", "موضوع: دعوت به جلسه هیئت مدیره",
                                         "جلسه هیئت مدیره روز شنبه برگزار می شود.", "فوری", "بازرس", "خزانه دار" })
                Assert.Contains(part, text);
            // A remaining opening brace would show a template field that was left unfilled.
            Assert.DoesNotContain("{", text);
        }

        /// <summary>
        /// With the portal's keys set, MainForm exchanges the letters at its start and then on the
        /// first tick of its jobs timer once the secretariat's SendLetterTimer has gone by, not on
        /// every tick. The portal's calls (an empty database has only get-letter to make) reach a
        /// listener that the proxy points them at.
        /// </summary>
        [Fact]
        public void LettersAreExchangedWithThePortalOnceEachSendLetterTimer()
        {
            // Binding port 0 lets the system pick a free loopback port; the probe is stopped so
            // HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var portal = new HttpListener();
            portal.Prefixes.Add("http://*:" + port + "/");
            portal.Start();
            var calls = new List<string>();
            // Logs each request and fails it with 503, so the program gets no letters back and no
            // further calls follow from an answer.
            Task.Run(() =>
            {
                while (true)
                {
                    var context = portal.GetContext();
                    // Locked because the test thread reads the count while this loop adds to it.
                    lock (calls) calls.Add(context.Request.RawUrl);
                    context.Response.StatusCode = 503;
                    context.Response.Close();
                }
            });
            var savedProxy = WebRequest.DefaultWebProxy;
            int savedTimer = SeCommonBll.SendLetterTimer;
            string[] savedKeys = { CommonBll.ExchanegKey, CommonBll.ProvinceCode, CommonBll.CityCode, CommonBll.SyrovelSiteUnionId };
            Func<int> count = () => { lock (calls) return calls.Count; };
            try
            {
                // Through a proxy the request line carries the absolute URL, so RawUrl holds the
                // portal address the program used.
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
                CommonBll.ExchanegKey = "key";
                CommonBll.ProvinceCode = "21";
                CommonBll.CityCode = "2101";
                CommonBll.SyrovelSiteUnionId = "77";
                SeCommonBll.SendLetterTimer = 5000;
                using (new ProgramCulture())
                using (new EmptyDatabase())
                using (new CommonDatabase())
                using (var main = new MainForm())
                {
                    // Taken before Show so that the wait of 5.5 s below counts from the start-up
                    // exchange.
                    var shown = DateTime.Now;
                    main.Show();
                    Pump(() => count() == 1, 10000);
                    // A tick 300 ms after start-up falls well inside the 5000 ms interval and must
                    // not make a second call.
                    Pump(() => false, 300);
                    Call(main, "JobsTimer_Tick", main, EventArgs.Empty);
                    Pump(() => count() > 1, 1500);
                    Assert.Equal(1, count());
                    // Waits until 0.5 s past the interval; Math.Max gives 0 if that moment has
                    // already gone by.
                    Pump(() => false, (int)Math.Max(0, (shown.AddSeconds(5.5) - DateTime.Now).TotalMilliseconds));
                    Call(main, "JobsTimer_Tick", main, EventArgs.Empty);
                    Pump(() => count() == 2, 10000);
                    // The extra pause lets any surplus request arrive before the final list is
                    // compared.
                    Pump(() => false, 300);
                    main.Hide();
                }
            }
            finally
            {
                WebRequest.DefaultWebProxy = savedProxy;
                SeCommonBll.SendLetterTimer = savedTimer;
                CommonBll.ExchanegKey = savedKeys[0];
                CommonBll.ProvinceCode = savedKeys[1];
                CommonBll.CityCode = savedKeys[2];
                CommonBll.SyrovelSiteUnionId = savedKeys[3];
                portal.Close();
            }
            Assert.Equal(new[] { "http://report.unionportal.example/api/v1/get-letter", "http://report.unionportal.example/api/v1/get-letter" }, calls);
        }
    }
}
