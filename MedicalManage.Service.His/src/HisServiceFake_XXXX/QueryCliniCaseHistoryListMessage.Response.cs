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
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryCliniCaseHistoryListRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryCliniCaseHistoryListRequestBody() { }

        public QueryCliniCaseHistoryListRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryCliniCaseHistoryListResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryCliniCaseHistoryListResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryCliniCaseHistoryListResponseBody Body;

        public QueryCliniCaseHistoryListResponse() { }

        public QueryCliniCaseHistoryListResponse(QueryCliniCaseHistoryListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryCliniCaseHistoryListResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryCliniCaseHistoryListResult;

        public QueryCliniCaseHistoryListResponseBody() { }

        public QueryCliniCaseHistoryListResponseBody(string QueryCliniCaseHistoryListResult) {
            this.QueryCliniCaseHistoryListResult = QueryCliniCaseHistoryListResult;
        }
    }
}
