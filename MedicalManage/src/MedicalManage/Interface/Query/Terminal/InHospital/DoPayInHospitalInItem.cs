/*
 * Describes one payment line of a self-service inpatient settlement as five string properties.
 * Each property wraps a private field and is tagged with QField, whose QFieldCNName is a Chinese
 * label rather than a copy of the property name.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.InHospital
{
    /// <summary>
    /// 自助住院结算输入明细：一笔支付（支付方式、金额、支付流水号、支付卡号），值都是原样文本。
    /// </summary>
    public class DoPayInHospitalInItem : Serialize
    {
        /// <summary>
        /// 支付方式代码
        /// </summary>
        private string _payTypeID;
        /// <summary>
        /// PayTypeID and PayModeName are set separately and are not kept in step.
        /// </summary>
        [QField(QFieldName = "payTypeID", QFieldCNName = "支付方式代码")]
        public string PayTypeID
        {
            get { return _payTypeID; }
            set { _payTypeID = value; }
        }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        private string _payModeName;
        [QField(QFieldName = "payModeName", QFieldCNName = "支付方式名称")]
        public string PayModeName
        {
            get { return _payModeName; }
            set { _payModeName = value; }
        }

        /// <summary>
        /// 支付金额
        /// </summary>
        private string _payAmount;
        /// <summary>
        /// The amount is text and is neither parsed nor summed in this class, so "88.50" stays
        /// "88.50".
        /// </summary>
        [QField(QFieldName = "payAmount", QFieldCNName = "支付金额")]
        public string PayAmount
        {
            get { return _payAmount; }
            set { _payAmount = value; }
        }

        /// <summary>
        /// 支付流水号
        /// </summary>
        private string _payNo;
        /// <summary>
        /// PayNo and PayCardNO are independent strings, and neither is checked for presence, so a
        /// line may carry a serial with no card number.
        /// </summary>
        [QField(QFieldName = "payNo", QFieldCNName = "支付流水号")]
        public string PayNo
        {
            get { return _payNo; }
            set { _payNo = value; }
        }

        /// <summary>
        /// 支付卡号
        /// </summary>
        private string _payCardNO;
        [QField(QFieldName = "payCardNO", QFieldCNName = "支付卡号")]
        public string PayCardNO
        {
            get { return _payCardNO; }
            set { _payCardNO = value; }
        }
    }
}
