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
    public partial class hisQueryInHospitalAdmissionInfoRequest
    {
        
        [MessageBodyMemberAttribute(Name="hisQueryInHospitalAdmissionInfo", Namespace="http://tempuri.org/", Order=0)]
        public hisQueryInHospitalAdmissionInfoRequestBody Body;

        public hisQueryInHospitalAdmissionInfoRequest() { }

        public hisQueryInHospitalAdmissionInfoRequest(hisQueryInHospitalAdmissionInfoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class hisQueryInHospitalAdmissionInfoRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public hisQueryInHospitalAdmissionInfoRequestBody() { }

        public hisQueryInHospitalAdmissionInfoRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class hisQueryInHospitalAdmissionInfoResponse
    {
        
        [MessageBodyMemberAttribute(Name="hisQueryInHospitalAdmissionInfoResponse", Namespace="http://tempuri.org/", Order=0)]
        public hisQueryInHospitalAdmissionInfoResponseBody Body;

        public hisQueryInHospitalAdmissionInfoResponse() { }

        public hisQueryInHospitalAdmissionInfoResponse(hisQueryInHospitalAdmissionInfoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class hisQueryInHospitalAdmissionInfoResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string hisQueryInHospitalAdmissionInfoResult;

        public hisQueryInHospitalAdmissionInfoResponseBody() { }

        public hisQueryInHospitalAdmissionInfoResponseBody(string hisQueryInHospitalAdmissionInfoResult) {
            this.hisQueryInHospitalAdmissionInfoResult = hisQueryInHospitalAdmissionInfoResult;
        }
    }
}
