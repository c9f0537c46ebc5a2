namespace CalneRex.GenerateProductInstanceString {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GenerateProductInstanceStringSoap", Namespace="http://tempuri.org/")]
    public class GenerateProductInstanceString : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback DetermineStatusProductInstanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateDatetimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendSmsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateProductInstanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPublicKeyOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public GenerateProductInstanceString() {
            this.Url = global::CalneRex.Properties.Settings.Default.CalneRex_GenerateProductInstanceString_GenerateProductInstanceString;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event DetermineStatusProductInstanceCompletedEventHandler DetermineStatusProductInstanceCompleted;
        
        /// <remarks/>
        public event GenerateDatetimeCompletedEventHandler GenerateDatetimeCompleted;
        
        /// <remarks/>
        public event SendSmsCompletedEventHandler SendSmsCompleted;
        
        /// <remarks/>
        public event GenerateProductInstanceCompletedEventHandler GenerateProductInstanceCompleted;
        
        /// <remarks/>
        public event GetPublicKeyCompletedEventHandler GetPublicKeyCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DetermineStatusProductInstance", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DetermineStatusProductInstance(string lockSerial) {
            object[] results = this.Invoke("DetermineStatusProductInstance", new object[] {
                        lockSerial});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DetermineStatusProductInstanceAsync(string lockSerial) {
            this.DetermineStatusProductInstanceAsync(lockSerial, null);
        }
        
        /// <remarks/>
        public void DetermineStatusProductInstanceAsync(string lockSerial, object userState) {
            if ((this.DetermineStatusProductInstanceOperationCompleted == null)) {
                this.DetermineStatusProductInstanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDetermineStatusProductInstanceOperationCompleted);
            }
            this.InvokeAsync("DetermineStatusProductInstance", new object[] {
                        lockSerial}, this.DetermineStatusProductInstanceOperationCompleted, userState);
        }
        
        private void OnDetermineStatusProductInstanceOperationCompleted(object arg) {
            if ((this.DetermineStatusProductInstanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DetermineStatusProductInstanceCompleted(this, new DetermineStatusProductInstanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GenerateDatetime", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GenerateDatetime() {
            object[] results = this.Invoke("GenerateDatetime", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GenerateDatetimeAsync() {
            this.GenerateDatetimeAsync(null);
        }
        
        /// <remarks/>
        public void GenerateDatetimeAsync(object userState) {
            if ((this.GenerateDatetimeOperationCompleted == null)) {
                this.GenerateDatetimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateDatetimeOperationCompleted);
            }
            this.InvokeAsync("GenerateDatetime", new object[0], this.GenerateDatetimeOperationCompleted, userState);
        }
        
        private void OnGenerateDatetimeOperationCompleted(object arg) {
            if ((this.GenerateDatetimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerateDatetimeCompleted(this, new GenerateDatetimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SendSms", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SendSms(string lckSrl, string hashedLckSrl) {
            object[] results = this.Invoke("SendSms", new object[] {
                        lckSrl,
                        hashedLckSrl});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SendSmsAsync(string lckSrl, string hashedLckSrl) {
            this.SendSmsAsync(lckSrl, hashedLckSrl, null);
        }
        
        /// <remarks/>
        public void SendSmsAsync(string lckSrl, string hashedLckSrl, object userState) {
            if ((this.SendSmsOperationCompleted == null)) {
                this.SendSmsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendSmsOperationCompleted);
            }
            this.InvokeAsync("SendSms", new object[] {
                        lckSrl,
                        hashedLckSrl}, this.SendSmsOperationCompleted, userState);
        }
        
        private void OnSendSmsOperationCompleted(object arg) {
            if ((this.SendSmsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendSmsCompleted(this, new SendSmsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GenerateProductInstance", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GenerateProductInstance(string activationCode, string lockSerial, string mac, string productGroupId) {
            object[] results = this.Invoke("GenerateProductInstance", new object[] {
                        activationCode,
                        lockSerial,
                        mac,
                        productGroupId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GenerateProductInstanceAsync(string activationCode, string lockSerial, string mac, string productGroupId) {
            this.GenerateProductInstanceAsync(activationCode, lockSerial, mac, productGroupId, null);
        }
        
        /// <remarks/>
        public void GenerateProductInstanceAsync(string activationCode, string lockSerial, string mac, string productGroupId, object userState) {
            if ((this.GenerateProductInstanceOperationCompleted == null)) {
                this.GenerateProductInstanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateProductInstanceOperationCompleted);
            }
            this.InvokeAsync("GenerateProductInstance", new object[] {
                        activationCode,
                        lockSerial,
                        mac,
                        productGroupId}, this.GenerateProductInstanceOperationCompleted, userState);
        }
        
        private void OnGenerateProductInstanceOperationCompleted(object arg) {
            if ((this.GenerateProductInstanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerateProductInstanceCompleted(this, new GenerateProductInstanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPublicKey", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPublicKey(string lockSerial) {
            object[] results = this.Invoke("GetPublicKey", new object[] {
                        lockSerial});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetPublicKeyAsync(string lockSerial) {
            this.GetPublicKeyAsync(lockSerial, null);
        }
        
        /// <remarks/>
        public void GetPublicKeyAsync(string lockSerial, object userState) {
            if ((this.GetPublicKeyOperationCompleted == null)) {
                this.GetPublicKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPublicKeyOperationCompleted);
            }
            this.InvokeAsync("GetPublicKey", new object[] {
                        lockSerial}, this.GetPublicKeyOperationCompleted, userState);
        }
        
        private void OnGetPublicKeyOperationCompleted(object arg) {
            if ((this.GetPublicKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPublicKeyCompleted(this, new GetPublicKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
