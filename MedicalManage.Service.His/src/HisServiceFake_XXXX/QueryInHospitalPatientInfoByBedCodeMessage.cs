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
    public partial class QueryInHospitalPatientInfoByBedCodeRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryInHospitalPatientInfoByBedCode", Namespace="http://tempuri.org/", Order=0)]
        public QueryInHospitalPatientInfoByBedCodeRequestBody Body;

        public QueryInHospitalPatientInfoByBedCodeRequest() { }

        public QueryInHospitalPatientInfoByBedCodeRequest(QueryInHospitalPatientInfoByBedCodeRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryInHospitalPatientInfoByBedCodeRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryInHospitalPatientInfoByBedCodeRequestBody() { }

        public QueryInHospitalPatientInfoByBedCodeRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryInHospitalPatientInfoByBedCodeResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryInHospitalPatientInfoByBedCodeResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryInHospitalPatientInfoByBedCodeResponseBody Body;

        public QueryInHospitalPatientInfoByBedCodeResponse() { }

        public QueryInHospitalPatientInfoByBedCodeResponse(QueryInHospitalPatientInfoByBedCodeResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryInHospitalPatientInfoByBedCodeResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryInHospitalPatientInfoByBedCodeResult;

        public QueryInHospitalPatientInfoByBedCodeResponseBody() { }

        public QueryInHospitalPatientInfoByBedCodeResponseBody(string QueryInHospitalPatientInfoByBedCodeResult) {
            this.QueryInHospitalPatientInfoByBedCodeResult = QueryInHospitalPatientInfoByBedCodeResult;
        }
    }
}
