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
    public partial class QueryToPayListRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryToPayList", Namespace="http://tempuri.org/", Order=0)]
        public QueryToPayListRequestBody Body;

        public QueryToPayListRequest() { }

        public QueryToPayListRequest(QueryToPayListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryToPayListRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryToPayListRequestBody() { }

        public QueryToPayListRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryToPayListResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryToPayListResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryToPayListResponseBody Body;

        public QueryToPayListResponse() { }

        public QueryToPayListResponse(QueryToPayListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryToPayListResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryToPayListResult;

        public QueryToPayListResponseBody() { }

        public QueryToPayListResponseBody(string QueryToPayListResult) {
            this.QueryToPayListResult = QueryToPayListResult;
        }
    }
}
