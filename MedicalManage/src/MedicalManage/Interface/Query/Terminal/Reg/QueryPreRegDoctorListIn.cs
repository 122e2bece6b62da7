/*
 * Request parameters for listing doctors available for advance registration. It takes a booking
 * date, a department code and a terminal code, each tagged with QField names.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Reg
{
    public class QueryPreRegDoctorListIn : Serialize
    {
        private string _Date;
        /// <summary>
        /// The date is a plain string, and this class imposes no format on it.
        /// </summary>
        [QField(QFieldName = "Date", QFieldCNName = "预约日期")]
        public string Date
        {
            get { return _Date; }
            set { _Date = value; }
        }

        private string _DepartmentID;
        [QField(QFieldName = "DepartmentID", QFieldCNName = "科室编码")]
        public string DepartmentID
        {
            get { return _DepartmentID; }
            set { _DepartmentID = value; }
        }

        private string _TerminalCode;
        [QField(QFieldName = "TerminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            get { return _TerminalCode; }
            set { _TerminalCode = value; }
        }
    }
}
