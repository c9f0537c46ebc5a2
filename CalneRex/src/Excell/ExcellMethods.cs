/*
 * Exports the visible rows and columns of a Telerik grid to a new Excel workbook through COM
 * interop and saves it as an .xlsx file. Row 1 holds the merged report title, row 2 the column
 * headers, and each grid row lands two rows lower, with a running number in column 1. Some form
 * names passed as excellName turn on extra colouring, column deletion or title removal. A shared
 * flag in CommonBll blocks a second export while one is running and is cleared in the finally
 * block. After saving, the user is asked whether to open the file.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using Excel = Microsoft.Office.Interop.Excel;
using Telerik.WinControls.UI;
using System.IO;
using System.Drawing;

namespace CalneRex.Excell
{
    partial class ExcellMethods
    {
        /// <summary>
        /// excellName is both the file-name prefix and the form name tested in the special cases,
        /// kept as frmName before the timestamp is appended. The function returns early on an empty
        /// grid. dontShowRemain equal to 1, the default, adds a totals row under the data.
        /// </summary>
        public static void ExportGridToExcell(RadGridView myGrd,string excellName,string reportTitle,RadProgressBar myPrg,int dontShowRemain=1)
        {
            if (myGrd.DataSource == null || myGrd.RowCount == 0) return;
            // DoEvents in the row loop lets UI events run mid-export, so this flag is what stops a
            // second click from starting another Excel instance.
            if (CommonBll.ExcellIsRunning == 1) return;

            // Declared outside the try so the finally block can still quit Excel after an
            // exception or an early return.
            Excel._Application excel = null;
            try
            {
                string frmName = excellName;
                CommonBll.ExcellIsRunning = 1;
                string FileName = DateTime.Now.ToString();
                // The current time's text is cut to at most 20 characters and stripped of slashes,
                // colons and spaces, so it can be used inside a file name.
                FileName = FileName.Substring(0, Math.Min(20, FileName.Length));
                FileName = FileName.Replace("/", "").Replace(":", "").Replace(" ", "");
                excellName = excellName + FileName + ".xlsx";
                excel = new Excel.Application();
                Excel._Workbook workbook = excel.Workbooks.Add(Type.Missing);
                Excel._Worksheet worksheet = null;
                // The sheet fetched by name is replaced on the next line, so all later writes go
                // to the active sheet.
                worksheet = (Excel.Worksheet)workbook.Sheets["Sheet1"];
                worksheet = (Excel.Worksheet)workbook.ActiveSheet;


                worksheet.Name = "Report";
                worksheet.DisplayRightToLeft = true;
                worksheet.Cells[1, 1] = reportTitle;
                // Collects the worksheet column numbers, as strings, that get a SUM in the totals
                // row. j is the next free slot, and unused slots stay null.
                string[] sumColIndex = new string[1000];

                int j = 0;
                // Column 1 is kept for the running row number, so header columns start at 2. After
                // the loop, i is one past the last written header.
                int i = 2;

                for (int cc = 1; cc < myGrd.Columns.Count + 1; cc++)
                {
                    // Image and selection columns, hidden columns, and headers that contain "#" or
                    // the numbering word written to cell (2,1) are skipped. The data loop below
                    // uses the same filter, and the two must stay identical or values will shift
                    // under the wrong headers.
                    if (!myGrd.Columns[cc - 1].Name.ToUpper().Contains("IMAGE") && !myGrd.Columns[cc - 1].Name.ToUpper().Contains("SELECT"))
                    {

                        if (myGrd.Columns[cc - 1].IsVisible && myGrd.Columns[cc - 1].HeaderText != null && !myGrd.Columns[cc - 1].HeaderText.Contains("#")
                            && !myGrd.Columns[cc - 1].HeaderText.Contains("ردیف"))
                        {


                            worksheet.Cells[2, i] = myGrd.Columns[cc - 1].HeaderText;
                            worksheet.Cells[2, i].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                            worksheet.Cells[2, i].Interior.Color = Color.Cornsilk;
                            if (myGrd.Columns[cc - 1].HeaderText != null)
                            {
                                // These width checks run one after another, so when a header
                                // matches several keyword groups, the last matching group sets the
                                // width.
                                if (myGrd.Columns[cc - 1].HeaderText.Contains("شرح") || myGrd.Columns[cc - 1].HeaderText.Contains("توضیحات") ||
                                    myGrd.Columns[cc - 1].HeaderText.Contains("بابت"))
                                    worksheet.Columns[i].ColumnWidth = 60;
                                if (myGrd.Columns[cc - 1].HeaderText.Contains("نحوه پرداخت") || myGrd.Columns[cc - 1].HeaderText.Contains("پرداخت کننده") ||
                                    myGrd.Columns[cc - 1].HeaderText.Contains("کد رهگیری") || myGrd.Columns[cc - 1].HeaderText.Contains("شماره پیگیری"))
                                    worksheet.Columns[i].ColumnWidth = 40; 
                                if (myGrd.Columns[cc - 1].HeaderText.Contains("تاریخ") || myGrd.Columns[cc - 1].HeaderText.Contains("کد ملی") ||
                                    myGrd.Columns[cc - 1].HeaderText.Contains("موبایل") || myGrd.Columns[cc - 1].HeaderText.Contains("تعداد") ||
                                    myGrd.Columns[cc - 1].HeaderText.Contains("ماهیانه") || myGrd.Columns[cc - 1].HeaderText.Contains("سالانه"))
                                    worksheet.Columns[i].ColumnWidth = 13;
                                if (myGrd.Columns[cc - 1].HeaderText.Contains("نام حساب کل"))
                                    worksheet.Columns[i].ColumnWidth = 17;
                                if (myGrd.Columns[cc - 1].HeaderText.Contains("مبلغ") || myGrd.Columns[cc - 1].HeaderText.Contains("بستانکار")
                                    || myGrd.Columns[cc - 1].HeaderText.Contains("بدهکار") || myGrd.Columns[cc - 1].HeaderText.Contains("بدهی")
                                    || myGrd.Columns[cc - 1].HeaderText.Contains("مانده"))
                                {
                                    worksheet.Columns[i].ColumnWidth = 25;
                                    // For DebtorsForm, only a header exactly equal to the fifth
                                    // amount keyword is summed. For every other form, amount-like
                                    // headers are summed unless they contain that keyword.
                                    if (frmName.Equals("DebtorsForm"))
                                    {
                                        if (myGrd.Columns[cc - 1].HeaderText.Equals("مانده"))
                                        {
                                            sumColIndex[j] = i.ToString();
                                            j++;
                                        }
                                    }
                                    else
                                    {
                                        if (!myGrd.Columns[cc - 1].HeaderText.Contains("مانده"))
                                        {
                                            sumColIndex[j] = i.ToString();
                                            j++;
                                        }
                                    }
                                }
                            }
                            i++;

                        }
                    }
                }
                worksheet.Rows.Font.Name = "vazir fd";
                worksheet.Rows.Font.Size = 10;
                worksheet.Rows[1].Font.Name = "vazir fd";
                worksheet.Rows[1].Font.Size = 15;
                // The progress bar counts grid rows, one step per exported row.
                myPrg.Maximum = myGrd.Rows.Count;
                myPrg.Value1 = 0;
                myPrg.Visible = true;
                int rowRunningNumber = 0;
                string colvalue = "";
                int rowLastIndex = 0;
                for (int i1 = 0; i1 < myGrd.Rows.Count; i1++)
                {

                    int colIndex = 0;
                    for (int j1 = 0; j1 < myGrd.Columns.Count; j1++)
                    {
                        if (!myGrd.Columns[j1].Name.ToUpper().Contains("IMAGE") && !myGrd.Columns[j1].Name.ToUpper().Contains("SELECT"))
                        {
                            if (myGrd.Columns[j1].IsVisible && myGrd.Columns[j1].HeaderText != null && !myGrd.Columns[j1].HeaderText.Contains("#")
                            && !myGrd.Columns[j1].HeaderText.Contains("ردیف"))
                            {
                                // On the three budget forms, a positive numeric amount colours
                                // five cells in that row, starting from the grid column index j1
                                // rather than the exported column position.
                                if (myGrd.Columns[j1].HeaderText.Contains("مبلغ"))
                                {
                                    if (frmName.Equals("BudgetCostDetailForm") || frmName.Equals("BudgetDeviationReportForm") || frmName.Equals("BudgetForm"))
                                    {
                                        if (myGrd.Rows[i1].Cells[j1].Value != null)
                                        {
                                            if (IsNumeric(myGrd.Rows[i1].Cells[j1].Value.ToString()))
                                            {
                                                if (CommonUtile.MyStrToDecimal(myGrd.Rows[i1].Cells[j1].Value) > 0)
                                                {
                                                    worksheet.Cells[i1 + 3, j1].Interior.Color = Color.CadetBlue;
                                                    worksheet.Cells[i1 + 3, j1 + 1].Interior.Color = Color.CadetBlue;
                                                    worksheet.Cells[i1 + 3, j1 + 2].Interior.Color = Color.CadetBlue;
                                                    worksheet.Cells[i1 + 3, j1 + 3].Interior.Color = Color.CadetBlue;
                                                    worksheet.Cells[i1 + 3, j1 + 4].Interior.Color = Color.CadetBlue;
                                                }
                                            }
                                        }
                                    }
                                    
                                }
                                // On NewAccountHeadingForm, the digit count of the account code
                                // sets the font colour of the whole Excel row: 1, 3, 6 or 10
                                // digits each give their own colour, and other lengths leave it
                                // unchanged.
                                if (myGrd.Columns[j1].HeaderText.Contains("کد حساب"))
                                {
                                    if (frmName.Equals("NewAccountHeadingForm"))
                                    {
                                        if (myGrd.Rows[i1].Cells[j1].Value != null)
                                        {
                                            if (IsNumeric(myGrd.Rows[i1].Cells[j1].Value.ToString()))
                                            {
                                                if (myGrd.Rows[i1].Cells[j1].Value.ToString().Length == 1)
                                                {
                                                    worksheet.Rows[i1 + 3].Font.Color = Color.Black; 
                                                }
                                                if (myGrd.Rows[i1].Cells[j1].Value.ToString().Length == 3)
                                                {
                                                    worksheet.Rows[i1 + 3].Font.Color = Color.Blue;
                                                }
                                                if (myGrd.Rows[i1].Cells[j1].Value.ToString().Length == 6)
                                                {
                                                    worksheet.Rows[i1 + 3].Font.Color = Color.Green;
                                                }
                                                if (myGrd.Rows[i1].Cells[j1].Value.ToString().Length == 10)
                                                {
                                                    worksheet.Rows[i1 + 3].Font.Color = Color.Brown;
                                                }
                                            }
                                        }
                                        
                                    }
                                    
                                }

                                if (myGrd.Rows[i1].Cells[j1].Value == null)
                                    colvalue = "";
                                else
                                {
                                    // Both strings are normalized before comparing, so variant
                                    // Persian letter forms still match the date keyword. The value
                                    // is cut to its first 10 characters, dropping any time part.
                                    if (myGrd.Columns[j1].HeaderText != null && myGrd.Columns[j1].HeaderText.PersianNormalize().Contains("تاریخ".PersianNormalize()))
                                    {
                                        string dateText = myGrd.Rows[i1].Cells[j1].Value.ToString();
                                        colvalue = dateText.Substring(0, Math.Min(10, dateText.Length));
                                    }

                                    else if (IsNumeric(myGrd.Rows[i1].Cells[j1].Value.ToString()))
                                    {
                                        // Numeric values get thousands separators unless
                                        // ShouldNotAttachCamma says the header should keep raw
                                        // digits.
                                        if (myGrd.Columns[j1].HeaderText != null)
                                            colvalue = ShouldNotAttachCamma(myGrd.Columns[j1].HeaderText.PersianNormalize()) ? myGrd.Rows[i1].Cells[j1].Value.ToString()
                                            : CommonUtile.AttachCamma(myGrd.Rows[i1].Cells[j1].Value.ToString());
                                    }
                                    else
                                        colvalue = myGrd.Rows[i1].Cells[j1].Value.ToString();
                                }
                                // colIndex counts only exported columns, so the first exported
                                // value goes to column 2, under the first header. Grid row i1 is
                                // written to Excel row i1 + 3, below the title and header rows.
                                colIndex = colIndex + 1;
                                worksheet.Cells[i1 + 3, colIndex + 1] = colvalue;
                            }
                        }
                    }
                    // Pumps the message queue so the progress bar repaints during long exports.
                    System.Windows.Forms.Application.DoEvents();
                    myPrg.Value1++;
                    worksheet.Cells[i1 + 3, 1] = (rowRunningNumber = rowRunningNumber + 1);
                    // When the loop ends, this holds the Excel row of the last data row, which is
                    // the lower bound of the SUM ranges.
                    rowLastIndex = i1 + 3;
                }
                worksheet.Cells[2, 1] = "ردیف";

                if (dontShowRemain == 1)
                {
                    // Distinct merges the many null slots into one entry. colName is then read at
                    // the same positions as sumColIndex.
                    sumColIndex = sumColIndex.Distinct().ToArray();
                    string[] colName = GetColumName(sumColIndex);
                    for (int i1 = 0; i1 < colName.Length; i1++)
                    {
                        if (colName[i1] != null)
                        {
                            // The formula spans from the first data row to the last. For example,
                            // column letter D with rowLastIndex 12 gives =SUM(D3:D12), written
                            // into row 13.
                            colvalue = "=SUM(" + colName[i1] + "3:" + colName[i1] + rowLastIndex + ")";
                            worksheet.Cells[rowLastIndex + 1, CommonUtile.MyStrToInt(sumColIndex[i1])] = colvalue;
                        }
                    }
                    worksheet.Rows[rowLastIndex + 1].Font.Name = "B Yekan";
                    worksheet.Rows[rowLastIndex + 1].Font.Size = 18;
                    // This number format applies to the whole totals row, showing integers with
                    // thousands separators and a trailing minus for negative values.
                    worksheet.Rows[rowLastIndex + 1].NumberFormat = "#,##0_-;#,##0-";
                }
                // The title merge runs from column 1 to column i, which is one column past the
                // last header.
                worksheet.Range[worksheet.Cells[1, 1], worksheet.Cells[1, i]].Merge();
                worksheet.Range[worksheet.Cells[1, 1], worksheet.Cells[1, i]].Interior.Color = Color.Gainsboro;
                worksheet.Range[worksheet.Cells[1, 1], worksheet.Cells[1, i]].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                if (frmName.Equals("NewAccountHeadingForm"))
                {
                    worksheet.Columns.AutoFit();
                    worksheet.Rows.AutoFit();
                    // H is deleted before G because deleting G first would shift the original H
                    // into G, and the second delete would then remove the wrong column.
                    worksheet.Columns["H"].Delete();
                    worksheet.Columns["G"].Delete();
                }
                myPrg.Visible = false;
                string sPath = CommonUtile.GetExcellPath() + @"\" + excellName;
                // Returning here leaves the unsaved workbook open. The finally block then quits
                // Excel with alerts turned off, so no save prompt appears.
                if (!Directory.Exists(CommonUtile.GetExcellPath()))
                {
                    CommonUtile.ShowMessageBox(2, 1, "مسیر ذخیره ی خروجی اکسل وجود ندارد،" + Environment.NewLine + sPath, CommonBll.Error);
                    return;
                }

                if (frmName.Equals("OfficeSealsForm"))
                {
                    // For OfficeSealsForm the title row is removed after everything is built, and
                    // all rows move up by one.
                    Excel.Range rng = worksheet.Rows[1];
                    rng.Delete();
                }

                //delete other sheets
                Excel.Sheets collWorkBooks = workbook.Sheets;
                // Sheets are deleted from the highest index down, so deleting one does not shift
                // the indices still to be visited. Only sheet 1 is kept.
                for (int i1 = collWorkBooks.Count; i1 > 1; i1--)
                {
                    Excel.Worksheet deletedSheet = collWorkBooks[i1];
                    deletedSheet.Delete();
                }

                // Saves in xlsx format under the configured export folder, using exclusive access
                // mode.
                workbook.SaveAs(sPath, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                               Type.Missing, Excel.XlSaveAsAccessMode.xlExclusive,
                               Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                excel.Quit();
                // Clearing the reference after Quit stops the finally block from quitting the same
                // instance a second time.
                excel = null;
                // A dialog result of 2 skips opening the saved file.
                if (CommonUtile.ShowMessageBox(4, 2, "آیا مایل به مشاهده ی فایل اکسل می باشید؟", CommonBll.Warning) == 2)
                    return;
                OpenExcellCreated(sPath);
            }
            catch (Exception exception)
            {
                // Any COM or I/O failure during the export is reported to the user with the
                // exception message instead of being rethrown.
                CommonUtile.ShowMessageBox(2, 1, "عملیات ذخیره ی خروجی اکسل با شکست مواجه شد،" + Environment.NewLine +
                    exception.Message, CommonBll.Error);
            }
            finally
            {
                if (excel != null)
                {
                    // Turning off alerts stops Excel from asking to save a half-built workbook
                    // while it quits after an error or early return.
                    excel.DisplayAlerts = false;
                    excel.Quit();
                }
                // Always cleared, whatever the outcome, so a failed export does not block later
                // ones.
                CommonBll.ExcellIsRunning = 0;
            }
        }
    }
}
