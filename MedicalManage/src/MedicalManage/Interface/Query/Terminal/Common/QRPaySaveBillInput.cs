/*
 * Names the reconciliation date and the payment method for saving a statement.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 扫码支付对账单保存输入类
    /// </summary>
    public class QRPaySaveBillInput : Serialize
    {
        /// <summary>
        /// The date is kept as an unparsed yyyy-MM-dd string. PayType, being an enum, falls back to
        /// its default value when it is not set.
        /// </summary>
        private string v_BillDate;
        /// <summary>
        /// 对账日期 yyyy-MM-dd
        /// </summary>
        [QField(QFieldName = "BillDate", QFieldCNName = "对账日期 yyyy-MM-dd")]
        public string BillDate
        {
            get { return v_BillDate; }
            set { v_BillDate = value; }
        }

        private EnumQRPay v_PayType;
        /// <summary>
        /// 支付方式
        /// </summary>
        [QField(QFieldName = "PayType", QFieldCNName = "支付方式")]
        public EnumQRPay PayType
        {
            get { return v_PayType; }
            set { v_PayType = value; }
        }
    }
}
