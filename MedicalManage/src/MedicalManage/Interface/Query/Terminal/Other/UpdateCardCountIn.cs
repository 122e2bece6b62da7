/*
 * Input reporting a card machine's terminal code and how many cards it holds, as two strings under
 * the keys terminalCode and cardCount.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    /// <summary>
    /// 取卡机 更新卡计数
    /// 输入类
    /// </summary>
    public class UpdateCardCountIn : Serialize
    {
        /// <summary>
        /// 终端编号
        /// </summary>
        private string _terminalCode;
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            get { return _terminalCode; }
            set { _terminalCode = value; }
        }

        /// <summary>
        /// 卡数量
        /// </summary>
        private string _cardCount;
        /// <summary>
        /// The count is text, not an integer, so a value such as "20" must be parsed by whoever
        /// reads it; nothing here rejects negatives or non-digits.
        /// </summary>
        [QField(QFieldName = "cardCount", QFieldCNName = "卡数量")]
        public string CardCount
        {
            get { return _cardCount; }
            set { _cardCount = value; }
        }
    }
}
