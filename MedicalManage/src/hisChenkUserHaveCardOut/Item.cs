/*
 * Holds one card entry, its number and status, from a card check reply.
 */
namespace hisChenkUserHaveCardOut
{
    /// <summary>
    /// his查询用户是否这张就诊卡返回参数第一层
    /// </summary>
    public class Item
    {
        public Item() { }
        #region
        /// <summary>
        /// Reached from outside as CardNO; the field name differs only in letter case.
        /// </summary>
        private string _CardNo;
        private string _CardStatus;

        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNO
        {
            set { _CardNo = value; }
            get { return _CardNo; }
        }

        /// <summary>
        /// 卡状态
        /// </summary>
        public string CardStatus
        {
            set { _CardStatus = value; }
            get { return _CardStatus; }
        }



        #endregion
    }
}
