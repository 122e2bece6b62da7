/*
 * Holds one order-query result as forty string properties on top of ResultBase, each a plain
 * get/set over a private underscore-prefixed field with no validation, conversion or defaulting.
 * The property names are written in underscore form rather than PascalCase, so any mapping by
 * name, by a serializer or by reflection, matches only keys spelled exactly the same way. Amounts,
 * times, states and identifiers all stay strings. The class therefore never parses, compares or
 * sums them, and callers that need numbers or dates must convert the text and handle bad input
 * themselves.
 */
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.WeChatCityCare
{

    public class WeChatCityCareQueryOrderOutput : ResultBase
    {
        /// <summary>
        /// appid and mch_id are stored as given. Nothing here compares them with any configured
        /// value, so a mismatch can only be caught by the code that fills or reads this object.
        /// </summary>
        private string _appid;
        public string appid
        {
            get { return this._appid; }
            set { this._appid = value; }
        }

        private string _mch_id;
        public string mch_id
        {
            get { return this._mch_id; }
            set { this._mch_id = value; }
        }

        /// <summary>
        /// The overall state and the separate cash and insurance states are independent strings.
        /// This class neither derives med_trade_state from the other two nor keeps the three
        /// consistent when one is set.
        /// </summary>
        private string _med_trade_state;
        public string med_trade_state
        {
            get { return this._med_trade_state; }
            set { this._med_trade_state = value; }
        }

        private string _cash_trade_status;
        public string cash_trade_status
        {
            get { return this._cash_trade_status; }
            set { this._cash_trade_status = value; }
        }

        private string _insurance_trade_status;
        public string insurance_trade_status
        {
            get { return this._insurance_trade_status; }
            set { this._insurance_trade_status = value; }
        }

        private string _trade_status_desc;
        public string trade_status_desc
        {
            get { return this._trade_status_desc; }
            set { this._trade_status_desc = value; }
        }


        /// <summary>
        /// time_end is kept as raw text with no parsing, so its format is whatever the source
        /// supplied. An empty or malformed value only surfaces when a caller tries to convert it.
        /// </summary>
        private string _time_end;
        public string time_end
        {
            get { return this._time_end; }
            set { this._time_end = value; }
        }

        private string _order_type;
        public string order_type
        {
            get { return this._order_type; }
            set { this._order_type = value; }
        }

        private string _pay_type;
        public string pay_type
        {
            get { return this._pay_type; }
            set { this._pay_type = value; }
        }

        private string _openid;
        public string openid
        {
            get { return this._openid; }
            set { this._openid = value; }
        }

        /// <summary>
        /// Amounts are strings. For example, total_fee "1000" with cash_fee "400" and insurance_fee
        /// "600" is stored as is, and nothing here checks that the parts add up or which unit
        /// applies.
        /// </summary>
        private string _total_fee;
        public string total_fee
        {
            get { return this._total_fee; }
            set { this._total_fee = value; }
        }
        private string _cash_fee;
        public string cash_fee
        {
            get { return this._cash_fee; }
            set { this._cash_fee = value; }
        }

        private string _allow_fee_change;
        public string allow_fee_change
        {
            get { return this._allow_fee_change; }
            set { this._allow_fee_change = value; }
        }

        private string _spbill_create_ip;
        public string spbill_create_ip
        {
            get { return this._spbill_create_ip; }
            set { this._spbill_create_ip = value; }
        }

        private string _notify_url;
        public string notify_url
        {
            get { return this._notify_url; }
            set { this._notify_url = value; }
        }

        /// <summary>
        /// The insurance amount and its self, fund and other parts are likewise separate strings.
        /// No total is recomputed when one of them changes, so readers must not assume they sum.
        /// </summary>
        private string _insurance_fee;
        public string insurance_fee
        {
            get { return this._insurance_fee; }
            set { this._insurance_fee = value; }
        }

        private string _Insurance_self_fee;
        public string Insurance_self_fee
        {
            get { return this._Insurance_self_fee; }
            set { this._Insurance_self_fee = value; }
        }

        private string _insurance_fund_fee;
        public string insurance_fund_fee
        {
            get { return this._insurance_fund_fee; }
            set { this._insurance_fund_fee = value; }
        }

        private string _insurance_other_fee;
        public string insurance_other_fee
        {
            get { return this._insurance_other_fee; }
            set { this._insurance_other_fee = value; }
        }

        /// <summary>
        /// hosp_out_trade_no, serial_no and bill_no are separate identifiers with no uniqueness
        /// check or cross-check between them. Any of them is null if the filler never set it.
        /// </summary>
        private string _hosp_out_trade_no;
        public string hosp_out_trade_no
        {
            get { return this._hosp_out_trade_no; }
            set { this._hosp_out_trade_no = value; }
        }

        private string _serial_no;
        public string serial_no
        {
            get { return this._serial_no; }
            set { this._serial_no = value; }
        }

        private string _org_no;
        public string org_no
        {
            get { return this._org_no; }
            set { this._org_no = value; }
        }

        /// <summary>
        /// gmt_out_create, like time_end, is unparsed text, so comparing the two times requires
        /// converting both first.
        /// </summary>
        private string _gmt_out_create;
        public string gmt_out_create
        {
            get { return this._gmt_out_create; }
            set { this._gmt_out_create = value; }
        }

        /// <summary>
        /// request_content holds raw text beside the individual fields. Setting it does not update
        /// any other property, and setting those does not change it, so the two views can disagree.
        /// </summary>
        private string _request_content;
        public string request_content
        {
            get { return this._request_content; }
            set { this._request_content = value; }
        }

        private string _bill_no;
        public string bill_no
        {
            get { return this._bill_no; }
            set { this._bill_no = value; }
        }

        private string _limit_pay;
        public string limit_pay
        {
            get { return this._limit_pay; }
            set { this._limit_pay = value; }
        }

        private string _medical_card_id;
        public string medical_card_id
        {
            get { return this._medical_card_id; }
            set { this._medical_card_id = value; }
        }

        private string _hospital_name;
        public string hospital_name
        {
            get { return this._hospital_name; }
            set { this._hospital_name = value; }
        }

        private string _return_url;
        public string return_url
        {
            get { return this._return_url; }
            set { this._return_url = value; }
        }

        private string _response_content;
        public string response_content
        {
            get { return this._response_content; }
            set { this._response_content = value; }
        }

        private string _body;
        public string body
        {
            get { return this._body; }
            set { this._body = value; }
        }

        /// <summary>
        /// med_trans_id, insurance_order_id and cash_order_id are independent strings. The class
        /// does not tie the cash and insurance ids to their matching fee or status fields.
        /// </summary>
        private string _med_trans_id;
        public string med_trans_id
        {
            get { return this._med_trans_id; }
            set { this._med_trans_id = value; }
        }

        private string _insurance_order_id;
        public string insurance_order_id
        {
            get { return this._insurance_order_id; }
            set { this._insurance_order_id = value; }
        }

        private string _cash_order_id;
        public string cash_order_id
        {
            get { return this._cash_order_id; }
            set { this._cash_order_id = value; }
        }

        private string _attach;
        public string attach
        {
            get { return this._attach; }
            set { this._attach = value; }
        }

        /// <summary>
        /// These four codes and messages sit alongside whatever result members ResultBase defines.
        /// Nothing here copies values between them, so callers decide which one governs success.
        /// </summary>
        private string _return_code;
        public string return_code
        {
            get { return this._return_code; }
            set { this._return_code = value; }
        }

        private string _return_msg;
        public string return_msg
        {
            get { return this._return_msg; }
            set { this._return_msg = value; }
        }

        private string _result_code;
        public string result_code
        {
            get { return this._result_code; }
            set { this._result_code = value; }
        }

        private string _err_code_des;
        public string err_code_des
        {
            get { return this._err_code_des; }
            set { this._err_code_des = value; }
        }

        /// <summary>
        /// sign is only stored. This class neither computes nor checks it over the other fields, so
        /// any check must happen where the object is filled or read.
        /// </summary>
        private string _sign;
        public string sign
        {
            get { return this._sign; }
            set { this._sign = value; }
        }
    }
}
