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
    public partial class DoRegRequest
    {
        
        [MessageBodyMemberAttribute(Name="DoReg", Namespace="http://tempuri.org/", Order=0)]
        public DoRegRequestBody Body;

        public DoRegRequest() { }

        public DoRegRequest(DoRegRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DoRegRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public DoRegRequestBody() { }

        public DoRegRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class DoRegResponse
    {
        
        [MessageBodyMemberAttribute(Name="DoRegResponse", Namespace="http://tempuri.org/", Order=0)]
        public DoRegResponseBody Body;

        public DoRegResponse() { }

        public DoRegResponse(DoRegResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DoRegResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DoRegResult;

        public DoRegResponseBody() { }

        public DoRegResponseBody(string DoRegResult) {
            this.DoRegResult = DoRegResult;
        }
    }
}
