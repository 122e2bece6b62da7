using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    /// <summary>
    /// 上传终端异常设备的序列化类
    /// </summary>
    public class UploadExceptionDeviceIn : Serialize
    {
        /// <summary>
        /// 终端编码
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端id")]
        public string TerminalCode { get; set; }

        /// <summary>
        /// 设备名称
        /// </summary>
        [QField(QFieldName = "deviceName", QFieldCNName = "设备名称")]
        public string DeviceName { get; set; }

        /// <summary>
        /// 终端开机时间
        /// </summary>
        [QField(QFieldName = "startTime", QFieldCNName = "终端开机时间")]
        public string StartTime { get; set; }

        /// <summary>
        /// 故障原因
        /// </summary>
        [QField(QFieldName = "reason", QFieldCNName = "故障原因")]
        public string Reason { get; set; }

        /// <summary>
        /// 故障恢复时间
        /// </summary>
        [QField(QFieldName = "endTime", QFieldCNName = "故障恢复时间")]
        public string EndTime { get; set; }

        /// <summary>
        /// 当前状态
        /// </summary>
        [QField(QFieldName = "status", QFieldCNName = "当前状态")]
        public string Status { get; set; }

        /// <summary>
        /// 异常时常，单位分钟。
        /// </summary>
        [QField(QFieldName = "times", QFieldCNName = "异常时常，单位分钟。")]
        public string Times { get; set; }

        /// <summary>
        /// 巡检编号
        /// </summary>
        [QField(QFieldName = "InspectionID", QFieldCNName = "巡检编号")]
        public string InspectionID { get; set; }
    }
}
