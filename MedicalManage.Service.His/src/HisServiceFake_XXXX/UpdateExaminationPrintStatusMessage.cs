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
    public partial class UpdateExaminationPrintStatusRequest
    {
        
        [MessageBodyMemberAttribute(Name="UpdateExaminationPrintStatus", Namespace="http://tempuri.org/", Order=0)]
        public UpdateExaminationPrintStatusRequestBody Body;

        public UpdateExaminationPrintStatusRequest() { }

        public UpdateExaminationPrintStatusRequest(UpdateExaminationPrintStatusRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateExaminationPrintStatusRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public UpdateExaminationPrintStatusRequestBody() { }

        public UpdateExaminationPrintStatusRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class UpdateExaminationPrintStatusResponse
    {
        
        [MessageBodyMemberAttribute(Name="UpdateExaminationPrintStatusResponse", Namespace="http://tempuri.org/", Order=0)]
        public UpdateExaminationPrintStatusResponseBody Body;

        public UpdateExaminationPrintStatusResponse() { }

        public UpdateExaminationPrintStatusResponse(UpdateExaminationPrintStatusResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateExaminationPrintStatusResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string UpdateExaminationPrintStatusResult;

        public UpdateExaminationPrintStatusResponseBody() { }

        public UpdateExaminationPrintStatusResponseBody(string UpdateExaminationPrintStatusResult) {
            this.UpdateExaminationPrintStatusResult = UpdateExaminationPrintStatusResult;
        }
    }
}
