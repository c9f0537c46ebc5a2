/*
 * Exports the rows a stored procedure returns for one cost-center id to a right-to-left worksheet,
 * saves it as a timestamped .xlsx in the export folder and offers to open it. GetList loads the
 * rows. CreateExcel writes them from row 2 while stepping the caller's progress bar and styles and
 * formats the columns. It then merges repeated values in columns A and B with MergeSameValues and
 * saves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Report;
using CalneRex.Bll;
using Stimulsoft.Report.Dictionary;
using CalneRex.Common;

public class ExcelBuilder
{
    private static System.Collections.Generic.List<dynamic> GetList(int costCenterId)
    {
        var list = new List<dynamic>();
        var connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToMasterDb);
        // The procedure name is prefixed with a database name from CommonBll, forming a three-part
        // name, so it runs in that database over the master-db connection.
        var command = new SqlCommand(CommonBll.FinancialDbName + ".[dbo].[spLoadChamperAccountting]", connection) { CommandType = CommandType.StoredProcedure };
        command.Parameters.Add(new SqlParameter("@CostCenterId", costCenterId));
        connection.Open();
        using (SqlDataReader dr = command.ExecuteReader())
        {
            // Every row becomes an anonymous object whose A to E map to worksheet columns 1 to 5,
            // and each value is stored as its ToString text.
            while (dr.Read())
                list.Add(new { A = dr["Kol"].ToString(), B = dr["Moein"].ToString(), C = dr["Tafsili"].ToString(), D = dr["BudgetAmount"].ToString(), E = dr["RealAmount"].ToString() });
        }
        connection.Close();
        return list;
    }


    public static void CreateExcel(string excellName, Telerik.WinControls.UI.RadProgressBar myPrg, int costCenterId)
    {
        var rows = GetList(costCenterId);
        myPrg.Maximum = rows.Count;
        myPrg.Value1 = 0;
        myPrg.Visible = true;

        using (OfficeOpenXml.ExcelPackage excel = new OfficeOpenXml.ExcelPackage())
        {
            var ws = excel.Workbook.Worksheets.Add("Sheet1");
            ws.View.RightToLeft = true;
            ws.Cells.Style.Font.Name = "Vazir FD";
            ws.Cells.Style.Font.Size = 9.5F;
            ws.Cells["D1:E1"].Merge = true;
            using (var range = ws.Cells["A2:E2"])
            {
                range.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                range.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
            }
            // Data starts at row 2. After the loop, row is one past the last data row, so the row
            // - 1 used below is the last data row. With 3 rows, they fill rows 2 to 4, row ends at
            // 5 and the ranges end at 4.
            var row = 2;
            foreach (var item in rows)
            {
                ws.Cells[row, 1].Value = item.A;
                ws.Cells[row, 2].Value = item.B;
                ws.Cells[row, 3].Value = item.C;
                ws.Cells[row, 4].Value = item.D;
                ws.Cells[row, 5].Value = item.E;
                row++;
                // DoEvents pumps pending window messages so the progress bar repaints while rows
                // are written.
                Application.DoEvents();
                myPrg.Value1++;
            }
            using (var range = ws.Cells[1, 1, row - 1, 1])
            {
                range.Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                range.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(221, 235, 247));
                range.Style.Font.Bold = true;
                range.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                range.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                range.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                range.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            }
            ws.Cells[string.Format("D2:E{0}", row - 1)].Style.Numberformat.Format = "#,##0";
            ws.Cells[ws.Dimension.Address].AutoFitColumns();
            // Runs of equal text are merged in column A and then in column B. Column B runs are
            // found on their own and can span a change in column A.
            MergeSameValues(ws, 2, row - 1, 1);
            MergeSameValues(ws, 2, row - 1, 2);
            #region Save File
            ws.Cells[1, 1].Value = "";
            // The timestamp is the current-culture DateTime text, cut to at most 20 characters
            // with '/', ':' and spaces removed, then appended to the given name before .xlsx.
            string date = DateTime.Now.ToString();
            date = date.Substring(0, Math.Min(20, date.Length));
            date = date.Replace("/", "").Replace(":", "").Replace(" ", "");
            excellName = excellName + date + ".xlsx";

            string myPath = CommonUtile.GetExcellPath() + "\\" + excellName;

            if (!System.IO.Directory.Exists(CommonUtile.GetExcellPath()))
            {
                CommonUtile.ShowMessageBox(2, 1, "مسیر ذخیره ی خروجی اکسل وجود ندارد،" + Environment.NewLine + myPath, CommonBll.Error, false);
                return;
            }
            excel.SaveAs(new System.IO.FileInfo(myPath));
            myPrg.Visible = false;
            #endregion
            // A result of 2 from this dialog ends the method without opening the file.
            if (CommonUtile.ShowMessageBox(4, 2, "آیا مایل به مشاهده ی فایل اکسل می باشید؟", CommonBll.Warning, false) == 2) return;
            OpenExcellCreated(myPath);
        }
    }
    public static void OpenExcellCreated(string path)
    {
        System.Diagnostics.Process.Start(path);
    }
    /// <summary>
    /// Scans rows fromRow to toRow+1. The extra step reads null, which differs from any cell text,
    /// so the last run is closed as well. A run of two or more equal texts is merged and vertically
    /// centered. Example: texts X, X, Y in rows 2 to 4 merge rows 2 and 3, and Y alone is left as
    /// it is.
    /// </summary>
    private static void MergeSameValues(OfficeOpenXml.ExcelWorksheet ws, int fromRow, int toRow, int col)
    {
        var _start = fromRow;
        var _last = ws.Cells[fromRow, col].Text;
        for (int rw = fromRow + 1; rw <= toRow + 1; rw++)
        {
            var _this = rw <= toRow ? ws.Cells[rw, col].Text : null;
            if (_this != _last)
            {
                if (rw - _start > 1)
                {
                    ws.Cells[_start, col, rw - 1, col].Merge = true;
                    ws.Cells[_start, col, rw - 1, col].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                }
                _start = rw;
                _last = _this;
            }
        }
    }
}
