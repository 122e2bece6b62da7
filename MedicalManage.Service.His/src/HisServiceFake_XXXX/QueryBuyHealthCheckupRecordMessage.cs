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
    public partial class QueryBuyHealthCheckupRecordRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryBuyHealthCheckupRecord", Namespace="http://tempuri.org/", Order=0)]
        public QueryBuyHealthCheckupRecordRequestBody Body;

        public QueryBuyHealthCheckupRecordRequest() { }

        public QueryBuyHealthCheckupRecordRequest(QueryBuyHealthCheckupRecordRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryBuyHealthCheckupRecordRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryBuyHealthCheckupRecordRequestBody() { }

        public QueryBuyHealthCheckupRecordRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryBuyHealthCheckupRecordResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryBuyHealthCheckupRecordResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryBuyHealthCheckupRecordResponseBody Body;

        public QueryBuyHealthCheckupRecordResponse() { }

        public QueryBuyHealthCheckupRecordResponse(QueryBuyHealthCheckupRecordResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryBuyHealthCheckupRecordResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryBuyHealthCheckupRecordResult;

        public QueryBuyHealthCheckupRecordResponseBody() { }

        public QueryBuyHealthCheckupRecordResponseBody(string QueryBuyHealthCheckupRecordResult) {
            this.QueryBuyHealthCheckupRecordResult = QueryBuyHealthCheckupRecordResult;
        }
    }
}
