/*
 * Result of a face-to-face refund that adds six string fields to ResultBase: two trade numbers,
 * two buyer identifiers, the refund fee and the refund time. Nothing is parsed, so the fee stays
 * text and the time keeps whatever format it arrived in.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using Newtonsoft.Json;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    public class AlipayF2FOrderRefundOutput:ResultBase
    {
        private string _trade_no;

        public string trade_no
        {
            get { return _trade_no; }
            set { _trade_no = value; }
        }
        private string _out_trade_no;

        public string out_trade_no
        {
            get { return _out_trade_no; }
            set { _out_trade_no = value; }
        }
        private string _open_id;

        public string open_id
        {
            get { return _open_id; }
            set { _open_id = value; }
        }

        private string _buyer_logon_id;

        public string buyer_logon_id
        {
            get { return _buyer_logon_id; }
            set { _buyer_logon_id = value; }
        }

        /// <summary>
        /// refund_fee is a string, so it must be parsed before it can be compared with an amount.
        /// </summary>
        private string _refund_fee;

        public string refund_fee
        {
            get { return _refund_fee; }
            set { _refund_fee = value; }
        }
        private string _gmt_refund_pay;

        public string gmt_refund_pay
        {
            get { return _gmt_refund_pay; }
            set { _gmt_refund_pay = value; }
        }
    }
}
