/*
 * Input naming a questionnaire to look up, carried as one string under the key questionnaireName.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    /// <summary>
    /// 查询问卷
    /// 输入类
    /// </summary>
    public class QueryQuestionnaireIn : Serialize
    {
        /// <summary>
        /// 问卷名称
        /// </summary>
        private string _questionnaireName;
        /// <summary>
        /// No trimming or validation is done, so an empty or null name is passed on as given.
        /// </summary>
        [QField(QFieldName = "questionnaireName", QFieldCNName = "问卷名称")]
        public string QuestionnaireName
        {
            get { return _questionnaireName; }
            set { _questionnaireName = value; }
        }
    }
}
