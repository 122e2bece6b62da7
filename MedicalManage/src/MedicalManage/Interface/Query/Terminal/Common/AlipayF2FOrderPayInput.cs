/*
 * Input for a face-to-face order payment holding twenty-one string fields, all inside the region
 * marked required, with no validation or field-name attributes. It has every field of the
 * pre-create input plus auth_code, but none of that class's Required checks or QField labels, so
 * nothing here rejects missing values. Monetary amounts are kept as text, so formats such as
 * decimal places are decided by whoever fills them in.
 */
using System.ComponentModel.DataAnnotations;
using MedicalManage.Interface.Query.Terminal.Base;
using Newtonsoft.Json;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    public class AlipayF2FOrderPayInput : Serialize
    {
        #region 必填字段
        private string _out_trade_no;
        public string out_trade_no
        {
            get { return _out_trade_no; }
            set { _out_trade_no = value; }
        }

        /// <summary>
        /// auth_code is the one field this input has that the pre-create input lacks.
        /// </summary>
        private string _auth_code;
        public string auth_code
        {
            get { return _auth_code; }
            set { _auth_code = value; }
        }

        private string _seller_id;
        public string seller_id
        {
            get { return _seller_id; }
            set { _seller_id = value; }
        }

        /// <summary>
        /// Amounts are strings; the pre-create input labels the same field as being in yuan, but
        /// nothing here enforces a unit or format.
        /// </summary>
        private string _total_amount;
        public string total_amount
        {
            get { return _total_amount; }
            set { _total_amount = value; }
        }

        private string _discountable_amount;
        public string discountable_amount
        {
            get { return _discountable_amount; }
            set { _discountable_amount = value; }
        }

        private string _undiscountable_amount;
        public string undiscountable_amount
        {
            get { return _undiscountable_amount; }
            set { _undiscountable_amount = value; }
        }

        private string _subject;
        public string subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        private string _body;
        public string body
        {
            get { return _body; }
            set { _body = value; }
        }

        /// <summary>
        /// goods_detail is a single string, so any structured goods list must already be serialized
        /// to text before it is set.
        /// </summary>
        private string _goods_detail;
        public string goods_detail
        {
            get { return _goods_detail; }
            set { _goods_detail = value; }
        }

        private string _operator_id;
        public string operator_id
        {
            get { return _operator_id; }
            set { _operator_id = value; }
        }

        private string _store_id;
        public string store_id
        {
            get { return _store_id; }
            set { _store_id = value; }
        }

        private string _terminal_id;
        public string terminal_id
        {
            get { return _terminal_id; }
            set { _terminal_id = value; }
        }

        private string _extend_params;
        public string extend_params
        {
            get { return _extend_params; }
            set { _extend_params = value; }
        }
        private string _time_expire;
        public string time_expire
        {
            get { return _time_expire; }
            set { _time_expire = value; }
        }
        /// <summary>
        /// terminal, patient, idcard, patientid and operation sit beside the payment fields in the
        /// same object, and this class requires none of them.
        /// </summary>
        private string _terminal;
        public string terminal
        {
            get { return _terminal; }
            set { _terminal = value; }
        }
        private string _patient;
        public string patient
        {
            get { return _patient; }
            set { _patient = value; }
        }
        private string _idcard;
        public string idcard
        {
            get { return _idcard; }
            set { _idcard = value; }
        }
        private string _patientid;
        public string patientid
        {
            get { return _patientid; }
            set { _patientid = value; }
        }

        private string _operation;
        public string operation
        {
            get { return _operation; }
            set { _operation = value; }
        }

        /// <summary>
        /// The pre-create input labels SellerName as the seller configuration node name.
        /// </summary>
        private string _SellerName;
        public string SellerName
        {
            get { return _SellerName; }
            set { _SellerName = value; }
        }


        private string _disable_pay_channels;
        public string disable_pay_channels
        {
            get { return _disable_pay_channels; }
            set { _disable_pay_channels = value; }
        }

        #endregion
    }
}
