/*
 * Plain data holder for one detail line of a checkup item. It has no base class and no QField
 * attributes, unlike the request and result classes around it.
 */
namespace MedicalManage.Interface.Query.Terminal.HealthCheckup
{
    /// <summary>
    /// 体检项目下的一条检查明细：结果、参考范围、异常标志和单位都是原样文本。
    /// </summary>
    public class HealthCheckupResultSubItem
    {
        /// <summary>
        /// 明细编码
        /// </summary>
        private string _checkItemCode;
        public string CheckItemCode
        {
            get { return _checkItemCode; }
            set { _checkItemCode = value; }
        }

        /// <summary>
        /// 明细名称
        /// </summary>
        private string _checkItemName;
        public string CheckItemName
        {
            get { return _checkItemName; }
            set { _checkItemName = value; }
        }

        /// <summary>
        /// 参考范围
        /// </summary>
        private string _range;
        public string Range
        {
            get { return _range; }
            set { _range = value; }
        }

        /// <summary>
        /// 排序号
        /// </summary>
        private string _itemSort;
        /// <summary>
        /// The sort number is a string, so ordering by it as text puts "10" before "9". Getting 9
        /// before 10 requires parsing it as a number first.
        /// </summary>
        public string ItemSort
        {
            get { return _itemSort; }
            set { _itemSort = value; }
        }

        /// <summary>
        /// 检查结果
        /// </summary>
        private string _result;
        public string Result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// 异常标志
        /// </summary>
        private string _flag;
        /// <summary>
        /// Flag holds whatever text the source gave, and no set of flag values is defined here.
        /// </summary>
        public string Flag
        {
            get { return _flag; }
            set { _flag = value; }
        }

        /// <summary>
        /// 单位
        /// </summary>
        private string _unit;
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
    }
}
