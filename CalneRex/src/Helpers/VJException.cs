/*
 * Defines a family of exceptions that each carry a numeric Code plus an English and a Persian
 * description, with the base Message set to "Error {code}: {English text}". Each subclass fixes
 * its code and forwards to a base constructor. Several subclasses add overloads that build both
 * texts from a Bilingual name together with an optional detail string or a record id. The types
 * fall into authentication and authorization, live request processing and database groups. Every
 * direct subclass here uses its own code, so a handler can catch VJException and switch on Code.
 */
using System;

namespace Helpers
{
    public class VJException : Exception
    {
        /// <summary>
        /// Code and the descriptions can be set only from this class and its subclasses. The
        /// parameterless constructor leaves Code at 0 and both descriptions null.
        /// </summary>
        public int Code { get; protected set; }
        public string EnDescription { get; protected set; }
        public string FaDescription { get; protected set; }
        public VJException() : base() { }
        /// <summary>
        /// Only the English text goes into Message. The Persian text is kept only in FaDescription
        /// and defaults to an empty string here.
        /// </summary>
        public VJException(int code, string enDescription, string faDescription = "") : base(string.Format("Error {0}: {1}", code, enDescription))
        {
            Code = code;
            EnDescription = enDescription;
            FaDescription = faDescription;
        }
        /// <summary>
        /// Same as the constructor above but chains an inner exception. Every subclass constructor
        /// except the parameterless VJLoginException one reaches this overload, passing null when
        /// no inner exception is given.
        /// </summary>
        public VJException(int code, string enDescription, string faDescription, Exception innerException) : base(string.Format("Error {0}: {1}", code, enDescription), innerException)
        {
            Code = code;
            EnDescription = enDescription;
            FaDescription = faDescription;
        }
    }

    public class VJGeneralException : VJException
    {
        /// <summary>
        /// -1000 is the catch-all code, and the inner exception is optional.
        /// </summary>
        public VJGeneralException(string enDescription, string faDescription, Exception innerException = null) : base(-1000, enDescription, faDescription, innerException) { }
    }



    #region Authentication / Authorization
    public class VJLoginException : VJException
    {
        /// <summary>
        /// Without arguments, it fills in fixed invalid-credentials texts in both languages.
        /// </summary>
        public VJLoginException() : base(-1001, "Invalid username or password", "نام کاربری یا کلمه عبور معتبر نیست") { }
        public VJLoginException(string enDescription, string faDescription, Exception innerException = null) : base(-1001, enDescription, faDescription, innerException) { }
    }
    public class VJAuthenticationException : VJException
    {
        public VJAuthenticationException(string enDescription, string faDescription, Exception innerException = null) : base(-1002, enDescription, faDescription, innerException) { }
    }
    /// <summary>
    /// Derives from VJAuthenticationException and so reports its code, -1002. Only the type, not
    /// Code, tells an invalid session apart, and catch blocks for VJAuthenticationException also
    /// catch it.
    /// </summary>
    public class VJInvalidSessionException : VJAuthenticationException
    {
        public VJInvalidSessionException() : base("Invalid session", "سشن اعتبار ندارد") { }
        public VJInvalidSessionException(string enDescription, string faDescription, Exception innerException = null) : base(enDescription, faDescription, innerException) { }
    }
    public class VJAuthorizationException : VJException
    {
        public VJAuthorizationException(string enDescription, string faDescription, Exception innerException = null) : base(-1003, enDescription, faDescription, innerException) { }
    }
    /// <summary>
    /// Like VJInvalidSessionException, this reuses its parent's code, -1003, so it can only be told
    /// apart by type.
    /// </summary>
    public class VJAccessDeniedException : VJAuthorizationException
    {
        public VJAccessDeniedException() : base("Access Denied", "اجازه دسترسی وجود ندارد") { }
        public VJAccessDeniedException(string enDescription, string faDescription, Exception innerException = null) : base(enDescription, faDescription, innerException) { }
    }
    #endregion

    #region Live Request Proccessing Execptions
    /// <summary>
    /// Codes in this group run from -1004 to -1090 with gaps: -1005, -1013 to -1015 and -1018 are
    /// not used here.
    /// </summary>
    public class VJValidatingException : VJException
    {
        public VJValidatingException(string enDescription, string faDescription, Exception innerException = null) : base(-1004, enDescription, faDescription, innerException) { }
    }

    public class VJGeneratingException : VJException
    {
        public VJGeneratingException(string enDescription, string faDescription, Exception innerException = null) : base(-1006, enDescription, faDescription, innerException) { }
    }
    public class VJConcurrencyException : VJException
    {
        public VJConcurrencyException(string enDescription, string faDescription, Exception innerException = null) : base(-1007, enDescription, faDescription, innerException) { }
    }

