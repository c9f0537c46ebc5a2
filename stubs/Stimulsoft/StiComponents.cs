// Stand-in for Stimulsoft Reports.Net (report components): named components whose position the
// program sets, page margins, and pages (a rendered page here holds a copy of what the report had when
// rendered).
using System.Collections.Generic;
using System.Linq;

namespace Stimulsoft.Report.Components
{
    public class StiComponent
    {
        public string Name { get; set; }
        public double Left { get; set; }
        public double Top { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
    }

    public class StiText : StiComponent
    {
    }

    /// <summary>Page margins, in the report's units.</summary>
    public class StiMargins
    {
        public StiMargins(double left, double right, double top, double bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public double Left { get; private set; }
        public double Right { get; private set; }
        public double Top { get; private set; }
        public double Bottom { get; private set; }
    }

    /// <summary>
    /// A page of a report. A page of the template (StiReport.Pages) holds only its margins; a
    /// rendered page (StiReport.RenderedPages) holds a copy of what its report had when rendered.
    /// </summary>
    public class StiPage
    {
        internal StiPage(StiReport report)
        {
            Report = report;
            NewGuid();
            Margins = new StiMargins(0, 0, 0, 0);
            Variables = new List<KeyValuePair<string, object>>();
            DataSources = new List<KeyValuePair<string, object>>();
            Components = new List<StiComponent>();
        }

        internal static StiPage Rendered(StiReport report, StiPage templatePage)
        {
            return new StiPage(report)
            {
                Margins = templatePage.Margins,
                TemplatePath = report.ReportFile,
                TemplateExists = report.TemplateExists,
                Variables = report.Dictionary.Variables.Select(v => new KeyValuePair<string, object>(v.Name, v.ValueObject)).ToList(),
                DataSources = report.BusinessObjects.ToList(),
                Components = report.Components.Select(c => new StiText { Name = c.Name, Left = c.Left, Top = c.Top, Width = c.Width, Height = c.Height }).ToList<StiComponent>()
            };
        }

        public StiReport Report { get; set; }
        public string Guid { get; private set; }
        public StiMargins Margins { get; set; }
        public string TemplatePath { get; private set; }
        public bool TemplateExists { get; private set; }
        public IList<KeyValuePair<string, object>> Variables { get; private set; }
        public IList<KeyValuePair<string, object>> DataSources { get; private set; }
        public IList<StiComponent> Components { get; private set; }

        public void NewGuid()
        {
            Guid = System.Guid.NewGuid().ToString("N");
        }
    }
}
