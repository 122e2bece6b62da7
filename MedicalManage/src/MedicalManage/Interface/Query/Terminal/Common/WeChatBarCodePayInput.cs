/*
 * Carries a WeChat barcode (card-swipe) payment request. It holds the order number, the payer's
 * authorization code, a description, the amount in fen, terminal IP and number, patient name, id
 * card and id, business type, store id and merchant identifier. Each property is a plain get/set
 * with no validation. Naming is mixed: most properties are snake_case or lower case with matching
 * QFieldName values, while OutTradeNo, Body, TotalFee and SellerName are PascalCase. As a result,
 * spellings differ from QRPayPreCreatInput for the same concepts, such as patient versus
 * PatientName and idcard versus IDCardNo.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 微信条码支付（刷卡支付）输入类
    /// </summary>
    public class WeChatBarCodePayInput : Serialize
    {
        /// <summary>
        /// 商户订单号
        /// </summary>
        private string _outTradeNo;
        [QField(QFieldName = "OutTradeNo", QFieldCNName = "商户订单号")]
        public string OutTradeNo
        {
            get { return _outTradeNo; }
            set { _outTradeNo = value; }
        }

        /// <summary>
        /// 支付授权码
        /// </summary>
        private string _auth_code;
        /// <summary>
        /// The authorization code scanned from the payer's device is passed through as text, with
        /// no check for length or digits.
        /// </summary>
        [QField(QFieldName = "auth_code", QFieldCNName = "支付授权码")]
        public string auth_code
        {
            get { return _auth_code; }
            set { _auth_code = value; }
        }

        /// <summary>
        /// 商品描述
        /// </summary>
        private string _body;
        [QField(QFieldName = "Body", QFieldCNName = "商品描述")]
        public string Body
        {
            get { return _body; }
            set { _body = value; }
        }

        /// <summary>
        /// 订单总金额（分）
        /// </summary>
        private string _totalFee;
        /// <summary>
        /// The amount is in fen as a string, not in yuan as in QRPayPreCreatInput.TotalAmount. For
        /// example, 12.50 yuan must be given as "1250". The setter does no conversion or numeric
        /// check.
        /// </summary>
        [QField(QFieldName = "TotalFee", QFieldCNName = "订单总金额（分）")]
        public string TotalFee
        {
            get { return _totalFee; }
            set { _totalFee = value; }
        }

        /// <summary>
        /// 终端IP
        /// </summary>
        private string _spbill_create_ip;
        /// <summary>
        /// The terminal IP is stored as text, with no address parsing.
        /// </summary>
        [QField(QFieldName = "spbill_create_ip", QFieldCNName = "终端IP")]
        public string spbill_create_ip
        {
            get { return _spbill_create_ip; }
            set { _spbill_create_ip = value; }
        }

        /// <summary>
        /// 终端编号
        /// </summary>
        private string _terminal;
        [QField(QFieldName = "terminal", QFieldCNName = "终端编号")]
        public string terminal
        {
            get { return _terminal; }
            set { _terminal = value; }
        }

        /// <summary>
        /// 患者姓名
        /// </summary>
        private string _patient;
        [QField(QFieldName = "patient", QFieldCNName = "患者姓名")]
        public string patient
        {
            get { return _patient; }
            set { _patient = value; }
        }

        /// <summary>
        /// 身份证号
        /// </summary>
        private string _idcard;
        [QField(QFieldName = "idcard", QFieldCNName = "身份证号")]
        public string idcard
        {
            get { return _idcard; }
            set { _idcard = value; }
        }

        /// <summary>
        /// 患者ID
        /// </summary>
        private string _patientid;
        [QField(QFieldName = "patientid", QFieldCNName = "患者ID")]
        public string patientid
        {
            get { return _patientid; }
            set { _patientid = value; }
        }

        /// <summary>
        /// 业务类型
        /// </summary>
        private string _operation;
        [QField(QFieldName = "operation", QFieldCNName = "业务类型")]
        public string operation
        {
            get { return _operation; }
            set { _operation = value; }
        }

        /// <summary>
        /// 门店编号
        /// </summary>
        private string _store_id;
        [QField(QFieldName = "store_id", QFieldCNName = "门店编号")]
        public string store_id
        {
            get { return _store_id; }
            set { _store_id = value; }
        }

        /// <summary>
        /// 商户标识
        /// </summary>
        private string _sellerName;
        [QField(QFieldName = "SellerName", QFieldCNName = "商户标识")]
        public string SellerName
        {
            get { return _sellerName; }
            set { _sellerName = value; }
        }
    }
}
