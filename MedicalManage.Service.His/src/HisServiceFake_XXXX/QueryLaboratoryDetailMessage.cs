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
    public partial class QueryLaboratoryDetailRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryLaboratoryDetail", Namespace="http://tempuri.org/", Order=0)]
        public QueryLaboratoryDetailRequestBody Body;

        public QueryLaboratoryDetailRequest() { }

        public QueryLaboratoryDetailRequest(QueryLaboratoryDetailRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryLaboratoryDetailRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryLaboratoryDetailRequestBody() { }

        public QueryLaboratoryDetailRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryLaboratoryDetailResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryLaboratoryDetailResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryLaboratoryDetailResponseBody Body;

        public QueryLaboratoryDetailResponse() { }

        public QueryLaboratoryDetailResponse(QueryLaboratoryDetailResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryLaboratoryDetailResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryLaboratoryDetailResult;

        public QueryLaboratoryDetailResponseBody() { }

        public QueryLaboratoryDetailResponseBody(string QueryLaboratoryDetailResult) {
            this.QueryLaboratoryDetailResult = QueryLaboratoryDetailResult;
        }
    }
}
