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
    public partial class QueryLeaveHospitalPaymentSettlementRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryLeaveHospitalPaymentSettlement", Namespace="http://tempuri.org/", Order=0)]
        public QueryLeaveHospitalPaymentSettlementRequestBody Body;

        public QueryLeaveHospitalPaymentSettlementRequest() { }

        public QueryLeaveHospitalPaymentSettlementRequest(QueryLeaveHospitalPaymentSettlementRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryLeaveHospitalPaymentSettlementRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryLeaveHospitalPaymentSettlementRequestBody() { }

        public QueryLeaveHospitalPaymentSettlementRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryLeaveHospitalPaymentSettlementResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryLeaveHospitalPaymentSettlementResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryLeaveHospitalPaymentSettlementResponseBody Body;

        public QueryLeaveHospitalPaymentSettlementResponse() { }

        public QueryLeaveHospitalPaymentSettlementResponse(QueryLeaveHospitalPaymentSettlementResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryLeaveHospitalPaymentSettlementResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryLeaveHospitalPaymentSettlementResult;

        public QueryLeaveHospitalPaymentSettlementResponseBody() { }

        public QueryLeaveHospitalPaymentSettlementResponseBody(string QueryLeaveHospitalPaymentSettlementResult) {
            this.QueryLeaveHospitalPaymentSettlementResult = QueryLeaveHospitalPaymentSettlementResult;
        }
    }
}
