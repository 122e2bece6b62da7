/*
 * Holds a drug's descriptive details as a flat set of string properties on a Serialize subclass;
 * each property only stores and returns its backing field, with no conversion or checks.
 */
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    public class DrugInfo : Serialize
    {
        private string _DrugName;

        public string DrugName
        {
            get { return _DrugName; }
            set { _DrugName = value; }
        }

        /// <summary>
        /// Price is text, not a number, so any arithmetic or comparison must parse it first, and
        /// the setter accepts null or any format.
        /// </summary>
        private string _Price;

        public string Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        private string _Specification;

        public string Specification
        {
            get { return _Specification; }
            set { _Specification = value; }
        }

        private string _Factory;

        public string Factory
        {
            get { return _Factory; }
            set { _Factory = value; }
        }

        /// <summary>
        /// Iput keeps its name as written; the class attaches no attribute or rule to it, so it
        /// holds whatever the setter was given.
        /// </summary>
        private string _Iput;

        public string Iput
        {
            get { return _Iput; }
            set { _Iput = value; }
        }

        private string _DrugType;

        public string DrugType
        {
            get { return _DrugType; }
            set { _DrugType = value; }
        }

        private string _DrugCode;

        public string DrugCode
        {
            get { return _DrugCode; }
            set { _DrugCode = value; }
        }

        private string _Unit;

        public string Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }
    }
}
