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
    public partial class PayPreRegRequest
    {
        
        [MessageBodyMemberAttribute(Name="PayPreReg", Namespace="http://tempuri.org/", Order=0)]
        public PayPreRegRequestBody Body;

        public PayPreRegRequest() { }

        public PayPreRegRequest(PayPreRegRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class PayPreRegRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public PayPreRegRequestBody() { }

        public PayPreRegRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class PayPreRegResponse
    {
        
        [MessageBodyMemberAttribute(Name="PayPreRegResponse", Namespace="http://tempuri.org/", Order=0)]
        public PayPreRegResponseBody Body;

        public PayPreRegResponse() { }

        public PayPreRegResponse(PayPreRegResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class PayPreRegResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string PayPreRegResult;

        public PayPreRegResponseBody() { }

        public PayPreRegResponseBody(string PayPreRegResult) {
            this.PayPreRegResult = PayPreRegResult;
        }
    }
}
