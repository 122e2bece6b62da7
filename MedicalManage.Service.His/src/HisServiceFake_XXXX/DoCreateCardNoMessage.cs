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
    public partial class DoCreateCardNoRequest
    {
        
        [MessageBodyMemberAttribute(Name="DoCreateCardNo", Namespace="http://tempuri.org/", Order=0)]
        public DoCreateCardNoRequestBody Body;

        public DoCreateCardNoRequest() { }

        public DoCreateCardNoRequest(DoCreateCardNoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DoCreateCardNoRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public DoCreateCardNoRequestBody() { }

        public DoCreateCardNoRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class DoCreateCardNoResponse
    {
        
        [MessageBodyMemberAttribute(Name="DoCreateCardNoResponse", Namespace="http://tempuri.org/", Order=0)]
        public DoCreateCardNoResponseBody Body;

        public DoCreateCardNoResponse() { }

        public DoCreateCardNoResponse(DoCreateCardNoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DoCreateCardNoResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DoCreateCardNoResult;

        public DoCreateCardNoResponseBody() { }

        public DoCreateCardNoResponseBody(string DoCreateCardNoResult) {
            this.DoCreateCardNoResult = DoCreateCardNoResult;
        }
    }
}
