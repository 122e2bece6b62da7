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
    public partial class QueryToPayDetailSIRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryToPayDetailSI", Namespace="http://tempuri.org/", Order=0)]
        public QueryToPayDetailSIRequestBody Body;

        public QueryToPayDetailSIRequest() { }

        public QueryToPayDetailSIRequest(QueryToPayDetailSIRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryToPayDetailSIRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryToPayDetailSIRequestBody() { }

        public QueryToPayDetailSIRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryToPayDetailSIResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryToPayDetailSIResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryToPayDetailSIResponseBody Body;

        public QueryToPayDetailSIResponse() { }

        public QueryToPayDetailSIResponse(QueryToPayDetailSIResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryToPayDetailSIResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryToPayDetailSIResult;

        public QueryToPayDetailSIResponseBody() { }

        public QueryToPayDetailSIResponseBody(string QueryToPayDetailSIResult) {
            this.QueryToPayDetailSIResult = QueryToPayDetailSIResult;
        }
    }
}
