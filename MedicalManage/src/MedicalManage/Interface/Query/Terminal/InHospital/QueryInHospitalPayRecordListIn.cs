/*
 * Holds the inputs for listing inpatient settlement records: the admission number, a date range
 * and the terminal code. Each is a string in a private field behind a pass-through property tagged
 * with a QField name and a Chinese label. None of them carries a Required attribute.
 */
using MedicalManage.Common;
using System.Xml.Serialization;
using Newtonsoft.Json;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.InHospital
{
    /// <summary>
    /// 住院结算交易记录查询接口入参
    /// </summary>
    public class QueryInHospitalPayRecordListIn : Serialize
    {
        private string _inPatientID;
        /// <summary>
        /// 住院号
        /// </summary>
        [QFieldAttribute(QFieldName = "inpatientID", QFieldCNName = "住院号")]
        public string InPatientID
        {
            get
            {
                return _inPatientID;
            }
            set
            {
                _inPatientID = value;
            }
        }
        /// <summary>
        /// StartDate and EndDate are plain strings: no date format is parsed, and nothing here
        /// checks that the start falls on or before the end, so a reversed range is stored as
        /// given.
        /// </summary>
        private string _startDate;
        /// <summary>
        /// 开始日期
        /// </summary>
        [QFieldAttribute(QFieldName = "startDate", QFieldCNName = "开始日期")]
        public string StartDate
        {
            get
            {
                return _startDate;
            }
            set
            {
                _startDate = value;
            }
        }
        private string _endDate;
        /// <summary>
        /// 结束日期
        /// </summary>
        [QFieldAttribute(QFieldName = "endDate", QFieldCNName = "结束日期")]
        public string EndDate                                                                            
        {
            get
            {
                return _endDate;
            }
            set
            {
                _endDate = value;
            }
        }
        /// <summary>
        /// The tag name terminalCode matches the one the other query inputs here use.
        /// </summary>
        private string _termianlCode;
        /// <summary>
        /// 终端编号
        /// </summary>
        [QFieldAttribute(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            get
            {
                return _termianlCode;
            }
            set
            {
                _termianlCode = value;
            }
        }
    }
}
