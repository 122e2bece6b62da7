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
    public partial class QueryDepartmentLevelTwoListRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryDepartmentLevelTwoList", Namespace="http://tempuri.org/", Order=0)]
        public QueryDepartmentLevelTwoListRequestBody Body;

        public QueryDepartmentLevelTwoListRequest() { }

        public QueryDepartmentLevelTwoListRequest(QueryDepartmentLevelTwoListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryDepartmentLevelTwoListRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryDepartmentLevelTwoListRequestBody() { }

        public QueryDepartmentLevelTwoListRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryDepartmentLevelTwoListResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryDepartmentLevelTwoListResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryDepartmentLevelTwoListResponseBody Body;

        public QueryDepartmentLevelTwoListResponse() { }

        public QueryDepartmentLevelTwoListResponse(QueryDepartmentLevelTwoListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryDepartmentLevelTwoListResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryDepartmentLevelTwoListResult;

        public QueryDepartmentLevelTwoListResponseBody() { }

        public QueryDepartmentLevelTwoListResponseBody(string QueryDepartmentLevelTwoListResult) {
            this.QueryDepartmentLevelTwoListResult = QueryDepartmentLevelTwoListResult;
        }
    }
}
