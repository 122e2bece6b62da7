/*
 * Describes one department entry with the doctor, billing, ordering and catalog codes that go with
 * it, plus a nested list of further Item entries. Every value is a string behind a plain get/set
 * property. The public field levelTwoDeptList links an entry to its child entries, so one object
 * can describe a small tree. There are no methods, and serializers see the property names,
 * including the snake_case ones, exactly as written.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using MedicalManage.Common;

namespace hisQueryDepartmentLevelOneListOut
{
    /// <summary>
    /// Because levelTwoDeptList is a public field, it is serialized along with the properties. It
    /// starts as an empty list on every new Item, so entries can be added without a null check, and
    /// each child is itself an Item with its own levelTwoDeptList. For example, an entry with two
    /// child departments has levelTwoDeptList.Count of 2, and each child's list starts at 0.
    /// </summary>
    public class Item
    {
        private string _Cost;
        private string _DepartmentID;
        private string _DepartmentName;
        private string _IsChooseDoctor;
        private string _IsEndPoint;
        /// <summary>
        /// The snake_case fields from here down follow the same pattern as the PascalCase ones
        /// above. XmlSerializer uses property names as element names, so renaming one changes the
        /// XML it reads and writes.
        /// </summary>
        private string _atddr_no;
        private string _dr_name;
        private string _dept_code;
        private string _dept_name;
        private string _bilg_dept_codg;
        private string _bilg_dept_name;
        private string _bilg_dr_codg;
        private string _bilg_dr_name;
        private string _acord_dept_codg;
        private string _acord_dept_name;
        private string _orders_dr_code;
        private string _orders_dr_name;
        private string _med_list_codg;
        private string _medins_list_codg;

        /// <summary>
        /// DepartmentID and DepartmentName sit alongside dept_code and dept_name. The two pairs are
        /// separate fields, and nothing here keeps them in step.
        /// </summary>
        public string DepartmentID
        {
            get { return _DepartmentID; }
            set { _DepartmentID = value; }
        }

        public string DepartmentName
        {
            get { return _DepartmentName; }
            set { _DepartmentName = value; }
        }

        /// <summary>
        /// Cost is text, and no amount is parsed or validated here.
        /// </summary>
        public string Cost
        {
            get { return _Cost; }
            set { _Cost = value; }
        }

        /// <summary>
        /// IsEndPoint and IsChooseDoctor are strings rather than bool, so this class places no
        /// limit on the flag values they carry.
        /// </summary>
        public string IsEndPoint
        {
            get { return _IsEndPoint; }
            set { _IsEndPoint = value; }
        }

        public string IsChooseDoctor
        {
            get { return _IsChooseDoctor; }
            set { _IsChooseDoctor = value; }
        }
        public string atddr_no
        {
            get
            {
                return _atddr_no;
            }

            set
            {
                _atddr_no = value;
            }
        }
        public string dr_name
        {
            get
            {
                return _dr_name;
            }

            set
            {
                _dr_name = value;
            }
        }

        public string dept_code
        {
            get
            {
                return _dept_code;
            }

            set
            {
                _dept_code = value;
            }
        }

        public string dept_name
        {
            get
            {
                return _dept_name;
            }

            set
            {
                _dept_name = value;
            }
        }

        public string bilg_dept_codg
        {
            get
            {
                return _bilg_dept_codg;
            }

            set
            {
                _bilg_dept_codg = value;
            }
        }

        public string bilg_dept_name
        {
            get
            {
                return _bilg_dept_name;
            }

            set
            {
                _bilg_dept_name = value;
            }
        }

        public string bilg_dr_codg
        {
            get
            {
                return _bilg_dr_codg;
            }

            set
            {
                _bilg_dr_codg = value;
            }
        }

        public string bilg_dr_name
        {
            get
            {
                return _bilg_dr_name;
            }

            set
            {
                _bilg_dr_name = value;
            }
        }

        public string acord_dept_codg
        {
            get
            {
                return _acord_dept_codg;
            }

            set
            {
                _acord_dept_codg = value;
            }
        }

        public string acord_dept_name
        {
            get
            {
                return _acord_dept_name;
            }

            set
            {
                _acord_dept_name = value;
            }
        }

        public string orders_dr_code
        {
            get
            {
                return _orders_dr_code;
            }

            set
            {
                _orders_dr_code = value;
            }
        }

        public string orders_dr_name
        {
            get
            {
                return _orders_dr_name;
            }

            set
            {
                _orders_dr_name = value;
            }
        }

        public string med_list_codg
        {
            get
            {
                return _med_list_codg;
            }

            set
            {
                _med_list_codg = value;
            }
        }

        public string medins_list_codg
        {
            get
            {
                return _medins_list_codg;
            }

            set
            {
                _medins_list_codg = value;
            }
        }

        //医生的二级科室
        public  List<Item> levelTwoDeptList = new List<Item>();
    }
}
