/*
 * Result model for WeChat medical-insurance payment parameters. Alongside the ResultBase fields it
 * returns the patient, an order ID and status, and a fee total with cash, personal account, fund,
 * deposit and mutual-aid account amounts. Backing fields use a v_ prefix, and each lowercase
 * property name equals its QField field name.
 */
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.WeChatCityCare
{
    /// <summary>
    /// 微信医保支付参数输出类
    /// </summary>
    public class GetWeChatCityCareParamOutput : ResultBase
    {
        private string v_patientId;
        /// <summary>
        /// 患者编号
        /// </summary>
        [QField(QFieldName = "patientId", QFieldCNName = "患者编号")]
        public string patientId
        {
            get { return v_patientId; }
            set { v_patientId = value; }
        }

        private string v_name;
        /// <summary>
        /// 姓名
        /// </summary>
        [QField(QFieldName = "name", QFieldCNName = "姓名")]
        public string name
        {
            get { return v_name; }
            set { v_name = value; }
        }

        /// <summary>
        /// idCardNo here is spelled with a lowercase d, matching AddTPPrintResultIn rather than the
        /// iDCardNO used in RegSignIn.
        /// </summary>
        private string v_idCardNo;
        /// <summary>
        /// 身份证号
        /// </summary>
        [QField(QFieldName = "idCardNo", QFieldCNName = "身份证号")]
        public string idCardNo
        {
            get { return v_idCardNo; }
            set { v_idCardNo = value; }
        }

        private string v_payOrdId;
        /// <summary>
        /// 支付订单号
        /// </summary>
        [QField(QFieldName = "payOrdId", QFieldCNName = "支付订单号")]
        public string payOrdId
        {
            get { return v_payOrdId; }
            set { v_payOrdId = value; }
        }

        /// <summary>
        /// Order status is an opaque string; this type defines no status values and maps none.
        /// </summary>
        private string v_ordStas;
        /// <summary>
        /// 订单状态
        /// </summary>
        [QField(QFieldName = "ordStas", QFieldCNName = "订单状态")]
        public string ordStas
        {
            get { return v_ordStas; }
            set { v_ordStas = value; }
        }

        /// <summary>
        /// Every amount is a string, so no arithmetic is done here and the type does not require
        /// feeSumamt to equal the sum of the other amounts. A reader must parse each amount and
        /// handle null or empty text.
        /// </summary>
        private string v_feeSumamt;
        /// <summary>
        /// 费用总额
        /// </summary>
        [QField(QFieldName = "feeSumamt", QFieldCNName = "费用总额")]
        public string feeSumamt
        {
            get { return v_feeSumamt; }
            set { v_feeSumamt = value; }
        }

        private string v_ownPayAmt;
        /// <summary>
        /// 现金支付
        /// </summary>
        [QField(QFieldName = "ownPayAmt", QFieldCNName = "现金支付")]
        public string ownPayAmt
        {
            get { return v_ownPayAmt; }
            set { v_ownPayAmt = value; }
        }

        private string v_psnAcctPay;
        /// <summary>
        /// 个人账户支出
        /// </summary>
        [QField(QFieldName = "psnAcctPay", QFieldCNName = "个人账户支出")]
        public string psnAcctPay
        {
            get { return v_psnAcctPay; }
            set { v_psnAcctPay = value; }
        }

        private string v_fundPay;
        /// <summary>
        /// 医保基金支付
        /// </summary>
        [QField(QFieldName = "fundPay", QFieldCNName = "医保基金支付")]
        public string fundPay
        {
            get { return v_fundPay; }
            set { v_fundPay = value; }
        }

        /// <summary>
        /// deposit and acctMulaidPay are separate strings like the other amounts and stay null
        /// unless set.
        /// </summary>
        private string v_deposit;
        /// <summary>
        /// 住院押金
        /// </summary>
        [QField(QFieldName = "deposit", QFieldCNName = "住院押金")]
        public string deposit
        {
            get { return v_deposit; }
            set { v_deposit = value; }
        }

        private string v_acctMulaidPay;
        /// <summary>
        /// 账户共济支付
        /// </summary>
        [QField(QFieldName = "acctMulaidPay", QFieldCNName = "账户共济支付")]
        public string acctMulaidPay
        {
            get { return v_acctMulaidPay; }
            set { v_acctMulaidPay = value; }
        }
    }
}
