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
    public partial class QueryInvoiceDetailResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryInvoiceDetailResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryInvoiceDetailResponseBody Body;

        public QueryInvoiceDetailResponse() { }

        public QueryInvoiceDetailResponse(QueryInvoiceDetailResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryInvoiceDetailResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryInvoiceDetailResult;

        public QueryInvoiceDetailResponseBody() { }

        public QueryInvoiceDetailResponseBody(string QueryInvoiceDetailResult) {
            this.QueryInvoiceDetailResult = QueryInvoiceDetailResult;
        }
    }
}
