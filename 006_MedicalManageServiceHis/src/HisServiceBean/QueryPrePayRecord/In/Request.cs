using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace MedicalManage.Service.His.HisServiceBean.QueryPrePayRecord.In
{
    /// <summary>
    /// 查询预交记录（2002）请求
    /// </summary>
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
        /// 病人ID
        /// </summary>
        public string PatientID
        {
            get { return _PatientID; }
            set { _PatientID = value; }
        }

        private string _StartDate;
        /// <summary>
        /// 开始日期
        /// </summary>
        public string StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }

        private string _EndDate;
        /// <summary>
        /// 结束日期
        /// </summary>
        public string EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }

        private string _UserID;
        /// <summary>
        /// 终端号
        /// </summary>
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        /// <summary>
        /// 将对象转换为xml（无xml声明，无xsi/xsd命名空间）
        /// </summary>
        /// <returns></returns>
        public string beanToXml()
        {
            XmlSerializer xmlSer = new XmlSerializer(typeof(Request));
            StringBuilder sb = new StringBuilder();
            XmlWriterSettings setting = new XmlWriterSettings();
            setting.Indent = true;
            setting.OmitXmlDeclaration = true;
            setting.Encoding = Encoding.UTF8;
            XmlSerializerNamespaces xmlns = new XmlSerializerNamespaces();
            xmlns.Add(string.Empty, string.Empty);
            using (XmlWriter xw = XmlWriter.Create(sb, setting))
            {
                xmlSer.Serialize(xw, this, xmlns);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 将xml String 转换为对象
        /// </summary>
        /// <param name="xmlStr"></param>
        public void xmlToBean(String xmlStr)
        {
            MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr));
            XmlSerializer xmlSer = new XmlSerializer(typeof(Request));
            Request temp = (Request)xmlSer.Deserialize(ms);
            this.TransCode = temp.TransCode;
            this.PatientID = temp.PatientID;
            this.StartDate = temp.StartDate;
            this.EndDate = temp.EndDate;
            this.UserID = temp.UserID;
        }
    }
}
