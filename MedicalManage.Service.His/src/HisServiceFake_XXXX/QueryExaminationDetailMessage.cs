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
    public partial class QueryExaminationDetailRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryExaminationDetail", Namespace="http://tempuri.org/", Order=0)]
        public QueryExaminationDetailRequestBody Body;

        public QueryExaminationDetailRequest() { }

        public QueryExaminationDetailRequest(QueryExaminationDetailRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryExaminationDetailRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryExaminationDetailRequestBody() { }

        public QueryExaminationDetailRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryExaminationDetailResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryExaminationDetailResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryExaminationDetailResponseBody Body;

        public QueryExaminationDetailResponse() { }

        public QueryExaminationDetailResponse(QueryExaminationDetailResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryExaminationDetailResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryExaminationDetailResult;

        public QueryExaminationDetailResponseBody() { }

        public QueryExaminationDetailResponseBody(string QueryExaminationDetailResult) {
            this.QueryExaminationDetailResult = QueryExaminationDetailResult;
        }
    }
}
