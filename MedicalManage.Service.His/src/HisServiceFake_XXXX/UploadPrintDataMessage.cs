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
    public partial class UploadPrintDataRequest
    {
        
        [MessageBodyMemberAttribute(Name="UploadPrintData", Namespace="http://tempuri.org/", Order=0)]
        public UploadPrintDataRequestBody Body;

        public UploadPrintDataRequest() { }

        public UploadPrintDataRequest(UploadPrintDataRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UploadPrintDataRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public UploadPrintDataRequestBody() { }

        public UploadPrintDataRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class UploadPrintDataResponse
    {
        
        [MessageBodyMemberAttribute(Name="UploadPrintDataResponse", Namespace="http://tempuri.org/", Order=0)]
        public UploadPrintDataResponseBody Body;

        public UploadPrintDataResponse() { }

        public UploadPrintDataResponse(UploadPrintDataResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UploadPrintDataResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string UploadPrintDataResult;

        public UploadPrintDataResponseBody() { }

        public UploadPrintDataResponseBody(string UploadPrintDataResult) {
            this.UploadPrintDataResult = UploadPrintDataResult;
        }
    }
}
