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
    public partial class DoPurchaseMedicalRecordNoteRequest
    {
        
        [MessageBodyMemberAttribute(Name="DoPurchaseMedicalRecordNote", Namespace="http://tempuri.org/", Order=0)]
        public DoPurchaseMedicalRecordNoteRequestBody Body;

        public DoPurchaseMedicalRecordNoteRequest() { }

        public DoPurchaseMedicalRecordNoteRequest(DoPurchaseMedicalRecordNoteRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class DoPurchaseMedicalRecordNoteResponse
    {
        
        [MessageBodyMemberAttribute(Name="DoPurchaseMedicalRecordNoteResponse", Namespace="http://tempuri.org/", Order=0)]
        public DoPurchaseMedicalRecordNoteResponseBody Body;

        public DoPurchaseMedicalRecordNoteResponse() { }

        public DoPurchaseMedicalRecordNoteResponse(DoPurchaseMedicalRecordNoteResponseBody Body) {
            this.Body = Body;
        }
    }
}
