/*
 * Exports the visible data columns of a Telerik grid into a new Excel workbook through Office
 * interop, with a title row, a header row and one sheet row per grid row, then saves it under a
 * timestamped name and offers to open it. A static flag in CommonBll marks an export in progress,
 * so a second call returns at once; the flag is set inside the try and cleared in the finally. The
 * header pass and the data pass filter columns with the same name and header tests, so headers and
 * values line up starting at sheet column B. Header keywords choose column widths and which
 * columns get a SUM row. Form names passed as excellName switch on form-specific colouring,
 * deletions and totals.
 */
using CalneRex.Bll;
using CalneRex.Common;
using Microsoft.Office.Interop.Excel;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace CalneRex.Excell
{
    partial class ExcellMethods
    {
        #region ExportGridToExcellByRadif
        /// <summary>
        /// excellName serves both as the form identifier compared with names such as DebtorsForm
        /// and as the file name prefix; dontShowRemain equal to 1 adds the totals row.
        /// </summary>
        public static void ExportGridToExcellByRadif(RadGridView myGrd, string excellName, string reportTitle, RadProgressBar myPrg, int dontShowRemain = 1)
        {
            // An unbound or empty grid produces no file; this return and the next sit outside the
            // try, so they leave the running flag untouched.
            if (myGrd.DataSource == null || myGrd.RowCount == 0) return;
            // Returning while the flag is 1 stops a second export from opening a parallel Excel
            // session, since DoEvents below can process a click while an export runs; the flag
            // stays owned by the export already running.
            if (CommonBll.ExcellIsRunning == 1)
            {
                return;
            }
            // Declared outside the try so the finally block can quit Excel on any failure; it is
            // set to null after a successful Quit so the finally does not quit twice.
            Microsoft.Office.Interop.Excel._Application excell = null;
            try
            {
                // frmName keeps the unmodified name for the form comparisons, because excellName
                // is turned into the file name below.
                string frmName = excellName;
                CommonBll.ExcellIsRunning = 1;
                var myDateTime = DateTime.Now.ToString();
                // Keeps at most 20 characters of the current culture's date and time text;
                // Math.Min avoids an exception when the text is shorter.
                myDateTime = myDateTime.Substring(0, Math.Min(20, myDateTime.Length));
                // Removing slashes, colons and spaces leaves the prefix followed by the timestamp
                // characters and .xlsx as the file name.
                myDateTime = myDateTime.Replace("/", "").Replace(":", "").Replace(" ", "");
                excellName = excellName + myDateTime + ".xlsx";
                excell = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel._Workbook workbook = excell.Workbooks.Add(Type.Missing);
                Microsoft.Office.Interop.Excel._Worksheet worksheet = null;

                worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets["Sheet1"];
                worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.ActiveSheet;
                // The sheet is renamed and set right-to-left so the columns read from the right,
                // matching the Persian headers.
                worksheet.Name = "Report";
                worksheet.DisplayRightToLeft = true;
                // Row 1 holds the title, row 2 the headers, and data starts at row 3; every sheet
                // row index below follows this layout.
                worksheet.Cells[1, 1] = reportTitle;
                // Holds sheet column numbers as strings for the totals row; unused slots stay null
                // and sumIndex counts the filled ones.
                var colsToSum = new string[1000];
                var sumIndex = 0;

                // j starts at 2 because column A is left for the row-number column deleted near
                // the end; after the loop j is one past the last header column.
                int j = 2;
                for (int i = 1; i < myGrd.Columns.Count + 1; i++)
                {
                    // Columns whose name contains IMAGE or SELECT are never exported; this test
                    // and the visibility and # tests below must match the data loop exactly, or
                    // values shift under the wrong headers.
                    if (!myGrd.Columns[i - 1].Name.ToUpper().Contains("IMAGE") && !myGrd.Columns[i - 1].Name.ToUpper().Contains("SELECT"))
                    {

                        if (myGrd.Columns[i - 1].IsVisible && myGrd.Columns[i - 1].HeaderText != null && !myGrd.Columns[i - 1].HeaderText.Contains("#"))
                        {
                            worksheet.Cells[2, j] = myGrd.Columns[i - 1].HeaderText;
                            worksheet.Cells[2, j].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                            worksheet.Cells[2, j].Interior.Color = Color.Cornsilk;
                            if (myGrd.Columns[i - 1].HeaderText != null)
                            {
                                // Widths are chosen by keywords in the header; when a header
                                // matches several groups, the later assignment wins.
                                if (myGrd.Columns[i - 1].HeaderText.Contains("شرح") || myGrd.Columns[i - 1].HeaderText.Contains("توضیحات") || myGrd.Columns[i - 1].HeaderText.Contains("بابت"))
                                    worksheet.Columns[j].ColumnWidth = 60;
                                if (myGrd.Columns[i - 1].HeaderText.Contains("نحوه پرداخت") || myGrd.Columns[i - 1].HeaderText.Contains("پرداخت کننده") || myGrd.Columns[i - 1].HeaderText.Contains("کد رهگیری") || myGrd.Columns[i - 1].HeaderText.Contains("شماره پیگیری"))
                                    worksheet.Columns[j].ColumnWidth = 40;
                                //تاریخ  کد ملی  تعداد

                                if (myGrd.Columns[i - 1].HeaderText.Contains("تاریخ") || myGrd.Columns[i - 1].HeaderText.Contains("کد ملی") || myGrd.Columns[i - 1].HeaderText.Contains("موبایل") || myGrd.Columns[i - 1].HeaderText.Contains("تعداد") || myGrd.Columns[i - 1].HeaderText.Contains("ماهیانه") || myGrd.Columns[i - 1].HeaderText.Contains("سالانه"))
                                    worksheet.Columns[j].ColumnWidth = 13;
                                if (myGrd.Columns[i - 1].HeaderText.Contains("نام حساب کل"))
                                    worksheet.Columns[j].ColumnWidth = 17;
                                // Amount, credit, debit, debt and balance headers get width 25 and
                                // may be marked for summing.
                                if (myGrd.Columns[i - 1].HeaderText.Contains("مبلغ") || myGrd.Columns[i - 1].HeaderText.Contains("بستانکار") || myGrd.Columns[i - 1].HeaderText.Contains("بدهکار") || myGrd.Columns[i - 1].HeaderText.Contains("بدهی") || myGrd.Columns[i - 1].HeaderText.Contains("مانده"))
                                {
                                    worksheet.Columns[j].ColumnWidth = 25;
                                    // On DebtorsForm only a header exactly equal to the balance
                                    // word is summed; on every other form balance columns are
                                    // excluded and the other money columns are summed, each stored
                                    // as its sheet number j.
                                    if (frmName.Equals("DebtorsForm"))
                                    {
                                        if (myGrd.Columns[i - 1].HeaderText.Equals("مانده"))
                                        {
                                            colsToSum[sumIndex] = j.ToString();
                                            sumIndex++;
                                        }
                                    }
                                    else
                                    {
                                        if (!myGrd.Columns[i - 1].HeaderText.Contains("مانده"))
                                        {
                                            colsToSum[sumIndex] = j.ToString();
                                            sumIndex++;
                                        }
                                    }

                                }
                            }
                            // j advances only for exported columns, so it stays in step with İ in
                            // the data pass.
                            j++;
                        }
                    }
                }
                worksheet.Rows.Font.Name = "vazir fd";
                worksheet.Rows.Font.Size = 10;
                worksheet.Rows[1, Type.Missing].Font.Name = "vazir fd";
                worksheet.Rows[1, Type.Missing].Font.Size = 15;
                // The bar counts one step per grid row, advanced after each row is written.
                myPrg.Maximum = myGrd.Rows.Count;
                myPrg.Value1 = 0;
                myPrg.Visible = true;
                int x = 0;
                // İ counts exported columns within the current row and is reset per row; x ends as
                // the sheet row of the last data row.
                int c, İ;
                string myCellValue = "";
                for (c = 0; c < myGrd.Rows.Count; c++)
                {
                    İ = 0;
                    for (int z = 0; z < myGrd.Columns.Count; z++)
                    {
                        if (!myGrd.Columns[z].Name.ToUpper().Contains("IMAGE") && !myGrd.Columns[z].Name.ToUpper().Contains("SELECT"))
                        {
                            if (myGrd.Columns[z].IsVisible && myGrd.Columns[z].HeaderText != null && !myGrd.Columns[z].HeaderText.Contains("#"))
                            {
                                // For the three budget forms a positive numeric amount shades five
                                // adjacent cells of that sheet row, starting at the column
                                // numbered by the grid index z.
                                if (myGrd.Columns[z].HeaderText.Contains("مبلغ"))
                                {
                                    if (frmName.Equals("BudgetCostDetailForm") || frmName.Equals("BudgetDeviationReportForm") || frmName.Equals("BudgetForm"))
                                    {
                                        if (myGrd.Rows[c].Cells[z].Value != null)
                                        {
                                            if (IsNumeric(myGrd.Rows[c].Cells[z].Value.ToString()))
                                            {

                                                if (CommonUtile.MyStrToDecimal(myGrd.Rows[c].Cells[z].Value) > 0)
                                                {

                                                    worksheet.Cells[c + 3, z].Interior.Color = Color.CadetBlue;
                                                    worksheet.Cells[c + 3, z + 1].Interior.Color = Color.CadetBlue;
                                                    worksheet.Cells[c + 3, z + 2].Interior.Color = Color.CadetBlue;
                                                    worksheet.Cells[c + 3, z + 3].Interior.Color = Color.CadetBlue;
                                                    worksheet.Cells[c + 3, z + 4].Interior.Color = Color.CadetBlue;

                                                }

                                            }
                                        }
                                    }

                                }
                                // On NewAccountHeadingForm the digit count of a numeric account
                                // code colours the whole sheet row: 1 black, 3 blue, 6 green, 10
                                // brown; other lengths keep the default colour.
                                if (myGrd.Columns[z].HeaderText.Contains("کد حساب"))
                                {
                                    if (frmName.Equals("NewAccountHeadingForm"))
                                    {
                                        if (myGrd.Rows[c].Cells[z].Value != null)
                                        {
                                            if (IsNumeric(myGrd.Rows[c].Cells[z].Value.ToString()))
                                            {
                                                if (myGrd.Rows[c].Cells[z].Value.ToString().Length == 1)
                                                {
                                                    worksheet.Rows[c + 3, Type.Missing].Font.Color = Color.Black;
                                                }
                                                if (myGrd.Rows[c].Cells[z].Value.ToString().Length == 3)
                                                {
                                                    worksheet.Rows[c + 3, Type.Missing].Font.Color = Color.Blue;
                                                }
                                                if (myGrd.Rows[c].Cells[z].Value.ToString().Length == 6)
                                                {
                                                    worksheet.Rows[c + 3, Type.Missing].Font.Color = Color.Green;
                                                }
                                                if (myGrd.Rows[c].Cells[z].Value.ToString().Length == 10)
                                                {
                                                    worksheet.Rows[c + 3, Type.Missing].Font.Color = Color.Brown;
                                                }
                                            }
                                        }
                                    }

                                }
                                // A null cell writes an empty string, so the previous cell's value
                                // is not written again here.
                                if (myGrd.Rows[c].Cells[z].Value == null)
                                    myCellValue = "";
                                else
                                {
                                    // Both sides are normalized before the date test; a date value
                                    // is cut to its first 10 characters, so a 19-character text
                                    // keeps only the first 10.
                                    if (myGrd.Columns[z].HeaderText != null && myGrd.Columns[z].HeaderText.PersianNormalize().Contains("تاریخ".PersianNormalize()))
                                    {
                                        myCellValue = myGrd.Rows[c].Cells[z].Value.ToString();
                                        myCellValue = myCellValue.Substring(0, Math.Min(10, myCellValue.Length));
                                    }
                                    else if (IsNumeric(myGrd.Rows[c].Cells[z].Value.ToString()))
                                    {
                                        // Numeric values get thousands separators through
                                        // AttachCamma unless ShouldNotAttachCamma accepts the
                                        // header, in which case the text is written unchanged; the
                                        // header cannot be null here because the outer test
                                        // excluded that.
                                        if (myGrd.Columns[z].HeaderText != null)
                                        {
                                            //در گزارش مشتریان بر اساس محصول گزارش ریز فروش داشتیم که کد حسابش موقع نمایش در گرید و در اکسل تمام 18 رقم بود. که مانع از نمایش خط شماره حساب در اکسل شد با این تشخیص. برای از بین بردن خط وسط کلماتی که شماره و یا کد را در عنوان خود دارند از مبین رد شده اند.
                                            myCellValue = ShouldNotAttachCamma(myGrd.Columns[z].HeaderText.PersianNormalize()) ? myGrd.Rows[c].Cells[z].Value.ToString() : CommonUtile.AttachCamma(myGrd.Rows[c].Cells[z].Value.ToString());
                                        }

                                    }
                                    else myCellValue = myGrd.Rows[c].Cells[z].Value.ToString();
                                }
                                // İ is incremented before the write, so the first exported column
                                // lands in sheet column 2, the same column its header got from j.
                                İ += 1;
                                worksheet.Cells[c + 3, İ + 1] = myCellValue;
                            }
                        }
                    }
                    // DoEvents lets the form repaint the progress bar during a long export; it
                    // also processes clicks, which is why the running flag guards entry.
                    System.Windows.Forms.Application.DoEvents();
                    myPrg.Value1 = myPrg.Value1 + 1;
                    // x is recomputed on every row; with 10 grid rows it ends at 12, the last data
                    // row.
                    x = (c) + 3;
                }
                if (dontShowRemain == 1)
                {
                    // Distinct collapses the trailing null slots into one null entry and keeps the
                    // filled entries in order; the loop then pairs alphabet[i] with colsToSum[i]
                    // and skips null letters.
                    colsToSum = colsToSum.Distinct().ToArray();
                    var alphabet = GetColumName(colsToSum);
                    for (int i = 0; i < alphabet.Length; i++)
                    {
                        if (alphabet[i] != null)
                        {
                            // With letter D and x equal to 12, this builds =SUM(D3:D12) and writes
                            // it in row 13, one row below the data, at the column number stored in
                            // colsToSum.
                            myCellValue = "=SUM(" + alphabet[i] + "3:" + alphabet[i] + x + ")";
                            worksheet.Cells[x + 1, CommonUtile.MyStrToInt(colsToSum[i])] = myCellValue;
                        }//=SUM(A2:A1100)
                    }
                    worksheet.Rows[x + 1, Type.Missing].Font.Name = "B Yekan";
                    worksheet.Rows[x + 1, Type.Missing].Font.Size = 18;
                    // The totals row gets a larger font and a thousands-separator format that
                    // shows negatives with the minus sign after the value.
                    worksheet.Rows[x + 1, Type.Missing].NumberFormat = "#,##0_-;#,##0-";
                }
                // The title is merged from column 1 through j, one past the last header column,
                // before column A is deleted.
                worksheet.Range[worksheet.Cells[1, 1], worksheet.Cells[1, j]].Merge();
                worksheet.Range[worksheet.Cells[1, 1], worksheet.Cells[1, j]].Interior.Color = Color.Gainsboro;
                worksheet.Range[worksheet.Cells[1, 1], worksheet.Cells[1, j]].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                // H is deleted before G so that G still names the column it named before any
                // shift.
                if (frmName.Equals("NewAccountHeadingForm"))
                {
                    worksheet.Columns.AutoFit();
                    worksheet.Rows.AutoFit();
                    worksheet.Columns["H"].Delete();
                    worksheet.Columns["G"].Delete();
                }
                // Column A is removed last so every earlier letter and number refers to the layout
                // before this shift; afterwards all data moves one column left.
                worksheet.Columns["A"].Delete();//ستون ردیف
                myPrg.Visible = false;
                var excellFullName = CommonUtile.GetExcellPath() + "\\" + excellName;
                // If the folder is missing, the method returns without saving after the workbook
                // has been built. The finally block still quits Excel and clears the running flag.
                if (!Directory.Exists(CommonUtile.GetExcellPath()))
                {
                    CommonUtile.ShowMessageBox(2, 1, "مسیر ذخیره ی خروجی اکسل وجود ندارد،" + Environment.NewLine + excellFullName, CommonBll.Error);
                    return;
                }
                // On OfficeSealsForm the title row is deleted, so the headers move up to row 1 in
                // the saved file.
                if (frmName.Equals("OfficeSealsForm"))
                {
                    Microsoft.Office.Interop.Excel.Range range = (Microsoft.Office.Interop.Excel.Range)worksheet.Rows[1, Type.Missing];
                    range.Delete(Type.Missing);
                }
                //عملیات حذف شیت ها از اکسل
                Sheets xlSheets = workbook.Sheets;
                // Sheets are deleted from the last index down to 2 so each deletion leaves the
                // indexes still to visit unchanged; only the sheet at index 1 remains.
                for (int s = xlSheets.Count; s > 1; s--)
                {
                    Microsoft.Office.Interop.Excel.Worksheet worksheet1 = (Worksheet)xlSheets[s];
                    worksheet1.Delete();
                } 
                // A failure while saving jumps to the catch, and Excel is still quit in the
                // finally.
                workbook.SaveAs(excellFullName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                           Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                // Excel is quit and the reference cleared before the user is asked, so the finally
                // block skips a second Quit.
                excell.Quit();
                excell = null;
                // A reply of 2 leaves the file unopened; the return still runs the finally and
                // clears the flag.
                if (CommonUtile.ShowMessageBox(4, 2, "آیا مایل به مشاهده ی فایل اکسل می باشید؟", CommonBll.Warning) == 2) return;
                OpenExcellCreated(excellFullName);

            }
            catch (Exception ex)
            {
                // Any exception from the interop or file calls, including SaveAs, is shown with
                // its message instead of reaching the caller.
                CommonUtile.ShowMessageBox(2, 1, "عملیات ذخیره ی خروجی اکسل با شکست مواجه شد،" + Environment.NewLine + ex.Message, CommonBll.Error);
            }
            finally
            {
                // excell is non-null only when the code stopped before the successful Quit;
                // turning DisplayAlerts off keeps Excel from prompting to save the unsaved
                // workbook.
                if (excell != null)
                {
                    excell.DisplayAlerts = false;
                    excell.Quit();
                }
                // Cleared on every path out of the try, including the missing-folder return, so
                // the next export can start.
                CommonBll.ExcellIsRunning = 0;
            }

        }
        #endregion
    }
}
