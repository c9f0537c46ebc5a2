// Stand-in for DNTPersianUtils.Core (PersianDateTimeUtils): the Persian (Solar Hijri) date conversions
// the program calls, written on System.Globalization.PersianCalendar. A calendar instance of its own is
// used and digits are written with the invariant culture, so the current culture (whose calendar the
// program swaps at start) never changes the result.
using System;
using System.Globalization;
using System.Text;

namespace DNTPersianUtils.Core
{
    public static class PersianDateTimeUtils
    {
        private static readonly PersianCalendar Calendar = new PersianCalendar();

        /// <summary>Persian date as yyyy/MM/dd, e.g. 1402/01/05.</summary>
        public static string ToShortPersianDateString(this DateTime dateTime)
        {
            var ymd = ToPersianYearMonthDay(dateTime);
            return string.Format(CultureInfo.InvariantCulture, "{0:0000}/{1:00}/{2:00}", ymd.Item1, ymd.Item2, ymd.Item3);
        }

        /// <summary>Persian date as yyyy/MM/dd, or an empty string when there is no date.</summary>
        public static string ToShortPersianDateString(this DateTime? dateTime)
        {
            return dateTime.HasValue ? ToShortPersianDateString(dateTime.Value) : string.Empty;
        }

        /// <summary>Persian date and time as yyyy/MM/dd HH:mm, e.g. 1402/01/05 14:30.</summary>
        public static string ToShortPersianDateTimeString(this DateTime dateTime)
        {
            return ToShortPersianDateString(dateTime) + " " +
                   dateTime.ToString("HH:mm", CultureInfo.InvariantCulture);
        }

        /// <summary>Year, month and day of the date in the Persian calendar.</summary>
        public static Tuple<int, int, int> ToPersianYearMonthDay(this DateTime dateTime)
        {
            return Tuple.Create(Calendar.GetYear(dateTime), Calendar.GetMonth(dateTime), Calendar.GetDayOfMonth(dateTime));
        }

        /// <summary>
        /// Reads a Persian date written as year/month/day (a '-' or '.' may stand for '/'; Persian or
        /// Arabic digits are read too), optionally followed by a time as H:m or H:m:s, and gives the
        /// Gregorian DateTime. Gives null for an empty or unreadable text or a day the calendar lacks.
        /// </summary>
        public static DateTime? ToGregorianDateTime(this string persianDateTime)
        {
            if (string.IsNullOrWhiteSpace(persianDateTime)) return null;
            var text = ToEnglishDigits(persianDateTime.Trim());

            var parts = text.Split(new[] { ' ', 'T' }, StringSplitOptions.RemoveEmptyEntries);
            var dateParts = parts[0].Split('/', '-', '.');
            if (dateParts.Length != 3) return null;
            int year, month, day;
            if (!TryInt(dateParts[0], out year) || !TryInt(dateParts[1], out month) || !TryInt(dateParts[2], out day))
                return null;

            int hour = 0, minute = 0, second = 0;
            if (parts.Length > 1)
            {
                var timeParts = parts[1].Split(':');
                if (timeParts.Length < 2 || timeParts.Length > 3) return null;
                if (!TryInt(timeParts[0], out hour) || !TryInt(timeParts[1], out minute)) return null;
                if (timeParts.Length == 3 && !TryInt(timeParts[2], out second)) return null;
            }

            try
            {
                return Calendar.ToDateTime(year, month, day, hour, minute, second, 0);
            }
            catch (ArgumentOutOfRangeException)
            {
                return null;
            }
        }

        private static bool TryInt(string text, out int value)
        {
            return int.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>Persian (U+06F0..) and Arabic-Indic (U+0660..) digits become 0-9.</summary>
        private static string ToEnglishDigits(string text)
        {
            var sb = new StringBuilder(text.Length);
            foreach (var ch in text)
            {
                if (ch >= '\u06F0' && ch <= '\u06F9') sb.Append((char)('0' + (ch - '\u06F0')));
                else if (ch >= '\u0660' && ch <= '\u0669') sb.Append((char)('0' + (ch - '\u0660')));
                else sb.Append(ch);
            }
            return sb.ToString();
        }
    }
}
