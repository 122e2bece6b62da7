using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// Query input for pending business records; all fields are strings, and payStatus and
    /// hisStatus have no enumerated values here.
    /// </summary>
    public class QueryBizInfoTempInput : Serialize
    {
        /// <summary>
        /// 业务标识
        /// </summary>
        public string BizId { get; set; }

        /// <summary>
        /// 业务编号
        /// </summary>
        public string BizNo { get; set; }

        /// <summary>
        /// 交费状态
        /// </summary>
        public string payStatus { get; set; }

        /// <summary>
        /// 发卡状态
        /// </summary>
        public string hisStatus { get; set; }
    }
}
