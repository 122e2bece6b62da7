using MedicalManage.Common;
using System.Xml.Serialization;
using MedicalManage.Interface.Query.Terminal.Base;
namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// 查询挂号科室信息
    ///</summary>
    public class QueryDepartmentListIn : Serialize
    {
        /// <summary>
        /// 日期
        ///</summary>
        [QFieldAttribute(QFieldName = "date", QFieldCNName = "日期")]
        public string Date { get; set; }

        /// <summary>
        /// 挂号种类
        ///</summary>
        [QFieldAttribute(QFieldName = "regType", QFieldCNName = "挂号种类")]
        public string RegTypeID { get; set; }

        /// <summary>
        /// 自助设备编码
        ///</summary>
        [QFieldAttribute(QFieldName = "terminalCode", QFieldCNName = "自助设备编码")]
        public string TerminalCode { get; set; }
    }
}
