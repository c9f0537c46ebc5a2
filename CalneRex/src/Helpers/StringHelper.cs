/*
 * Extension helpers for text: Persian normalisation of digits and two letters, character removal,
 * whitespace-tolerant checks of the first and last characters, lookup of a value in a
 * "name=value;..." string, and building JSON fragments. The methods share no mutable state.
 * Persian conversion maps the ASCII digits and the ten code points from 1632 onto the ten from
 * 1776, and ToEnglishNumbers maps both of those blocks back to ASCII. Every Quoted and ToJson
 * number is formatted through m_EN, so the output does not follow the current thread culture.
 */
using System;
using System.Globalization;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Helpers
{
    /// <summary>
    /// برای سهولت استفاده از رشته های ادغام شده
    /// </summary>
    public static class StringHelper
    {
        /// <summary>
        /// Used by the Quoted and ToJson overloads, so a decimal 1.5 is written as "1.5" even on a
        /// machine whose culture uses a comma as the decimal separator.
        /// </summary>
        public static readonly CultureInfo m_EN = new CultureInfo("en-US");
        public const string Quote = "\"";
        public const string nullString = "null";
        public const string trueString = "true";
        public const string falseString = "false";

        public static string ToPersianString(this string input)
        {
            if (string.IsNullOrEmpty(input))
                return input;

            System.Text.StringBuilder builder = new System.Text.StringBuilder(input.Length);
            // Despite its name, this flag is true right after a non-whitespace character, because
            // the loop's last step stores the negation. A whitespace character is kept only when
            // that flag is set, so each run of whitespace keeps just its first character and
            // leading whitespace is dropped entirely.
            bool lastIsWhiteSpace = false;
            for (int i = 0; i < input.Length; i++)
            {
                char c = input[i];
                bool isWhiteSpace = char.IsWhiteSpace(c);
                if (isWhiteSpace)
                {
                    if (lastIsWhiteSpace)
                        builder.Append(c);
                }
                else if (c == (char)1610)
                    builder.Append('ی');
                else if (c == (char)1603)
                    builder.Append('ک');
                else
                {
                    int digit = -1;
                    if ('0' <= c && c <= '9')
                        digit = c - '0';
                    else if (1632 <= c && c <= 1641)
                        digit = c - 1632;
                    // A digit is shifted into the block starting at 1776, so '7' becomes 1776 + 7
                    // = 1783, and the code point 1635 becomes 1776 + 3.
                    builder.Append(digit != -1 ? (char)(1776 + digit) : c);
                }
                lastIsWhiteSpace = !isWhiteSpace;
            }
            // Only one whitespace character can survive a trailing run, so removing it trims the
            // end. For example, "  a   b  " becomes "a b".
            if (builder.Length > 0 && char.IsWhiteSpace(builder[builder.Length - 1]))
                builder.Remove(builder.Length - 1, 1);
            return builder.ToString();
        }

        /// <summary>
        /// تبدیل کاراکتر عربی به فارسی
        /// </summary>
        public static Char ToPersian(this Char ch)
        {
            // This is the per-character form of the mapping in ToPersianString, without the
            // whitespace handling.
            if ('0' <= ch && ch <= '9')
                return (char)(1776 + (ch - '0'));
            else if (1632 <= ch && ch <= 1641)
                return (char)(1776 + (ch - 1632));
            else if (ch == 1610)
                return 'ی';
            else if (ch == 1603)
                return 'ک';
            return ch;
        }

        /// <summary>
        /// تبدیل اعداد انگلیسی و عربی در یک رشته به فارسی
        /// </summary>
        public static string ToPersianNumbers(this string input)
        {
            if (string.IsNullOrEmpty(input))
                return input;

            bool changed = false;
            char[] chars = input.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                int digit = -1;
                if ('0' <= chars[i] && chars[i] <= '9')
                    digit = chars[i] - '0';
                else if (1632 <= chars[i] && chars[i] <= 1641)
                    digit = chars[i] - 1632;
                if (digit != -1)
                {
                    chars[i] = (char)(1776 + digit);
                    changed = true;
                }
            }
            // When no digit was found, the same string instance is returned and no new string is
            // allocated.
            return changed ? new string(chars) : input;
        }

        /// <summary>
        /// تبدیل اعداد فارسی به انگلیسی در یک رشته
        /// </summary>
        public static string ToEnglishNumbers(this string input)
        {
            if (string.IsNullOrEmpty(input))
                return input;

            bool changed = false;
            char[] chars = input.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                int digit = -1;
                // Both digit blocks map to ASCII, so 1783 and 1639 both become '7'.
                if (1776 <= chars[i] && chars[i] <= 1785)
                    digit = chars[i] - 1776;
                else if (1632 <= chars[i] && chars[i] <= 1641)
                    digit = chars[i] - 1632;
                if (digit != -1)
                {
                    chars[i] = (char)('0' + digit);
                    changed = true;
                }
            }
            return changed ? new string(chars) : input;
        }

        /// <summary>
        /// اولین حرف رشته را بزرگ می کند
        /// </summary>
        public static string ToFirstLetterUpper(this string input)
        {
            if (string.IsNullOrEmpty(input))
                return input;
            // A string whose first character is already upper case comes back unchanged.
            // Otherwise, a new string is built even when ToUpperInvariant leaves the character as
            // it is.
            if (Char.IsUpper(input[0]))
                return input;
            return char.ToUpperInvariant(input[0]) + input.Substring(1);
        }

        /// <summary>
        /// برعکس کردن یک متن
        /// </summary>
        public static string ReverseStr(this string input)
        {
            if (string.IsNullOrEmpty(input))
                return input;

            var charArray = new char[input.Length];
            for (int i = 0, j = input.Length - 1; i < input.Length; i++, j--)
            {
                // A low surrogate with a high surrogate before it is copied as a pair in its
                // original order, and i and j skip the extra slot. For example, for "a" followed
                // by one pair H L, the result is H, L, 'a', which keeps the pair valid.
                if ((input[j] >= 0xdc00 && input[j] <= 0xdfff) && j > 0 && (input[j - 1] >= 0xd800 && input[j - 1] <= 0xdbff))
                {
                    charArray[i + 1] = input[j];
                    charArray[i] = input[j - 1];
                    i++;
                    j--;
                    continue;
                }
                else
                {
                    charArray[i] = input[j];
                }
            }
            return new string(charArray);
        }

        public static string RemoveCharacter(this string me, char c)
        {
            if (String.IsNullOrEmpty(me)) return me;
            // The buffer is as long as the input, and index counts the characters kept. A new
            // string is built even when nothing was removed.
            char[] buffer = new char[me.Length];
            int index = 0;
            for (int i = 0; i < me.Length; ++i)
            {
                if (me[i] != c)
                    buffer[index++] = me[i];
            }
            return new string(buffer, 0, index);
        }

        public static string RemoveCharacters(this string me, char[] chars)
        {
            if (String.IsNullOrEmpty(me)) return me;
            char[] buffer = new char[me.Length];
            int index = 0;
            for (int i = 0; i < me.Length; ++i)
            {
                bool issame = false;
                // Each character is checked against the whole set, so duplicates in chars are
                // harmless.
                foreach(var ch in chars)
                    if (me[i] == ch)
                        issame = true;
                if (!issame)
                    buffer[index++] = me[i];
            }
            return new string(buffer, 0, index);
        }

        /// <summary>
        /// This leading whitespace is skipped, and the result is true when the first other
        /// character equals c. An empty string returns false.
        /// </summary>
        public static bool StartsWith(this string me, char c)
        {
            int i = 0;
            while (i < me.Length)
            {
                if (me[i] == c) return true;
                else if (Char.IsWhiteSpace(me[i])) i++;
                else break;
            }
            return false;
        }

        public static bool EndsWith(this string me, char c)
        {
            int i = me.Length - 1;
            // The scan runs backward over whitespace and stops while i is still above zero.
            while (i > 0)
            {
                if (me[i] == c) return true;
                else if (Char.IsWhiteSpace(me[i])) i--;
                else break;
            }
            return false;
        }

        public static bool StartsWithAndEndsWith(this string me, char startsWith, char endsWith)
        {
            if (String.IsNullOrEmpty(me)) return false;
            int i = 0;
            while (i < me.Length)
            {
                // The first non-whitespace character must be startsWith, otherwise the method
                // returns false at once.
                if (me[i] == startsWith) break;
                else if (Char.IsWhiteSpace(me[i])) i++;
                else return false;
            }
            // A string of only whitespace reaches the end without a match.
            if (i == me.Length) return false;
            int start = i;
            i = me.Length - 1;
            // The closing character must sit after the opening one, so "(" alone is false for '('
            // and ')', while "  [a] " with '[' and ']' is true. Characters in between are not
            // examined.
            while (i > start)
            {
                if (me[i] == endsWith) return true;
                else if (Char.IsWhiteSpace(me[i])) i--;
                else return false;
            }
            return false;
        }

        /// <summary>
        /// Extract the value from this string
        /// for example, 
        /// input parameters = "userId" and "userId=100;address=tehran"
        /// return value = "100"
        /// </summary>
        public static string FindValueOf(string toFind, string insideThis, bool ignoreCase = true)
        {
            if (toFind == null || insideThis == null) return null;
            // The search text includes the '=', so "userId" will not match "userIdx=1".
            int index = ignoreCase ? insideThis.IndexOf(toFind + '=', StringComparison.CurrentCultureIgnoreCase) : insideThis.IndexOf(toFind + '=');
            // A hit counts only at the start of the text or right after ';', '"' or whitespace.
            // This keeps "id" from matching inside "userid=5", and the search resumes one
            // character further on.
            while (index > 0 && insideThis[index - 1] != ';' && insideThis[index - 1] != '"' && !Char.IsWhiteSpace(insideThis[index - 1]))
                index = ignoreCase ? insideThis.IndexOf(toFind + '=', index + 1, StringComparison.CurrentCultureIgnoreCase) : insideThis.IndexOf(toFind + '=', index + 1);
            if (index == -1) return null;
            // For the example in the summary, index is 0, so startValue is 0 + 6 + 1 = 7. The next
            // ';' is at 10, which gives Substring(7, 3) = "100".
            int startValue = index + toFind.Length + 1;
            int endValue = insideThis.IndexOf(';', startValue);
            // With no later ';', the value runs to the end of the text. The value is not trimmed,
            // and "a=;" yields an empty string.
            string value = endValue != -1 ? insideThis.Substring(startValue, endValue - startValue) : insideThis.Substring(startValue);
            return value;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string[] Split(this string me, char separator)
        {
            // Empty entries are kept, so "a,,b" gives three parts.
            return me.Split(new char[] { separator });
        }

        #region ToJson methods

        public static string Quoted(this string toQuote)
        {
            // Null becomes the bare word null without quotes, while inner characters are copied
            // unchanged, with no escaping as ToJson does.
            if (toQuote == null) return nullString;
            var sb = new StringBuilder(toQuote.Length + 2);
            sb.Append(Quote);
            sb.Append(toQuote);
            sb.Append(Quote);
            return sb.ToString();
        }

        public static string Quoted(this Int16? toQuote)
        {
            if (toQuote == null) return nullString;
            // The default "{0}" format adds no group separators, so 1234567 becomes "\"1234567\"".
            return string.Format(m_EN, "\"{0}\"", toQuote.Value);
        }

        public static string Quoted(this Int32? toQuote)
        {
            if (toQuote == null) return nullString;
            return string.Format(m_EN, "\"{0}\"", toQuote.Value);
        }

        public static string Quoted(this Int64? toQuote)
        {
            if (toQuote == null) return nullString;
            return string.Format(m_EN, "\"{0}\"", toQuote.Value);
        }

        public static string Quoted(this decimal? toQuote)
        {
            if (toQuote == null) return nullString;
            // A decimal keeps its scale, so 2.50m is written as "\"2.50\"".
            return string.Format(m_EN, "\"{0}\"", toQuote.Value);
        }

        public static string Quoted(this bool? toQuote)
        {
            if (toQuote == null) return nullString;
            // The output is lower case, unlike bool.ToString, which gives "True".
            return toQuote.Value ? "\"true\"" : "\"false\"";
        }

        /// <summary>
        /// رشته ای را که باید هدف منابع موجود در جی سون (نقل قول، بک اسلش، 
        /// و غیره) فرار می کند.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string ToJson(this string value)
        {
            // Null is written as the JSON literal null, while any other text is wrapped in quotes.
            // The capacity is only an initial size, because escapes make the output longer.
            if (value == null) return nullString;
            var sb = new StringBuilder(value.Length + 2);
            sb.Append(Quote);
            for (var i = 0; i < value.Length; i++)
            {
                if (value[i] == '\\') sb.Append(@"\\");
                else if (value[i] == '"') sb.Append(@"\""");
                else if (value[i] < ' ') sb.Append("\\u").Append(((int)value[i]).ToString("x4", m_EN));
                else sb.Append(value[i]);
            }
            sb.Append(Quote);
            return sb.ToString();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string ToJson(this bool? value)
        {
            // The result is an unquoted JSON literal, true, false or null.
            return value.HasValue ? (value.Value ? trueString : falseString) : nullString;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string ToJson(this Int16? value)
        {
            // The number is unquoted, in contrast to Quoted, and a missing value becomes null.
            return value.HasValue ? value.Value.ToString(m_EN) : nullString;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string ToJson(this Int32? value)
        {
            return value.HasValue ? value.Value.ToString(m_EN) : nullString;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string ToJson(this Int64? value)
        {
            return value.HasValue ? value.Value.ToString(m_EN) : nullString;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string ToJson(this decimal? value)
        {
            // As with Quoted, the decimal keeps trailing zeros, so 1.10m is written as 1.10.
            return value.HasValue ? value.Value.ToString(m_EN) : nullString;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string ToJson(this bool value)
        {
            return value ? trueString : falseString;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string ToJson(this Int16 value)
        {
            return value.ToString(m_EN);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string ToJson(this Int32 value)
        {
            return value.ToString(m_EN);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string ToJson(this Int64 value)
        {
            return value.ToString(m_EN);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string ToJson(this decimal value)
        {
            // These non-nullable overloads never produce null.
            return value.ToString(m_EN);
        }

        #endregion ToJson methods
    }
}
