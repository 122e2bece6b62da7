namespace MedicalManage.Interface.IService
{
    /// <summary>
    /// 医院业务服务接口
    /// </summary>
    public interface IHospital_XXXX
    {
    }
}
