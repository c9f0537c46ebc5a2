/*
 * Stateless helpers used across the application. They cover debug-output logging tagged with the
 * caller's member name, version text and numbers from the executing assembly, and mapping of
 * gender codes to Persian titles and single letters. They also normalise mobile numbers and
 * national codes into fixed-length digit strings and remove duplicates from a list by reference.
 * Each method stands alone and none of them shares data with another.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;
using System.Linq;

namespace Helpers
{
    public static class Goodies
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void ShowException(Exception ex)
        {
            // Debug.Fail shows an assertion with the message and full exception text in DEBUG
            // builds. Like the other Debug calls here, the compiler removes it from other builds.
            Debug.Fail(ex.Message, ex.ToString());
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void ShowError(string text, [CallerMemberName] String methodName = "")
        {
            Debug.WriteLine(string.Format("{0}() - {1}", methodName, text), "Error");
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void ShowWarning(string text, [CallerMemberName] String methodName = "")
        {
            Debug.WriteLine(string.Format("{0}() - {1}", methodName, text), "Warning");
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void ShowInfo(string text, [CallerMemberName] String methodName = "")
        {
            Debug.WriteLine(string.Format("{0}() - {1}", methodName, text), "Info");
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void ShowDetails(string text)
        {
            // Writes no caller or category, only a tab indent, so it suits continuation lines
            // under an earlier message.
            Debug.WriteLine("\t" + text);
        }

        public static string GetVersionString()
        {
            var version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            string versionString = string.Format("{0}.{1}.{2}.{3:00}", version.Major, version.Minor, version.Build, version.Revision);
            return versionString;
        }

        public static decimal GetVersionValue()
        {
            var version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            // Turns Minor into a fraction after Major. For example, Major 3 with Minor 5 gives
            // 0.05, so 3.05. Minor 250 gives 2.5, which is divided once more to 0.25, so 3.25.
            // Build and Revision are ignored.
            decimal revision = (decimal)version.Minor / 100;
            while (revision > 1) revision /= 10;
            revision += version.Major;
            return revision;
        }

        public static string GenderPrefix(string gender, bool withSpaceAfter = true)
        {
            string genderPrefix = string.Empty;
            if (!string.IsNullOrEmpty(gender))
                switch (gender)
                {
                    case "M":
                    case "Male":
                        genderPrefix = "آقای";
                        break;
                    case "F":
                    case "Female":
                        genderPrefix = "خانم";
                        break;
                }
            if (withSpaceAfter && genderPrefix != string.Empty) genderPrefix += " ";
            return genderPrefix;
        }

        public static Char? GenderCharacter(string gender)
        {
            Char? genderCharacter = null;
            if (!string.IsNullOrEmpty(gender))
                switch (gender)
                {
                    case "M":
                    case "m":
                    case "male":
                    case "Male":
                    case "MALE":
                    case "مرد":
                    case "مذکر":
                    case "آقا":
                    case "آقای":
                        genderCharacter = 'M';
                        break;
                    case "F":
                    case "f":
                    case "female":
                    case "Female":
                    case "FEMALE":
                    case "زن":
                    case "مونث":
                    case "مؤنث":
                    case "خانم":
                        genderCharacter = 'F';
                        break;
                    case "O":
                    case "o":
                    case "other":
                    case "Other":
                    case "OTHER":
                    case "سایر":
                        genderCharacter = 'O';
                        break;
                }
            return genderCharacter;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static Char? GenderCharFromDB(string gender)
        {
            // Takes the first character of the stored value, so an empty string throws
            // IndexOutOfRangeException.
            return gender == null ? (char?)null : gender[0];
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static object DbNull(object o)
        {
            // Replaces null with DBNull.Value, the form ADO.NET parameters use for a database
            // NULL.
            return o ?? DBNull.Value;
        }

        // 09121112222 => 09121112222
        // 9121112222 => 09121112222
        // 989121112222 => 989121112222 
        public static string NormalizeMobileNumber(string mobileNumber)
        {
            if (string.IsNullOrWhiteSpace(mobileNumber))
                throw new FormatException("Invalid mobile number, null or empty");
            string r = mobileNumber.Trim();
            // Strips an international prefix, so "+989121112222" and "00989121112222" both become
            // "989121112222".
            if (r[0] == '+')
                r = r.Substring(1);
            else if (r.StartsWith("00"))
                r = r.Substring(2);
            foreach (char c in r)
                if (!char.IsDigit(c))
                    throw new FormatException("Invalid mobile number, not a digit: " + c);
            // Only numbers starting with 98 are length-checked (12 digits). Other numbers are
            // left-padded to 11, and PadLeft never truncates, so longer input is returned as it
            // is.
            if (r.StartsWith("98") && r.Length != 12)
                throw new FormatException("Invalid mobile number: " + r);
            return r.PadLeft(11, '0');
        }

        // National code (10 digits)
        // 0040007381 => 0040007381
        // 40007381 => 0040007381
        // 82028127 => 0082028127
        // 04tt00073815 => exception
        public static string NormalizeNationalCode(string nationalCode)
        {
            if (string.IsNullOrWhiteSpace(nationalCode))
                throw new FormatException("Invalid national code, null or empty");
            string r = nationalCode.Trim();
            // With dashes present, a first segment of one character makes the segments join in
            // reverse order, so "1-234567-890" gives "8902345671". Otherwise they join in order,
            // so "004-000738-1" gives "0040007381".
            if (r.IndexOf('-') >= 0)
            {
                var builder = new System.Text.StringBuilder();
                var parts = r.Split('-');
                if (parts[0].Length == 1)
                {
                    for (var i = parts.Length - 1; i >= 0; i--) builder.Append(parts[i]);
                }
                else
                {
                    for (var i = 0; i < parts.Length; i++) builder.Append(parts[i]);
                }
                r = builder.ToString();
            }
            foreach (char c in r)
                if (!char.IsDigit(c))
                    throw new FormatException("Invalid national code, not a digit: " + c);
            // More than 10 digits throws an exception, and shorter codes get leading zeros.
            if (r.Length > 10)
                throw new FormatException("Invalid national code, more than 10 digits: " + r);
            return r.PadLeft(10, '0');
        }

        /// <summary>
        /// Keeps the first occurrence of each reference in the original order, using a nested scan
        /// that is quadratic. The cast to object compares references, so for value types each
        /// element is boxed separately, nothing matches and every element is kept. A null list
        /// throws.
        /// </summary>
        public static List<T> DistinctByReference<T>(List<T> list)
        {
            List<T> distinct = new List<T>();
            list.ForEach(li =>
            {
                bool found = false;
                for (int i = 0; i < distinct.Count; i++)
                    if ((object)li == (object)distinct[i])
                    {
                        found = true;
                        break;
                    }
                if (!found) distinct.Add(li);
            });
            return distinct;
        }
    }
}
