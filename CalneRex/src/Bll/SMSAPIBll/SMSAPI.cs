/*
 * Exposes the SMS SOAP service as static methods, so the rest of the program can call it without
 * managing a client. Every method opens a new SOAPWebServiceSoapClient in a using block, forwards
 * its arguments unchanged, returns the service reply and disposes the client, so no connection or
 * state is shared between calls. Each call repeats the WSID, UserName, Password and Domain values.
 * Nothing here validates or catches anything, so service and transport exceptions reach the
 * caller.
 */
using CalneRex.SMSReferenceWS;

namespace CalneRex.Bll.SMSAPIBll
{
    /// <summary>
    /// Has no fields, so callers must pass the credentials on every call.
    /// </summary>
    public static class SMSAPI
    {
        /// <summary>
        /// ارسال پیامک
        /// </summary>
        /// <param name="WSID">شماره امنیتی</param>
        /// <param name="UserName">نام کاربری پنل</param>
        /// <param name="Password">رمز پنل</param>
        /// <param name="RecipientNumber">شماره‌های گیرنده</param>
        /// <param name="Message">متن پیام</param>
        /// <param name="SpecialNumber">خط ارسال شما</param>
        /// <param name="IsFlash">چشمک زن</param>
        /// <param name="CheckingMessageID">شماره معکوس هر پیام</param>
        /// <returns>آی دی های پیامها</returns>
        public static long[] SendArray(int WSID, string UserName, string Password, string Domain, string[] RecipientNumber, string Message, string SpecialNumber, bool IsFlash, long[] CheckingMessageID)
        {
            // The client lives only for this one call and is disposed when the block ends,
            // including when the service call throws.
            using (SOAPWebServiceSoapClient client = new SOAPWebServiceSoapClient())
            {
                return client.SendArray(WSID, UserName, Password, Domain, RecipientNumber, Message, SpecialNumber, IsFlash, CheckingMessageID);
            }
        }

        /// <summary>
        /// Scheduled variant of SendArray: the send time goes over as five separate ints (Year,
        /// Month, Day, Hour, Minute) with no validation here, and the method returns a single long
        /// rather than an array.
        /// </summary>
        public static long SendArraySchedule(int WSID, string UserName, string Password, string Domain, string[] RecipientNumber, string Message, string SpecialNumber, bool IsFlash, int Year, int Month, int Day, int Hour, int Minute)
        {
            using (SOAPWebServiceSoapClient client = new SOAPWebServiceSoapClient())
            {
                return client.SendArraySchedule(WSID, UserName, Password, Domain, RecipientNumber, Message, SpecialNumber, IsFlash, Year, Month, Day, Hour, Minute);
            }
        }

        /// <summary>
        /// Takes a long[] of the same kind that SendArray accepts as CheckingMessageID, and returns
        /// the service's long[] reply.
        /// </summary>
        public static long[] GetMessageID(int WSID, string UserName, string Password, string Domain, long[] CheckingMessageID)
        {
            using (SOAPWebServiceSoapClient client = new SOAPWebServiceSoapClient())
            {
                return client.GetMessageID(WSID, UserName, Password, Domain, CheckingMessageID);
            }
        }

        /// <summary>
        /// Takes MessageID values, such as the array SendArray returns, and hands back the
        /// service's long[] reply as is.
        /// </summary>
        public static long[] GetMessageStatus(int WSID, string UserName, string Password, string Domain, long[] MessageID)
        {
            using (SOAPWebServiceSoapClient client = new SOAPWebServiceSoapClient())
            {
                return client.GetMessageStatus(WSID, UserName, Password, Domain, MessageID);
            }
        }

        public static NumberGroupItem[] GetNumberGroupData(int WSID, string UserName, string Password, string Domain)
        {
            using (SOAPWebServiceSoapClient client = new SOAPWebServiceSoapClient())
            {
                return client.GetNumberGroupData(WSID, UserName, Password, Domain);
            }
        }

