/*
 * Describes one invoice detail line with name, fee and count as lower-case string properties.
 * There is no logic, only access to the fields.
 */
namespace hisQueryInvoiceDetailOut
{
    public class Item
    {
        private string _name;
        /// <summary>
        /// Fee and count are text, and nothing here parses or multiplies them.
        /// </summary>
        private string _fee;
        private string _count;

        public Item()
        {


        }

      
        public string name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }


        public string fee
        {
            get
            {
                return _fee;
            }
            set
            {
                _fee = value;
            }
        }


        public string count {
            get
            {
                return _count;
            }
            set
            {
                _count = value;
            }
        }
    }
}
