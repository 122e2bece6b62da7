/*
 * A container holding exactly one Item reference, which stays null until set.
 */
using System.Collections.Generic;

namespace hisGetBillsOut
{
    public class List
    {
        public List()
        { }

        private Item _Item;

        public Item Item
        {
            get { return _Item; }
            set { _Item = value; }
        }
    }
}
