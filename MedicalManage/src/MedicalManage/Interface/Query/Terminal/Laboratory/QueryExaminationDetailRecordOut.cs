/*
 * Describes the detail of one laboratory or examination report returned to a terminal. It holds
 * identifiers and times, the requesting department and doctor, the diagnosis, the item, the
 * specimen type, two lists of report lines, a base64 image, and findings and impression texts.
 * QueryExaminationDetailRecordOut adds these values to ResultBase.
 * QueryExaminationDetailRecordItem wraps one text line and derives from Base.Serialize. All
 * properties forward to private fields without checks.
 */
using MedicalManage.Interface.Query.Terminal;
using System.Collections.Generic;

namespace MedicalManage.Interface.Query.Terminal.Laboratory
{
    public class QueryExaminationDetailRecordOut: ResultBase
    {
        private string ReportID1;
        /// <summary>
        /// 报告单号
        /// </summary>
        public string ReportID
        {
            get { return ReportID1; }
            set { ReportID1 = value; }
        }

        private string ReportTime1;
        /// <summary>
        /// 报告时间
        /// </summary>
        public string ReportTime
        {
            get { return ReportTime1; }
            set { ReportTime1 = value; }
        }

        private string ReportClass1;
        /// <summary>
        /// 报告类型
        /// </summary>
        public string ReportClass
        {
            get { return ReportClass1; }
            set { ReportClass1 = value; }
        }

        private string ReportPrint1;
        /// <summary>
        /// 报告单名
        /// </summary>
        public string ReportPrint
        {
            get { return ReportPrint1; }
            set { ReportPrint1 = value; }
        }

        private string ReportNum1;
        /// <summary>
        /// 检验号
        /// </summary>
        public string ReportNum
        {
            get { return ReportNum1; }
            set { ReportNum1 = value; }
        }

        private string BillDept1;
        /// <summary>
        /// 申请科室
        /// </summary>
        public string BillDept
        {
            get { return BillDept1; }
            set { BillDept1 = value; }
        }

        private string BillDoctor1;
        /// <summary>
        /// 申请医生
        /// </summary>
        public string BillDoctor
        {
            get { return BillDoctor1; }
            set { BillDoctor1 = value; }
        }

        /// <summary>
        /// Dates and times such as ReportTime and TestDate are plain strings. Their format is
        /// whatever the producer wrote, and nothing here parses them.
        /// </summary>
        private string TestDate1;
        /// <summary>
        /// 检测时间
        /// </summary>
        public string TestDate
        {
            get { return TestDate1; }
            set { TestDate1 = value; }
        }

        private string ReportDoctor1;
        /// <summary>
        /// 报告医生
        /// </summary>
        public string ReportDoctor
        {
            get { return ReportDoctor1; }
            set { ReportDoctor1 = value; }
        }

        /// <summary>
        /// Diagnose and impression carry the same description but are separate fields, so filling
        /// one leaves the other null.
        /// </summary>
        private string Diagnose1;
        /// <summary>
        /// 检验诊断
        /// </summary>
        public string Diagnose
        {
            get { return Diagnose1; }
            set { Diagnose1 = value; }
        }

        private string ItemName1;
        /// <summary>
        /// 项目名称
        /// </summary>
        public string ItemName
        {
            get { return ItemName1; }
            set { ItemName1 = value; }
        }

        private string Way1;
        /// <summary>
        /// 标本类型
        /// </summary>
        public string Way
        {
            get { return Way1; }
            set { Way1 = value; }
        }

        /// <summary>
        /// List1 and List2 start as null because no constructor creates them. Code reading either
        /// list must check for null before iterating or adding items.
        /// </summary>
        private List<QueryExaminationDetailRecordItem> List11;
        /// <summary>
        /// 报告内容1
        /// </summary>
        public List<QueryExaminationDetailRecordItem> List1
        {
            get { return List11; }
            set { List11 = value; }
        }

        private List<QueryExaminationDetailRecordItem> List21;
        /// <summary>
        /// 报告内容2
        /// </summary>
        public List<QueryExaminationDetailRecordItem> List2
        {
            get { return List21; }
            set { List21 = value; }
        }

        /// <summary>
        /// ImageBase64 keeps the whole graphic as one string in memory. Decoding it with
        /// Convert.FromBase64String throws FormatException on malformed text.
        /// </summary>
        private string ImageBase641;
        /// <summary>
        /// 检验图形
        /// </summary>
        public string ImageBase64
        {
            get { return ImageBase641; }
            set { ImageBase641 = value; }
        }

        private string description1;
        /// <summary>
        /// 影像所见
        /// </summary>
        public string description
        {
            get { return description1; }
            set { description1 = value; }
        }

        private string impression1;
        /// <summary>
        /// 检验诊断
        /// </summary>
        public string impression
        {
            get { return impression1; }
            set { impression1 = value; }
        }
    }

    /// <summary>
    /// Each item carries a single Content string. The private field content1 differs only in case
    /// from the property and serves as its storage.
    /// </summary>
    public class QueryExaminationDetailRecordItem: MedicalManage.Interface.Query.Terminal.Base.Serialize
    {
        private string content1;
        /// <summary>
        /// 报告明细
        /// </summary>
        public string Content
        {
            get { return content1; }
            set { content1 = value; }
        }
    }
}
