/*
 * Holds secretariat settings as process-wide static properties.
 * SeCommonUtile.GetSystemSettingValues overwrites them from the database, and until then they keep
 * the initial values shown here.
 */
using System.Data.SqlClient;

namespace CalneRex.Common.Secretariat
{
    public class SeCommonBll
    {
        public static bool AutoAndicatorNumber { get; set; } = false;
        public static bool AutoExportNumber { get; set; } = false;
        public static bool AutoEnterNumber { get; set; } = false;
        public static bool AutoEntireNumber { get; set; } = false;
        public static bool AutoLetterNumber { get; set; } = false;
        public static string LetterNumberFormulla { get; set; } = " ";
        /// <summary>
        /// These two hold -1 only before loading; a missing setting row then sets them to 0.
        /// </summary>
        public static int ExportRecLettersDefaultValue { get; set; } = -1;
        public static int ImportRecLettersDefaultValue { get; set; } = -1;
        public static int UseRegisterElectronicLetter { get; set; }
        /// <summary>
        /// Milliseconds, because the loader multiplies the stored minutes by 60000; it is 0 until
        /// loading.
        /// </summary>
        public static int SendLetterTimer { get; set; }
 
        #region تنظیمات چاپ نامه 
        public static bool NoPrintTopTopic { get; set; }
        public static bool NoPrintAttachTopic { get; set; }
        public static bool NoPrintDateTopic { get; set; }
        public static bool NoPrintNumberTopic { get; set; }
        public static bool NoPrintPrirityTopic { get; set; }
        public static bool PrintA5 { get; set; }
        /// <summary>
        /// Raw image bytes; null means no image is stored.
        /// </summary>
        public static byte[] LetterHeaderImage { get; set; } = null;
        public static byte[] LetterSignImage { get; set; } = null;
        public static byte[] LetterWhiteImage { get; set; } = null;
        public static string FirstLetterPrintText { get; set; } = " ";
        public static string SecondLetterPrintText { get; set; } = " ";
        public static string ThirdLetterPrintText { get; set; } = " ";
        public static string FourthLetterPrintText { get; set; } = " ";
        public static string SignLetterNameText { get; set; } = " ";
        public static string SignLetterJobText { get; set; } = " ";
        #endregion
        /// <summary>
        /// It starts at -1, but the loader sets it to 0 when the row is missing.
        /// </summary>
        public static int RoomUnionCodeInSecretariat { get; set; } = -1;

    }
}
