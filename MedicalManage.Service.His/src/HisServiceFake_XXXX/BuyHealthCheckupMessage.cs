using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace MedicalManage.Service.His.HisServiceFake_XXXX
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class BuyHealthCheckupRequest
    {
        
        [MessageBodyMemberAttribute(Name="BuyHealthCheckup", Namespace="http://tempuri.org/", Order=0)]
        public BuyHealthCheckupRequestBody Body;

        public BuyHealthCheckupRequest() { }

        public BuyHealthCheckupRequest(BuyHealthCheckupRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class BuyHealthCheckupRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public BuyHealthCheckupRequestBody() { }

        public BuyHealthCheckupRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class BuyHealthCheckupResponse
    {
        
        [MessageBodyMemberAttribute(Name="BuyHealthCheckupResponse", Namespace="http://tempuri.org/", Order=0)]
        public BuyHealthCheckupResponseBody Body;

        public BuyHealthCheckupResponse() { }

        public BuyHealthCheckupResponse(BuyHealthCheckupResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class BuyHealthCheckupResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string BuyHealthCheckupResult;

        public BuyHealthCheckupResponseBody() { }

        public BuyHealthCheckupResponseBody(string BuyHealthCheckupResult) {
            this.BuyHealthCheckupResult = BuyHealthCheckupResult;
        }
    }
}
