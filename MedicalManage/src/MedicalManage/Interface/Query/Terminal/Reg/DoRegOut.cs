using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// 执行挂号输出类
    /// </summary>
    public class DoRegOut : ResultBase
    {
        /// <summary>
        /// 交易流水号
        /// </summary>
        public string TranFlow { get; set; }

        /// <summary>
        /// 挂号流水号
        /// </summary>
        public string RegFlow { get; set; }

        /// <summary>
        /// 医生编码
        /// </summary> 
        public string DoctorCode { get; set; }

        /// <summary>
        /// 挂号时间
        /// </summary>
        public string RegTime { get; set; }

        /// <summary>
        /// 序号
        /// </summary>
        public string SeeNO { get; set; }

        /// <summary>
        /// 挂号类型
        /// </summary>
        public string RegType { get; set; }

        /// <summary>
        /// 患者姓名
        /// </summary>
        public string PatientName { get; set; }

        /// <summary>
        /// 患者ID
        /// </summary>
        public string PatientID { get; set; }

        /// <summary>
        /// 费用类型
        /// </summary>
        public string FeeType { get; set; }

        /// <summary>
        /// 费用项目
        /// </summary>
        public string FeeItem { get; set; }

        /// <summary>
        /// 科室名称
        /// </summary>
        public string DepartmentName { get; set; }

        /// <summary>
        /// 就诊地点
        /// </summary>
        public string DepartmentAddress { get; set; }

        /// <summary>
        /// 医生姓名
        /// </summary>
        public string DoctorName { get; set; }

        /// <summary>
        /// 余额
        /// </summary>
        public string Balance { get; set; }
        /// <summary>
        /// Like every field here, this is an unchecked string that may be null or empty. Test it
        /// before using it as an address.
        /// </summary>
        public string ElecInvoiceUrl { get; set; }
    }
}
