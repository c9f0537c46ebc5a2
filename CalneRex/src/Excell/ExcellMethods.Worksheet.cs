/*
 * Copies the visible data columns of a Telerik RadGridView into an Excel worksheet through Office
 * interop. Two passes over the grid columns apply the same filter. The first writes headers into
 * row 2 from column 2 on, sets widths by header keywords and records which output columns get a
 * total. The second writes each grid row into Excel row K+3, numbers it in column 1 and colours
 * cells for some budget forms named by excellName. A SUM row then goes under the last data row,
 * row 1 is merged across the used width, and CommonBll.ExcellIsRunning is set to 0 however the
 * export ends.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using CalneRex.Bll;
using CalneRex.Common;

namespace CalneRex.Excell
{
    /// <summary>
    /// کلاس امکانات خروجی های اکسل
    /// </summary>
    partial class ExcellMethods
    {
        /// <summary>
        /// نوشتن خروجی حساب و کتاب در اکسل 
        /// </summary>
        /// <param name="myGrd"></param>
        /// <param name="worksheet"></param>
        /// <param name="excellName"></param>
        /// <param name="myPrg"></param>
		public static void ExportGridToExcell(RadGridView myGrd, _Worksheet worksheet, string excellName, RadProgressBar myPrg)
        {
            // Any interop, indexing or conversion failure below jumps to the catch, which reports
            // it in a message box; the finally block runs either way.
            try
            {

                // The form name decides which colouring branch applies in the data pass; the
                // comparisons are exact and case-sensitive.
                string frmName = excellName;
                // Holds the Excel column numbers, as text, of the columns that get a SUM total. It
                // has 1000 slots, so a 1001st summed column raises IndexOutOfRangeException, which
                // the catch reports.
                string[] ParsIndex = new string[1000];


                // Reused for each cell's text in the data pass and later for each SUM formula.
                string TheString = "";
                // Ends as the Excel row of the last data row; the totals go one row below it.
                int A3ForSum = 0;
                // Counts summed columns and is the next free slot in ParsIndex.
                int FirstColNumber = 0;

                // Column 1 is kept for the row counter, so headers start at column 2. After the
                // loop MaxCol is one past the last header column: with two kept grid columns it
                // ends at 4.
                int MaxCol = 2;
                for (int i = 1; i < myGrd.Columns.Count + 1; i++)
                {

                    // This filter must match the one in the data pass, because both passes place
                    // columns by a running counter over kept columns; if they differ, headers and
                    // values no longer line up.
                    if (!myGrd.Columns[i - 1].Name.ToUpper().Contains("IMAGE") && !myGrd.Columns[i - 1].Name.ToUpper().Contains("SELECT"))
                    {
                        if (myGrd.Columns[i - 1].IsVisible && myGrd.Columns[i - 1].HeaderText != null)
                        {
                            if (!myGrd.Columns[i - 1].HeaderText.Contains("#") && !myGrd.Columns[i - 1].HeaderText.Contains("ردیف"))
                            {
                                // Headers go in row 2, leaving row 1 for the merged band set at
                                // the end.
                                worksheet.Cells[2, MaxCol] = myGrd.Columns[i - 1].HeaderText;

                                worksheet.Cells[2, MaxCol].HorizontalAlignment = XlHAlign.xlHAlignCenter;
                                worksheet.Cells[2, MaxCol].Interior.Color = Color.Cornsilk;

                                if (myGrd.Columns[i - 1].HeaderText != null)
                                {
                                    // The width checks below are separate ifs, so a header
                                    // matching several keywords keeps the last width set: a header
                                    // containing both تاریخ and مبلغ ends at 25, not 13.
                                    if ((myGrd.Columns[i - 1].HeaderText.Contains("شرح") ||
                                        myGrd.Columns[i - 1].HeaderText.Contains("توضیحات") ||
                                        myGrd.Columns[i - 1].HeaderText.Contains("بابت")))
                                    {
                                        worksheet.Columns[MaxCol, Type.Missing].ColumnWidth = 60;
                                    }

                                    if ((myGrd.Columns[i - 1].HeaderText.Contains("نحوه پرداخت") ||
                                        myGrd.Columns[i - 1].HeaderText.Contains("پرداخت کننده") ||
                                        myGrd.Columns[i - 1].HeaderText.Contains("کد رهگیری") ||
                                        myGrd.Columns[i - 1].HeaderText.Contains("شماره پیگیری")))
                                    {
                                        worksheet.Columns[MaxCol, Type.Missing].ColumnWidth = 40;
                                    }


                                    if ((myGrd.Columns[i - 1].HeaderText.Contains("تاریخ") ||
                                        myGrd.Columns[i - 1].HeaderText.Contains("کد ملی") ||
                                        myGrd.Columns[i - 1].HeaderText.Contains("موبایل")))
                                    {
                                        worksheet.Columns[MaxCol, Type.Missing].ColumnWidth = 13;
                                    }

                                    if ((myGrd.Columns[i - 1].HeaderText.Contains("نام حساب کل")))
                                    {
                                        worksheet.Columns[MaxCol, Type.Missing].ColumnWidth = 17;
                                    }

                                    if ((myGrd.Columns[i - 1].HeaderText.Contains("tTypeColumn")))
                                    {
                                        // A width of 0 hides this column in Excel, though its
                                        // header and values are still written.
                                        worksheet.Columns[MaxCol, Type.Missing].ColumnWidth = 0;
                                    }

                                    if ((myGrd.Columns[i - 1].HeaderText.Contains("مبلغ") ||
                                        myGrd.Columns[i - 1].HeaderText.Contains("بستانکار") ||
                                        myGrd.Columns[i - 1].HeaderText.Contains("بدهکار") ||
                                        myGrd.Columns[i - 1].HeaderText.Contains("بدهی") ||
                                        myGrd.Columns[i - 1].HeaderText.Contains("درآمد محقق شده") ||
                                        myGrd.Columns[i - 1].HeaderText.Contains("درآمد پیش بینی شده") ||
                                        myGrd.Columns[i - 1].HeaderText.Contains("هزینه انجام شده") ||
                                        myGrd.Columns[i - 1].HeaderText.Contains("هزینه پیش بینی شده") ||
                                        myGrd.Columns[i - 1].HeaderText.Contains("مانده") ||
                                        myGrd.Columns[i - 1].HeaderText.Contains("سالانه") ||
                                        myGrd.Columns[i - 1].HeaderText.Contains("جمع سالانه") ||
                                        myGrd.Columns[i - 1].HeaderText.Contains("ماهیانه")) ||
                                        myGrd.Columns[i - 1].HeaderText.Contains("میزان حق عضویت سالانه"))
                                    {
                                        // Headers containing مانده get the wide column but no
                                        // total; every other keyword here also records the column
                                        // for a SUM row entry.
                                        worksheet.Columns[MaxCol, Type.Missing].ColumnWidth = 25;
                                        if (!myGrd.Columns[i - 1].HeaderText.Contains("مانده"))
                                        {
                                            // Stored as text and parsed back with MyStrToInt when
                                            // the SUM formulas are placed.
                                            ParsIndex[FirstColNumber] = MaxCol.ToString();
                                            FirstColNumber += 1;
                                        }
                                    }
                                }
                                MaxCol += 1;
                            }
                        }
                    }
                } //For Close

                // The whole sheet is set first and row 1 afterwards, so row 1 keeps size 15.
                worksheet.Rows.Font.Name = "vazir fd";
                worksheet.Rows.Font.Size = 10;

                worksheet.Rows[1].Font.Name = "vazir fd";
                worksheet.Rows[1].Font.Size = 15;

                // One step per grid row; the value is advanced once after each row is written.
                myPrg.Maximum = myGrd.Rows.Count;
                myPrg.Value1 = 0;
                myPrg.Visible = true;
                //<<<===== برای شمارنده ردیف به کار رفته
                int RowCount = 0;

                int LastRow = 0;

                for (int K = 0; K < myGrd.Rows.Count; K++)
                {

                    // Counts the kept columns of this row; t+1 is the Excel column, so the first
                    // kept column lands in column 2 under its header.
                    int t = 0;
                    for (int K1 = 0; K1 < myGrd.Columns.Count; K1++)
                    {

                        if (!myGrd.Columns[K1].Name.ToUpper().Contains("IMAGE") && !myGrd.Columns[K1].Name.ToUpper().Contains("SELECT"))
                        {
                            if (myGrd.Columns[K1].IsVisible && myGrd.Columns[K1].HeaderText != null)
                            {
                                if (!myGrd.Columns[K1].HeaderText.Contains("#") && !myGrd.Columns[K1].HeaderText.Contains("ردیف"))
                                {

                                    // When the header contains مبلغ, the tTypeColumn branch below
                                    // is not tried for that column.
                                    if (myGrd.Columns[K1].HeaderText.Contains("مبلغ"))
                                    {
                                        if (frmName.Equals("BudgetCostDetailForm") || frmName.Equals("BudgetForm"))
                                        {
                                            // The null and IsNumeric checks run before the decimal
                                            // conversion, so empty or text cells are not coloured.
                                            if (myGrd.Rows[K].Cells[K1].Value != null &&
                                                IsNumeric(myGrd.Rows[K].Cells[K1].Value.ToString()))
                                            {
                                                // The column numbers come straight from the grid
                                                // index K1, not from t: with K1 = 4 the cells in
                                                // columns 4 to 8 of row K+3 are coloured.
                                                if (Common.CommonUtile.MyStrToDecimal(myGrd.Rows[K].Cells[K1].Value) > 0)
                                                {
                                                    //رنگ آبی
                                                    worksheet.Cells[K + 3, K1].Interior.Color = Color.CadetBlue;
													worksheet.Cells[K + 3, K1 + 1].Interior.Color = Color.CadetBlue;
													worksheet.Cells[K + 3, K1 + 2].Interior.Color = Color.CadetBlue;
													worksheet.Cells[K + 3, K1 + 3].Interior.Color = Color.CadetBlue;
													worksheet.Cells[K + 3, K1 + 4].Interior.Color = Color.CadetBlue;

                                                }
											}
									}
								}
									else if(frmName.Equals("BudgetDeviationReportForm") &&
										myGrd.Columns[K1].HeaderText.Contains("tTypeColumn"))
                                    {
										// The branch is chosen by header text, but the value is
										// read from the cell whose column name is tTypeColumn. A
										// zero there colours the five cells to its left by grid
										// index: with K1 = 10, columns 9 down to 5.
										if (Common.CommonUtile.MyStrToDecimal(myGrd.Rows[K].Cells["tTypeColumn"].Value) == 0)
                                        {
                                            //رنگ آبی
                                            worksheet.Cells[K + 3, K1 - 1].Interior.Color = Color.CadetBlue; ;
                                            worksheet.Cells[K + 3, K1 - 2].Interior.Color = Color.CadetBlue; ;
                                            worksheet.Cells[K + 3, K1 - 3].Interior.Color = Color.CadetBlue; ;
                                            worksheet.Cells[K + 3, K1 - 4].Interior.Color = Color.CadetBlue; ;
                                            worksheet.Cells[K + 3, K1 - 5].Interior.Color = Color.CadetBlue; ;
											LastRow = K1;


										}
									
						}

									// Every kept column writes a cell, even when empty, so t stays
									// in step with the headers.
									if (myGrd.Rows[K].Cells[K1].Value == null)
                                    {
                                        TheString = "";
                                    }
                                    else
                                    {
                                        // Header and keyword both go through PersianNormalize, so
                                        // they are compared in the same form. This test comes
                                        // before the numeric one, so a numeric date value is never
                                        // comma-formatted.
                                        if (myGrd.Columns[K1].HeaderText != null && Common.StringHelper.PersianNormalize(myGrd.Columns[K1].HeaderText).Contains(Common.StringHelper.PersianNormalize("تاریخ")))
                                        {
                                            // Date values are cut to their first 10 characters. A
                                            // value shorter than 10 characters is kept whole.
                                            TheString = new string(myGrd.Rows[K].Cells[K1].Value.ToString().Take(10).ToArray());
                                        }
                                        else if (IsNumeric(myGrd.Rows[K].Cells[K1].Value.ToString()))
                                        {
                                            if (myGrd.Columns[K1].HeaderText != null)
                                            {
                                                // ShouldNotAttachCamma decides on the normalized
                                                // header whether the numeric text is written as it
                                                // is or passed through AttachCamma.
                                                if (ShouldNotAttachCamma(Common.StringHelper.PersianNormalize(myGrd.Columns[K1].HeaderText)) == true)
                                                {
                                                    TheString = myGrd.Rows[K].Cells[K1].Value.ToString();
                                                }
                                                else
                                                    TheString = Common.CommonUtile.AttachCamma(myGrd.Rows[K].Cells[K1].Value.ToString());
                                            }

                                        }
                                        else
                                        {
                                            TheString = myGrd.Rows[K].Cells[K1].Value.ToString();
                                        }
                                    }
                                    t = t + 1;
                                    //چون حروف و شماره ها قفلند نمی توان محتوای سلول را جایگزین کرد باید بصورت زیر نوشت 
                                    worksheet.Cells[K + 3, t + 1] = TheString;

                                }
                            }
                        }
                    } //K1
                    // Lets pending window messages run between rows so the progress bar repaints
                    // during the long interop loop; other UI events can also run at this point.
                    System.Windows.Forms.Application.DoEvents();
                    myPrg.Value1 = myPrg.Value1 + 1;

                    // <<<=== برای محاسبه جمع
                    worksheet.Cells[K + 3, 1] = RowCount = RowCount + 1;

                    //عدد یک به سطر جمع برای اینکه ردیف بعدی اشتباه وارد نشود و کل سطر پر از رنگ خطوط نباشد
                    A3ForSum = K + 3;
                } //K

                //<<<=== کد زیر برای این است که تایتل شما از بالای جدول هم نمایش داده شوداضافه گردیده
                worksheet.Cells[2, 1] = "ردیف";

                //<<<======
                //حذف موارد تکراری از آرایه عددی به دلیل اینکه جمع یک سطر را دو بار نشان میدهد
                ParsIndex = ParsIndex.Distinct().ToArray();
                // The unused slots of ParsIndex are all null, and Distinct merges them into one
                // null entry while keeping the order of the rest. The loop below pairs
                // ArabicCode[i] with ParsIndex[i] by position.
                string[] ArabicCode = GetColumName(ParsIndex);

                int ArraySize;
                ArraySize = ArabicCode.Length;
                // Null entries are skipped, so the merged null slot writes no formula.
                for (int i = 0; i < ArraySize; i++)
                {
                    if (ArabicCode[i] != null)
                    {
                        // With ArabicCode[i] = "D" and A3ForSum = 12, the text is =SUM(D3:D12),
                        // covering every data row from row 3. With no grid rows A3ForSum stays 0
                        // and the range reads D3:D0.
                        TheString = "=SUM(" + ArabicCode[i] + "3" + ":" + ArabicCode[i] + A3ForSum.ToString() + ")";
                        // The total goes in the row just below the last data row, in the Excel
                        // column recorded during the header pass.
                        worksheet.Cells[A3ForSum + 1, Common.CommonUtile.MyStrToInt(ParsIndex[i])] = TheString;
                    }
                }

                //این قسمت بصورت پهن و خوانا و بصورت بزرگ به ردیفی که مجموع سطر هارا درج کرده اضافه کرده ایم
                worksheet.Rows[A3ForSum + 1, Type.Missing].Font.Name = "B Yekan";
                // Only the totals row gets this font and size; data rows keep the sheet-wide size
                // 10.
                worksheet.Rows[A3ForSum + 1, Type.Missing].Font.Size = 18;
                // The format groups thousands with commas and shows negatives with a trailing
                // minus, so the totals have separators even though they are formulas.
                worksheet.Rows[A3ForSum + 1, Type.Missing].NumberFormat = "#,##0_-;#,##0-";


                //برای اینکه همه سلول های بالای ستونی که مربوط به اختیارات است را ادغام شوند
                worksheet.get_Range(worksheet.Cells[1, 1], worksheet.Cells[1, MaxCol]).Merge();

                //این دستوری که میایید سلول هایی که مربوط به سرهدینگ ستونهای گرید هستند را رنگ می زند
                worksheet.get_Range(worksheet.Cells[1, 1], worksheet.Cells[1, MaxCol]).Interior.Color = Color.Gainsboro;
                // Nothing is written to row 1 here; it is merged, shaded and centred from column 1
                // to MaxCol. With two kept columns that is A1:D1. If the method fails, the
                // progress bar is not hidden, because the line after this is skipped.
                worksheet.get_Range(worksheet.Cells[1, 1], worksheet.Cells[1, MaxCol]).HorizontalAlignment = XlHAlign.xlHAlignCenter;

                //عملیات پایان فعالیت خواندن فیبر اکسل

                myPrg.Visible = false;

            }
            catch (Exception Ex)
            {
                // Shows the failure text with the exception message appended on a new line.
                Common.CommonUtile.ShowMessageBox(2, 1, "عملیات ذخیره ی خروجی اکسل با شکست مواجه شد،" + Environment.NewLine + Ex.Message, CommonBll.Error, false);
            }

            finally
            {
                // Runs on success and on failure, so the shared flag is always reset to 0 when
                // this method returns.
                CommonBll.ExcellIsRunning = 0;
            }

        }
    }
}
