using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace MedicalManage.Service.His.HisServiceBean.QueryRegDepartmentList.In
{
    /// <summary>
    /// 查询挂号科室（一级/二级）请求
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

        private string _Date;
        /// <summary>
        /// 挂号日期
        /// </summary>
        public string Date
        {
            get { return _Date; }
            set { _Date = value; }
        }

        private string _RegTypeID;
        /// <summary>
        /// 挂号类别编码（一级科室查询）
        /// </summary>
        public string RegTypeID
        {
            get { return _RegTypeID; }
            set { _RegTypeID = value; }
        }

        private string _DepartmentCode1;
        /// <summary>
        /// 一级科室编码（二级科室查询）
        /// </summary>
        public string DepartmentCode1
        {
            get { return _DepartmentCode1; }
            set { _DepartmentCode1 = value; }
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
            this.Date = temp.Date;
            this.RegTypeID = temp.RegTypeID;
            this.DepartmentCode1 = temp.DepartmentCode1;
            this.UserID = temp.UserID;
        }
    }
}
