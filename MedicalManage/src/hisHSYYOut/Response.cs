/*
 * Reads a result code and error message from an XML reply.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text;
using System.Xml.Serialization;
using System.IO;


namespace hisHSYYOut
{
	public class Response
	{
        public string ResultCode { get; set; }
        public string ErrorMsg { get; set; }

        /// <summary>
        /// Decodes the string as UTF-8 bytes, deserializes a temporary Response with root element
        /// Response, and copies both values onto this instance.
        /// </summary>
        public void xmlToBean(String xmlStr)
        {
            Response u;
            MemoryStream memStream = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr));
            XmlSerializer xmlserial = new XmlSerializer(typeof(Response));
            u = (Response)xmlserial.Deserialize(memStream);
            this.ResultCode = u.ResultCode;
            this.ErrorMsg = u.ErrorMsg;
            u = null;
        }  
	}
}
