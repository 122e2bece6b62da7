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
    public partial class QueryInHospitalPrePayRecordRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryInHospitalPrePayRecord", Namespace="http://tempuri.org/", Order=0)]
        public QueryInHospitalPrePayRecordRequestBody Body;

        public QueryInHospitalPrePayRecordRequest() { }

        public QueryInHospitalPrePayRecordRequest(QueryInHospitalPrePayRecordRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryInHospitalPrePayRecordRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryInHospitalPrePayRecordRequestBody() { }

        public QueryInHospitalPrePayRecordRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryInHospitalPrePayRecordResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryInHospitalPrePayRecordResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryInHospitalPrePayRecordResponseBody Body;

        public QueryInHospitalPrePayRecordResponse() { }

        public QueryInHospitalPrePayRecordResponse(QueryInHospitalPrePayRecordResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryInHospitalPrePayRecordResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryInHospitalPrePayRecordResult;

        public QueryInHospitalPrePayRecordResponseBody() { }

        public QueryInHospitalPrePayRecordResponseBody(string QueryInHospitalPrePayRecordResult) {
            this.QueryInHospitalPrePayRecordResult = QueryInHospitalPrePayRecordResult;
        }
    }
}
