/*
 * Holds the result of a prepaid clearing-record query. On top of whatever ResultBase carries, it
 * exposes a list of ClearDetail rows, each a set of string fields for one clearing entry. The list
 * starts out empty, so a reader can enumerate it or add to it without first assigning one.
 */
using MedicalManage.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using MedicalManage.Interface.Query.Terminal.Base;
namespace MedicalManage.Interface.Query.Terminal.Backend
{
    public class GetPrepayClearRecordInfoOut : ResultBase
    {
        /// <summary>
        /// Created empty at construction; it stays non-null unless a caller assigns null through
        /// the setter.
        /// </summary>
        private List<ClearDetail> _clearDetail = new List<ClearDetail>();
        public List<ClearDetail> ClearDetail
        {
            get { return _clearDetail; }
            set { _clearDetail = value; }
        }
    }

    /// <summary>
    /// 清帐列表
    /// </summary>
    public class ClearDetail : Serialize
    {
        /// <summary>
        /// 起始序号
        /// </summary>
        public string Serial { get; set; }

        /// <summary>
        /// 终端号
        /// </summary>
        public string Terminal { get; set; }

        /// <summary>
        /// 操作员编码
        /// </summary>
        public string Operator { get; set; }

        /// <summary>
        /// 操作员姓名
        /// </summary>
        public string OperatorName { get; set; }

        /// <summary>
        /// 医保预存清帐金额
        /// </summary>
        public string ClearAmount { get; set; }

        /// <summary>
        /// 医保预存清帐笔数
        /// </summary>
        public string ClearCount { get; set; }

        /// <summary>
        /// 开始结束时间
        /// </summary>
        public string ClearDateTime { get; set; }
    }
}
