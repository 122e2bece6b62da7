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
    public partial class GetBillsRequest
    {
        
        [MessageBodyMemberAttribute(Name="GetBills", Namespace="http://tempuri.org/", Order=0)]
        public GetBillsRequestBody Body;

        public GetBillsRequest() { }

        public GetBillsRequest(GetBillsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetBillsRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public GetBillsRequestBody() { }

        public GetBillsRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class GetBillsResponse
    {
        
        [MessageBodyMemberAttribute(Name="GetBillsResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetBillsResponseBody Body;

        public GetBillsResponse() { }

        public GetBillsResponse(GetBillsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetBillsResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetBillsResult;

        public GetBillsResponseBody() { }

        public GetBillsResponseBody(string GetBillsResult) {
            this.GetBillsResult = GetBillsResult;
        }
    }
}
