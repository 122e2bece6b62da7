using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace MedicalManage.Service.His.HisService
{
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class ssxhwebserviceSoapClient : ClientBase<ssxhwebserviceSoap>, ssxhwebserviceSoap
    {
        public ssxhwebserviceSoapClient()
        {
        }

        public ssxhwebserviceSoapClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public ssxhwebserviceSoapClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public ssxhwebserviceSoapClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public ssxhwebserviceSoapClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public bool runservice(string InXml, ref string OutXml)
        {
            return this.Channel.runservice(InXml, ref OutXml);
        }
    }
}
