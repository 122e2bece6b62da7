/*
 * Holds a result code, an error message and a list of Item entries for available checkup dates,
 * and converts them to and from XML under a Response root. beanToXml uses default XmlWriter
 * settings, so the output has a declaration and namespace attributes. xmlToBean parses through a
 * StringReader into a temporary Response and copies its three values onto this instance.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.IO;

namespace hisQueryHealthCheckupAvailableDate
{
    public class Response
    {

        private string _ErrorMsg;
        private string _ResultCode;
      

        private List<Item> _list;
        /// <summary>
        /// 默认构造
        /// </summary>
        public Response()
        {
            // XmlSerializer runs this constructor too. So both a new Response and one filled from
            // XML with no <list> element hold an empty list rather than null.
            list = new List<Item>();
        }
        /// <summary>
        /// 可用体检日期列表
        /// </summary>
        public List<Item> list
        {
            get
            {
                return _list;
            }
            set
            {
                _list = value;
            }
        }
        /// <summary>
        /// 返回码
        /// </summary>
        public string ResultCode
        {
            get
            {
                return _ResultCode;
            }
            set
            {
                _ResultCode = value;
            }
        }
         /// <summary>
        /// 返回结果描述
        /// </summary>
        public string ErrorMsg
        {
            get
            {
                return _ErrorMsg;
            }
            set
            {
                _ErrorMsg = value;
            }
        }
        public String beanToXml()
        {
            XmlSerializer mySerializer = new XmlSerializer(typeof(Response));
            StringBuilder stringBuilder = new StringBuilder();
            System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(stringBuilder);
            mySerializer.Serialize(xmlWriter, this);
            return stringBuilder.ToString();
        }

        public void xmlToBean(string xmlStr)
        {
            XmlSerializer deserializer = new XmlSerializer(typeof(Response));
            // Malformed XML, or a root other than <Response>, throws InvalidOperationException and
            // leaves this object unchanged.
            Response response =(Response)deserializer.Deserialize(new StringReader(xmlStr));

            this.ResultCode = response.ResultCode;
            this.ErrorMsg = response.ErrorMsg;
            // The lower-case property name makes the element <list>, and XML names are
            // case-sensitive, so incoming XML must spell it exactly that way. The list object is
            // taken over by reference.
            this.list= response.list;
            response = null;
        }

    }








}
