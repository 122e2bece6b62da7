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
    public partial class QueryCliniCaseHistoryListRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryCliniCaseHistoryList", Namespace="http://tempuri.org/", Order=0)]
        public QueryCliniCaseHistoryListRequestBody Body;

        public QueryCliniCaseHistoryListRequest() { }

        public QueryCliniCaseHistoryListRequest(QueryCliniCaseHistoryListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryCliniCaseHistoryDetailRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryCliniCaseHistoryDetail", Namespace="http://tempuri.org/", Order=0)]
        public QueryCliniCaseHistoryDetailRequestBody Body;

        public QueryCliniCaseHistoryDetailRequest() { }

        public QueryCliniCaseHistoryDetailRequest(QueryCliniCaseHistoryDetailRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryCliniCaseHistoryDetailRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryCliniCaseHistoryDetailRequestBody() { }
        
        public QueryCliniCaseHistoryDetailRequestBody(string xml) {
            this.xml = xml;
        }
    }
}
