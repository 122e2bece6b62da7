/*
 * Request for the online registration doctor query: a department code and a registration level,
 * both plain strings with no validation. Serialize.ToString writes each under its property name,
 * with an unset value shown empty, e.g. "RegLevel=;".
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// 线上挂号医生查询输入类
    /// </summary>
    public class QueryOnlineRegDoctorInput : Serialize
    {
        /// <summary>
        /// 科室代码
        /// </summary>
        private string _departmentID;
        [QField(QFieldName = "DepartmentID", QFieldCNName = "科室代码")]
        public string DepartmentID
        {
            get { return _departmentID; }
            set { _departmentID = value; }
        }

        /// <summary>
        /// 挂号级别
        /// </summary>
        private string _regLevel;
        [QField(QFieldName = "RegLevel", QFieldCNName = "挂号级别")]
        public string RegLevel
        {
            get { return _regLevel; }
            set { _regLevel = value; }
        }
    }
}
