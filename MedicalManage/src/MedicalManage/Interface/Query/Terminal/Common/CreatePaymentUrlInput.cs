/*
 * Request to create an online payment QR code for registration or fee payment. It identifies the
 * registration serial and the patient, gives the amount and order title, and names the module,
 * terminal and seller. All nine fields are strings tagged with QField whose QFieldName equals the
 * PascalCase property name, unlike the lowerCamel names in the clinic classes. Nothing is
 * validated here, so an unset field reads as null.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 线上支付（缴费用二维码生成）输入类
    /// </summary>
    public class CreatePaymentUrlInput : Serialize
    {
        private string v_RegFlow;
        /// <summary>
        /// 挂号流水
        /// </summary>
        [QField(QFieldName = "RegFlow", QFieldCNName = "挂号流水")]
        public string RegFlow
        {
            get { return v_RegFlow; }
            set { v_RegFlow = value; }
        }

        private string v_PatientID;
        /// <summary>
        /// 患者ID
        /// </summary>
        [QField(QFieldName = "PatientID", QFieldCNName = "患者ID")]
        public string PatientID
        {
            get { return v_PatientID; }
            set { v_PatientID = value; }
        }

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

        /// <summary>
        /// The ID card number is a string, so a trailing X check character and any leading digits
        /// are kept exactly as given.
        /// </summary>
        private string v_PatientIdCardNo;
        /// <summary>
        /// 患者身份证号
        /// </summary>
        [QField(QFieldName = "PatientIdCardNo", QFieldCNName = "患者身份证号")]
        public string PatientIdCardNo
        {
            get { return v_PatientIdCardNo; }
            set { v_PatientIdCardNo = value; }
        }

        /// <summary>
        /// The amount is yuan as text, for example "25.00"; no rounding or validation happens here,
        /// so the string is held exactly as set.
        /// </summary>
        private string v_TotalAmount;
        /// <summary>
        /// 缴费总金额，单位为元
        /// </summary>
        [QField(QFieldName = "TotalAmount", QFieldCNName = "缴费总金额")]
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

        /// <summary>
        /// The module name is free text; the summary lists two modules, but nothing here restricts
        /// the value to them.
        /// </summary>
        private string v_Operation;
        /// <summary>
        /// 模块名：【挂号、缴费】
        /// </summary>
        [QField(QFieldName = "Operation", QFieldCNName = "模块名")]
        public string Operation
        {
            get { return v_Operation; }
            set { v_Operation = value; }
        }

        /// <summary>
        /// The same field carries either a terminal code or an operator code, so code reading it
        /// cannot tell which from the field alone.
        /// </summary>
        private string v_Terminal;
        /// <summary>
        /// 终端编号（窗口调用时为操作员）
        /// </summary>
        [QField(QFieldName = "Terminal", QFieldCNName = "终端编号")]
        public string Terminal
        {
            get { return v_Terminal; }
            set { v_Terminal = value; }
        }

        /// <summary>
        /// ChinaUnipayBill also has a SellerName, recorded there for each statement line.
        /// </summary>
        private string v_SellerName;
        /// <summary>
        /// 商家名
        /// </summary>
        [QField(QFieldName = "SellerName", QFieldCNName = "商家名")]
        public string SellerName
        {
            get { return v_SellerName; }
            set { v_SellerName = value; }
        }
    }
}
