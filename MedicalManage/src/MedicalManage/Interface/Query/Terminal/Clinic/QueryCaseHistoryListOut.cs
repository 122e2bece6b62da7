/*
 * Describes one case-history entry returned by a query, deriving from ResultBase and adding eight
 * text fields on top of what that base holds. The visit date, patient identity, sex, age,
 * department and visit number are all stored as received, with no parsing, and an unset field
 * reads as null. The visit number uses the same QFieldName as the request that updates a case
 * history's print status.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Clinic
{
    /// <summary>
    /// QueryCaseHistoryListOut
    /// </summary>
    public class QueryCaseHistoryListOut : ResultBase
    {
        /// <summary>
        /// The visit date is text with no format check, so ordering entries by date needs parsing
        /// first.
        /// </summary>
        private string _visitDate;
        /// <summary>
        /// VisitDate
        /// </summary>
        [QField(QFieldName = "visitDate", QFieldCNName = "VisitDate")]
        public string VisitDate
        {
            get { return _visitDate; }
            set { _visitDate = value; }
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

        private string _patientName;
        /// <summary>
        /// PatientName
        /// </summary>
        [QField(QFieldName = "patientName", QFieldCNName = "PatientName")]
        public string PatientName
        {
            get { return _patientName; }
            set { _patientName = value; }
        }

        /// <summary>
        /// Sex is free text; no code list is enforced here.
        /// </summary>
        private string _sex;
        /// <summary>
        /// Sex
        /// </summary>
        [QField(QFieldName = "sex", QFieldCNName = "Sex")]
        public string Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        /// <summary>
        /// Age is a string, so a value such as "35" is kept as given; compare ages numerically only
        /// after parsing.
        /// </summary>
        private string _age;
        /// <summary>
        /// Age
        /// </summary>
        [QField(QFieldName = "age", QFieldCNName = "Age")]
        public string Age
        {
            get { return _age; }
            set { _age = value; }
        }

        private string _deptName;
        /// <summary>
        /// DeptName
        /// </summary>
        [QField(QFieldName = "deptName", QFieldCNName = "DeptName")]
        public string DeptName
        {
            get { return _deptName; }
            set { _deptName = value; }
        }

        /// <summary>
        /// Uses QFieldName visitNO, the same name UpdateCaseHistoryPrintStatusIn gives its VisitNO.
        /// </summary>
        private string _visitNO;
        /// <summary>
        /// VisitNO
        /// </summary>
        [QField(QFieldName = "visitNO", QFieldCNName = "VisitNO")]
        public string VisitNO
        {
            get { return _visitNO; }
            set { _visitNO = value; }
        }

        /// <summary>
        /// The print status is a string rather than a bool, so callers compare its text; no allowed
        /// values are defined here.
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
