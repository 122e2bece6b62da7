/*
 * Registers at application start a single Web API route, api/{controller}/{action}, so the URL
 * picks both the controller and the action method.
 */
using System;
using System.Web.Http;

namespace MedicalManage.Interface.Service
{
    /// <summary>
    /// 应用程序入口：注册 Web API 路由 api/{controller}/{action}
    /// </summary>
    public class Global : System.Web.HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            GlobalConfiguration.Configure(config =>
            {
                config.Routes.MapHttpRoute("DefaultApi", "api/{controller}/{action}");
            });
        }
    }
}
