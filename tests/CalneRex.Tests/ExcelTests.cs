/*
 * Exports Persian report data to real files and reads a sheet back, checking each result with
 * EPPlus. Each test gets a fresh temporary folder set as CommonBll.WorkingPath, so the exporters
 * write under its Excell or Csv subfolder and the test can find the one file they produce. Two
 * tests build a RadGridView over a DataTable and call the internal ExportGridToExcell by
 * reflection. One passes a report row to ExportGridToCsvFile, and one writes a sheet that
 * LoadFromExcelFileForm's read button loads into its grid. MessageBoxAnswers answers the boxes the
 * code raises and records their texts for the asserts.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using CalneRex.Bll;
using CalneRex.UI;
using OfficeOpenXml;
using Telerik.WinControls.UI;
using Xunit;
using static CalneRex.Tests.ProgramScreens;

namespace CalneRex.Tests
{
    /// <summary>
    /// The Excel hand-on (Excel interop stand-in on EPPlus): a report grid exported by
    /// ExcellMethods, and members read from a sheet by LoadFromExcelFileForm, both on real .xlsx files.
    /// </summary>
    public class ExcelTests : IDisposable
    {
        /// <summary>
        /// The GUID in the folder name keeps runs apart, so the file searches below find only this
        /// test's output.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "calnerex-excel-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the path before the
        /// constructor replaces it; Dispose puts it back.
        /// </summary>
        private readonly string savedWorkingPath = CommonBll.WorkingPath;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with an empty folder of
        /// its own.
        /// </summary>
        public ExcelTests()
        {
            Directory.CreateDirectory(folder);
            CommonBll.WorkingPath = folder;
        }

        public void Dispose()
        {
            CommonBll.WorkingPath = savedWorkingPath;
            // Deleting recursively also removes the Excell and Csv subfolders the exporters create
            // inside it.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ReportGridIsExportedWithRowNumbersAmountsAndTheirSum()
        {
            var table = new DataTable();
            table.Columns.Add("Name");
            table.Columns.Add("NationalCode");
            table.Columns.Add("Amount", typeof(decimal));
            table.Columns.Add("IssueDate", typeof(DateTime));
            table.Columns.Add("Id", typeof(int));
            // The first row carries a time of day, which the export must drop, leaving only the
            // Persian date.
            table.Rows.Add("علی رضایی", "0012345678", 1500000m, new DateTime(2024, 4, 11, 10, 30, 0), 7);
            table.Rows.Add("مریم احمدی", "0087654321", 250000m, new DateTime(2024, 3, 20), 8);

            var grid = new RadGridView { AutoGenerateColumns = false };
            grid.Columns.Add(new GridViewTextBoxColumn("NameColumn", "Name") { HeaderText = "نام" });
            grid.Columns.Add(new GridViewTextBoxColumn("NationalCodeColumn", "NationalCode") { HeaderText = "کد ملی" });
            grid.Columns.Add(new GridViewTextBoxColumn("AmountColumn", "Amount") { HeaderText = "مبلغ" });
            grid.Columns.Add(new GridViewTextBoxColumn("IssueDateColumn", "IssueDate") { HeaderText = "تاریخ صدور" });
            // The header row's sixth cell is expected to stay empty, so this hidden column gets no
            // header text.
            grid.Columns.Add(new GridViewTextBoxColumn("IdColumn", "Id") { HeaderText = "شناسه", IsVisible = false });
            grid.DataSource = table;

            // No2Button answers the question about opening the file with No, so no viewer is
            // started.
            var answers = new MessageBoxAnswers("No2Button");
            using (answers)
            using (new ProgramCulture())
                // ExcellMethods (internal) as ChequeBookForm calls it: its grid, Name and Text.
                typeof(LoadFromExcelFileForm).Assembly.GetType("CalneRex.Excell.ExcellMethods")
                    .GetMethod("ExportGridToExcell", new[] { typeof(RadGridView), typeof(string), typeof(string), typeof(RadProgressBar), typeof(int) })
                    .Invoke(null, new object[] { grid, "ChequeBookForm", "دفتر چک", new RadProgressBar(), 1 });

            Assert.Equal(new[] { "آیا مایل به مشاهده ی فایل اکسل می باشید؟" }, answers.Texts);
            // ExcellIsRunning is expected back at 0 once the export returns.
            Assert.Equal(0, CommonBll.ExcellIsRunning);
            // Single() fails if the export wrote no file or more than one; the name starts with
            // the form name passed in.
            var file = Directory.GetFiles(Path.Combine(folder, "Excell"), "ChequeBookForm*.xlsx").Single();
            using (var package = new ExcelPackage(new FileInfo(file)))
            {
                var sheet = package.Workbook.Worksheets.Single();
                Assert.Equal("Report", sheet.Name);
                Assert.True(sheet.View.RightToLeft);
                Assert.Equal("دفتر چک", sheet.Cells["A1"].Text);
                // The exporter puts a row-number column first, then the visible headers in grid
                // order.
                Assert.Equal(new[] { "ردیف", "نام", "کد ملی", "مبلغ", "تاریخ صدور", "" },
                    Enumerable.Range(1, 6).Select(c => sheet.Cells[2, c].Text));
                // Numbers come back as doubles, and 2024-04-11 10:30 is written as the Persian
                // date 1403/01/23 with the time gone.
                Assert.Equal(new object[] { 1.0, "علی رضایی", "0012345678", 1500000.0, "1403/01/23" },
                    Enumerable.Range(1, 5).Select(c => sheet.Cells[3, c].Value));
                Assert.Equal(new object[] { 2.0, "مریم احمدی", "0087654321", 250000.0, "1403/01/01" },
                    Enumerable.Range(1, 5).Select(c => sheet.Cells[4, c].Value));
                // The sum row sits right under the data. Two data rows at 3 and 4 put it at row 5,
                // summing column D, the amount column.
                Assert.Equal("SUM(D3:D4)", sheet.Cells["D5"].Formula);
                // The cell also carries the value 1,500,000 + 250,000 = 1,750,000.
                Assert.Equal(1750000.0, Convert.ToDouble(sheet.Cells["D5"].Value));
            }
        }

        [Fact]
        public void ADateTextShorterThanTenCharactersIsExportedWhole()
        {
            var table = new DataTable();
            table.Columns.Add("Name");
            table.Columns.Add("DueDate");
            // A plain-text date of 8 characters, "1403/1/5", must reach the sheet unchanged rather
            // than cut to a fixed width.
            table.Rows.Add("علی رضایی", "1403/1/5");

            var grid = new RadGridView { AutoGenerateColumns = false };
            grid.Columns.Add(new GridViewTextBoxColumn("NameColumn", "Name") { HeaderText = "نام" });
            grid.Columns.Add(new GridViewTextBoxColumn("DueDateColumn", "DueDate") { HeaderText = "تاریخ سررسید" });
            grid.DataSource = table;

            // The question is answered No; an error box, if one comes, OK.
            var answers = new MessageBoxAnswers("No2Button");
            using (answers)
            using (new MessageBoxAnswers("OkButton"))
            using (new ProgramCulture())
                typeof(LoadFromExcelFileForm).Assembly.GetType("CalneRex.Excell.ExcellMethods")
                    .GetMethod("ExportGridToExcell", new[] { typeof(RadGridView), typeof(string), typeof(string), typeof(RadProgressBar), typeof(int) })
                    .Invoke(null, new object[] { grid, "ChequeBookForm", "دفتر چک", new RadProgressBar(), 1 });

            Assert.Equal(new[] { "آیا مایل به مشاهده ی فایل اکسل می باشید؟" }, answers.Texts);
            var file = Directory.GetFiles(Path.Combine(folder, "Excell"), "ChequeBookForm*.xlsx").Single();
            using (var package = new ExcelPackage(new FileInfo(file)))
                Assert.Equal("1403/1/5", package.Workbook.Worksheets.Single().Cells["C3"].Value);
        }

        [Fact]
        public void OfficeSealCsvCaptionsEachColumnByWhatItHolds()
        {
            // As spOfficeSealedReport returns a voucher item: Codekol the total heading's code,
            // nameKol its title, DebitAmount the debit side, CreditAmount the credit side.
            var row = new CalneRex.DataModel.spOfficeSealedReport_Result
            {
                Codekol = "11", nameKol = "دارایی جاری", codeMoein = "1101", nameMoein = "صندوق", tafsili = "", nameTafsili = "",
                DebitAmount = "1,500,000", CreditAmount = "0", VoucherNo = 3, Description = "دریافت نقدی", RowNum = 1
            };

            // No2Button declines the offer to show the CSV file's folder.
            var answers = new MessageBoxAnswers("No2Button");
            using (answers)
            using (new ProgramCulture())
                typeof(LoadFromExcelFileForm).Assembly.GetType("CalneRex.Excell.ExcellMethods")
                    .GetMethod("ExportGridToCsvFile")
                    .Invoke(null, new object[] { new System.Collections.Generic.List<CalneRex.DataModel.spOfficeSealedReport_Result> { row }, new RadProgressBar() });

            Assert.Equal(new[] { "آیا مایل به مشاهده ی مسیر فایل csv می باشید؟" }, answers.Texts);
            var lines = File.ReadAllLines(Directory.GetFiles(Path.Combine(folder, "Csv"), "OfficeSeal*.csv").Single());
            // Columns the exporter knows get Persian captions. Tafsili, nameTafsili and RowNum
            // keep their property names, giving twelve captions split on commas.
            Assert.Equal(new[] { "کد حساب کل", "عنوان حساب کل", "کد حساب معین", "عنوان حساب معین", "tafsili", "nameTafsili",
                "مبلغ بدهکار (ریال)", "مبلغ بستانکار (ریال)", "تاریخ سند", "شماره سند", "شرح سند", "RowNum" }, lines[0].Split(','));
            // The debit amount contains commas, so it is quoted. The empty field after the credit
            // amount is the voucher date, which the row leaves unset.
            Assert.Equal("11,دارایی جاری,1101,صندوق,,,\"1,500,000\",0,,3,دریافت نقدی,1", lines[1]);
        }

        [Fact]
        public void MembersAreReadFromTheSheetIntoTheGrid()
        {
            var file = Path.Combine(folder, "members.xlsx");
            using (var package = new ExcelPackage(new FileInfo(file)))
            {
                var sheet = package.Workbook.Worksheets.Add("Sheet1");
                // The header's national-code caption is written with Arabic kaf and yeh letters;
                // the grid must show it in Persian letters.
                sheet.Cells["A1:D1"].LoadFromArrays(new[] { new object[] { "ردیف", "نام", "كد ملي", "تاریخ صدور" } });
                sheet.Cells["A2:D3"].LoadFromArrays(new[]
                {
                    new object[] { 1, "علي  كريمي", "0012345678", "1403/01/23" },
                    new object[] { 2, " مریم ", null, "1402/12/29" }
                });
                package.Save();
            }

            using (new ProgramCulture())
            using (var form = new LoadFromExcelFileForm())
            {
                form.Show();
                // As btnSelectExcelFile leaves the screen once the file is chosen.
                Find<RadTextBox>(form, "txtExcelFilename").Text = file;
                Find<RadButton>(form, "btnReadExcelFile").Visible = true;
                Find<RadButton>(form, "btnReadExcelFile").PerformClick();

                var grid = Find<RadGridView>(form, "dgvFromExcelFile");
                Assert.Equal(new[] { "ردیف", "نام", "کد ملی", "تاریخ صدور" }, grid.Columns.Select(c => c.Name));
                // Cells come back as strings, with Arabic letters turned Persian and the double
                // space reduced to one.
                Assert.Equal(new object[] { "1", "علی کریمی", "0012345678", "1403/01/23" }, grid.Rows[0].Cells.Select(c => c.Value));
                // Leading and trailing spaces are trimmed, and the null cell becomes an empty
                // string.
                Assert.Equal(new object[] { "2", "مریم", "", "1402/12/29" }, grid.Rows[1].Cells.Select(c => c.Value));
                Assert.Equal(2, grid.Rows.Count);
                // The message box reports how many records were read.
                Assert.Contains("تعداد 2 رکورد", Find<System.Windows.Forms.RichTextBox>(form, "rtbMessage").Text);
                // The button that writes to the database appears only after a successful read.
                Assert.True(Find<RadButton>(form, "btnWriteIntoDB").Visible);
            }
        }
    }
}
