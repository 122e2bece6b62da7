using MedicalManage.Common;
using System.Xml.Serialization;
using MedicalManage.Interface.Query.Terminal.Base;
namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// 查询挂号级别及挂号费用
    ///</summary>
    public class QueryToRegLevelOut : Serialize
    {
        /// <summary>
        /// 挂号级别编码
        ///</summary>
        public string RegTypeID { get; set; }
        /// <summary>
        /// 挂号级别名称
        ///</summary>
        public string RegTypeName { get; set; }
        /// <summary>
        /// 挂号费用
        ///</summary>
        public string Amount { get; set; }
        /// <summary>
        /// 挂号级别有效性
        ///</summary>
        public string ReglevlValid { get; set; }
    }
}
