/*
 * Fills two right-to-left worksheets of a new Excel workbook from two grids, saves it under a
 * time-stamped name, and offers to open it. A shared flag, CommonBll.ExcellIsRunning, makes the
 * method return at once while it is 1, and the method sets it to 1 before starting. Each worksheet
 * is filled by the per-sheet ExportGridToExcell overload.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Telerik.WinControls.UI;
using CalneRex.Bll;
using CalneRex.Common;
using System.IO;
using Application = Microsoft.Office.Interop.Excel.Application;
using Excel = Microsoft.Office.Interop.Excel;

namespace CalneRex.Excell
{
    partial class ExcellMethods
    {
        /// <summary>
        /// Reads index 0 and 1 of myGrd and wsNames, so each needs at least two entries; a shorter
        /// array throws inside the try and is shown as an error message.
        /// </summary>
        public static void ExportGridToExcell(RadGridView[] myGrd, string excellName, string[] wsNames, RadProgressBar myPrg)
        {
            if (CommonBll.ExcellIsRunning == 1)
                return;
            Application excel = null;
            try
            {
                // Keeps the name as passed, without the time stamp, for the per-sheet export
                // calls.
                string fullExcellName = excellName;
                CommonBll.ExcellIsRunning = 1;
                // Keeps at most the first 20 characters of the current date-time text.
                string nowText = DateTime.Now.ToString();
                string now = nowText.Substring(0, Math.Min(20, nowText.Length));
                // Removes slashes, colons and spaces so the time text can be part of a file name.
                now = now.Replace("/", "").Replace(":", "").Replace(" ", "");
                //رفع مشکل اینکه نام فایل اکسل  اسم غیر مجاز داشت
                excellName = excellName + now + ".xlsx";
                // Starts Excel.
                excel = new Application();
                Workbook workbook = excel.Workbooks.Add(System.Reflection.Missing.Value);
                Worksheet formOne = null;
                Worksheet formTwo = null;
                formOne = (Worksheet)workbook.Sheets["Sheet1"];
                // The sheet that gets renamed is whichever one is active in the new workbook.
                formOne = (Worksheet)workbook.ActiveSheet;
                formOne.Name = wsNames[0];
                formOne.DisplayRightToLeft = true;
                //اضافه کردن شیت دوم
                workbook.Sheets.Add(After: workbook.Sheets[workbook.Sheets.Count]);
                // Looks the new sheet up by the name "Sheet2", so this throws into the catch if
                // Excel gave it another name.
                formTwo = (Worksheet)workbook.Sheets["Sheet2"];
                formTwo.Name = wsNames[1];
                formTwo.DisplayRightToLeft = true;
                formOne.Cells[1, 1] = wsNames[0];
                formTwo.Cells[1, 1] = wsNames[1];

                // A grid is exported if it has a data source or at least one row.
                if (myGrd[0].DataSource != null || myGrd[0].RowCount != 0)
                    ExportGridToExcell(myGrd[0], formOne, fullExcellName, myPrg);
                if (myGrd[1].DataSource != null || myGrd[1].RowCount != 0)
                    ExportGridToExcell(myGrd[1], formTwo, fullExcellName, myPrg);


                var filePath = CommonUtile.GetExcellPath() + "\\" + excellName;

                // This check runs only after both sheets are filled, so a missing folder discards
                // that work.
                if (!Directory.Exists(CommonUtile.GetExcellPath()))
                {
                    CommonUtile.ShowMessageBox((int)CommonUtile.MessageBoxButtons.Ok,
                        (int)CommonUtile.MessageBoxDefaultButtons.Button1, "مسیر ذخیره ی خروجی اکسل وجود ندارد،" + Environment.NewLine
                        + filePath, CommonBll.Error);
                    // Returns without saving; the finally block quits Excel.
                    return;
                }

                workbook.SaveAs(filePath
                    , Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, XlSaveAsAccessMode.xlExclusive, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                excel.Quit();
                // Clearing the reference keeps the finally block from quitting Excel a second
                // time.
                excel = null;
                // The second button is the default, so pressing Enter skips opening the file.
                if (CommonUtile.ShowMessageBox((int)CommonUtile.MessageBoxButtons.YesNo, (int)CommonUtile.MessageBoxDefaultButtons.Button2,
                "آیا مایل به مشاهده ی فایل اکسل می باشید؟", CommonBll.Warning) == (int)CommonUtile.Result.No)
                    return;
                OpenExcellCreated(filePath);
            }
            catch (Exception ex)
            {
                // Any failure is reported to the user.
                var s = ex.Message;
                CommonUtile.ShowMessageBox((int)CommonUtile.MessageBoxButtons.Ok,
                    (int)CommonUtile.MessageBoxDefaultButtons.Button1, s, CommonBll.Error);
            }
            finally
            {
                if (excel != null)
                {
                    // Turning alerts off lets Quit close the unsaved workbook without a prompt
                    // after an early return or an error.
                    excel.DisplayAlerts = false;
                    excel.Quit();
                }
            }
        }
    }
}
