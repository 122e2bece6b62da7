/*
 * Defines several message shapes, each in its own namespace: a detailed line Item with item,
 * price, department and doctor fields, a two-field Item pairing a sequence with a cost, an Item
 * for check-up results, an Item for paid check-up records, and a Request for buying a check-up.
 * The Item classes hold only string properties over private fields, so prices, quantities, dates
 * and flags all travel as text and are never parsed here. Request adds beanToXml, which writes the
 * current instance as an indented XML fragment rooted at Request. It also adds xmlToBean, which
 * parses such XML into a temporary Request and copies each property onto the instance it is called
 * on. The two methods mirror each other, so XML produced by beanToXml can be fed back into
 * xmlToBean.
 */
using System;
using System.Xml.Serialization;

namespace hisQueryToPayDetailSIOut
{
    /// <summary>
    /// Every field is a String and starts null. Price, Quantity and Cost are never converted, so a
    /// check such as Cost equalling Price times Quantity has to parse the text first.
    /// </summary>
    public class Item
    {
        private String _RecipeSEQ;
        private String _Num;
        private String _Code;
        private String _Name;
        private String _Unit;
        private String _Spec;
        private String _Price;
        private String _Quantity;
        private String _Cost;
        private String _deptCode;
        private String _deptName;
        private String _doctCode;
        private String _doctName;
        private String _operName;
        private String _CenterId;
        private String _Use;
        private String _Days;

        /// <summary>
        /// Does nothing beyond what the implicit constructor would. It keeps a public parameterless
        /// constructor available even if other constructors are added, which XmlSerializer needs in
        /// order to create instances.
        /// </summary>
        public Item()
        {
        }

        public string RecipeSEQ
        {
            get
            {
                return _RecipeSEQ;
            }
            set
            {
                _RecipeSEQ = value;
            }
        }

        public string Num
        {
            get
            {
                return _Num;
            }
            set
            {
                _Num = value;
            }
        }

        public string Code
        {
            get
            {
                return _Code;
            }
            set
            {
                _Code = value;
            }
        }

        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }

        public string Unit
        {
            get
            {
                return _Unit;
            }
            set
            {
                _Unit = value;
            }
        }

        public string Spec
        {
            get
            {
                return _Spec;
            }
            set
            {
                _Spec = value;
            }
        }

        public string Price
        {
            get
            {
                return _Price;
            }
            set
            {
                _Price = value;
            }
        }

        public string Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                _Quantity = value;
            }
        }

        public string Cost
        {
            get
            {
                return _Cost;
            }
            set
            {
                _Cost = value;
            }
        }

        /// <summary>
        /// deptCode, deptName, doctCode, doctName and operName start with a lower-case letter,
        /// unlike the other properties. A name-based serializer emits them in that exact case, so
        /// renaming them changes the external name.
        /// </summary>
        public string deptCode
        {
            get
            {
                return _deptCode;
            }
            set
            {
                _deptCode = value;
            }
        }

        public string deptName
        {
            get
            {
                return _deptName;
            }
            set
            {
                _deptName = value;
            }
        }

        public string doctCode
        {
            get
            {
                return _doctCode;
            }
            set
            {
                _doctCode = value;
            }
        }

        public string doctName
        {
            get
            {
                return _doctName;
            }
            set
            {
                _doctName = value;
            }
        }

        public string operName
        {
            get
            {
                return _operName;
            }
            set
            {
                _operName = value;
            }
        }

        public string CenterId
        {
            get
            {
                return _CenterId;
            }
            set
            {
                _CenterId = value;
            }
        }

        /// <summary>
        /// Use and Days are also strings, so a day count such as 7 is stored as "7".
        /// </summary>
        public string Use
        {
            get
            {
                return _Use;
            }
            set
            {
                _Use = value;
            }
        }

        public string Days
        {
            get
            {
                return _Days;
            }
            set
            {
                _Days = value;
            }
        }
    }

}



namespace hisGetStaffDiscountOut
{

    /// <summary>
    /// Shares the simple name Item with the other classes here, each in its own namespace. Code
    /// that uses two of them together must qualify at least one of them by its namespace.
    /// </summary>
    public class Item
    {
        private String _RecipeSEQ;
        /// <summary>
        /// Cost is text like every other field in these classes, so it must be parsed before it is
        /// compared or summed.
        /// </summary>
        private String _Cost;

