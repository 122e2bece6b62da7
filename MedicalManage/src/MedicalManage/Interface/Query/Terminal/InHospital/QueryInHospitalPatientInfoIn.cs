/*
 * Holds the query inputs for an inpatient payment lookup: a terminal code that is QField-tagged
 * and marked Required, plus untagged bed and department codes as plain auto-properties.
 */
using MedicalManage.Common;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.InHospital
{
    /// <summary>
    /// 住院缴费查询接口入参
    /// </summary>
    public class QueryInHospitalPatientInfoIn : Serialize
    {
        /// <summary>
        /// Required applies only to TerminalCode; BedCode and DeptCode carry no attributes, so they
        /// may be null or empty.
        /// </summary>
        private string _termianlCode;
        /// <summary>
        /// 终端编号
        /// </summary>
        [QFieldAttribute(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        [Required(ErrorMessage = "不允许为空")]
        public string TerminalCode
        {
            get
            {
                return _termianlCode;
            }
            set
            {
                _termianlCode = value;
            }
        }

        /// <summary>
        /// 床位号
        /// </summary>
        public string BedCode { get; set; }
        /// <summary>
        /// 科室代码
        /// </summary>
        public string DeptCode { get; set; }
    }
}
