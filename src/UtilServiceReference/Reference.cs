#pragma warning disable 1591

namespace mileRel.UtilServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UtilServiceClient : System.ServiceModel.ClientBase<IUtilService>, IUtilService {
        private System.ServiceModel.ClientBase<IUtilService>.BeginOperationDelegate onBeginTransmitImmunizationToCAIRDelegate;
        
        private System.ServiceModel.ClientBase<IUtilService>.EndOperationDelegate onEndTransmitImmunizationToCAIRDelegate;
        
        private System.Threading.SendOrPostCallback onTransmitImmunizationToCAIRCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IUtilService>.BeginOperationDelegate onBeginRequestHistoryFromCAIRDelegate;
        
        private System.ServiceModel.ClientBase<IUtilService>.EndOperationDelegate onEndRequestHistoryFromCAIRDelegate;
        
        private System.Threading.SendOrPostCallback onRequestHistoryFromCAIRCompletedDelegate;

        public UtilServiceClient() {
        }
        
        public UtilServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UtilServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UtilServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UtilServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public event System.EventHandler<TransmitImmunizationToCAIRCompletedEventArgs> TransmitImmunizationToCAIRCompleted;

        public event System.EventHandler<RequestHistoryFromCAIRCompletedEventArgs> RequestHistoryFromCAIRCompleted;

        public string TransmitImmunizationToCAIR(string hl7Message) {
            return base.Channel.TransmitImmunizationToCAIR(hl7Message);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTransmitImmunizationToCAIR(string hl7Message, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTransmitImmunizationToCAIR(hl7Message, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndTransmitImmunizationToCAIR(System.IAsyncResult result) {
            return base.Channel.EndTransmitImmunizationToCAIR(result);
        }

        private System.IAsyncResult OnBeginTransmitImmunizationToCAIR(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string hl7Message = ((string)(inValues[0]));
            return this.BeginTransmitImmunizationToCAIR(hl7Message, callback, asyncState);
        }
        
        private object[] OnEndTransmitImmunizationToCAIR(System.IAsyncResult result) {
            string retVal = this.EndTransmitImmunizationToCAIR(result);
            return new object[] {
                    retVal};
        }
        
        private void OnTransmitImmunizationToCAIRCompleted(object state) {
            if ((this.TransmitImmunizationToCAIRCompleted != null)) {
                System.ServiceModel.ClientBase<IUtilService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IUtilService>.InvokeAsyncCompletedEventArgs)(state));
                this.TransmitImmunizationToCAIRCompleted(this, new TransmitImmunizationToCAIRCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void TransmitImmunizationToCAIRAsync(string hl7Message) {
            this.TransmitImmunizationToCAIRAsync(hl7Message, null);
        }
        
        public void TransmitImmunizationToCAIRAsync(string hl7Message, object userState) {
            if ((this.onBeginTransmitImmunizationToCAIRDelegate == null)) {
                this.onBeginTransmitImmunizationToCAIRDelegate = new System.ServiceModel.ClientBase<IUtilService>.BeginOperationDelegate(this.OnBeginTransmitImmunizationToCAIR);
            }
            if ((this.onEndTransmitImmunizationToCAIRDelegate == null)) {
                this.onEndTransmitImmunizationToCAIRDelegate = new System.ServiceModel.ClientBase<IUtilService>.EndOperationDelegate(this.OnEndTransmitImmunizationToCAIR);
            }
            if ((this.onTransmitImmunizationToCAIRCompletedDelegate == null)) {
                this.onTransmitImmunizationToCAIRCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTransmitImmunizationToCAIRCompleted);
            }
            base.InvokeAsync(this.onBeginTransmitImmunizationToCAIRDelegate, new object[] {
                        hl7Message}, this.onEndTransmitImmunizationToCAIRDelegate, this.onTransmitImmunizationToCAIRCompletedDelegate, userState);
        }

        public string RequestHistoryFromCAIR(string hl7Message) {
            return base.Channel.RequestHistoryFromCAIR(hl7Message);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRequestHistoryFromCAIR(string hl7Message, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRequestHistoryFromCAIR(hl7Message, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndRequestHistoryFromCAIR(System.IAsyncResult result) {
            return base.Channel.EndRequestHistoryFromCAIR(result);
        }

        private System.IAsyncResult OnBeginRequestHistoryFromCAIR(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string hl7Message = ((string)(inValues[0]));
            return this.BeginRequestHistoryFromCAIR(hl7Message, callback, asyncState);
        }
        
        private object[] OnEndRequestHistoryFromCAIR(System.IAsyncResult result) {
            string retVal = this.EndRequestHistoryFromCAIR(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRequestHistoryFromCAIRCompleted(object state) {
            if ((this.RequestHistoryFromCAIRCompleted != null)) {
                System.ServiceModel.ClientBase<IUtilService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IUtilService>.InvokeAsyncCompletedEventArgs)(state));
                this.RequestHistoryFromCAIRCompleted(this, new RequestHistoryFromCAIRCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RequestHistoryFromCAIRAsync(string hl7Message) {
            this.RequestHistoryFromCAIRAsync(hl7Message, null);
        }
        
        public void RequestHistoryFromCAIRAsync(string hl7Message, object userState) {
            if ((this.onBeginRequestHistoryFromCAIRDelegate == null)) {
                this.onBeginRequestHistoryFromCAIRDelegate = new System.ServiceModel.ClientBase<IUtilService>.BeginOperationDelegate(this.OnBeginRequestHistoryFromCAIR);
            }
            if ((this.onEndRequestHistoryFromCAIRDelegate == null)) {
                this.onEndRequestHistoryFromCAIRDelegate = new System.ServiceModel.ClientBase<IUtilService>.EndOperationDelegate(this.OnEndRequestHistoryFromCAIR);
            }
            if ((this.onRequestHistoryFromCAIRCompletedDelegate == null)) {
                this.onRequestHistoryFromCAIRCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRequestHistoryFromCAIRCompleted);
            }
            base.InvokeAsync(this.onBeginRequestHistoryFromCAIRDelegate, new object[] {
                        hl7Message}, this.onEndRequestHistoryFromCAIRDelegate, this.onRequestHistoryFromCAIRCompletedDelegate, userState);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TransmitImmunizationToCAIRCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;
        
        public TransmitImmunizationToCAIRCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RequestHistoryFromCAIRCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;
        
        public RequestHistoryFromCAIRCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
