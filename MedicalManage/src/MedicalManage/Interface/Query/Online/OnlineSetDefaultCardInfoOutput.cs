using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// 线上设置默认卡输出类
    /// </summary>
    public class OnlineSetDefaultCardInfoOutput : ResultBase
    {
    }
}