        public Item()
        {
        }

        public string RecipeSEQ
        {
            get
            {
                return _RecipeSEQ;
            }
            set
            {
                _RecipeSEQ = value;
            }
        }

        public string Cost
        {
            get
            {
                return _Cost;
            }
            set
            {
                _Cost = value;
            }
        }
    }

}



namespace hisQueryHealthCheckupResultList
{

    /// <summary>
    /// All twelve fields are strings, including the dates and ReportPrintNum. Sorting by
    /// CheckupDate or ReportDate therefore compares text, not dates, unless the caller parses them
    /// first.
    /// </summary>
    public class Item
    {
        private string _Code;
        private string _Name;
        private string _CheckupDate;
        private string _HealthCheckUpHospital;
        private string _CheckupState;
        private string _SoperDate;
        private string _SemplName;
        private string _EmplName;
        private string _ReportPerson;
        private string _ReportDate;
        private string _ReportPrintNum;
        private string _CheckupSerial;

        public Item()
        {
        }

        /// <summary>
        /// 项目代码
        /// </summary>
        public string Code
        {
            get
            {
                return _Code;
            }
            set
            {
                _Code = value;
            }
        }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }
        /// <summary>
        /// 体检日期
        /// </summary>
        public string CheckupDate
        {
            get
            {
                return _CheckupDate;
            }
            set
            {
                _CheckupDate = value;
            }
        }
        /// <summary>
        /// 体检医院
        /// </summary>
        public string HealthCheckUpHospital
        {
            get
            {
                return _HealthCheckUpHospital;
            }
            set
            {
                _HealthCheckUpHospital = value;
            }
        }
        /// <summary>
        /// 体检状态
        /// </summary>
        public string CheckupState
        {
            get
            {
                return _CheckupState;
            }
            set
            {
                _CheckupState = value;
            }
        }
        /// <summary>
        /// 登记日期
        /// </summary>
        public string SoperDate
        {
            get
            {
                return _SoperDate;
            }
            set
            {
                _SoperDate = value;
            }
        }
        /// <summary>
        /// 登记人名称
        /// </summary>
        public string SemplName
        {
            get
            {
                return _SemplName;
            }
            set
            {
                _SemplName = value;
            }
        }
        /// <summary>
        /// 检验人名称
        /// </summary>
        public string EmplName
        {
            get
            {
                return _EmplName;
            }
            set
            {
                _EmplName = value;
            }
        }
        /// <summary>
        /// 审核人名称
        /// </summary>
        public string ReportPerson
        {
            get
            {
                return _ReportPerson;
            }
            set
            {
                _ReportPerson = value;
            }
        }
        /// <summary>
        /// 报告日期
        /// </summary>
        public string ReportDate
        {
            get
            {
                return _ReportDate;
            }
            set
            {
                _ReportDate = value;
            }
        }
        /// <summary>
        /// 报告打印次数
        /// </summary>
        public string ReportPrintNum
        {
            // A print count held as text: incrementing it means parsing, adding one and formatting
            // back, so "2" becomes "3".
            get
            {
                return _ReportPrintNum;
            }
            set
            {
                _ReportPrintNum = value;
            }
        }
        /// <summary>
        /// 体检流水号
        /// </summary>
        public string CheckupSerial
        {
            get
            {
                return _CheckupSerial;
            }
            set
            {
                _CheckupSerial = value;
            }
        }
    }

}



namespace hisQueryPaymentHealthCheckupRecordOut
{

    public class Item
    {
        /// <summary>
        /// Twelve string fields. PayType and CheckUpFlag are codes kept as text, so comparisons
        /// must use strings such as "9" rather than numbers.
        /// </summary>
        private string _HealthCheckUpCode;
        private string _CheckDate;
        private string _Amount;
        private string _PayType;
        private string _Name;
        private string _IDCardNO;
        private string _TelNo;
        private string _OrderDate;
        private string _HealthCheckUpHospital;
        private string _CheckUpSnCode;
        private string _CheckUpFlag;
        private string _HealthCheckUpName;

        public Item()
        {
        }

