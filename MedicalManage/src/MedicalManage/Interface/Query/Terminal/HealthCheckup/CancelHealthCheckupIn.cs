using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;
namespace MedicalManage.Interface.Query.Terminal.HealthCheckup
{
    /// <summary>
    /// //1.2.8	撤销体检
    /// </summary>
    public class CancelHealthCheckupIn : Serialize
    {

        //CheckUpSnCode	订单流水	M
        //HealthCheckUpCode	体检套餐代码	M   --   执行撤销时此值可为空，判定撤销的套餐类型是本人还是共济时要用上
        //Name	体检人姓名	M
        //IDCard	体检人身份证号	M
        //ReferenceNo	支付订单号	M
        //terminalCode	终端编号	M
        //登陆发送session   --   发送Session 【在输入参数接收另外还单独接收退款信息（退款渠道，进拉manager表）】


        #region 属性

        /// <summary>
        /// 订单流水
        /// </summary>
        [QField(QFieldName = "CheckUpSnCode", QFieldCNName = "订单流水")]
        public string CheckUpSnCode { get; set; }

        /// <summary>
        /// 体检套餐代码
        /// </summary>
        public string HealthCheckUpCode { get; set; }

        /// <summary>
        /// 体检人姓名
        /// </summary>
        [QField(QFieldName = "Name", QFieldCNName = "体检人姓名")]
        public string Name { get; set; }

        /// <summary>
        /// 体检人身份证号
        /// </summary>
        [QField(QFieldName = "IDCard", QFieldCNName = "体检人身份证号")]
        public string IDCardNO { get; set; }

        /// <summary>
        /// 支付订单号
        /// </summary>
        [QField(QFieldName = "ReferenceNo", QFieldCNName = "支付订单号")]
        public string ReferenceNo { get; set; }

        /// <summary>
        /// 终端编号 
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode { get; set; }

        #endregion

    }
}
