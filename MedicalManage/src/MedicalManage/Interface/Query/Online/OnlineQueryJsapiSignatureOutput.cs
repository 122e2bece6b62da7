/*
 * Carries the result of a JSAPI signature request on top of ResultBase as six string properties:
 * timestamp, nonce string, signature, the url, the JSAPI ticket and the access token. None of them
 * is computed here; each is a plain get/set over a private field, starts as null and keeps
 * whatever is assigned.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// JSAPI接口验签输出类
    /// </summary>
    public class OnlineQueryJsapiSignatureOutput:ResultBase
    {
        private string v_TimeStamp;
        public string TimeStamp
        {
            get { return v_TimeStamp; }
            set { v_TimeStamp = value; }
        }

        private string v_NonceStr;
        public string NonceStr
        {
            get { return v_NonceStr; }
            set { v_NonceStr = value; }
        }

        private string v_Signature;
        public string Signature
        {
            get { return v_Signature; }
            set { v_Signature = value; }
        }

        /// <summary>
        /// The property name is in lower case, so a serializer that uses property names as they
        /// stand writes it as url rather than Url.
        /// </summary>
        private string v_url;
        public string url
        {
            get { return v_url; }
            set { v_url = value; }
        }

        private string v_JsapiTicket;
        public string JsapiTicket
        {
            get { return v_JsapiTicket; }
            set { v_JsapiTicket = value; }
        }

        private string v_AccessToken;
        public string AccessToken
        {
            get { return v_AccessToken; }
            set { v_AccessToken = value; }
        }

    }
}
