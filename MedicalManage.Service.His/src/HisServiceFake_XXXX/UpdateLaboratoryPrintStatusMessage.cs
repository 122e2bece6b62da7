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
    public partial class UpdateLaboratoryPrintStatusRequest
    {
        
        [MessageBodyMemberAttribute(Name="UpdateLaboratoryPrintStatus", Namespace="http://tempuri.org/", Order=0)]
        public UpdateLaboratoryPrintStatusRequestBody Body;

        public UpdateLaboratoryPrintStatusRequest() { }

        public UpdateLaboratoryPrintStatusRequest(UpdateLaboratoryPrintStatusRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateLaboratoryPrintStatusRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public UpdateLaboratoryPrintStatusRequestBody() { }

        public UpdateLaboratoryPrintStatusRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class UpdateLaboratoryPrintStatusResponse
    {
        
        [MessageBodyMemberAttribute(Name="UpdateLaboratoryPrintStatusResponse", Namespace="http://tempuri.org/", Order=0)]
        public UpdateLaboratoryPrintStatusResponseBody Body;

        public UpdateLaboratoryPrintStatusResponse() { }

        public UpdateLaboratoryPrintStatusResponse(UpdateLaboratoryPrintStatusResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateLaboratoryPrintStatusResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string UpdateLaboratoryPrintStatusResult;

        public UpdateLaboratoryPrintStatusResponseBody() { }

        public UpdateLaboratoryPrintStatusResponseBody(string UpdateLaboratoryPrintStatusResult) {
            this.UpdateLaboratoryPrintStatusResult = UpdateLaboratoryPrintStatusResult;
        }
    }
}
