using System.Web.Http;
using MedicalManage.Interface.Service;

namespace MedicalManage.Controller.Base.Controllers
{
    /// <summary>
    /// 控制器基类：提供程序的业务服务 Hospital_XXXX
    /// </summary>
    public class BaseController : ApiController
    {
        /// <summary>
        /// 医院业务服务
        /// </summary>
        protected readonly Hospital_XXXX hospital_XXXX = new Hospital_XXXX();
    }
}