        /// <summary>
        /// 体检代码
        /// </summary>
        public string HealthCheckUpCode
        {
            get
            {
                return _HealthCheckUpCode;
            }
            set
            {
                _HealthCheckUpCode = value;
            }
        }
        /// <summary>
        /// 体检日期
        /// </summary>
        public string CheckDate
        {
            get
            {
                return _CheckDate;
            }
            set
            {
                _CheckDate = value;
            }
        }
        /// <summary>
        /// 金额
        /// </summary>
        public string Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                _Amount = value;
            }
        }
        /// <summary>
        /// 支付方式(0.现金1.POS 9.未缴费)
        /// </summary>
        public string PayType
        {
            // Nothing restricts the value to the codes in the summary; any string, including null
            // or an unlisted code, is stored.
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
        /// 姓名
        /// </summary>
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }
        /// <summary>
        /// 身份证
        /// </summary>
        public string IDCardNO
        {
            // The identity number and phone number are plain strings with no format check, so
            // whatever is set is returned unchanged.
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
        /// 电话
        /// </summary>
        public string TelNo
        {
            get
            {
                return _TelNo;
            }
            set
            {
                _TelNo = value;
            }
        }
        /// <summary>
        /// 开单日期
        /// </summary>
        public string OrderDate
        {
            get
            {
                return _OrderDate;
            }
            set
            {
                _OrderDate = value;
            }
        }
        /// <summary>
        /// 体检医院编码
        /// </summary>
        public string HealthCheckUpHospital
        {
            get
            {
                return _HealthCheckUpHospital;
            }
            set
            {
                _HealthCheckUpHospital = value;
            }
        }
        /// <summary>
        /// 体检流水号
        /// </summary>
        public string CheckUpSnCode
        {
            get
            {
                return _CheckUpSnCode;
            }
            set
            {
                _CheckUpSnCode = value;
            }
        }
        /// <summary>
        /// 0:未检查，1:检查中，2:检查完
        /// </summary>
        public string CheckUpFlag
        {
            // As with PayType, the value is stored as given, so a reader that switches on it needs
            // a branch for values other than 0, 1 and 2.
            get
            {
                return _CheckUpFlag;
            }
            set
            {
                _CheckUpFlag = value;
            }
        }
        /// <summary>
        /// 项目代码
        /// </summary>
        public string HealthCheckUpName
        {
            get
            {
                return _HealthCheckUpName;
            }
            set
            {
                _HealthCheckUpName = value;
            }
        }
    }

}



namespace hisBuyHealthCheckup
{

    /// <summary>
    /// Purchase request with eleven string fields. Unlike the Item classes, it also converts itself
    /// to and from XML. The element names in that XML come from the property names, so renaming a
    /// property changes the XML it reads and writes.
    /// </summary>
    public class Request
    {
        private String _TransCode;
        private String _UserID;
        private String _HealthCheckUpCode;
        private String _CheckDate;
        private String _Amount;
        private String _PayType;
        private String _Name;
        private String _IDCardNO;
        private String _TelNo;
        /// <summary>
        /// ReferenceNo and PosSerial are not tied to PayType anywhere in this class; they can be
        /// set or left null whatever PayType holds.
        /// </summary>
        private String _ReferenceNo;
        private String _PosSerial;

