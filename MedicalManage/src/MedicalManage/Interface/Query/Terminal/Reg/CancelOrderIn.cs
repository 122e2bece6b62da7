/*
 * Request parameters for cancelling a registration order. They carry the date, patient and card
 * identity, the registration serial number, the doctor, the terminal, the booked time slot and the
 * patient's name and ID-card number. Each property has a QField attribute naming its field, and
 * several of those names differ from the property names.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;



namespace MedicalManage.Interface.Query.Terminal.Reg
{
    public class CancelOrderIn : Serialize
    {

        private string _Date;
        [QField(QFieldName = "Date", QFieldCNName = "挂号日期")]
        public string Date
        {
            get { return _Date; }
            set { _Date = value; }
        }

        private string _PatientID;
        [QField(QFieldName = "PatientID", QFieldCNName = "患者ID")]
        public string PatientID
        {
            get { return _PatientID; }
            set { _PatientID = value; }
        }

        private string _CardTypeID;
        [QField(QFieldName = "CardTypeID", QFieldCNName = "卡类型ID")]
        public string CardTypeID
        {
            get { return _CardTypeID; }
            set { _CardTypeID = value; }
        }

        private string _CardNO;
        /// <summary>
        /// The attribute name CardNo differs in case from the property CardNO.
        /// </summary>
        [QField(QFieldName = "CardNo", QFieldCNName = "卡号")]
        public string CardNO
        {
            get { return _CardNO; }
            set { _CardNO = value; }
        }

        private string _RegFlow;
        [QField(QFieldName = "RegFlow", QFieldCNName = "流水号")]
        public string RegFlow
        {
            get { return _RegFlow; }
            set { _RegFlow = value; }
        }

        private string _DoctorCode;
        /// <summary>
        /// The attribute name DoctorID differs from the property name DoctorCode, so searching by
        /// one will not find the other.
        /// </summary>
        [QField(QFieldName = "DoctorID", QFieldCNName = "医生编码")]
        public string DoctorCode
        {
            get { return _DoctorCode; }
            set { _DoctorCode = value; }
        }

        private string _TerminalCode;
        [QField(QFieldName = "TerminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            get { return _TerminalCode; }
            set { _TerminalCode = value; }
        }

        private string _ClinicTime;
        /// <summary>
        /// Stored under the attribute name Insjd. Its description says the his side uses the booked
        /// slot to add back the number of registrations available in that period.
        /// </summary>
        [QField(QFieldName = "Insjd", QFieldCNName = "预约的时间段，his用来增加该时段可挂的号数")]
        public string ClinicTime
        {
            get { return _ClinicTime; }
            set { _ClinicTime = value; }
        }

        private string _PatientName;
        /// <summary>
        /// The attribute names here begin in lower case, unlike the others in this class.
        /// </summary>
        [QField(QFieldName = "patientName", QFieldCNName = "患者姓名")]
        public string PatientName
        {
            get { return _PatientName; }
            set { _PatientName = value; }
        }

        private string _PatientIDCardNo;
        [QField(QFieldName = "patientIDCardNo", QFieldCNName = "身份证号")]
        public string PatientIDCardNo
        {
            get { return _PatientIDCardNo; }
            set { _PatientIDCardNo = value; }
        }
    }
}
