/*
 * Input for fetching one department's details, identified only by its department code, which is an
 * unchecked string that stays null until set.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 获取科室详细
    /// 输入类
    /// </summary>
    public class GetDepartmentInfoIn : Serialize
    {
        /// <summary>
        /// 科室代码
        /// </summary>
        private string _departmentCode;
        [QField(QFieldName = "departmentCode", QFieldCNName = "科室代码")]
        public string DepartmentCode
        {
            get { return _departmentCode; }
            set { _departmentCode = value; }
        }
    }
}
