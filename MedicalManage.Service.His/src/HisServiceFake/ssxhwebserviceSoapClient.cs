using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace MedicalManage.Service.His.HisServiceFake
{
    [DebuggerStepThrough]
    [MessageContract(IsWrapped = false), EditorBrowsable(EditorBrowsableState.Advanced), GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class QueryHISTimeRequest
    {
        [MessageBodyMember(Name = "QueryHISTime", Namespace = "http://tempuri.org/", Order = 0)]
        public QueryHISTimeRequestBody Body;

        public QueryHISTimeRequest()
        {
        }

        public QueryHISTimeRequest(QueryHISTimeRequestBody Body)
        {
            this.Body = Body;
        }
    }
    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped = false)]
    public class QueryCardInfoRequest
    {
        [MessageBodyMember(Name = "QueryCardInfo", Namespace = "http://tempuri.org/", Order = 0)]
        public QueryCardInfoRequestBody Body;

        public QueryCardInfoRequest()
        {
        }

        public QueryCardInfoRequest(QueryCardInfoRequestBody Body)
        {
            this.Body = Body;
        }
    }
    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped = false)]
    public class CreateCardInfoRequest
    {
        [MessageBodyMember(Name = "CreateCardInfo", Namespace = "http://tempuri.org/", Order = 0)]
        public CreateCardInfoRequestBody Body;

        public CreateCardInfoRequest()
        {
        }

        public CreateCardInfoRequest(CreateCardInfoRequestBody Body)
        {
            this.Body = Body;
        }
    }
    [GeneratedCode("System.ServiceModel", "4.0.0.0"), MessageContract(IsWrapped = false), EditorBrowsable(EditorBrowsableState.Advanced), DebuggerStepThrough]
    public class CreateCardInfoResponse
    {
        [MessageBodyMember(Name = "CreateCardInfoResponse", Namespace = "http://tempuri.org/", Order = 0)]
        public CreateCardInfoResponseBody Body;

        public CreateCardInfoResponse()
        {
        }

        public CreateCardInfoResponse(CreateCardInfoResponseBody Body)
        {
            this.Body = Body;
        }
    }
    [MessageContract(IsWrapped = false), EditorBrowsable(EditorBrowsableState.Advanced), DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class CheckCardPasswordRequest
    {
        [MessageBodyMember(Name = "CheckCardPassword", Namespace = "http://tempuri.org/", Order = 0)]
        public CheckCardPasswordRequestBody Body;

        public CheckCardPasswordRequest()
        {
        }

        public CheckCardPasswordRequest(CheckCardPasswordRequestBody Body)
        {
            this.Body = Body;
        }
    }
    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DataContract(Namespace = "http://tempuri.org/"), EditorBrowsable(EditorBrowsableState.Advanced), DebuggerStepThrough]
    public class CheckCardPasswordRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string xml;

        public CheckCardPasswordRequestBody()
        {
        }

        public CheckCardPasswordRequestBody(string xml)
        {
            this.xml = xml;
        }
    }
    [MessageContract(IsWrapped = false), EditorBrowsable(EditorBrowsableState.Advanced), GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough]
    public class CheckCardPasswordResponse
    {
        [MessageBodyMember(Name = "CheckCardPasswordResponse", Namespace = "http://tempuri.org/", Order = 0)]
        public CheckCardPasswordResponseBody Body;

        public CheckCardPasswordResponse()
        {
        }

        public CheckCardPasswordResponse(CheckCardPasswordResponseBody Body)
        {
            this.Body = Body;
        }
    }
    [GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), DataContract(Namespace = "http://tempuri.org/"), DebuggerStepThrough]
    public class DoCreateCardNoRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string xml;

        public DoCreateCardNoRequestBody()
        {
        }

        public DoCreateCardNoRequestBody(string xml)
        {
            this.xml = xml;
        }
    }
    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped = false)]
    public class DoCreateCardNoResponse
    {
        [MessageBodyMember(Name = "DoCreateCardNoResponse", Namespace = "http://tempuri.org/", Order = 0)]
        public DoCreateCardNoResponseBody Body;

        public DoCreateCardNoResponse()
        {
        }

        public DoCreateCardNoResponse(DoCreateCardNoResponseBody Body)
        {
            this.Body = Body;
        }
    }
    [EditorBrowsable(EditorBrowsableState.Advanced), DebuggerStepThrough, DataContract(Namespace = "http://tempuri.org/"), GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class DoCreateCardNoResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string DoCreateCardNoResult;

        public DoCreateCardNoResponseBody()
        {
        }

        public DoCreateCardNoResponseBody(string DoCreateCardNoResult)
        {
            this.DoCreateCardNoResult = DoCreateCardNoResult;
        }
    }
    [DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped = false), GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class DoPrePayRequest
    {
        [MessageBodyMember(Name = "DoPrePay", Namespace = "http://tempuri.org/", Order = 0)]
        public DoPrePayRequestBody Body;

        public DoPrePayRequest()
        {
        }

        public DoPrePayRequest(DoPrePayRequestBody Body)
        {
            this.Body = Body;
        }
    }
    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped = false)]
    public class DoPrePayResponse
    {
        [MessageBodyMember(Name = "DoPrePayResponse", Namespace = "http://tempuri.org/", Order = 0)]
        public DoPrePayResponseBody Body;

        public DoPrePayResponse()
        {
        }

        public DoPrePayResponse(DoPrePayResponseBody Body)
        {
            this.Body = Body;
        }
    }
    [EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped = false), DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class QueryPrePayRecordRequest
    {
        [MessageBodyMember(Name = "QueryPrePayRecord", Namespace = "http://tempuri.org/", Order = 0)]
        public QueryPrePayRecordRequestBody Body;

        public QueryPrePayRecordRequest()
        {
        }

        public QueryPrePayRecordRequest(QueryPrePayRecordRequestBody Body)
        {
            this.Body = Body;
        }
    }
    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced), DataContract(Namespace = "http://tempuri.org/")]
    public class QueryPrePayRecordRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string xml;

        public QueryPrePayRecordRequestBody()
        {
        }

        public QueryPrePayRecordRequestBody(string xml)
        {
            this.xml = xml;
        }
    }
    [MessageContract(IsWrapped = false), GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced)]
    public class QueryPrePayRecordResponse
    {
        [MessageBodyMember(Name = "QueryPrePayRecordResponse", Namespace = "http://tempuri.org/", Order = 0)]
        public QueryPrePayRecordResponseBody Body;

        public QueryPrePayRecordResponse()
        {
        }

        public QueryPrePayRecordResponse(QueryPrePayRecordResponseBody Body)
        {
            this.Body = Body;
        }
    }
    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, DataContract(Namespace = "http://tempuri.org/"), EditorBrowsable(EditorBrowsableState.Advanced)]
    public class QueryPrePayRecordResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string QueryPrePayRecordResult;

        public QueryPrePayRecordResponseBody()
        {
        }

        public QueryPrePayRecordResponseBody(string QueryPrePayRecordResult)
        {
            this.QueryPrePayRecordResult = QueryPrePayRecordResult;
        }
    }
    [DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped = false), GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class QueryRegTypeRequest
    {
        [MessageBodyMember(Name = "QueryRegType", Namespace = "http://tempuri.org/", Order = 0)]
        public QueryRegTypeRequestBody Body;

        public QueryRegTypeRequest()
        {
        }

        public QueryRegTypeRequest(QueryRegTypeRequestBody Body)
        {
            this.Body = Body;
        }
    }
}
