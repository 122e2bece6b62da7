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
    public partial class UpdatePrintDataRequest
    {
        
        [MessageBodyMemberAttribute(Name="UpdatePrintData", Namespace="http://tempuri.org/", Order=0)]
        public UpdatePrintDataRequestBody Body;

        public UpdatePrintDataRequest() { }

        public UpdatePrintDataRequest(UpdatePrintDataRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdatePrintDataRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public UpdatePrintDataRequestBody() { }

        public UpdatePrintDataRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class UpdatePrintDataResponse
    {
        
        [MessageBodyMemberAttribute(Name="UpdatePrintDataResponse", Namespace="http://tempuri.org/", Order=0)]
        public UpdatePrintDataResponseBody Body;

        public UpdatePrintDataResponse() { }

        public UpdatePrintDataResponse(UpdatePrintDataResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdatePrintDataResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string UpdatePrintDataResult;

        public UpdatePrintDataResponseBody() { }

        public UpdatePrintDataResponseBody(string UpdatePrintDataResult) {
            this.UpdatePrintDataResult = UpdatePrintDataResult;
        }
    }
}
