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
    public partial class QueryHealthCheckupResultListRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryHealthCheckupResultList", Namespace="http://tempuri.org/", Order=0)]
        public QueryHealthCheckupResultListRequestBody Body;

        public QueryHealthCheckupResultListRequest() { }

        public QueryHealthCheckupResultListRequest(QueryHealthCheckupResultListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryHealthCheckupResultListRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryHealthCheckupResultListRequestBody() { }

        public QueryHealthCheckupResultListRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryHealthCheckupResultListResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryHealthCheckupResultListResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryHealthCheckupResultListResponseBody Body;

        public QueryHealthCheckupResultListResponse() { }

        public QueryHealthCheckupResultListResponse(QueryHealthCheckupResultListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryHealthCheckupResultListResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryHealthCheckupResultListResult;

        public QueryHealthCheckupResultListResponseBody() { }

        public QueryHealthCheckupResultListResponseBody(string QueryHealthCheckupResultListResult) {
            this.QueryHealthCheckupResultListResult = QueryHealthCheckupResultListResult;
        }
    }
}
