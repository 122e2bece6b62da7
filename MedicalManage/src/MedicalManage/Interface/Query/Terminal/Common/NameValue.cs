/*
 * Holds one name and one value as two unchecked string properties, each tagged with a QField
 * attribute, and both default to null. Because both halves are strings, any number or code they
 * carry is kept exactly as given, and the reader has to parse it.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 名称/值对，如职工优惠中的处方序号与金额、导诊部位的代码与名称。两项都是原样文本。
    /// </summary>
    public class NameValue : Serialize
    {
        /// <summary>
        /// 名称
        /// </summary>
        private string _name;
        [QField(QFieldName = "name", QFieldCNName = "名称")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 值
        /// </summary>
        private string _value;
        [QField(QFieldName = "value", QFieldCNName = "值")]
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}
