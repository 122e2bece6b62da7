/*
 * Result for one examination record, extending ResultBase with report ID, time, number, class and
 * print marker. Each is a QField-tagged string over a private field.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Laboratory
{
    /// <summary>
    /// QueryExaminationRecordOut
    /// </summary>
    public class QueryExaminationRecordOut : ResultBase
    {
        private string _reportID;
        /// <summary>
        /// ReportID
        /// </summary>
        [QField(QFieldName = "reportID", QFieldCNName = "ReportID")]
        public string ReportID
        {
            get { return _reportID; }
            set { _reportID = value; }
        }

        /// <summary>
        /// ReportTime is not parsed, so when compared as strings a value such as "9:00" sorts after
        /// "10:00".
        /// </summary>
        private string _reportTime;
        /// <summary>
        /// ReportTime
        /// </summary>
        [QField(QFieldName = "reportTime", QFieldCNName = "ReportTime")]
        public string ReportTime
        {
            get { return _reportTime; }
            set { _reportTime = value; }
        }

        /// <summary>
        /// ReportNum is a string, so leading zeros and non-digits are kept as given.
        /// </summary>
        private string _reportNum;
        /// <summary>
        /// ReportNum
        /// </summary>
        [QField(QFieldName = "reportNum", QFieldCNName = "ReportNum")]
        public string ReportNum
        {
            get { return _reportNum; }
            set { _reportNum = value; }
        }

        /// <summary>
        /// ReportClass is a free string, and no set of allowed classes is enforced.
        /// </summary>
        private string _reportClass;
        /// <summary>
        /// ReportClass
        /// </summary>
        [QField(QFieldName = "reportClass", QFieldCNName = "ReportClass")]
        public string ReportClass
        {
            get { return _reportClass; }
            set { _reportClass = value; }
        }

        /// <summary>
        /// ReportPrint is text rather than a bool, and no print state is interpreted here.
        /// </summary>
        private string _reportPrint;
        /// <summary>
        /// ReportPrint
        /// </summary>
        [QField(QFieldName = "reportPrint", QFieldCNName = "ReportPrint")]
        public string ReportPrint
        {
            get { return _reportPrint; }
            set { _reportPrint = value; }
        }
    }
}
