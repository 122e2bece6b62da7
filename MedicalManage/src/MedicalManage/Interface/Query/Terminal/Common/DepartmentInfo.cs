/*
 * Describes one registration department: its code, name, introduction, fee and two text flags, a
 * block of insurance-related department, doctor and catalogue codes, and a nested list of
 * sub-departments. The type is recursive, since each entry in levelTwoDept is itself a
 * DepartmentInfo whose own list also starts empty, so the shape allows any depth even though only
 * one sub-level is named. Every value is a string tagged with QField. PascalCase properties map to
 * lowerCamel QFieldNames, while underscore properties reuse their own name letter for letter. No
 * property is derived from another, and nothing here validates or converts a value.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 科室信息：挂号科室列表的一项。值都是 HIS 给出的原样文本；下划线命名的字段按 HIS 的名称一一对应。
    /// levelTwoDept 为下级（二级）科室，构造时即为空列表。
    /// </summary>
    public class DepartmentInfo : Serialize
    {
        /// <summary>
        /// 科室代码
        /// </summary>
        private string m_DepartmentCode;
        [QField(QFieldName = "departmentCode", QFieldCNName = "科室代码")]
        public string DepartmentCode
        {
            get { return m_DepartmentCode; }
            set { m_DepartmentCode = value; }
        }

        /// <summary>
        /// 科室名称
        /// </summary>
        private string m_DepartmentName;
        [QField(QFieldName = "departmentName", QFieldCNName = "科室名称")]
        public string DepartmentName
        {
            get { return m_DepartmentName; }
            set { m_DepartmentName = value; }
        }

        /// <summary>
        /// 科室介绍
        /// </summary>
        private string m_DepartmentIntroduction;
        [QField(QFieldName = "departmentIntroduction", QFieldCNName = "科室介绍")]
        public string DepartmentIntroduction
        {
            get { return m_DepartmentIntroduction; }
            set { m_DepartmentIntroduction = value; }
        }

        /// <summary>
        /// 挂号费用
        /// </summary>
        private string m_Amount;
        /// <summary>
        /// The registration fee is text, for example "10.00"; parse it before adding it to other
        /// amounts, since no number type holds it here.
        /// </summary>
        [QField(QFieldName = "amount", QFieldCNName = "挂号费用")]
        public string Amount
        {
            get { return m_Amount; }
            set { m_Amount = value; }
        }

        /// <summary>
        /// 是否末级科室
        /// </summary>
        private string m_IsEndPoint;
        /// <summary>
        /// The flag is held as text rather than a bool, so its true and false spellings are
        /// whatever HIS sends. It is not derived from levelTwoDept, so an entry can be flagged as
        /// an end point and still hold sub-departments unless the caller keeps the two in step.
        /// </summary>
        [QField(QFieldName = "isEndPoint", QFieldCNName = "是否末级科室")]
        public string IsEndPoint
        {
            get { return m_IsEndPoint; }
            set { m_IsEndPoint = value; }
        }

        /// <summary>
        /// 是否可选医生
        /// </summary>
        private string m_IsSupportChooseDoctor;
        /// <summary>
        /// Also a text flag; nothing links it to atddr_no or dr_name, which can be filled whatever
        /// this says.
        /// </summary>
        [QField(QFieldName = "isSupportChooseDoctor", QFieldCNName = "是否可选医生")]
        public string IsSupportChooseDoctor
        {
            get { return m_IsSupportChooseDoctor; }
            set { m_IsSupportChooseDoctor = value; }
        }

        /// <summary>
        /// 主治医生编码
        /// </summary>
        private string m_atddr_no;
        /// <summary>
        /// The doctor code and dr_name form a pair that this class does not keep consistent;
        /// setting one leaves the other as it was.
        /// </summary>
        [QField(QFieldName = "atddr_no", QFieldCNName = "主治医生编码")]
        public string atddr_no
        {
            get { return m_atddr_no; }
            set { m_atddr_no = value; }
        }

        /// <summary>
        /// 医生姓名
        /// </summary>
        private string m_dr_name;
        [QField(QFieldName = "dr_name", QFieldCNName = "医生姓名")]
        public string dr_name
        {
            get { return m_dr_name; }
            set { m_dr_name = value; }
        }

        /// <summary>
        /// 医保科室编码
        /// </summary>
        private string m_dept_code;
        /// <summary>
        /// The insurance department code and name are separate from DepartmentCode and
        /// DepartmentName, so one department can carry two different codes.
        /// </summary>
        [QField(QFieldName = "dept_code", QFieldCNName = "医保科室编码")]
        public string dept_code
        {
            get { return m_dept_code; }
            set { m_dept_code = value; }
        }

        /// <summary>
        /// 医保科室名称
        /// </summary>
        private string m_dept_name;
        [QField(QFieldName = "dept_name", QFieldCNName = "医保科室名称")]
        public string dept_name
        {
            get { return m_dept_name; }
            set { m_dept_name = value; }
        }

        /// <summary>
        /// 开单科室编码
        /// </summary>
        private string m_bilg_dept_codg;
        /// <summary>
        /// The billing and receiving blocks each hold a department code and name plus a doctor code
        /// and name. Spellings such as codg and code differ between fields, and they must stay
        /// exactly as written in QFieldName to keep the one-to-one match.
        /// </summary>
        [QField(QFieldName = "bilg_dept_codg", QFieldCNName = "开单科室编码")]
        public string bilg_dept_codg
        {
            get { return m_bilg_dept_codg; }
            set { m_bilg_dept_codg = value; }
        }

        /// <summary>
        /// 开单科室名称
        /// </summary>
        private string m_bilg_dept_name;
        [QField(QFieldName = "bilg_dept_name", QFieldCNName = "开单科室名称")]
        public string bilg_dept_name
        {
            get { return m_bilg_dept_name; }
            set { m_bilg_dept_name = value; }
        }

        /// <summary>
        /// 开单医生编码
        /// </summary>
        private string m_bilg_dr_codg;
        [QField(QFieldName = "bilg_dr_codg", QFieldCNName = "开单医生编码")]
        public string bilg_dr_codg
        {
            get { return m_bilg_dr_codg; }
            set { m_bilg_dr_codg = value; }
        }

        /// <summary>
        /// 开单医生姓名
        /// </summary>
        private string m_bilg_dr_name;
        [QField(QFieldName = "bilg_dr_name", QFieldCNName = "开单医生姓名")]
        public string bilg_dr_name
        {
            get { return m_bilg_dr_name; }
            set { m_bilg_dr_name = value; }
        }

        /// <summary>
        /// 受单科室编码
        /// </summary>
        private string m_acord_dept_codg;
        [QField(QFieldName = "acord_dept_codg", QFieldCNName = "受单科室编码")]
        public string acord_dept_codg
        {
            get { return m_acord_dept_codg; }
            set { m_acord_dept_codg = value; }
        }

        /// <summary>
        /// 受单科室名称
        /// </summary>
        private string m_acord_dept_name;
        [QField(QFieldName = "acord_dept_name", QFieldCNName = "受单科室名称")]
        public string acord_dept_name
        {
            get { return m_acord_dept_name; }
            set { m_acord_dept_name = value; }
        }

        /// <summary>
        /// 受单医生编码
        /// </summary>
        private string m_orders_dr_code;
        [QField(QFieldName = "orders_dr_code", QFieldCNName = "受单医生编码")]
        public string orders_dr_code
        {
            get { return m_orders_dr_code; }
            set { m_orders_dr_code = value; }
        }

        /// <summary>
        /// 受单医生姓名
        /// </summary>
        private string m_orders_dr_name;
        [QField(QFieldName = "orders_dr_name", QFieldCNName = "受单医生姓名")]
        public string orders_dr_name
        {
            get { return m_orders_dr_name; }
            set { m_orders_dr_name = value; }
        }

        /// <summary>
        /// 医疗目录编码
        /// </summary>
        private string m_med_list_codg;
        /// <summary>
        /// Two catalogue codes, one for the medical list and one for the institution's own list,
        /// are kept side by side with no mapping between them in this class.
        /// </summary>
        [QField(QFieldName = "med_list_codg", QFieldCNName = "医疗目录编码")]
        public string med_list_codg
        {
            get { return m_med_list_codg; }
            set { m_med_list_codg = value; }
        }

        /// <summary>
        /// 医药机构目录编码
        /// </summary>
        private string m_medins_list_codg;
        [QField(QFieldName = "medins_list_codg", QFieldCNName = "医药机构目录编码")]
        public string medins_list_codg
        {
            get { return m_medins_list_codg; }
            set { m_medins_list_codg = value; }
        }

        /// <summary>
        /// 下级科室
        /// </summary>
        private List<DepartmentInfo> m_levelTwoDept;
        /// <summary>
        /// The setter can replace the list with null, so code walking the tree should check for
        /// null even though construction always gives an empty list.
        /// </summary>
        [QField(QFieldName = "levelTwoDept", QFieldCNName = "下级科室")]
        public List<DepartmentInfo> levelTwoDept
        {
            get { return m_levelTwoDept; }
            set { m_levelTwoDept = value; }
        }

        /// <summary>
        /// 以空的下级科室列表开始
        /// </summary>
        public DepartmentInfo()
        {
            // Each newly constructed DepartmentInfo, child or parent, gets its own list, so adding
            // to one instance's sub-departments does not touch another's.
            m_levelTwoDept = new List<DepartmentInfo>();
        }
    }
}
