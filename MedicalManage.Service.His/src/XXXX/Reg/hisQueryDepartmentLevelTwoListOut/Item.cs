/*
 * Holds one second-level department as HIS returns it: code, name, registration fee and two flags,
 * all kept as the strings the XML carries.
 */
namespace MedicalManage.Service.His.XXXX.Reg.hisQueryDepartmentLevelTwoListOut
{
    /// <summary>
    /// 一个二级科室
    /// </summary>
    public class Item
    {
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
        /// Kept as text, so the fee is not parsed or validated here; any arithmetic needs a
        /// conversion first.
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
        /// The flag value is stored as received, and nothing in this class maps it to a boolean.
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
    }
}
