/*
 * Carries one questionnaire name filter for a satisfaction-list query, tagged with QField under
 * the name "saName"; the value is stored as given.
 */
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    public class GetSatisfactionListIn
    {
        /// <summary>
        /// 问卷名称
        /// </summary>
        private string m_saName;

        [QField(QFieldName = "saName", QFieldCNName = "问卷名称")]
        public string saName
        {
            get { return m_saName; }
            set { m_saName = value; }
        }
    }
}
