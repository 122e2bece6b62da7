/*
 * Carries the inputs of a case-history detail query as plain string properties on a
 * Terminal.Base.Serialize subclass. Each property has a QField attribute that holds an external
 * field name and a Chinese label, and the setters store values without validation.
 */
namespace MedicalManage.Interface.Query.Terminal.Clinic
{
    public class QueryCaseHistoryDetailIn : Terminal.Base.Serialize
    {

#region "病人ID"
        private string _PatientID;
        [MedicalManage.Common.QField(QFieldName = "PatientID", QFieldCNName = "病人ID")]
        public string PatientID
        {
            get { return _PatientID; }
            set { _PatientID = value; }
        }
#endregion

#region "当天/全部"
        /// <summary>
        /// Any string is accepted here, though the label says it picks the current day or
        /// everything.
        /// </summary>
        private string _Flag;
        [MedicalManage.Common.QField(QFieldName = "Flag", QFieldCNName = "当天/全部")]
        public string Flag
        {
            get { return _Flag; }
            set { _Flag = value; }
        }
        #endregion

#region "就诊序号"
        private string _VisitNO;
        /// <summary>
        /// The tagged name differs in case from the property. VisitNO is tagged "VisitNo", so
        /// anything that matches by the attribute must use that spelling.
        /// </summary>
        [MedicalManage.Common.QField(QFieldName = "VisitNo", QFieldCNName = "就诊序号")]
        public string VisitNO
        {
            get { return _VisitNO; }
            set { _VisitNO = value; }
        }
#endregion

#region "文件路径"
        private string _FilePath;
        [MedicalManage.Common.QField(QFieldName = "FilePath", QFieldCNName = "文件路径")]
        public string FilePath
        {
            get { return _FilePath; }
            set { _FilePath = value; }
        }
#endregion

#region "终端编号"
        private string _TerminalCode = null;
        [MedicalManage.Common.QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            get { return _TerminalCode; }
            set { _TerminalCode = value; }
        }
#endregion
      
    }
}
