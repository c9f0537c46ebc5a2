// Part of the Stimulsoft Reports.Net stand-in: the plain window that Show and Print open. It lists,
// page by page, the template path and margins, the variables, the registered data (row by row) and the
// component positions the report was given.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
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
            var panel = new Panel { Dock = DockStyle.Fill };
            var sections = new TabControl { Dock = DockStyle.Fill };

            sections.TabPages.Add(Section("Variables", Grid(VariablesTable(page.Variables))));
            foreach (var source in page.DataSources)
                sections.TabPages.Add(Section("Data: " + source.Key, Grid(RowsTable(source.Value))));
            if (page.Components.Count > 0)
                sections.TabPages.Add(Section("Components", Grid(ComponentsTable(page.Components))));

            var template = new Label
            {
                Dock = DockStyle.Top,
                Height = 24,
                Text = "Template: " + (string.IsNullOrEmpty(page.TemplatePath) ? "(none loaded)" : page.TemplatePath +
                       (page.TemplateExists ? "" : "  (file not found)")) +
                       "    Margins (left, right, top, bottom): " + string.Join(", ",
                           new[] { page.Margins.Left, page.Margins.Right, page.Margins.Top, page.Margins.Bottom }.Select(m => Display(m)))
            };
            panel.Controls.Add(sections);
            panel.Controls.Add(template);
            return panel;
        }

        private static TabPage Section(string title, Control content)
        {
            var tab = new TabPage(title);
            tab.Controls.Add(content);
            return tab;
        }

        private static DataGridView Grid(DataTable table)
        {
            return new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells,
                DataSource = table
            };
        }

        private static DataTable VariablesTable(IEnumerable<KeyValuePair<string, object>> variables)
        {
            var table = new DataTable("Variables");
            table.Columns.Add("Name");
            table.Columns.Add("Value");
            foreach (var variable in variables)
                table.Rows.Add(variable.Key, Display(variable.Value));
            return table;
        }

        private static DataTable ComponentsTable(IEnumerable<StiComponent> components)
        {
            var table = new DataTable("Components");
            foreach (var column in new[] { "Name", "Left", "Top", "Width", "Height" })
                table.Columns.Add(column);
            foreach (var c in components)
                table.Rows.Add(c.Name, Display(c.Left), Display(c.Top), Display(c.Width), Display(c.Height));
            return table;
        }

        /// <summary>
        /// One row per item of a list (one per row of a DataTable, one for any other object), one
        /// column per public property of the items.
        /// </summary>
        private static DataTable RowsTable(object data)
        {
            var table = new DataTable("Rows");
            var source = data as DataTable;
            if (source != null)
            {
                foreach (DataColumn column in source.Columns) table.Columns.Add(column.ColumnName);
                foreach (DataRow row in source.Rows)
                    table.Rows.Add(row.ItemArray.Select(v => (object)Display(v)).ToArray());
                return table;
            }

            IEnumerable items = data is string || !(data is IEnumerable) ? new[] { data } : (IEnumerable)data;
            var list = items.Cast<object>().ToList();
            var first = list.FirstOrDefault(i => i != null);
            if (first == null || IsSimple(first))
            {
                table.Columns.Add("Value");
                foreach (var item in list) table.Rows.Add(Display(item));
                return table;
            }

            var properties = TypeDescriptor.GetProperties(first);
            foreach (PropertyDescriptor property in properties) table.Columns.Add(property.Name);
            foreach (var item in list)
            {
                var row = table.NewRow();
                if (item != null)
                    foreach (PropertyDescriptor property in properties)
                        row[property.Name] = Display(property.GetValue(item));
                table.Rows.Add(row);
            }
            return table;
        }

        private static bool IsSimple(object value)
        {
            var type = value.GetType();
            return type.IsPrimitive || type.IsEnum || value is string || value is decimal || value is DateTime;
        }

        private static string Display(object value)
        {
            if (value == null || value is DBNull) return "";
            var image = value as Image;
            if (image != null) return "[image " + image.Width + " x " + image.Height + "]";
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}
