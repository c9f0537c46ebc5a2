using System.Security.Cryptography;
using System.Text;
using Telerik.WinControls.UI;

namespace LorlavoUpdate.DbUtils
{
    internal static class CommonUtils
    {
        /// <summary>
        /// The salt is kept hidden in the code (placeholder), as in the program's lock code.
        /// </summary>
        private const string LockSalt = "<LOCK_HASH_SALT_PLACEHOLDER>";

        /// <summary>
        /// Moves the update progress bar one step: 5 more each call, wrapping back to 15 past 100
        /// and to 10 from 99, so it shows activity rather than a share of the work. DoEvents lets the
        /// bar and the step label repaint while the steps run on the UI thread.
        /// </summary>
        public static void ManageProgressBarNew(RadProgressBar myBar)
        {
            int page = myBar.Value1;
            page = page + 5 > 100 ? 15 : page + 5;
            if (page > 98)
                page = 10;

            myBar.Value1 = page;
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// The lock code kept beside a lock serial (Institutes.HardWareLockCode, the HardwareLock
        /// setting): the MD5 of the salted serial as lower-case hex. A null serial gives null.
        /// </summary>
        public static string ConvertHardLockToMd5WithSalt(string hardLock)
        {
            if (hardLock == null) return null;
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(LockSalt + hardLock));
                var sb = new StringBuilder(hash.Length * 2);
                foreach (var b in hash)
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }
    }
}
