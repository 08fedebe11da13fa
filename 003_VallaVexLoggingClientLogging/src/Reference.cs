namespace VallaVex.Logging.ClientLogging {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LogLevel", Namespace="http://schemas.datacontract.org/2004/07/VallaVex.Logging")]
    public enum LogLevel : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Debug = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Info = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warn = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fatal = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 64,
    }
}

namespace VallaVex.Logging.ClientLogging {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.clog.example/2009/02/", ConfigurationName="ClientLogging.IClogService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IClogService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.clog.example/2009/02/IClogService/GetConfiguration", ReplyAction="http://schemas.clog.example/2009/02/IClogService/GetConfigurationR" +
            "esponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VallaVex.Logging.ClientLogging.ExceptionMemento))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, object>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VallaVex.Logging.ClientLogging.ClientConfigurationData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VallaVex.Logging.ClientLogging.LogLevel))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VallaVex.Logging.ClientLogging.ClientInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VallaVex.Logging.ClientLogging.ServerLogEntry))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VallaVex.Logging.ClientLogging.LogEntryBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VallaVex.Logging.ClientLogging.LogEntryData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VallaVex.Logging.ClientLogging.CodeLocation))]
        System.IAsyncResult BeginGetConfiguration(object clientInfo, System.AsyncCallback callback, object asyncState);
        
        ClientConfigurationData EndGetConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.clog.example/2009/02/IClogService/WriteEntrySilverlight" +
            "", ReplyAction="http://schemas.clog.example/2009/02/IClogService/WriteEntrySilverlightR" +
            "esponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VallaVex.Logging.ClientLogging.ClientInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VallaVex.Logging.ClientLogging.ExceptionMemento))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, object>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VallaVex.Logging.ClientLogging.ClientConfigurationData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VallaVex.Logging.ClientLogging.LogLevel))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VallaVex.Logging.ClientLogging.ServerLogEntry))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VallaVex.Logging.ClientLogging.LogEntryBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VallaVex.Logging.ClientLogging.LogEntryData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VallaVex.Logging.ClientLogging.CodeLocation))]
        System.IAsyncResult BeginWriteEntrySilverlight(object entryData, System.AsyncCallback callback, object asyncState);
        
