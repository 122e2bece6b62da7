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
    public partial class hisDoApplyInHospitalAdmissionRequest
    {
        
        [MessageBodyMemberAttribute(Name="hisDoApplyInHospitalAdmission", Namespace="http://tempuri.org/", Order=0)]
        public hisDoApplyInHospitalAdmissionRequestBody Body;

        public hisDoApplyInHospitalAdmissionRequest() { }

        public hisDoApplyInHospitalAdmissionRequest(hisDoApplyInHospitalAdmissionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class hisDoApplyInHospitalAdmissionRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public hisDoApplyInHospitalAdmissionRequestBody() { }

        public hisDoApplyInHospitalAdmissionRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class hisDoApplyInHospitalAdmissionResponse
    {
        
        [MessageBodyMemberAttribute(Name="hisDoApplyInHospitalAdmissionResponse", Namespace="http://tempuri.org/", Order=0)]
        public hisDoApplyInHospitalAdmissionResponseBody Body;

        public hisDoApplyInHospitalAdmissionResponse() { }

        public hisDoApplyInHospitalAdmissionResponse(hisDoApplyInHospitalAdmissionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class hisDoApplyInHospitalAdmissionResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string hisDoApplyInHospitalAdmissionResult;

        public hisDoApplyInHospitalAdmissionResponseBody() { }

        public hisDoApplyInHospitalAdmissionResponseBody(string hisDoApplyInHospitalAdmissionResult) {
            this.hisDoApplyInHospitalAdmissionResult = hisDoApplyInHospitalAdmissionResult;
        }
    }
}
