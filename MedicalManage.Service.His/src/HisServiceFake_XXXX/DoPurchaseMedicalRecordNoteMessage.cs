using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
namespace MedicalManage.Service.His.HisServiceFake_XXXX
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DoPurchaseMedicalRecordNoteRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public DoPurchaseMedicalRecordNoteRequestBody() {
        }

        public DoPurchaseMedicalRecordNoteRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DoPurchaseMedicalRecordNoteResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DoPurchaseMedicalRecordNoteResult;

        public DoPurchaseMedicalRecordNoteResponseBody() { }
        
        public DoPurchaseMedicalRecordNoteResponseBody(string DoPurchaseMedicalRecordNoteResult) {
            this.DoPurchaseMedicalRecordNoteResult = DoPurchaseMedicalRecordNoteResult;
        }
    }
}
