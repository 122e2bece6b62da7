/*
 * Upload request holding a list of answer items; the constructor starts it empty so callers can
 * add items without a null check.
 */
using MedicalManage.Common;
using System.Collections.Generic;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    public class UploadAnswerListIn
    {
        public UploadAnswerListIn()
        {
            AnswerList = new List<AnswerInfoIn>();
        }
        /// <summary>
        /// 答案列表
        /// </summary>
        [QField(QFieldName = "AnswerList", QFieldCNName = "答案列表")]
        public List<AnswerInfoIn> AnswerList { get; set; }
    }
}
