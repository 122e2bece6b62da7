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
    public partial class DoPayInHospitalRequest
    {
        
        [MessageBodyMemberAttribute(Name="DoPayInHospital", Namespace="http://tempuri.org/", Order=0)]
        public DoPayInHospitalRequestBody Body;

        public DoPayInHospitalRequest() { }

        public DoPayInHospitalRequest(DoPayInHospitalRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DoPayInHospitalRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public DoPayInHospitalRequestBody() { }

        public DoPayInHospitalRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class DoPayInHospitalResponse
    {
        
        [MessageBodyMemberAttribute(Name="DoPayInHospitalResponse", Namespace="http://tempuri.org/", Order=0)]
        public DoPayInHospitalResponseBody Body;

        public DoPayInHospitalResponse() { }

        public DoPayInHospitalResponse(DoPayInHospitalResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DoPayInHospitalResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DoPayInHospitalResult;

        public DoPayInHospitalResponseBody() { }

        public DoPayInHospitalResponseBody(string DoPayInHospitalResult) {
            this.DoPayInHospitalResult = DoPayInHospitalResult;
        }
    }
}
