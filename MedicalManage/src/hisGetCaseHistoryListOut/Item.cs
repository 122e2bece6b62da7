/*
 * Plain data holder for one case-history list entry: visit date, patient ID, name, sex ID, age,
 * department name, visit number and ReportPrint, all stored as strings behind get/set properties.
 */
using System.Xml.Serialization;
using MedicalManage.Common;

namespace hisGetCaseHistoryListOut
{
    /// <summary>
    /// Has no XML methods of its own. When it is serialized inside another object, XmlSerializer
    /// maps each public property to a child element of the same name, so renaming a property
    /// changes the expected XML.
    /// </summary>
    public class Item
    {
        private string _VisitDate;
        private string _PatientID;
        private string _PatientName;
        private string _PatientSexID;
        private string _PatientAge;
        private string _DeptName;
        private string _VisitNO;
        private string _ReportPrint;

        public string VisitDate
        {
            get { return _VisitDate; }
            set { _VisitDate = value; }
        }

        public string PatientID
        {
            get { return _PatientID; }
            set { _PatientID = value; }
        }

        public string PatientName
        {
            get { return _PatientName; }
            set { _PatientName = value; }
        }

        public string PatientSexID
        {
            get { return _PatientSexID; }
            set { _PatientSexID = value; }
        }

        public string PatientAge
        {
            get { return _PatientAge; }
            set { _PatientAge = value; }
        }

        public string DeptName
        {
            get { return _DeptName; }
            set { _DeptName = value; }
        }

        public string VisitNO
        {
            get { return _VisitNO; }
            set { _VisitNO = value; }
        }

        public string ReportPrint
        {
            get { return _ReportPrint; }
            set { _ReportPrint = value; }
        }
    }
}
