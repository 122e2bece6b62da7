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
    public partial class QueryRegScheduleRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryRegSchedule", Namespace="http://tempuri.org/", Order=0)]
        public QueryRegScheduleRequestBody Body;

        public QueryRegScheduleRequest() { }

        public QueryRegScheduleRequest(QueryRegScheduleRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryRegScheduleRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryRegScheduleRequestBody() { }

        public QueryRegScheduleRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryRegScheduleResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryRegScheduleResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryRegScheduleResponseBody Body;

        public QueryRegScheduleResponse() { }

        public QueryRegScheduleResponse(QueryRegScheduleResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryRegScheduleResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryRegScheduleResult;

        public QueryRegScheduleResponseBody() { }

        public QueryRegScheduleResponseBody(string QueryRegScheduleResult) {
            this.QueryRegScheduleResult = QueryRegScheduleResult;
        }
    }
}
