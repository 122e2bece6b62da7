namespace MedicalManage.Service.His.ServiceReference_DRASANIA {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class HISSoapClient : System.ServiceModel.ClientBase<HISSoap>, HISSoap {
        
        public HISSoapClient() {
        }
        
        public HISSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public HISSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HISSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HISSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string RunFun(string xmlpara) {
            return base.Channel.RunFun(xmlpara);
        }
        
        public System.Threading.Tasks.Task<string> RunFunAsync(string xmlpara) {
            return base.Channel.RunFunAsync(xmlpara);
        }
    }
}
