using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    /// <summary>
    /// 打印参数
    /// </summary>
    public class PayPrintOutItem
    {
        /// <summary>
        /// 条目ID
        /// </summary>
        private string _ItemId;
        /// <summary>
        /// 条目ID
        /// </summary>
        public string ItemId
        {
            // This class has no base type, unlike most records here.
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        /// <summary>
        /// 条目名称
        /// </summary>
        private string _ItemName;
        /// <summary>
        /// 条目名称
        /// </summary>
        public string ItemName
        {
            get { return _ItemName; }
            set { _ItemName = value; }
        }

        /// <summary>
        /// 类目ID
        /// </summary>
        private string _CategoryId;
        /// <summary>
        /// 类目ID
        /// </summary>
        public string CategoryId
        {
            // The category fields are separate from the item fields, and nothing stops several
            // items from sharing one category.
            get { return _CategoryId; }
            set { _CategoryId = value; }
        }
        /// <summary>
        /// 类目名称
        /// </summary>
        private string _CategoryName;
        /// <summary>
        /// 类目名称
        /// </summary>
        public string CategoryName
        {
            get { return _CategoryName; }
            set { _CategoryName = value; }
        }

        /// <summary>
        /// 价格
        /// </summary>
        private string _Price;
        /// <summary>
        /// 价格
        /// </summary>
        public string Price
        {
            // Price and Num are both strings, so a line total needs both parsed. For example, a
            // price of 12.50 with a quantity of 3 gives 37.50.
            get { return _Price; }
            set { _Price = value; }
        }

        /// <summary>
        /// 数量
        /// </summary>
        private string _Num;
        /// <summary>
        /// 数量
        /// </summary>
        public string Num
        {
            // The quantity is text. Non-integer or empty values are accepted as given.
            get { return _Num; }
            set { _Num = value; }
        }



    }
}
