/*
 * Row model for an invoice report list holding type, number, date, department, amount and print
 * flag, plus bill batch, bill number, a random value and patient name, all kept as strings.
 */
namespace hisQueryInvoiceReportListOut
{
    public class Item
    {
        /// <summary>
        /// Explicit public parameterless constructor, the kind XmlSerializer needs to build each
        /// row; it sets nothing, so every property starts null.
        /// </summary>
        public Item()
        { }

        private string _invoiceType;
        public string InvoiceType
        {
            get { return _invoiceType; }
            set { _invoiceType = value; }
        }

        private string _InvoiceID;
        /// 发票号
        ///</summary>
        public string InvoiceID
        {
            get { return _InvoiceID; }
            set { _InvoiceID = value; }
        }
        private string _InvoiceDate;
        /// 发票日期
        ///</summary>
        public string InvoiceDate
        {
            get { return _InvoiceDate; }
            set { _InvoiceDate = value; }
        }
        private string _InvoiceDept;
        /// 执行科室
        ///</summary>
        public string InvoiceDept
        {
            get { return _InvoiceDept; }
            set { _InvoiceDept = value; }
        }
        private string _InvoiceAmount;
        /// 费用金额
        ///</summary>
        public string InvoiceAmount
        {
            get { return _InvoiceAmount; }
            set { _InvoiceAmount = value; }
        }
        /// <summary>
        /// isPrint is a string, not a bool, so any text the source sends is kept as is; name-based
        /// serializers match its lower-case name exactly.
        /// </summary>
        private string _isPrint;
        /// 是否已打印
        ///</summary>
        public string isPrint
        {
            get { return _isPrint; }
            set { _isPrint = value; }
        }

        /// <summary>
        /// 票据批次（发票属性）
        /// </summary>
        public string billBatchCode { get; set; }

        /// <summary>
        /// 票据号（发票属性）
        /// </summary>
        public string billNo { get; set; }

        /// <summary>
        /// 随机数（发票属性）
        /// </summary>
        public string random { get; set; }

        /// <summary>
        /// 就诊人姓名 发票打印 
        /// </summary>
        public string PatientName { get; set; }

    }
}
