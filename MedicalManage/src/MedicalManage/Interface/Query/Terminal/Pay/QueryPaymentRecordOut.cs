using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Pay
{
    /// <summary>
    /// One row of a patient's payment history, listed by prescription. Unlike the request records,
    /// its properties carry no QField attribute, so they have no exchange key or Chinese label. The
    /// amount stays a string.
    /// </summary>
    public class QueryPaymentRecordOut : Serialize
    {
        /// <summary>
        /// 处方号
        /// </summary>
        public string RecipeNO { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public string Amount { get; set; }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        public string PayModeName { get; set; }

        /// <summary>
        /// 处方时间
        /// </summary>
        public string RecipeTime { get; set; }

        /// <summary>
        /// 局室科
        /// </summary>
        public string DepartmentName { get; set; }

        /// <summary>
        /// 医生姓名
        /// </summary>
        public string DoctorName { get; set; }

        /// <summary>
        /// 合同单位
        /// </summary>
        public string PactName { get; set; }

        /// <summary>
        /// 费别
        /// </summary>
        public string FeeCodeName { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 挂号流水号
        /// </summary>
        public string RegFlow { get; set; }
    }
}
