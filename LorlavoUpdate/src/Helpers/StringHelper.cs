/*
 * Static extension helpers for strings and a few scalar types, grouped by region: Persian letter
 * and digit normalization, first-letter casing, surrogate-aware reversal, character removal,
 * whitespace-tolerant first and last character checks, key=value lookup in semicolon-separated
 * text, and hand-built JSON fragments. The methods keep no mutable state. The only shared member
 * is the en-US culture m_EN, which the Quoted and ToJson overloads use so numbers format the same
 * way on any machine. In this program WelnotixProduct uses StartsWith and StartsWithAndEndsWith to
 * recognize a JSON object in decoded text.
 */
using System;
using System.Globalization;
using System.Text;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Helpers
{
    public static class StringHelper
    {
        #region Persian Chars

        /// <summary>
        /// Normalizes text to Persian form in one pass. Arabic yeh and kaf become their Persian
        /// forms, and ASCII or Arabic-Indic digits become Persian digits. Leading whitespace is
        /// dropped, each run of whitespace keeps only its first character, and one trailing
        /// whitespace character is trimmed. Null or empty input is returned as is. Example: "  a  b
        /// " gives "a b".
        /// </summary>
        public static string ToPersianString(this string input)
        {
            if (string.IsNullOrEmpty(input))
                return input;
            var result = new StringBuilder(input.Length);
            // True when the previous character was not whitespace; starting false is what drops
            // leading whitespace.
            var hitSpace = false;
            for (var i = 0; i < input.Length; i++)
            {
                var c = input[i];
                var whiteSpace = char.IsWhiteSpace(c);
                if (whiteSpace)
                {
                    if (hitSpace)
                        result.Append(c);
                }
                else if (c == '\u064a')
                    result.Append('\u06cc');
                else if (c == '\u0643')
                    result.Append('\u06a9');
                else
                {
                    var newDigit = -1;
                    if ('0' <= c && c <= '9')
                        newDigit = c - '0';
                    else if ('\u0660' <= c && c <= '\u0669')
                        newDigit = c - '\u0660';

                    // Digits map by offset onto U+06F0..U+06F9, so '7' becomes U+06F7; any other
                    // character passes through unchanged.
                    result.Append(newDigit != -1 ? (char)('\u06F0' + newDigit) : c);
                }
                hitSpace = !whiteSpace;
            }
            // Runs of whitespace are already collapsed, so at most one whitespace character can
            // remain at the end, and removing a single character is enough.
            if (result.Length > 0 && char.IsWhiteSpace(result[result.Length - 1]))
                result.Remove(result.Length - 1, 1);
            return result.ToString();
        }

        /// <summary>
        /// Single-character form of the same letter and digit mapping as ToPersianString, with no
        /// whitespace handling.
        /// </summary>
        public static char ToPersian(this char ch)
        {
            if ('0' <= ch && ch <= '9')
                return (char)('\u06F0' + (ch - '0'));
            if ('\u0660' <= ch && ch <= '\u0669')
                return (char)('\u06F0' + (ch - '\u0660'));

            if (ch == '\u064a')
                return '\u06cc';

            if (ch == '\u0643')
                return '\u06a9';

            return ch;
        }

        /// <summary>
        /// Converts only digits and leaves every other character alone. When nothing was converted
        /// it returns the very same input instance rather than a copy.
        /// </summary>
        public static string ToPersianNumbers(this string input)
        {
            if (string.IsNullOrEmpty(input))
                return input;
            bool changed = false;
            char[] inputChars = input.ToCharArray();
            for (int i = 0; i < inputChars.Length; ++i)
            {
                int newDigit = -1;
                if ('0' <= inputChars[i] && inputChars[i] <= '9')
                    newDigit = inputChars[i] - '0';
                else if ('\u0660' <= inputChars[i] && inputChars[i] <= '\u0669')
                    newDigit = inputChars[i] - '\u0660';

                if (newDigit == -1)
                    continue;

                inputChars[i] = (char)('\u06F0' + newDigit);
                changed = true;
            }

            return changed ? new string(inputChars) : input;
        }

        /// <summary>
        /// Inverse of ToPersianNumbers: Persian and Arabic-Indic digits both become ASCII '0'..'9',
        /// so U+06F5 becomes '5'.
        /// </summary>
        public static string ToEnglishNumbers(this string input)
        {
            if (string.IsNullOrEmpty(input))
                return input;

            bool changed = false;
            char[] inputChars = input.ToCharArray();
            for (int i = 0; i < inputChars.Length; ++i)
            {
                var newDigit = -1;
                if ('\u06F0' <= inputChars[i] && inputChars[i] <= '\u06F9')
                    newDigit = inputChars[i] - '\u06F0';
                else if ('\u0660' <= inputChars[i] && inputChars[i] <= '\u0669')
                    newDigit = inputChars[i] - '\u0660';

                if (newDigit == -1)
                    continue;

                inputChars[i] = (char)('0' + newDigit);
                changed = true;
            }

            return changed ? new string(inputChars) : input;
        }
        #endregion
        #region ToFirstLetterUpper

        /// <summary>
        /// Upper-cases only the first character with invariant rules and keeps the rest as is. If
        /// the first character is already upper case, the input instance is returned; a leading
        /// digit or symbol still builds a new, equal string.
        /// </summary>
        public static string ToFirstLetterUpper(this string input)
        {
            if (string.IsNullOrEmpty(input)) return input;
            if (char.IsUpper(input[0])) return input;
            return (char.ToUpperInvariant(input[0]).ToString()) + input.Substring(1);
        }

        #endregion

        #region Reverse

        /// <summary>
        /// Reverses the text by UTF-16 units but keeps each surrogate pair in high-then-low order,
        /// so characters outside the Basic Multilingual Plane stay intact.
        /// </summary>
        public static string ReverseStr(this string input)
        {
            if (string.IsNullOrEmpty(input)) return input;
            var charArray = new char[input.Length];
            for (int index = 0, reverseIndex = input.Length - 1; index < input.Length; index++, reverseIndex--)
            {
                // A low surrogate preceded by a high surrogate is a pair, so both slots are filled
                // at once and both indexes advance one extra step. Example: 'a' followed by a pair
                // H L: at reverseIndex 2 the code sees L with H before it and writes H at 0 and L
                // at 1; 'a' then lands at 2.
                if (input[reverseIndex] >= '\udc00' && input[reverseIndex] <= '\udfff' && reverseIndex > 0 && input[reverseIndex - 1] >= '\ud800' && input[reverseIndex - 1] <= '\udbff')
                {
                    charArray[index + 1] = input[reverseIndex];
                    charArray[index] = input[reverseIndex - 1];
                    index++;
                    reverseIndex--;
                }
                else
                {
                    charArray[index] = input[reverseIndex];
                }
            }

            return new string(charArray);
        }

        #endregion

        #region Character Related Helpers

        /// <summary>
        /// Copies every character except c into a buffer sized to the input, then builds the string
        /// from the filled count only; null or empty input is returned as is.
        /// </summary>
        public static string RemoveCharacter(this string me, char c)
        {
            if (string.IsNullOrEmpty(me)) return me;
            var sb = new char[me.Length];
            var index = 0;
            for (var i = 0; i < me.Length; i++)
            {
                if (me[i] != c)
                    sb[index++] = me[i];
            }
            return new string(sb, 0, index);
        }

        /// <summary>
        /// Like RemoveCharacter, but for a set of characters. Each input character is compared with
        /// every entry of chars, so the cost grows with both lengths; an empty set returns an equal
        /// copy.
        /// </summary>
        public static string RemoveCharacters(this string me, char[] chars)
        {
            if (string.IsNullOrEmpty(me)) return me;
            var sb = new char[me.Length];
            var index = 0;
            for (var i = 0; i < me.Length; i++)
            {
                var foundIt = false;
                foreach (var t in chars)
                    if (me[i] == t)
                        foundIt = true;
                if (!foundIt)
                    sb[index++] = me[i];
            }
            return new string(sb, 0, index);
        }

        /// <summary>
        /// Tests the first non-whitespace character, not index 0, so "  {x" starts with '{'. Empty
        /// input returns false; me must not be null, because Length is read without a check.
        /// </summary>
        public static bool StartsWith(this string me, char c)
        {
            var index = 0;
            while (index < me.Length)
            {
                if (me[index] == c)
                    return true;
                else if (char.IsWhiteSpace(me[index]))
                    index++;
                else
                    break;
            }

            return false;
        }

        /// <summary>
        /// Mirror of StartsWith: skips trailing whitespace and tests the last remaining character.
        /// </summary>
        public static bool EndsWith(this string me, char c)
        {
            var index = me.Length - 1;
            while (index >= 0)
            {
                if (me[index] == c)
                    return true;
                else if (char.IsWhiteSpace(me[index]))
                    index--;
                else
                    break;
            }

            return false;
        }

        /// <summary>
        /// Combines both checks, and each scan returns false at the first non-whitespace character
        /// that is not the wanted one. Example: " {a} " is true, while "{" is false because the
        /// backward scan stops at '{'. A string made only of whitespace passes both loops and
        /// returns true.
        /// </summary>
        public static bool StartsWithAndEndsWith(this string me, char startsWith, char endsWith)
        {
            if (string.IsNullOrEmpty(me)) return false;
            var index = 0;
            while (index < me.Length)
            {
                if (me[index] == startsWith)
                    break;
                else if (char.IsWhiteSpace(me[index]))
                    index++;
                else
                    return false;
            }

            index = me.Length - 1;
            while (index >= 0)
            {
                if (me[index] == endsWith)
                    break;
                else if (char.IsWhiteSpace(me[index]))
                    index--;
                else
                    return false;
            }

            return true;
        }

        #endregion

        #region FindValueOf

        /// <summary>
        /// Reads a key's value from text such as "a=1;b=2". It finds "key=" only where the key sits
        /// at the start or right after ';', '"' or whitespace, and returns the text up to the next
        /// ';' or the end, untrimmed. Null arguments or no match give null; ignoreCase compares
        /// with the current culture.
        /// </summary>
        public static string FindValueOf(string toFind, string insideThis, bool ignoreCase = true)
        {
            if (toFind == null || insideThis == null)
                return null;

            var startIndex = ignoreCase ? insideThis.IndexOf(toFind + "=", StringComparison.CurrentCultureIgnoreCase) : insideThis.IndexOf(toFind + "=");
            // Skips hits that are only the tail of a longer key. Example: in "MySource=a;Source=b"
            // with key "Source", the hit at 2 follows 'y', so the search resumes at 3 and finds 11
            // after ';', giving "b". When IndexOf returns -1, the startIndex > 0 test ends the
            // loop.
            while (startIndex > 0 && insideThis[startIndex - 1] != ';' && insideThis[startIndex - 1] != '"' && !char.IsWhiteSpace(insideThis[startIndex - 1]))
                startIndex = ignoreCase ? insideThis.IndexOf(toFind + "=", startIndex + 1, StringComparison.CurrentCultureIgnoreCase) : insideThis.IndexOf(toFind + "=", startIndex + 1);
            if (startIndex == -1)
                return null;
            // Moves past the key and the '=' so the value starts right after the equals sign.
            startIndex = startIndex + toFind.Length + 1;
            var endIndex = insideThis.IndexOf(';', startIndex);
            var foundText = endIndex != -1 ? insideThis.Substring(startIndex, endIndex - startIndex) : insideThis.Substring(startIndex);

            return foundText;
        }
        #endregion
        #region JSON

        /// <summary>
        /// Passes the single separator to string.Split as a one-element array; empty entries are
        /// kept, so "a;;b" yields three parts.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string[] Split(this string me, char separator)
        {
            return me.Split(new [] { separator });
        }
        /// <summary>
        /// Fixed culture so numbers format identically regardless of the machine's culture: 1.5m
        /// becomes "1.5" even where the current culture uses a decimal comma.
        /// </summary>
        public static readonly CultureInfo m_EN = new CultureInfo("en-US");

        public const string Quote = "\"";
        public const string nullString = "null";
        public const string trueString = "true";
        public const string falseString = "false";
        /// <summary>
        /// Wraps the text in double quotes as is, with no escaping (ToJson is the escaping
        /// variant); null becomes the bare literal null.
        /// </summary>
        public static string Quoted(this string toQuote)
        {
            if (toQuote == null)
                return nullString;
            var sb = new StringBuilder(toQuote.Length + 2);
            sb.Append(Quote);
            sb.Append(toQuote);
            sb.Append(Quote);

            return sb.ToString();
        }

        /// <summary>
        /// The numeric and bool Quoted overloads emit the value as a quoted string, so 12 becomes
        /// "12" with the quotes included, and a missing value becomes unquoted null.
        /// </summary>
        public static string Quoted(this short? toQuote)
        {
            if (!toQuote.HasValue)
                return nullString;
            return string.Format(m_EN, "\"{0}\"", toQuote.Value);
        }

        public static string Quoted(this int? toQuote)
        {
            if (!toQuote.HasValue)
                return nullString;
            return string.Format(m_EN, "\"{0}\"", toQuote.Value);
        }

        public static string Quoted(this long? toQuote)
        {
            if (!toQuote.HasValue)
                return nullString;
            return string.Format(m_EN, "\"{0}\"", toQuote.Value);
        }

        public static string Quoted(this decimal? toQuote)
        {
            if (!toQuote.HasValue)
                return nullString;
            return string.Format(m_EN, "\"{0}\"", toQuote.Value);
        }

        public static string Quoted(this bool? toQuote)
        {
            if (!toQuote.HasValue)
                return nullString;
            return toQuote.Value ? Quote + trueString + Quote : Quote + falseString + Quote;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string ToJson(this string value)
        {
            if (value == null)
                return nullString;
            var json = new StringBuilder(value.Length + 2);
            json.Append("\"");
            for (int i = 0; i < value.Length; i++)
            {
                if (value[i] == '\\')
                    json.Append(@"\\");
                else if (value[i] == '"')
                    json.Append("\\\"");
                else if (value[i] < ' ')
                    json.Append("\\u").Append(((int)value[i]).ToString("x4", CultureInfo.InvariantCulture));
                else
                    json.Append(value[i]);
            }

            json.Append("\"");
            return json.ToString();
        }

        /// <summary>
        /// The bool and numeric ToJson overloads produce bare JSON literals: true or false, or the
        /// number in en-US form, and null for a missing nullable value.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string ToJson(this bool? value)
        {
            if (!value.HasValue)
                return nullString;
            return (value.Value) ? trueString : falseString;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string ToJson(this short? value)
        {
            if (!value.HasValue)
                return nullString;
            return value.Value.ToString(m_EN);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string ToJson(this int? value)
        {
            if (!value.HasValue)
                return nullString;
            return value.Value.ToString(m_EN);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string ToJson(this long? value)
        {
            if (!value.HasValue)
                return nullString;
            return value.Value.ToString(m_EN);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string ToJson(this decimal? value)
        {
            if (!value.HasValue)
                return nullString;
            return value.Value.ToString(m_EN);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string ToJson(this bool value)
        {
            return value ? trueString : falseString;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string ToJson(this short value)
        {
            return value.ToString(m_EN);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string ToJson(this int value)
        {
            return value.ToString(m_EN);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string ToJson(this long value)
        {
            return value.ToString(m_EN);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string ToJson(this decimal value)
        {
            return value.ToString(m_EN);
        }

        #endregion

    }
}
