/*
 * Input for creating a face-to-face order before payment, with twenty string fields each tagged
 * with a QField wire name and Chinese label. Four of them, out_trade_no, total_amount, subject and
 * terminal, carry DataAnnotations Required attributes whose messages say they may not be empty.
 * These take effect only when a caller runs validation over the object, for example
 * Validator.TryValidateObject, and then a null, empty or whitespace value fails. Every other field
 * is optional and stored as given.
 */
using System.ComponentModel.DataAnnotations;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;
using Newtonsoft.Json;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    public class AlipayF2FOrderPreCreatInput : Serialize
    {
        #region 必填字段
        private string _out_trade_no;
        [Required(ErrorMessage = "商户订单号 不能为空")]
        [QField(QFieldName = "out_trade_no", QFieldCNName = "商户订单号")]
        public string out_trade_no
        {
            get { return _out_trade_no; }
            set { _out_trade_no = value; }
        }
        private string _seller_id;
        [QField(QFieldName = "seller_id", QFieldCNName = "支付宝用户 ID")]
        public string seller_id
        {
            get { return _seller_id; }
            set { _seller_id = value; }
        }
        /// <summary>
        /// The label gives yuan as the unit, so a total of twelve and a half is written "12.50";
        /// Required only checks that a value is present, not that the text is a valid number.
        /// </summary>
        private string _total_amount;
        [Required(ErrorMessage = "订单总金额 不能为空")]
        [QField(QFieldName = "total_amount", QFieldCNName = "订单总金额，单位为元")]
        public string total_amount
        {
            get { return _total_amount; }
            set { _total_amount = value; }
        }
        /// <summary>
        /// discountable_amount and undiscountable_amount are labeled as the parts of the total that
        /// do and do not take part in discount calculation; nothing here checks that they add up to
        /// total_amount.
        /// </summary>
        private string _discountable_amount;
        [QField(QFieldName = "discountable_amount", QFieldCNName = "参与优惠计算的金额，单位为元")]
        public string discountable_amount
        {
            get { return _discountable_amount; }
            set { _discountable_amount = value; }
        }
        private string _undiscountable_amount;
        [QField(QFieldName = "undiscountable_amount", QFieldCNName = "不参与优惠计算的金额，单位为元")]
        public string undiscountable_amount
        {
            get { return _undiscountable_amount; }
            set { _undiscountable_amount = value; }
        }
       /// <summary>
       /// subject is the order title; its Required attribute comes after QField, and that order
       /// makes no difference to how either is read.
       /// </summary>
       private string _subject;
       [QField(QFieldName = "subject", QFieldCNName = "订单标题")]
       [Required(ErrorMessage = "订单标题 不能为空")]
       public string subject
       {
           get { return _subject; }
           set { _subject = value; }
       }
       private string _body;
       [QField(QFieldName = "body", QFieldCNName = "订单描述")]
       public string body
       {
           get { return _body; }
           set { _body = value; }
       }
       /// <summary>
       /// goods_detail is labeled as a JSON list of goods but is held as one string, so the caller
       /// serializes the list first.
       /// </summary>
       private string _goods_detail;
       [QField(QFieldName = "goods_detail", QFieldCNName = "订单包含的商品列表信息， Json 格式")]
       public string goods_detail
       {
           get { return _goods_detail; }
           set { _goods_detail = value; }
       }
       private string _operator_id;
       [QField(QFieldName = "operator_id", QFieldCNName = "操作员编号 ")]
       public string operator_id
       {
           get { return _operator_id; }
           set { _operator_id = value; }
       }
       private string _store_id;
       [QField(QFieldName = "store_id", QFieldCNName = "商店门店编号 ")]
       public string store_id
       {
           get { return _store_id; }
           set { _store_id = value; }
       }
       private string _terminal_id;
       [QField(QFieldName = "terminal_id", QFieldCNName = "机具终端编号 ")]
       public string terminal_id
       {
           get { return _terminal_id; }
           set { _terminal_id = value; }
       }
       private string _extend_params;
       [QField(QFieldName = "extend_params", QFieldCNName = "扩展参数 ")]
       public string extend_params
       {
           get { return _extend_params; }
           set { _extend_params = value; }
       }
       /// <summary>
       /// time_expire has no format check, so whatever timeout text the caller sets is stored
       /// unchanged.
       /// </summary>
       private string _time_expire;
       [QField(QFieldName = "time_expire", QFieldCNName = "超时时间 ")]
       public string time_expire
       {
           get { return _time_expire; }
           set { _time_expire = value; }
       }
       /// <summary>
       /// terminal is required alongside the order number, amount and title, so an order cannot
       /// pass validation without a terminal number.
       /// </summary>
       private string _terminal;
       [QField(QFieldName = "terminal", QFieldCNName = "终端号 ")]
       [Required(ErrorMessage = "终端号 不能为空")]
       public string terminal
       {
           get { return _terminal; }
           set { _terminal = value; }
       }
       private string _patient;
       [QField(QFieldName = "patient", QFieldCNName = "患者姓名 ")]
       public string patient
       {
           get { return _patient; }
           set { _patient = value; }
       }
       private string _idcard;
       [QField(QFieldName = "idcard", QFieldCNName = "身份证 ")]
       public string idcard
       {
           get { return _idcard; }
           set { _idcard = value; }
       }
       private string _patientid;
       [QField(QFieldName = "patientid", QFieldCNName = "病历号 ")]
       public string patientid
       {
           get { return _patientid; }
           set { _patientid = value; }
       }

       /// <summary>
       /// operation's label gives registration and payment as examples of the business step the
       /// order is for.
       /// </summary>
       private string _operation;
       [QField(QFieldName = "operation", QFieldCNName = "挂号，缴费。。。 ")]
       public string operation
       {
           get { return _operation; }
           set { _operation = value; }
       }
        private string _disable_pay_channels;
       [QField(QFieldName = "disable_pay_channels", QFieldCNName = "禁用渠道 ")]
       public string disable_pay_channels
       {
           get { return _disable_pay_channels; }
           set { _disable_pay_channels = value; }
       }
       /// <summary>
       /// Labeled as the seller configuration node name.
       /// </summary>
       private string _SellerName;
       [QField(QFieldName = "SellerName", QFieldCNName = "卖家 配置节点名")]
       public string SellerName
       {
           get { return _SellerName; }
           set { _SellerName = value; }
       }
       #endregion
    }
}
