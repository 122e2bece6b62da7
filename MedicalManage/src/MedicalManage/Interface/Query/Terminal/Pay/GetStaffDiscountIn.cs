/*
 * Holds a staff discount card request: the patient, the worker number, the total cost as a string,
 * the terminal code and a list of NameValue pairs. Each property is tagged with QField, and the
 * external names mix casing, such as patientNO beside WorkerID.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Common;

namespace MedicalManage.Interface.Query.Terminal.Pay
{
    /// <summary>
    /// 职工优惠卡优惠代收项目
    /// </summary>
    public class GetStaffDiscountIn : Terminal.Base.Serialize
    {
        public GetStaffDiscountIn()
        {
            // The constructor gives list an empty collection so pairs can be added directly,
            // though the public setter still lets a caller replace it or set it to null.
            list = new List<NameValue>();
        }
        /// <summary>
        /// 患者编号
        /// </summary>
        [QField(QFieldName = "patientNO", QFieldCNName = "患者编号")]
        public string PatientID { get; set; }

        /// <summary>
        /// 职工编号
        /// </summary>
        [QField(QFieldName = "WorkerID", QFieldCNName = "职工编号")]
        public string WorkerID { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        [QField(QFieldName = "TotalCost", QFieldCNName = "总金额")]
        public string TotalCost { get; set; }

        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode { get; set; }

        /// <summary>
        /// 列表
        /// </summary>
        [QField(QFieldName = "list", QFieldCNName = "列表")]
        public List<NameValue> list { get; set; }
    }
}
