using MedicalManage.Common;
using System.Xml.Serialization;
using MedicalManage.Interface.Query.Terminal.Base;
namespace MedicalManage.Interface.Query.Terminal
{
    /// <summary>
    /// 建立虚拟卡
    ///</summary>
    public class CreateVirtualCardInput : Serialize
    {
        /// <summary>
        /// 建卡时绑定的卡号
        ///</summary>
        [QFieldAttribute(QFieldName = "CardNO", QFieldCNName = "建卡时绑定的卡号")]
        public string CardNO { get; set; }

        /// <summary>
        /// 身份证姓名
        ///</summary>
        [QFieldAttribute(QFieldName = "IDCardName", QFieldCNName = "身份证姓名")]
        public string IDCardName { get; set; }

        /// <summary>
        /// 身份证号码
        ///</summary>
        [QFieldAttribute(QFieldName = "IDCardNO", QFieldCNName = "身份证号码")]
        public string IDCardNO { get; set; }

        /// <summary>
        /// 电话号码
        ///</summary>
        [QFieldAttribute(QFieldName = "TelNo", QFieldCNName = "电话号码")]
        public string TelNO { get; set; }
    }
}
