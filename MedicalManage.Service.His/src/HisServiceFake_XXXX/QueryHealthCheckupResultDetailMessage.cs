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
    public partial class QueryHealthCheckupResultDetailRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryHealthCheckupResultDetail", Namespace="http://tempuri.org/", Order=0)]
        public QueryHealthCheckupResultDetailRequestBody Body;

        public QueryHealthCheckupResultDetailRequest() { }

        public QueryHealthCheckupResultDetailRequest(QueryHealthCheckupResultDetailRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryHealthCheckupResultDetailRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryHealthCheckupResultDetailRequestBody() { }

        public QueryHealthCheckupResultDetailRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryHealthCheckupResultDetailResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryHealthCheckupResultDetailResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryHealthCheckupResultDetailResponseBody Body;

        public QueryHealthCheckupResultDetailResponse() { }

        public QueryHealthCheckupResultDetailResponse(QueryHealthCheckupResultDetailResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryHealthCheckupResultDetailResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryHealthCheckupResultDetailResult;

        public QueryHealthCheckupResultDetailResponseBody() { }

        public QueryHealthCheckupResultDetailResponseBody(string QueryHealthCheckupResultDetailResult) {
            this.QueryHealthCheckupResultDetailResult = QueryHealthCheckupResultDetailResult;
        }
    }
}
