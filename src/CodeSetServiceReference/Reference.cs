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
}
#pragma warning restore 1591
