
namespace MedicalManage.Interface.Query.Terminal
{
    /// <summary>
    /// 生成/查询就诊卡的序列化类
    /// </summary>
    public class CreateVirtualCardOutput : ResultBase
    {
        /// <summary>
        /// 虚拟卡号
        /// </summary>
        public string VirtualCardNO { get; set; }
    }
}