        /// <summary>
        /// Sends to groups chosen by NumberGroupID, such as ids found in GetNumberGroupData
        /// results; DontSendToRepeatedNumber is forwarded as given.
        /// </summary>
        public static long SendNumberGroup(int WSID, string UserName, string Password, string Domain, long[] NumberGroupID, string Message, string SpecialNumber, bool IsFlash, bool DontSendToRepeatedNumber)
        {
            using (SOAPWebServiceSoapClient client = new SOAPWebServiceSoapClient())
            {
                return client.SendNumberGroup(WSID, UserName, Password, Domain, NumberGroupID, Message, SpecialNumber, IsFlash, DontSendToRepeatedNumber);
            }
        }

        /// <summary>
        /// Combines SendNumberGroup's arguments with the same five-int schedule that
        /// SendArraySchedule uses.
        /// </summary>
        public static long SendNumberGroupSchedule(int WSID, string UserName, string Password, string Domain, long[] NumberGroupID, string Message, string SpecialNumber, bool IsFlash, bool DontSendToRepeatedNumber, int Year, int Month, int Day, int Hour, int Minute)
        {
            using (SOAPWebServiceSoapClient client = new SOAPWebServiceSoapClient())
            {
                return client.SendNumberGroupSchedule(WSID, UserName, Password, Domain, NumberGroupID, Message, SpecialNumber, IsFlash, DontSendToRepeatedNumber, Year, Month, Day, Hour, Minute);
            }
        }

        /// <summary>
        /// Takes one group id and two arrays, PersonNumber and PersonName, passed as given; nothing
        /// here checks that their lengths match.
        /// </summary>
        public static long[] InsertNumberInNumberGroup(int WSID, string UserName, string Password, string Domain, long NumberGroupID, string[] PersonNumber, string[] PersonName)
        {
            using (SOAPWebServiceSoapClient client = new SOAPWebServiceSoapClient())
            {
                return client.InsertNumberInNumberGroup(WSID, UserName, Password, Domain, NumberGroupID, PersonNumber, PersonName);
            }
        }

        /// <summary>
        /// NumberOfMessage is passed as given; GetInboxMessageWithNumber below adds a SpecialNumber
        /// argument to the same call.
        /// </summary>
        public static InboxItem[] GetInboxMessage(int WSID, string UserName, string Password, string Domain, int NumberOfMessage)
        {
            using (SOAPWebServiceSoapClient client = new SOAPWebServiceSoapClient())
            {
                return client.GetInboxMessage(WSID, UserName, Password, Domain, NumberOfMessage);
            }
        }

        public static InboxItem[] GetInboxMessageWithNumber(int WSID, string UserName, string Password, string Domain, int NumberOfMessage, string SpecialNumber)
        {
            using (SOAPWebServiceSoapClient client = new SOAPWebServiceSoapClient())
            {
                return client.GetInboxMessageWithNumber(WSID, UserName, Password, Domain, NumberOfMessage, SpecialNumber);
            }
        }

        /// <summary>
        /// Unlike the two inbox calls above, this returns a single ResultInbox rather than an
        /// InboxItem array and also sends InboxID and IsReaded.
        /// </summary>
        public static ResultInbox GetInboxMessageWithInboxID(int WSID, string UserName, string Password, string Domain, int NumberOfMessage, int InboxID, bool IsReaded)
        {
            using (SOAPWebServiceSoapClient client = new SOAPWebServiceSoapClient())
            {
                return client.GetInboxMessageWithInboxID(WSID, UserName, Password, Domain, NumberOfMessage, InboxID, IsReaded);
            }
        }

        /// <summary>
        /// Returns the service's credit value as a long, with no conversion or unit applied here.
        /// </summary>
        public static long GetCredit(int WSID, string UserName, string Password, string Domain)
        {
            using (SOAPWebServiceSoapClient client = new SOAPWebServiceSoapClient())
            {
                return client.GetCredit(WSID, UserName, Password, Domain);
            }
        }

        /// <summary>
        /// Returns the service's ProfileInfo object unchanged; it needs only the four shared
        /// credential arguments.
        /// </summary>
        public static ProfileInfo GetUserInfo(int WSID, string UserName, string Password, string Domain)
        {
            using (SOAPWebServiceSoapClient client = new SOAPWebServiceSoapClient())
            {
                return client.GetUserInfo(WSID, UserName, Password, Domain);
            }
        }
    }
}
