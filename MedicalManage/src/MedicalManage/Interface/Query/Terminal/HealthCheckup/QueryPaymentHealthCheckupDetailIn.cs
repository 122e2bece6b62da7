/*
 * Request naming a terminal and an ID card number, both plain strings tagged with QField. It has
 * the same two fields and QFieldNames as QueryPaymentHealthCheckupRecordIn and differs from it
 * only in type.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.HealthCheckup
{
    /// <summary>
    /// QueryPaymentHealthCheckupDetailIn
    /// </summary>
    public class QueryPaymentHealthCheckupDetailIn : Serialize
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
        /// The card number gets no format or length check and is stored exactly as set.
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
    }
}
