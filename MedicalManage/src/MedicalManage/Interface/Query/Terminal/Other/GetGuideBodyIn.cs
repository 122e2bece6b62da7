/*
 * Carries a part name and a sex as an input object derived from Serialize; each property reads and
 * writes its private field directly with no checks, so both stay null until set.
 */
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    /// <summary>
    /// 就诊指南身体对应入参
    /// </summary>
    public class GetGuideBodyIn : Serialize
    {
        private string partName;

        /// <summary>
        /// 部分名称
        /// </summary>
        public string PartName
        {
            get { return partName; }
            set { partName = value; }
        }
        private string sex;

        /// <summary>
        /// 性别
        /// </summary>
        public string Sex
        {
            get { return sex; }
            set { sex = value; }
        }
    }
}
