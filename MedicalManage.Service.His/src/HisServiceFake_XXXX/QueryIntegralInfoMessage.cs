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
    public partial class QueryIntegralInfoRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryIntegralInfo", Namespace="http://tempuri.org/", Order=0)]
        public QueryIntegralInfoRequestBody Body;

        public QueryIntegralInfoRequest() { }

        public QueryIntegralInfoRequest(QueryIntegralInfoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryIntegralInfoRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryIntegralInfoRequestBody() { }

        public QueryIntegralInfoRequestBody(string xml) {
            this.xml = xml;
        }
    }
}
