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
    public partial class QueryInHospitalPatientInfoRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryInHospitalPatientInfo", Namespace="http://tempuri.org/", Order=0)]
        public QueryInHospitalPatientInfoRequestBody Body;

        public QueryInHospitalPatientInfoRequest() { }

        public QueryInHospitalPatientInfoRequest(QueryInHospitalPatientInfoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryInHospitalPatientInfoRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryInHospitalPatientInfoRequestBody() { }

        public QueryInHospitalPatientInfoRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryInHospitalPatientInfoResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryInHospitalPatientInfoResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryInHospitalPatientInfoResponseBody Body;

        public QueryInHospitalPatientInfoResponse() { }

        public QueryInHospitalPatientInfoResponse(QueryInHospitalPatientInfoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryInHospitalPatientInfoResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryInHospitalPatientInfoResult;

        public QueryInHospitalPatientInfoResponseBody() { }

        public QueryInHospitalPatientInfoResponseBody(string QueryInHospitalPatientInfoResult) {
            this.QueryInHospitalPatientInfoResult = QueryInHospitalPatientInfoResult;
        }
    }
}