    public class VJHardwareLockNotConnectedException : VJException
    {
        /// <summary>
        /// Both texts are fixed, and only the inner exception can vary.
        /// </summary>
        public VJHardwareLockNotConnectedException(Exception innerException = null) : base(-1008, "Hardware lock is not connected", "قفل سخت‌افزاری به یواس‌بی سیستم متصل نیست", innerException) { }
    }
    public class VJNullOrEmptyException : VJException
    {
        public VJNullOrEmptyException(string enDescription, string faDescription, Exception innerException = null) : base(-1009, enDescription, faDescription, innerException) { }
        /// <summary>
        /// Builds the English text from the lower-cased English name, adding ", " and s when s is
        /// non-empty. The Persian text uses only the Persian name and drops s. Example: En "Name"
        /// and s "on save" give "Field name is null or empty, on save" and Message "Error -1009:
        /// Field name is null or empty, on save".
        /// </summary>
        public VJNullOrEmptyException(Bilingual fieldName, string s = null, Exception innerException = null) : base(-1009, string.Format("Field {0} is null or empty", fieldName.En.ToLower()) + (string.IsNullOrEmpty(s) ? "" : ", " + s), string.Format("برای فیلد {0} مقدار تعیین نشده است", fieldName.Fa), innerException) { }
    }
    public class VJNotFoundException : VJException
    {
        public VJNotFoundException(string enDescription, string faDescription, Exception innerException = null) : base(-1010, enDescription, faDescription, innerException) { }
        /// <summary>
        /// Same pattern as the null-or-empty overload, but the English name goes through
        /// ToFirstLetterUpper instead of ToLower.
        /// </summary>
        public VJNotFoundException(Bilingual fieldName, string s = null, Exception innerException = null) : base(-1010, string.Format("{0} is not found", fieldName.En.ToFirstLetterUpper()) + (string.IsNullOrEmpty(s) ? "" : ", " + s), string.Format("{0} پیدا نشد", fieldName.Fa), innerException) { }
    }
    public class VJMismatchException : VJException
    {
        public VJMismatchException(string enDescription, string faDescription, Exception innerException = null) : base(-1011, enDescription, faDescription, innerException) { }
        /// <summary>
        /// Follows the not-found pattern with the text "{name} mismatch".
        /// </summary>
        public VJMismatchException(Bilingual fieldName, string s = null, Exception innerException = null) : base(-1011, string.Format("{0} mismatch", fieldName.En.ToFirstLetterUpper()) + (string.IsNullOrEmpty(s) ? "" : ", " + s), string.Format("عدم مطابقت {0}", fieldName.Fa), innerException) { }
    }
    public class VJNotPossibleException : VJException
    {
        public VJNotPossibleException(string enDescription, string faDescription, Exception innerException = null) : base(-1012, enDescription, faDescription, innerException) { }
    }
    public class VJExpiredException : VJException
    {
        public VJExpiredException(string enDescription, string faDescription, Exception innerException = null) : base(-1016, enDescription, faDescription, innerException) { }
    }
    public class VJActivatingException : VJException
    {
        public VJActivatingException(string enDescription, string faDescription, Exception innerException = null) : base(-1017, enDescription, faDescription, innerException) { }
    }
    public class VJOverflowException : VJException
    {
        public VJOverflowException(string enDescription, string faDescription, Exception innerException = null) : base(-1019, enDescription, faDescription, innerException) { }
    }
    public class VJFormatException : VJException
    {
        public VJFormatException(string enDescription, string faDescription, Exception innerException = null) : base(-1020, enDescription, faDescription, innerException) { }
    }
    public class VJProductException : VJException
    {
        public VJProductException(string enDescription, string faDescription, Exception innerException = null) : base(-1090, enDescription, faDescription, innerException) { }
    }
    #endregion

    #region Database Exceptions
    /// <summary>
    /// Database codes sit in the -1100 range. The validate type uses -1109, and list-all uses
    /// -1110, after listing's -1107.
    /// </summary>
    public class DBGeneralException : VJException
    {
        public DBGeneralException(string enDescription, string faDescription, Exception innerException = null) : base(-1100, enDescription, faDescription, innerException) { }
    }

