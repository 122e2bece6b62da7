/*
 * Carries an inpatient admission application and converts it to and from XML. The fields are
 * appointment number, bed, ward code and name, prepayment amount and type, contract unit, medical
 * type code and name, ID card number, operator and serial number. beanToXml emits an indented
 * Request element with no XML declaration and no namespace attributes. xmlToBean reads a string of
 * the same shape into a temporary Request and copies all twelve properties back onto this
 * instance. Every value is a string, so amounts and codes travel exactly as set, with no number or
 * format checks.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;

namespace hisDoApplyInHospitalAdmissionIn
{
    public class Request
    {
        

        //通用字段
        private string _AppointmentNO;
    /// <summary>
    /// Each field backs the property of the same name without the underscore. XML element names
    /// follow the properties, so _UserId is written as &lt;UserID&gt;.
    /// </summary>
    private string _InPatientBedNO;
    private string _DepartmentID;
    private string _DepartmentName;
    private string _PayAmount;
    private string _PayType;
    private string _PactNO;
    private string _MedicalType;
    private string _MedicalTypeName;
    private string _IDCardNO;
    private string _UserId;
    private string _TransCode;
        /// <summary>
        /// 住院登记预约流水号
        /// </summary>
        public string AppointmentNO
        {
            get
            {
                return _AppointmentNO;
            }
            set
            {
                _AppointmentNO = value;
            }
        }
        /// <summary>
        /// 住院病床号
        /// </summary>
        public string InPatientBedNO
        {
            get
            {
                return _InPatientBedNO;
            }
            set
            {
                _InPatientBedNO = value;
            }
        }
        /// <summary>
        /// 病区编码
        /// </summary>
        public string DepartmentID
        {
            get
            {
                return _DepartmentID;
            }
            set
            {
                _DepartmentID = value;
            }
        }
        /// <summary>
        /// 病区名称
        /// </summary>
        public string DepartmentName
        {
            get
            {
                return _DepartmentName;
            }
            set
            {
                _DepartmentName = value;
            }
        }
        /// <summary>
        /// 预交金额
        /// </summary>
        public string PayAmount
        {
            // The amount is stored and serialized as text. Setting "500.00" yields
            // <PayAmount>500.00</PayAmount>, and nothing here parses or rounds it.
            get
            {
                return _PayAmount;
            }
            set
            {
                _PayAmount = value;
            }
        }
        /// <summary>
        /// 费用类型代码
        /// </summary>
        public string PayType
        {
            get
            {
                return _PayType;
            }
            set
            {
                _PayType = value;
            }
        }
        /// <summary>
        /// 合同单位
        /// </summary>
        public string PactNO
        {
            get
            {
                return _PactNO;
            }
            set
            {
                _PactNO = value;
            }
        }
        /// <summary>
        /// 医疗类型代码
        /// </summary>
        public string MedicalType
        {
            get
            {
                return _MedicalType;
            }
            set
            {
                _MedicalType = value;
            }
        }
        /// <summary>
        /// 医疗类型名字
        /// </summary>
        public string MedicalTypeName
        {
            get
            {
                return _MedicalTypeName;
            }
            set
            {
                _MedicalTypeName = value;
            }
        }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string IDCardNO
        {
            get
            {
                return _IDCardNO;
            }
            set
            {
                _IDCardNO = value;
            }
        }
        /// <summary>
        /// 操作人员
        /// </summary>
        public string UserID
        {
            get
            {
                return _UserId;
            }
            set
            {
                _UserId = value;
            }
        }
        /// <summary>
        /// 预交流水号
        /// </summary>
        public string TransCode
        {
            get
            {
                return _TransCode;
            }
            set
            {
                _TransCode = value;
            }
        }
        
        /// <summary>
        /// 序列化
        /// </summary>
        public String beanToXml()
        {
            XmlSerializer mySerializer = new XmlSerializer(typeof(Request));
            StringBuilder stringBuilder = new StringBuilder();
            XmlWriterSettings setting = new XmlWriterSettings();
            // Indentation puts each property element on its own line inside <Request>.
            setting.Indent = true; //设置为true
            // With OmitXmlDeclaration set, the output starts directly at <Request>. The
            // WriteStartDocument(true) call below still writes no declaration.
            setting.OmitXmlDeclaration = true;
            setting.Encoding = System.Text.Encoding.UTF8;
            System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(stringBuilder, setting);
            // Mapping the empty prefix to the empty namespace stops the serializer from adding
            // xmlns:xsi and xmlns:xsd to the root element.
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces(new[] {
                new XmlQualifiedName(string.Empty, String.Empty)
            });
            // Puts the writer in whole-document mode before Serialize runs. The standalone flag
            // would only show up in a declaration, and none is written here.
            xmlWriter.WriteStartDocument(true);
            mySerializer.Serialize(xmlWriter, this, ns);
            // Elements follow property declaration order, and null strings are left out. For
            // example, UserID "U1" and TransCode "T1" with every other property null give
            // <Request> containing just <UserID>U1</UserID> and then <TransCode>T1</TransCode>.
            return stringBuilder.ToString();
        }
        /// <summary>
        /// 反序列化（bean）
        /// </summary>
        public void xmlToBean(string xmlStr)
        {
            // The text is encoded as UTF-8 bytes so the serializer can read it from a
            // MemoryStream. Without a declaration, the reader assumes UTF-8, which matches.
            byte[] xmlBin= Encoding.UTF8.GetBytes(xmlStr);
            MemoryStream memoryStream = new MemoryStream(xmlBin);
            XmlSerializer deserializer = new XmlSerializer(typeof(Request));
            // XmlSerializer always creates its own instance, so the result lands in a separate
            // object. Malformed XML, or a root other than <Request> in no namespace, throws
            // InvalidOperationException before any property here changes.
            Request request =(Request)deserializer.Deserialize(memoryStream);


            // All twelve properties are copied without null checks, so any element missing from
            // xmlStr clears the value this object held before the call.
            this.TransCode = request.TransCode;
            this.UserID = request.UserID;
            this.AppointmentNO = request.AppointmentNO;
            this.InPatientBedNO = request.InPatientBedNO;
            this.DepartmentID = request.DepartmentID;
            this.DepartmentName = request.DepartmentName;
            this.PayAmount = request.PayAmount;
            this.PayType = request.PayType;
            this.PactNO = request.PactNO;
            this.MedicalType = request.MedicalType;
            this.MedicalTypeName = request.MedicalTypeName;
            this.IDCardNO = request.IDCardNO;


            request= null;

        }

    
    }
}
