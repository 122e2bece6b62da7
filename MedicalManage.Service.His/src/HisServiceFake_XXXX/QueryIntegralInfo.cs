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
    public partial class QueryIntegralInfoResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryIntegralInfoResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryIntegralInfoResponseBody Body;

        public QueryIntegralInfoResponse() { }
        
        public QueryIntegralInfoResponse(QueryIntegralInfoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryIntegralInfoResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryIntegralInfoResult;

        public QueryIntegralInfoResponseBody() { }
        
        public QueryIntegralInfoResponseBody(string QueryIntegralInfoResult) {
            this.QueryIntegralInfoResult = QueryIntegralInfoResult;
        }
    }
}
