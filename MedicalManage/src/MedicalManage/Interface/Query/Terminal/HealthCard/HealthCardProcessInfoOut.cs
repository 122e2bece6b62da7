/*
 * One card-issuing record held as text: serial number, patient name, ID card number, card number,
 * status and issuing time. It derives from Serialize like the request classes, not from ResultBase
 * like the outputs. Each QField name is the camelCase form of its property name.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.HealthCard
{
    /// <summary>
    /// 办卡记录（一条）
    /// </summary>
    public class HealthCardProcessInfoOut : Serialize
    {
        /// <summary>
        /// 流水号
        /// </summary>
        private string _serial;
        [QField(QFieldName = "serial", QFieldCNName = "流水号")]
        public string Serial
        {
            get { return _serial; }
            set { _serial = value; }
        }

        /// <summary>
        /// 患者姓名
        /// </summary>
        private string _patientName;
        [QField(QFieldName = "patientName", QFieldCNName = "患者姓名")]
        public string PatientName
        {
            get { return _patientName; }
            set { _patientName = value; }
        }

        /// <summary>
        /// 身份证号
        /// </summary>
        private string _iDCardNo;
        /// <summary>
        /// The QField name here is "idCardNo", while the checkup date change request uses
        /// "iDCardNO" for the same kind of value. The casing therefore has to be kept per class.
        /// </summary>
        [QField(QFieldName = "idCardNo", QFieldCNName = "身份证号")]
        public string IDCardNo
        {
            get { return _iDCardNo; }
            set { _iDCardNo = value; }
        }

        /// <summary>
        /// 卡号
        /// </summary>
        private string _cardNo;
        [QField(QFieldName = "cardNo", QFieldCNName = "卡号")]
        public string CardNo
        {
            get { return _cardNo; }
            set { _cardNo = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        private string _status;
        /// <summary>
        /// Status is free text, and this class defines no allowed values.
        /// </summary>
        [QField(QFieldName = "status", QFieldCNName = "状态")]
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// 办卡时间
        /// </summary>
        private string _datetime;
        /// <summary>
        /// The issuing time stays a string, so date parsing and formatting happen outside this
        /// class.
        /// </summary>
        [QField(QFieldName = "datetime", QFieldCNName = "办卡时间")]
        public string Datetime
        {
            get { return _datetime; }
            set { _datetime = value; }
        }
    }
}
