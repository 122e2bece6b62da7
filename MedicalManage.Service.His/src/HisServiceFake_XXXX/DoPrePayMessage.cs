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
    public partial class DoPrePayRequest
    {
        
        [MessageBodyMemberAttribute(Name="DoPrePay", Namespace="http://tempuri.org/", Order=0)]
        public DoPrePayRequestBody Body;

        public DoPrePayRequest() { }

        public DoPrePayRequest(DoPrePayRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DoPrePayRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public DoPrePayRequestBody() { }

        public DoPrePayRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class DoPrePayResponse
    {
        
        [MessageBodyMemberAttribute(Name="DoPrePayResponse", Namespace="http://tempuri.org/", Order=0)]
        public DoPrePayResponseBody Body;

        public DoPrePayResponse() { }

        public DoPrePayResponse(DoPrePayResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DoPrePayResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DoPrePayResult;

        public DoPrePayResponseBody() { }

        public DoPrePayResponseBody(string DoPrePayResult) {
            this.DoPrePayResult = DoPrePayResult;
        }
    }
}
