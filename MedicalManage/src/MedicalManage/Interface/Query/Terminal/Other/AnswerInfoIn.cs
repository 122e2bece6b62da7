/*
 * Carries one answer keyed by QuestionSN, the same code GetSatisfactionListOut returns for each
 * question; both fields are plain strings.
 */
namespace MedicalManage.Interface.Query.Terminal.Other
{
    /// <summary>
    /// 回答问题
    /// </summary>
    public class AnswerInfoIn
    {
        private string m_QuestionSN;
        /// <summary>
        /// No splitting happens here; a multi-choice Answer stays one '|'-joined string.
        /// </summary>
        private string m_Answer;

        /// <summary>
        /// 问题编码
        /// </summary>
        public string QuestionSN
        {
            get { return m_QuestionSN; }
            set { m_QuestionSN = value; }
        }

        /// <summary>
        /// 回答内容（单选：回答选项内容；多选：以‘|’分割回答内容，文本：回答内容）
        /// </summary>
        public string Answer
        {
            get { return m_Answer; }
            set { m_Answer = value; }
        }
    }
}
