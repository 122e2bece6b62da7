using MedicalManage.Common;
using System.ComponentModel.DataAnnotations;

namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// 锁定预约挂号序列号输出
    /// </summary>
    public class LockOrderOut : ResultBase
    {
        /// <summary>
        /// 医院放号规则表生成一条记录，根据对应的时间段放号后，会生成班次代码，锁号、取消锁号的时候需要对应的班次代码
        /// </summary>
        [QField(QFieldName = "ScheduleItemCode", QFieldCNName = "班次代码")]
        [Required(ErrorMessage = "空错误")]
        public string ScheduleItemCode { get; set; }

        /// <summary>
        /// 选择一个预约挂号序号，锁定时候返回该字段，取消锁定和使用的时候需要这个字段
        /// </summary>
        [QField(QFieldName = "LockQueueNo", QFieldCNName = "锁定的挂号序号")]
        [Required(ErrorMessage = "空错误")]
        public string LockQueueNo { get; set; }
    }
}
