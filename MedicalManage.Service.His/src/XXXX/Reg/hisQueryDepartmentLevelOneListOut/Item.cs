/*
 * Holds one node of a department tree as plain mutable data. Each value is a string behind a
 * private backing field, with no validation, conversion or change notification in the accessors.
 * Child nodes are the same Item type, held in levelTwoDeptList. That list starts as an empty list,
 * so children can be added right away. It is a public field, though, so a caller can still replace
 * it with null.
 */
using System.Collections.Generic;

namespace MedicalManage.Service.His.XXXX.Reg.hisQueryDepartmentLevelOneListOut
{
    /// <summary>
    /// 科室树的一个节点（含医保目录字段），levelTwoDeptList 为其子科室
    /// </summary>
    public class Item
    {
        /// <summary>
        /// DepartmentID and DepartmentName sit beside dept_code and dept_name further down. The
        /// class keeps no link between the two pairs, so setting one does not change the other.
        /// </summary>
        private string _DepartmentID;
        /// <summary>
        /// 科室编码
        /// </summary>
        public string DepartmentID
        {
            get { return _DepartmentID; }
            set { _DepartmentID = value; }
        }

        private string _DepartmentName;
        /// <summary>
        /// 科室名称
        /// </summary>
        public string DepartmentName
        {
            get { return _DepartmentName; }
            set { _DepartmentName = value; }
        }

        /// <summary>
        /// Cost is kept as text, not as a number. A caller must parse it before doing any
        /// arithmetic, and a null or non-numeric value is stored as given.
        /// </summary>
        private string _Cost;
        /// <summary>
        /// 挂号费
        /// </summary>
        public string Cost
        {
            get { return _Cost; }
            set { _Cost = value; }
        }

        /// <summary>
        /// IsEndPoint and IsChooseDoctor are string flags, and no set of allowed values is enforced
        /// here. Any test on them must match the exact text that whoever filled the node wrote.
        /// </summary>
        private string _IsEndPoint;
        /// <summary>
        /// 是否末级科室
        /// </summary>
        public string IsEndPoint
        {
            get { return _IsEndPoint; }
            set { _IsEndPoint = value; }
        }

        private string _IsChooseDoctor;
        /// <summary>
        /// 是否可选医生
        /// </summary>
        public string IsChooseDoctor
        {
            get { return _IsChooseDoctor; }
            set { _IsChooseDoctor = value; }
        }

        /// <summary>
        /// From here on the properties use snake_case names. A serializer that maps by member name
        /// would use these exact names, so renaming a property would change its key.
        /// </summary>
        private string _atddr_no;
        /// <summary>
        /// atddr_no
        /// </summary>
        public string atddr_no
        {
            get { return _atddr_no; }
            set { _atddr_no = value; }
        }

        private string _dr_name;
        /// <summary>
        /// dr_name
        /// </summary>
        public string dr_name
        {
            get { return _dr_name; }
            set { _dr_name = value; }
        }

        private string _dept_code;
        /// <summary>
        /// dept_code
        /// </summary>
        public string dept_code
        {
            get { return _dept_code; }
            set { _dept_code = value; }
        }

        private string _dept_name;
        /// <summary>
        /// dept_name
        /// </summary>
        public string dept_name
        {
            get { return _dept_name; }
            set { _dept_name = value; }
        }

        private string _bilg_dept_codg;
        /// <summary>
        /// bilg_dept_codg
        /// </summary>
        public string bilg_dept_codg
        {
            get { return _bilg_dept_codg; }
            set { _bilg_dept_codg = value; }
        }

        private string _bilg_dept_name;
        /// <summary>
        /// bilg_dept_name
        /// </summary>
        public string bilg_dept_name
        {
            get { return _bilg_dept_name; }
            set { _bilg_dept_name = value; }
        }

        private string _bilg_dr_codg;
        /// <summary>
        /// bilg_dr_codg
        /// </summary>
        public string bilg_dr_codg
        {
            get { return _bilg_dr_codg; }
            set { _bilg_dr_codg = value; }
        }

        private string _bilg_dr_name;
        /// <summary>
        /// bilg_dr_name
        /// </summary>
        public string bilg_dr_name
        {
            get { return _bilg_dr_name; }
            set { _bilg_dr_name = value; }
        }

        private string _acord_dept_codg;
        /// <summary>
        /// acord_dept_codg
        /// </summary>
        public string acord_dept_codg
        {
            get { return _acord_dept_codg; }
            set { _acord_dept_codg = value; }
        }

        private string _acord_dept_name;
        /// <summary>
        /// acord_dept_name
        /// </summary>
        public string acord_dept_name
        {
            get { return _acord_dept_name; }
            set { _acord_dept_name = value; }
        }

        /// <summary>
        /// orders_dr_code ends in "code" while its neighbours end in "codg". The name is used as it
        /// stands, and readers and writers must spell it the same way.
        /// </summary>
        private string _orders_dr_code;
        /// <summary>
        /// orders_dr_code
        /// </summary>
        public string orders_dr_code
        {
            get { return _orders_dr_code; }
            set { _orders_dr_code = value; }
        }

        private string _orders_dr_name;
        /// <summary>
        /// orders_dr_name
        /// </summary>
        public string orders_dr_name
        {
            get { return _orders_dr_name; }
            set { _orders_dr_name = value; }
        }

        private string _med_list_codg;
        /// <summary>
        /// med_list_codg
        /// </summary>
        public string med_list_codg
        {
            get { return _med_list_codg; }
            set { _med_list_codg = value; }
        }

        /// <summary>
        /// med_list_codg and medins_list_codg are separate strings. Nothing here requires either to
        /// be set or checks that they agree.
        /// </summary>
        private string _medins_list_codg;
        /// <summary>
        /// medins_list_codg
        /// </summary>
        public string medins_list_codg
        {
            get { return _medins_list_codg; }
            set { _medins_list_codg = value; }
        }

        /// <summary>
        /// 二级科室集合（同一类型的子节点），初始为空集合
        /// </summary>
        public List<Item> levelTwoDeptList = new List<Item>();
    }
}
