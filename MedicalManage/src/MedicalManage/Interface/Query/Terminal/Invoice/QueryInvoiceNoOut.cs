/*
 * Carries an invoice number result as one string, InvoiceNO, added to ResultBase. It reads null
 * until it is set.
 */
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Invoice
{
    /// <summary>
    /// 获取发票号 
    /// </summary>
    public class QueryInvoiceNoOut : ResultBase
    {
        private string _invoiceNo;
        public string InvoiceNO
        {
            get
            {
                return this._invoiceNo;
            }
            set
            {
                this._invoiceNo = value;
            }
        }
    }
}
