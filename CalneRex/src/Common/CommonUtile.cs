using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace CalneRex.Common
{
    /// <summary>
    /// Shared helpers of the whole program. This part: numbers and text. Amounts are shown with
    /// comma thousands separators ("1,500,000") and may be typed or stored that way, so every
    /// number read here accepts them, as well as Persian and Arabic digits and the decimal
    /// separators of the Persian culture the program runs in.
    /// </summary>
    public static partial class CommonUtile
    {
        #region Numbers

        /// <summary>
        /// Reads an int from a value of any kind: a number, a grid cell value, a SelectedValue or
        /// text such as "1,500". Null, DBNull and text that is no number give 0; a fraction is
        /// cut off.
        /// </summary>
        public static int MyStrToInt(this object value)
        {
            decimal number = MyStrToDecimal(value);
            if (number > int.MaxValue || number < int.MinValue) return 0;
            return (int)decimal.Truncate(number);
        }

        /// <summary>
        /// Reads a decimal from a value of any kind, like MyStrToInt. Null, DBNull and text that is
        /// no number give 0.
        /// </summary>
        public static decimal MyStrToDecimal(this object value)
        {
            if (value == null || value is DBNull) return 0;
            if (value is decimal) return (decimal)value;
            if (value is int || value is long || value is short || value is byte || value is double || value is float)
            {
                try { return Convert.ToDecimal(value, CultureInfo.InvariantCulture); }
                catch (OverflowException) { return 0; }
            }
            if (value is bool) return (bool)value ? 1 : 0;

            string text = NormalizeNumberText(value.ToString());
            decimal result;
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                return result;
            return 0;
        }

        /// <summary>
        /// ASCII digits, no separators and "." as the decimal point. The Persian culture writes a
        /// decimal as "12/5" (or with U+066B), which ToString gives for decimal amounts.
        /// </summary>
        private static string NormalizeNumberText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return "";
            var sb = new StringBuilder(text.Length);
            foreach (char c in text.Trim())
            {
                if (c >= '\u06F0' && c <= '\u06F9') sb.Append((char)('0' + (c - '\u06F0')));
                else if (c >= '\u0660' && c <= '\u0669') sb.Append((char)('0' + (c - '\u0660')));
                else if (c == ',' || c == '\u066C' || c == '\u060C' || c == ' ' || c == '\u200C' || c == '\u00A0') continue;
                else if (c == '/' || c == '\u066B') sb.Append('.');
                else if (c == '\u2212') sb.Append('-');
                else sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Adds comma thousands separators to the integer part of a number written as text:
        /// "1500000" gives "1,500,000", "-2500/5" gives "-2,500/5". Existing commas are dropped
        /// first; text that is no number comes back as it is.
        /// </summary>
        public static string AttachCamma(this string value)
        {
            if (string.IsNullOrWhiteSpace(value)) return value;
            string text = DettachCamma(value).Trim();
            string sign = "";
            if (text.StartsWith("-") || text.StartsWith("\u2212"))
            {
                sign = "-";
                text = text.Substring(1);
            }
            int point = text.IndexOfAny(new[] { '.', '/', '\u066B' });
            string integerPart = point < 0 ? text : text.Substring(0, point);
            string fraction = point < 0 ? "" : text.Substring(point);
            if (integerPart.Length == 0 || !integerPart.All(char.IsDigit)) return value;

            var sb = new StringBuilder();
            for (int i = 0; i < integerPart.Length; i++)
            {
                if (i > 0 && (integerPart.Length - i) % 3 == 0) sb.Append(',');
                sb.Append(integerPart[i]);
            }
            return sign + sb + fraction;
        }

        /// <summary>
        /// TextChanged handler form: rewrites the box with separators and keeps the caret at the
        /// same distance from the end of the text.
        /// </summary>
        public static void AttachCamma(this RadTextBox textBox)
        {
            if (textBox == null) return;
            string oldText = textBox.Text ?? "";
            string newText = AttachCamma(oldText);
            if (newText == oldText) return;
            int fromEnd = oldText.Length - textBox.SelectionStart;
            textBox.Text = newText;
            textBox.SelectionStart = Math.Max(0, newText.Length - fromEnd);
        }

        /// <summary>Removes the thousands separators: "1,500,000" gives "1500000".</summary>
        public static string DettachCamma(string value)
        {
            if (value == null) return null;
            return value.Replace(",", "").Replace("\u066C", "");
        }

        /// <summary>
        /// Display form of a signed amount for right-to-left text: separators added and the minus
        /// sign moved behind the digits, so "-300000" gives "300,000-".
        /// </summary>
        public static string ChangeNegetiveosition(string value)
        {
            if (string.IsNullOrWhiteSpace(value)) return value;
            string text = value.Trim();
            if (text.StartsWith("-"))
                return AttachCamma(text.Substring(1)) + "-";
            return AttachCamma(text);
        }

        /// <summary>
        /// The "+" key of the amount boxes: the amount times Constant.IncreaseDecreaseAmount
        /// (1000), with separators, so "1,500" gives "1,500,000".
        /// </summary>
        public static string GetIncreaseValue(this string value)
        {
            decimal amount = MyStrToDecimal(value) * Constant.IncreaseDecreaseAmount;
            return AttachCamma(amount.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>The "-" key: the amount divided by 1000, whole part only.</summary>
        public static string GetDecreaseValue(this string value)
        {
            decimal amount = decimal.Truncate(MyStrToDecimal(value) / Constant.IncreaseDecreaseAmount);
            return AttachCamma(amount.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// KeyUp form of GetIncreaseValue and GetDecreaseValue; "+" is applied only while three
        /// more characters fit in the box.
        /// </summary>
        public static void IncDecValue(RadTextBox textBox, Keys key)
        {
            if (textBox == null) return;
            if (key == Keys.Add)
            {
                if (textBox.MaxLength >= textBox.TextLength + 3)
                    textBox.Text = GetIncreaseValue(textBox.Text);
            }
            else if (key == Keys.Subtract)
                textBox.Text = GetDecreaseValue(textBox.Text);
        }

        /// <summary>
        /// Pads a number written as text with leading zeros to the given length: AddZero(3, "7")
        /// gives "007", AddZero(11, "9121234567") gives "09121234567". Longer text is kept.
        /// </summary>
        public static string AddZero(int length, string value)
        {
            value = (value ?? "").Trim();
            return value.Length >= length ? value : value.PadLeft(length, '0');
        }

        /// <summary>
        /// From, To pair of text boxes: false, with a balloon on To, when both hold numbers and
        /// From is greater.
        /// </summary>
        public static bool CompareNumber(Control fromBox, Control toBox)
        {
            if (fromBox == null || toBox == null) return true;
            if (string.IsNullOrWhiteSpace(fromBox.Text) || string.IsNullOrWhiteSpace(toBox.Text)) return true;
            if (MyStrToDecimal(fromBox.Text) > MyStrToDecimal(toBox.Text))
            {
                ShowBallon(toBox, Bll.CommonBll.ErrNumberRange, ToolTipIcon.Error);
                toBox.Focus();
                return false;
            }
            return true;
        }

        #endregion

        #region Amount in words

        private static readonly string[] Ones = { "", "یک", "دو", "سه", "چهار", "پنج", "شش", "هفت", "هشت", "نه" };
        private static readonly string[] Teens = { "ده", "یازده", "دوازده", "سیزده", "چهارده", "پانزده", "شانزده", "هفده", "هجده", "نوزده" };
        private static readonly string[] Tens = { "", "", "بیست", "سی", "چهل", "پنجاه", "شصت", "هفتاد", "هشتاد", "نود" };
        private static readonly string[] Hundreds = { "", "صد", "دویست", "سیصد", "چهارصد", "پانصد", "ششصد", "هفتصد", "هشتصد", "نهصد" };
        private static readonly string[] Scales = { "", " هزار", " میلیون", " میلیارد", " هزار میلیارد" };

        /// <summary>
        /// A whole amount in Persian words for the cheque print: "1500000" gives
        /// "یک میلیون و پانصد هزار". A fraction is dropped; zero gives "صفر".
        /// </summary>
        public static string num2str(this string value)
        {
            decimal amount = decimal.Truncate(MyStrToDecimal(value));
            if (amount == 0) return "صفر";
            string sign = amount < 0 ? "منفی " : "";
            amount = Math.Abs(amount);

            var parts = new List<string>();
            int scale = 0;
            while (amount > 0 && scale < Scales.Length)
            {
                int group = (int)(amount % 1000);
                if (group != 0)
                    parts.Insert(0, ThreeDigitsToWords(group) + Scales[scale]);
                amount = decimal.Truncate(amount / 1000);
                scale++;
            }
            return sign + string.Join(" و ", parts);
        }

        private static string ThreeDigitsToWords(int number)
        {
            var words = new List<string>();
            if (number >= 100) words.Add(Hundreds[number / 100]);
            int rest = number % 100;
            if (rest >= 10 && rest < 20) words.Add(Teens[rest - 10]);
            else
            {
                if (rest >= 20) words.Add(Tens[rest / 10]);
                if (rest % 10 != 0) words.Add(Ones[rest % 10]);
            }
            return string.Join(" و ", words);
        }

        #endregion

        #region Values and text

        /// <summary>True for a cell with nothing in it: null, DBNull, blank text or a zero number.</summary>
        public static bool CheckNullValue(object value)
        {
            if (CheckNullStringValue(value)) return true;
            decimal number;
            return decimal.TryParse(NormalizeNumberText(value.ToString()), NumberStyles.Number, CultureInfo.InvariantCulture, out number) && number == 0;
        }

        /// <summary>True for null, DBNull or blank text.</summary>
        public static bool CheckNullStringValue(object value)
        {
            return value == null || value is DBNull || string.IsNullOrWhiteSpace(value.ToString());
        }

        /// <summary>The value as text; null and DBNull give "".</summary>
        public static string GetValidStringValue(object value)
        {
            if (value == null || value is DBNull) return "";
            return value.ToString();
        }

        /// <summary>
        /// Replaces find in input. With matchWholeWord only whole entries are replaced, so in the
        /// row list "3,13" replacing "3" touches the first entry only.
        /// </summary>
        public static string SafeReplace(string input, string find, string replace, bool matchWholeWord = true)
        {
            if (string.IsNullOrEmpty(input) || string.IsNullOrEmpty(find)) return input;
            string pattern = matchWholeWord ? @"(?<![\w-])" + Regex.Escape(find) + @"(?![\w-])" : Regex.Escape(find);
            return Regex.Replace(input, pattern, (replace ?? "").Replace("$", "$$"));
        }

        public static bool IsEmailValid(string email)
        {
            if (string.IsNullOrWhiteSpace(email)) return false;
            try
            {
                return new MailAddress(email.Trim()).Address == email.Trim();
            }
            catch (FormatException)
            {
                return false;
            }
        }

        public static string Base64Encode(string plainText)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(plainText ?? ""));
        }

        public static string Base64Decode(string base64Text)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(base64Text ?? ""));
        }

        /// <summary>
        /// The picture's bytes for a varbinary column, in its own format; a picture made in memory
        /// is stored as PNG.
        /// </summary>
        public static byte[] ImageToByteArray(Image image)
        {
            if (image == null) return null;
            using (var stream = new MemoryStream())
            {
                ImageFormat format = image.RawFormat;
                if (format == null || format.Guid == ImageFormat.MemoryBmp.Guid)
                    format = ImageFormat.Png;
                image.Save(stream, format);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// A table with one column per public property of T (nullable types as their base type,
        /// missing values as DBNull), for grids, reports and Excel export.
        /// </summary>
        public static DataTable ToDataTable<T>(List<T> items)
        {
            var table = new DataTable(typeof(T).Name);
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(typeof(T));
            foreach (PropertyDescriptor property in properties)
                table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            if (items == null) return table;
            foreach (T item in items)
            {
                DataRow row = table.NewRow();
                foreach (PropertyDescriptor property in properties)
                    row[property.Name] = property.GetValue(item) ?? DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// A time stamp for log and export file names, in the Persian calendar:
        /// "14020115_093005123" for 1402/01/15 09:30:05.123.
        /// </summary>
        public static string GetFileNameByTime()
        {
            DateTime now = DateTime.Now;
            var pc = new PersianCalendar();
            return pc.GetYear(now).ToString("0000") + pc.GetMonth(now).ToString("00") + pc.GetDayOfMonth(now).ToString("00")
                   + "_" + now.ToString("HHmmssfff", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Where an error came from, for the messages that carry it: the method named by the
        /// caller and the method that called it.
        /// </summary>
        public static string GetCallerName(string methodName)
        {
            var frame = new System.Diagnostics.StackFrame(1);
            var method = frame.GetMethod();
            string caller = method == null ? "" : (method.DeclaringType == null ? "" : method.DeclaringType.Name + ".") + method.Name;
            return "(" + methodName + (string.IsNullOrEmpty(caller) ? "" : " - " + caller) + ")";
        }

        #endregion
    }
}
