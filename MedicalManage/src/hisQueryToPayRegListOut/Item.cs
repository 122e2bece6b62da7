/*
 * Holds one registration item read from HIS XML as eleven strings: RegFlow, PatientID, PactCode,
 * department, recipe number and sequence, SeeTime, TotalCost and doctor. No values are parsed or
 * checked.
 */
namespace hisQueryToPayRegListOut
{
    /// <summary>
    /// One registration with fees waiting for payment; elements take the property names, values stay text.
    /// </summary>
    public class Item
    {
        /// <summary>
        /// No XML attributes are set, so each property name is the element name, and renaming a
        /// property changes which element it maps to.
        /// </summary>
        private string _RegFlow;
        private string _PatientID;
        private string _PactCode;
        private string _DepartmentID;
        private string _DepartmentName;
        /// <summary>
        /// RecipeNO and RecipeSEQ are kept as two independent strings; this class neither joins nor
        /// checks them.
        /// </summary>
        private string _RecipeNO;
        private string _RecipeSEQ;
        private string _SeeTime;
        /// <summary>
        /// TotalCost is text. Adding items needs a numeric conversion, because joining the strings
        /// "5" and "12" gives "512", not 17.
        /// </summary>
        private string _TotalCost;
        private string _DoctorID;
        private string _DoctorName;

        public string RegFlow
        {
            get { return _RegFlow; }
            set { _RegFlow = value; }
        }

        public string PatientID
        {
            get { return _PatientID; }
            set { _PatientID = value; }
        }

        public string PactCode
        {
            get { return _PactCode; }
            set { _PactCode = value; }
        }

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

        public string RecipeNO
        {
            get { return _RecipeNO; }
            set { _RecipeNO = value; }
        }

        public string RecipeSEQ
        {
            get { return _RecipeSEQ; }
            set { _RecipeSEQ = value; }
        }

        public string SeeTime
        {
            get { return _SeeTime; }
            set { _SeeTime = value; }
        }

        public string TotalCost
        {
            get { return _TotalCost; }
            set { _TotalCost = value; }
        }

        public string DoctorID
        {
            get { return _DoctorID; }
            set { _DoctorID = value; }
        }

        public string DoctorName
        {
            get { return _DoctorName; }
            set { _DoctorName = value; }
        }
    }
}
