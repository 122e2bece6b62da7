/*
 * Holds query parameters for a refundable list: a patient ID, a registration number, a date range
 * and a terminal code, each a string on a Serialize subclass with a QField tag whose name and
 * label are the same English text.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using System.ComponentModel.DataAnnotations;
using MedicalManage.Common;


namespace MedicalManage.Interface.Query.Terminal.Other
{
    public class QueryRefundableListIn : Serialize
    {
        public QueryRefundableListIn()
        {

        }

        #region 标准接口文档中的参数

        /// <summary>
        /// All five parameters sit in the region for the standard interface document, and each
        /// QField label repeats its name instead of giving a Chinese description.
        /// </summary>
        private string _PatientID;

        /// <summary>
        /// PatientID
        /// </summary>
        [QField(QFieldName = "PatientID", QFieldCNName = "PatientID")]
        public string PatientID
        {
            get { return _PatientID; }
            set { _PatientID = value; }
        }

        private string _RegisterNO;

        /// <summary>
        /// RegisterNO
        /// </summary>
        [QField(QFieldName = "RegisterNO", QFieldCNName = "RegisterNO")]
        public string RegisterNO
        {
            get { return _RegisterNO; }
            set { _RegisterNO = value; }
        }

        /// <summary>
        /// BeginDate and EndDate are strings with no parsing, so an empty value, a reversed range
        /// or a bad format passes through this class unchanged.
        /// </summary>
        private string _BeginDate;

        /// <summary>
        ///  BeginDate
        /// </summary>
        [QField(QFieldName = "BeginDate", QFieldCNName = "BeginDate")]
        public string BeginDate
        {
            get { return _BeginDate; }
            set { _BeginDate = value; }
        }

        private string _EndDate;

        /// <summary>
        /// EndDate
        /// </summary>
        [QField(QFieldName = "EndDate", QFieldCNName = "EndDate")]
        public string EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }

        private string _TerminalCode;
        /// <summary>
        /// terminalCode
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "terminalCode")]
        public string TerminalCode
        {
            get { return _TerminalCode; }
            set { _TerminalCode = value; }
        }
        #endregion
    }
}
