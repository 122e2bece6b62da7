
namespace MedicalManage.Interface.Query.Terminal.Base
{
    /// <summary>
    /// 序列化类
    /// </summary>
    public partial class Serialize
    {

    }
}
