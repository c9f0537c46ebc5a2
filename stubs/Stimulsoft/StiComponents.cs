// Stand-in for Stimulsoft Reports.Net (report components): the pages, bands and text components
// read from a template, whose position the program may set, page margins, and rendered pages (a
// rendered page holds the texts of its bands, worked out from the report's data and variables).
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Stimulsoft.Report.Dictionary;

namespace Stimulsoft.Report.Components
{
    /// <summary>A component of a template page: a band (holding components) or a text.</summary>
    public class StiComponent
    {
        public string Name { get; set; }
        public double Left { get; set; }
        public double Top { get; set; }
        public double Width { get; set; }

        /// <summary>The template's type of the component: Text, ReportTitleBand, DataBand, ...</summary>
        internal string Type { get; private set; }
        internal string Text { get; private set; }
        /// <summary>Name of the business object a data band lists.</summary>
        internal string DataName { get; private set; }
        internal bool NewPageAfter { get; private set; }
        internal bool AllowHtmlTags { get; private set; }
        internal List<StiComponent> Components { get; private set; }

        internal bool IsBand
        {
            get { return Type.EndsWith("Band"); }
        }

        /// <summary>Reads a component, and the components it holds, from the template.</summary>
        internal static StiComponent Read(XElement element, StiDictionary dictionary)
        {
            var type = (string)element.Attribute("type") ?? "";
            var component = type == "Text" ? new StiText() : new StiComponent();
            var rectangle = ((string)element.Element("ClientRectangle") ?? "0,0,0,0").Split(',')
                .Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
            string dataName;
            dictionary.DataNames.TryGetValue((string)element.Element("BusinessObjectGuid") ?? "", out dataName);
            component.Name = (string)element.Element("Name") ?? element.Name.LocalName;
            component.Left = rectangle[0];
            component.Top = rectangle[1];
            component.Width = rectangle[2];
            component.Type = type;
            component.Text = (string)element.Element("Text") ?? "";
            component.DataName = dataName;
            component.NewPageAfter = (string)element.Element("NewPageAfter") == "True";
            component.AllowHtmlTags = (string)element.Element("AllowHtmlTags") == "True";
            component.Components = Items(element, "Components").Select(c => Read(c, dictionary)).ToList();
            return component;
        }

        /// <summary>The items of a list element of the template (Components, Variables, ...).</summary>
        internal static IEnumerable<XElement> Items(XElement owner, string list)
        {
            var element = owner == null ? null : owner.Element(list);
            return element == null ? Enumerable.Empty<XElement>() : element.Elements();
        }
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
    /// A page of a report. A page of the template (StiReport.Pages) holds its margins and components;
    /// a rendered page (StiReport.RenderedPages) holds, band by band, the texts worked out when it was
    /// rendered: one row per item of a data band's data, one row for any other band, and the page's
    /// own texts with the positions they had.
    /// </summary>
    public class StiPage
    {
        internal StiPage(StiReport report)
        {
            Report = report;
            Margins = new StiMargins(0, 0, 0, 0);
            Components = new List<StiComponent>();
            Bands = new List<KeyValuePair<StiComponent, DataTable>>();
        }

        public StiReport Report { get; set; }
        public StiMargins Margins { get; set; }
        internal List<StiComponent> Components { get; private set; }
        internal string TemplatePath { get; set; }
        /// <summary>Rendered texts by band; the page's own texts come under a null band.</summary>
        internal List<KeyValuePair<StiComponent, DataTable>> Bands { get; private set; }

        /// <summary>The stand-in keeps no identity of a page, so there is none to renew.</summary>
        public void NewGuid()
        {
        }
    }
}
