namespace MedicalManage.Service.His.ServiceReference_DRASANIA {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference_DRASANIA.HISSoap")]
    public interface HISSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RunFun", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string RunFun(string xmlpara);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RunFun", ReplyAction="*")]
        System.Threading.Tasks.Task<string> RunFunAsync(string xmlpara);
    }
}
