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
    public partial class GetAllFeeForPosRequest
    {
        
        [MessageBodyMemberAttribute(Name="GetAllFeeForPos", Namespace="http://tempuri.org/", Order=0)]
        public GetAllFeeForPosRequestBody Body;

        public GetAllFeeForPosRequest() { }

        public GetAllFeeForPosRequest(GetAllFeeForPosRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class GetAllFeeForPosResponse
    {
        
        [MessageBodyMemberAttribute(Name="GetAllFeeForPosResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetAllFeeForPosResponseBody Body;

        public GetAllFeeForPosResponse() { }

        public GetAllFeeForPosResponse(GetAllFeeForPosResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetAllFeeForPosResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetAllFeeForPosResult;

        public GetAllFeeForPosResponseBody() { }
        
        public GetAllFeeForPosResponseBody(string GetAllFeeForPosResult) {
            this.GetAllFeeForPosResult = GetAllFeeForPosResult;
        }
    }
}
