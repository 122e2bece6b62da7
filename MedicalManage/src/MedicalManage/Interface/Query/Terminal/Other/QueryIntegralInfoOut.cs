/*
 * Result carrying a patient name, scores and balance, all plain strings; it extends ResultBase
 * rather than Serialize, unlike the input classes in this folder.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    /// <summary>
    /// QueryIntegralInfoOut
    /// </summary>
    public class QueryIntegralInfoOut : ResultBase
    {
        /// <summary>
        /// Set and read as given; stays null when the result leaves it unset.
        /// </summary>
        private string _patName;
        /// <summary>
        /// PatName
        /// </summary>
        [QField(QFieldName = "patName", QFieldCNName = "PatName")]
        public string PatName
        {
            get { return _patName; }
            set { _patName = value; }
        }

        /// <summary>
        /// Scores and Balance are strings, not numbers, so any numeric format comes straight from
        /// the source and callers must parse it; the class does no rounding or range checks.
        /// </summary>
        private string _scores;
        /// <summary>
        /// Scores
        /// </summary>
        [QField(QFieldName = "scores", QFieldCNName = "Scores")]
        public string Scores
        {
            get { return _scores; }
            set { _scores = value; }
        }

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
