/*
 * Holds one department entry as five strings, with the cost and the two Is flags left as text;
 * each property only reads or writes its own field.
 */
namespace hisQueryDepartmentLevelTwoListOut
{
    /// <summary>
    /// One second-level department of the reply; the cost and both flags stay text.
    /// </summary>
    public class Item
    {
        private string _DepartmentID;
        private string _DepartmentName;
        /// <summary>
        /// Cost is not parsed here, so callers must convert it before comparing or adding amounts.
        /// </summary>
        private string _Cost;
        private string _IsEndPoint;
        private string _IsChooseDoctor;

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

        public string Cost
        {
            get { return _Cost; }
            set { _Cost = value; }
        }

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
    }
}
