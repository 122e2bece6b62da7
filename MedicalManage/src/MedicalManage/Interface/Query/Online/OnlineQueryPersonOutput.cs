/*
 * Result of an online patient lookup: a ResultBase whose Infos holds OnlineQeuryPerson records.
 * Infos is not initialized, so a fresh result has a null list, not an empty one.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;
using System.Collections.Generic;

namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// 线上查人输出类
    /// </summary>
    public class OnlineQueryPersonOutput : ResultBase
    {
        /// <summary>
        /// 就诊人列表
        /// </summary>
        private List<OnlineQeuryPerson> _infos;
        [QField(QFieldName = "Infos", QFieldCNName = "就诊人列表")]
        public List<OnlineQeuryPerson> Infos
        {
            get { return _infos; }
            set { _infos = value; }
        }
    }
}
