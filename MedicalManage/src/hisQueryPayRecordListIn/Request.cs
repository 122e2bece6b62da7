/*
 * A request for one patient's payment records between two dates, with a transaction code and an
 * operator ID. beanToXml renders it as indented XML without a declaration or namespace attributes.
 * xmlToBean parses such XML from UTF-8 bytes and overwrites all five properties of this object.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace hisQueryPayRecordListIn
{
    public class Request
    {
        private string _TransCode;
        /// <summary>
        /// 交易代码
        /// </summary>
        public string TransCode
        {
            get { return _TransCode; }
            set { _TransCode = value; }
        }

        private string _PatientID;
        /// <summary>
        /// 患者ID
        /// </summary>
        public string PatientID
        {
            get { return _PatientID; }
            set { _PatientID = value; }
        }

        /// <summary>
        /// The dates are plain strings. Neither their format nor their order relative to EndDate is
        /// checked, so the text goes into the XML exactly as set.
        /// </summary>
        private string _BeginDate;
        /// <summary>
        /// 开始时间
        /// </summary>
        public string BeginDate
        {
            get { return _BeginDate; }
            set { _BeginDate = value; }
        }

        private string _EndDate;
        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }

        private string _UserId;
        /// <summary>
        /// 操作员ID
        /// </summary>
        public string UserID
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        /// <summary>
        /// 将对象转换为xml
        /// </summary>
        /// <returns></returns>
        public string beanToXml()
        {
            XmlSerializer xmlSer = new XmlSerializer(typeof(Request));
            StringBuilder sb = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings();//创建xml的设置对象
            settings.Indent = true;//设置自动换行
            settings.OmitXmlDeclaration = true; //去掉xmlns:xsd="为文件头 才能与java匹配
            settings.Encoding = Encoding.UTF8;  //设置编码格式
            XmlWriter xw = XmlWriter.Create(sb, settings);
            XmlSerializerNamespaces nspace = new XmlSerializerNamespaces();
            //添加一个命名空间，后面对应： xmlns="http://tempuri.org/
            nspace.Add(string.Empty, string.Empty);
            xw.WriteStartDocument(true);
            // Null properties are left out of the output. For example, a request with only
            // TransCode and PatientID set yields just those two child elements under <Request>.
            xmlSer.Serialize(xw, this, nspace);
            return sb.ToString();
        }

        /// <summary>
        /// 将xml Stirng 转换为对象
        /// </summary>
        /// <param name="xmlStr"></param>
        public void xmlToBean(String xmlStr)
        {
            // A null xmlStr throws ArgumentNullException from GetBytes.
            MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlStr));
            XmlSerializer xmlSer = new XmlSerializer(typeof(Request));
            // Malformed XML or a root other than <Request> throws InvalidOperationException before
            // any assignment.
            Request temp = (Request)xmlSer.Deserialize(ms);
            // Every property is overwritten, so elements missing from the text clear earlier
            // values to null.
            this.TransCode = temp.TransCode;
            this.PatientID = temp.PatientID;
            this.BeginDate = temp.BeginDate;
            this.EndDate = temp.EndDate;
            this.UserID = temp.UserID;
            temp = null;
        }
    }
}
