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
    public partial class QueryHealthCheckupDetailRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryHealthCheckupDetail", Namespace="http://tempuri.org/", Order=0)]
        public QueryHealthCheckupDetailRequestBody Body;

        public QueryHealthCheckupDetailRequest() { }

        public QueryHealthCheckupDetailRequest(QueryHealthCheckupDetailRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryHealthCheckupDetailRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryHealthCheckupDetailRequestBody() { }

        public QueryHealthCheckupDetailRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryHealthCheckupDetailResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryHealthCheckupDetailResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryHealthCheckupDetailResponseBody Body;

        public QueryHealthCheckupDetailResponse() { }

        public QueryHealthCheckupDetailResponse(QueryHealthCheckupDetailResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryHealthCheckupDetailResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryHealthCheckupDetailResult;

        public QueryHealthCheckupDetailResponseBody() { }

        public QueryHealthCheckupDetailResponseBody(string QueryHealthCheckupDetailResult) {
            this.QueryHealthCheckupDetailResult = QueryHealthCheckupDetailResult;
        }
    }
}
