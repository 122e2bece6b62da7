/*
 * Paging window made of a start and an end sequence number, both kept as text.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 分页查询信息：要取的起始和结束序号（HIS 按序号截取），原样文本传给 HIS。
    /// </summary>
    public class CommonPageInfo : Serialize
    {
        /// <summary>
        /// 起始序号
        /// </summary>
        private string _startNumber;
        /// <summary>
        /// Both bounds are strings, so nothing here checks that they are numeric or that start does
        /// not exceed end; "10" and "1" are held just as set.
        /// </summary>
        [QField(QFieldName = "startNumber", QFieldCNName = "起始序号")]
        public string StartNumber
        {
            get { return _startNumber; }
            set { _startNumber = value; }
        }

        /// <summary>
        /// 结束序号
        /// </summary>
        private string _endNumber;
        [QField(QFieldName = "endNumber", QFieldCNName = "结束序号")]
        public string EndNumber
        {
            get { return _endNumber; }
            set { _endNumber = value; }
        }
    }
}
