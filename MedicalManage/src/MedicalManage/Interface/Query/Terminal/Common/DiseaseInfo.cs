/*
 * Pairs a disease code and name with a list of DepartmentInfo entries; the list is null until
 * assigned, and the setter keeps the caller's list rather than a copy.
 */
using System.Collections.Generic;
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    public class DiseaseInfo
    {
        private string _diseaseCode;

        public string DiseaseCode
        {
            get { return _diseaseCode; }
            set { _diseaseCode = value; }
        }
        private string _diseaseName;

        public string DiseaseName
        {
            get { return _diseaseName; }
            set { _diseaseName = value; }
        }

        private List<DepartmentInfo> _departmentList;

        public List<DepartmentInfo> DepartmentList
        {
            get { return _departmentList; }
            set { _departmentList = value; }
        }

    }
}
