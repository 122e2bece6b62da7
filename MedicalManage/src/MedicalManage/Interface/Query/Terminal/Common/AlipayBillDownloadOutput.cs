/*
 * Carries the result of a bill download as one string, billFileName, added to ResultBase. It reads
 * null until it is set.
 */
namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 支付宝账单下载输出
    /// </summary>
    public class AlipayBillDownloadOutput : ResultBase
    {
        private string _billFileName;
        /// <summary>
        /// 账单地址
        /// </summary>
        public string billFileName
        {
            get { return _billFileName; }
            set { _billFileName = value; }
        }
    }
}
