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
    public partial class UpdateInvoiceStatusRequest
    {
        
        [MessageBodyMemberAttribute(Name="UpdateInvoiceStatus", Namespace="http://tempuri.org/", Order=0)]
        public UpdateInvoiceStatusRequestBody Body;

        public UpdateInvoiceStatusRequest() { }

        public UpdateInvoiceStatusRequest(UpdateInvoiceStatusRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateInvoiceStatusRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public UpdateInvoiceStatusRequestBody() { }

        public UpdateInvoiceStatusRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class UpdateInvoiceStatusResponse
    {
        
        [MessageBodyMemberAttribute(Name="UpdateInvoiceStatusResponse", Namespace="http://tempuri.org/", Order=0)]
        public UpdateInvoiceStatusResponseBody Body;

        public UpdateInvoiceStatusResponse() { }

        public UpdateInvoiceStatusResponse(UpdateInvoiceStatusResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateInvoiceStatusResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string UpdateInvoiceStatusResult;

        public UpdateInvoiceStatusResponseBody() { }

        public UpdateInvoiceStatusResponseBody(string UpdateInvoiceStatusResult) {
            this.UpdateInvoiceStatusResult = UpdateInvoiceStatusResult;
        }
    }
}
