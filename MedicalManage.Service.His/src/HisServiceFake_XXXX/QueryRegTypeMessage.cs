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
    public partial class QueryRegTypeRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryRegType", Namespace="http://tempuri.org/", Order=0)]
        public QueryRegTypeRequestBody Body;

        public QueryRegTypeRequest() { }

        public QueryRegTypeRequest(QueryRegTypeRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryRegTypeRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryRegTypeRequestBody() { }

        public QueryRegTypeRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryRegTypeResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryRegTypeResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryRegTypeResponseBody Body;

        public QueryRegTypeResponse() { }

        public QueryRegTypeResponse(QueryRegTypeResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryRegTypeResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryRegTypeResult;

        public QueryRegTypeResponseBody() { }

        public QueryRegTypeResponseBody(string QueryRegTypeResult) {
            this.QueryRegTypeResult = QueryRegTypeResult;
        }
    }
}
