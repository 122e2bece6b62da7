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
    public partial class GetHMDRequest
    {
        
        [MessageBodyMemberAttribute(Name="GetHMD", Namespace="http://tempuri.org/", Order=0)]
        public GetHMDRequestBody Body;

        public GetHMDRequest() { }

        public GetHMDRequest(GetHMDRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetHMDRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public GetHMDRequestBody() { }

        public GetHMDRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class GetHMDResponse
    {
        
        [MessageBodyMemberAttribute(Name="GetHMDResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetHMDResponseBody Body;

        public GetHMDResponse() { }

        public GetHMDResponse(GetHMDResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetHMDResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetHMDResult;

        public GetHMDResponseBody() { }

        public GetHMDResponseBody(string GetHMDResult) {
            this.GetHMDResult = GetHMDResult;
        }
    }
}
