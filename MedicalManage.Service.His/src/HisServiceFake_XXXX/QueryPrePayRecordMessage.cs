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
    public partial class QueryPrePayRecordRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryPrePayRecord", Namespace="http://tempuri.org/", Order=0)]
        public QueryPrePayRecordRequestBody Body;

        public QueryPrePayRecordRequest() { }

        public QueryPrePayRecordRequest(QueryPrePayRecordRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryPrePayRecordRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryPrePayRecordRequestBody() { }

        public QueryPrePayRecordRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryPrePayRecordResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryPrePayRecordResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryPrePayRecordResponseBody Body;

        public QueryPrePayRecordResponse() { }

        public QueryPrePayRecordResponse(QueryPrePayRecordResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryPrePayRecordResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryPrePayRecordResult;

        public QueryPrePayRecordResponseBody() { }

        public QueryPrePayRecordResponseBody(string QueryPrePayRecordResult) {
            this.QueryPrePayRecordResult = QueryPrePayRecordResult;
        }
    }
}
