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
    public partial class QueryToPayRegListRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryToPayRegList", Namespace="http://tempuri.org/", Order=0)]
        public QueryToPayRegListRequestBody Body;

        public QueryToPayRegListRequest() { }

        public QueryToPayRegListRequest(QueryToPayRegListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryToPayRegListRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryToPayRegListRequestBody() { }

        public QueryToPayRegListRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryToPayRegListResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryToPayRegListResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryToPayRegListResponseBody Body;

        public QueryToPayRegListResponse() { }

        public QueryToPayRegListResponse(QueryToPayRegListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryToPayRegListResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryToPayRegListResult;

        public QueryToPayRegListResponseBody() { }

        public QueryToPayRegListResponseBody(string QueryToPayRegListResult) {
            this.QueryToPayRegListResult = QueryToPayRegListResult;
        }
    }
}
