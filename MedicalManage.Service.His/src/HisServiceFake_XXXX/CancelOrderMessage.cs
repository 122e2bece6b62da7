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
    public partial class CancelOrderRequest
    {
        
        [MessageBodyMemberAttribute(Name="CancelOrder", Namespace="http://tempuri.org/", Order=0)]
        public CancelOrderRequestBody Body;

        public CancelOrderRequest() { }

        public CancelOrderRequest(CancelOrderRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CancelOrderRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public CancelOrderRequestBody() { }

        public CancelOrderRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class CancelOrderResponse
    {
        
        [MessageBodyMemberAttribute(Name="CancelOrderResponse", Namespace="http://tempuri.org/", Order=0)]
        public CancelOrderResponseBody Body;

        public CancelOrderResponse() { }

        public CancelOrderResponse(CancelOrderResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CancelOrderResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CancelOrderResult;

        public CancelOrderResponseBody() { }

        public CancelOrderResponseBody(string CancelOrderResult) {
            this.CancelOrderResult = CancelOrderResult;
        }
    }
}
