/*
 * Holds a reply with a result code and message plus registration details: serial number, date,
 * patient, doctor, fee and department, every value held as text. beanToXml serializes the object
 * to XML in a StringBuilder. xmlToBean parses reply text and copies all twelve values onto the
 * current instance, one by one.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace hisDoPurchaseMedicalRecordNoteOut
{
    public class Response
    {
        private string _ResultCode;
        /// <summary>
        /// 返回代码
        /// </summary>
        public string ResultCode
        {
            get { return _ResultCode; }
            set { _ResultCode = value; }
        }

        private string _ErrorMsg;
        /// <summary>
        /// 返回说明
        /// </summary>
        public string ErrorMsg
        {
            get { return _ErrorMsg; }
            set { _ErrorMsg = value; }
        }

        /// <summary>
        /// The private field names differ in case from the properties (_SerNo against SerNO). Only
        /// the property spelling reaches the XML, so the elements must be &lt;SerNO&gt;,
        /// &lt;PatientNO&gt; and so on, matched case-sensitively.
        /// </summary>
        private string _SerNo;
        /// <summary>
        /// 挂号流水号
        /// </summary>
        public string SerNO
        {
            get { return _SerNo; }
            set { _SerNo = value; }
        }

        private string _RegDate;
        /// <summary>
        /// 挂号时间
        /// </summary>
        public string RegDate
        {
            get { return _RegDate; }
            set { _RegDate = value; }
        }

        private string _PatientName;
        /// <summary>
        /// 患者姓名
        /// </summary>
        public string PatientName
        {
            get { return _PatientName; }
            set { _PatientName = value; }
        }

        private string _PatientNo;
        /// <summary>
        /// 患者编号
        /// </summary>
        public string PatientNO
        {
            get { return _PatientNo; }
            set { _PatientNo = value; }
        }

        private string _DoctorId;
        /// <summary>
        /// 医生ID
        /// </summary>
        public string DoctorID
        {
            get { return _DoctorId; }
            set { _DoctorId = value; }
        }

        /// <summary>
        /// The XML element is &lt;DoctortName&gt;, spelled exactly as the property. Renaming the
        /// property renames the element, and text that uses the current name would then leave this
        /// value null.
        /// </summary>
        private string _DoctortName;
        /// <summary>
        /// 医生姓名
        /// </summary>
        public string DoctortName
        {
            get { return _DoctortName; }
            set { _DoctortName = value; }
        }

        /// <summary>
        /// The fee stays a string, so no number format is imposed; text such as "12.50" is passed
        /// on unchanged.
        /// </summary>
        private string _Cost;
        /// <summary>
        /// 挂号费
        /// </summary>
        public string Cost
        {
            get { return _Cost; }
            set { _Cost = value; }
        }

        private string _DepartmentID;
        /// <summary>
        /// 挂号科室ID
        /// </summary>
        public string DepartmentID
        {
            get { return _DepartmentID; }
            set { _DepartmentID = value; }
        }

        private string _DepartmentName;
        /// <summary>
        /// 挂号科室名称
        /// </summary>
        public string DepartmentName
        {
            get { return _DepartmentName; }
            set { _DepartmentName = value; }
        }

        private string _DepartmentAddress;
        /// <summary>
        /// 科室地址
        /// </summary>
        public string DepartmentAddress
        {
            get { return _DepartmentAddress; }
            set { _DepartmentAddress = value; }
        }

        /// <summary>
        /// 将对象转换为xml
        /// </summary>
        /// <returns></returns>
        public string beanToXml()
        {
            XmlSerializer xmlSer = new XmlSerializer(typeof(Response));
            StringBuilder sb = new StringBuilder();
            // The writer uses default settings on a StringBuilder, so the output gets an XML
            // declaration and the xsi and xsd namespace attributes on <Response>.
            XmlWriter xw = XmlWriter.Create(sb);
            xmlSer.Serialize(xw, this);
            return sb.ToString();
        }

        /// <summary>
        /// 将xml Stirng 转换为对象
        /// </summary>
        /// <param name="xmlStr"></param>
        public void xmlToBean(String xmlStr)
        {
            XmlSerializer xmlSer = new XmlSerializer(typeof(Response));
            // Malformed text or a root other than <Response> throws InvalidOperationException
            // before any assignment, so this object keeps its previous values.
            Response temp = (Response)xmlSer.Deserialize(new StringReader(xmlStr));
            // Each of the twelve properties is assigned, so any element missing from the text
            // resets that value to null, even if it was set before the call.
            this.ResultCode = temp.ResultCode;

            this.ErrorMsg = temp.ErrorMsg;
            this.SerNO = temp.SerNO;
            this.RegDate = temp.RegDate;
            this.PatientName = temp.PatientName;
            this.PatientNO = temp.PatientNO;
            this.DoctorID = temp.DoctorID;
            this.DoctortName = temp.DoctortName;
            this.Cost = temp.Cost;
            this.DepartmentID = temp.DepartmentID;
            this.DepartmentName = temp.DepartmentName;
            this.DepartmentAddress = temp.DepartmentAddress;
            temp = null;
        }
    }
}
