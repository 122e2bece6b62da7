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
    public partial class QueryInHospitalPayRecordListRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryInHospitalPayRecordList", Namespace="http://tempuri.org/", Order=0)]
        public QueryInHospitalPayRecordListRequestBody Body;

        public QueryInHospitalPayRecordListRequest() { }

        public QueryInHospitalPayRecordListRequest(QueryInHospitalPayRecordListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryInHospitalPayRecordListRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryInHospitalPayRecordListRequestBody() { }

        public QueryInHospitalPayRecordListRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryInHospitalPayRecordListResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryInHospitalPayRecordListResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryInHospitalPayRecordListResponseBody Body;

        public QueryInHospitalPayRecordListResponse() { }

        public QueryInHospitalPayRecordListResponse(QueryInHospitalPayRecordListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryInHospitalPayRecordListResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryInHospitalPayRecordListResult;

        public QueryInHospitalPayRecordListResponseBody() { }

        public QueryInHospitalPayRecordListResponseBody(string QueryInHospitalPayRecordListResult) {
            this.QueryInHospitalPayRecordListResult = QueryInHospitalPayRecordListResult;
        }
    }
}
