/*
 * Declares two data shapes for the terminal's pay-by-recipe queries, both deriving from
 * Terminal.Base.Serialize and with no behaviour of their own. The output record holds patient,
 * doctor, department, diagnosis and per-item fee fields. The input record has four properties,
 * each carrying a QField attribute that gives a lower-camel field name and a Chinese label. Every
 * value, amounts included, is a string.
 */
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Pay
{
    /// <summary>
    /// Header fields such as patient, recipe and doctor sit on the same flat object as item fields
    /// such as FeeID, ItemPrice and ItemNumber, with no nested list.
    /// </summary>
    public class QueryToPayRecipeInfoOut : Terminal.Base.Serialize
    {
        public string PatientName { get; set; }
        public string PatientSex { get; set; }
        public string PatientBirthday { get; set; }
        public string RecipeNO { get; set; }
        public string DoctorCode { get; set; }
        public string DoctorName { get; set; }
        public string DepartmentCode { get; set; }
        public string DepartmentName { get; set; }
        public string SeeNo { get; set; }
        public string PatientIDCardNO { get; set; }
        public string PatientTelephone { get; set; }
        public string RecipeTime { get; set; }
        public string RegType { get; set; }
        public string Diagnosis { get; set; }
        public string Amount { get; set; }
        public string FeeStatCode { get; set; }
        public string FeeStatName { get; set; }
        public string DiagnosisCode { get; set; }
        public string YBXZZD { get; set; }
        public string AmountDetail { get; set; }
        public string MoOrder { get; set; }
        public string ItemNo { get; set; }
        public string FeeID { get; set; }
        public string FeeName { get; set; }
        public string ItemUnit { get; set; }
        public string ItemSpecification { get; set; }
        public string ItemPrice { get; set; }
        public string ItemNumber { get; set; }
        public string Remark { get; set; }
        public string CenterItemCode { get; set; }
        public string CenterItemName { get; set; }
        public string CenterItemType { get; set; }
        public string CenterFeeType { get; set; }
    }

    /// <summary>
    /// Each QFieldName is fixed text independent of the property name, so renaming a C# property
    /// leaves it untouched, while editing the attribute changes the name it reports.
    /// </summary>
    public class QueryToPayRecipeDetailInfoIn : Terminal.Base.Serialize
    {
        /// <summary>
        /// 开单时间
        /// </summary>
        [QField(QFieldName = "recipeTime", QFieldCNName = "开单时间")]
        public string RecipeTime { get; set; }
        /// <summary>
        /// 处方号
        /// </summary>
        [QField(QFieldName = "recipeNO", QFieldCNName = "处方号")]
        public string RecipeNO { get; set; }
        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode { get; set; }
        /// <summary>
        /// 挂号流水
        /// </summary>
        [QField(QFieldName = "regFlow", QFieldCNName = "挂号流水")]
        public string RegFlow { get; set; }
    }
}
