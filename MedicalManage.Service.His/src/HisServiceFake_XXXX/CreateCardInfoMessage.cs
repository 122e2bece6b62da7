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
    public partial class CreateCardInfoRequest
    {
        
        [MessageBodyMemberAttribute(Name="CreateCardInfo", Namespace="http://tempuri.org/", Order=0)]
        public CreateCardInfoRequestBody Body;

        public CreateCardInfoRequest() { }

        public CreateCardInfoRequest(CreateCardInfoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CreateCardInfoRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public CreateCardInfoRequestBody() { }

        public CreateCardInfoRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class CreateCardInfoResponse
    {
        
        [MessageBodyMemberAttribute(Name="CreateCardInfoResponse", Namespace="http://tempuri.org/", Order=0)]
        public CreateCardInfoResponseBody Body;

        public CreateCardInfoResponse() { }

        public CreateCardInfoResponse(CreateCardInfoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CreateCardInfoResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CreateCardInfoResult;

        public CreateCardInfoResponseBody() { }

        public CreateCardInfoResponseBody(string CreateCardInfoResult) {
            this.CreateCardInfoResult = CreateCardInfoResult;
        }
    }
}
