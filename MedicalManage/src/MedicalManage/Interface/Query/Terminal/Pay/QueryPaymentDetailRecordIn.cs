using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Pay
{
    /// <summary>
    /// 查询缴费记录输入参数;
    /// 查询缴费记录：根据处方号或者挂号流水号(两者选其一)查询缴费记录;
    /// </summary>
    public class QueryPaymentDetailRecordIn : Terminal.Base.Serialize
    {
        /// <summary>
        /// 处方号
        /// </summary>
        [QField(QFieldName = "recipeNO", QFieldCNName = "处方号")]
        public string RecipeNO { get; set; }

        /// <summary>
        /// 挂号流水
        /// </summary>
        [QField(QFieldName = "regFlow", QFieldCNName = "挂号流水")]
        public string RegFlow { get; set; }

        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode { get; set; }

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
        /// 患者编号
        /// </summary>
        [QField(QFieldName = "patientNO", QFieldCNName = "患者编号")]
        public string PatientID { get; set; }
    }
}
