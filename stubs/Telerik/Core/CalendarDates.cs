// Stand-in for Telerik UI for WinForms: date formatting and parsing through a culture's calendar.
// A Persian (fa) culture always counts dates in the Persian calendar here, even where the runtime
// would not let the program install PersianCalendar in the culture.
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace Telerik.WinControls
{
    internal static class CalendarDates
    {
        public static CultureInfo CultureOrCurrent(CultureInfo culture) => culture ?? CultureInfo.CurrentCulture;

        public static Calendar CalendarOf(CultureInfo culture)
        {
            culture = CultureOrCurrent(culture);
            Calendar cal = culture.DateTimeFormat.Calendar;
            // When a fa culture's own calendar is not Persian, dates are still counted in
            // PersianCalendar here. NativelyFormats is then false, so Format and TryParse use
            // their own code instead of DateTime.ToString and DateTime.TryParse, which would use
            // the culture's own calendar.
            if (!(cal is PersianCalendar) && culture.TwoLetterISOLanguageName == "fa") return new PersianCalendar();
            return cal;
        }

        private static bool NativelyFormats(CultureInfo culture)
        {
            return CalendarOf(culture).GetType() == culture.DateTimeFormat.Calendar.GetType();
        }

        public static string Format(DateTime value, string format, CultureInfo culture)
        {
            culture = CultureOrCurrent(culture);
            if (string.IsNullOrEmpty(format)) format = culture.DateTimeFormat.ShortDatePattern;
            if (format.Length == 1)
            {
                DateTimeFormatInfo f = culture.DateTimeFormat;
                switch (format)
                {
                    case "d": format = f.ShortDatePattern; break;
                    case "D": format = f.LongDatePattern; break;
                    case "t": format = f.ShortTimePattern; break;
                    case "T": format = f.LongTimePattern; break;
                    case "g": format = f.ShortDatePattern + " " + f.ShortTimePattern; break;
                    case "G": format = f.ShortDatePattern + " " + f.LongTimePattern; break;
                }
            }
            if (NativelyFormats(culture)) return value.ToString(format, culture);
            Calendar cal = CalendarOf(culture);
            var sb = new StringBuilder();
            int i = 0;
            while (i < format.Length)
            {
                char c = format[i];
                int n = 1;
                while (i + n < format.Length && format[i + n] == c) n++;
                switch (c)
                {
                    case 'y':
                        int y = cal.GetYear(value);
                        sb.Append(n <= 2 ? (y % 100).ToString(n == 2 ? "00" : "0") : y.ToString(new string('0', n)));
                        break;
                    case 'M':
                        int m = cal.GetMonth(value);
                        sb.Append(n >= 3 ? MonthName(m, n == 3, culture) : m.ToString(n == 2 ? "00" : "0"));
                        break;
                    case 'd':
                        if (n >= 3) sb.Append(n == 3 ? culture.DateTimeFormat.GetAbbreviatedDayName(value.DayOfWeek) : culture.DateTimeFormat.GetDayName(value.DayOfWeek));
                        else sb.Append(cal.GetDayOfMonth(value).ToString(n == 2 ? "00" : "0"));
                        break;
                    case '\'':
                    case '"':
                        int end = format.IndexOf(c, i + 1);
                        if (end < 0) end = format.Length;
                        sb.Append(format, i + 1, Math.Max(0, end - i - 1));
                        n = end - i + 1;
                        break;
                    case '\\':
                        if (i + 1 < format.Length) sb.Append(format[i + 1]);
                        n = 2;
                        break;
                    case 'h': case 'H': case 'm': case 's': case 'f': case 't': case 'F':
                        sb.Append(value.ToString(format.Substring(i, n).Length == 1 ? "%" + c : format.Substring(i, n), culture));
                        break;
                    case '/':
                        sb.Append(culture.DateTimeFormat.DateSeparator);
                        break;
                    case ':':
                        sb.Append(culture.DateTimeFormat.TimeSeparator);
                        break;
                    default:
                        sb.Append(c, n);
                        break;
                }
                i += n;
            }
            return sb.ToString();
        }

        public static string MonthName(int month, bool abbreviated, CultureInfo culture)
        {
            DateTimeFormatInfo f = CultureOrCurrent(culture).DateTimeFormat;
            string name = abbreviated ? f.GetAbbreviatedMonthName(month) : f.GetMonthName(month);
            return string.IsNullOrEmpty(name) ? month.ToString() : name;
        }

        /// <summary>Reads a date typed in the culture's calendar (year first or year last).</summary>
        public static bool TryParse(string text, CultureInfo culture, out DateTime value)
        {
            value = default(DateTime);
            if (string.IsNullOrWhiteSpace(text)) return false;
            culture = CultureOrCurrent(culture);
            if (NativelyFormats(culture))
                return DateTime.TryParse(text, culture, DateTimeStyles.None, out value);
            // Unlike DateTime.TryParse, this path reads only runs of digits. For "1402/7/15 9:30"
            // the first run has four digits, so it gives year 1402, month 7, day 15 of the Persian
            // calendar plus 9 hours 30 minutes. Month names, seconds and AM/PM are not read, and
            // fewer than three numbers fail.
            MatchCollection parts = Regex.Matches(text, "[0-9]+");
            if (parts.Count < 3) return false;
            int a = int.Parse(parts[0].Value), b = int.Parse(parts[1].Value), c = int.Parse(parts[2].Value);
            int y, m, d;
            if (parts[0].Value.Length >= 3) { y = a; m = b; d = c; }
            else { d = a; m = b; y = c; }
            try
            {
                Calendar cal = CalendarOf(culture);
                value = cal.ToDateTime(y, m, d, 0, 0, 0, 0);
                if (parts.Count >= 5)
                    value = value.AddHours(int.Parse(parts[3].Value)).AddMinutes(int.Parse(parts[4].Value));
                return true;
            }
            catch (ArgumentOutOfRangeException)
            {
                return false;
            }
        }
    }
}
