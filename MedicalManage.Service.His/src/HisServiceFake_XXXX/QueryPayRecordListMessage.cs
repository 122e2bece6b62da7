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
    public partial class QueryPayRecordListRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryPayRecordList", Namespace="http://tempuri.org/", Order=0)]
        public QueryPayRecordListRequestBody Body;

        public QueryPayRecordListRequest() { }

        public QueryPayRecordListRequest(QueryPayRecordListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryPayRecordListRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryPayRecordListRequestBody() { }

        public QueryPayRecordListRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryPayRecordListResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryPayRecordListResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryPayRecordListResponseBody Body;

        public QueryPayRecordListResponse() { }

        public QueryPayRecordListResponse(QueryPayRecordListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryPayRecordListResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryPayRecordListResult;

        public QueryPayRecordListResponseBody() { }

        public QueryPayRecordListResponseBody(string QueryPayRecordListResult) {
            this.QueryPayRecordListResult = QueryPayRecordListResult;
        }
    }
}
