/*
 * Input asking for a prepayment cost, identified by a terminal code, a registration flow value and
 * a list of recipe numbers.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Pay
{
    /// <summary>
    /// QueryPrePaymentCostIn
    /// </summary>
    public class QueryPrePaymentCostIn : Serialize
    {
        private string _terminalCode;
        /// <summary>
        /// TerminalCode
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "TerminalCode")]
        public string TerminalCode
        {
            get { return _terminalCode; }
            set { _terminalCode = value; }
        }

        private string _regFlow;
        /// <summary>
        /// RegFlow
        /// </summary>
        [QField(QFieldName = "regFlow", QFieldCNName = "RegFlow")]
        public string RegFlow
        {
            get { return _regFlow; }
            set { _regFlow = value; }
        }

        /// <summary>
        /// Starts as an empty list so callers can Add recipe numbers at once without creating one;
        /// the setter accepts any list, including null. Unlike the other two properties it carries
        /// no QField attribute.
        /// </summary>
        private List<string> _recipeNO = new List<string>();
        /// <summary>
        /// RecipeNO
        /// </summary>
        public List<string> RecipeNO
        {
            get { return _recipeNO; }
            set { _recipeNO = value; }
        }
    }
}
