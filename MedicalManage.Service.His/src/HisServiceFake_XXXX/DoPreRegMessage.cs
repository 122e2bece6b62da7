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
    public partial class DoPreRegRequest
    {
        
        [MessageBodyMemberAttribute(Name="DoPreReg", Namespace="http://tempuri.org/", Order=0)]
        public DoPreRegRequestBody Body;

        public DoPreRegRequest() { }

        public DoPreRegRequest(DoPreRegRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DoPreRegRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public DoPreRegRequestBody() { }

        public DoPreRegRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class DoPreRegResponse
    {
        
        [MessageBodyMemberAttribute(Name="DoPreRegResponse", Namespace="http://tempuri.org/", Order=0)]
        public DoPreRegResponseBody Body;

        public DoPreRegResponse() { }

        public DoPreRegResponse(DoPreRegResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DoPreRegResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DoPreRegResult;

        public DoPreRegResponseBody() { }

        public DoPreRegResponseBody(string DoPreRegResult) {
            this.DoPreRegResult = DoPreRegResult;
        }
    }
}
