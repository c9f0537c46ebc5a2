using System.Collections.Generic;
using TINYLib;

namespace CalneRex
{
    public class HardwareLockTiny
    {
        /// <summary>
        /// Passed to every enumeration call, so the same key must be used everywhere.
        /// </summary>
        private const string UserKey = "PE-BD-0E-91-7C-3E-DC-2A-ED-88";

        /// <summary>
        /// لیست سریال قفل های سخت افزاری متصل به سیستم
        /// اگر چند قفل به سیستم نصب شود
        /// این متد کل سریال هایی را که به سیستم نصب شده اند را باز می گرداند
        /// و شما باید برنامه خود را به یکی از آن سریال ها نگاشت و ردیاب کنید
        /// </summary>
        public static List<string> HardwareLockSerials()
        {
            var serials = new List<string>();
            var tiny = new Tiny();
            tiny.FirstTinyHID(UserKey);
            // Enumeration stops at the first non-zero error code. With no lock attached the list
            // is empty.
            while (tiny.TinyErrCode == 0)
            {
                serials.Add(tiny.GetSerialNumberHID());
                tiny.NextTinyHID();
            }
            tiny.DisconnectFromTinyHID();
            return serials;
        }

        /// <summary>
        /// چک کردن حضور قفل سخت افزاری در سیستم
        /// </summary>
        /// <returns>اگر سریال قفل سخت افزاری نال باشد نوع بازگشتی آن نال می شود</returns>
        public static bool? CheckHardwareLockPresence(string serial)
        {
            // Returns null before opening the device when no serial is given.
            if (serial == null) return null;
            Tiny tiny = null;
            try
            {
                tiny = new TINYLib.Tiny();
                tiny.FirstTinyHID(UserKey);
                while (tiny.TinyErrCode == 0)
                {
                    if (serial == tiny.GetSerialNumberHID())
                        return true;
                    tiny.NextTinyHID();
                }
            }
            finally
            {
                // Also runs on the early return true, so the device is always released after it
                // was created.
                if (tiny != null)
                    tiny.DisconnectFromTinyHID();
            }
            return false;
        }
    }
}
