/*
 * Runs the private Application_Start handler by reflection, with a null sender and null event
 * arguments, and checks that it adds a route whose URL template is api/{controller}/{action} to
 * RouteTable.Routes.
 */
using System.Linq;
using System.Web.Http;
using System.Web.Routing;
using Xunit;

namespace MedicalManage.Tests
{
    public class StartTests
    {
        [Fact]
        public void ApplicationStartRegistersTheApiRoute()
        {
            new MedicalManage.Interface.Service.Global().GetType()
                .GetMethod("Application_Start", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(new MedicalManage.Interface.Service.Global(), new object[] { null, null });
            Assert.Contains(RouteTable.Routes.OfType<Route>(), r => r.Url == "api/{controller}/{action}");
        }
    }
}
