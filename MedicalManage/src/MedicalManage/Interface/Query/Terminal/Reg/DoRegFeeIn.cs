/*
 * Carries the inputs for a registration fee request: contract unit code, regLevel, terminal code,
 * and department code and name, all as unvalidated strings.
 */
using MedicalManage.Common;
using System.ComponentModel.DataAnnotations;

namespace MedicalManage.Interface.Query.Terminal.Reg
{
    public class DoRegFeeIn : Base.Serialize
    {
        [QField(QFieldName = "PactCode", QFieldCNName = "合同单位")]
        public string PactCode { get; set; }

        /// <summary>
        /// Every QField name in this class equals its property name, and no property is marked
        /// Required.
        /// </summary>
        [QField(QFieldName = "regLevel",QFieldCNName ="排班编码")]
        public string regLevel{ get; set; }

        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string terminalCode { get; set; }

        [QField(QFieldName = "departmentCode", QFieldCNName = "科室编码")]
        public string departmentCode { get; set; }

        [QField(QFieldName = "departmentName", QFieldCNName = "科室编码")]
        public string departmentName { get; set; }
    }
}
