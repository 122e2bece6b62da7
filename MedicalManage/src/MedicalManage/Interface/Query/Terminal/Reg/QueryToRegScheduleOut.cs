using MedicalManage.Common;
using System.Xml.Serialization;
using MedicalManage.Interface.Query.Terminal.Base;
namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// 查询出诊班次信息
    ///</summary>
    public class QueryToRegScheduleOut : Serialize
    {
        /// <summary>
        /// 班次编码
        ///</summary>
        public string ScheduleCode { get; set; }
        /// <summary>
        /// 班次名称
        ///</summary>
        public string ScheduleName { get; set; }
        /// <summary>
        /// 开始时间
        ///</summary>
        public string ScheduleBeginTime { get; set; }
        /// <summary>
        /// 结束时间
        ///</summary>
        public string ScheduleEndTime { get; set; }
    }
}
