#pragma warning disable 1591

namespace mileRel.UtilServiceReference {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="UtilServiceReference.IUtilService")]
    public interface IUtilService {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilService/TransmitImmunizationToCAIR", ReplyAction="http://tempuri.org/IUtilService/TransmitImmunizationToCAIRResponse")]
        string TransmitImmunizationToCAIR(string hl7Message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUtilService/TransmitImmunizationToCAIR", ReplyAction="http://tempuri.org/IUtilService/TransmitImmunizationToCAIRResponse")]
        System.IAsyncResult BeginTransmitImmunizationToCAIR(string hl7Message, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        string EndTransmitImmunizationToCAIR(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUtilService/RequestHistoryFromCAIR", ReplyAction="http://tempuri.org/IUtilService/RequestHistoryFromCAIRResponse")]
        string RequestHistoryFromCAIR(string hl7Message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUtilService/RequestHistoryFromCAIR", ReplyAction="http://tempuri.org/IUtilService/RequestHistoryFromCAIRResponse")]
        System.IAsyncResult BeginRequestHistoryFromCAIR(string hl7Message, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        string EndRequestHistoryFromCAIR(System.IAsyncResult result);
    }
}
#pragma warning restore 1591
