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
    public partial class QueryInHospitalPayRecordRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryInHospitalPayRecord", Namespace="http://tempuri.org/", Order=0)]
        public QueryInHospitalPayRecordRequestBody Body;

        public QueryInHospitalPayRecordRequest() { }

        public QueryInHospitalPayRecordRequest(QueryInHospitalPayRecordRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryInHospitalPayRecordRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryInHospitalPayRecordRequestBody() { }

        public QueryInHospitalPayRecordRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryInHospitalPayRecordResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryInHospitalPayRecordResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryInHospitalPayRecordResponseBody Body;

        public QueryInHospitalPayRecordResponse() { }

        public QueryInHospitalPayRecordResponse(QueryInHospitalPayRecordResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryInHospitalPayRecordResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryInHospitalPayRecordResult;

        public QueryInHospitalPayRecordResponseBody() { }

        public QueryInHospitalPayRecordResponseBody(string QueryInHospitalPayRecordResult) {
            this.QueryInHospitalPayRecordResult = QueryInHospitalPayRecordResult;
        }
    }
}
