// Stand-in for Microsoft.Office.Interop.Excel (Range, Font, Interior, XlHAlign): a block of cells of an
// EPPlus worksheet. Values, formulas, fonts, fills, alignment, number formats, widths, merging and
// deleting of whole rows or columns are handed on to EPPlus.
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign
    {
        xlHAlignCenter
    }

    /// <summary>What a one-argument index of the range picks: a cell, a row or a column.</summary>
    internal enum RangeKind
    {
        Cells,
        Rows,
        Columns
    }

    public class Range
    {
        private readonly ExcelWorksheet _sheet;
        private readonly RangeKind _kind;
        internal readonly int Row1, Col1, Row2, Col2;

        internal Range(ExcelWorksheet sheet, int row1, int col1, int row2, int col2, RangeKind kind)
        {
            _sheet = sheet;
            Row1 = row1;
            Col1 = col1;
            Row2 = row2;
            Col2 = col2;
            _kind = kind;
        }

        private ExcelRange Block
        {
            get { return _sheet.Cells[Row1, Col1, Row2, Col2]; }
        }

        private bool WholeRows
        {
            get { return Col1 == 1 && Col2 == ExcelPackage.MaxColumns; }
        }

        private bool WholeColumns
        {
            get { return Row1 == 1 && Row2 == ExcelPackage.MaxRows; }
        }

        public Range Cells
        {
            get { return new Range(_sheet, Row1, Col1, Row2, Col2, RangeKind.Cells); }
        }

        public Range Rows
        {
            get { return new Range(_sheet, Row1, Col1, Row2, Col2, RangeKind.Rows); }
        }

        public Range Columns
        {
            get { return new Range(_sheet, Row1, Col1, Row2, Col2, RangeKind.Columns); }
        }

        /// <summary>Number of rows (of a Rows range), columns (of a Columns range) or cells.</summary>
        public int Count
        {
            get
            {
                var rows = Row2 - Row1 + 1;
                var columns = Col2 - Col1 + 1;
                return _kind == RangeKind.Rows ? rows : _kind == RangeKind.Columns ? columns : rows * columns;
            }
        }

        /// <summary>
        /// [row, column]: the cell, counted from this range's first cell. [i] alone: the i-th row of a
        /// Rows range, the i-th column (or the column of letters such as "H") of a Columns range, the
        /// i-th cell (row by row) of other ranges. Setting it sets the value.
        /// </summary>
        public dynamic this[object RowIndex, object ColumnIndex = null]
        {
            get { return At(RowIndex, ColumnIndex); }
            set { At(RowIndex, ColumnIndex).Value2 = (object)value; }
        }

        private Range At(object rowIndex, object columnIndex)
        {
            if (columnIndex != null && columnIndex != Type.Missing)
            {
                var row = Row1 + Convert.ToInt32(rowIndex) - 1;
                var column = Col1 + ColumnNumber(columnIndex) - 1;
                return new Range(_sheet, row, column, row, column, RangeKind.Cells);
            }
            switch (_kind)
            {
                case RangeKind.Rows:
                {
                    var row = Row1 + Convert.ToInt32(rowIndex) - 1;
                    return new Range(_sheet, row, Col1, row, Col2, RangeKind.Cells);
                }
                case RangeKind.Columns:
                {
                    var column = Col1 + ColumnNumber(rowIndex) - 1;
                    return new Range(_sheet, Row1, column, Row2, column, RangeKind.Cells);
                }
                default:
                {
                    var index = Convert.ToInt32(rowIndex) - 1;
                    var width = Col2 - Col1 + 1;
                    var row = Row1 + index / width;
                    var column = Col1 + index % width;
                    return new Range(_sheet, row, column, row, column, RangeKind.Cells);
                }
            }
        }

        /// <summary>A column number, or column letters ("A" = 1, "AA" = 27).</summary>
        private static int ColumnNumber(object index)
        {
            var letters = index as string;
            if (letters == null || letters.All(char.IsDigit)) return Convert.ToInt32(index);
            var number = 0;
            foreach (var ch in letters.Trim().ToUpperInvariant())
                number = number * 26 + (ch - 'A' + 1);
            return number;
        }

        /// <summary>
        /// The value of the first cell (a date as its day number, as Excel gives it). Setting it
        /// sets every cell of the range, the way Excel takes typed text: text starting with '='
        /// becomes a formula, and text that reads as a number (digits with an optional sign,
        /// thousands commas and decimal point) becomes that number, except text with a leading zero
        /// or more than 15 digits, which stays text.
        /// </summary>
        public object Value2
        {
            get
            {
                var value = _sheet.Cells[Row1, Col1].Value;
                return value is DateTime ? ((DateTime)value).ToOADate() : value;
            }
            set
            {
                var text = value as string;
                if (text != null && text.StartsWith("=") && text.Length > 1)
                {
                    Block.Formula = text.Substring(1);
                    return;
                }
                Block.Value = text != null ? AsTyped(text) : value;
            }
        }

        private static readonly Regex NumberText = new Regex(@"^[+-]?(\d{1,3}(,\d{3})+|\d+)(\.\d+)?$");

        private static object AsTyped(string text)
        {
            var trimmed = text.Trim();
            if (!NumberText.IsMatch(trimmed)) return text;
            var digits = trimmed.TrimStart('+', '-');
            if (digits.Length > 1 && digits[0] == '0' && digits[1] != '.') return text;
            if (digits.Count(char.IsDigit) > 15) return text;
            return double.Parse(trimmed, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture);
        }

        public object NumberFormat
        {
            get { return _sheet.Cells[Row1, Col1].Style.Numberformat.Format; }
            set { Block.Style.Numberformat.Format = Convert.ToString(value, CultureInfo.InvariantCulture); }
        }

        public object HorizontalAlignment
        {
            get
            {
                return _sheet.Cells[Row1, Col1].Style.HorizontalAlignment == ExcelHorizontalAlignment.Center
                    ? (object)XlHAlign.xlHAlignCenter
                    : null;
            }
            set
            {
                if (value is XlHAlign && (XlHAlign)value == XlHAlign.xlHAlignCenter)
                    Block.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                else
                    throw new ArgumentException("Alignment not handled by the stand-in: " + value);
            }
        }

        /// <summary>Width of the columns of the range, in characters.</summary>
        public object ColumnWidth
        {
            get { return _sheet.Column(Col1).Width; }
            set
            {
                var width = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                for (var column = Col1; column <= Col2; column++)
                    _sheet.Column(column).Width = width;
            }
        }

        public Font Font
        {
            get { return new Font(this); }
        }

        public Interior Interior
        {
            get { return new Interior(this); }
        }

        internal ExcelStyle Style
        {
            get { return Block.Style; }
        }

        internal ExcelStyle FirstCellStyle
        {
            get { return _sheet.Cells[Row1, Col1].Style; }
        }

        public void Merge()
        {
            Block.Merge = true;
        }

        /// <summary>
        /// Columns: widths fitted to the used cells' text. Rows: heights left to the spreadsheet
        /// program (no fixed height), which fits them to the text when it opens the file.
        /// </summary>
        public void AutoFit()
        {
            var used = _sheet.Dimension;
            if (used == null) return;
            var row1 = Math.Max(Row1, used.Start.Row);
            var row2 = Math.Min(Row2, used.End.Row);
            var col1 = Math.Max(Col1, used.Start.Column);
            var col2 = Math.Min(Col2, used.End.Column);
            if (row1 > row2 || col1 > col2) return;
            if (_kind == RangeKind.Rows)
            {
                for (var row = row1; row <= row2; row++)
                    _sheet.Row(row).CustomHeight = false;
            }
            else
            {
                _sheet.Cells[row1, col1, row2, col2].AutoFitColumns();
            }
        }

        /// <summary>Deletes the whole rows or whole columns of the range; the cells below or to the right move up or left.</summary>
        public void Delete(object Shift = null)
        {
            if (WholeRows) _sheet.DeleteRow(Row1, Row2 - Row1 + 1);
            else if (WholeColumns) _sheet.DeleteColumn(Col1, Col2 - Col1 + 1);
            else throw new NotSupportedException("The stand-in deletes whole rows or whole columns only.");
        }

        internal static Color ToColor(object value)
        {
            if (value is Color) return (Color)value;
            return ColorTranslator.FromOle(Convert.ToInt32(value, CultureInfo.InvariantCulture));
        }

        internal static object FromRgb(string argb)
        {
            if (string.IsNullOrEmpty(argb)) return null;
            var color = Color.FromArgb(int.Parse(argb, NumberStyles.HexNumber, CultureInfo.InvariantCulture));
            return ColorTranslator.ToOle(color);
        }
    }

    public class Font
    {
        private readonly Range _range;

        internal Font(Range range)
        {
            _range = range;
        }

        public object Name
        {
            get { return _range.FirstCellStyle.Font.Name; }
            set { _range.Style.Font.Name = Convert.ToString(value, CultureInfo.InvariantCulture); }
        }

        public object Size
        {
            get { return _range.FirstCellStyle.Font.Size; }
            set { _range.Style.Font.Size = Convert.ToSingle(value, CultureInfo.InvariantCulture); }
        }

        /// <summary>A System.Drawing.Color or an OLE colour number; read back as an OLE colour number.</summary>
        public object Color
        {
            get { return Range.FromRgb(_range.FirstCellStyle.Font.Color.Rgb); }
            set { _range.Style.Font.Color.SetColor(Range.ToColor(value)); }
        }
    }

    public class Interior
    {
        private readonly Range _range;

        internal Interior(Range range)
        {
            _range = range;
        }

        /// <summary>Solid fill colour: a System.Drawing.Color or an OLE colour number; read back as an OLE colour number.</summary>
        public object Color
        {
            get { return Range.FromRgb(_range.FirstCellStyle.Fill.BackgroundColor.Rgb); }
            set
            {
                _range.Style.Fill.PatternType = ExcelFillStyle.Solid;
                _range.Style.Fill.BackgroundColor.SetColor(Range.ToColor(value));
            }
        }
    }
}
