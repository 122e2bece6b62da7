using System.Net.Http;
using System.Text;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MedicalManage.Tests
{
    /// <summary>
    /// The Web API controllers through the running program (start.sh): POST JSON to /api/{controller}/{action}.
    /// </summary>
    public class ControllerTests
    {
        private static readonly HttpClient Client = new HttpClient();

        internal static JObject Post(string path, object body)
        {
            string json = body as string ?? JObject.FromObject(body).ToString();
            var response = Client.PostAsync("http://127.0.0.1:" + (System.Environment.GetEnvironmentVariable("PORT") ?? "8080") + "/api/" + path,
                new StringContent(json, Encoding.UTF8, "application/json")).Result;
            return JObject.Parse(response.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void InvalidBodyComesBackWithTheValidationMessageAndReachesNoService()
        {
            JObject output = Post("Inhospital/QueryInHospitalPatientInfo", new { CardNO = "C0001" });
            Assert.Contains("CardTypeID", (string)output["Message"]);
            Assert.Contains("TerminalCode", (string)output["Message"]);
            Assert.DoesNotContain("CardNO", (string)output["Message"]);
            Assert.Equal(JTokenType.Null, output["Result"].Type);
            Assert.Equal(JTokenType.Null, output["InPatientID"].Type);
        }
    }
}
