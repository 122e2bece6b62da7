namespace MedicalManage.Interface.IService.Base
{
    /// <summary>
    /// 医院基础业务服务接口
    /// </summary>
    public interface IHospital
    {
    }
}
