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
    public partial class QueryHISTimeRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryHISTime", Namespace="http://tempuri.org/", Order=0)]
        public QueryHISTimeRequestBody Body;

        public QueryHISTimeRequest() { }

        public QueryHISTimeRequest(QueryHISTimeRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryHISTimeRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryHISTimeRequestBody() { }

        public QueryHISTimeRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryHISTimeResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryHISTimeResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryHISTimeResponseBody Body;

        public QueryHISTimeResponse() { }

        public QueryHISTimeResponse(QueryHISTimeResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryHISTimeResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryHISTimeResult;

        public QueryHISTimeResponseBody() { }

        public QueryHISTimeResponseBody(string QueryHISTimeResult) {
            this.QueryHISTimeResult = QueryHISTimeResult;
        }
    }
}
