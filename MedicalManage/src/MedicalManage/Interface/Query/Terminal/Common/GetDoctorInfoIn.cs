/*
 * Input for fetching one doctor's details by doctor code, an unchecked string that stays null
 * until set; its attribute name matches DoctorInfo.DoctorCode.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 获取医生详细
    /// 输入类
    /// </summary>
    public class GetDoctorInfoIn : Serialize
    {
        /// <summary>
        /// 医生编号
        /// </summary>
        private string _doctorCode;
        [QField(QFieldName = "doctorCode", QFieldCNName = "医生编号")]
        public string DoctorCode
        {
            get { return _doctorCode; }
            set { _doctorCode = value; }
        }
    }
}
