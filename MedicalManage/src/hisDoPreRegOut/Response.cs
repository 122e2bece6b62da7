/*
 * Response model for a registration call, carrying result status, serial numbers, visit time and
 * order, and patient, fee, department and doctor details. beanToXml serializes the object to a
 * string, and xmlToBean parses XML into a temporary instance whose values are copied field by
 * field into this one. Both go through XmlSerializer, so element names come from the public
 * property names, not from the private fields.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace hisDoPreRegOut
{
    public class Response
    {
        /// <summary>
        /// Every property here is a string backed by a private field, so values such as times and
        /// sequence numbers pass through unparsed.
        /// </summary>
        private string _ResultCode;
        /// 返回结果代码
        ///</summary>
        public string ResultCode
        {
            get { return _ResultCode; }
            set { _ResultCode = value; }
        }
        private string _ErrorMsg;
        /// 返回结果信息
        ///</summary>
        public string ErrorMsg
        {
            get { return _ErrorMsg; }
            set { _ErrorMsg = value; }
        }
        /// <summary>
        /// The field is named _TranFlow but the XML element is TranSerialNO, after the property;
        /// likewise, _SeeNo appears as SeeNO.
        /// </summary>
        private string _TranFlow;
        /// 交易流水号
        ///</summary>
        public string TranSerialNO
        {
            get { return _TranFlow; }
            set { _TranFlow = value; }
        }
        private string _RegFlow;
        /// 挂号流水号
        ///</summary>
        public string RegFlow
        {
            get { return _RegFlow; }
            set { _RegFlow = value; }
        }
        private string _DoctorID;
        /// 医生工号
        ///</summary>
        public string DoctorID
        {
            get { return _DoctorID; }
            set { _DoctorID = value; }
        }
        private string _SeeTime;
        /// 就诊时间
        ///</summary>
        public string SeeTime
        {
            get { return _SeeTime; }
            set { _SeeTime = value; }
        }
        private string _SeeNo;
        /// 看诊序号
        ///</summary>
        public string SeeNO
        {
            get { return _SeeNo; }
            set { _SeeNo = value; }
        }
        private string _RegType;
        /// 挂号类别
        ///</summary>
        public string RegType
        {
            get { return _RegType; }
            set { _RegType = value; }
        }
        private string _PatientName;
        /// 病人姓名
        ///</summary>
        public string PatientName
        {
            get { return _PatientName; }
            set { _PatientName = value; }
        }
        private string _PatientID;
        /// 病人ID
        ///</summary>
        public string PatientID
        {
            get { return _PatientID; }
            set { _PatientID = value; }
        }
        private string _FeeType;
        /// 收费方式
        ///</summary>
        public string FeeType
        {
            get { return _FeeType; }
            set { _FeeType = value; }
        }
        private string _FeeItem;
        /// 费用项目
        ///</summary>
        public string FeeItem
        {
            get { return _FeeItem; }
            set { _FeeItem = value; }
        }
        private string _DepartmentName;
        /// 科室名称
        ///</summary>
        public string DepartmentName
        {
            get { return _DepartmentName; }
            set { _DepartmentName = value; }
        }
        private string _DepartmentAddress;
        /// 科室地点
        ///</summary>
        public string DepartmentAddress
        {
            get { return _DepartmentAddress; }
            set { _DepartmentAddress = value; }
        }
        private string _DoctorName;
        /// 医生姓名
        ///</summary>
        public string DoctorName
        {
            get { return _DoctorName; }
            set { _DoctorName = value; }
        }

        /// <summary>
        /// 将对象转换为XML字符串
        /// </summary>
        /// <returns></returns>
        public string beanToXml()
        {
            // With default settings, the output starts with a declaration naming UTF-16 because
            // the writer wraps a StringBuilder, and the root Response element gets xsi and xsd
            // namespace attributes.
            System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(Response));
            StringBuilder buffer = new StringBuilder();
            System.Xml.XmlWriter xw = System.Xml.XmlWriter.Create(buffer);
            ser.Serialize(xw, this);
            return buffer.ToString();
        }
        /// <summary>
        /// 将xml字符串转换为Response对象
        /// </summary>
        /// <param name="xmlStr"></param>
        public void xmlToBean(string xmlStr)
        {
            Response vo;
            // A null xmlStr throws from StringReader. Text that is not well-formed, or whose root is
            // not Response, makes Deserialize throw InvalidOperationException.
            XmlSerializer xmlS = new XmlSerializer(typeof(Response));
            // Unknown elements are skipped and missing ones leave null, so XML from another
            // Response class here, which shares the root name Response, still deserializes with
            // unmatched fields left null.
            vo = (Response)xmlS.Deserialize(new StringReader(xmlStr));
            // All fifteen properties are copied; a property added to the class must also be added
            // here, or xmlToBean leaves it unchanged on this instance.
            this.ResultCode = vo.ResultCode;
            this.ErrorMsg = vo.ErrorMsg;
            this.TranSerialNO = vo.TranSerialNO;
            this.RegFlow = vo.RegFlow;
            this.DoctorID = vo.DoctorID;
            this.SeeTime = vo.SeeTime;
            this.SeeNO = vo.SeeNO;
            this.RegType = vo.RegType;
            this.PatientName = vo.PatientName;
            this.PatientID = vo.PatientID;
            this.FeeType = vo.FeeType;
            this.FeeItem = vo.FeeItem;
            this.DepartmentName = vo.DepartmentName;
            this.DepartmentAddress = vo.DepartmentAddress;
            this.DoctorName = vo.DoctorName;
            vo = null;
        }
    }
}
