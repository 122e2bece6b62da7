/*
 * Carries a result code, an error message, an item list and a total cost, and converts itself to
 * and from XML through XmlSerializer. Public property names become element names under a Response
 * root. Output is indented, omits the XML declaration and drops the default xsi and xsd namespace
 * attributes. Input is read from a UTF-8 byte copy of the string.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisGetStaffDiscountOut
{
    public class Response
    {
        #region 属性和方法

        private string _ResultCode;
        /// <summary>
        /// 0失败，1成功
        /// </summary>
        public string ResultCode
        {
            set { _ResultCode = value; }
            get { return _ResultCode; }
        }
        private string _ErrorMsg;
        public string ErrorMsg
        {
            set { _ErrorMsg = value; }
            get { return _ErrorMsg; }
        }
        private List<Item> _List;
        public List<Item> List
        {
            set { _List = value; }
            get { return _List; }
        }
        private string _TotalCost;
        public string TotalCost
        {
            set { _TotalCost = value; }
            get { return _TotalCost; }
        }

        #endregion


        #region 对象转换XML
        public string beanToXml()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Response));
            StringBuilder sb = new StringBuilder();
            XmlWriterSettings setting = new XmlWriterSettings();//设置生成参数
            setting.Indent = true;
            setting.OmitXmlDeclaration = true;//不生成声明头
            setting.Encoding = Encoding.UTF8;//设置编码格式
            XmlWriter xmlWriter = XmlWriter.Create(sb, setting);//生成
            // Mapping the empty prefix to the empty namespace stops XmlSerializer from adding
            // xmlns:xsi and xmlns:xsd to the root element.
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
            Response bean;
            MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr));
            XmlSerializer serializer = new XmlSerializer(typeof(Response));
            // Only the four properties copied below carry over, so a property added to the class
            // must also be copied here or its parsed value is lost.
            bean = (Response)serializer.Deserialize(stream);
            this.ResultCode = bean.ResultCode;
            this.ErrorMsg = bean.ErrorMsg;
            this.List = bean.List;
            this.TotalCost = bean.TotalCost;
            bean = null;
        }
        #endregion
    }
}
