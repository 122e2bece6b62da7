/*
 * Input for finding a virtual card either by virtual card number or by ID card number, each kept
 * as its own string property.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal
{
    /// <summary>
    /// 查询虚拟卡（按虚拟卡号，或按身份证号码）
    ///</summary>
    public class QueryVirtualCardInfoInput : Serialize
    {
        /// <summary>
        /// Keys here are PascalCase (VirtualCardNO, IDCardNO) unlike the camelCase keys elsewhere;
        /// nothing stops both fields being set, or both left empty.
        /// </summary>
        private string virtualCardNO;
        /// <summary>
        /// 虚拟卡号
        ///</summary>
        [QFieldAttribute(QFieldName = "VirtualCardNO", QFieldCNName = "虚拟卡号")]
        public string VirtualCardNO
        {
            get { return virtualCardNO; }
            set { virtualCardNO = value; }
        }

        private string iDCardNO;
        /// <summary>
        /// 身份证号码
        ///</summary>
        [QFieldAttribute(QFieldName = "IDCardNO", QFieldCNName = "身份证号码")]
        public string IDCardNO
        {
            get { return iDCardNO; }
            set { iDCardNO = value; }
        }
    }
}
