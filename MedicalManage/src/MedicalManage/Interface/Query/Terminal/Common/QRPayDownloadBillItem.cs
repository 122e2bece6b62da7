namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    ///下载对账单XML文件实体
    /// </summary>
    [global::System.Xml.Serialization.XmlRoot(ElementName = "BillItem")]
    [global::System.Xml.Serialization.XmlType("BillItem")]
    [global::System.Xml.Serialization.XmlInclude(typeof(global::System.Collections.Generic.List<AliPayF2FBill>))]
    [global::System.Xml.Serialization.XmlInclude(typeof(global::System.Collections.Generic.List<WeChatBill>))]
    public class QRPayDownloadBillItem
    {
        /// <summary>
        /// 账期时间
        /// </summary>		
        private string _billDate;
        /// <summary>
        /// XmlRoot and XmlType both name this element BillItem, so renaming the class does not
        /// change the XML.
        /// </summary>
        public string BillDate
        {
            get { return _billDate; }
            set { _billDate = value; }
        }
        /// <summary>
        /// 商户微信公众账号ID
        /// </summary>		
        private string _sellerName;
        public string SellerName
        {
            get { return _sellerName; }
            set { _sellerName = value; }
        }
        /// <summary>
        /// 下载对账单XML文件
        /// </summary>		
        private object _data;
        /// <summary>
        /// Data is typed as object, so XmlSerializer writes it with an xsi:type attribute; the
        /// bill lists it carries (Alipay, WeChat) are named by the XmlInclude attributes above.
        /// </summary>
        public object Data
        {
            get { return _data; }
            set { _data = value; }
        }
    }
}
