// Stand-in for Microsoft.Office.Interop.Excel (Worksheet): a sheet of an EPPlus workbook.
using OfficeOpenXml;

namespace Microsoft.Office.Interop.Excel
{
    public class _Worksheet
    {
        private readonly _Workbook _workbook;
        internal ExcelWorksheet Sheet { get; private set; }

        internal _Worksheet(_Workbook workbook, ExcelWorksheet sheet)
        {
            _workbook = workbook;
            Sheet = sheet;
        }

        public string Name
        {
            get { return Sheet.Name; }
            set { Sheet.Name = value; }
        }

        public bool DisplayRightToLeft
        {
            get { return Sheet.View.RightToLeft; }
            set { Sheet.View.RightToLeft = value; }
        }

        /// <summary>All cells of the sheet; indexed by row and column.</summary>
        public Range Cells
        {
            get { return new Range(Sheet, 1, 1, ExcelPackage.MaxRows, ExcelPackage.MaxColumns, RangeKind.Cells); }
        }

        /// <summary>All rows of the sheet; indexed by row number.</summary>
        public Range Rows
        {
            get { return new Range(Sheet, 1, 1, ExcelPackage.MaxRows, ExcelPackage.MaxColumns, RangeKind.Rows); }
        }

        /// <summary>All columns of the sheet; indexed by column number or letters.</summary>
        public Range Columns
        {
            get { return new Range(Sheet, 1, 1, ExcelPackage.MaxRows, ExcelPackage.MaxColumns, RangeKind.Columns); }
        }

        /// <summary>From the first to the last used cell (A1 on an empty sheet).</summary>
        public Range UsedRange
        {
            get
            {
                var d = Sheet.Dimension;
                return d == null
                    ? new Range(Sheet, 1, 1, 1, 1, RangeKind.Cells)
                    : new Range(Sheet, d.Start.Row, d.Start.Column, d.End.Row, d.End.Column, RangeKind.Cells);
            }
        }

        /// <summary>Ranges by corner cells or address: Range[cell1, cell2] or Range["A1:B2"].</summary>
        public SheetRanges Range
        {
            get { return new SheetRanges(Sheet); }
        }

        /// <summary>The range from cell1 to cell2 (each a Range or an address such as "A1").</summary>
        public Range get_Range(object Cell1, object Cell2 = null)
        {
            return new SheetRanges(Sheet)[Cell1, Cell2];
        }

        /// <summary>Removes the sheet from its workbook.</summary>
        public void Delete()
        {
            _workbook.Sheets.Remove(Sheet);
        }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(_Workbook workbook, ExcelWorksheet sheet) : base(workbook, sheet)
        {
        }
    }

    public class SheetRanges
    {
        private readonly ExcelWorksheet _sheet;

        internal SheetRanges(ExcelWorksheet sheet)
        {
            _sheet = sheet;
        }

        public Range this[object Cell1, object Cell2 = null]
        {
            get
            {
                var first = ToRange(Cell1);
                if (Cell2 == null || Cell2 == System.Type.Missing) return first;
                var last = ToRange(Cell2);
                return new Range(_sheet,
                    System.Math.Min(first.Row1, last.Row1), System.Math.Min(first.Col1, last.Col1),
                    System.Math.Max(first.Row2, last.Row2), System.Math.Max(first.Col2, last.Col2), RangeKind.Cells);
            }
        }

        private Range ToRange(object cell)
        {
            var range = cell as Range;
            if (range != null) return range;
            var address = new ExcelAddressBase(cell.ToString());
            return new Range(_sheet, address.Start.Row, address.Start.Column, address.End.Row, address.End.Column, RangeKind.Cells);
        }
    }
}
