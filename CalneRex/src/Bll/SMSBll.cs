/*
 * Queues outgoing text messages in the SendingSms table, sends the pending ones through the SMS
 * web service, polls that service for delivery status, and keeps a separate list of reusable
 * message templates. InsertSms stores a row with zeroed ids. SendSms later picks rows whose
 * ReturnvaluebyWS is still null or 0, stamps each with a generated UniqueID, sends it and records
 * the reply. GetSmsStatus then picks rows that lack a MessageID or sit in a pending status, and
 * writes back the service's message id and status. The two loops share the connection flag,
 * credentials and busy flags held in CommonBll, and GetSmsResult turns the stored numbers into a
 * display message and a 0/1/2 code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalneRex.Bll.SMSAPIBll;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.DataModel;
using Telerik.WinControls.UI;

namespace CalneRex.Bll
{
    #region Classes

    /// <summary>
    /// Has no fields of its own; the busy flags live in CommonBll, so two instances still share one
    /// flag for sending and one for status polling.
    /// </summary>
    public class SMSBll
    {
        
        /// <summary>
        /// Sends every queued row one at a time and records the service's reply on that row, so the
        /// next call only sees rows still marked as unsent.
        /// </summary>
        public void SendSms()
        {
            // A call that leaves through one of these guards does not touch SendSmsIsBusy, so it
            // cannot clear a flag held by a run already in progress.
            if (!CommonBll.IsInternetConnected)
                return;
            if (CommonBll.SendSmsIsBusy)
                return;

            if (!CommonUtile.CheckSmsValidity()) return;
            // Set before the try block; it is cleared on the normal path after the loop and again
            // in the catch, so a run that throws does not block later runs.
            CommonBll.SendSmsIsBusy = true;
            long[] messageId = new long[1];
            Random random;
            try
            {
                // A failed query returns null; the loop is then skipped but the busy flag is still
                // cleared below.
                List<UnsendSms> lstUnSendMessage = GetUnSendSms();
                if (lstUnSendMessage != null)
                    for (int i = 0; i < lstUnSendMessage.Count; i++)
                    {
                        random = new Random();
                        // Random.Next excludes its upper bound, so the value lies between 1000000
                        // and 999999998 and has seven to nine digits.
                        long uniqueId = random.Next(1000000, 999999999);

                        // ارسال پیامک
                        String[] sendArrayRecipientNumbers = new String[1];
                        // Each queued row carries one mobile number, so the recipient array always
                        // has a single element.
                        sendArrayRecipientNumbers[0] = lstUnSendMessage[i].MobileNo.Trim();
                        string messageToSend = lstUnSendMessage[i].MessageText;
                        //آپدیت کردن یونیک آی دی
                        string finalUniqueId = lstUnSendMessage[i].FinancialYear_Id + uniqueId.ToString() + CommonBll.GuildIdInUnion;
                        // finalUniqueId is built by joining strings, not by adding numbers: year
                        // id 3, random value 12345678 and union guild id 7 give 3123456787. It is
                        // saved as UniqueID before the send, so GetSmsStatus can later ask the
                        // service for the message by this number.
                        string sql = " update " + CommonBll.FinancialDbName + ".[dbo].[SendingSms] set UniqueID = " + finalUniqueId + "  where SMSID = " + lstUnSendMessage[i].SMSID;
                        CommonUtile.RunQueryByAdo(sql);
                        // The joined digits must fit in a long; the same number goes to the
                        // service as the caller-side id for this message.
                        messageId[0] = Convert.ToInt64(finalUniqueId);
                        // The service returns one value per recipient; only result[0] is read,
                        // which matches the single-element recipient array.
                        long[] result = SMSAPI.SendArray(CommonUtile.MyStrToInt(CommonBll.Smswsid), CommonBll.SmsUserName, CommonBll.SmsPassword, "", sendArrayRecipientNumbers, messageToSend, CommonBll.SmsNumber, false, messageId);
                        // Values up to 50 or from 1000 upward are stored only in ReturnvaluebyWS;
                        // for example 1234567 is stored there and MessageID stays empty, so the
                        // row later qualifies for status polling.
                        if (result[0] <= 50 || result[0] >= 1000)
                        {
                            sql = " update  " + CommonBll.FinancialDbName + ".[dbo].[SendingSms] set ReturnvaluebyWS = " + result[0] + "  where SMSID = " + lstUnSendMessage[i].SMSID;
                            CommonUtile.RunQueryByAdo(sql);
                        }
                        else
                        {
                            // A reply between 51 and 999 is written into all three columns; for
                            // example 51 sets ReturnvaluebyWS, MessageID and MessageStatus to 51.
                            sql = " update  " + CommonBll.FinancialDbName + ".[dbo].[SendingSms] set  ReturnvaluebyWS = " + result[0] + " ,MessageID = " + result[0] + " ,MessageStatus =  " + result[0] + "   where SMSID = " + lstUnSendMessage[i].SMSID;
                            CommonUtile.RunQueryByAdo(sql);
                        }
                    }
                CommonBll.SendSmsIsBusy = false;
            }
            catch (Exception ex)
            {
                // The flag stays set during the two-second pause, so overlapping calls keep
                // returning early until the pause ends.
                System.Threading.Thread.Sleep(2000);
                CommonBll.SendSmsIsBusy = false;
                // The log line joins the outer exception message and, when present, the inner one.
                CommonUtile.SaveSmsErrorLog("SendSms==> " + ex.Message + Environment.NewLine + (ex.InnerException != null ? ex.InnerException.Message : ""));
            }
        }

        /// <summary>
        /// Looks up each sent message's service-side id and delivery status and stores both on its
        /// row.
        /// </summary>
        public void GetSmsStatus()
        {
            try
            {
                // These guards run inside the try block; returning here leaves StatusSmsIsBusy
                // unchanged.
                if (!CommonBll.IsInternetConnected)
                    return;
                if (CommonBll.StatusSmsIsBusy) return;

                if (!CommonUtile.CheckSmsValidity()) return;
                CommonBll.StatusSmsIsBusy = true;
                long[] messageId = new long[1];
                long[] messageStatus = new long[1];
                long[] uniqueId = new long[1];

                // A failed query returns null; the loop is then skipped and the flag is still
                // cleared below.
                List<SendSmsStatus> lstSendSms = GetSendSmsForUpdateStaus();
                if (lstSendSms != null)

                    for (int i = 0; i < lstSendSms.Count; ++i)
                    {
                        // A row is skipped only when both values are unset; for example UniqueID 0
                        // with ReturnvaluebyWS 5 is still polled, with a UniqueID of 0.
                        if (lstSendSms[i].UniqueID == 0 && lstSendSms[i].ReturnvaluebyWS <= 0) continue;
                        uniqueId[0] = lstSendSms[i].UniqueID;

                        // Each polled row waits two seconds first, so a batch of 30 rows takes at
                        // least a minute.
                        System.Threading.Thread.Sleep(2000);

                        // The lookup runs in two steps: the UniqueID stored by SendSms is traded
                        // for the service's message id, and that id is then used to ask for the
                        // status.
                        messageId = SMSAPI.GetMessageID(CommonUtile.MyStrToInt(CommonBll.Smswsid), CommonBll.SmsUserName, CommonBll.SmsPassword, "", uniqueId);
                        messageStatus = SMSAPI.GetMessageStatus(CommonUtile.MyStrToInt(CommonBll.Smswsid), CommonBll.SmsUserName, CommonBll.SmsPassword, "", messageId);
                        // An empty status reply is stored as status 0.
                        if (messageStatus.Length == 0)
                        {
                            messageStatus = new long[1];
                            messageStatus[0] = 0;
                        }

                        // Only the first element of each reply is stored, one pair per row.
                        UpdateSmsStatus(lstSendSms[i].SMSID, messageId[0], messageStatus[0]);
                    }
                CommonBll.StatusSmsIsBusy = false;
            }
            catch (Exception ex)
            {
                System.Threading.Thread.Sleep(2000);
                CommonBll.StatusSmsIsBusy = false;
                CommonUtile.SaveSmsErrorLog("GetSmsStatus==>" + ex.Message + Environment.NewLine + (ex.InnerException != null ? ex.InnerException.Message : ""));
            }
        }

        /// <summary>
        /// Reads the send queue: any row whose ReturnvaluebyWS is null or 0, which is also where a
        /// zero reply from the service leaves a row. The table name is not qualified by
        /// FinancialDbName, so it resolves in the context's own database.
        /// </summary>
        private List<UnsendSms> GetUnSendSms()
        {
            try
            {
                string sql = "select  [SMSID],[MessageText],[MobileNo],[UniqueID],[FinancialYear_Id] from [dbo].[SendingSms] where ISNULL(ReturnvaluebyWS,0) = 0";
                return CommonDbUtilities.Db.Database.SqlQuery<UnsendSms>(sql).ToList();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Picks rows with no MessageID yet, or whose MessageStatus is 1, 4, 7, 8 or 10.
        /// ReturnvaluebyWS comes back as 0 when it is null, so the skip test in GetSmsStatus can
        /// compare it as a number.
        /// </summary>
        private List<SendSmsStatus> GetSendSmsForUpdateStaus()
        {
            try
            {
                string sql = "select  [SMSID],[UniqueID],ISNULL([ReturnvaluebyWS],0) as ReturnvaluebyWS from [dbo].[SendingSms] where ISNULL(MessageID,0) = 0  or  MessageStatus in (1,4,7,8,10)";
                return CommonDbUtilities.Db.Database.SqlQuery<SendSmsStatus>(sql).ToList();
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Always sets ReturnvaluebyWS to 1, which keeps a polled row out of GetUnSendSms. Any
        /// error from the update is swallowed.
        /// </summary>
        private void UpdateSmsStatus(int id, long messageId, long messageStatus)
        {
            try
            {
                String sql = "update   " + CommonBll.FinancialDbName + ".[dbo].[SendingSms] SET ReturnvaluebyWS = 1,[MessageID] = " + messageId + ",[MessageStatus]= " + messageStatus +
                             "  where SMSID =" + id;
                CommonUtile.RunQueryByAdo(sql);
            }
            catch (Exception)
            {

            }
        }
         /// <summary>
         /// Queues a message for the first recipient only, with every id and status column at 0,
         /// and writes an audit entry. It returns the new SMSID, or -1 on any error, including an
         /// empty recipient array.
         /// </summary>
         public static int InsertSms(string[] sendArrayRecipientNumber, string bodyMessage)
        {
            try
            {
                int smsId = SaveSms(bodyMessage, 0, 0, sendArrayRecipientNumber[0], 0, 0);
                Audit.Log("ارسال پیامک", "", 0, bodyMessage, DateTime.Now, "SendSMS");
                return smsId;
            }
            catch (Exception)
            {
                return -1;
            }
        }      
        /// <summary>
        /// Queues the message the same way but reports only success: true when the procedure
        /// returned an id greater than 0, false otherwise or on error.
        /// </summary>
        public static bool InsertSms(string[] sendArrayRecipientNumber, string bodyMessage,string nationalCode)
        {
            try
            {
                int smsId = SaveSms(bodyMessage, 0, 0, sendArrayRecipientNumber[0], 0, 0);
                Audit.Log("ارسال پیامک", "", 0, bodyMessage, DateTime.Now, "SendSMS");
                return smsId>0?true:false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the procedure's result set as an Entity Framework ObjectResult, which can be
        /// enumerated only once.
        /// </summary>
        public System.Data.Entity.Core.Objects.ObjectResult<spSendingSmsLoad_Result> LoadListSms()
        {
            return CommonDbUtilities.Db.spSendingSmsLoad();
        }

       
        /// <summary>
        /// Inserts through the spSendingSmsInsert procedure and reads the new id from its SMSID
        /// output parameter, whose value is set only after the call has run.
        /// </summary>
        private static int SaveSms(string messageText, long messageId, long messageStatus, String mobileNo, long returnvaluebyWs, long checkingmessageid)
        {
            System.Data.Entity.Core.Objects.ObjectParameter smsId = new System.Data.Entity.Core.Objects.ObjectParameter("SMSID", typeof(int));
            CommonDbUtilities.Db.spSendingSmsInsert(messageText, messageId, messageStatus, mobileNo, returnvaluebyWs, checkingmessageid, smsId);
            return Convert.ToInt32(smsId.Value);
        }
        
        /// <summary>
        /// Maps a stored row's numbers to a display message and a Code: 1 for statuses 2, 4 and 50,
        /// 2 for 1, 7, 8 and the three pre-checks, and 0 for everything else. The pre-checks run in
        /// order before the status switch: messageId -999 first, then a row not yet sent
        /// (ReturnvaluebyWS and UniqueID both 0), then a row sent but not yet polled (messageId and
        /// status both 0).
        /// </summary>
        public static SecretariatDal.ReturnValue GetSmsResult(int smsStatus,int messageId,decimal returnValueByWs,decimal uniqueId)
        {
            var res = new SecretariatDal.ReturnValue();
            if (messageId == -999)
            {
                res.Message = "ارسال توسط سامانه";
                res.Code = 2;
                return res;
            }
            if (returnValueByWs == 0 && uniqueId == 0)
            {
                res.Message = "در لیست ارسال";
                res.Code = 2;
                return res;
            }
            if (messageId == 0 && smsStatus == 0)
            {
                res.Message = "در حال بررسی وضعیت";
                res.Code = 2;
                return res;
            }
            // Because the pre-checks come first, status 0 reaches this point only when messageId
            // is non-zero; for example status 0 with messageId 5 gives Code 0.
            switch (smsStatus)
            {
                case 0:
                    res.Message = "شناسه پیامک نامعتبر است";
                    res.Code = 0;
                    break;
                case 1:
                    res.Message = "وضعیتی دریافت نشده است";
                    res.Code = 2;
                    break;
                case 2:
                    res.Message = "پیامک به موبایل گیرنده رسیده است";
                    res.Code = 1;
                    break;
                case 3:
                    res.Message = "پیامک به موبایل گیرنده نرسیده است«3»";
                    res.Code = 0;
                    break;
                case 4:
                    res.Message = "پیامک به موبایل گیرنده رسیده است";
                    res.Code = 1;
                    break;
                case 5:
                    res.Message =
                        "پیامک به مرکز مخابراتی نرسیده است ) این وضعیت زمانی رخ می دهد که مرکز مخابراتی نتواند به اپراتور تلفن همراه شماره گیرنده ،پیامک ارسال کند (";
                    res.Code = 0;
                    break;
                case 6:
                    res.Message =
                        "شماره موبایل گیرنده پیامک به درخواست کاربر در لیست غیر فعال مخابرات قرار گرفته است";
                    res.Code = 0;
                    break;
                case 7:
                    res.Message = "پیامک در صف ارسال قرار دارد ";
                    res.Code = 2;
                    break;
                case 8:
                    res.Message = "سرور در حال ارسال پیامک می باشد";
                    res.Code = 2;
                    break;
                case 9:
                    res.Message =
                         "در زمان ارسال به علت کمبود اعتبار پیام کوتاه ، این پیامک ارسال نشده است";
                    res.Code = 0;
                    break;
                case 10:
                    res.Message =
                        "پیامک ارسال نشده است ) به دلیل اختلالات ارتباطی پیامک ارسال نشده است اما سرور به مدت  2ساعت تلاش به ارسال مجدد این پیامک می کند و اگر طی این  2ساعت نتواند پیامک را ارسال کند ، هزینه آن را به کاربر برمی گرداند";
                    res.Code = 0;
                    break;
                case 51:
                    res.Message = "نام کاربری یا رمز عبور اشتباه است.";
                    res.Code = 0;
                    break;
                case 52:
                    res.Message = "نام کاربری یا رمز عبور خالی است.";
                    res.Code = 0;
                    break;
                case 60:
                    res.Message = "در حال حاضر به دلیل ترافیک بالا، سرور توانایی پاسخ گویی ندارد.";
                    res.Code = 0;
                    break;
                case 61:
                    res.Message = "شماره اختصاصی وارد شده وجود ندارد یا متعلق به این کاربر نیست!";
                    res.Code = 0;
                    break;
                case 63:
                    res.Message = "این IP اجازه دسترسی به وب سرویس این کاربر را ندارد.";
                    res.Code = 0;
                    break;
                case 64:
                    res.Message = "مقدار WSID اشتباه است.";
                    res.Code = 0;
                    break;
                case 70:
                    res.Message = "کاربر غیرفعال شده است.";
                    res.Code = 0;
                    break;
                case 77:
                    res.Message = "شما کاربر وب سرویس نیستید.";
                    res.Code = 0;
                    break;
                case 78:
                    res.Message = "شما کاربر سامانه مدیریت ارسال و دریافت پیام کوتاه نیستید.";
                    res.Code = 0;
                    break;
                case 80:
                    res.Message = "در حال حاضر وب سرویس توسط Admin غیرفعال شده است!";
                    res.Code = 0;
                    break;
                case 201:
                    res.Message = "فرمت شماره دریافت کننده پیام اشتباه است.";
                    res.Code = 0;
                    break;
                case 202:
                    res.Message = "امکان ارسال به اپراتور شماره مقصد وجود ندارد.";
                    res.Code = 0;
                    break;
                case 203:
                    res.Message = "به علت کمبود اعتبار، امکان ارسال پیامک وجود ندارد.";
                    res.Code = 0;
                    break;
                case 204:
                    res.Message = "هیچ شناسه اي با مقدار  CheckingMessageID در سیستم وجود ندارد";
                    res.Code = 0;
                    break;
                case 205:
                    res.Message =
                        "فرمت شماره  PersonNumberاشتباه است";
                    res.Code = 0;
                    break;
                case 206:
                        res.Message =
                            "امکان ارسال به اپراتور شماره  PersonNumber وجود ندارد";
                        res.Code = 0;
                        break;
                case 666:
                    res.Message = "سرویس موقتا غیرفعال است.";
                    res.Code = 0;
                    break;
                case 777:
                    res.Message = "این IP مسدود است!";
                    res.Code = 0;
                    break;
                case 888:
                    res.Message = "خط شما احراز هویت نشده است";
                    res.Code = 0;
                    break;
                case 50:
                    res.Message = "عملیات با موفقیت انجام شده است";
                    res.Code = 1;
                    break;
                // An unlisted status, such as 11, gets a generic message with the number embedded
                // and Code 0.
                default:
                    res.Message = "خطا ناشناخته رخ داده است « " + smsStatus + " »";
                    res.Code = 0;
                    break;
            }
            return res;
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal, and turns null
        /// into an empty string; for example O'Neil becomes O''Neil.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Adds a template to SmsMessageList in CommonDBAccounting. Both values go through
        /// EscapeSqlText inside N'' literals so that Unicode text is kept. It returns false on any
        /// error.
        /// </summary>
        public bool DefineSmsInsert(string subject, string txt)
        {
            try
            {
                string sql = "INSERT INTO  [CommonDBAccounting].[dbo].[SmsMessageList] ([SmsSubject],[MessageText])  VALUES  (N'" + EscapeSqlText(subject) + "' ,N'" + EscapeSqlText(txt) + "')";
                CommonUtile.RunQueryByCommonDb(sql);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Overwrites a template's subject and text by id, escaping both values in the same way as
        /// the insert.
        /// </summary>
        public bool DefineSmsUpdate(string subject, string txt,int id)
        {
            try
            {
                string sql = "update [CommonDBAccounting].[dbo].[SmsMessageList] set   SmsSubject = N'" + EscapeSqlText(subject) + "' ,MessageText = N'" + EscapeSqlText(txt) + "' where SmsMessageListId=" + id;
                CommonUtile.RunQueryByCommonDb(sql);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        
        /// <summary>
        /// Returns the full template row, or null when no row matches or the query fails.
        /// </summary>
        public SmsMessageList LoadDataById(int id)
        {
            try
            {
                string sql = "select  SmsMessageListId,[SmsSubject],[MessageText] from  [CommonDBAccounting].[dbo].[SmsMessageList]  where SmsMessageListId =" + id;
                return CommonDbUtilities.Db.Database.SqlQuery<SmsMessageList>(sql).FirstOrDefault();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Lists every template in shortened form: SUBSTRING starting at 0 keeps at most 99 subject
        /// characters and 199 text characters, and " ..." is appended to the text even when it was
        /// short.
        /// </summary>
        public List<SmsMessageList> LoadData()
        {
            try
            {
                string sql = "select  SmsMessageListId,substring([SmsSubject],0,100) as [SmsSubject],(substring([MessageText],0,200)+' ...') as [MessageText] from  [CommonDBAccounting].[dbo].[SmsMessageList]  ";
                return CommonDbUtilities.Db.Database.SqlQuery<SmsMessageList>(sql).ToList();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Deletes one template by id and returns false on any error.
        /// </summary>
        public bool DeleteFromSmsMessageList(int id)
        {
            try
            {
                string sql = "delete from  [CommonDBAccounting].[dbo].[SmsMessageList]  where SmsMessageListId =" + id;
                CommonUtile.RunQueryByCommonDb(sql);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Binds the template subjects to the drop-down: the list of key/value pairs shows Value
        /// (the subject) and yields Key (SmsMessageListId) as the selected value.
        /// </summary>
        public void LoadList(RadDropDownList comboBox)
        {
            List<SmsMessageList> list = LoadData();
            var dict = new Dictionary<int, string>();
            for (int i = 0; i < list.Count; i++)
            {
                dict.Add(list[i].SmsMessageListId, list[i].SmsSubject);
            }
            comboBox.DataSource = dict.ToList();
            comboBox.DisplayMember = "Value";
            comboBox.ValueMember = "Key";
        }
    }

    /// <summary>
    /// Property names match the selected column names, because Database.SqlQuery maps columns to
    /// properties by name; renaming one without aliasing the column leaves it unset.
    /// </summary>
    public class SmsMessageList
    {
        #region Properties

        public int SmsMessageListId { get; set; }
        public string SmsSubject { get; set; }
        public string MessageText { get; set; }

        #endregion
    }
    
    /// <summary>
    /// Shape of each row read by GetSendSmsForUpdateStaus, also bound by column name.
    /// </summary>
    public class SendSmsStatus
    {
        #region Properties

        public int SMSID { get; set; }
        public long UniqueID { get; set; }
        public long ReturnvaluebyWS { get; set; }
        #endregion
    }
   
    /// <summary>
    /// Shape of each row read by GetUnSendSms, also bound by column name.
    /// </summary>
    public class UnsendSms
    {
        #region Properties

        public int SMSID { get; set; }
        public string MessageText { get; set; }
        public string MobileNo { get; set; }
        public long UniqueID { get; set; }
        public int FinancialYear_Id { get; set; }
        #endregion
    }
    #endregion Classes
}
