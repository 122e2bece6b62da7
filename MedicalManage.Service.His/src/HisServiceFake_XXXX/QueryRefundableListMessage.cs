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
    public partial class QueryRefundableListRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryRefundableList", Namespace="http://tempuri.org/", Order=0)]
        public QueryRefundableListRequestBody Body;

        public QueryRefundableListRequest() { }

        public QueryRefundableListRequest(QueryRefundableListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryRefundableListRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryRefundableListRequestBody() { }

        public QueryRefundableListRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryRefundableListResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryRefundableListResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryRefundableListResponseBody Body;

        public QueryRefundableListResponse() { }

        public QueryRefundableListResponse(QueryRefundableListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryRefundableListResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryRefundableListResult;

        public QueryRefundableListResponseBody() { }

        public QueryRefundableListResponseBody(string QueryRefundableListResult) {
            this.QueryRefundableListResult = QueryRefundableListResult;
        }
    }
}
