/*
 * Carries a report ID and a terminal code for a print-status update. The QField tags give the
 * external names examinationNo and terminalCode, which differ from the property names.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Laboratory
{
    public class UpdateExaminationPrintStatusIn : Serialize
    {
       
        /// <summary>
        /// 检验编号(BG_BanHao)
        /// </summary>
        [QField(QFieldName = "examinationNo", QFieldCNName = "报告ID")]
        public string ReportID { get; set; }
         
    
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode { get; set; }

    }

}
