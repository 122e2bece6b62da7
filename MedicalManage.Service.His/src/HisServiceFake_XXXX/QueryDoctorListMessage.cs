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
    public partial class QueryDoctorListRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryDoctorList", Namespace="http://tempuri.org/", Order=0)]
        public QueryDoctorListRequestBody Body;

        public QueryDoctorListRequest() { }

        public QueryDoctorListRequest(QueryDoctorListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryDoctorListRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryDoctorListRequestBody() { }

        public QueryDoctorListRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryDoctorListResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryDoctorListResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryDoctorListResponseBody Body;

        public QueryDoctorListResponse() { }

        public QueryDoctorListResponse(QueryDoctorListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryDoctorListResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryDoctorListResult;

        public QueryDoctorListResponseBody() { }

        public QueryDoctorListResponseBody(string QueryDoctorListResult) {
            this.QueryDoctorListResult = QueryDoctorListResult;
        }
    }
}
