using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Invoice
{
    /// <summary>
    /// 电子发票邮件发送输出类
    /// </summary>
    public class SendMailInvoiceOut : ResultBase
    {
    }
}
