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
    public partial class QueryLaboratoryRecordListRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryLaboratoryRecordList", Namespace="http://tempuri.org/", Order=0)]
        public QueryLaboratoryRecordListRequestBody Body;

        public QueryLaboratoryRecordListRequest() { }

        public QueryLaboratoryRecordListRequest(QueryLaboratoryRecordListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryLaboratoryRecordListRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryLaboratoryRecordListRequestBody() { }

        public QueryLaboratoryRecordListRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryLaboratoryRecordListResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryLaboratoryRecordListResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryLaboratoryRecordListResponseBody Body;

        public QueryLaboratoryRecordListResponse() { }

        public QueryLaboratoryRecordListResponse(QueryLaboratoryRecordListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryLaboratoryRecordListResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryLaboratoryRecordListResult;

        public QueryLaboratoryRecordListResponseBody() { }

        public QueryLaboratoryRecordListResponseBody(string QueryLaboratoryRecordListResult) {
            this.QueryLaboratoryRecordListResult = QueryLaboratoryRecordListResult;
        }
    }
}
