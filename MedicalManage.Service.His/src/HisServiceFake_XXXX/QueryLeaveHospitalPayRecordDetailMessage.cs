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
    public partial class QueryLeaveHospitalPayRecordDetailRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryLeaveHospitalPayRecordDetail", Namespace="http://tempuri.org/", Order=0)]
        public QueryLeaveHospitalPayRecordDetailRequestBody Body;

        public QueryLeaveHospitalPayRecordDetailRequest() { }

        public QueryLeaveHospitalPayRecordDetailRequest(QueryLeaveHospitalPayRecordDetailRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryLeaveHospitalPayRecordDetailRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryLeaveHospitalPayRecordDetailRequestBody() { }

        public QueryLeaveHospitalPayRecordDetailRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryLeaveHospitalPayRecordDetailResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryLeaveHospitalPayRecordDetailResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryLeaveHospitalPayRecordDetailResponseBody Body;

        public QueryLeaveHospitalPayRecordDetailResponse() { }

        public QueryLeaveHospitalPayRecordDetailResponse(QueryLeaveHospitalPayRecordDetailResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryLeaveHospitalPayRecordDetailResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryLeaveHospitalPayRecordDetailResult;

        public QueryLeaveHospitalPayRecordDetailResponseBody() { }

        public QueryLeaveHospitalPayRecordDetailResponseBody(string QueryLeaveHospitalPayRecordDetailResult) {
            this.QueryLeaveHospitalPayRecordDetailResult = QueryLeaveHospitalPayRecordDetailResult;
        }
    }
}
