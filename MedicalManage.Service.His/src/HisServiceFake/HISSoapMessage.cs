using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace MedicalManage.Service.His.HisServiceFake
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryHISTimeRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryHISTimeRequestBody() { }

        public QueryHISTimeRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryHISTimeResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryHISTimeResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryHISTimeResponseBody Body;

        public QueryHISTimeResponse() { }

        public QueryHISTimeResponse(QueryHISTimeResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryHISTimeResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryHISTimeResult;

        public QueryHISTimeResponseBody() { }

        public QueryHISTimeResponseBody(string QueryHISTimeResult) {
            this.QueryHISTimeResult = QueryHISTimeResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryCardInfoRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryCardInfoRequestBody() { }

        public QueryCardInfoRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryCardInfoResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryCardInfoResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryCardInfoResponseBody Body;

        public QueryCardInfoResponse() { }

        public QueryCardInfoResponse(QueryCardInfoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryCardInfoResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryCardInfoResult;

        public QueryCardInfoResponseBody() { }

        public QueryCardInfoResponseBody(string QueryCardInfoResult) {
            this.QueryCardInfoResult = QueryCardInfoResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CreateCardInfoRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public CreateCardInfoRequestBody() { }

        public CreateCardInfoRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CreateCardInfoResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CreateCardInfoResult;

        public CreateCardInfoResponseBody() { }

        public CreateCardInfoResponseBody(string CreateCardInfoResult) {
            this.CreateCardInfoResult = CreateCardInfoResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CheckCardPasswordResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CheckCardPasswordResult;

        public CheckCardPasswordResponseBody() { }

        public CheckCardPasswordResponseBody(string CheckCardPasswordResult) {
            this.CheckCardPasswordResult = CheckCardPasswordResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class DoCreateCardNoRequest
    {
        
        [MessageBodyMemberAttribute(Name="DoCreateCardNo", Namespace="http://tempuri.org/", Order=0)]
        public DoCreateCardNoRequestBody Body;

        public DoCreateCardNoRequest() { }

        public DoCreateCardNoRequest(DoCreateCardNoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DoPrePayRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public DoPrePayRequestBody() { }

        public DoPrePayRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DoPrePayResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DoPrePayResult;

        public DoPrePayResponseBody() { }

        public DoPrePayResponseBody(string DoPrePayResult) {
            this.DoPrePayResult = DoPrePayResult;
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
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryDepartmentLevelOneListRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryDepartmentLevelOneList", Namespace="http://tempuri.org/", Order=0)]
        public QueryDepartmentLevelOneListRequestBody Body;

        public QueryDepartmentLevelOneListRequest() { }

        public QueryDepartmentLevelOneListRequest(QueryDepartmentLevelOneListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryDepartmentLevelOneListRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryDepartmentLevelOneListRequestBody() { }

        public QueryDepartmentLevelOneListRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryDepartmentLevelOneListResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryDepartmentLevelOneListResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryDepartmentLevelOneListResponseBody Body;

        public QueryDepartmentLevelOneListResponse() { }

        public QueryDepartmentLevelOneListResponse(QueryDepartmentLevelOneListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryDepartmentLevelOneListResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryDepartmentLevelOneListResult;

        public QueryDepartmentLevelOneListResponseBody() { }

        public QueryDepartmentLevelOneListResponseBody(string QueryDepartmentLevelOneListResult) {
            this.QueryDepartmentLevelOneListResult = QueryDepartmentLevelOneListResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryDepartmentLevelTwoListRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryDepartmentLevelTwoList", Namespace="http://tempuri.org/", Order=0)]
        public QueryDepartmentLevelTwoListRequestBody Body;

        public QueryDepartmentLevelTwoListRequest() { }

        public QueryDepartmentLevelTwoListRequest(QueryDepartmentLevelTwoListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryDepartmentLevelTwoListRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryDepartmentLevelTwoListRequestBody() { }

        public QueryDepartmentLevelTwoListRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryDepartmentLevelTwoListResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryDepartmentLevelTwoListResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryDepartmentLevelTwoListResponseBody Body;

        public QueryDepartmentLevelTwoListResponse() { }

        public QueryDepartmentLevelTwoListResponse(QueryDepartmentLevelTwoListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryDepartmentLevelTwoListResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryDepartmentLevelTwoListResult;

        public QueryDepartmentLevelTwoListResponseBody() { }

        public QueryDepartmentLevelTwoListResponseBody(string QueryDepartmentLevelTwoListResult) {
            this.QueryDepartmentLevelTwoListResult = QueryDepartmentLevelTwoListResult;
        }
    }
    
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
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class DoRegRequest
    {
        
        [MessageBodyMemberAttribute(Name="DoReg", Namespace="http://tempuri.org/", Order=0)]
        public DoRegRequestBody Body;

        public DoRegRequest() { }

        public DoRegRequest(DoRegRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DoRegRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public DoRegRequestBody() { }

        public DoRegRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class DoRegResponse
    {
        
        [MessageBodyMemberAttribute(Name="DoRegResponse", Namespace="http://tempuri.org/", Order=0)]
        public DoRegResponseBody Body;

        public DoRegResponse() { }

        public DoRegResponse(DoRegResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DoRegResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DoRegResult;

        public DoRegResponseBody() { }

        public DoRegResponseBody(string DoRegResult) {
            this.DoRegResult = DoRegResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryRegRecordRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryRegRecord", Namespace="http://tempuri.org/", Order=0)]
        public QueryRegRecordRequestBody Body;

        public QueryRegRecordRequest() { }

        public QueryRegRecordRequest(QueryRegRecordRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryRegRecordRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryRegRecordRequestBody() { }

        public QueryRegRecordRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryRegRecordResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryRegRecordResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryRegRecordResponseBody Body;

        public QueryRegRecordResponse() { }

        public QueryRegRecordResponse(QueryRegRecordResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryRegRecordResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryRegRecordResult;

        public QueryRegRecordResponseBody() { }

        public QueryRegRecordResponseBody(string QueryRegRecordResult) {
            this.QueryRegRecordResult = QueryRegRecordResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryToPayRegListRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryToPayRegList", Namespace="http://tempuri.org/", Order=0)]
        public QueryToPayRegListRequestBody Body;

        public QueryToPayRegListRequest() { }

        public QueryToPayRegListRequest(QueryToPayRegListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryToPayRegListRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryToPayRegListRequestBody() { }

        public QueryToPayRegListRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryToPayRegListResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryToPayRegListResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryToPayRegListResponseBody Body;

        public QueryToPayRegListResponse() { }

        public QueryToPayRegListResponse(QueryToPayRegListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryToPayRegListResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryToPayRegListResult;

        public QueryToPayRegListResponseBody() { }

        public QueryToPayRegListResponseBody(string QueryToPayRegListResult) {
            this.QueryToPayRegListResult = QueryToPayRegListResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryToPayListRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryToPayList", Namespace="http://tempuri.org/", Order=0)]
        public QueryToPayListRequestBody Body;

        public QueryToPayListRequest() { }

        public QueryToPayListRequest(QueryToPayListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryToPayListRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryToPayListRequestBody() { }

        public QueryToPayListRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryToPayListResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryToPayListResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryToPayListResponseBody Body;

        public QueryToPayListResponse() { }

        public QueryToPayListResponse(QueryToPayListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryToPayListResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryToPayListResult;

        public QueryToPayListResponseBody() { }

        public QueryToPayListResponseBody(string QueryToPayListResult) {
            this.QueryToPayListResult = QueryToPayListResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryToPayDetailRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryToPayDetail", Namespace="http://tempuri.org/", Order=0)]
        public QueryToPayDetailRequestBody Body;

        public QueryToPayDetailRequest() { }

        public QueryToPayDetailRequest(QueryToPayDetailRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryToPayDetailRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryToPayDetailRequestBody() { }

        public QueryToPayDetailRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryToPayDetailResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryToPayDetailResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryToPayDetailResponseBody Body;

        public QueryToPayDetailResponse() { }

        public QueryToPayDetailResponse(QueryToPayDetailResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryToPayDetailResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryToPayDetailResult;

        public QueryToPayDetailResponseBody() { }

        public QueryToPayDetailResponseBody(string QueryToPayDetailResult) {
            this.QueryToPayDetailResult = QueryToPayDetailResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryPrePaymentCostRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryPrePaymentCost", Namespace="http://tempuri.org/", Order=0)]
        public QueryPrePaymentCostRequestBody Body;

        public QueryPrePaymentCostRequest() { }

        public QueryPrePaymentCostRequest(QueryPrePaymentCostRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryPrePaymentCostRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryPrePaymentCostRequestBody() { }

        public QueryPrePaymentCostRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryPrePaymentCostResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryPrePaymentCostResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryPrePaymentCostResponseBody Body;

        public QueryPrePaymentCostResponse() { }

        public QueryPrePaymentCostResponse(QueryPrePaymentCostResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryPrePaymentCostResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryPrePaymentCostResult;

        public QueryPrePaymentCostResponseBody() { }

        public QueryPrePaymentCostResponseBody(string QueryPrePaymentCostResult) {
            this.QueryPrePaymentCostResult = QueryPrePaymentCostResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class DoPayRequest
    {
        
        [MessageBodyMemberAttribute(Name="DoPay", Namespace="http://tempuri.org/", Order=0)]
        public DoPayRequestBody Body;

        public DoPayRequest() { }

        public DoPayRequest(DoPayRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DoPayRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public DoPayRequestBody() { }

        public DoPayRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class DoPayResponse
    {
        
        [MessageBodyMemberAttribute(Name="DoPayResponse", Namespace="http://tempuri.org/", Order=0)]
        public DoPayResponseBody Body;

        public DoPayResponse() { }

        public DoPayResponse(DoPayResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DoPayResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DoPayResult;

        public DoPayResponseBody() { }

        public DoPayResponseBody(string DoPayResult) {
            this.DoPayResult = DoPayResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryPayRecordListRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryPayRecordList", Namespace="http://tempuri.org/", Order=0)]
        public QueryPayRecordListRequestBody Body;

        public QueryPayRecordListRequest() { }

        public QueryPayRecordListRequest(QueryPayRecordListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryPayRecordListRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryPayRecordListRequestBody() { }

        public QueryPayRecordListRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryPayRecordListResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryPayRecordListResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryPayRecordListResponseBody Body;

        public QueryPayRecordListResponse() { }

        public QueryPayRecordListResponse(QueryPayRecordListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryPayRecordListResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryPayRecordListResult;

        public QueryPayRecordListResponseBody() { }

        public QueryPayRecordListResponseBody(string QueryPayRecordListResult) {
            this.QueryPayRecordListResult = QueryPayRecordListResult;
        }
    }
    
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
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryInHospitalPatientInfoRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryInHospitalPatientInfo", Namespace="http://tempuri.org/", Order=0)]
        public QueryInHospitalPatientInfoRequestBody Body;

        public QueryInHospitalPatientInfoRequest() { }

        public QueryInHospitalPatientInfoRequest(QueryInHospitalPatientInfoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryInHospitalPatientInfoRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryInHospitalPatientInfoRequestBody() { }

        public QueryInHospitalPatientInfoRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryInHospitalPatientInfoResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryInHospitalPatientInfoResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryInHospitalPatientInfoResponseBody Body;

        public QueryInHospitalPatientInfoResponse() { }

        public QueryInHospitalPatientInfoResponse(QueryInHospitalPatientInfoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryInHospitalPatientInfoResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryInHospitalPatientInfoResult;

        public QueryInHospitalPatientInfoResponseBody() { }

        public QueryInHospitalPatientInfoResponseBody(string QueryInHospitalPatientInfoResult) {
            this.QueryInHospitalPatientInfoResult = QueryInHospitalPatientInfoResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class DoPrePayInHospitalRequest
    {
        
        [MessageBodyMemberAttribute(Name="DoPrePayInHospital", Namespace="http://tempuri.org/", Order=0)]
        public DoPrePayInHospitalRequestBody Body;

        public DoPrePayInHospitalRequest() { }

        public DoPrePayInHospitalRequest(DoPrePayInHospitalRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DoPrePayInHospitalRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public DoPrePayInHospitalRequestBody() { }

        public DoPrePayInHospitalRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class DoPrePayInHospitalResponse
    {
        
        [MessageBodyMemberAttribute(Name="DoPrePayInHospitalResponse", Namespace="http://tempuri.org/", Order=0)]
        public DoPrePayInHospitalResponseBody Body;

        public DoPrePayInHospitalResponse() { }

        public DoPrePayInHospitalResponse(DoPrePayInHospitalResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DoPrePayInHospitalResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DoPrePayInHospitalResult;

        public DoPrePayInHospitalResponseBody() { }

        public DoPrePayInHospitalResponseBody(string DoPrePayInHospitalResult) {
            this.DoPrePayInHospitalResult = DoPrePayInHospitalResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryInHospitalPrePayRecordRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryInHospitalPrePayRecord", Namespace="http://tempuri.org/", Order=0)]
        public QueryInHospitalPrePayRecordRequestBody Body;

        public QueryInHospitalPrePayRecordRequest() { }

        public QueryInHospitalPrePayRecordRequest(QueryInHospitalPrePayRecordRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryInHospitalPrePayRecordRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryInHospitalPrePayRecordRequestBody() { }

        public QueryInHospitalPrePayRecordRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryInHospitalPrePayRecordResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryInHospitalPrePayRecordResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryInHospitalPrePayRecordResponseBody Body;

        public QueryInHospitalPrePayRecordResponse() { }

        public QueryInHospitalPrePayRecordResponse(QueryInHospitalPrePayRecordResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryInHospitalPrePayRecordResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryInHospitalPrePayRecordResult;

        public QueryInHospitalPrePayRecordResponseBody() { }

        public QueryInHospitalPrePayRecordResponseBody(string QueryInHospitalPrePayRecordResult) {
            this.QueryInHospitalPrePayRecordResult = QueryInHospitalPrePayRecordResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryInHospitalPayRecordRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryInHospitalPayRecord", Namespace="http://tempuri.org/", Order=0)]
        public QueryInHospitalPayRecordRequestBody Body;

        public QueryInHospitalPayRecordRequest() { }

        public QueryInHospitalPayRecordRequest(QueryInHospitalPayRecordRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryInHospitalPayRecordRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryInHospitalPayRecordRequestBody() { }

        public QueryInHospitalPayRecordRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryInHospitalPayRecordResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryInHospitalPayRecordResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryInHospitalPayRecordResponseBody Body;

        public QueryInHospitalPayRecordResponse() { }

        public QueryInHospitalPayRecordResponse(QueryInHospitalPayRecordResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryInHospitalPayRecordResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryInHospitalPayRecordResult;

        public QueryInHospitalPayRecordResponseBody() { }

        public QueryInHospitalPayRecordResponseBody(string QueryInHospitalPayRecordResult) {
            this.QueryInHospitalPayRecordResult = QueryInHospitalPayRecordResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class DoPayInHospitalRequest
    {
        
        [MessageBodyMemberAttribute(Name="DoPayInHospital", Namespace="http://tempuri.org/", Order=0)]
        public DoPayInHospitalRequestBody Body;

        public DoPayInHospitalRequest() { }

        public DoPayInHospitalRequest(DoPayInHospitalRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DoPayInHospitalRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public DoPayInHospitalRequestBody() { }

        public DoPayInHospitalRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class DoPayInHospitalResponse
    {
        
        [MessageBodyMemberAttribute(Name="DoPayInHospitalResponse", Namespace="http://tempuri.org/", Order=0)]
        public DoPayInHospitalResponseBody Body;

        public DoPayInHospitalResponse() { }

        public DoPayInHospitalResponse(DoPayInHospitalResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DoPayInHospitalResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DoPayInHospitalResult;

        public DoPayInHospitalResponseBody() { }

        public DoPayInHospitalResponseBody(string DoPayInHospitalResult) {
            this.DoPayInHospitalResult = DoPayInHospitalResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryInHospitalPayRecordListRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryInHospitalPayRecordList", Namespace="http://tempuri.org/", Order=0)]
        public QueryInHospitalPayRecordListRequestBody Body;

        public QueryInHospitalPayRecordListRequest() { }

        public QueryInHospitalPayRecordListRequest(QueryInHospitalPayRecordListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryInHospitalPayRecordListRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryInHospitalPayRecordListRequestBody() { }

        public QueryInHospitalPayRecordListRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryInHospitalPayRecordListResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryInHospitalPayRecordListResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryInHospitalPayRecordListResponseBody Body;

        public QueryInHospitalPayRecordListResponse() { }

        public QueryInHospitalPayRecordListResponse(QueryInHospitalPayRecordListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryInHospitalPayRecordListResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryInHospitalPayRecordListResult;

        public QueryInHospitalPayRecordListResponseBody() { }

        public QueryInHospitalPayRecordListResponseBody(string QueryInHospitalPayRecordListResult) {
            this.QueryInHospitalPayRecordListResult = QueryInHospitalPayRecordListResult;
        }
    }
    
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
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class hisQueryInHospitalAdmissionInfoRequest
    {
        
        [MessageBodyMemberAttribute(Name="hisQueryInHospitalAdmissionInfo", Namespace="http://tempuri.org/", Order=0)]
        public hisQueryInHospitalAdmissionInfoRequestBody Body;

        public hisQueryInHospitalAdmissionInfoRequest() { }

        public hisQueryInHospitalAdmissionInfoRequest(hisQueryInHospitalAdmissionInfoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class hisQueryInHospitalAdmissionInfoRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public hisQueryInHospitalAdmissionInfoRequestBody() { }

        public hisQueryInHospitalAdmissionInfoRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class hisQueryInHospitalAdmissionInfoResponse
    {
        
        [MessageBodyMemberAttribute(Name="hisQueryInHospitalAdmissionInfoResponse", Namespace="http://tempuri.org/", Order=0)]
        public hisQueryInHospitalAdmissionInfoResponseBody Body;

        public hisQueryInHospitalAdmissionInfoResponse() { }

        public hisQueryInHospitalAdmissionInfoResponse(hisQueryInHospitalAdmissionInfoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class hisQueryInHospitalAdmissionInfoResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string hisQueryInHospitalAdmissionInfoResult;

        public hisQueryInHospitalAdmissionInfoResponseBody() { }

        public hisQueryInHospitalAdmissionInfoResponseBody(string hisQueryInHospitalAdmissionInfoResult) {
            this.hisQueryInHospitalAdmissionInfoResult = hisQueryInHospitalAdmissionInfoResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class hisDoApplyInHospitalAdmissionRequest
    {
        
        [MessageBodyMemberAttribute(Name="hisDoApplyInHospitalAdmission", Namespace="http://tempuri.org/", Order=0)]
        public hisDoApplyInHospitalAdmissionRequestBody Body;

        public hisDoApplyInHospitalAdmissionRequest() { }

        public hisDoApplyInHospitalAdmissionRequest(hisDoApplyInHospitalAdmissionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class hisDoApplyInHospitalAdmissionRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public hisDoApplyInHospitalAdmissionRequestBody() { }

        public hisDoApplyInHospitalAdmissionRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class hisDoApplyInHospitalAdmissionResponse
    {
        
        [MessageBodyMemberAttribute(Name="hisDoApplyInHospitalAdmissionResponse", Namespace="http://tempuri.org/", Order=0)]
        public hisDoApplyInHospitalAdmissionResponseBody Body;

        public hisDoApplyInHospitalAdmissionResponse() { }

        public hisDoApplyInHospitalAdmissionResponse(hisDoApplyInHospitalAdmissionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class hisDoApplyInHospitalAdmissionResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string hisDoApplyInHospitalAdmissionResult;

        public hisDoApplyInHospitalAdmissionResponseBody() { }

        public hisDoApplyInHospitalAdmissionResponseBody(string hisDoApplyInHospitalAdmissionResult) {
            this.hisDoApplyInHospitalAdmissionResult = hisDoApplyInHospitalAdmissionResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryInHospitalPatientInfoByBedCodeRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryInHospitalPatientInfoByBedCode", Namespace="http://tempuri.org/", Order=0)]
        public QueryInHospitalPatientInfoByBedCodeRequestBody Body;

        public QueryInHospitalPatientInfoByBedCodeRequest() { }

        public QueryInHospitalPatientInfoByBedCodeRequest(QueryInHospitalPatientInfoByBedCodeRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryInHospitalPatientInfoByBedCodeRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryInHospitalPatientInfoByBedCodeRequestBody() { }

        public QueryInHospitalPatientInfoByBedCodeRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryInHospitalPatientInfoByBedCodeResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryInHospitalPatientInfoByBedCodeResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryInHospitalPatientInfoByBedCodeResponseBody Body;

        public QueryInHospitalPatientInfoByBedCodeResponse() { }

        public QueryInHospitalPatientInfoByBedCodeResponse(QueryInHospitalPatientInfoByBedCodeResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryInHospitalPatientInfoByBedCodeResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryInHospitalPatientInfoByBedCodeResult;

        public QueryInHospitalPatientInfoByBedCodeResponseBody() { }

        public QueryInHospitalPatientInfoByBedCodeResponseBody(string QueryInHospitalPatientInfoByBedCodeResult) {
            this.QueryInHospitalPatientInfoByBedCodeResult = QueryInHospitalPatientInfoByBedCodeResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryLeaveHospitalPayRecordInfoRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryLeaveHospitalPayRecordInfo", Namespace="http://tempuri.org/", Order=0)]
        public QueryLeaveHospitalPayRecordInfoRequestBody Body;

        public QueryLeaveHospitalPayRecordInfoRequest() { }

        public QueryLeaveHospitalPayRecordInfoRequest(QueryLeaveHospitalPayRecordInfoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryLeaveHospitalPayRecordInfoRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryLeaveHospitalPayRecordInfoRequestBody() { }

        public QueryLeaveHospitalPayRecordInfoRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryLeaveHospitalPayRecordInfoResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryLeaveHospitalPayRecordInfoResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryLeaveHospitalPayRecordInfoResponseBody Body;

        public QueryLeaveHospitalPayRecordInfoResponse() { }

        public QueryLeaveHospitalPayRecordInfoResponse(QueryLeaveHospitalPayRecordInfoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryLeaveHospitalPayRecordInfoResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryLeaveHospitalPayRecordInfoResult;

        public QueryLeaveHospitalPayRecordInfoResponseBody() { }

        public QueryLeaveHospitalPayRecordInfoResponseBody(string QueryLeaveHospitalPayRecordInfoResult) {
            this.QueryLeaveHospitalPayRecordInfoResult = QueryLeaveHospitalPayRecordInfoResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryLeaveHospitalPayRecordDetailRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryLeaveHospitalPayRecordDetail", Namespace="http://tempuri.org/", Order=0)]
        public QueryLeaveHospitalPayRecordDetailRequestBody Body;

        public QueryLeaveHospitalPayRecordDetailRequest() { }

        public QueryLeaveHospitalPayRecordDetailRequest(QueryLeaveHospitalPayRecordDetailRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryLeaveHospitalPayRecordDetailRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryLeaveHospitalPayRecordDetailRequestBody() { }

        public QueryLeaveHospitalPayRecordDetailRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryLeaveHospitalPayRecordDetailResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryLeaveHospitalPayRecordDetailResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryLeaveHospitalPayRecordDetailResponseBody Body;

        public QueryLeaveHospitalPayRecordDetailResponse() { }

        public QueryLeaveHospitalPayRecordDetailResponse(QueryLeaveHospitalPayRecordDetailResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryLeaveHospitalPayRecordDetailResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryLeaveHospitalPayRecordDetailResult;

        public QueryLeaveHospitalPayRecordDetailResponseBody() { }

        public QueryLeaveHospitalPayRecordDetailResponseBody(string QueryLeaveHospitalPayRecordDetailResult) {
            this.QueryLeaveHospitalPayRecordDetailResult = QueryLeaveHospitalPayRecordDetailResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class UpdateLeaveHospitaPayRecordlPrintStatusRequest
    {
        
        [MessageBodyMemberAttribute(Name="UpdateLeaveHospitaPayRecordlPrintStatus", Namespace="http://tempuri.org/", Order=0)]
        public UpdateLeaveHospitaPayRecordlPrintStatusRequestBody Body;

        public UpdateLeaveHospitaPayRecordlPrintStatusRequest() { }

        public UpdateLeaveHospitaPayRecordlPrintStatusRequest(UpdateLeaveHospitaPayRecordlPrintStatusRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateLeaveHospitaPayRecordlPrintStatusRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public UpdateLeaveHospitaPayRecordlPrintStatusRequestBody() { }

        public UpdateLeaveHospitaPayRecordlPrintStatusRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class UpdateLeaveHospitaPayRecordlPrintStatusResponse
    {
        
        [MessageBodyMemberAttribute(Name="UpdateLeaveHospitaPayRecordlPrintStatusResponse", Namespace="http://tempuri.org/", Order=0)]
        public UpdateLeaveHospitaPayRecordlPrintStatusResponseBody Body;

        public UpdateLeaveHospitaPayRecordlPrintStatusResponse() { }

        public UpdateLeaveHospitaPayRecordlPrintStatusResponse(UpdateLeaveHospitaPayRecordlPrintStatusResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateLeaveHospitaPayRecordlPrintStatusResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string UpdateLeaveHospitaPayRecordlPrintStatusResult;

        public UpdateLeaveHospitaPayRecordlPrintStatusResponseBody() { }

        public UpdateLeaveHospitaPayRecordlPrintStatusResponseBody(string UpdateLeaveHospitaPayRecordlPrintStatusResult) {
            this.UpdateLeaveHospitaPayRecordlPrintStatusResult = UpdateLeaveHospitaPayRecordlPrintStatusResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryLeaveHospitalPaymentSettlementRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryLeaveHospitalPaymentSettlement", Namespace="http://tempuri.org/", Order=0)]
        public QueryLeaveHospitalPaymentSettlementRequestBody Body;

        public QueryLeaveHospitalPaymentSettlementRequest() { }

        public QueryLeaveHospitalPaymentSettlementRequest(QueryLeaveHospitalPaymentSettlementRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryLeaveHospitalPaymentSettlementRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryLeaveHospitalPaymentSettlementRequestBody() { }

        public QueryLeaveHospitalPaymentSettlementRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryLeaveHospitalPaymentSettlementResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryLeaveHospitalPaymentSettlementResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryLeaveHospitalPaymentSettlementResponseBody Body;

        public QueryLeaveHospitalPaymentSettlementResponse() { }

        public QueryLeaveHospitalPaymentSettlementResponse(QueryLeaveHospitalPaymentSettlementResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryLeaveHospitalPaymentSettlementResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryLeaveHospitalPaymentSettlementResult;

        public QueryLeaveHospitalPaymentSettlementResponseBody() { }

        public QueryLeaveHospitalPaymentSettlementResponseBody(string QueryLeaveHospitalPaymentSettlementResult) {
            this.QueryLeaveHospitalPaymentSettlementResult = QueryLeaveHospitalPaymentSettlementResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryLaboratoryRecordListRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryLaboratoryRecordList", Namespace="http://tempuri.org/", Order=0)]
        public QueryLaboratoryRecordListRequestBody Body;

        public QueryLaboratoryRecordListRequest() { }

        public QueryLaboratoryRecordListRequest(QueryLaboratoryRecordListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryLaboratoryRecordListRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryLaboratoryRecordListRequestBody() { }

        public QueryLaboratoryRecordListRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryLaboratoryRecordListResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryLaboratoryRecordListResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryLaboratoryRecordListResponseBody Body;

        public QueryLaboratoryRecordListResponse() { }

        public QueryLaboratoryRecordListResponse(QueryLaboratoryRecordListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryLaboratoryRecordListResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryLaboratoryRecordListResult;

        public QueryLaboratoryRecordListResponseBody() { }

        public QueryLaboratoryRecordListResponseBody(string QueryLaboratoryRecordListResult) {
            this.QueryLaboratoryRecordListResult = QueryLaboratoryRecordListResult;
        }
    }
    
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
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class UpdateLaboratoryPrintStatusRequest
    {
        
        [MessageBodyMemberAttribute(Name="UpdateLaboratoryPrintStatus", Namespace="http://tempuri.org/", Order=0)]
        public UpdateLaboratoryPrintStatusRequestBody Body;

        public UpdateLaboratoryPrintStatusRequest() { }

        public UpdateLaboratoryPrintStatusRequest(UpdateLaboratoryPrintStatusRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateLaboratoryPrintStatusRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public UpdateLaboratoryPrintStatusRequestBody() { }

        public UpdateLaboratoryPrintStatusRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class UpdateLaboratoryPrintStatusResponse
    {
        
        [MessageBodyMemberAttribute(Name="UpdateLaboratoryPrintStatusResponse", Namespace="http://tempuri.org/", Order=0)]
        public UpdateLaboratoryPrintStatusResponseBody Body;

        public UpdateLaboratoryPrintStatusResponse() { }

        public UpdateLaboratoryPrintStatusResponse(UpdateLaboratoryPrintStatusResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateLaboratoryPrintStatusResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string UpdateLaboratoryPrintStatusResult;

        public UpdateLaboratoryPrintStatusResponseBody() { }

        public UpdateLaboratoryPrintStatusResponseBody(string UpdateLaboratoryPrintStatusResult) {
            this.UpdateLaboratoryPrintStatusResult = UpdateLaboratoryPrintStatusResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryExaminationRecordListRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryExaminationRecordList", Namespace="http://tempuri.org/", Order=0)]
        public QueryExaminationRecordListRequestBody Body;

        public QueryExaminationRecordListRequest() { }

        public QueryExaminationRecordListRequest(QueryExaminationRecordListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryExaminationRecordListRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryExaminationRecordListRequestBody() { }

        public QueryExaminationRecordListRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryExaminationRecordListResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryExaminationRecordListResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryExaminationRecordListResponseBody Body;

        public QueryExaminationRecordListResponse() { }

        public QueryExaminationRecordListResponse(QueryExaminationRecordListResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryExaminationRecordListResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryExaminationRecordListResult;

        public QueryExaminationRecordListResponseBody() { }

        public QueryExaminationRecordListResponseBody(string QueryExaminationRecordListResult) {
            this.QueryExaminationRecordListResult = QueryExaminationRecordListResult;
        }
    }
    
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
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class UpdateExaminationPrintStatusRequest
    {
        
        [MessageBodyMemberAttribute(Name="UpdateExaminationPrintStatus", Namespace="http://tempuri.org/", Order=0)]
        public UpdateExaminationPrintStatusRequestBody Body;

        public UpdateExaminationPrintStatusRequest() { }

        public UpdateExaminationPrintStatusRequest(UpdateExaminationPrintStatusRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateExaminationPrintStatusRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public UpdateExaminationPrintStatusRequestBody() { }

        public UpdateExaminationPrintStatusRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class UpdateExaminationPrintStatusResponse
    {
        
        [MessageBodyMemberAttribute(Name="UpdateExaminationPrintStatusResponse", Namespace="http://tempuri.org/", Order=0)]
        public UpdateExaminationPrintStatusResponseBody Body;

        public UpdateExaminationPrintStatusResponse() { }

        public UpdateExaminationPrintStatusResponse(UpdateExaminationPrintStatusResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateExaminationPrintStatusResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string UpdateExaminationPrintStatusResult;

        public UpdateExaminationPrintStatusResponseBody() { }

        public UpdateExaminationPrintStatusResponseBody(string UpdateExaminationPrintStatusResult) {
            this.UpdateExaminationPrintStatusResult = UpdateExaminationPrintStatusResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryDrugListRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryDrugList", Namespace="http://tempuri.org/", Order=0)]
        public QueryDrugListRequestBody Body;

        public QueryDrugListRequest() { }

        public QueryDrugListRequest(QueryDrugListRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryDrugListRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public QueryDrugListRequestBody() { }

        public QueryDrugListRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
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

        public QueryDrugListResponseBody(string QueryDrugListResult) {
            this.QueryDrugListResult = QueryDrugListResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class DoPurchaseMedicalRecordNoteRequest
    {
        
        [MessageBodyMemberAttribute(Name="DoPurchaseMedicalRecordNote", Namespace="http://tempuri.org/", Order=0)]
        public DoPurchaseMedicalRecordNoteRequestBody Body;

        public DoPurchaseMedicalRecordNoteRequest() { }

        public DoPurchaseMedicalRecordNoteRequest(DoPurchaseMedicalRecordNoteRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DoPurchaseMedicalRecordNoteRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string xml;

        public DoPurchaseMedicalRecordNoteRequestBody() { }

        public DoPurchaseMedicalRecordNoteRequestBody(string xml) {
            this.xml = xml;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class DoPurchaseMedicalRecordNoteResponse
    {
        
        [MessageBodyMemberAttribute(Name="DoPurchaseMedicalRecordNoteResponse", Namespace="http://tempuri.org/", Order=0)]
        public DoPurchaseMedicalRecordNoteResponseBody Body;

        public DoPurchaseMedicalRecordNoteResponse() { }

        public DoPurchaseMedicalRecordNoteResponse(DoPurchaseMedicalRecordNoteResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DoPurchaseMedicalRecordNoteResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DoPurchaseMedicalRecordNoteResult;

        public DoPurchaseMedicalRecordNoteResponseBody() { }

        public DoPurchaseMedicalRecordNoteResponseBody(string DoPurchaseMedicalRecordNoteResult) {
            this.DoPurchaseMedicalRecordNoteResult = DoPurchaseMedicalRecordNoteResult;
        }
    }
    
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
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class QueryIntegralInfoResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryIntegralInfoResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryIntegralInfoResponseBody Body;

        public QueryIntegralInfoResponse() { }

        public QueryIntegralInfoResponse(QueryIntegralInfoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryIntegralInfoResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string QueryIntegralInfoResult;

        public QueryIntegralInfoResponseBody() { }

        public QueryIntegralInfoResponseBody(string QueryIntegralInfoResult) {
            this.QueryIntegralInfoResult = QueryIntegralInfoResult;
        }
    }
}
