/*
 * Tree node for a contract unit: a code, a name and a list of child units of the same type, with
 * no base class or QField attributes.
 */
using System.Collections.Generic;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 合同单位信息
    /// </summary>
    public class ContractCodeInfo
    {
        private string v_PactCode;
        /// <summary>
        /// 合同单位编号
        /// </summary>
        public string PactCode
        {
            get { return v_PactCode; }
            set { v_PactCode = value; }
        }

        private string v_PactName;
        /// <summary>
        /// 合同单位名称
        /// </summary>
        public string PactName
        {
            get { return v_PactName; }
            set { v_PactName = value; }
        }

        /// <summary>
        /// A new node starts with an empty list, not null, so a leaf built here shows Count 0
        /// unless a caller sets null; a leaf check must accept both.
        /// </summary>
        private List<ContractCodeInfo> v_SubItems = new List<ContractCodeInfo>();
        /// <summary>
        /// 下级合同单位（为null表示末级）
        /// </summary>
        public List<ContractCodeInfo> SubItems
        {
            get { return v_SubItems; }
            set { v_SubItems = value; }
        }
    }
}
