/*
 * Result of a terminal bank-card top-up record query: success count, success amount total, fail
 * count, overall amount and a list of CashDetail rows. Counts and amounts are strings, and nothing
 * here keeps them consistent with each other or with the number of rows in bankDetailList.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;
using System.Collections.Generic;

namespace MedicalManage.Interface.Query.Terminal.Backend
{
    /// <summary>
    /// 终端银行卡充值记录查询输出类
    /// </summary>
    public class GetBankPayRecordInfoOut : ResultBase
    {
        /// <summary>
        /// 成功笔数
        /// </summary>
        private string _sucessCount;
        /// <summary>
        /// A count held as text, e.g. "3"; callers must parse it before doing arithmetic.
        /// </summary>
        [QField(QFieldName = "SucessCount", QFieldCNName = "成功笔数")]
        public string SucessCount
        {
            get { return _sucessCount; }
            set { _sucessCount = value; }
        }

        /// <summary>
        /// 成功金额合计
        /// </summary>
        private string _sucessMoneyCount;
        [QField(QFieldName = "SucessMoneyCount", QFieldCNName = "成功金额合计")]
        public string SucessMoneyCount
        {
            get { return _sucessMoneyCount; }
            set { _sucessMoneyCount = value; }
        }

        /// <summary>
        /// 失败笔数
        /// </summary>
        private string _failCount;
        [QField(QFieldName = "FailCount", QFieldCNName = "失败笔数")]
        public string FailCount
        {
            get { return _failCount; }
            set { _failCount = value; }
        }

        /// <summary>
        /// 总金额
        /// </summary>
        private string _amount;
        [QField(QFieldName = "Amount", QFieldCNName = "总金额")]
        public string Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        /// <summary>
        /// 充值明细
        /// </summary>
        private List<CashDetail> _bankDetailList = new List<CashDetail>();
        /// <summary>
        /// Starts as an empty list, so a result with no rows can be filled with Add; unlike the
        /// other keys here, its QFieldName begins lower-case.
        /// </summary>
        [QField(QFieldName = "bankDetailList", QFieldCNName = "充值明细")]
        public List<CashDetail> bankDetailList
        {
            get { return _bankDetailList; }
            set { _bankDetailList = value; }
        }
    }
}
