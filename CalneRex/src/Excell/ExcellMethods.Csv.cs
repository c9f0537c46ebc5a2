/*
 * Writes a list of report rows to a timestamped CSV file in a configured folder, then rewrites the
 * header line with Persian column titles, advancing a progress bar and pumping the UI message loop
 * between stages. ExportGridToCsvFile drives the flow: it checks that the folder exists, writes
 * the records with CsvHelper, hands the closed file to CSV_Operation, and then offers to open the
 * folder. The other helpers map 1-based column numbers to Excel letters, match normalized Persian
 * captions against a fixed set, test for numeric text, and open a file through the shell.
 */
using System;
using System.IO;
using System.Web;
using System.Data;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using System.Diagnostics;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;

namespace CalneRex.Excell
{
    partial class ExcellMethods
    {
        public static void ExportGridToCsvFile(List<spOfficeSealedReport_Result> OfficeSeal, Telerik.WinControls.UI.RadProgressBar myPrg)
        {
            // Takes the first 20 characters of the current culture's date-time text (padded, so a
            // shorter text is kept whole), then drops '/', ':' and spaces so the result can sit in
            // a file name.
            var NowDate = System.DateTime.Now.ToString().PadRight(20).Substring(0, 20);
            NowDate = NowDate.Replace("/", "").Replace(":", "").Replace(" ", "");
            string csvFileName = "OfficeSeal" + NowDate + ".csv";
            // The folder path is joined with a literal backslash, and GetCsvPath is called again
            // for the existence check and for opening the folder.
            string csvFilePath = CommonUtile.GetCsvPath() + "\\" + csvFileName;
            if (!Directory.Exists(CommonUtile.GetCsvPath()))
            {
                // Returns before the progress bar is shown, so a missing folder leaves no file and
                // no visible bar.
                CommonUtile.ShowMessageBox(2, 1, "مسیر ذخیره ی خروجی فایل csv وجود ندارد،" + Environment.NewLine + csvFilePath, CommonBll.Error);
                return;
            }
            myPrg.Maximum = 100;
            myPrg.Value1 = 0;
            myPrg.Visible = true;
            // DoEvents lets the form repaint the bar before the blocking write; each later stage
            // moves the bar up by one.
            System.Windows.Forms.Application.DoEvents();
            myPrg.Value1++;
            // Append is false, so a file with the same name is overwritten; Encoding.UTF8 writes a
            // byte order mark, which helps spreadsheet programs read the Persian text.
            using (var writer = new StreamWriter(csvFilePath, false, Encoding.UTF8))
            using (var csv = new CsvHelper.CsvWriter(writer, System.Globalization.CultureInfo.InvariantCulture, false))
            {
                System.Windows.Forms.Application.DoEvents();
                myPrg.Value1++;
                // The cast selects the generic WriteRecords overload, so the header row comes from
                // the property names of spOfficeSealedReport_Result, which CSV_Operation then
                // renames.
                csv.WriteRecords((IEnumerable<spOfficeSealedReport_Result>)OfficeSeal);
            }
            System.Windows.Forms.Application.DoEvents();
            myPrg.Value1++;
            // This runs after both using blocks are disposed, so the data is flushed and the file
            // is released before it is read back and rewritten.
            CSV_Operation(csvFilePath);
            System.Windows.Forms.Application.DoEvents();
            myPrg.Value1++;
            myPrg.Visible = false;
            // A result of 2 from the dialog is taken as a refusal and ends the method without
            // opening anything.
            if (CommonUtile.ShowMessageBox(4, 2, "آیا مایل به مشاهده ی مسیر فایل csv می باشید؟", CommonBll.Warning) == 2) return;
            var processReportPath = CommonUtile.GetCsvPath();
            // Process.Start on a folder path opens that folder in the shell.
            if (!string.IsNullOrWhiteSpace(processReportPath)) Process.Start(processReportPath);
        }
        public static void CSV_Operation(string path)
        {

            // ToList reads the whole file into memory; this must happen before WriteAllLines
            // reopens the same path for writing. Leading blank lines are dropped, so index 0 is
            // the first non-blank line, the header, and only that line is changed.
            var csv = File.ReadLines(path).SkipWhile(line => string.IsNullOrWhiteSpace(line)).Select((line, index) => (index == 0 ? line.Replace("VoucherNo", "شماره سند") : line)).ToList();
            // Each later step repeats the skip, which does nothing by then, and renames one more
            // header. string.Replace is case-sensitive and ordinal, so "Codekol" and "codeMoein"
            // must match the property casing exactly. An empty file gives an empty list and is
            // written back empty.
            csv = csv.SkipWhile(line => string.IsNullOrWhiteSpace(line)).Select((line, index) => (index == 0 ? line.Replace("nameKol", "عنوان حساب کل") : line)).ToList();
            csv = csv.SkipWhile(line => string.IsNullOrWhiteSpace(line)).Select((line, index) => (index == 0 ? line.Replace("Codekol", "کد حساب کل") : line)).ToList();
            csv = csv.SkipWhile(line => string.IsNullOrWhiteSpace(line)).Select((line, index) => (index == 0 ? line.Replace("codeMoein", "کد حساب معین") : line)).ToList();
            csv = csv.SkipWhile(line => string.IsNullOrWhiteSpace(line)).Select((line, index) => (index == 0 ? line.Replace("nameMoein", "عنوان حساب معین") : line)).ToList();
            csv = csv.SkipWhile(line => string.IsNullOrWhiteSpace(line)).Select((line, index) => (index == 0 ? line.Replace("CreditAmount", "مبلغ بستانکار (ریال)") : line)).ToList();
            csv = csv.SkipWhile(line => string.IsNullOrWhiteSpace(line)).Select((line, index) => (index == 0 ? line.Replace("DebitAmount", "مبلغ بدهکار (ریال)") : line)).ToList();
            csv = csv.SkipWhile(line => string.IsNullOrWhiteSpace(line)).Select((line, index) => (index == 0 ? line.Replace("VoucherDate", "تاریخ سند") : line)).ToList();
            csv = csv.SkipWhile(line => string.IsNullOrWhiteSpace(line)).Select((line, index) => (index == 0 ? line.Replace("Description", "شرح سند") : line)).ToList();
            csv = csv.SkipWhile(line => string.IsNullOrWhiteSpace(line)).Select((line, index) => (index == 0 ? line.Replace(" 00:00:00", "") : line)).ToList();

            // Overwrites the source file with the renamed header and the untouched data rows,
            // again as UTF-8.
            File.WriteAllLines(path, csv, System.Text.Encoding.UTF8);
        }
        /// <summary>
        /// Builds an array of the same length in which each entry, read as a 1-based column number,
        /// becomes its Excel letter. For example, "3" gives 3 - 1 = 2, which maps to "C". Null
        /// entries and numbers outside 1 to 23 leave null in that slot.
        /// </summary>
        private static string[] GetColumName(string[] myList)
        {
            string[] ColumnNames = new string[myList.Length];
            for (int i = 0; i < myList.Length; i++)
            {
                if (myList[i] == null) continue;
                switch (CommonUtile.MyStrToInt(myList[i]) - 1)
                {
                    case 0:
                        ColumnNames[i] = "A";
                        break;
                    case 1:
                        ColumnNames[i] = "B";
                        break;
                    case 2:
                        ColumnNames[i] = "C";
                        break;
                    case 3:
                        ColumnNames[i] = "D";
                        break;
                    case 4:
                        ColumnNames[i] = "E";
                        break;
                    case 5:
                        ColumnNames[i] = "F";
                        break;
                    case 6:
                        ColumnNames[i] = "G";
                        break;
                    case 7:
                        ColumnNames[i] = "H";
                        break;
                    case 8:
                        ColumnNames[i] = "I";
                        break;
                    case 9:
                        ColumnNames[i] = "J";
                        break;
                    case 10:
                        ColumnNames[i] = "K";
                        break;
                    case 11:
                        ColumnNames[i] = "L";
                        break;
                    case 12:
                        ColumnNames[i] = "M";
                        break;
                    case 13:
                        ColumnNames[i] = "N";
                        break;
                    case 14:
                        ColumnNames[i] = "O";
                        break;
                    case 15:
                        ColumnNames[i] = "P";
                        break;
                    case 16:
                        ColumnNames[i] = "Q";
                        break;
                    case 17:
                        ColumnNames[i] = "R";
                        break;
                    case 18:
                        ColumnNames[i] = "S";
                        break;
                    case 19:
                        ColumnNames[i] = "T";
                        break;
                    case 20:
                        ColumnNames[i] = "U";
                        break;
                    case 21:
                        ColumnNames[i] = "V";
                        break;
                    case 22:
                        ColumnNames[i] = "W";
                        break;
                    default:
                        break;
                }
            }
            return ColumnNames;
        }
        public static bool ShouldNotAttachCamma(string value)
        {
            // Both sides are normalized before an exact comparison against twelve captions, so
            // only a whole-caption match counts. For example, "کد حساب کل", a header written by
            // CSV_Operation, matches none of them, even though "کد حساب" is in the list.
            var ret = StringHelper.PersianNormalize(value).Equals(StringHelper.PersianNormalize("کد"))
               || StringHelper.PersianNormalize(value).Equals(StringHelper.PersianNormalize("شناسه"))
               || StringHelper.PersianNormalize(value).Equals(StringHelper.PersianNormalize("سال"))
               || StringHelper.PersianNormalize(value).Equals(StringHelper.PersianNormalize("موبایل"))
               || StringHelper.PersianNormalize(value).Equals(StringHelper.PersianNormalize("شماره موبایل"))
               || StringHelper.PersianNormalize(value).Equals(StringHelper.PersianNormalize("سند"))
               || StringHelper.PersianNormalize(value).Equals(StringHelper.PersianNormalize("ردیف"))
               || StringHelper.PersianNormalize(value).Equals(StringHelper.PersianNormalize("کد حساب"))
               || StringHelper.PersianNormalize(value).Equals(StringHelper.PersianNormalize("کد ملی"))
               || StringHelper.PersianNormalize(value).Equals(StringHelper.PersianNormalize("شماره پیگیری"))
               || StringHelper.PersianNormalize(value).Equals(StringHelper.PersianNormalize("کد حساب معین"))
               || StringHelper.PersianNormalize(value).Equals(StringHelper.PersianNormalize("کد حساب تفصیلی"));
            return ret;
        }
        public static bool IsNumeric(string text)
        {
            double _out;
            // Parsing follows the current culture's number format; null or empty text returns
            // false.
            return double.TryParse(text, out _out);
        }
        public static void OpenExcellCreated(string path)
        {
            // The path is handed to the shell, which opens the file with the program associated
            // with its extension.
            Process.Start(path);
        }
    }
}
