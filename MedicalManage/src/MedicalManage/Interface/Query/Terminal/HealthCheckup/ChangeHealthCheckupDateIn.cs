/*
 * Request to move a health checkup, carrying the terminal code, the person's ID card number, name
 * and phone number, the checkup package code, the checkup serial code and the date, all as
 * strings. Each QField display name is the English property name. Nothing here checks that the
 * serial code belongs to the package code or that the date is valid.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.HealthCheckup
{
    /// <summary>
    /// ChangeHealthCheckupDateIn
    /// </summary>
    public class ChangeHealthCheckupDateIn : Serialize
    {
        private string _terminalCode;
        /// <summary>
        /// TerminalCode
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "TerminalCode")]
        public string TerminalCode
        {
            get { return _terminalCode; }
            set { _terminalCode = value; }
        }

        /// <summary>
        /// The QField name "iDCardNO" keeps this exact casing, while the card classes use
        /// "idCardNo" for the same value. The two spellings are not interchangeable.
        /// </summary>
        private string _iDCardNO;
        /// <summary>
        /// IDCardNO
        /// </summary>
        [QField(QFieldName = "iDCardNO", QFieldCNName = "IDCardNO")]
        public string IDCardNO
        {
            get { return _iDCardNO; }
            set { _iDCardNO = value; }
        }

        private string _name;
        /// <summary>
        /// Name
        /// </summary>
        [QField(QFieldName = "name", QFieldCNName = "Name")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _telNo;
        /// <summary>
        /// TelNo
        /// </summary>
        [QField(QFieldName = "telNo", QFieldCNName = "TelNo")]
        public string TelNo
        {
            get { return _telNo; }
            set { _telNo = value; }
        }

        private string _healthCheckUpCode;
        /// <summary>
        /// HealthCheckUpCode
        /// </summary>
        [QField(QFieldName = "healthCheckUpCode", QFieldCNName = "HealthCheckUpCode")]
        public string HealthCheckUpCode
        {
            get { return _healthCheckUpCode; }
            set { _healthCheckUpCode = value; }
        }

        /// <summary>
        /// This uses the same QField name "checkUpSnCode" as the field in the checkup payment
        /// output.
        /// </summary>
        private string _checkUpSnCode;
        /// <summary>
        /// CheckUpSnCode
        /// </summary>
        [QField(QFieldName = "checkUpSnCode", QFieldCNName = "CheckUpSnCode")]
        public string CheckUpSnCode
        {
            get { return _checkUpSnCode; }
            set { _checkUpSnCode = value; }
        }

        /// <summary>
        /// The date is plain text, and its format is not enforced here.
        /// </summary>
        private string _checkDate;
        /// <summary>
        /// CheckDate
        /// </summary>
        [QField(QFieldName = "checkDate", QFieldCNName = "CheckDate")]
        public string CheckDate
        {
            get { return _checkDate; }
            set { _checkDate = value; }
        }
    }
}
