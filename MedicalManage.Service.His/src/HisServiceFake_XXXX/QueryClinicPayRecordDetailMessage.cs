using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
namespace MedicalManage.Service.His.HisServiceFake_XXXX
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryClinicPayRecordDetailRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryClinicPayRecordDetail", Namespace="http://tempuri.org/", Order=0)]
        public QueryClinicPayRecordDetailRequestBody Body;

        public QueryClinicPayRecordDetailRequest() { }

        public QueryClinicPayRecordDetailRequest(QueryClinicPayRecordDetailRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryClinicPayRecordDetailResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryClinicPayRecordDetailResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryClinicPayRecordDetailResponseBody Body;

        public QueryClinicPayRecordDetailResponse() { }
        
        public QueryClinicPayRecordDetailResponse(QueryClinicPayRecordDetailResponseBody Body) {
            this.Body = Body;
        }
    }
}
