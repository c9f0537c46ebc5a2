namespace CalneRex.SMSReferenceWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ProfileInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int sMSCreditField;
        
        private int totalSendSMSField;
        
        private int totalReciveSMSField;
        
        private int totalIncomeSMSField;
        
        private string notificationsField;
        
        private string notificationsDiscField;
        
        private System.DateTime notificationsDateField;
        
        private string publicNotificationsField;
        
        private string publicNotificationsDiscField;
        
        private System.DateTime publicNotificationsDateField;
        
        private long statusField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int SMSCredit {
            get {
                return this.sMSCreditField;
            }
            set {
                this.sMSCreditField = value;
                this.RaisePropertyChanged("SMSCredit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int TotalSendSMS {
            get {
                return this.totalSendSMSField;
            }
            set {
                this.totalSendSMSField = value;
                this.RaisePropertyChanged("TotalSendSMS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int TotalReciveSMS {
            get {
                return this.totalReciveSMSField;
            }
            set {
                this.totalReciveSMSField = value;
                this.RaisePropertyChanged("TotalReciveSMS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int TotalIncomeSMS {
            get {
                return this.totalIncomeSMSField;
            }
            set {
                this.totalIncomeSMSField = value;
                this.RaisePropertyChanged("TotalIncomeSMS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Notifications {
            get {
                return this.notificationsField;
            }
            set {
                this.notificationsField = value;
                this.RaisePropertyChanged("Notifications");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string NotificationsDisc {
            get {
                return this.notificationsDiscField;
            }
            set {
                this.notificationsDiscField = value;
                this.RaisePropertyChanged("NotificationsDisc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime NotificationsDate {
            get {
                return this.notificationsDateField;
            }
            set {
                this.notificationsDateField = value;
                this.RaisePropertyChanged("NotificationsDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string PublicNotifications {
            get {
                return this.publicNotificationsField;
            }
            set {
                this.publicNotificationsField = value;
                this.RaisePropertyChanged("PublicNotifications");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string PublicNotificationsDisc {
            get {
                return this.publicNotificationsDiscField;
            }
            set {
                this.publicNotificationsDiscField = value;
                this.RaisePropertyChanged("PublicNotificationsDisc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public System.DateTime PublicNotificationsDate {
            get {
                return this.publicNotificationsDateField;
            }
            set {
                this.publicNotificationsDateField = value;
                this.RaisePropertyChanged("PublicNotificationsDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public long Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class InboxItem : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long inboxIDField;
        
        private string specialNumberField;
        
        private string senderNumberField;
        
        private string messageBodyField;
        
        private string receiveDateField;
        
        private string uDHField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long InboxID {
            get {
                return this.inboxIDField;
            }
            set {
                this.inboxIDField = value;
                this.RaisePropertyChanged("InboxID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SpecialNumber {
            get {
                return this.specialNumberField;
            }
            set {
                this.specialNumberField = value;
                this.RaisePropertyChanged("SpecialNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SenderNumber {
            get {
                return this.senderNumberField;
            }
            set {
                this.senderNumberField = value;
                this.RaisePropertyChanged("SenderNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string MessageBody {
            get {
                return this.messageBodyField;
            }
            set {
                this.messageBodyField = value;
                this.RaisePropertyChanged("MessageBody");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ReceiveDate {
            get {
                return this.receiveDateField;
            }
            set {
                this.receiveDateField = value;
                this.RaisePropertyChanged("ReceiveDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string UDH {
            get {
                return this.uDHField;
            }
            set {
                this.uDHField = value;
                this.RaisePropertyChanged("UDH");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
