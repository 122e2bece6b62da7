/*
 * Holds one drug entry as eight strings: code, name and its initials, factory, type, unit,
 * specification and price. Each property only reads or writes its own field, with no conversion.
 */
namespace hisQueryDrugListOut
{
    /// <summary>
    /// One drug of the drug list reply; elements take the property names, the price stays text.
    /// </summary>
    public class Item
    {
        private string _Code;
        private string _Name;
        /// <summary>
        /// NameInitials is stored separately and is not derived from Name here, so the two can
        /// disagree if the data does.
        /// </summary>
        private string _NameInitials;
        private string _Factory;
        private string _DrugType;
        private string _Unit;
        private string _Specification;
        /// <summary>
        /// Price is text, so sorting or summing by price needs it parsed first; an ordinal string
        /// compare would put 10 before 9.
        /// </summary>
        private string _Price;

        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string NameInitials
        {
            get { return _NameInitials; }
            set { _NameInitials = value; }
        }

        public string Factory
        {
            get { return _Factory; }
            set { _Factory = value; }
        }

        public string DrugType
        {
            get { return _DrugType; }
            set { _DrugType = value; }
        }

        public string Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }

        public string Specification
        {
            get { return _Specification; }
            set { _Specification = value; }
        }

        public string Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
    }
}
