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
    public partial class QueryInvoiceReportListRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryInvoiceReportList", Namespace="http://tempuri.org/", Order=0)]
        public QueryInvoiceReportListRequestBody Body;

        public QueryInvoiceReportListRequest() { }

        public QueryInvoiceReportListRequest(QueryInvoiceReportListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryInvoiceReportListResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryInvoiceReportListResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryInvoiceReportListResponseBody Body;

        public QueryInvoiceReportListResponse() { }

        public QueryInvoiceReportListResponse(QueryInvoiceReportListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryInvoiceDetailRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryInvoiceDetail", Namespace="http://tempuri.org/", Order=0)]
        public QueryInvoiceDetailRequestBody Body;

        public QueryInvoiceDetailRequest() { }

        public QueryInvoiceDetailRequest(QueryInvoiceDetailRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryInvoiceDetailRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryInvoiceDetailRequestBody() {
        }

        public QueryInvoiceDetailRequestBody(string xml) {
            this.xml = xml;
        }
    }
}
