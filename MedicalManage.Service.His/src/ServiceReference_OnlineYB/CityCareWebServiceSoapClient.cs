namespace MedicalManage.Service.His.ServiceReference_OnlineYB
{
    using System.ServiceModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CityCareWebServiceSoapClient : System.ServiceModel.ClientBase<CityCareWebServiceSoap>, CityCareWebServiceSoap
    {

        public CityCareWebServiceSoapClient()
        {
        }

        public CityCareWebServiceSoapClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public CityCareWebServiceSoapClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public CityCareWebServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public CityCareWebServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HelloWorldResponse CityCareWebServiceSoap.HelloWorld(HelloWorldRequest request)
        {
            return base.Channel.HelloWorld(request);
        }

        public string HelloWorld()
        {
            HelloWorldRequest inValue = new HelloWorldRequest();
            inValue.Body = new HelloWorldRequestBody();
            HelloWorldResponse retVal = ((CityCareWebServiceSoap)(this)).HelloWorld(inValue);
            return retVal.Body.HelloWorldResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ChargeDetailUpload6201Response CityCareWebServiceSoap.ChargeDetailUpload6201(ChargeDetailUpload6201Request request)
        {
            return base.Channel.ChargeDetailUpload6201(request);
        }

        public ChargeDetailPayOrderResponse6202Output ChargeDetailUpload6201(ChargeDetailRequest6201Input input)
        {
            ChargeDetailUpload6201Request inValue = new ChargeDetailUpload6201Request();
            inValue.Body = new ChargeDetailUpload6201RequestBody();
            inValue.Body.input = input;
            ChargeDetailUpload6201Response retVal = ((CityCareWebServiceSoap)(this)).ChargeDetailUpload6201(inValue);
            return retVal.Body.ChargeDetailUpload6201Result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ChargeDetailRefundResponse CityCareWebServiceSoap.ChargeDetailRefund(ChargeDetailRefundRequest request)
        {
            return base.Channel.ChargeDetailRefund(request);
        }

        public ChargeDetailRefundResponse6203Output ChargeDetailRefund(ChargeDetailRefundRequest6203Input input)
        {
            ChargeDetailRefundRequest inValue = new ChargeDetailRefundRequest();
            inValue.Body = new ChargeDetailRefundRequestBody();
            inValue.Body.input = input;
            ChargeDetailRefundResponse retVal = ((CityCareWebServiceSoap)(this)).ChargeDetailRefund(inValue);
            return retVal.Body.ChargeDetailRefundResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSetlIDResponse CityCareWebServiceSoap.GetSetlID(GetSetlIDRequest request)
        {
            return base.Channel.GetSetlID(request);
        }

        public GetSetlID6301Output GetSetlID(GetSetlID6301Input input)
        {
            GetSetlIDRequest inValue = new GetSetlIDRequest();
            inValue.Body = new GetSetlIDRequestBody();
            inValue.Body.input = input;
            GetSetlIDResponse retVal = ((CityCareWebServiceSoap)(this)).GetSetlID(inValue);
            return retVal.Body.GetSetlIDResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCityCare1101And2201ParamResponse CityCareWebServiceSoap.GetCityCare1101And2201Param(GetCityCare1101And2201ParamRequest request)
        {
            return base.Channel.GetCityCare1101And2201Param(request);
        }

        public GetCityCare1101And2201ParamOutput GetCityCare1101And2201Param(OnlineCityCareEntity input)
        {
            GetCityCare1101And2201ParamRequest inValue = new GetCityCare1101And2201ParamRequest();
            inValue.Body = new GetCityCare1101And2201ParamRequestBody();
            inValue.Body.input = input;
            GetCityCare1101And2201ParamResponse retVal = ((CityCareWebServiceSoap)(this)).GetCityCare1101And2201Param(inValue);
            return retVal.Body.GetCityCare1101And2201ParamResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Get2208Response CityCareWebServiceSoap.Get2208(Get2208Request request)
        {
            return base.Channel.Get2208(request);
        }

        public Get2208Output Get2208(Get2208Input input)
        {
            Get2208Request inValue = new Get2208Request();
            inValue.Body = new Get2208RequestBody();
            inValue.Body.input = input;
            Get2208Response retVal = ((CityCareWebServiceSoap)(this)).Get2208(inValue);
            return retVal.Body.Get2208Result;
        }
    }
}
