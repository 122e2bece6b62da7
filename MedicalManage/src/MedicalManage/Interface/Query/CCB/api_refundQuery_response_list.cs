namespace MedicalManage.Interface.Query.CCB
{
    /// <summary>
    /// 退款查询返回的列表项（api_refundQuery_response.LISTS 的元素）。
    /// 调用方只按列表整体转交，不读取其中的字段，所以这里不声明字段。
    /// </summary>
    public class api_refundQuery_response_list
    {
    }
}
