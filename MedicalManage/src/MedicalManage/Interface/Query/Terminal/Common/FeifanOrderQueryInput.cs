/*
 * Names the order to look up by merchant order number and platform order number, using the same
 * two fields and attribute names as the cancel input. Both are unchecked strings that default to
 * null, and this class requires neither one.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 飞凡订单查询输入类
    /// </summary>
    public class FeifanOrderQueryInput : Serialize
    {
        private string v_out_trade_no;
        /// <summary>
        /// 商户订单号
        /// </summary>
        [QField(QFieldName = "out_trade_no", QFieldCNName = "商户订单号")]
        public string out_trade_no
        {
            get { return v_out_trade_no; }
            set { v_out_trade_no = value; }
        }

        private string v_trade_no;
        /// <summary>
        /// 飞凡订单号
        /// </summary>
        [QField(QFieldName = "trade_no", QFieldCNName = "飞凡订单号")]
        public string trade_no
        {
            get { return v_trade_no; }
            set { v_trade_no = value; }
        }
    }
}
