/*
 * Input for looking up the department that a guide body part maps to, holding a single string sent
 * under the key partNo.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    /// <summary>
    /// 就诊指南部位对应科室
    /// 输入类
    /// </summary>
    public class GetGuideBodyDepartmentInfoIn : Serialize
    {
        /// <summary>
        /// 部位编号
        /// </summary>
        private string _partNo;
        /// <summary>
        /// Kept as plain text with no checks, so a null or empty part number passes through
        /// unchanged.
        /// </summary>
        [QField(QFieldName = "partNo", QFieldCNName = "部位编号")]
        public string PartNo
        {
            get { return _partNo; }
            set { _partNo = value; }
        }
    }
}
