/*
 * Carries the request for creating a QR-code payment order before the payer scans it. It holds the
 * order number, amount, title and description, goods detail, operator and terminal, patient
 * identity, business type and merchant name, plus two enums that select the payment method and the
 * QR channel. Each property is a plain get/set over its own backing field, with no validation,
 * trimming or conversion, so null and empty strings pass straight through. Every property has a
 * QField attribute whose QFieldName equals the property name and whose QFieldCNName repeats the
 * Chinese label. The class derives from Serialize, and QRPayPreCreatOutput echoes OutTradeNo back.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 扫码支付预下单输入类
    /// </summary>
    public class QRPayPreCreatInput : Serialize
    {
        /// <summary>
        /// The merchant order number. QRPayPreCreatOutput, QRPayRefundOutput and the refund query
        /// types all carry a field with this same name and label, which is how a pre-create request
        /// lines up with its later results.
        /// </summary>
        private string v_OutTradeNo;
        /// <summary>
        /// 商户订单号
        /// </summary>
        [QField(QFieldName = "OutTradeNo", QFieldCNName = "商户订单号")]
        public string OutTradeNo
        {
            get { return v_OutTradeNo; }
            set { v_OutTradeNo = value; }
        }

        /// <summary>
        /// The amount is held as text in yuan, not as a number. The setter does not parse it, so
        /// "12.50" is stored exactly as written. By contrast, WeChatBarCodePayInput.TotalFee is
        /// labelled in fen and would need "1250" for the same amount.
        /// </summary>
        private string v_TotalAmount;
        /// <summary>
        /// 订单金额，单位为元
        /// </summary>
        [QField(QFieldName = "TotalAmount", QFieldCNName = "订单金额，单位为元")]
        public string TotalAmount
        {
            get { return v_TotalAmount; }
            set { v_TotalAmount = value; }
        }

        private string v_Subject;
        /// <summary>
        /// 订单标题
        /// </summary>
        [QField(QFieldName = "Subject", QFieldCNName = "订单标题")]
        public string Subject
        {
            get { return v_Subject; }
            set { v_Subject = value; }
        }

        private string v_Body;
        /// <summary>
        /// 订单描述
        /// </summary>
        [QField(QFieldName = "Body", QFieldCNName = "订单描述")]
        public string Body
        {
            get { return v_Body; }
            set { v_Body = value; }
        }

        /// <summary>
        /// This is a single string, not a list. Any structure the goods detail has must already be
        /// encoded into it by the caller.
        /// </summary>
        private string v_goodsDetail;
        /// <summary>
        /// 商品明细
        /// </summary>
        [QField(QFieldName = "goodsDetail", QFieldCNName = "商品明细")]
        public string goodsDetail
        {
            get { return v_goodsDetail; }
            set { v_goodsDetail = value; }
        }

        private string v_operatorId;
        /// <summary>
        /// 操作员编号
        /// </summary>
        [QField(QFieldName = "operatorId", QFieldCNName = "操作员编号")]
        public string operatorId
        {
            get { return v_operatorId; }
            set { v_operatorId = value; }
        }

        private string v_Terminal;
        /// <summary>
        /// 终端号
        /// </summary>
        [QField(QFieldName = "Terminal", QFieldCNName = "终端号")]
        public string Terminal
        {
            get { return v_Terminal; }
            set { v_Terminal = value; }
        }

        /// <summary>
        /// PatientName and IDCardNo hold personal data as plain strings, and the accessors do no
        /// masking.
        /// </summary>
        private string v_PatientName;
        /// <summary>
        /// 患者姓名
        /// </summary>
        [QField(QFieldName = "PatientName", QFieldCNName = "患者姓名")]
        public string PatientName
        {
            get { return v_PatientName; }
            set { v_PatientName = value; }
        }

        private string v_IDCardNo;
        /// <summary>
        /// 身份证号
        /// </summary>
        [QField(QFieldName = "IDCardNo", QFieldCNName = "身份证号")]
        public string IDCardNo
        {
            get { return v_IDCardNo; }
            set { v_IDCardNo = value; }
        }

        private string v_PatientID;
        /// <summary>
        /// 患者编号
        /// </summary>
        [QField(QFieldName = "PatientID", QFieldCNName = "患者编号")]
        public string PatientID
        {
            get { return v_PatientID; }
            set { v_PatientID = value; }
        }

        private string v_Operation;
        /// <summary>
        /// 业务类型
        /// </summary>
        [QField(QFieldName = "Operation", QFieldCNName = "业务类型")]
        public string Operation
        {
            get { return v_Operation; }
            set { v_Operation = value; }
        }

        private string v_SellerName;
        /// <summary>
        /// 商户名
        /// </summary>
        [QField(QFieldName = "SellerName", QFieldCNName = "商户名")]
        public string SellerName
        {
            get { return v_SellerName; }
            set { v_SellerName = value; }
        }

        /// <summary>
        /// PayType and QRCodePayType are enums, which are value types. An unset instance reports
        /// the enum's default value rather than null, and nothing here tells "not chosen" apart
        /// from that value.
        /// </summary>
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

        private EnumQRCodePayType v_QRCodePayType;
        /// <summary>
        /// 扫码支付通道
        /// </summary>
        [QField(QFieldName = "QRCodePayType", QFieldCNName = "扫码支付通道")]
        public EnumQRCodePayType QRCodePayType
        {
            get { return v_QRCodePayType; }
            set { v_QRCodePayType = value; }
        }
    }
}
