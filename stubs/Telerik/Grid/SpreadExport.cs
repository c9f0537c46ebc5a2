// Stand-in for Telerik UI for WinForms: GridViewSpreadExport writes the rows a grid shows to an .xlsx
// workbook (one sheet: the header texts of the visible columns, then one line per shown row).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using Telerik.WinControls.UI;

namespace Telerik.WinControls.Export
{
    public class GridViewSpreadExport
    {
        private readonly RadGridView grid;

        public GridViewSpreadExport(RadGridView grid)
        {
            this.grid = grid ?? throw new ArgumentNullException(nameof(grid));
        }

        /// <summary>
        /// Takes only a file name in this stub and writes the workbook itself, unlike Telerik,
        /// whose RunExport also takes an ISpreadExportRenderer (such as SpreadExportRenderer) that
        /// does the writing.
        /// </summary>
        public void RunExport(string fileName)
        {
            var columns = grid.Columns.Where(c => c.IsVisible).ToList();
            var sheet = new StringBuilder();
            sheet.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>");
            sheet.Append("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\">");
            sheet.Append("<sheetViews><sheetView workbookViewId=\"0\"").Append(grid.RightToLeft == System.Windows.Forms.RightToLeft.Yes ? " rightToLeft=\"1\"" : "").Append("/></sheetViews><sheetData>");
            int r = 1;
            AppendRow(sheet, r++, columns.Select(c => (object)c.HeaderText));
            foreach (GridViewRowInfo row in grid.ShownDataRows())
                AppendRow(sheet, r++, columns.Select(c => row.GetValue(c) is object v && c is GridViewComboBoxColumn combo ? combo.GetLookupValue(v) ?? v : row.GetValue(c)));
            sheet.Append("</sheetData></worksheet>");

            string dir = Path.GetDirectoryName(Path.GetFullPath(fileName));
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            if (File.Exists(fileName)) File.Delete(fileName);
            using (var zip = ZipFile.Open(fileName, ZipArchiveMode.Create))
            {
                Write(zip, "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Write(zip, "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Write(zip, "xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Write(zip, "xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                Write(zip, "xl/worksheets/sheet1.xml", sheet.ToString());
            }
        }

        private static void AppendRow(StringBuilder sb, int rowNumber, IEnumerable<object> values)
        {
            sb.Append("<row r=\"").Append(rowNumber).Append("\">");
            int col = 0;
            foreach (object v in values)
            {
                string cell = ColumnName(col++) + rowNumber;
                if (v == null || v == DBNull.Value) continue;
                switch (Type.GetTypeCode(v.GetType()))
                {
                    case TypeCode.Byte: case TypeCode.Int16: case TypeCode.Int32: case TypeCode.Int64:
                    case TypeCode.UInt16: case TypeCode.UInt32: case TypeCode.UInt64:
                    case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                        sb.Append("<c r=\"").Append(cell).Append("\"><v>").Append(Convert.ToString(v, CultureInfo.InvariantCulture)).Append("</v></c>");
                        break;
                    default:
                        string text = v is DateTime d ? CalendarDates.Format(d, null, CultureInfo.CurrentCulture) : Convert.ToString(v, CultureInfo.CurrentCulture);
                        sb.Append("<c r=\"").Append(cell).Append("\" t=\"inlineStr\"><is><t xml:space=\"preserve\">").Append(SecurityElement.Escape(text)).Append("</t></is></c>");
                        break;
                }
            }
            sb.Append("</row>");
        }

        private static string ColumnName(int index)
        {
            string name = "";
            for (index++; index > 0; index = (index - 1) / 26) name = (char)('A' + (index - 1) % 26) + name;
            return name;
        }

        private static void Write(ZipArchive zip, string name, string content)
        {
            var entry = zip.CreateEntry(name);
            using (var w = new StreamWriter(entry.Open(), new UTF8Encoding(false))) w.Write(content);
        }
    }
}
