/*
 * Request to look up a patient online by treatment card number, carrying just the card number and
 * a terminal code. Both are plain strings with no checks; an unset field is null, which
 * Serialize.ToString writes as an empty value, e.g. "TerminalCode=;".
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// 根据诊疗卡号查询患者信息（线上）输入类
    /// </summary>
    public class OnlineQueryPatientInfoByCardNOInput : Serialize
    {
        /// <summary>
        /// 诊疗卡号
        /// </summary>
        private string _cardNo;
        [QField(QFieldName = "CardNo", QFieldCNName = "诊疗卡号")]
        public string CardNo
        {
            get { return _cardNo; }
            set { _cardNo = value; }
        }

        /// <summary>
        /// 终端编号（线上为 OpenId）
        /// </summary>
        private string _terminalCode;
        [QField(QFieldName = "TerminalCode", QFieldCNName = "终端编号（线上为 OpenId）")]
        public string TerminalCode
        {
            get { return _terminalCode; }
            set { _terminalCode = value; }
        }
    }
}
