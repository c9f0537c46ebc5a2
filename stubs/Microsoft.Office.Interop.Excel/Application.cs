// Stand-in for Microsoft.Office.Interop.Excel (Application, Workbooks, Workbook, Sheets, Worksheet):
// an in-process "Excel" whose workbooks are EPPlus packages (OfficeOpenXml). A new workbook has one
// sheet, "Sheet1"; SaveAs writes an .xlsx file; Open reads one. Only the members the program calls.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using OfficeOpenXml;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode
    {
        xlExclusive
    }

    public class _Application
    {
        public _Application()
        {
            Workbooks = new Workbooks();
        }

        public Workbooks Workbooks { get; private set; }

        /// <summary>Kept as a value: this Excel asks nothing when it quits.</summary>
        public bool DisplayAlerts { get; set; }

        /// <summary>Closes every open workbook without saving.</summary>
        public void Quit()
        {
            Workbooks.CloseAll();
        }
    }

    public class Application : _Application
    {
    }

    public class Workbooks
    {
        private readonly List<_Workbook> _open = new List<_Workbook>();

        /// <summary>A new workbook with one empty sheet named Sheet1 (the template argument is not read).</summary>
        public Workbook Add(object Template = null)
        {
            var workbook = new Workbook();
            workbook.Init(new ExcelPackage());
            workbook.Sheets.Add();
            _open.Add(workbook);
            return workbook;
        }

        /// <summary>Opens an .xlsx file.</summary>
        public Workbook Open(string Filename)
        {
            var workbook = new Workbook();
            workbook.Init(new ExcelPackage(new FileInfo(Filename)));
            _open.Add(workbook);
            return workbook;
        }

        internal void CloseAll()
        {
            foreach (var workbook in _open.ToList()) workbook.Close();
            _open.Clear();
        }
    }

    public class _Workbook
    {
        internal ExcelPackage Package { get; private set; }
        internal ExcelWorksheet Active { get; set; }

        internal void Init(ExcelPackage package)
        {
            Package = package;
            Sheets = new Sheets(this);
            Active = package.Workbook.Worksheets.FirstOrDefault();
        }

        public Sheets Sheets { get; private set; }

        public object ActiveSheet
        {
            get { return Active == null ? null : new Worksheet(this, Active); }
        }

        /// <summary>
        /// Writes the workbook as an .xlsx file at fileName, formulas computed (the other arguments
        /// are not read).
        /// </summary>
        public void SaveAs(object fileName, object fileFormat = null, object password = null, object writePassword = null,
            object readOnlyRecommended = null, object createBackup = null, XlSaveAsAccessMode accessMode = XlSaveAsAccessMode.xlExclusive,
            object conflictResolution = null, object addToRecentFiles = null, object textCodePage = null,
            object textVisualLayout = null, object local = null)
        {
            Package.Workbook.Calculate();
            Package.SaveAs(new FileInfo(fileName.ToString()));
        }

        /// <summary>Closes the workbook without saving.</summary>
        public void Close()
        {
            Package.Dispose();
        }
    }

    public class Workbook : _Workbook
    {
    }

    public class Sheets
    {
        private readonly _Workbook _workbook;
        private int _created;

        internal Sheets(_Workbook workbook)
        {
            _workbook = workbook;
            _created = Worksheets.Count;
        }

        private ExcelWorksheets Worksheets
        {
            get { return _workbook.Package.Workbook.Worksheets; }
        }

        public int Count
        {
            get { return Worksheets.Count; }
        }

        /// <summary>The sheet at a 1-based position, or of a name.</summary>
        public Worksheet this[object Index]
        {
            get
            {
                var name = Index as string;
                var sheet = name != null
                    ? Worksheets.FirstOrDefault(w => string.Equals(w.Name, name, System.StringComparison.OrdinalIgnoreCase))
                    : Worksheets.ElementAtOrDefault(System.Convert.ToInt32(Index) - 1);
                if (sheet == null) throw new System.Runtime.InteropServices.COMException("No sheet " + Index + " in the workbook.");
                return new Worksheet(_workbook, sheet);
            }
        }

        /// <summary>
        /// Adds an empty sheet named SheetN (N counting the sheets made in this workbook) before the
        /// Before sheet, after the After sheet, or else before the active sheet; it becomes active.
        /// </summary>
        public Worksheet Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            string name;
            do
            {
                _created++;
                name = "Sheet" + _created;
            } while (Worksheets.Any(w => string.Equals(w.Name, name, System.StringComparison.OrdinalIgnoreCase)));

            var sheet = Worksheets.Add(name);
            var after = After as _Worksheet;
            var before = Before as _Worksheet;
            if (after != null) Worksheets.MoveAfter(name, after.Name);
            else if (before != null) Worksheets.MoveBefore(name, before.Name);
            else if (_workbook.Active != null) Worksheets.MoveBefore(name, _workbook.Active.Name);
            _workbook.Active = sheet;
            return new Worksheet(_workbook, sheet);
        }

        internal void Remove(ExcelWorksheet sheet)
        {
            Worksheets.Delete(sheet);
            if (_workbook.Active == sheet) _workbook.Active = Worksheets.FirstOrDefault();
        }
    }
}
