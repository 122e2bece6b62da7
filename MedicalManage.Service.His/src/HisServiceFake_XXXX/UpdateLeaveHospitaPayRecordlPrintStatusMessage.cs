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
    public partial class UpdateLeaveHospitaPayRecordlPrintStatusRequest
    {
        
        [MessageBodyMemberAttribute(Name="UpdateLeaveHospitaPayRecordlPrintStatus", Namespace="http://tempuri.org/", Order=0)]
        public UpdateLeaveHospitaPayRecordlPrintStatusRequestBody Body;

        public UpdateLeaveHospitaPayRecordlPrintStatusRequest() { }

        public UpdateLeaveHospitaPayRecordlPrintStatusRequest(UpdateLeaveHospitaPayRecordlPrintStatusRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateLeaveHospitaPayRecordlPrintStatusRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public UpdateLeaveHospitaPayRecordlPrintStatusRequestBody() { }

        public UpdateLeaveHospitaPayRecordlPrintStatusRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class UpdateLeaveHospitaPayRecordlPrintStatusResponse
    {
        
        [MessageBodyMemberAttribute(Name="UpdateLeaveHospitaPayRecordlPrintStatusResponse", Namespace="http://tempuri.org/", Order=0)]
        public UpdateLeaveHospitaPayRecordlPrintStatusResponseBody Body;

        public UpdateLeaveHospitaPayRecordlPrintStatusResponse() { }

        public UpdateLeaveHospitaPayRecordlPrintStatusResponse(UpdateLeaveHospitaPayRecordlPrintStatusResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateLeaveHospitaPayRecordlPrintStatusResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string UpdateLeaveHospitaPayRecordlPrintStatusResult;

        public UpdateLeaveHospitaPayRecordlPrintStatusResponseBody() { }

        public UpdateLeaveHospitaPayRecordlPrintStatusResponseBody(string UpdateLeaveHospitaPayRecordlPrintStatusResult) {
            this.UpdateLeaveHospitaPayRecordlPrintStatusResult = UpdateLeaveHospitaPayRecordlPrintStatusResult;
        }
    }
}
