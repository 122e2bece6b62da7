/*
 * Result of an online bound-card query: a ResultBase with one Infos list of
 * OnlineBindCardInfoOutput. Infos has no initializer, so it stays null until assigned rather than
 * starting empty.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;
using System.Collections.Generic;

namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// 线上绑卡信息查询输出类
    /// </summary>
    public class OnlineQueryCardInfoOutput : ResultBase
    {
        /// <summary>
        /// 绑卡信息列表
        /// </summary>
        private List<OnlineBindCardInfoOutput> _infos;
        [QField(QFieldName = "Infos", QFieldCNName = "绑卡信息列表")]
        public List<OnlineBindCardInfoOutput> Infos
        {
            get { return _infos; }
            set { _infos = value; }
        }
    }
}
