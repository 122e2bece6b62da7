using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
namespace MedicalManage.Service.His.HisServiceFake_XXXX
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class pay_PrintRequest
    {
        
        [MessageBodyMemberAttribute(Name="pay_Print", Namespace="http://tempuri.org/", Order=0)]
        public pay_PrintRequestBody Body;

        public pay_PrintRequest() { }
        
        public pay_PrintRequest(pay_PrintRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class pay_PrintResponse
    {
        
        [MessageBodyMemberAttribute(Name="pay_PrintResponse", Namespace="http://tempuri.org/", Order=0)]
        public pay_PrintResponseBody Body;

        public pay_PrintResponse() { }
        
        public pay_PrintResponse(pay_PrintResponseBody Body) {
            this.Body = Body;
        }
    }
}
