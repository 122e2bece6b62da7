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
    public partial class QueryPreRegRecordRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryPreRegRecord", Namespace="http://tempuri.org/", Order=0)]
        public QueryPreRegRecordRequestBody Body;

        public QueryPreRegRecordRequest() { }

        public QueryPreRegRecordRequest(QueryPreRegRecordRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryPreRegRecordRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryPreRegRecordRequestBody() { }

        public QueryPreRegRecordRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryPreRegRecordResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryPreRegRecordResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryPreRegRecordResponseBody Body;

        public QueryPreRegRecordResponse() { }

        public QueryPreRegRecordResponse(QueryPreRegRecordResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryPreRegRecordResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryPreRegRecordResult;

        public QueryPreRegRecordResponseBody() { }

        public QueryPreRegRecordResponseBody(string QueryPreRegRecordResult) {
            this.QueryPreRegRecordResult = QueryPreRegRecordResult;
        }
    }
}
