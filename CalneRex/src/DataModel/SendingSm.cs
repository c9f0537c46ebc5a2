/*
 * Logs one outgoing text message: its text and mobile number, a date and time kept in separate
 * nullable fields, and ids and status codes stored as nullable longs.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class SendingSm
    {
        public int SMSID { get; set; }
        public string MessageText { get; set; }
        public Nullable<long> MessageID { get; set; }
        public Nullable<long> MessageStatus { get; set; }
        public Nullable<System.DateTime> SMSDate { get; set; }
        public Nullable<System.TimeSpan> SMSTime { get; set; }
        public string MobileNo { get; set; }
        public Nullable<long> ReturnvaluebyWS { get; set; }
        public Nullable<long> UniqueID { get; set; }
        public Nullable<int> FinancialYear_Id { get; set; }
    }
    
}
