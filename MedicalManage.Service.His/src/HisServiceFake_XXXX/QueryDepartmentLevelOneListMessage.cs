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
    public partial class QueryDepartmentLevelOneListRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryDepartmentLevelOneList", Namespace="http://tempuri.org/", Order=0)]
        public QueryDepartmentLevelOneListRequestBody Body;

        public QueryDepartmentLevelOneListRequest() { }

        public QueryDepartmentLevelOneListRequest(QueryDepartmentLevelOneListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryDepartmentLevelOneListRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryDepartmentLevelOneListRequestBody() { }

        public QueryDepartmentLevelOneListRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryDepartmentLevelOneListResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryDepartmentLevelOneListResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryDepartmentLevelOneListResponseBody Body;

        public QueryDepartmentLevelOneListResponse() { }

        public QueryDepartmentLevelOneListResponse(QueryDepartmentLevelOneListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryDepartmentLevelOneListResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryDepartmentLevelOneListResult;

        public QueryDepartmentLevelOneListResponseBody() { }

        public QueryDepartmentLevelOneListResponseBody(string QueryDepartmentLevelOneListResult) {
            this.QueryDepartmentLevelOneListResult = QueryDepartmentLevelOneListResult;
        }
    }
}
