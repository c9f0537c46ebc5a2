/*
 * Exception types for database operations. Each passes a fixed negative code to VJException
 * together with an English and a Persian description. The overloads that take Bilingual names
 * build both texts from a name's En and Fa parts, so callers supply only the name of the record
 * involved.
 */
using System;

namespace Helpers
{
    /// <summary>
    /// Each class has its own code, and its plain and Bilingual constructors share it, so the code
    /// identifies the class rather than how the message was built.
    /// </summary>
    public class DBIllegalException : VJException
    {
        public DBIllegalException(string enDescription, string faDescription, Exception innerException = null) : base(-1113, enDescription, faDescription, innerException) { }
    }

    public class DBExistedExecption : VJException
    {
        public DBExistedExecption(string enDescription, string faDescription, Exception innerException = null) : base(-1114, enDescription, faDescription, innerException) { }
        /// <summary>
        /// The English text is En passed through ToFirstLetterUpper plus " already exists", and ",
        /// " + s is added only when s is non-empty; the Persian text uses Fa unchanged. A null
        /// fieldName throws NullReferenceException before the base constructor runs.
        /// </summary>
        public DBExistedExecption(Bilingual fieldName, string s = null, Exception innerException = null) : base(-1114, fieldName.En.ToFirstLetterUpper() + " already exists" + (string.IsNullOrEmpty(s) ? "" : ", " + s), fieldName.Fa + " در حال حاضر وجود دارد", innerException) { }
    }

    public class DBNotPossibleException : VJException
    {
        public DBNotPossibleException(string enDescription, string faDescription, Exception innerException = null) : base(-1118, enDescription, faDescription, innerException) { }
    }

    public class DBNotFoundExecption : VJException
    {
        public DBNotFoundExecption(string enDescription, string faDescription, Exception innerException = null) : base(-1119, enDescription, faDescription, innerException) { }
        /// <summary>
        /// Builds its messages the same way as DBExistedExecption, with " not found" in the English
        /// text and its own code.
        /// </summary>
        public DBNotFoundExecption(Bilingual findableName, string s = null, Exception innerException = null) : base(-1119, findableName.En.ToFirstLetterUpper() + " not found" + (string.IsNullOrEmpty(s) ? "" : ", " + s), findableName.Fa + " پیدا نشد", innerException) { }
    }

    public class DBLinkExecption : VJException
    {
        public DBLinkExecption(string enDescription, string faDescription, Exception innerException = null) : base(-1124, enDescription, faDescription, innerException) { }
        /// <summary>
        /// Both English names are lowercased, so En values "Invoice" and "Customer" give "Failed to
        /// link invoice to customer".
        /// </summary>
        public DBLinkExecption(Bilingual fromName, Bilingual toName, Exception innerException = null) : base(-1124, $"Failed to link {fromName.En.ToLower()} to {toName.En.ToLower()}", $"خطا در اضافه کردن {fromName.Fa} به {toName.Fa}", innerException) { }
    }

    public class DBUnlinkExecption : VJException
    {
        public DBUnlinkExecption(string enDescription, string faDescription, Exception innerException = null) : base(-1125, enDescription, faDescription, innerException) { }
        /// <summary>
        /// The English text joins the names with "and", while the Persian text reads as removing
        /// the first name from the second.
        /// </summary>
        public DBUnlinkExecption(Bilingual fromName, Bilingual toName, Exception innerException = null) : base(-1125, $"Failed to unlink {fromName.En.ToLower()} and {toName.En.ToLower()}", $"خطا در حذف کردن {fromName.Fa} از {toName.Fa}", innerException) { }
    }

    public class DBCalculateExecption : VJException
    {
        public DBCalculateExecption(string enDescription, string faDescription, Exception innerException = null) : base(-1128, enDescription, faDescription, innerException) { }
        /// <summary>
        /// Lowercases En into "Failed to calculate ..." and uses Fa unchanged in the Persian text.
        /// </summary>
        public DBCalculateExecption(Bilingual calculatedName, Exception innerException = null) : base(-1128, $"Failed to calculate {calculatedName.En.ToLower()}", $"خطا در محاسبه کردن {calculatedName.Fa}", innerException) { }
    }

    public class DBTimeOverlapException : VJException
    {
        public DBTimeOverlapException(string enDescription, string faDescription, Exception innerException = null) : base(-1135, enDescription, faDescription, innerException) { }
    }
}
