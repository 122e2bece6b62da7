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
    public partial class DoPrePayInHospitalRequest
    {
        
        [MessageBodyMemberAttribute(Name="DoPrePayInHospital", Namespace="http://tempuri.org/", Order=0)]
        public DoPrePayInHospitalRequestBody Body;

        public DoPrePayInHospitalRequest() { }

        public DoPrePayInHospitalRequest(DoPrePayInHospitalRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DoPrePayInHospitalRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public DoPrePayInHospitalRequestBody() { }

        public DoPrePayInHospitalRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class DoPrePayInHospitalResponse
    {
        
        [MessageBodyMemberAttribute(Name="DoPrePayInHospitalResponse", Namespace="http://tempuri.org/", Order=0)]
        public DoPrePayInHospitalResponseBody Body;

        public DoPrePayInHospitalResponse() { }

        public DoPrePayInHospitalResponse(DoPrePayInHospitalResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DoPrePayInHospitalResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DoPrePayInHospitalResult;

        public DoPrePayInHospitalResponseBody() { }

        public DoPrePayInHospitalResponseBody(string DoPrePayInHospitalResult) {
            this.DoPrePayInHospitalResult = DoPrePayInHospitalResult;
        }
    }
}
