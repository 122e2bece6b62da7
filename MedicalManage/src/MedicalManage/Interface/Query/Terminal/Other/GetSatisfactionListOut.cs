/*
 * One satisfaction question as returned to a terminal: its code, type, text and up to four option
 * strings, each property wrapping its own private field with no checks.
 */
using System;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    /// <summary>
    /// 获取满意度问题集列表
    /// </summary>
    public class GetSatisfactionListOut
    {
        /// <summary>
        /// The value an answer echoes back in AnswerInfoIn.QuestionSN to say which question it
        /// answers.
        /// </summary>
        private string m_QuestionSN;
        /// <summary>
        /// Type is kept as a string, so callers compare against "1", "2" or "3" as text; any other
        /// value passes through unchecked.
        /// </summary>
        private string m_Type;
        private string m_Question;
        /// <summary>
        /// Options are four fixed slots rather than a list, so a question cannot offer a fifth
        /// choice, and unused slots stay null unless set.
        /// </summary>
        private string m_Option1;
        private string m_Option2;
        private string m_Option3;
        private string m_Option4;

        /// <summary>
        /// 问题编码
        /// </summary>
        public string QuestionSN
        {
            get { return m_QuestionSN; }
            set { m_QuestionSN = value; }
        }

        /// <summary>
        /// 问题类型（1、文本；2、单选；3、多选）
        /// </summary>
        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        /// <summary>
        /// 问题
        /// </summary>
        public string Question
        {
            get { return m_Question; }
            set { m_Question = value; }
        }

        /// <summary>
        /// 选项一
        /// </summary>
        public string Option1
        {
            get { return m_Option1; }
            set { m_Option1 = value; }
        }

        /// <summary>
        /// 选项二
        /// </summary>
        public string Option2
        {
            get { return m_Option2; }
            set { m_Option2 = value; }
        }


        /// <summary>
        /// 选项三
        /// </summary>
        public string Option3
        {
            get { return m_Option3; }
            set { m_Option3 = value; }
        }

        /// <summary>
        /// 选项四
        /// </summary>
        public string Option4
        {
            get { return m_Option4; }
            set { m_Option4 = value; }
        }

    }
}
