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
    public partial class QueryHealthCheckupListRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryHealthCheckupList", Namespace="http://tempuri.org/", Order=0)]
        public QueryHealthCheckupListRequestBody Body;

        public QueryHealthCheckupListRequest() { }

        public QueryHealthCheckupListRequest(QueryHealthCheckupListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryHealthCheckupListRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryHealthCheckupListRequestBody() { }

        public QueryHealthCheckupListRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryHealthCheckupListResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryHealthCheckupListResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryHealthCheckupListResponseBody Body;

        public QueryHealthCheckupListResponse() { }

        public QueryHealthCheckupListResponse(QueryHealthCheckupListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryHealthCheckupListResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryHealthCheckupListResult;

        public QueryHealthCheckupListResponseBody() { }

        public QueryHealthCheckupListResponseBody(string QueryHealthCheckupListResult) {
            this.QueryHealthCheckupListResult = QueryHealthCheckupListResult;
        }
    }
}
