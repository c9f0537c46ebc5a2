// Stand-in for Stimulsoft Reports.Net (StiReport): a report that reads its template (.mrt, the
// library's XML form: dictionary variables and business objects, pages, bands and text
// components), keeps what the program gives it (registered business objects, variable values,
// component positions) and, on Show or Print, opens a plain WinForms window listing each band's texts
// with the data and variables filled in. It lays nothing out, runs no report script and prints nothing.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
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
        internal string ReportFile { get; private set; }

        public StiDictionary Dictionary { get; private set; }

        /// <summary>Pages of the template (one empty page before a template is loaded).</summary>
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
        /// Reads the template at path: the variables, business objects and pages it declares take the
        /// place of an earlier template's; registered business objects stay. A missing file throws
        /// FileNotFoundException, as the library's Load does.
        /// </summary>
        public void Load(string path)
        {
            var root = XDocument.Load(path).Root;
            var dictionary = root.Element("Dictionary");
            Dictionary = new StiDictionary();
            // A variable is "Category,Name,Alias,Type,Value,ReadOnly,InitBy".
            foreach (var value in StiComponent.Items(dictionary, "Variables"))
                Dictionary.Variables.Add(new StiVariable(value.Value.Split(',')[1]));
            foreach (var data in StiComponent.Items(dictionary, "BusinessObjects"))
                Dictionary.DataNames[(string)data.Element("Guid") ?? ""] = (string)data.Element("Name");

            ReportFile = path;
            Pages.Clear();
            foreach (var element in StiComponent.Items(root, "Pages"))
            {
                var page = new StiPage(this);
                var margins = ((string)element.Element("Margins") ?? "0,0,0,0").Split(',')
                    .Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                page.Margins = new StiMargins(margins[0], margins[1], margins[2], margins[3]);
                page.Components.AddRange(StiComponent.Items(element, "Components").Select(c => StiComponent.Read(c, Dictionary)));
                Pages.Add(page);
            }
            RenderedPages.Clear();
            IsRendered = false;
            NeedsCompiling = true;
        }

        /// <summary>Registers data under a name; a second registration of the name replaces the first.</summary>
        public void RegBusinessObject(string name, object value)
        {
            _businessObjects[name] = value;
        }

        /// <summary>The template's component of that name, or null when the template has none.</summary>
        public StiComponent GetComponentByName(string name)
        {
            var components = Pages.SelectMany(p => p.Components).ToList();
            for (int i = 0; i < components.Count; i++)
            {
                if (components[i].Name == name) return components[i];
                components.AddRange(components[i].Components);
            }
            return null;
        }

        public void Compile()
        {
            NeedsCompiling = false;
        }

        /// <summary>
        /// Renders each template page: every band with its texts filled in, a data band once per item
        /// of its data. A data band marked NewPageAfter gives one page per item, each with the other
        /// bands of the page.
        /// </summary>
        public void Render()
        {
            RenderedPages.Clear();
            foreach (var page in Pages)
            {
                var bands = page.Components.Where(c => c.IsBand).ToList();
                var split = bands.FirstOrDefault(b => b.NewPageAfter && b.DataName != null);
                var items = split == null ? new List<object>() : Items(split);
                foreach (var item in items.Count == 0 ? new List<object> { null } : items)
                {
                    var rendered = new StiPage(this) { Margins = page.Margins, TemplatePath = ReportFile };
                    foreach (var band in bands)
                        rendered.Bands.Add(new KeyValuePair<StiComponent, DataTable>(band,
                            Fill(band, band == split && items.Count > 0 ? new List<object> { item } : Items(band))));
                    var texts = page.Components.OfType<StiText>().ToList();
                    if (texts.Count > 0)
                    {
                        var table = new DataTable();
                        foreach (var column in new[] { "Name", "Text", "Left", "Top", "Width" }) table.Columns.Add(column);
                        foreach (var text in texts)
                            table.Rows.Add(text.Name, Evaluate(text, null, null), text.Left, text.Top, text.Width);
                        rendered.Bands.Add(new KeyValuePair<StiComponent, DataTable>(null, table));
                    }
                    RenderedPages.Add(rendered);
                }
            }
            IsRendered = true;
        }

        /// <summary>The items a band is printed for: those of a data band's registered data, else one.</summary>
        private List<object> Items(StiComponent band)
        {
            if (band.DataName == null) return new List<object> { null };
            object data;
            _businessObjects.TryGetValue(band.DataName, out data);
            var table = data as DataTable;
            if (table != null) return table.DefaultView.Cast<object>().ToList();
            if (data == null) return new List<object>();
            return data is IEnumerable && !(data is string) ? ((IEnumerable)data).Cast<object>().ToList() : new List<object> { data };
        }

        /// <summary>
        /// One row per item, one column per text component of the band, headed by its text without
        /// the band's data name ("{VoucherReport.VoucherNo}" gives "VoucherNo").
        /// </summary>
        private DataTable Fill(StiComponent band, List<object> items)
        {
            var texts = band.Components.OfType<StiText>().ToList();
            var table = new DataTable(band.Name);
            foreach (var text in texts)
            {
                var header = band.DataName == null ? text.Name : text.Text.Replace("{" + band.DataName + ".", "").Replace("}", "");
                table.Columns.Add(table.Columns.Contains(header) ? text.Name : header);
            }
            foreach (var item in items)
                table.Rows.Add(texts.Select(t => (object)Evaluate(t, band.DataName, item)).ToArray());
            return table;
        }

        /// <summary>
        /// The text with each {Variable} and {DataName.Column} replaced by its value; any other
        /// expression is left as written.
        /// </summary>
        private string Evaluate(StiComponent text, string dataName, object item)
        {
            var result = Regex.Replace(text.Text, @"\{([^{}]*)\}", m =>
            {
                var expression = m.Groups[1].Value.Trim();
                if (dataName != null && item != null && expression.StartsWith(dataName + "."))
                {
                    var property = TypeDescriptor.GetProperties(item)[expression.Substring(dataName.Length + 1)];
                    return property == null ? m.Value : Display(property.GetValue(item));
                }
                var variable = Dictionary.Variables[expression];
                return variable == null ? m.Value : Display(variable.ValueObject);
            });
            return text.AllowHtmlTags ? Regex.Replace(Regex.Replace(result, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase), "<[^>]+>", "") : result;
        }

        private static string Display(object value)
        {
            if (value == null || value is System.DBNull) return "";
            var image = value as Image;
            return image != null ? "[image " + image.Width + " x " + image.Height + "]" : System.Convert.ToString(value, CultureInfo.CurrentCulture);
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
