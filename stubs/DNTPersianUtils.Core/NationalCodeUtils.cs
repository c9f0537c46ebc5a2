// Stand-in for DNTPersianUtils.Core (NationalCodeUtils): the check of an Iranian national code
// (code melli) the program calls, by the public check-digit rule of the ten-digit code.
using System.Linq;

namespace DNTPersianUtils.Core
{
    public static class NationalCodeUtils
    {
        /// <summary>
        /// True for ten digits, not all the same, whose last digit is the check digit: with
        /// s = sum of digit[i] * (10 - i) for the first nine digits and r = s % 11, the check digit
        /// is r when r &lt; 2, else 11 - r.
        /// </summary>
        public static bool IsValidIranianNationalCode(this string nationalCode)
        {
            if (string.IsNullOrWhiteSpace(nationalCode)) return false;
            var code = nationalCode.Trim();
            if (code.Length != 10 || !code.All(c => c >= '0' && c <= '9')) return false;
            if (code.All(c => c == code[0])) return false;

            var sum = 0;
            for (var i = 0; i < 9; i++)
                sum += (code[i] - '0') * (10 - i);
            var r = sum % 11;
            var check = r < 2 ? r : 11 - r;
            return check == code[9] - '0';
        }
    }
}
