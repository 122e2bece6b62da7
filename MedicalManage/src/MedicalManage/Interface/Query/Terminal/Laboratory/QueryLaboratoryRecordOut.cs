using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Laboratory
{
    /// <summary>
    /// 获取检验检查记录返回的序列化类
    /// </summary>
    public class QueryLaboratoryRecordOut : Serialize
    {
        /// <summary>
        /// 报告编号
        /// </summary>
        public string LaboratoryNo { get; set; }

        /// <summary>
        /// 报告时间
        /// </summary>
        public string LaboratoryResultTime { get; set; }

        /// <summary>
        /// 报告类型
        /// </summary>
        public string LaboratoryType { get; set; }

        /// <summary>
        /// 检验子类
        /// </summary>
        public string LaboratoryClass { get; set; }

        /// <summary>
        /// 报告是否已经打印标志
        /// </summary>
        public string LaboratoryPrintStatus { get; set; }
    }
}
