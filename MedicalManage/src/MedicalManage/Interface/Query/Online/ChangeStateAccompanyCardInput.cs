/*
 * Names a companion card by inpatient number and card number and gives the state to set it to, on
 * top of the Serialize base.
 */
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// 修改陪护卡状态输入参数
    /// </summary>
    public class ChangeStateAccompanyCardInput : Serialize
    {
        private string _InPatientID;
        /// <summary>
        /// 住院号
        /// </summary>
        public string InPatientID
        {
            get { return _InPatientID; }
            set { _InPatientID = value; }
        }

        private string _CardNO;
        /// <summary>
        /// 陪护卡号
        /// </summary>
        public string CardNO
        {
            get { return _CardNO; }
            set { _CardNO = value; }
        }

        /// <summary>
        /// The state is text, so values such as "1" or "0" travel as strings and are not validated
        /// here.
        /// </summary>
        private string _State;
        /// <summary>
        /// 状态（1有效，0停用）
        /// </summary>
        public string State
        {
            get { return _State; }
            set { _State = value; }
        }
    }
}
