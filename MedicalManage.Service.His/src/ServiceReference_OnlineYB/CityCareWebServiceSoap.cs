namespace MedicalManage.Service.His.ServiceReference_OnlineYB {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference_OnlineYB.CityCareWebServiceSoap")]
    public interface CityCareWebServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HelloWorld", ReplyAction="*")]
        HelloWorldResponse HelloWorld(HelloWorldRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ChargeDetailUpload6201", ReplyAction="*")]
        ChargeDetailUpload6201Response ChargeDetailUpload6201(ChargeDetailUpload6201Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ChargeDetailRefund", ReplyAction="*")]
        ChargeDetailRefundResponse ChargeDetailRefund(ChargeDetailRefundRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSetlID", ReplyAction="*")]
        GetSetlIDResponse GetSetlID(GetSetlIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCityCare1101And2201Param", ReplyAction="*")]
        GetCityCare1101And2201ParamResponse GetCityCare1101And2201Param(GetCityCare1101And2201ParamRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get2208", ReplyAction="*")]
        Get2208Response Get2208(Get2208Request request);
    }
}
