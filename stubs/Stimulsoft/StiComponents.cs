// Stand-in for Stimulsoft Reports.Net (report components): named components whose position the
// program sets, and the rendered page, which here holds a copy of what the report had when rendered.
using System;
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

    /// <summary>A rendered page: what its report held when it was rendered.</summary>
    public class StiPage
    {
        internal StiPage(StiReport report)
        {
            Report = report;
            NewGuid();
            TemplatePath = report.ReportFile;
            TemplateExists = report.TemplateExists;
            Variables = report.Dictionary.Variables.Select(v => new KeyValuePair<string, object>(v.Name, v.ValueObject)).ToList();
            DataSources = report.BusinessObjects.ToList();
            Components = report.Components.Select(c => new StiText { Name = c.Name, Left = c.Left, Top = c.Top, Width = c.Width, Height = c.Height }).ToList<StiComponent>();
        }

        public StiReport Report { get; set; }
        public string Guid { get; private set; }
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
