#pragma warning disable 1591

namespace mileRel.CodeSetServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VcCodeType", Namespace="http://schemas.datacontract.org/2004/07/talriraCodeSetService.Helper")]
    public enum VcCodeType : int {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CVX = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MVX = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UCUM = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HL70162 = 3,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NCIT = 4,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NIP001 = 5,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NIP002 = 6,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HL70163 = 7,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HL70064 = 8,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HL70215 = 9,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CDCPHINVS = 10,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SCT = 11,
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VcCodeSet", Namespace="http://schemas.datacontract.org/2004/07/talriraCodeSetService.Helper")]
    [System.SerializableAttribute()]
    public partial class VcCodeSet : object {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeTextField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeTypeField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                this.CodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodeText {
            get {
                return this.CodeTextField;
            }
            set {
                this.CodeTextField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodeType {
            get {
                return this.CodeTypeField;
            }
            set {
                this.CodeTypeField = value;
            }
        }
    }
}

namespace mileRel.CodeSetServiceReference {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CodeSetServiceReference.ICodeSetService")]
    public interface ICodeSetService {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICodeSetService/GetVcCodeSetByType", ReplyAction="http://tempuri.org/ICodeSetService/GetVcCodeSetByTypeResponse")]
        System.Collections.Generic.List<mileRel.CodeSetServiceReference.VcCodeSet> GetVcCodeSetByType(mileRel.CodeSetServiceReference.VcCodeType codeType);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICodeSetService/GetVcCodeSetByType", ReplyAction="http://tempuri.org/ICodeSetService/GetVcCodeSetByTypeResponse")]
        System.IAsyncResult BeginGetVcCodeSetByType(mileRel.CodeSetServiceReference.VcCodeType codeType, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        System.Collections.Generic.List<mileRel.CodeSetServiceReference.VcCodeSet> EndGetVcCodeSetByType(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICodeSetService/GetVcCodeSetAll", ReplyAction="http://tempuri.org/ICodeSetService/GetVcCodeSetAllResponse")]
        System.Collections.Generic.List<mileRel.CodeSetServiceReference.VcCodeSet> GetVcCodeSetAll();
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICodeSetService/GetVcCodeSetAll", ReplyAction="http://tempuri.org/ICodeSetService/GetVcCodeSetAllResponse")]
        System.IAsyncResult BeginGetVcCodeSetAll(System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        System.Collections.Generic.List<mileRel.CodeSetServiceReference.VcCodeSet> EndGetVcCodeSetAll(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICodeSetService/AddVcCodeSet", ReplyAction="http://tempuri.org/ICodeSetService/AddVcCodeSetResponse")]
        bool AddVcCodeSet(mileRel.CodeSetServiceReference.VcCodeSet codeSet);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICodeSetService/AddVcCodeSet", ReplyAction="http://tempuri.org/ICodeSetService/AddVcCodeSetResponse")]
        System.IAsyncResult BeginAddVcCodeSet(mileRel.CodeSetServiceReference.VcCodeSet codeSet, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        bool EndAddVcCodeSet(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetVcCodeSetAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetVcCodeSetAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.Generic.List<mileRel.CodeSetServiceReference.VcCodeSet> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<mileRel.CodeSetServiceReference.VcCodeSet>)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CodeSetServiceClient : System.ServiceModel.ClientBase<ICodeSetService>, ICodeSetService {
        
        private System.ServiceModel.ClientBase<ICodeSetService>.BeginOperationDelegate onBeginGetVcCodeSetAllDelegate;
        
        private System.ServiceModel.ClientBase<ICodeSetService>.EndOperationDelegate onEndGetVcCodeSetAllDelegate;
        
        private System.Threading.SendOrPostCallback onGetVcCodeSetAllCompletedDelegate;
        
        public CodeSetServiceClient() {
        }
        
        public event System.EventHandler<GetVcCodeSetAllCompletedEventArgs> GetVcCodeSetAllCompleted;
        
        public System.Collections.Generic.List<mileRel.CodeSetServiceReference.VcCodeSet> GetVcCodeSetByType(mileRel.CodeSetServiceReference.VcCodeType codeType) {
            return base.Channel.GetVcCodeSetByType(codeType);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetVcCodeSetByType(mileRel.CodeSetServiceReference.VcCodeType codeType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVcCodeSetByType(codeType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<mileRel.CodeSetServiceReference.VcCodeSet> EndGetVcCodeSetByType(System.IAsyncResult result) {
            return base.Channel.EndGetVcCodeSetByType(result);
        }
        
        public System.Collections.Generic.List<mileRel.CodeSetServiceReference.VcCodeSet> GetVcCodeSetAll() {
            return base.Channel.GetVcCodeSetAll();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetVcCodeSetAll(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVcCodeSetAll(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<mileRel.CodeSetServiceReference.VcCodeSet> EndGetVcCodeSetAll(System.IAsyncResult result) {
            return base.Channel.EndGetVcCodeSetAll(result);
        }
        
        private System.IAsyncResult OnBeginGetVcCodeSetAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetVcCodeSetAll(callback, asyncState);
        }
        
        private object[] OnEndGetVcCodeSetAll(System.IAsyncResult result) {
            System.Collections.Generic.List<mileRel.CodeSetServiceReference.VcCodeSet> retVal = this.EndGetVcCodeSetAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVcCodeSetAllCompleted(object state) {
            if ((this.GetVcCodeSetAllCompleted != null)) {
                System.ServiceModel.ClientBase<ICodeSetService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICodeSetService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVcCodeSetAllCompleted(this, new GetVcCodeSetAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVcCodeSetAllAsync() {
            this.GetVcCodeSetAllAsync(null);
        }
        
        public void GetVcCodeSetAllAsync(object userState) {
            if ((this.onBeginGetVcCodeSetAllDelegate == null)) {
                this.onBeginGetVcCodeSetAllDelegate = new System.ServiceModel.ClientBase<ICodeSetService>.BeginOperationDelegate(this.OnBeginGetVcCodeSetAll);
            }
            if ((this.onEndGetVcCodeSetAllDelegate == null)) {
                this.onEndGetVcCodeSetAllDelegate = new System.ServiceModel.ClientBase<ICodeSetService>.EndOperationDelegate(this.OnEndGetVcCodeSetAll);
            }
            if ((this.onGetVcCodeSetAllCompletedDelegate == null)) {
                this.onGetVcCodeSetAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVcCodeSetAllCompleted);
            }
            base.InvokeAsync(this.onBeginGetVcCodeSetAllDelegate, null, this.onEndGetVcCodeSetAllDelegate, this.onGetVcCodeSetAllCompletedDelegate, userState);
        }
        
        public bool AddVcCodeSet(mileRel.CodeSetServiceReference.VcCodeSet codeSet) {
            return base.Channel.AddVcCodeSet(codeSet);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddVcCodeSet(mileRel.CodeSetServiceReference.VcCodeSet codeSet, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddVcCodeSet(codeSet, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndAddVcCodeSet(System.IAsyncResult result) {
            return base.Channel.EndAddVcCodeSet(result);
        }
    }
}
#pragma warning restore 1591
