/*
 * One fee line of an invoice: a fee item code in Value, its name in Name and its amount in Count.
 * All three are strings, and the class inherits Serialize.
 */
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Invoice
{
    public class QueryInvoiceDetailOutItem : Serialize
    {
        private string _value;
        private string _name;
        private string _count;
        /// <summary>
        /// <Value>费目代码</Value>
        /// </summary>
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
        /// <summary>
        /// <Name>费目名称</Name>
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// <Count>金额</Count>
        /// </summary>
        public string Count
        {
            // Despite its name, Count holds the amount, as its summary says. It is kept as an
            // unparsed string.
            get { return _count; }
            set { _count = value; }
        }
    }
}
