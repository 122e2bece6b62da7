/*
 * Describes a terminal on top of ResultBase: its authorization code, numeric id, number and
 * position, stored without checks.
 */
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 终端信息
    /// 输出类
    /// </summary>
    public class TerminalInfo : ResultBase
    {
        /// <summary>
        /// 终端授权号（终端序列号）
        /// </summary>
        private string _terminalCode;
        /// <summary>
        /// Unlike most types in this namespace, the QFieldName here starts in lower case
        /// ("terminalCode") while the property is TerminalCode. Code that matches on QFieldName
        /// must use that spelling, and the same holds for the other three fields.
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端授权号")]
        public string TerminalCode
        {
            get { return _terminalCode; }
            set { _terminalCode = value; }
        }

        /// <summary>
        /// 终端ID
        /// </summary>
        private int _terminalId;
        /// <summary>
        /// An int defaults to 0, so a TerminalInfo that was never filled in shows id 0 rather than
        /// an absent value.
        /// </summary>
        [QField(QFieldName = "terminalId", QFieldCNName = "终端ID")]
        public int TerminalId
        {
            get { return _terminalId; }
            set { _terminalId = value; }
        }

        /// <summary>
        /// 终端编号
        /// </summary>
        private string _terminalNum;
        [QField(QFieldName = "terminalNum", QFieldCNName = "终端编号")]
        public string TerminalNum
        {
            get { return _terminalNum; }
            set { _terminalNum = value; }
        }

        /// <summary>
        /// 终端位置
        /// </summary>
        private string _terminalPosition;
        [QField(QFieldName = "terminalPosition", QFieldCNName = "终端位置")]
        public string TerminalPosition
        {
            get { return _terminalPosition; }
            set { _terminalPosition = value; }
        }
    }
}
