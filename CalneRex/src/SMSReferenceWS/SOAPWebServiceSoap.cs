namespace CalneRex.SMSReferenceWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="SMSReferenceWS.SOAPWebServiceSoap")]
    public interface SOAPWebServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendArray", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        long[] SendArray(int WSID, string UserName, string Password, string Domain, string[] RecipientNumber, string MessageBody, string SpecialNumber, bool IsFlashMessage, long[] CheckingMessageID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendArray", ReplyAction="*")]
        System.Threading.Tasks.Task<long[]> SendArrayAsync(int WSID, string UserName, string Password, string Domain, string[] RecipientNumber, string MessageBody, string SpecialNumber, bool IsFlashMessage, long[] CheckingMessageID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        long SendItem(int WSID, string UserName, string Password, string Domain, string RecipientNumber, string MessageBody, string SpecialNumber, bool IsFlashMessage, long CheckingMessageID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendItem", ReplyAction="*")]
        System.Threading.Tasks.Task<long> SendItemAsync(int WSID, string UserName, string Password, string Domain, string RecipientNumber, string MessageBody, string SpecialNumber, bool IsFlashMessage, long CheckingMessageID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendArraySchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        long SendArraySchedule(int WSID, string UserName, string Password, string Domain, string[] RecipientNumber, string MessageBody, string SpecialNumber, bool IsFlashMessage, int Year, int Month, int Day, int Hour, int Minute);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendArraySchedule", ReplyAction="*")]
        System.Threading.Tasks.Task<long> SendArrayScheduleAsync(int WSID, string UserName, string Password, string Domain, string[] RecipientNumber, string MessageBody, string SpecialNumber, bool IsFlashMessage, int Year, int Month, int Day, int Hour, int Minute);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMessageID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        long[] GetMessageID(int WSID, string UserName, string Password, string Domain, long[] CheckingMessageID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMessageID", ReplyAction="*")]
        System.Threading.Tasks.Task<long[]> GetMessageIDAsync(int WSID, string UserName, string Password, string Domain, long[] CheckingMessageID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMessageStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        long[] GetMessageStatus(int WSID, string UserName, string Password, string Domain, long[] MessageID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMessageStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<long[]> GetMessageStatusAsync(int WSID, string UserName, string Password, string Domain, long[] MessageID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendNumberGroup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        long SendNumberGroup(int WSID, string UserName, string Password, string Domain, long[] NumberGroupID, string MessageBody, string SpecialNumber, bool IsFlashMessage, bool DontSendToRepeatedNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendNumberGroup", ReplyAction="*")]
        System.Threading.Tasks.Task<long> SendNumberGroupAsync(int WSID, string UserName, string Password, string Domain, long[] NumberGroupID, string MessageBody, string SpecialNumber, bool IsFlashMessage, bool DontSendToRepeatedNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendNumberGroupSchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        long SendNumberGroupSchedule(int WSID, string UserName, string Password, string Domain, long[] NumberGroupID, string MessageBody, string SpecialNumber, bool IsFlashMessage, bool DontSendToRepeatedNumber, int Year, int Month, int Day, int Hour, int Minute);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendNumberGroupSchedule", ReplyAction="*")]
        System.Threading.Tasks.Task<long> SendNumberGroupScheduleAsync(int WSID, string UserName, string Password, string Domain, long[] NumberGroupID, string MessageBody, string SpecialNumber, bool IsFlashMessage, bool DontSendToRepeatedNumber, int Year, int Month, int Day, int Hour, int Minute);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetNumberGroupData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        NumberGroupItem[] GetNumberGroupData(int WSID, string UserName, string Password, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetNumberGroupData", ReplyAction="*")]
        System.Threading.Tasks.Task<NumberGroupItem[]> GetNumberGroupDataAsync(int WSID, string UserName, string Password, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InsertNumberInNumberGroup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        long[] InsertNumberInNumberGroup(int WSID, string UserName, string Password, string Domain, long NumberGroupID, string[] PersonNumber, string[] PersonName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InsertNumberInNumberGroup", ReplyAction="*")]
        System.Threading.Tasks.Task<long[]> InsertNumberInNumberGroupAsync(int WSID, string UserName, string Password, string Domain, long NumberGroupID, string[] PersonNumber, string[] PersonName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInboxMessage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        InboxItem[] GetInboxMessage(int WSID, string UserName, string Password, string Domain, int NumberOfMessage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInboxMessage", ReplyAction="*")]
        System.Threading.Tasks.Task<InboxItem[]> GetInboxMessageAsync(int WSID, string UserName, string Password, string Domain, int NumberOfMessage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInboxMessageWithNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        InboxItem[] GetInboxMessageWithNumber(int WSID, string UserName, string Password, string Domain, int NumberOfMessage, string SpecialNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInboxMessageWithNumber", ReplyAction="*")]
        System.Threading.Tasks.Task<InboxItem[]> GetInboxMessageWithNumberAsync(int WSID, string UserName, string Password, string Domain, int NumberOfMessage, string SpecialNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCredit", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        long GetCredit(int WSID, string UserName, string Password, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCredit", ReplyAction="*")]
        System.Threading.Tasks.Task<long> GetCreditAsync(int WSID, string UserName, string Password, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUserInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ProfileInfo GetUserInfo(int WSID, string UserName, string Password, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUserInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<ProfileInfo> GetUserInfoAsync(int WSID, string UserName, string Password, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInboxMessageWithInboxID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ResultInbox GetInboxMessageWithInboxID(int WSID, string UserName, string Password, string Domain, int NumberOfMessage, int InboxID, bool IsReaded);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInboxMessageWithInboxID", ReplyAction="*")]
        System.Threading.Tasks.Task<ResultInbox> GetInboxMessageWithInboxIDAsync(int WSID, string UserName, string Password, string Domain, int NumberOfMessage, int InboxID, bool IsReaded);
        
    }

    
    /// <summary>
    /// A number group of the SMS panel account, as GetNumberGroupData returns it. The program reads no field of it, so only the
    /// serialization shape is declared here.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class NumberGroupItem : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// One received message in a ResultInbox reply. The program reads no field of it, so only the
    /// serialization shape is declared here.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class InboxItem2 : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Base of the service's result types (ResultInbox derives from it); it carries the
    /// property-change notification the derived setters raise.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResultInbox))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ResultBase : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
