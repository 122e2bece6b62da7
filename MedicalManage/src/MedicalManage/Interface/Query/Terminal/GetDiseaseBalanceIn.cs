/*
 * Request object with three strings: a terminal code, a personal number and a disease balance.
 * Each is tagged with a camelCase QField name and an English display name, and none is checked or
 * defaulted.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal
{
    /// <summary>
    /// GetDiseaseBalanceIn
    /// </summary>
    public class GetDiseaseBalanceIn : Serialize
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

        private string _personalNo;
        /// <summary>
        /// PersonalNo
        /// </summary>
        [QField(QFieldName = "personalNo", QFieldCNName = "PersonalNo")]
        public string PersonalNo
        {
            get { return _personalNo; }
            set { _personalNo = value; }
        }

        /// <summary>
        /// The balance travels on the request itself, as text, so whoever builds this object sets
        /// it. Nothing here checks that it is numeric or non-negative.
        /// </summary>
        private string _diseaseBalance;
        /// <summary>
        /// DiseaseBalance
        /// </summary>
        [QField(QFieldName = "diseaseBalance", QFieldCNName = "DiseaseBalance")]
        public string DiseaseBalance
        {
            get { return _diseaseBalance; }
            set { _diseaseBalance = value; }
        }
    }
}
