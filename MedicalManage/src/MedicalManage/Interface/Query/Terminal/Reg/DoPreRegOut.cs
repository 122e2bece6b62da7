namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// 预约挂号提交
    /// 输出
    /// </summary>
    public class DoPreRegOut:ResultBase
    {
        /// <summary>
        /// 交易流水 
        /// </summary>
        public string TranFlow { get; set; }

        /// <summary>
        /// 医院订单流水
        /// </summary>
        public string RegFlow { get; set; }

        /// <summary>
        /// 医生编号
        /// </summary>
        public string DoctorID { get; set; }

        /// <summary>
        /// 就诊时间
        /// </summary>
        public string SeeTime { get; set; }

        /// <summary>
        /// 看诊的位置
        /// </summary>
        public string SeeNo { get; set; }

        /// <summary>
        /// 挂号类型
        /// </summary>
        public string RegType { get; set; }

        /// <summary>
        /// 病人姓名
        /// </summary>
        public string PatientName { get; set; }

        /// <summary>
        /// 病人ID
        /// 病人身份证
        /// </summary>
        public string PatientID { get; set; }

        /// <summary>
        /// 费用类别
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
        /// 科室位置
        /// </summary>
        public string DepartmentAddress { get; set; }

        /// <summary>
        /// 医生名称
        /// </summary>
        public string DoctorName { get; set; }
    }
}
