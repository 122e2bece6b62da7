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
    public partial class GetStaffDiscountRequest
    {
        
        [MessageBodyMemberAttribute(Name="GetStaffDiscount", Namespace="http://tempuri.org/", Order=0)]
        public GetStaffDiscountRequestBody Body;

        public GetStaffDiscountRequest() { }

        public GetStaffDiscountRequest(GetStaffDiscountRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetStaffDiscountRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public GetStaffDiscountRequestBody() { }

        public GetStaffDiscountRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class GetStaffDiscountResponse
    {
        
        [MessageBodyMemberAttribute(Name="GetStaffDiscountResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetStaffDiscountResponseBody Body;

        public GetStaffDiscountResponse() { }

        public GetStaffDiscountResponse(GetStaffDiscountResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetStaffDiscountResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetStaffDiscountResult;

        public GetStaffDiscountResponseBody() { }

        public GetStaffDiscountResponseBody(string GetStaffDiscountResult) {
            this.GetStaffDiscountResult = GetStaffDiscountResult;
        }
    }
}
