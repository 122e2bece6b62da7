/*
 * Gathers the fields of a health checkup payment request as string properties on a Serialize
 * subclass. Each property has a QField attribute giving an external field name and a Chinese
 * label. The accessors only store and return values, so format and presence are not checked here,
 * and every field starts null.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using System.ComponentModel.DataAnnotations;
using MedicalManage.Common;


namespace MedicalManage.Interface.Query.Terminal.HealthCheckup
{
    public class DoPayHealthCheckupIn : Serialize
    {
        public DoPayHealthCheckupIn()
        {

        }

        /// <summary>
        /// The existing comment asks for a unique, non-repeating serial, but nothing in this class
        /// enforces that; the QField name is lower-case serial while the property is Serial.
        /// </summary>
        private string _Serial;
        /// <summary>
        /// 流水号 门诊流水号？ （唯一不重复）
        /// </summary>
        [QField(QFieldName = "serial", QFieldCNName = "流水号")]
        public string Serial
        {
            get { return _Serial; }
            set { _Serial = value; }
        }

        private string _HealthCheckUpCode;
        /// <summary>
        /// 体检项目代码 体检套餐编号
        /// </summary>
        [QField(QFieldName = "HealthCheckUpCode", QFieldCNName = "体检套餐编号")]
        public string HealthCheckUpCode
        {
            get { return _HealthCheckUpCode; }
            set { _HealthCheckUpCode = value; }
        }

        private string _CheckDate;
        /// <summary>
        /// 体检日期
        /// </summary>
        [QField(QFieldName = "CheckDate", QFieldCNName = "体检日期")]
        public string CheckDate
        {
            get { return _CheckDate; }
            set { _CheckDate = value; }
        }

        /// <summary>
        /// Amount is text, so a value such as 120.00 arrives and leaves exactly as the caller wrote
        /// it, with no rounding or parsing.
        /// </summary>
        private string _Amount;
        /// <summary>
        /// 体检费用
        /// </summary>
        [QField(QFieldName = "Amount", QFieldCNName = "体检费用")]
        public string Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }

        private string _PayType;
        /// <summary>
        /// 支付方式 
        /// </summary>
        [QField(QFieldName = "PayType", QFieldCNName = "支付方式")]
        public string PayType
        {
            get { return _PayType; }
            set { _PayType = value; }
        }

        private string _ReferenceNo;
        /// <summary>
        /// 参考号 电子发票号
        /// </summary>
        [QField(QFieldName = "ReferenceNo", QFieldCNName = "参考号")]
        public string ReferenceNo
        {
            get { return _ReferenceNo; }
            set { _ReferenceNo = value; }
        }

        /// <summary>
        /// PosSerial is a separate value from Serial; the class keeps both and does not link or
        /// compare them.
        /// </summary>
        private string _PosSerial;
        /// <summary>
        /// Pos流水号
        /// </summary>
        [QField(QFieldName = "PosSerial", QFieldCNName = "Pos流水号")]
        public string PosSerial
        {
            get { return _PosSerial; }
            set { _PosSerial = value; }
        }

        private string _Name;
        /// <summary>
        /// 体检人姓名 体检人姓名
        /// </summary>
        [QField(QFieldName = "Name", QFieldCNName = "体检人姓名")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Three spellings meet here: the field _IDCardNo, the property IDCardNO and the QField
        /// name IDCard, so a search by one will not find the others and a rename must touch each by
        /// hand.
        /// </summary>
        private string _IDCardNo;
        /// <summary>
        /// 体检人身份证号 体检人身份证
        /// </summary>
        [QField(QFieldName = "IDCard", QFieldCNName = "体检人身份证号")]
        public string IDCardNO
        {
            get { return _IDCardNo; }
            set { _IDCardNo = value; }
        }

        private string _TelNo;
        /// <summary>
        ///  体检人联系电话 体检人联系电话
        /// </summary>
        [QField(QFieldName = "TelNo", QFieldCNName = "体检人联系电话")]
        public string TelNo
        {
            get { return _TelNo; }
            set { _TelNo = value; }
        }

        /// <summary>
        /// The QField name terminalCode starts lower-case like serial, while most other QField
        /// names here match their property spelling.
        /// </summary>
        private string _TerminalCode;
        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            get { return _TerminalCode; }
            set { _TerminalCode = value; }
        }
    }
}
