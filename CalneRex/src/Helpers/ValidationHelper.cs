/*
 * Checks a national-code string: after trimming, it must be 8 to 10 digits, and its last digit
 * must match a mod-11 checksum over the others.
 */
using System;
using System.Windows.Forms;

namespace Helpers
{
    public static class ValidationHelper
    {
        public static bool IsValidNationalCode(string str_national_code)
        {
            if (string.IsNullOrEmpty(str_national_code))
            {
                return false;
            }
            str_national_code = str_national_code.Trim();

            if (str_national_code.Length < 8 || str_national_code.Length > 10)
            {
                return false;
            }

            foreach (char ch in str_national_code)
            {
                if (!char.IsDigit(ch))
                {
                    return false;
                }
            }

            // Digits are stored last-first, so national[0] is the check digit. Shorter inputs
            // leave the top slots at 0, as if left-padded with zeros.
            int[] national = new int[10];
            national[9] = national[8] = 0;
            int counter = str_national_code.Length - 1;

            for (int j = 0; j < 10 && counter >= 0; j++)
            {
                national[j] = str_national_code[counter--] - '0';
            }

            int sum = 0;
            for (int i = 1; i < 10; i++)
            {
                sum = sum + ((i + 1) * national[i]);
            }

            int mod = sum % 11;

            // Example: "0000000019" gives sum 2*1 = 2 and mod 2, and 11 - 9 = 2, so it passes. A
            // mod of 0 or 1 must instead equal the check digit itself.
            return (((mod >= 2) && (mod == (11 - national[0]))) ||
                ((mod < 2) && (mod == national[0])));
        }

    }
}
