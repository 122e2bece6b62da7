/*
 * Carries the result of issuing a card at a self-service terminal: the ResultBase fields plus the
 * patient number, transaction serial, time and balance. All four are strings behind pass-through
 * properties, so the time and balance are not parsed or checked.
 */
using MedicalManage.Interface.Query.Terminal;

namespace MedicalManage.Interface.Query.Terminal.Card
{
    /// <summary>
    /// 自助机发卡接口输出参数
    /// </summary>
    public class DoCreatCardInfoOut : ResultBase
    {

        private string PatientID1;
        /// <summary>
        /// 建卡患者编号
        /// </summary>
        public string PatientID
        {
            get { return PatientID1; }
            set { PatientID1 = value; }
        }

        private string TranFlow1;
        /// <summary>
        /// 交易流水号
        /// </summary>
        public string TranFlow
        {
            get { return TranFlow1; }
            set { TranFlow1 = value; }
        }

        private string TranTime1;
        /// <summary>
        /// 交易时间
        /// </summary>
        public string TranTime
        {
            get { return TranTime1; }
            set { TranTime1 = value; }
        }

        /// <summary>
        /// Balance is text, so a caller converting it must handle null or non-numeric values
        /// itself.
        /// </summary>
        private string Balance1;
        /// <summary>
        /// 余额
        /// </summary>
        public string Balance
        {
            get { return Balance1; }
            set { Balance1 = value; }
        }
    }
}
