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
    public partial class QueryPrePaymentCostRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryPrePaymentCost", Namespace="http://tempuri.org/", Order=0)]
        public QueryPrePaymentCostRequestBody Body;

        public QueryPrePaymentCostRequest() { }

        public QueryPrePaymentCostRequest(QueryPrePaymentCostRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryPrePaymentCostRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryPrePaymentCostRequestBody() { }

        public QueryPrePaymentCostRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryPrePaymentCostResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryPrePaymentCostResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryPrePaymentCostResponseBody Body;

        public QueryPrePaymentCostResponse() { }

        public QueryPrePaymentCostResponse(QueryPrePaymentCostResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryPrePaymentCostResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryPrePaymentCostResult;

        public QueryPrePaymentCostResponseBody() { }

        public QueryPrePaymentCostResponseBody(string QueryPrePaymentCostResult) {
            this.QueryPrePaymentCostResult = QueryPrePaymentCostResult;
        }
    }
}