        void EndWriteEntrySilverlight(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://schemas.clog.example/2009/02/IClogService/WriteEntry")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, object>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VallaVex.Logging.ClientLogging.CodeLocation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VallaVex.Logging.ClientLogging.ClientConfigurationData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VallaVex.Logging.ClientLogging.LogLevel))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VallaVex.Logging.ClientLogging.ClientInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VallaVex.Logging.ClientLogging.ServerLogEntry))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VallaVex.Logging.ClientLogging.LogEntryBase))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VallaVex.Logging.ClientLogging.ExceptionMemento))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VallaVex.Logging.ClientLogging.LogEntryData))]
        System.IAsyncResult BeginWriteEntry(object entryData, System.AsyncCallback callback, object asyncState);
        
        void EndWriteEntry(System.IAsyncResult result);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ClogServiceClient : System.ServiceModel.ClientBase<IClogService>, IClogService {
        
        private System.ServiceModel.ClientBase<IClogService>.BeginOperationDelegate onBeginGetConfigurationDelegate;

        private System.ServiceModel.ClientBase<IClogService>.EndOperationDelegate onEndGetConfigurationDelegate;

        private System.Threading.SendOrPostCallback onGetConfigurationCompletedDelegate;

        private System.ServiceModel.ClientBase<IClogService>.BeginOperationDelegate onBeginWriteEntrySilverlightDelegate;

        private System.ServiceModel.ClientBase<IClogService>.EndOperationDelegate onEndWriteEntrySilverlightDelegate;

        private System.Threading.SendOrPostCallback onWriteEntrySilverlightCompletedDelegate;

        private System.ServiceModel.ClientBase<IClogService>.BeginOperationDelegate onBeginWriteEntryDelegate;

        private System.ServiceModel.ClientBase<IClogService>.EndOperationDelegate onEndWriteEntryDelegate;

        private System.Threading.SendOrPostCallback onWriteEntryCompletedDelegate;

        private System.ServiceModel.ClientBase<IClogService>.BeginOperationDelegate onBeginOpenDelegate;

        private System.ServiceModel.ClientBase<IClogService>.EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private System.ServiceModel.ClientBase<IClogService>.BeginOperationDelegate onBeginCloseDelegate;

        private System.ServiceModel.ClientBase<IClogService>.EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public event System.EventHandler<VallaVex.Logging.ClientLogging.GetConfigurationCompletedEventArgs> GetConfigurationCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> WriteEntrySilverlightCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> WriteEntryCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        public ClogServiceClient() {
        }
        
        public ClogServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ClogServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ClogServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ClogServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCo" +
                            "okieContainerBindingElement.");
                }
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IClogService.BeginGetConfiguration(object clientInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetConfiguration(clientInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VallaVex.Logging.ClientLogging.ClientConfigurationData IClogService.EndGetConfiguration(System.IAsyncResult result) {
            return base.Channel.EndGetConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginGetConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            object clientInfo = ((object)(inValues[0]));
            return ((IClogService)(this)).BeginGetConfiguration(clientInfo, callback, asyncState);
        }
        
        private object[] OnEndGetConfiguration(System.IAsyncResult result) {
            VallaVex.Logging.ClientLogging.ClientConfigurationData retVal = ((IClogService)(this)).EndGetConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetConfigurationCompleted(object state) {
            if ((this.GetConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<IClogService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IClogService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetConfigurationCompleted(this, new VallaVex.Logging.ClientLogging.GetConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetConfigurationAsync(object clientInfo) {
            this.GetConfigurationAsync(clientInfo, null);
        }
        
        public void GetConfigurationAsync(object clientInfo, object userState) {
            if ((this.onBeginGetConfigurationDelegate == null)) {
                this.onBeginGetConfigurationDelegate = new System.ServiceModel.ClientBase<IClogService>.BeginOperationDelegate(this.OnBeginGetConfiguration);
            }
            if ((this.onEndGetConfigurationDelegate == null)) {
                this.onEndGetConfigurationDelegate = new System.ServiceModel.ClientBase<IClogService>.EndOperationDelegate(this.OnEndGetConfiguration);
            }
            if ((this.onGetConfigurationCompletedDelegate == null)) {
                this.onGetConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginGetConfigurationDelegate, new object[] {
                        clientInfo}, this.onEndGetConfigurationDelegate, this.onGetConfigurationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IClogService.BeginWriteEntrySilverlight(object entryData, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginWriteEntrySilverlight(entryData, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IClogService.EndWriteEntrySilverlight(System.IAsyncResult result) {
            base.Channel.EndWriteEntrySilverlight(result);
        }
        
        private System.IAsyncResult OnBeginWriteEntrySilverlight(object[] inValues, System.AsyncCallback callback, object asyncState) {
            object entryData = ((object)(inValues[0]));
            return ((IClogService)(this)).BeginWriteEntrySilverlight(entryData, callback, asyncState);
        }
        
        private object[] OnEndWriteEntrySilverlight(System.IAsyncResult result) {
            ((IClogService)(this)).EndWriteEntrySilverlight(result);
            return null;
        }
        
        private void OnWriteEntrySilverlightCompleted(object state) {
            if ((this.WriteEntrySilverlightCompleted != null)) {
                System.ServiceModel.ClientBase<IClogService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IClogService>.InvokeAsyncCompletedEventArgs)(state));
                this.WriteEntrySilverlightCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void WriteEntrySilverlightAsync(object entryData) {
            this.WriteEntrySilverlightAsync(entryData, null);
        }
        
        public void WriteEntrySilverlightAsync(object entryData, object userState) {
            if ((this.onBeginWriteEntrySilverlightDelegate == null)) {
                this.onBeginWriteEntrySilverlightDelegate = new System.ServiceModel.ClientBase<IClogService>.BeginOperationDelegate(this.OnBeginWriteEntrySilverlight);
            }
            if ((this.onEndWriteEntrySilverlightDelegate == null)) {
                this.onEndWriteEntrySilverlightDelegate = new System.ServiceModel.ClientBase<IClogService>.EndOperationDelegate(this.OnEndWriteEntrySilverlight);
            }
            if ((this.onWriteEntrySilverlightCompletedDelegate == null)) {
                this.onWriteEntrySilverlightCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnWriteEntrySilverlightCompleted);
            }
            base.InvokeAsync(this.onBeginWriteEntrySilverlightDelegate, new object[] {
                        entryData}, this.onEndWriteEntrySilverlightDelegate, this.onWriteEntrySilverlightCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IClogService.BeginWriteEntry(object entryData, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginWriteEntry(entryData, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IClogService.EndWriteEntry(System.IAsyncResult result) {
            base.Channel.EndWriteEntry(result);
        }
        
        private System.IAsyncResult OnBeginWriteEntry(object[] inValues, System.AsyncCallback callback, object asyncState) {
            object entryData = ((object)(inValues[0]));
            return ((IClogService)(this)).BeginWriteEntry(entryData, callback, asyncState);
        }
        
        private object[] OnEndWriteEntry(System.IAsyncResult result) {
            ((IClogService)(this)).EndWriteEntry(result);
            return null;
        }
        
        private void OnWriteEntryCompleted(object state) {
            if ((this.WriteEntryCompleted != null)) {
                System.ServiceModel.ClientBase<IClogService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IClogService>.InvokeAsyncCompletedEventArgs)(state));
                this.WriteEntryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void WriteEntryAsync(object entryData) {
            this.WriteEntryAsync(entryData, null);
        }
        
        public void WriteEntryAsync(object entryData, object userState) {
            if ((this.onBeginWriteEntryDelegate == null)) {
                this.onBeginWriteEntryDelegate = new System.ServiceModel.ClientBase<IClogService>.BeginOperationDelegate(this.OnBeginWriteEntry);
            }
            if ((this.onEndWriteEntryDelegate == null)) {
                this.onEndWriteEntryDelegate = new System.ServiceModel.ClientBase<IClogService>.EndOperationDelegate(this.OnEndWriteEntry);
            }
            if ((this.onWriteEntryCompletedDelegate == null)) {
                this.onWriteEntryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnWriteEntryCompleted);
            }
            base.InvokeAsync(this.onBeginWriteEntryDelegate, new object[] {
                        entryData}, this.onEndWriteEntryDelegate, this.onWriteEntryCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<IClogService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IClogService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IClogService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IClogService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<IClogService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IClogService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IClogService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IClogService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IClogService CreateChannel() {
            return new ClogServiceClientChannel(this);
        }
        
        private class ClogServiceClientChannel : System.ServiceModel.ClientBase<IClogService>.ChannelBase<IClogService>, IClogService {
            
            public ClogServiceClientChannel(System.ServiceModel.ClientBase<IClogService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetConfiguration(object clientInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = clientInfo;
                System.IAsyncResult _result = base.BeginInvoke("GetConfiguration", _args, callback, asyncState);
                return _result;
            }
            
            public VallaVex.Logging.ClientLogging.ClientConfigurationData EndGetConfiguration(System.IAsyncResult result) {
                object[] _args = new object[0];
                VallaVex.Logging.ClientLogging.ClientConfigurationData _result = ((VallaVex.Logging.ClientLogging.ClientConfigurationData)(base.EndInvoke("GetConfiguration", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginWriteEntrySilverlight(object entryData, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = entryData;
                System.IAsyncResult _result = base.BeginInvoke("WriteEntrySilverlight", _args, callback, asyncState);
                return _result;
            }
            
            public void EndWriteEntrySilverlight(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("WriteEntrySilverlight", _args, result);
            }
            
            public System.IAsyncResult BeginWriteEntry(object entryData, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = entryData;
                System.IAsyncResult _result = base.BeginInvoke("WriteEntry", _args, callback, asyncState);
                return _result;
            }
            
            public void EndWriteEntry(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("WriteEntry", _args, result);
            }
        }
    }
}
