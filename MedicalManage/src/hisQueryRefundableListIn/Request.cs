/*
 * Builds a refundable-list query request of six string fields (transaction code, patient ID,
 * registration number, date range and operator ID) and converts it to and from XML with
 * XmlSerializer under a Request root. beanToXml writes indented XML with no declaration and no
 * default namespace attributes. xmlToBean parses into a temporary instance and copies all six
 * fields onto this one, so one object can serve in both directions.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisQueryRefundableListIn
{
    public class Request
    {
        #region 属性和方法

        private string _TransCode;
        /// <summary>
        /// 交易码
        /// </summary>
        public string TransCode
        {
            set { _TransCode = value; }
            get { return _TransCode; }
        }
        private string _PatientID;
        /// <summary>
        /// 患者ID
        /// </summary>
        public string PatientID
        {
            set { _PatientID = value; }
            get { return _PatientID; }
        }
        private string _RegisterNO;
        /// <summary>
        /// 挂号流水号
        /// </summary>
        public string RegisterNO
        {
            set { _RegisterNO = value; }
            get { return _RegisterNO; }
        }
        /// <summary>
        /// BeginDate and EndDate are free strings, and no format or ordering between them is
        /// checked.
        /// </summary>
        private string _BeginDate;
        /// <summary>
        /// 开始日期
        /// </summary>
        public string BeginDate
        {
            set { _BeginDate = value; }
            get { return _BeginDate; }
        }
        private string _EndDate;
        /// <summary>
        /// 结束日期
        /// </summary>
        public string EndDate
        {
            set { _EndDate = value; }
            get { return _EndDate; }
        }
        private string _UserID;
        /// <summary>
        /// 操作员工号
        /// </summary>
        public string UserID
        {
            set { _UserID = value; }
            get { return _UserID; }
        }

        #endregion


        #region 对象转换XML
        public string beanToXml()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Request));
            StringBuilder sb = new StringBuilder();
            XmlWriterSettings setting = new XmlWriterSettings();//设置生成参数
            setting.Indent = true;
            setting.OmitXmlDeclaration = true;//不生成声明头
            setting.Encoding = Encoding.UTF8;//设置编码格式
            XmlWriter xmlWriter = XmlWriter.Create(sb, setting);//生成
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces(
                new XmlQualifiedName[] { new XmlQualifiedName(string.Empty, string.Empty) });//设置命名空间（可以理解为去除命名空间）
            xmlWriter.WriteStartDocument(true);
            serializer.Serialize(xmlWriter, this, namespaces);
            return sb.ToString();
        }
       
        #endregion

        #region XML转换对象
        public void xmlToBean(string xmlStr)
        {
            Request bean;
            // The string is turned into UTF-8 bytes so the serializer can read a stream. Malformed
            // XML or a root other than Request throws before any field is copied, which leaves
            // this object unchanged.
            MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr));
            XmlSerializer serializer = new XmlSerializer(typeof(Request));
            bean = (Request)serializer.Deserialize(stream);
            // Every property must be listed here, because one added to the class but not copied
            // keeps its old value.
            this.TransCode = bean.TransCode;
            this.PatientID = bean.PatientID;
            this.RegisterNO = bean.RegisterNO;
            this.BeginDate = bean.BeginDate;
            this.EndDate = bean.EndDate;
            this.UserID = bean.UserID;
            bean = null;
        }
        #endregion
    }
}
