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
    public partial class QueryLeaveHospitalPayRecordInfoRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryLeaveHospitalPayRecordInfo", Namespace="http://tempuri.org/", Order=0)]
        public QueryLeaveHospitalPayRecordInfoRequestBody Body;

        public QueryLeaveHospitalPayRecordInfoRequest() { }

        public QueryLeaveHospitalPayRecordInfoRequest(QueryLeaveHospitalPayRecordInfoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryLeaveHospitalPayRecordInfoRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryLeaveHospitalPayRecordInfoRequestBody() { }

        public QueryLeaveHospitalPayRecordInfoRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryLeaveHospitalPayRecordInfoResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryLeaveHospitalPayRecordInfoResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryLeaveHospitalPayRecordInfoResponseBody Body;

        public QueryLeaveHospitalPayRecordInfoResponse() { }

        public QueryLeaveHospitalPayRecordInfoResponse(QueryLeaveHospitalPayRecordInfoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryLeaveHospitalPayRecordInfoResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryLeaveHospitalPayRecordInfoResult;

        public QueryLeaveHospitalPayRecordInfoResponseBody() { }

        public QueryLeaveHospitalPayRecordInfoResponseBody(string QueryLeaveHospitalPayRecordInfoResult) {
            this.QueryLeaveHospitalPayRecordInfoResult = QueryLeaveHospitalPayRecordInfoResult;
        }
    }
}
