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
    public partial class QueryPreRegDoctorListRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryPreRegDoctorList", Namespace="http://tempuri.org/", Order=0)]
        public QueryPreRegDoctorListRequestBody Body;

        public QueryPreRegDoctorListRequest() { }

        public QueryPreRegDoctorListRequest(QueryPreRegDoctorListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryPreRegDoctorListRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryPreRegDoctorListRequestBody() { }

        public QueryPreRegDoctorListRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryPreRegDoctorListResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryPreRegDoctorListResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryPreRegDoctorListResponseBody Body;

        public QueryPreRegDoctorListResponse() { }

        public QueryPreRegDoctorListResponse(QueryPreRegDoctorListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryPreRegDoctorListResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryPreRegDoctorListResult;

        public QueryPreRegDoctorListResponseBody() { }

        public QueryPreRegDoctorListResponseBody(string QueryPreRegDoctorListResult) {
            this.QueryPreRegDoctorListResult = QueryPreRegDoctorListResult;
        }
    }
}
