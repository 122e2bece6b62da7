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
    public partial class QueryClinicPayRecordListRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryClinicPayRecordList", Namespace="http://tempuri.org/", Order=0)]
        public QueryClinicPayRecordListRequestBody Body;

        public QueryClinicPayRecordListRequest() { }

        public QueryClinicPayRecordListRequest(QueryClinicPayRecordListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryClinicPayRecordListRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryClinicPayRecordListRequestBody() {}
        
        public QueryClinicPayRecordListRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryClinicPayRecordListResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryClinicPayRecordListResult;

        public QueryClinicPayRecordListResponseBody() {
        }

        public QueryClinicPayRecordListResponseBody(string QueryClinicPayRecordListResult) {
            this.QueryClinicPayRecordListResult = QueryClinicPayRecordListResult;
        }
    }
}
