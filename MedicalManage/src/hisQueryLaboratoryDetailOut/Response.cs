/*
 * Reads a HIS reply rooted at Response into one object: many string fields about a single report
 * and its patient, a list of Item entries, result fields and an image string. The caller creates
 * an instance and passes the reply text to xmlToBean, which parses it into a temporary object and
 * copies every public property onto this one. Nothing is converted: dates, ages and codes stay as
 * the text received, and the image stays encoded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisQueryLaboratoryDetailOut
{
    /// <summary>
    /// HIS返回报文（根元素 Response，属性名即元素名）
    /// </summary>
    [XmlRoot("Response")]
    public class Response
    {
        /// <summary>
        /// Element names match case-sensitively, so &lt;ReportId&gt; in a reply would be skipped
        /// and this property left null.
        /// </summary>
        private string _ReportID;
        /// <summary>
        /// ReportID
        /// </summary>
        [XmlElement("ReportID")]
        public string ReportID
        {
            get { return _ReportID; }
            set { _ReportID = value; }
        }

        private string _ReportType;
        /// <summary>
        /// ReportType
        /// </summary>
        [XmlElement("ReportType")]
        public string ReportType
        {
            get { return _ReportType; }
            set { _ReportType = value; }
        }

        private string _SampleNO;
        /// <summary>
        /// SampleNO
        /// </summary>
        [XmlElement("SampleNO")]
        public string SampleNO
        {
            get { return _SampleNO; }
            set { _SampleNO = value; }
        }

        /// <summary>
        /// Date fields in this class are plain strings; none is parsed, so a malformed date is
        /// accepted as is.
        /// </summary>
        private string _TestDate;
        /// <summary>
        /// TestDate
        /// </summary>
        [XmlElement("TestDate")]
        public string TestDate
        {
            get { return _TestDate; }
            set { _TestDate = value; }
        }

        private string _ReportDate;
        /// <summary>
        /// ReportDate
        /// </summary>
        [XmlElement("ReportDate")]
        public string ReportDate
        {
            get { return _ReportDate; }
            set { _ReportDate = value; }
        }

        private string _PatientName;
        /// <summary>
        /// PatientName
        /// </summary>
        [XmlElement("PatientName")]
        public string PatientName
        {
            get { return _PatientName; }
            set { _PatientName = value; }
        }

        /// <summary>
        /// Held as the code text received; no mapping to other values is done here.
        /// </summary>
        private string _PatientSexID;
        /// <summary>
        /// PatientSexID
        /// </summary>
        [XmlElement("PatientSexID")]
        public string PatientSexID
        {
            get { return _PatientSexID; }
            set { _PatientSexID = value; }
        }

        /// <summary>
        /// A string, not a number; text such as "30" stays text and is never range-checked.
        /// </summary>
        private string _PatientAge;
        /// <summary>
        /// PatientAge
        /// </summary>
        [XmlElement("PatientAge")]
        public string PatientAge
        {
            get { return _PatientAge; }
            set { _PatientAge = value; }
        }

        private string _SampleType;
        /// <summary>
        /// SampleType
        /// </summary>
        [XmlElement("SampleType")]
        public string SampleType
        {
            get { return _SampleType; }
            set { _SampleType = value; }
        }

        private string _FeeType;
        /// <summary>
        /// FeeType
        /// </summary>
        [XmlElement("FeeType")]
        public string FeeType
        {
            get { return _FeeType; }
            set { _FeeType = value; }
        }

        private string _SamplingDate;
        /// <summary>
        /// SamplingDate
        /// </summary>
        [XmlElement("SamplingDate")]
        public string SamplingDate
        {
            get { return _SamplingDate; }
            set { _SamplingDate = value; }
        }

        private string _ApplySection;
        /// <summary>
        /// ApplySection
        /// </summary>
        [XmlElement("ApplySection")]
        public string ApplySection
        {
            get { return _ApplySection; }
            set { _ApplySection = value; }
        }

        private string _ApplyArea;
        /// <summary>
        /// ApplyArea
        /// </summary>
        [XmlElement("ApplyArea")]
        public string ApplyArea
        {
            get { return _ApplyArea; }
            set { _ApplyArea = value; }
        }

        private string _BedNO;
        /// <summary>
        /// BedNO
        /// </summary>
        [XmlElement("BedNO")]
        public string BedNO
        {
            get { return _BedNO; }
            set { _BedNO = value; }
        }

        private string _SendDoctor;
        /// <summary>
        /// SendDoctor
        /// </summary>
        [XmlElement("SendDoctor")]
        public string SendDoctor
        {
            get { return _SendDoctor; }
            set { _SendDoctor = value; }
        }

        private string _SendDate;
        /// <summary>
        /// SendDate
        /// </summary>
        [XmlElement("SendDate")]
        public string SendDate
        {
            get { return _SendDate; }
            set { _SendDate = value; }
        }

        private string _CheckDoctor;
        /// <summary>
        /// CheckDoctor
        /// </summary>
        [XmlElement("CheckDoctor")]
        public string CheckDoctor
        {
            get { return _CheckDoctor; }
            set { _CheckDoctor = value; }
        }

        private string _ReportDoctor;
        /// <summary>
        /// ReportDoctor
        /// </summary>
        [XmlElement("ReportDoctor")]
        public string ReportDoctor
        {
            get { return _ReportDoctor; }
            set { _ReportDoctor = value; }
        }

        /// <summary>
        /// Diagnose, Memo and Remark are read from separate elements and stored unchanged.
        /// </summary>
        private string _Diagnose;
        /// <summary>
        /// Diagnose
        /// </summary>
        [XmlElement("Diagnose")]
        public string Diagnose
        {
            get { return _Diagnose; }
            set { _Diagnose = value; }
        }

        private string _Memo;
        /// <summary>
        /// Memo
        /// </summary>
        [XmlElement("Memo")]
        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }

        private string _PatientID;
        /// <summary>
        /// PatientID
        /// </summary>
        [XmlElement("PatientID")]
        public string PatientID
        {
            get { return _PatientID; }
            set { _PatientID = value; }
        }

        private string _MachineCode;
        /// <summary>
        /// MachineCode
        /// </summary>
        [XmlElement("MachineCode")]
        public string MachineCode
        {
            get { return _MachineCode; }
            set { _MachineCode = value; }
        }

        private string _Remark;
        /// <summary>
        /// Remark
        /// </summary>
        [XmlElement("Remark")]
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

        private string _ReportSection;
        /// <summary>
        /// ReportSection
        /// </summary>
        [XmlElement("ReportSection")]
        public string ReportSection
        {
            get { return _ReportSection; }
            set { _ReportSection = value; }
        }

        private string _PatientType;
        /// <summary>
        /// PatientType
        /// </summary>
        [XmlElement("PatientType")]
        public string PatientType
        {
            get { return _PatientType; }
            set { _PatientType = value; }
        }

        /// <summary>
        /// Kept as text, with no length or format check.
        /// </summary>
        private string _BarCode;
        /// <summary>
        /// BarCode
        /// </summary>
        [XmlElement("BarCode")]
        public string BarCode
        {
            get { return _BarCode; }
            set { _BarCode = value; }
        }

        /// <summary>
        /// Maps to &lt;List&gt; holding &lt;Item&gt; children; starts empty, so a reply without
        /// List yields an empty list rather than null, and children named other than Item are
        /// ignored.
        /// </summary>
        private List<Item> _List = new List<Item>();
        /// <summary>
        /// List
        /// </summary>
        [XmlArray("List"), XmlArrayItem("Item")]
        public List<Item> List
        {
            get { return _List; }
            set { _List = value; }
        }

        /// <summary>
        /// Declared after the report fields, but parsing reads it the same way; whether the reply
        /// means success is decided by the caller reading this string.
        /// </summary>
        private string _ResultCode;
        /// <summary>
        /// ResultCode
        /// </summary>
        [XmlElement("ResultCode")]
        public string ResultCode
        {
            get { return _ResultCode; }
            set { _ResultCode = value; }
        }

        /// <summary>
        /// Null when the element is absent and an empty string when it is present but empty.
        /// </summary>
        private string _ErrorMsg;
        /// <summary>
        /// ErrorMsg
        /// </summary>
        [XmlElement("ErrorMsg")]
        public string ErrorMsg
        {
            get { return _ErrorMsg; }
            set { _ErrorMsg = value; }
        }

        private string _ResultID;
        /// <summary>
        /// ResultID
        /// </summary>
        [XmlElement("ResultID")]
        public string ResultID
        {
            get { return _ResultID; }
            set { _ResultID = value; }
        }

        /// <summary>
        /// Stays as encoded text and is never decoded here; the reply string, its UTF-8 bytes and
        /// this value are all held in memory during xmlToBean.
        /// </summary>
        private string _ImageBase64;
        /// <summary>
        /// ImageBase64
        /// </summary>
        [XmlElement("ImageBase64")]
        public string ImageBase64
        {
            get { return _ImageBase64; }
            set { _ImageBase64 = value; }
        }

        /// <summary>
        /// xml格式内容转为Bean：解析到临时对象后逐个复制属性
        /// </summary>
        public void xmlToBean(string xmlStr)
        {
            // For this constructor form the framework caches the generated serializer, so repeated
            // calls do not rebuild it.
            XmlSerializer serializer = new XmlSerializer(typeof(Response));
            Response bean;
            // A null xmlStr throws inside GetBytes before anything changes.
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr)))
            {
                // Malformed text or a root other than Response throws here, so this instance keeps
                // its old values; unknown elements are skipped.
                bean = (Response)serializer.Deserialize(ms);
            }
            // All 31 properties are copied, so the call fully replaces earlier state; a field
            // missing from this reply becomes null even if a previous call had filled it.
            this.ReportID = bean.ReportID;
            this.ReportType = bean.ReportType;
            this.SampleNO = bean.SampleNO;
            this.TestDate = bean.TestDate;
            this.ReportDate = bean.ReportDate;
            this.PatientName = bean.PatientName;
            this.PatientSexID = bean.PatientSexID;
            this.PatientAge = bean.PatientAge;
            this.SampleType = bean.SampleType;
            this.FeeType = bean.FeeType;
            this.SamplingDate = bean.SamplingDate;
            this.ApplySection = bean.ApplySection;
            this.ApplyArea = bean.ApplyArea;
            this.BedNO = bean.BedNO;
            this.SendDoctor = bean.SendDoctor;
            this.SendDate = bean.SendDate;
            this.CheckDoctor = bean.CheckDoctor;
            this.ReportDoctor = bean.ReportDoctor;
            this.Diagnose = bean.Diagnose;
            this.Memo = bean.Memo;
            this.PatientID = bean.PatientID;
            this.MachineCode = bean.MachineCode;
            this.Remark = bean.Remark;
            this.ReportSection = bean.ReportSection;
            this.PatientType = bean.PatientType;
            this.BarCode = bean.BarCode;
            // This instance takes over the parsed object's list; the list it held before is
            // dropped.
            this.List = bean.List;
            this.ResultCode = bean.ResultCode;
            this.ErrorMsg = bean.ErrorMsg;
            this.ResultID = bean.ResultID;
            this.ImageBase64 = bean.ImageBase64;
        }
    }
}
