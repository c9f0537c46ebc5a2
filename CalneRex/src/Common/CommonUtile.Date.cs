using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using CalneRex.Bll;
using Telerik.WinControls.UI;

namespace CalneRex.Common
{
    /// <summary>
    /// Dates. Persian dates are worked out with PersianCalendar itself, never through the
    /// current culture, whose calendar Program.ChangeCulture sets by reflection.
    /// </summary>
    public static partial class CommonUtile
    {
        private static readonly string[] PersianMonthNames =
        {
            "فروردین", "اردیبهشت", "خرداد", "تیر", "مرداد", "شهریور",
            "مهر", "آبان", "آذر", "دی", "بهمن", "اسفند"
        };

        /// <summary>
        /// From, To pair of a search: false, with a balloon on To, when both are set and From is
        /// after To. An empty picker leaves that end open.
        /// </summary>
        public static bool CompareDate(Form form, RadDateTimePicker fromDate, RadDateTimePicker toDate)
        {
            if (fromDate == null || toDate == null) return true;
            if (fromDate.NullableValue == null || toDate.NullableValue == null) return true;
            if (fromDate.Value.Date <= toDate.Value.Date) return true;

            ShowBallon(toDate, CommonBll.ErrDateRange, ToolTipIcon.Error);
            if (form != null) form.ActiveControl = toDate;
            return false;
        }

        /// <summary>
        /// True when the date lies in the active financial year (CommonBll.FinancialFromDate to
        /// FinancialToDate); otherwise the user is told and false is returned.
        /// </summary>
        public static bool IsDateInFinancialDate(DateTime date)
        {
            if (IsInFinancialYear(date)) return true;
            ShowMessageBox((int)CommonBll.MsgType.MtError, (int)CommonBll.MsgBtnType.MbtOk, CommonBll.ErrClosedDbDate, CommonBll.Error);
            return false;
        }

        /// <summary>IsDateInFinancialDate for a picker, answered with a balloon on it.</summary>
        public static bool CompareDateByFinancialDate(RadDateTimePicker datePicker)
        {
            if (datePicker == null || IsInFinancialYear(datePicker.Value)) return true;
            ShowBallon(datePicker, CommonBll.ErrClosedDbDate, ToolTipIcon.Error);
            return false;
        }

        private static bool IsInFinancialYear(DateTime date)
        {
            return date.Date >= CommonBll.FinancialFromDate.Date && date.Date <= CommonBll.FinancialToDate.Date;
        }

        /// <summary>
        /// Puts the active financial year's first day in From and its last day in To; either may
        /// be null.
        /// </summary>
        public static void SetDateTimeCompnentByFinancialDate(RadDateTimePicker fromDate, RadDateTimePicker toDate = null)
        {
            if (fromDate != null) fromDate.Value = CommonBll.FinancialFromDate;
            if (toDate != null) toDate.Value = CommonBll.FinancialToDate;
        }

        /// <summary>Shows the pickers' dates as yyyy/MM/dd in the program's Persian culture.</summary>
        public static void SetDateTimePickerFormat(params RadDateTimePicker[] datePickers)
        {
            if (datePickers == null) return;
            foreach (RadDateTimePicker picker in datePickers)
            {
                if (picker == null) continue;
                picker.Culture = Thread.CurrentThread.CurrentCulture;
                picker.Format = DateTimePickerFormat.Custom;
                picker.CustomFormat = "yyyy/MM/dd";
            }
        }

        /// <summary>
        /// Day count of Esfand, the last month, in the Persian year written in the text (the first
        /// four-digit number in it, such as "1402"): 30 in a leap year, otherwise 29.
        /// </summary>
        public static int GetLastDayOfShamsiYear(string year)
        {
            Match match = Regex.Match(NormalizeNumberText(year ?? ""), @"\d{4}");
            int persianYear;
            if (!match.Success || !int.TryParse(match.Value, out persianYear) || persianYear < 1 || persianYear > 9378)
                return 29;
            return new PersianCalendar().IsLeapYear(persianYear) ? 30 : 29;
        }

        /// <summary>The twelve Persian months, keyed 1 (Farvardin) to 12 (Esfand).</summary>
        public static void LoadMonths(ComboBox comboBox)
        {
            if (comboBox == null) return;
            var months = new List<KeyValuePair<int, string>>();
            for (int i = 0; i < PersianMonthNames.Length; i++)
                months.Add(new KeyValuePair<int, string>(i + 1, PersianMonthNames[i]));
            comboBox.DataSource = months;
            comboBox.DisplayMember = "Value";
            comboBox.ValueMember = "Key";
        }

        /// <summary>Switches the keyboard to an installed Persian input language, if there is one.</summary>
        public static void SetPersianLanguage()
        {
            try
            {
                foreach (InputLanguage language in InputLanguage.InstalledInputLanguages)
                {
                    if (language.Culture.TwoLetterISOLanguageName == "fa")
                    {
                        InputLanguage.CurrentInputLanguage = language;
                        return;
                    }
                }
            }
            catch (Exception)
            {
                // Systems without input language support keep their keyboard.
            }
        }
    }
}
