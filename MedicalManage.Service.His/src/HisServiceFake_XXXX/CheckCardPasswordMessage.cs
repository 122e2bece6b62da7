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
    public partial class CheckCardPasswordRequest
    {
        
        [MessageBodyMemberAttribute(Name="CheckCardPassword", Namespace="http://tempuri.org/", Order=0)]
        public CheckCardPasswordRequestBody Body;

        public CheckCardPasswordRequest() { }

        public CheckCardPasswordRequest(CheckCardPasswordRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CheckCardPasswordRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public CheckCardPasswordRequestBody() { }

        public CheckCardPasswordRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class CheckCardPasswordResponse
    {
        
        [MessageBodyMemberAttribute(Name="CheckCardPasswordResponse", Namespace="http://tempuri.org/", Order=0)]
        public CheckCardPasswordResponseBody Body;

        public CheckCardPasswordResponse() { }

        public CheckCardPasswordResponse(CheckCardPasswordResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CheckCardPasswordResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CheckCardPasswordResult;

        public CheckCardPasswordResponseBody() { }

        public CheckCardPasswordResponseBody(string CheckCardPasswordResult) {
            this.CheckCardPasswordResult = CheckCardPasswordResult;
        }
    }
}
