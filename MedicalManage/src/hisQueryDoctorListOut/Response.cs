/*
 * Response holds a result code, an error message and a List of Item entries, and converts to and
 * from XML with XmlSerializer. Unlike the Request classes it uses default writer settings. The
 * output therefore carries an XML declaration naming utf-16, plus xsi and xsd namespace
 * attributes.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace hisQueryDoctorListOut
{
    ///<summary>
    ///查询医生函数出去数据
    ///</summary>
    public class Response
    {
        private string _ErrorMsg;
        private List<Item> _List;
        private string _ResultCode ;

        public string ResultCode
        {
            get { return _ResultCode ; }
            set { _ResultCode = value; }
        }

        public string ErrorMsg
        {
            get { return _ErrorMsg; }
            set { _ErrorMsg = value; }
        }

        public List<Item> List
        {
            get { return _List; }
            set { _List = value; }
        }

        public string beanToXml()
        {
            XmlSerializer ser = new XmlSerializer(typeof(hisQueryDoctorListOut.Response));
            StringBuilder buf = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(buf);
            ser.Serialize(writer, this);
            return buf.ToString();
        }

        public void xmlToBean(String xmlStr)
        {
            hisQueryDoctorListOut.Response emps;
            XmlSerializer ser = new XmlSerializer(typeof(hisQueryDoctorListOut.Response));
            // Input is read through a StringReader, so the characters are parsed directly. The
            // List reference from the parsed copy becomes this instance's list.
            emps = (hisQueryDoctorListOut.Response)ser.Deserialize(new StringReader(xmlStr));
            this.ResultCode = emps.ResultCode;
            this.ErrorMsg = emps.ErrorMsg;
            this.List = emps.List;
            emps = null;
        }

        public Response()
        {

        }
    }
}
