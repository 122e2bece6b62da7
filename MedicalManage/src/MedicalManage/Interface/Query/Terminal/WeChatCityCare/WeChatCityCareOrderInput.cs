/*
 * Request model for placing a WeChat medical-insurance order. It derives from Serialize and
 * carries the user's openid, the order type, the hospital bill number, the cash and insurance
 * amounts, and the user's card type, card number and name. Property names keep snake_case and
 * equal their QField names.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.WeChatCityCare
{
    /// <summary>
    /// 微信医保下单输入类
    /// </summary>
    public class WeChatCityCareOrderInput : Serialize
    {
        private string v_openid;
        /// <summary>
        /// 用户openid
        /// </summary>
        [QField(QFieldName = "openid", QFieldCNName = "用户openid")]
        public string openid
        {
            get { return v_openid; }
            set { v_openid = value; }
        }

        private string v_order_type;
        /// <summary>
        /// 订单类型
        /// </summary>
        [QField(QFieldName = "order_type", QFieldCNName = "订单类型")]
        public string order_type
        {
            get { return v_order_type; }
            set { v_order_type = value; }
        }

        private string v_bill_no;
        /// <summary>
        /// 医院订单号
        /// </summary>
        [QField(QFieldName = "bill_no", QFieldCNName = "医院订单号")]
        public string bill_no
        {
            get { return v_bill_no; }
            set { v_bill_no = value; }
        }

        /// <summary>
        /// The two amounts are decimal rather than string, so they default to 0 instead of null.
        /// They also keep exact decimal digits: 12.35 is stored as 12.35, with no binary rounding.
        /// </summary>
        private decimal v_cash_fee;
        /// <summary>
        /// 自费金额，单位为元
        /// </summary>
        [QField(QFieldName = "cash_fee", QFieldCNName = "自费金额，单位为元")]
        public decimal cash_fee
        {
            get { return v_cash_fee; }
            set { v_cash_fee = value; }
        }

        /// <summary>
        /// The cash and insurance parts are held separately and no total is derived; any sum, such
        /// as 30.50 + 69.50 = 100.00, is left to the caller.
        /// </summary>
        private decimal v_insurance_fee;
        /// <summary>
        /// 医保金额，单位为元
        /// </summary>
        [QField(QFieldName = "insurance_fee", QFieldCNName = "医保金额，单位为元")]
        public decimal insurance_fee
        {
            get { return v_insurance_fee; }
            set { v_insurance_fee = value; }
        }

        /// <summary>
        /// Card type, card number and name are strings, with no check that the number fits the
        /// type.
        /// </summary>
        private string v_user_card_type;
        /// <summary>
        /// 证件类型
        /// </summary>
        [QField(QFieldName = "user_card_type", QFieldCNName = "证件类型")]
        public string user_card_type
        {
            get { return v_user_card_type; }
            set { v_user_card_type = value; }
        }

        private string v_user_card_no;
        /// <summary>
        /// 证件号码
        /// </summary>
        [QField(QFieldName = "user_card_no", QFieldCNName = "证件号码")]
        public string user_card_no
        {
            get { return v_user_card_no; }
            set { v_user_card_no = value; }
        }

        private string v_user_name;
        /// <summary>
        /// 姓名
        /// </summary>
        [QField(QFieldName = "user_name", QFieldCNName = "姓名")]
        public string user_name
        {
            get { return v_user_name; }
            set { v_user_name = value; }
        }
    }
}
