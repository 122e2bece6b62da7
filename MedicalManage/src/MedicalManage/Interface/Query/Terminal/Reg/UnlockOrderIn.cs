/*
 * Request model whose five string inputs name the terminal, the patient, a schedule item, a
 * transaction flow and a lock queue number. It derives from Serialize, and each property is tagged
 * with a QField camelCase name and display name. There are no defaults or checks, so any value
 * left unset stays null.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// UnlockOrderIn
    /// </summary>
    public class UnlockOrderIn : Serialize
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

        private string _patientID;
        /// <summary>
        /// PatientID
        /// </summary>
        [QField(QFieldName = "patientID", QFieldCNName = "PatientID")]
        public string PatientID
        {
            get { return _patientID; }
            set { _patientID = value; }
        }

        private string _scheduleItemCode;
        /// <summary>
        /// ScheduleItemCode
        /// </summary>
        [QField(QFieldName = "scheduleItemCode", QFieldCNName = "ScheduleItemCode")]
        public string ScheduleItemCode
        {
            get { return _scheduleItemCode; }
            set { _scheduleItemCode = value; }
        }

        /// <summary>
        /// TransFlow and LockQueueNo are kept as text, so any numbering or leading zeros they
        /// contain are stored exactly as given.
        /// </summary>
        private string _transFlow;
        /// <summary>
        /// TransFlow
        /// </summary>
        [QField(QFieldName = "transFlow", QFieldCNName = "TransFlow")]
        public string TransFlow
        {
            get { return _transFlow; }
            set { _transFlow = value; }
        }

        private string _lockQueueNo;
        /// <summary>
        /// LockQueueNo
        /// </summary>
        [QField(QFieldName = "lockQueueNo", QFieldCNName = "LockQueueNo")]
        public string LockQueueNo
        {
            get { return _lockQueueNo; }
            set { _lockQueueNo = value; }
        }
    }
}
