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
    public partial class QueryPayRecordDetailRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryPayRecordDetail", Namespace="http://tempuri.org/", Order=0)]
        public QueryPayRecordDetailRequestBody Body;

        public QueryPayRecordDetailRequest() { }

        public QueryPayRecordDetailRequest(QueryPayRecordDetailRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryPayRecordDetailRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryPayRecordDetailRequestBody() { }

        public QueryPayRecordDetailRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryPayRecordDetailResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryPayRecordDetailResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryPayRecordDetailResponseBody Body;

        public QueryPayRecordDetailResponse() { }

        public QueryPayRecordDetailResponse(QueryPayRecordDetailResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryPayRecordDetailResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryPayRecordDetailResult;

        public QueryPayRecordDetailResponseBody() { }

        public QueryPayRecordDetailResponseBody(string QueryPayRecordDetailResult) {
            this.QueryPayRecordDetailResult = QueryPayRecordDetailResult;
        }
    }
}
