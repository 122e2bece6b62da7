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
    public partial class QueryRegRecordRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryRegRecord", Namespace="http://tempuri.org/", Order=0)]
        public QueryRegRecordRequestBody Body;

        public QueryRegRecordRequest() { }

        public QueryRegRecordRequest(QueryRegRecordRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryRegRecordRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryRegRecordRequestBody() { }

        public QueryRegRecordRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryRegRecordResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryRegRecordResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryRegRecordResponseBody Body;

        public QueryRegRecordResponse() { }

        public QueryRegRecordResponse(QueryRegRecordResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryRegRecordResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryRegRecordResult;

        public QueryRegRecordResponseBody() { }

        public QueryRegRecordResponseBody(string QueryRegRecordResult) {
            this.QueryRegRecordResult = QueryRegRecordResult;
        }
    }
}
