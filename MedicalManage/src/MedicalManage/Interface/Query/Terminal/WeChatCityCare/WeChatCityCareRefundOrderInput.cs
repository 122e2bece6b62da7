/*
 * Request model for refunding the cash part of a WeChat medical-insurance payment. It points to
 * the original payment through the medical transaction ID and the hospital order number.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.WeChatCityCare
{
    /// <summary>
    /// 微信医保（自费部分）退款输入类
    /// </summary>
    public class WeChatCityCareRefundOrderInput : Serialize
    {
        private string v_med_trans_id;
        /// <summary>
        /// 医保下单返回的医疗交易流水号
        /// </summary>
        [QField(QFieldName = "med_trans_id", QFieldCNName = "医疗交易流水号")]
        public string med_trans_id
        {
            get { return v_med_trans_id; }
            set { v_med_trans_id = value; }
        }

        private string v_hosp_out_trade_no;
        /// <summary>
        /// 医院订单号（原业务流水号）
        /// </summary>
        [QField(QFieldName = "hosp_out_trade_no", QFieldCNName = "医院订单号")]
        public string hosp_out_trade_no
        {
            get { return v_hosp_out_trade_no; }
            set { v_hosp_out_trade_no = value; }
        }

        /// <summary>
        /// Unlike the decimal cash_fee in WeChatCityCareOrderInput, the refund amount is a string,
        /// so the caller formats it, for example as "12.35".
        /// </summary>
        private string v_cash_refund_fee;
        /// <summary>
        /// 退款现金金额，单位为元
        /// </summary>
        [QField(QFieldName = "cash_refund_fee", QFieldCNName = "退款现金金额")]
        public string cash_refund_fee
        {
            get { return v_cash_refund_fee; }
            set { v_cash_refund_fee = value; }
        }
    }
}
