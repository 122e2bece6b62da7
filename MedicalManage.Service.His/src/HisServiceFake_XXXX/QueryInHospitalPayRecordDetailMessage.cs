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
    public partial class QueryInHospitalPayRecordDetailRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryInHospitalPayRecordDetail", Namespace="http://tempuri.org/", Order=0)]
        public QueryInHospitalPayRecordDetailRequestBody Body;

        public QueryInHospitalPayRecordDetailRequest() { }

        public QueryInHospitalPayRecordDetailRequest(QueryInHospitalPayRecordDetailRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryInHospitalPayRecordDetailRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryInHospitalPayRecordDetailRequestBody() { }

        public QueryInHospitalPayRecordDetailRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryInHospitalPayRecordDetailResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryInHospitalPayRecordDetailResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryInHospitalPayRecordDetailResponseBody Body;

        public QueryInHospitalPayRecordDetailResponse() { }

        public QueryInHospitalPayRecordDetailResponse(QueryInHospitalPayRecordDetailResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryInHospitalPayRecordDetailResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryInHospitalPayRecordDetailResult;

        public QueryInHospitalPayRecordDetailResponseBody() { }

        public QueryInHospitalPayRecordDetailResponseBody(string QueryInHospitalPayRecordDetailResult) {
            this.QueryInHospitalPayRecordDetailResult = QueryInHospitalPayRecordDetailResult;
        }
    }
}
