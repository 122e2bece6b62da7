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
    public partial class QueryClinicPayRecordListResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryClinicPayRecordListResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryClinicPayRecordListResponseBody Body;

        public QueryClinicPayRecordListResponse() { }

        public QueryClinicPayRecordListResponse(QueryClinicPayRecordListResponseBody Body) {
            this.Body = Body;
        }
    }
}
