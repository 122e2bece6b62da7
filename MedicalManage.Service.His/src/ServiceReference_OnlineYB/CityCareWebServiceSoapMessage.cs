using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace MedicalManage.Service.His.ServiceReference_OnlineYB
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class HelloWorldRequest
    {
        
        [MessageBodyMemberAttribute(Name="HelloWorld", Namespace="http://tempuri.org/", Order=0)]
        public HelloWorldRequestBody Body;

        public HelloWorldRequest() { }

        public HelloWorldRequest(HelloWorldRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class HelloWorldRequestBody
    {
        public HelloWorldRequestBody() { }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class HelloWorldResponse
    {
        
        [MessageBodyMemberAttribute(Name="HelloWorldResponse", Namespace="http://tempuri.org/", Order=0)]
        public HelloWorldResponseBody Body;

        public HelloWorldResponse() { }

        public HelloWorldResponse(HelloWorldResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class HelloWorldResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string HelloWorldResult;

        public HelloWorldResponseBody() { }

        public HelloWorldResponseBody(string HelloWorldResult) {
            this.HelloWorldResult = HelloWorldResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class ChargeDetailUpload6201Request
    {
        
        [MessageBodyMemberAttribute(Name="ChargeDetailUpload6201", Namespace="http://tempuri.org/", Order=0)]
        public ChargeDetailUpload6201RequestBody Body;

        public ChargeDetailUpload6201Request() { }

        public ChargeDetailUpload6201Request(ChargeDetailUpload6201RequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ChargeDetailUpload6201RequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ChargeDetailRequest6201Input input;

        public ChargeDetailUpload6201RequestBody() { }

        public ChargeDetailUpload6201RequestBody(ChargeDetailRequest6201Input input) {
            this.input = input;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class ChargeDetailUpload6201Response
    {
        
        [MessageBodyMemberAttribute(Name="ChargeDetailUpload6201Response", Namespace="http://tempuri.org/", Order=0)]
        public ChargeDetailUpload6201ResponseBody Body;

        public ChargeDetailUpload6201Response() { }

        public ChargeDetailUpload6201Response(ChargeDetailUpload6201ResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ChargeDetailUpload6201ResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ChargeDetailPayOrderResponse6202Output ChargeDetailUpload6201Result;

        public ChargeDetailUpload6201ResponseBody() { }

        public ChargeDetailUpload6201ResponseBody(ChargeDetailPayOrderResponse6202Output ChargeDetailUpload6201Result) {
            this.ChargeDetailUpload6201Result = ChargeDetailUpload6201Result;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class ChargeDetailRefundRequest
    {
        
        [MessageBodyMemberAttribute(Name="ChargeDetailRefund", Namespace="http://tempuri.org/", Order=0)]
        public ChargeDetailRefundRequestBody Body;

        public ChargeDetailRefundRequest() { }

        public ChargeDetailRefundRequest(ChargeDetailRefundRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ChargeDetailRefundRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ChargeDetailRefundRequest6203Input input;

        public ChargeDetailRefundRequestBody() { }

        public ChargeDetailRefundRequestBody(ChargeDetailRefundRequest6203Input input) {
            this.input = input;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class ChargeDetailRefundResponse
    {
        
        [MessageBodyMemberAttribute(Name="ChargeDetailRefundResponse", Namespace="http://tempuri.org/", Order=0)]
        public ChargeDetailRefundResponseBody Body;

        public ChargeDetailRefundResponse() { }

        public ChargeDetailRefundResponse(ChargeDetailRefundResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ChargeDetailRefundResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ChargeDetailRefundResponse6203Output ChargeDetailRefundResult;

        public ChargeDetailRefundResponseBody() { }

        public ChargeDetailRefundResponseBody(ChargeDetailRefundResponse6203Output ChargeDetailRefundResult) {
            this.ChargeDetailRefundResult = ChargeDetailRefundResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class GetSetlIDRequest
    {
        
        [MessageBodyMemberAttribute(Name="GetSetlID", Namespace="http://tempuri.org/", Order=0)]
        public GetSetlIDRequestBody Body;

        public GetSetlIDRequest() { }

        public GetSetlIDRequest(GetSetlIDRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetSetlIDRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public GetSetlID6301Input input;

        public GetSetlIDRequestBody() { }

        public GetSetlIDRequestBody(GetSetlID6301Input input) {
            this.input = input;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class GetSetlIDResponse
    {
        
        [MessageBodyMemberAttribute(Name="GetSetlIDResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetSetlIDResponseBody Body;

        public GetSetlIDResponse() { }

        public GetSetlIDResponse(GetSetlIDResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetSetlIDResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public GetSetlID6301Output GetSetlIDResult;

        public GetSetlIDResponseBody() { }

        public GetSetlIDResponseBody(GetSetlID6301Output GetSetlIDResult) {
            this.GetSetlIDResult = GetSetlIDResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class GetCityCare1101And2201ParamRequest
    {
        
        [MessageBodyMemberAttribute(Name="GetCityCare1101And2201Param", Namespace="http://tempuri.org/", Order=0)]
        public GetCityCare1101And2201ParamRequestBody Body;

        public GetCityCare1101And2201ParamRequest() { }

        public GetCityCare1101And2201ParamRequest(GetCityCare1101And2201ParamRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetCityCare1101And2201ParamRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public OnlineCityCareEntity input;

        public GetCityCare1101And2201ParamRequestBody() { }

        public GetCityCare1101And2201ParamRequestBody(OnlineCityCareEntity input) {
            this.input = input;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class GetCityCare1101And2201ParamResponse
    {
        
        [MessageBodyMemberAttribute(Name="GetCityCare1101And2201ParamResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetCityCare1101And2201ParamResponseBody Body;

        public GetCityCare1101And2201ParamResponse() { }

        public GetCityCare1101And2201ParamResponse(GetCityCare1101And2201ParamResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetCityCare1101And2201ParamResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public GetCityCare1101And2201ParamOutput GetCityCare1101And2201ParamResult;

        public GetCityCare1101And2201ParamResponseBody() { }

        public GetCityCare1101And2201ParamResponseBody(GetCityCare1101And2201ParamOutput GetCityCare1101And2201ParamResult) {
            this.GetCityCare1101And2201ParamResult = GetCityCare1101And2201ParamResult;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class Get2208Request
    {
        
        [MessageBodyMemberAttribute(Name="Get2208", Namespace="http://tempuri.org/", Order=0)]
        public Get2208RequestBody Body;

        public Get2208Request() { }

        public Get2208Request(Get2208RequestBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class Get2208RequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public Get2208Input input;

        public Get2208RequestBody() { }

        public Get2208RequestBody(Get2208Input input) {
            this.input = input;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped = false)]
    public partial class Get2208Response
    {
        
        [MessageBodyMemberAttribute(Name="Get2208Response", Namespace="http://tempuri.org/", Order=0)]
        public Get2208ResponseBody Body;

        public Get2208Response() { }

        public Get2208Response(Get2208ResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class Get2208ResponseBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public Get2208Output Get2208Result;

        public Get2208ResponseBody() { }

        public Get2208ResponseBody(Get2208Output Get2208Result) {
            this.Get2208Result = Get2208Result;
        }
    }
}
