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
    public partial class QueryToPayDetailRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryToPayDetail", Namespace="http://tempuri.org/", Order=0)]
        public QueryToPayDetailRequestBody Body;

        public QueryToPayDetailRequest() { }

        public QueryToPayDetailRequest(QueryToPayDetailRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryToPayDetailRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryToPayDetailRequestBody() { }

        public QueryToPayDetailRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryToPayDetailResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryToPayDetailResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryToPayDetailResponseBody Body;

        public QueryToPayDetailResponse() { }

        public QueryToPayDetailResponse(QueryToPayDetailResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryToPayDetailResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryToPayDetailResult;

        public QueryToPayDetailResponseBody() { }

        public QueryToPayDetailResponseBody(string QueryToPayDetailResult) {
            this.QueryToPayDetailResult = QueryToPayDetailResult;
        }
    }
}
