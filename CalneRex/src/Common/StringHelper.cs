using System.Text;

namespace CalneRex.Common
{
    public static class StringHelper
    {
        /// <summary>
        /// Collapses each whitespace run to its first character, drops leading whitespace and maps
        /// Arabic ye and kaf to Persian forms. Example: "  علي  كتاب " gives "علی کتاب". Null and
        /// empty input come back unchanged.
        /// </summary>
        public static string PersianNormalize(this string input)
        {
            if (string.IsNullOrEmpty(input))
                return input;

            var result = new StringBuilder(input.Length);
            var lastWasWhiteSpace = true; // Flag to prevent leading and consecutive duplicate whitespace

            for (int i = 0; i < input.Length; i++)
            {
                var c = input[i];
                var isWhiteSpace = char.IsWhiteSpace(c);

                if (isWhiteSpace)
                {
                    if (!lastWasWhiteSpace)
                    {
                        // Keep only the first whitespace character of a run
                        result.Append(c);
                    }
                    // Skip subsequent whitespace
                }
                else
                {
                    // Handle specific character conversions
                    if (c == 'ي') // Arabic ye
                        result.Append('ی');
                    else if (c == 'ك') // Arabic kaf
                        result.Append('ک');
                    else
                        result.Append(c); // Append all other characters unchanged
                }

                lastWasWhiteSpace = isWhiteSpace;
            }

            // Remove trailing whitespace
            if (result.Length > 0 && char.IsWhiteSpace(result[result.Length - 1]))
            {
                // Runs are already collapsed to one character, so removing one character leaves no
                // trailing whitespace.
                result.Remove(result.Length - 1, 1);
            }

            return result.ToString();
        }

        /// <summary>
        /// Reverses UTF-16 code units but keeps each surrogate pair in high-then-low order, so
        /// characters outside the basic plane stay valid.
        /// </summary>
        public static string ReverseStr(this string input)
        {
            if (string.IsNullOrEmpty(input))
                return input;

            char[] charArray = new char[input.Length];
            for (int i = 0, j = input.Length - 1; i < input.Length; i++, j--)
            {
                // Check if the current character is a low surrogate
                // and if it is preceded by a high surrogate
                if (input[j] >= 0xDC00 && input[j] <= 0xDFFF && // Low surrogate
                    j > 0 &&
                    input[j - 1] >= 0xD800 && input[j - 1] <= 0xDBFF) // High surrogate
                {
                    // Swap the surrogate pair to maintain correct order
                    charArray[i + 1] = input[j]; // Low surrogate to the next position
                    charArray[i] = input[j - 1]; // High surrogate to the current position
                    // Both units of the pair are placed, so each index moves one extra step.
                    i++;
                    j--;
                }
                else
                {
                    charArray[i] = input[j];
                }
            }
            return new string(charArray);
        }
        /// <summary>
        /// Returns the text after the first "key=" that starts a key (at the start or after ';', '"'
        /// or a space) up to the next ';' or the end, or null if the key or either argument is
        /// missing. The key must be followed directly by '='. Example:
        /// ("user id", "data source=.;user id=sa;") gives "sa".
        /// </summary>
        public static string FindValueOf(string to_find, string inside_this, bool ignore_case = true)
        {
            if (to_find == null || inside_this == null) return null;
            var start_index = ignore_case
                ? inside_this.IndexOf(to_find + "=", System.StringComparison.CurrentCultureIgnoreCase)
                : inside_this.IndexOf(to_find + "=");
            while (start_index > 0 && inside_this[start_index - 1] != ';' && inside_this[start_index - 1] != '"' && !char.IsWhiteSpace(inside_this[start_index - 1]))
                start_index = ignore_case ? inside_this.IndexOf(to_find + "=", start_index + 1, System.StringComparison.CurrentCultureIgnoreCase) : inside_this.IndexOf(to_find + "=", start_index + 1);
            if (start_index == -1) return null;
            var start = start_index + to_find.Length + 1; // مقدار کلمه یافت شده به اضافه یک بایت - که علامت تساوی با عدد است
            var end = inside_this.IndexOf(';', start);
            var found = end != -1 ? inside_this.Substring(start, end - start) : inside_this.Substring(start);
            return found;
        }
    }
}
