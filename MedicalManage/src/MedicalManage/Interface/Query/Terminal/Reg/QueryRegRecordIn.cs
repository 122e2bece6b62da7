using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// 查询挂号记录
    /// </summary>
    public class QueryRegRecordIn:Serialize
    {
        /// <summary>
        /// 患者编号
        /// 精确查询
        /// </summary>
        [QField(QFieldName = "patientNO", QFieldCNName = "患者编号")]
        public string PatientID { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        [QField(QFieldName = "startDate", QFieldCNName = "开始日期")]
        public string StartDate { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        [QField(QFieldName = "endDate", QFieldCNName = "结束日期")]
        public string EndDate { get; set; }

        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode { get; set; }


        /// <summary>
        /// 卡号
        /// 精确查询
        /// </summary>
        [QField(QFieldName = "CardNo", QFieldCNName = "卡号")]
        public string CardNo { get; set; }

        /// <summary>
        /// 卡类型
        /// 精确查询
        /// </summary>
        [QField(QFieldName = "CardTypeID", QFieldCNName = "卡类型")]
        public string CardTypeID { get; set; }
    }
}
