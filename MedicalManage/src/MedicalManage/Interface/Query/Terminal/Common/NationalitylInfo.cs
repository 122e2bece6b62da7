/*
 * Plain holder pairing a nationality code, documented as three digits but never checked, with its
 * description; each property just reads and writes its own private field, so null or any length
 * passes through.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 国籍信息
    /// </summary>
    public class NationalitylInfo
    {
        private string m_NationalitylCode;
        private string m_NationalitylName;

        /// <summary>
        /// 国籍编号（3位）
        /// </summary>
        public string NationalitylCode
        {
            get { return m_NationalitylCode; }
            set { m_NationalitylCode = value; }
        }
        /// <summary>
        /// 国籍描述
        /// </summary>
        public string NationalitylName
        {
            get { return m_NationalitylName; }
            set { m_NationalitylName = value; }
        }
    }
}
