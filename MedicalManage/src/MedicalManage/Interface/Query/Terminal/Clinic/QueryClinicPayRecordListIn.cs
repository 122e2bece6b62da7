/*
 * Holds the filters for listing clinic payment records by card, card type, date range and
 * terminal. They are string properties on a Terminal.Base.Serialize subclass. Every property has a
 * QField attribute with the external field name and a Chinese label.
 */
namespace MedicalManage.Interface.Query.Terminal.Clinic
{
    public class QueryClinicPayRecordListIn : Terminal.Base.Serialize
    {

#region "卡号"
        private string _CardNo;
        [MedicalManage.Common.QField(QFieldName = "CardNo", QFieldCNName = "卡号")]
        public string CardNo
        {
            get { return _CardNo; }
            set { _CardNo = value; }
        }
#endregion


#region "卡类型"
        private string _CardTypeID;
        /// <summary>
        /// These attribute names start in lower case, while the property names do not. For example,
        /// CardTypeID maps to "cardTypeID" and StartDate to "startDate", but CardNo keeps its
        /// capital.
        /// </summary>
        [MedicalManage.Common.QField(QFieldName = "cardTypeID", QFieldCNName = "卡类型")]
        public string CardTypeID
        {
            get { return _CardTypeID; }
            set { _CardTypeID = value; }
        }
#endregion


#region "开始日期"
        /// <summary>
        /// Dates are kept as text. Nothing enforces a format or a start-before-end order, and the
        /// explicit null is the same as the default.
        /// </summary>
        private string _StartDate = null;
        [MedicalManage.Common.QField(QFieldName = "startDate", QFieldCNName = "开始日期")]
        public string StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }
#endregion


#region "结束日期"
        private string _EndDate = null;
        [MedicalManage.Common.QField(QFieldName = "endDate", QFieldCNName = "结束日期")]
        public string EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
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
