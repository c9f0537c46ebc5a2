namespace CalneRex.SMSReferenceWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SOAPWebServiceSoapClient : System.ServiceModel.ClientBase<CalneRex.SMSReferenceWS.SOAPWebServiceSoap>, CalneRex.SMSReferenceWS.SOAPWebServiceSoap {
        
        public SOAPWebServiceSoapClient() {
        }
        
        public SOAPWebServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SOAPWebServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SOAPWebServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SOAPWebServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public long[] SendArray(int WSID, string UserName, string Password, string Domain, string[] RecipientNumber, string MessageBody, string SpecialNumber, bool IsFlashMessage, long[] CheckingMessageID) {
            return base.Channel.SendArray(WSID, UserName, Password, Domain, RecipientNumber, MessageBody, SpecialNumber, IsFlashMessage, CheckingMessageID);
        }
        
        public System.Threading.Tasks.Task<long[]> SendArrayAsync(int WSID, string UserName, string Password, string Domain, string[] RecipientNumber, string MessageBody, string SpecialNumber, bool IsFlashMessage, long[] CheckingMessageID) {
            return base.Channel.SendArrayAsync(WSID, UserName, Password, Domain, RecipientNumber, MessageBody, SpecialNumber, IsFlashMessage, CheckingMessageID);
        }
        
        public long SendItem(int WSID, string UserName, string Password, string Domain, string RecipientNumber, string MessageBody, string SpecialNumber, bool IsFlashMessage, long CheckingMessageID) {
            return base.Channel.SendItem(WSID, UserName, Password, Domain, RecipientNumber, MessageBody, SpecialNumber, IsFlashMessage, CheckingMessageID);
        }
        
        public System.Threading.Tasks.Task<long> SendItemAsync(int WSID, string UserName, string Password, string Domain, string RecipientNumber, string MessageBody, string SpecialNumber, bool IsFlashMessage, long CheckingMessageID) {
            return base.Channel.SendItemAsync(WSID, UserName, Password, Domain, RecipientNumber, MessageBody, SpecialNumber, IsFlashMessage, CheckingMessageID);
        }
        
        public long SendArraySchedule(int WSID, string UserName, string Password, string Domain, string[] RecipientNumber, string MessageBody, string SpecialNumber, bool IsFlashMessage, int Year, int Month, int Day, int Hour, int Minute) {
            return base.Channel.SendArraySchedule(WSID, UserName, Password, Domain, RecipientNumber, MessageBody, SpecialNumber, IsFlashMessage, Year, Month, Day, Hour, Minute);
        }
        
        public System.Threading.Tasks.Task<long> SendArrayScheduleAsync(int WSID, string UserName, string Password, string Domain, string[] RecipientNumber, string MessageBody, string SpecialNumber, bool IsFlashMessage, int Year, int Month, int Day, int Hour, int Minute) {
            return base.Channel.SendArrayScheduleAsync(WSID, UserName, Password, Domain, RecipientNumber, MessageBody, SpecialNumber, IsFlashMessage, Year, Month, Day, Hour, Minute);
        }
        
        public long[] GetMessageID(int WSID, string UserName, string Password, string Domain, long[] CheckingMessageID) {
            return base.Channel.GetMessageID(WSID, UserName, Password, Domain, CheckingMessageID);
        }
        
        public System.Threading.Tasks.Task<long[]> GetMessageIDAsync(int WSID, string UserName, string Password, string Domain, long[] CheckingMessageID) {
            return base.Channel.GetMessageIDAsync(WSID, UserName, Password, Domain, CheckingMessageID);
        }
        
        public long[] GetMessageStatus(int WSID, string UserName, string Password, string Domain, long[] MessageID) {
            return base.Channel.GetMessageStatus(WSID, UserName, Password, Domain, MessageID);
        }
        
        public System.Threading.Tasks.Task<long[]> GetMessageStatusAsync(int WSID, string UserName, string Password, string Domain, long[] MessageID) {
            return base.Channel.GetMessageStatusAsync(WSID, UserName, Password, Domain, MessageID);
        }
        
        public long SendNumberGroup(int WSID, string UserName, string Password, string Domain, long[] NumberGroupID, string MessageBody, string SpecialNumber, bool IsFlashMessage, bool DontSendToRepeatedNumber) {
            return base.Channel.SendNumberGroup(WSID, UserName, Password, Domain, NumberGroupID, MessageBody, SpecialNumber, IsFlashMessage, DontSendToRepeatedNumber);
        }
        
        public System.Threading.Tasks.Task<long> SendNumberGroupAsync(int WSID, string UserName, string Password, string Domain, long[] NumberGroupID, string MessageBody, string SpecialNumber, bool IsFlashMessage, bool DontSendToRepeatedNumber) {
            return base.Channel.SendNumberGroupAsync(WSID, UserName, Password, Domain, NumberGroupID, MessageBody, SpecialNumber, IsFlashMessage, DontSendToRepeatedNumber);
        }
        
        public long SendNumberGroupSchedule(int WSID, string UserName, string Password, string Domain, long[] NumberGroupID, string MessageBody, string SpecialNumber, bool IsFlashMessage, bool DontSendToRepeatedNumber, int Year, int Month, int Day, int Hour, int Minute) {
            return base.Channel.SendNumberGroupSchedule(WSID, UserName, Password, Domain, NumberGroupID, MessageBody, SpecialNumber, IsFlashMessage, DontSendToRepeatedNumber, Year, Month, Day, Hour, Minute);
        }
        
        public System.Threading.Tasks.Task<long> SendNumberGroupScheduleAsync(int WSID, string UserName, string Password, string Domain, long[] NumberGroupID, string MessageBody, string SpecialNumber, bool IsFlashMessage, bool DontSendToRepeatedNumber, int Year, int Month, int Day, int Hour, int Minute) {
            return base.Channel.SendNumberGroupScheduleAsync(WSID, UserName, Password, Domain, NumberGroupID, MessageBody, SpecialNumber, IsFlashMessage, DontSendToRepeatedNumber, Year, Month, Day, Hour, Minute);
        }
        
        public NumberGroupItem[] GetNumberGroupData(int WSID, string UserName, string Password, string Domain) {
            return base.Channel.GetNumberGroupData(WSID, UserName, Password, Domain);
        }
        
        public System.Threading.Tasks.Task<NumberGroupItem[]> GetNumberGroupDataAsync(int WSID, string UserName, string Password, string Domain) {
            return base.Channel.GetNumberGroupDataAsync(WSID, UserName, Password, Domain);
        }
        
        public long[] InsertNumberInNumberGroup(int WSID, string UserName, string Password, string Domain, long NumberGroupID, string[] PersonNumber, string[] PersonName) {
            return base.Channel.InsertNumberInNumberGroup(WSID, UserName, Password, Domain, NumberGroupID, PersonNumber, PersonName);
        }
        
        public System.Threading.Tasks.Task<long[]> InsertNumberInNumberGroupAsync(int WSID, string UserName, string Password, string Domain, long NumberGroupID, string[] PersonNumber, string[] PersonName) {
            return base.Channel.InsertNumberInNumberGroupAsync(WSID, UserName, Password, Domain, NumberGroupID, PersonNumber, PersonName);
        }
        
        public InboxItem[] GetInboxMessage(int WSID, string UserName, string Password, string Domain, int NumberOfMessage) {
            return base.Channel.GetInboxMessage(WSID, UserName, Password, Domain, NumberOfMessage);
        }
        
        public System.Threading.Tasks.Task<InboxItem[]> GetInboxMessageAsync(int WSID, string UserName, string Password, string Domain, int NumberOfMessage) {
            return base.Channel.GetInboxMessageAsync(WSID, UserName, Password, Domain, NumberOfMessage);
        }
        
        public InboxItem[] GetInboxMessageWithNumber(int WSID, string UserName, string Password, string Domain, int NumberOfMessage, string SpecialNumber) {
            return base.Channel.GetInboxMessageWithNumber(WSID, UserName, Password, Domain, NumberOfMessage, SpecialNumber);
        }
        
        public System.Threading.Tasks.Task<InboxItem[]> GetInboxMessageWithNumberAsync(int WSID, string UserName, string Password, string Domain, int NumberOfMessage, string SpecialNumber) {
            return base.Channel.GetInboxMessageWithNumberAsync(WSID, UserName, Password, Domain, NumberOfMessage, SpecialNumber);
        }
        
        public long GetCredit(int WSID, string UserName, string Password, string Domain) {
            return base.Channel.GetCredit(WSID, UserName, Password, Domain);
        }
        
        public System.Threading.Tasks.Task<long> GetCreditAsync(int WSID, string UserName, string Password, string Domain) {
            return base.Channel.GetCreditAsync(WSID, UserName, Password, Domain);
        }
        
        public ProfileInfo GetUserInfo(int WSID, string UserName, string Password, string Domain) {
            return base.Channel.GetUserInfo(WSID, UserName, Password, Domain);
        }
        
        public System.Threading.Tasks.Task<ProfileInfo> GetUserInfoAsync(int WSID, string UserName, string Password, string Domain) {
            return base.Channel.GetUserInfoAsync(WSID, UserName, Password, Domain);
        }
        
        public ResultInbox GetInboxMessageWithInboxID(int WSID, string UserName, string Password, string Domain, int NumberOfMessage, int InboxID, bool IsReaded) {
            return base.Channel.GetInboxMessageWithInboxID(WSID, UserName, Password, Domain, NumberOfMessage, InboxID, IsReaded);
        }
        
        public System.Threading.Tasks.Task<ResultInbox> GetInboxMessageWithInboxIDAsync(int WSID, string UserName, string Password, string Domain, int NumberOfMessage, int InboxID, bool IsReaded) {
            return base.Channel.GetInboxMessageWithInboxIDAsync(WSID, UserName, Password, Domain, NumberOfMessage, InboxID, IsReaded);
        }
    }
}