    public class DBValidateException : VJException
    {
        public DBValidateException(string enDescription, string faDescription, Exception innerException = null) : base(-1109, enDescription, faDescription, innerException) { }
    }
    public class DBInsertExecption : VJException
    {
        public DBInsertExecption(string enDescription, string faDescription, Exception innerException = null) : base(-1101, enDescription, faDescription, innerException) { }
        /// <summary>
        /// A null or empty s leaves just "Failed to insert {name}", with the name lower-cased.
        /// </summary>
        public DBInsertExecption(Bilingual tableName, string s, Exception innerException = null) : base(-1101, string.Format("Failed to insert {0}", tableName.En.ToLower()) + (string.IsNullOrEmpty(s) ? "" : ", " + s), string.Format("خطا در ثبت اطلاعات {0}", tableName.Fa), innerException) { }
    }
    public class DBUpdateExecption : VJException
    {
        public DBUpdateExecption(string enDescription, string faDescription, Exception innerException = null) : base(-1102, enDescription, faDescription, innerException) { }
        /// <summary>
        /// The id overload puts the id into the English text only. Example: En "User" and id 42
        /// give "Failed to update user, id: 42".
        /// </summary>
        public DBUpdateExecption(Bilingual tableName, long id, Exception innerException = null) : base(-1102, string.Format("Failed to update {0}, id: {1}", tableName.En.ToLower(), id), string.Format("خطا در ویرایش اطلاعات {0}", tableName.Fa), innerException) { }
        public DBUpdateExecption(Bilingual tableName, string s, Exception innerException = null) : base(-1102, string.Format("Failed to update {0}", tableName.En.ToLower()) + (string.IsNullOrEmpty(s) ? "" : ", " + s), string.Format("خطا در ویرایش اطلاعات {0}", tableName.Fa), innerException) { }
    }
    public class DBDeleteExecption : VJException
    {
        public DBDeleteExecption(string enDescription, string faDescription, Exception innerException = null) : base(-1103, enDescription, faDescription, innerException) { }
        /// <summary>
        /// Delete mirrors update: an id overload and a detail-string overload, both under code
        /// -1103.
        /// </summary>
        public DBDeleteExecption(Bilingual tableName, long id, Exception innerException = null) : base(-1103, string.Format("Failed to delete {0}, id: {1}", tableName.En.ToLower(), id), string.Format("خطا در حذف {0}", tableName.Fa), innerException) { }
        public DBDeleteExecption(Bilingual tableName, string s, Exception innerException = null) : base(-1103, string.Format("Failed to delete {0}", tableName.En.ToLower()) + (string.IsNullOrEmpty(s) ? "" : ", " + s), string.Format("خطا در حذف {0}", tableName.Fa), innerException) { }
    }
    public class DBSelectExecption : VJException
    {
        public DBSelectExecption(string enDescription, string faDescription, Exception innerException = null) : base(-1104, enDescription, faDescription, innerException) { }
        /// <summary>
        /// Select has only the id overload, so any other detail text must go through the plain
        /// two-string constructor.
        /// </summary>
        public DBSelectExecption(Bilingual tableName, long id, Exception innerException = null) : base(-1104, string.Format("Failed to select {0}, id: {1}", tableName.En.ToLower(), id), string.Format("خطا در دریافت اطلاعات {0}", tableName.Fa), innerException) { }
    }
    public class DBSearchExecption : VJException
    {
        public DBSearchExecption(string enDescription, string faDescription, Exception innerException = null) : base(-1105, enDescription, faDescription, innerException) { }
        /// <summary>
        /// The English text adds "(s)" after the name, and the Persian text names the entity twice
        /// around a slash.
        /// </summary>
        public DBSearchExecption(Bilingual tableName, string s, Exception innerException = null) : base(-1105, string.Format("Failed to search {0}(s)", tableName.En.ToLower()) + (string.IsNullOrEmpty(s) ? "" : ", " + s), string.Format("خطا در جستجوی {0}/{1}‌ها", tableName.Fa, tableName.Fa), innerException) { }
    }
    public class DBFindingExecption : VJException
    {
        public DBFindingExecption(string enDescription, string faDescription, Exception innerException = null) : base(-1106, enDescription, faDescription, innerException) { }
        public DBFindingExecption(Bilingual tableName, string s, Exception innerException = null) : base(-1106, string.Format("Failed to find {0}", tableName.En.ToLower()) + (string.IsNullOrEmpty(s) ? "" : ", " + s), string.Format("خطا در پیدا کردن اطلاعات {0}", tableName.Fa), innerException) { }
    }
    public class DBListingExecption : VJException
    {
        public DBListingExecption(string enDescription, string faDescription, Exception innerException = null) : base(-1107, enDescription, faDescription, innerException) { }
        /// <summary>
        /// The English text appends a plain "s" to the lower-cased name, so En "Account" gives
        /// "Failed to listing accounts".
        /// </summary>
        public DBListingExecption(Bilingual tableName, Exception innerException = null) : base(-1107, string.Format("Failed to listing {0}s", tableName.En.ToLower()), string.Format("خطا در لیست کردن {0}‌ها", tableName.Fa), innerException) { }
    }
    public class DBListAllExecption : VJException
    {
        public DBListAllExecption(string enDescription, string faDescription, Exception innerException = null) : base(-1110, enDescription, faDescription, innerException) { }
        /// <summary>
        /// Same as listing, but under code -1110 with the text "Failed to list all {name}s".
        /// </summary>
        public DBListAllExecption(Bilingual tableName, Exception innerException = null) : base(-1110, string.Format("Failed to list all {0}s", tableName.En.ToLower()), string.Format("خطا در لیست کردن همه {0}‌ها", tableName.Fa), innerException) { }
    }
    #endregion

}
