/*
 * Holds the terminal input for a laboratory examination detail lookup: report ID, examination
 * number and terminal code. The first two field names carry an "in" prefix that the property names
 * lack.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Laboratory
{
    public class QueryExaminationDetailRecordIn : Serialize
    {
        /// <summary>
        /// 报告ID
        /// </summary>
        [QField(QFieldCNName = "报告ID", QFieldName = "inReportID")]
        public string ReportID { get; set; }

        /// <summary>
        /// 检查号
        /// </summary>
        [QField(QFieldCNName = "检查号", QFieldName = "inReportNum")]
        public string ReportNum { get; set; }

        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldCNName = "终端编号", QFieldName = "terminalCode")]
        public string TerminalCode { get; set; }
    }
}
