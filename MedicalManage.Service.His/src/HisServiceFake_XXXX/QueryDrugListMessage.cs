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
    public partial class QueryDrugListResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryDrugListResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryDrugListResponseBody Body;

        public QueryDrugListResponse() { }

        public QueryDrugListResponse(QueryDrugListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryDrugListResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryDrugListResult;

        public QueryDrugListResponseBody() { }
        
        public QueryDrugListResponseBody(string QueryDrugListResult)
        {
            this.QueryDrugListResult = QueryDrugListResult;
        }
    }
}
