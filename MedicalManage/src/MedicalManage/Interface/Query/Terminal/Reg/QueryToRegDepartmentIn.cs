using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// 科室列表信息查询辉输入：医院医技之类。
    /// </summary>
    public class QueryToRegDepartmentIn:Base.Serialize
    {
        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode { get; set; }

        /// <summary>
        /// 挂号时间
        /// </summary>
        [QField(QFieldName = "regTime", QFieldCNName = "挂号时间")]
        public string RegTime { get; set; }

        /// <summary>
        /// 病种名称
        /// </summary>
        [QField(QFieldName = "diseaseName",QFieldCNName = "病种名称")]
        public string DiseaseName { get; set; }

        /// <summary>
        /// 病种编码
        /// </summary>
        [QField(QFieldName = "diseaseCode",QFieldCNName="病种编码")]
        public string DiseaseCode { get; set; }
    }

    /// <summary>
    /// 二级科室列表查询输入
    /// </summary>
    public class QueryToRegDepLevelTwoIn : QueryToRegDepartmentIn
    {
        /// <summary>
        /// 一级科室
        /// </summary>
        public string RegDepartmentOne { get; set; }
        
    }
}
