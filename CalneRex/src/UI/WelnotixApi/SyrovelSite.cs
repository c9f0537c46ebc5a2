namespace CalneRex.UI.WelnotixApi
{
    using CalneRex.Dal.SecretariatDal;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// بازگشت پاسخ فرایند ها از سمت وب سایت
    /// </summary>
    public class SyrovelSiteResponse
    {
        public string error_code { get; set; }
        /// <summary>
        /// Property names are matched to the website reply's keys, so this spelling stays as
        /// written; correcting it would stop the message from being filled.
        /// </summary>
        public string error_mesage { get; set; }
    }
    /// <summary>
    /// Budget status arrives as text together with its message, apart from the error fields.
    /// </summary>
    public class SyrovelCheckStatusSiteResponse
    {
        public string error_code { get; set; }
        public string error_mesage { get; set; }
        public string budget_status { get; set; }
        public string budget_status_message { get; set; }
    }
    /// <summary>
    /// برای دریافت نامه ها
    /// </summary>
    public class SyrovelSiteLetterResponse
    {
        /// <summary>
        /// کد خطا به دست آمده
        /// </summary>
        public string error_code { get; set; }

        /// <summary>
        /// توضیحات
        /// </summary>
        public string error_mesage { get; set; }

        /// <summary>
        /// به دست آمده  از سمت وب سایت  JSON  نامه های
        /// </summary>
        public List<LettersClass> Data { get; set; }
    }

    public class SyrovelSiteLetterStatusResponse
    {
        /// <summary>
        /// کد خطا به دست آمده
        /// </summary>
        public string error_code { get; set; }

        /// <summary>
        /// توضیحات
        /// </summary>
        public string error_mesage { get; set; }

        /// <summary>
        /// به دست آمده  از سمت وب سایت  JSON  وضعیت نامه های
        /// </summary>
        public List<LetterStatusResponse> letterStatuses { get; set; }
    }
    public class LetterStatusResponse
    {
        public Guid PrimaryId { get; set; }

        public string UnionUniqueCode { get; set; }
        /// <summary>
        /// Kept as an int rather than bool so the numeric flag in the reply binds directly.
        /// </summary>
        public int IsRecieve { get; set; }
        /// <summary>
        /// Nullable so a letter not yet received or seen can carry no date instead of a default
        /// one.
        /// </summary>
        public DateTime? RecieveDate { get; set; }
        public int IsSeen { get; set; }
        public DateTime? SeenDate { get; set; }
    }
}
