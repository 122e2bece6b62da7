/*
 * Holds the request and result of a health-card operation. HealthCardOperationIn names the
 * terminal, operator and card and picks the operation by a letter code. HealthCardClearInfoOut
 * extends ResultBase with the remaining, cleared and recycled amounts and a timestamp, all as
 * strings. Neither class validates the code or the amounts.
 */
using System;

namespace MedicalManage.Interface.Query.Terminal.HealthCard
{
    public class HealthCardOperationIn
    {
        private string TerminalCode1;
        /// <summary>
        /// 机器码
        /// </summary>
        public string TerminalCode
        {
            get { return TerminalCode1; }
            set { TerminalCode1 = value; }
        }

        private string OperatorID1;
        /// <summary>
        /// 操作员ID
        /// </summary>
        public string OperatorID
        {
            get { return OperatorID1; }
            set { OperatorID1 = value; }
        }

        private string CardNo1;
        /// <summary>
        /// 卡内码
        /// </summary>
        public string CardNo
        {
            get { return CardNo1; }
            set { CardNo1 = value; }
        }

        /// <summary>
        /// OperationType is free text, and nothing limits it to the listed letters. An unknown or
        /// lower-case code reaches the consumer unchanged.
        /// </summary>
        private string OperationType1;
        /// <summary>
        /// 卡操作类型，查询：Q；回收：R，清卡：C
        /// </summary>
        public string OperationType
        {
            get { return OperationType1; }
            set { OperationType1 = value; }
        }
        
    }

    public class HealthCardClearInfoOut : ResultBase
    {
        private string ReplusAmount1;
        /// <summary>
        /// 剩余金额
        /// </summary>
        public string ReplusAmount
        {
            get { return ReplusAmount1; }
            set { ReplusAmount1 = value; }
        }

        /// <summary>
        /// Inside this class the string property DateTime hides System.DateTime in expressions, so
        /// code here needing DateTime.Now must write System.DateTime.
        /// </summary>
        private string DateTime1;
        /// <summary>
        /// 日期时间
        /// </summary>
        public string DateTime
        {
            get { return DateTime1; }
            set { DateTime1 = value; }
        }

        private string Amount1;
        /// <summary>
        /// 清卡金额
        /// </summary>
        public string Amount
        {
            get { return Amount1; }
            set { Amount1 = value; }
        }

        private string RecycleAmount1;
        /// <summary>
        /// 回收金额
        /// </summary>
        public string RecycleAmount
        {
            get { return RecycleAmount1; }
            set { RecycleAmount1 = value; }
        }
    }
}
