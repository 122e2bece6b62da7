using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 扫码支付订单列表查询输出类
    /// </summary>
    public class QRPayQueryOrderListOutput : BaseList<QRPayQueryOrderItem>
    {
    }
}
