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
    public partial class QueryCliniCaseHistoryDetailResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryCliniCaseHistoryDetailResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryCliniCaseHistoryDetailResponseBody Body;

        public QueryCliniCaseHistoryDetailResponse() { }

        public QueryCliniCaseHistoryDetailResponse(QueryCliniCaseHistoryDetailResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryCliniCaseHistoryDetailResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryCliniCaseHistoryDetailResult;

        public QueryCliniCaseHistoryDetailResponseBody() { }

        public QueryCliniCaseHistoryDetailResponseBody(string QueryCliniCaseHistoryDetailResult) {
            this.QueryCliniCaseHistoryDetailResult = QueryCliniCaseHistoryDetailResult;
        }
    }
}
