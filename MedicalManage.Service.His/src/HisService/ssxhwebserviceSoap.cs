namespace MedicalManage.Service.His.HisService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="HisService.ssxhwebserviceSoap")]
    public interface ssxhwebserviceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/runservice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool runservice(string InXml, ref string OutXml);
    }
}
