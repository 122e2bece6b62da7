/*
 * Card-check result carrying the card number and the card status as plain strings, with no base
 * class or field attributes.
 */
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Card
{
    public class CheckUserHaveCardOut
    {
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNO { get; set; }
        /// <summary>
        /// 卡片状态
        /// </summary>
        public string CardStatus { get; set; }
    }
}
