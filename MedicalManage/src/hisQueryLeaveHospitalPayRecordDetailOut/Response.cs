/*
 * Holds a result code, an error message and a list of detail Item entries, and converts the whole
 * reply to and from XML with XmlSerializer using default writer settings. xmlToBean parses a
 * Response document and copies its three properties onto this instance.
 */
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using MedicalManage.Common;

namespace hisQueryLeaveHospitalPayRecordDetailOut
{
    public class Response
    {
        private string _ErrorMsg;
        private List<Item> _List;
        private string _ResultCode;

        public string ResultCode
        {
            get { return _ResultCode; }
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
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Response));

            StringBuilder stringBuilder = new StringBuilder();
            XmlWriter xw = XmlWriter.Create(stringBuilder);
            xmlSerializer.Serialize(xw, this);

            return stringBuilder.ToString();
        }

        /// <summary>
        /// A missing List element leaves List null after the copy. A present one is taken over by
        /// reference rather than merged with any list this instance already held.
        /// </summary>
        public void xmlToBean(string xmlStr)
        {
            Response QueryLeaveHospitalPayRecordDetail;
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Response));
            QueryLeaveHospitalPayRecordDetail = (Response)xmlSerializer.Deserialize(new StringReader(xmlStr));

            this.ResultCode = QueryLeaveHospitalPayRecordDetail.ResultCode;
            this.ErrorMsg = QueryLeaveHospitalPayRecordDetail.ErrorMsg;
            this.List = QueryLeaveHospitalPayRecordDetail.List;

            QueryLeaveHospitalPayRecordDetail = null;
        }
    }
}
