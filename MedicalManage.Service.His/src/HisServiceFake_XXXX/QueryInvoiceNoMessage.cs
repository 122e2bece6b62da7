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
    public partial class QueryInvoiceNoRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryInvoiceNo", Namespace="http://tempuri.org/", Order=0)]
        public QueryInvoiceNoRequestBody Body;

        public QueryInvoiceNoRequest() { }

        public QueryInvoiceNoRequest(QueryInvoiceNoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryInvoiceNoRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryInvoiceNoRequestBody() { }

        public QueryInvoiceNoRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryInvoiceNoResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryInvoiceNoResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryInvoiceNoResponseBody Body;

        public QueryInvoiceNoResponse() { }

        public QueryInvoiceNoResponse(QueryInvoiceNoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryInvoiceNoResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryInvoiceNoResult;

        public QueryInvoiceNoResponseBody() { }

        public QueryInvoiceNoResponseBody(string QueryInvoiceNoResult) {
            this.QueryInvoiceNoResult = QueryInvoiceNoResult;
        }
    }
}
