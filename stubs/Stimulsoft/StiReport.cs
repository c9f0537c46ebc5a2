// Stand-in for Stimulsoft Reports.Net (StiReport): a report that keeps what the program gives it
// (template path, registered business objects, dictionary variables, component positions) and, on
// Show or Print, opens a plain WinForms window listing that data instead of laying out the template.
// The stand-in neither reads nor compiles .mrt templates, and it prints nothing.
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Engine;

namespace Stimulsoft.Report
{
    public enum StiReportUnitType
    {
        Centimeters
    }

    public enum StiReportLanguageType
    {
        CSharp
    }

    public class StiReport
    {
        private readonly Dictionary<string, StiComponent> _components = new Dictionary<string, StiComponent>();
        private readonly Dictionary<string, object> _businessObjects = new Dictionary<string, object>();

        public StiReport()
        {
            Dictionary = new StiDictionary();
            Pages = new StiPagesCollection { new StiPage(this) };
            RenderedPages = new StiPagesCollection();
            PrinterSettings = new StiPrinterSettings();
        }

        // Settings the form designers give every report; kept as given.
        public System.Net.CookieContainer CookieContainer { get; set; }
        public StiEngineVersion EngineVersion { get; set; }
        public string[] ReferencedAssemblies { get; set; }
        public string ReportAlias { get; set; }
        public string ReportGuid { get; set; }
        public Image ReportImage { get; set; }
        public string ReportName { get; set; }
        /// <summary>Template text stored with the form; kept as given, not read.</summary>
        public string ReportSource { get; set; }
        public StiReportUnitType ReportUnit { get; set; }
        public StiReportLanguageType ScriptLanguage { get; set; }
        public bool UseProgressInThread { get; set; }

        /// <summary>Path of the template last loaded.</summary>
        public string ReportFile { get; private set; }

        public StiDictionary Dictionary { get; private set; }

        /// <summary>Business objects registered by name, in the order registered.</summary>
        public IDictionary<string, object> BusinessObjects
        {
            get { return _businessObjects; }
        }

        /// <summary>Components the code asked for by name, with the positions it gave them.</summary>
        public IEnumerable<StiComponent> Components
        {
            get { return _components.Values; }
        }

        /// <summary>Pages of the template: the stand-in does not read templates, so one page, whose margins the code may set.</summary>
        public StiPagesCollection Pages { get; private set; }

        public bool NeedsCompiling { get; set; } = true;
        public bool IsRendered { get; set; }
        public StiPagesCollection RenderedPages { get; private set; }
        public StiPrinterSettings PrinterSettings { get; private set; }

        /// <summary>
        /// The stand-in runs no report script, so a report is its own compiled form once Compile
        /// has been called (and also before: it then has no rendered pages unless rendered).
        /// </summary>
        public StiReport CompiledReport
        {
            get { return this; }
        }

        /// <summary>
        /// Takes the template at path as the report's layout: the variables, components, pages and
        /// rendered pages of an earlier template are dropped; registered business objects stay.
        /// The file itself is not read (nor required): the preview window says whether it exists.
        /// </summary>
        public void Load(string path)
        {
            ReportFile = path;
            Dictionary = new StiDictionary();
            Pages.Clear();
            Pages.Add(new StiPage(this));
            _components.Clear();
            RenderedPages.Clear();
            IsRendered = false;
            NeedsCompiling = true;
        }

        /// <summary>Registers data under a name; a second registration of the name replaces the first.</summary>
        public void RegBusinessObject(string name, object value)
        {
            _businessObjects[name] = value;
        }

        /// <summary>
        /// Gives the component of that name; the stand-in has no template layout, so a name not met
        /// before is taken as a text component at 0,0 of no size.
        /// </summary>
        public StiComponent GetComponentByName(string name)
        {
            StiComponent component;
            if (!_components.TryGetValue(name, out component))
            {
                component = new StiText { Name = name };
                _components.Add(name, component);
            }
            return component;
        }

        public void Compile()
        {
            NeedsCompiling = false;
        }

        /// <summary>
        /// Renders one page per template page, each holding what the report has now: template path,
        /// margins, data, variables and components.
        /// </summary>
        public void Render()
        {
            RenderedPages.Clear();
            foreach (var page in Pages)
                RenderedPages.Add(StiPage.Rendered(this, page));
            IsRendered = true;
        }

        /// <summary>Opens the preview window (not modal).</summary>
        public void Show()
        {
            Show(false);
        }

        /// <summary>Opens the preview window, as a modal dialog when dialogWindow is true.</summary>
        public void Show(bool dialogWindow)
        {
            if (!IsRendered) Render();
            var form = new StiPreviewForm(this, "Report preview");
            if (dialogWindow) form.ShowDialog();
            else form.Show();
        }

        /// <summary>
        /// The stand-in has no printer output: it opens the same window, modal, titled as a print,
        /// so what would have been printed can be read.
        /// </summary>
        public void Print()
        {
            if (!IsRendered) Render();
            new StiPreviewForm(this, "Report print").ShowDialog();
        }

        internal bool TemplateExists
        {
            get { return !string.IsNullOrEmpty(ReportFile) && File.Exists(ReportFile); }
        }
    }

    public class StiPagesCollection : System.Collections.ObjectModel.Collection<StiPage>
    {
    }

    public class StiPrinterSettings
    {
        /// <summary>Whether the print dialog is to be shown; the stand-in has none.</summary>
        public bool ShowDialog { get; set; } = true;
    }
}

namespace Stimulsoft.Report.Engine
{
    public enum StiEngineVersion
    {
        EngineV2
    }
}