        /// <summary>
        /// 交易码
        /// </summary>
        public String TransCode
        {
            set { _TransCode = value; }
            get { return _TransCode; }
        }
        /// <summary>
        /// 交易员
        /// </summary>
        public String UserID
        {
            set { _UserID = value; }
            get { return _UserID; }
        }
        /// <summary>
        /// 体检代码
        /// </summary>
        public String HealthCheckUpCode
        {
            set { _HealthCheckUpCode = value; }
            get { return _HealthCheckUpCode; }
        }
        /// <summary>
        /// 体检日期
        /// </summary>
        public String CheckDate
        {
            set { _CheckDate = value; }
            get { return _CheckDate; }
        }
        /// <summary>
        /// 费用
        /// </summary>
        public String Amount
        {
            set { _Amount = value; }
            get { return _Amount; }
        }
        /// <summary>
        /// 支付方式:0.现金1.POS
        /// </summary>
        public String PayType
        {
            set { _PayType = value; }
            get { return _PayType; }
        }
        /// <summary>
        /// 个人姓名
        /// </summary>
        public String Name
        {
            set { _Name = value; }
            get { return _Name; }
        }
        /// <summary>
        /// 身份证号码
        /// </summary>
        public String IDCardNO
        {
            set { _IDCardNO = value; }
            get { return _IDCardNO; }
        }
        /// <summary>
        /// 手机号码
        /// </summary>
        public String TelNo
        {
            set { _TelNo = value; }
            get { return _TelNo; }
        }
        /// <summary>
        /// 支付参考号(POS)
        /// </summary>
        public String ReferenceNo
        {
            set { _ReferenceNo = value; }
            get { return _ReferenceNo; }
        }
        /// <summary>
        /// POS流水号(POS)
        /// </summary>
        public String PosSerial
        {
            set { _PosSerial = value; }
            get { return _PosSerial; }
        }
        /// <summary>
        /// 实例对象转XML
        /// </summary>
        public String beanToXml()
        {
            // Builds a serializer for Request on each call. The root element is named Request, and
            // each non-null property becomes a child element of the same name, while null
            // properties are left out. An instance with only TransCode = "A" and Amount = "10"
            // therefore writes just those two children.
            XmlSerializer xml = new XmlSerializer(typeof(Request));
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Indent puts each element on its own line, two spaces deeper per level.
            // OmitXmlDeclaration suppresses the <?xml ...?> header, so the result is a bare
            // element. Because the writer targets a StringBuilder, Encoding does not change the
            // characters of the returned string.
            System.Xml.XmlWriterSettings setting = new System.Xml.XmlWriterSettings();
            setting.Indent = true;             //是否自动换行
            setting.OmitXmlDeclaration = true; //xml声明头是否忽略
            setting.Encoding = System.Text.Encoding.UTF8; //编码格式	
            //建立编写器             
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(sb, setting);
            //创建并命名空间            
            System.Xml.Serialization.XmlSerializerNamespaces myNamespace = new System.Xml.Serialization.XmlSerializerNamespaces(new System.Xml.XmlQualifiedName[]{ new System.Xml.XmlQualifiedName("", "") });
            // The namespaces object holds one empty prefix mapped to an empty namespace, which
            // stops the serializer from adding its default xsi and xsd declarations to the root.
            // WriteStartDocument would normally emit a declaration, but OmitXmlDeclaration keeps
            // it out.
            writer.WriteStartDocument(true);
            //写根元素
            xml.Serialize(writer, this, myNamespace);
            // Flush pushes anything the writer still buffers into the StringBuilder; without it
            // the returned text could be cut short.
            writer.Flush();
            return sb.ToString();
        }
                    
        /// <summary>
        /// XML字符串转为实例对象
        /// </summary>
        public void xmlToBean(String xmlStr)
        {
            // Parses into a separate Request and then copies its properties onto this one, because
            // XmlSerializer.Deserialize creates a new object and cannot fill an existing instance.
            Request m;
            // The input is re-encoded as UTF-8 bytes for the stream. A null xmlStr makes GetBytes
            // throw before any parsing starts.
            System.IO.MemoryStream stream = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlStr));
            XmlSerializer xml = new XmlSerializer(typeof(Request));
            System.Xml.XmlReaderSettings readerSetting = new System.Xml.XmlReaderSettings();
            // Prohibit makes the reader throw an XmlException if the input contains a DTD. A null
            // XmlResolver means no external resources are fetched while reading.
            readerSetting.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
            readerSetting.XmlResolver = null;
            // Deserialize throws if the XML is malformed or its root is not Request in no
            // namespace. In that case none of the properties below are changed.
            m = (Request)xml.Deserialize(System.Xml.XmlReader.Create(stream, readerSetting));
            // All eleven properties are copied, including UserID, so an element missing from the
            // XML sets the matching property here to null, overwriting any earlier value. A
            // property added to the class must also get a copy line here, or xmlToBean will drop
            // its value.
            TransCode = m.TransCode;
            HealthCheckUpCode = m.HealthCheckUpCode;
            CheckDate = m.CheckDate;
            Amount = m.Amount;
            PayType = m.PayType;
            Name = m.Name;
            IDCardNO = m.IDCardNO;
            TelNo = m.TelNo;
            PosSerial = m.PosSerial;
            ReferenceNo = m.ReferenceNo;
            UserID = m.UserID;
            m = null;

        }

    }

}
