// Part of the Stimulsoft Reports.Net stand-in: the plain window that Show and Print open. It shows,
// page by page, the template path and margins, then each band of the template in order: a data band
// as a grid of its texts (one row per item of its data), any other band (title, header, summary,
// footer) as its texts, and the page's own texts with their positions.
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report
{
    internal class StiPreviewForm : Form
    {
        public StiPreviewForm(StiReport report, string title)
        {
            Text = title + (string.IsNullOrEmpty(report.ReportName) ? "" : " - " + report.ReportName);
            Size = new Size(900, 600);
            StartPosition = FormStartPosition.CenterScreen;

            var pages = new TabControl { Dock = DockStyle.Fill };
            var number = 0;
            foreach (var page in report.RenderedPages)
            {
                number++;
                var tab = new TabPage("Page " + number);
                tab.Controls.Add(BuildPage(page));
                pages.TabPages.Add(tab);
            }
            if (number == 0)
            {
                var tab = new TabPage("No pages");
                tab.Controls.Add(new Label { Dock = DockStyle.Fill, Text = "The report has no rendered pages." });
                pages.TabPages.Add(tab);
            }
            Controls.Add(pages);
        }

        private static Control BuildPage(StiPage page)
        {
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1 };
            var grids = page.Bands.Count(b => IsGrid(b.Key));
            layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            layout.Controls.Add(new Label
            {
                AutoSize = true,
                Text = "Template: " + (page.TemplatePath ?? "(none loaded)") + "    Margins (left, right, top, bottom): " +
                       string.Join(", ", new[] { page.Margins.Left, page.Margins.Right, page.Margins.Top, page.Margins.Bottom }
                           .Select(m => m.ToString(CultureInfo.CurrentCulture)))
            });
            foreach (var band in page.Bands)
            {
                layout.RowStyles.Add(IsGrid(band.Key) ? new RowStyle(SizeType.Percent, 100f / grids) : new RowStyle(SizeType.AutoSize));
                layout.Controls.Add(IsGrid(band.Key) ? (Control)Grid(band.Value) : BandTexts(band.Key, band.Value));
            }
            return layout;
        }

        /// <summary>
        /// A data band, or the page's own texts (under no band), is shown as a grid; a data band that
        /// gives each item a page of its own is shown as texts, like the other bands.
        /// </summary>
        private static bool IsGrid(StiComponent band)
        {
            return band == null || (band.DataName != null && !band.NewPageAfter);
        }

        private static Label BandTexts(StiComponent band, DataTable table)
        {
            var title = band.Type == "ReportTitleBand" || band.Type == "PageHeaderBand";
            return new Label
            {
                AutoSize = true,
                MaximumSize = new Size(860, 0),
                Anchor = AnchorStyles.Top,
                Padding = new Padding(0, 6, 0, 6),
                RightToLeft = RightToLeft.Yes,
                TextAlign = ContentAlignment.TopCenter,
                Font = title ? new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold) : new Font(FontFamily.GenericSansSerif, 9),
                Text = string.Join("\n", table.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray).Select(v => v.ToString()).Where(v => v.Length > 0))
            };
        }

        private static DataGridView Grid(DataTable table)
        {
            var grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                RightToLeft = RightToLeft.Yes,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells,
                DataSource = table
            };
            grid.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            grid.DataBindingComplete += (s, e) => grid.AutoResizeRows(DataGridViewAutoSizeRowsMode.AllCells);
            return grid;
        }
    }
}
