/*
 * One entry of a health checkup group type list, held as a code and a name. Each is a plain string
 * property over its own field, with no base class or attributes.
 */
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.HealthCheckup
{
    /// <summary>
    /// 体检组合类型列表
    /// </summary>
    public class QueryHealthCheckupGroupTypeInfo
    {
        private string _healthCheckupGroupTypeCode;
        private string _healthCheckupGroupTypeName;
        public string HealthCheckupGroupTypeCode
        {
            get { return _healthCheckupGroupTypeCode; }
            set { _healthCheckupGroupTypeCode = value; }
        }
        public string HealthCheckupGroupTypeName
        {
            get { return _healthCheckupGroupTypeName; }
            set { _healthCheckupGroupTypeName = value; }
        }
    }
}
