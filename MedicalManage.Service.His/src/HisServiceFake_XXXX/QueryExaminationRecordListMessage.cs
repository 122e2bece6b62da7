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
    public partial class QueryExaminationRecordListRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryExaminationRecordList", Namespace="http://tempuri.org/", Order=0)]
        public QueryExaminationRecordListRequestBody Body;

        public QueryExaminationRecordListRequest() { }

        public QueryExaminationRecordListRequest(QueryExaminationRecordListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryExaminationRecordListRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryExaminationRecordListRequestBody() { }

        public QueryExaminationRecordListRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryExaminationRecordListResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryExaminationRecordListResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryExaminationRecordListResponseBody Body;

        public QueryExaminationRecordListResponse() { }

        public QueryExaminationRecordListResponse(QueryExaminationRecordListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryExaminationRecordListResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryExaminationRecordListResult;

        public QueryExaminationRecordListResponseBody() { }

        public QueryExaminationRecordListResponseBody(string QueryExaminationRecordListResult) {
            this.QueryExaminationRecordListResult = QueryExaminationRecordListResult;
        }
    }
}
