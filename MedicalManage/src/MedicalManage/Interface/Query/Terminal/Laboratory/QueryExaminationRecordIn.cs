using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Laboratory
{
    /// <summary>
    /// 查询检验检查患者基本信息和就诊记录
    /// </summary>
    public class QueryExaminationRecordIn : Terminal.Base.Serialize
    {
        /// <summary>
        /// 业务代码
        /// </summary>
        [QField(QFieldName = "transCode", QFieldCNName = "业务代码")]
        public string TransCode { get; set; }

        /// <summary>
        /// 卡类型ID
        /// </summary>
        [QField(QFieldName = "cardTypeID", QFieldCNName = "卡类型ID")]
        public string CardTypeID { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        [QField(QFieldName = "cardNo", QFieldCNName = "卡号")]
        public string CardNO { get; set; }

        /// <summary>
        /// 病人ID
        /// </summary>
        [QField(QFieldName = "patientId", QFieldCNName = "病人ID")]
        public string PatientID { get; set; }

        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode { get; set; }
    }
}
