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
    public partial class UploadBillsRequest
    {
        
        [MessageBodyMemberAttribute(Name="UploadBills", Namespace="http://tempuri.org/", Order=0)]
        public UploadBillsRequestBody Body;

        public UploadBillsRequest() { }

        public UploadBillsRequest(UploadBillsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UploadBillsRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public UploadBillsRequestBody() { }

        public UploadBillsRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class UploadBillsResponse
    {
        
        [MessageBodyMemberAttribute(Name="UploadBillsResponse", Namespace="http://tempuri.org/", Order=0)]
        public UploadBillsResponseBody Body;

        public UploadBillsResponse() { }

        public UploadBillsResponse(UploadBillsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UploadBillsResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string UploadBillsResult;

        public UploadBillsResponseBody() { }

        public UploadBillsResponseBody(string UploadBillsResult) {
            this.UploadBillsResult = UploadBillsResult;
        }
    }
}
