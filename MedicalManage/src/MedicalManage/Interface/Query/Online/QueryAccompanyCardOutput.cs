/*
 * Result of an accompany-card query: a ResultBase with the in-patient ID plus the card number,
 * name, ID-card number, phone, state and bind time of the accompanying person, all stored as
 * strings. Unlike the sibling Online classes, no property here carries [QField].
 */
namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// 查询陪护卡返回参数
    /// </summary>
    public class QueryAccompanyCardOutput : ResultBase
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

        private string _Name;
        /// <summary>
        /// 陪护人姓名
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _IDCardNo;
        /// <summary>
        /// 陪护人身份证号
        /// </summary>
        public string IDCardNo
        {
            get { return _IDCardNo; }
            set { _IDCardNo = value; }
        }

        private string _Phone;
        /// <summary>
        /// 陪护人电话
        /// </summary>
        public string Phone
        {
            get { return _Phone; }
            set { _Phone = value; }
        }

        /// <summary>
        /// State is text, not a bool or enum; the setter stores whatever it is given, so "1" and
        /// "0" are a convention of the data source and are not checked here.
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

        /// <summary>
        /// BindTime has no enforced date format and is returned exactly as set.
        /// </summary>
        private string _BindTime;
        /// <summary>
        /// 绑定时间
        /// </summary>
        public string BindTime
        {
            get { return _BindTime; }
            set { _BindTime = value; }
        }
    }
}
