/*
 * Result of a prepayment, derived from ResultBase, with three string fields: a transaction flow
 * number, a transaction time and a balance. Unlike most classes nearby, each QFieldCNName repeats
 * the English property name instead of giving a Chinese label.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal
{
    /// <summary>
    /// DoPrepayOut
    /// </summary>
    public class DoPrepayOut : ResultBase
    {
        private string _tranFlow;
        /// <summary>
        /// TranFlow
        /// </summary>
        [QField(QFieldName = "tranFlow", QFieldCNName = "TranFlow")]
        public string TranFlow
        {
            get { return _tranFlow; }
            set { _tranFlow = value; }
        }

        private string _tranTime;
        /// <summary>
        /// TranTime
        /// </summary>
        [QField(QFieldName = "tranTime", QFieldCNName = "TranTime")]
        public string TranTime
        {
            get { return _tranTime; }
            set { _tranTime = value; }
        }

        /// <summary>
        /// Balance is text, so any numeric handling has to happen outside this class.
        /// </summary>
        private string _balance;
        /// <summary>
        /// Balance
        /// </summary>
        [QField(QFieldName = "balance", QFieldCNName = "Balance")]
        public string Balance
        {
            get { return _balance; }
            set { _balance = value; }
        }
    }
}
