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
    public partial class QueryCardInfoRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryCardInfo", Namespace="http://tempuri.org/", Order=0)]
        public QueryCardInfoRequestBody Body;

        public QueryCardInfoRequest() { }

        public QueryCardInfoRequest(QueryCardInfoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryCardInfoRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryCardInfoRequestBody() { }

        public QueryCardInfoRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryCardInfoResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryCardInfoResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryCardInfoResponseBody Body;

        public QueryCardInfoResponse() { }

        public QueryCardInfoResponse(QueryCardInfoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryCardInfoResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryCardInfoResult;

        public QueryCardInfoResponseBody() { }

        public QueryCardInfoResponseBody(string QueryCardInfoResult) {
            this.QueryCardInfoResult = QueryCardInfoResult;
        }
    }
}
