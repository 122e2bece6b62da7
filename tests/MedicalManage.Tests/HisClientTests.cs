/*
 * Checks how the HIS client turns a laboratory-record query into request XML, and how it maps the
 * reply or a transport failure onto Result codes: "0" with a filled list, "-1" with the HIS
 * message and an empty list, and "-2" when the service cannot be reached.
 */
using System.ServiceModel;
using MedicalManage.Interface.Query.Terminal.Laboratory;
using MedicalManage.Service.His.HisServiceFake_XXXX;
using MedicalManage.Service.His.XXXX;
using Xunit;

namespace MedicalManage.Tests
{
    /// <summary>
    /// The HIS client against the HIS stand-in that start.sh serves under /his.
    /// </summary>
    public class HisClientTests
    {
        [Fact]
        public void RequestModelIsSentAsTheHisRequestXml()
        {
            var client = new HisClient_XXXX();
            string sent = null;
            // Keeps only the first logged message, which the test treats as the outgoing request
            // XML; later log events leave it unchanged.
            client.HisLogEvent += (sender, e) => { if (sent == null) sent = e.Messager; };
            var output = client.QueryLaboratoryRecordList(new QueryLaboratoryRecordIn { CardNO = "C0001", CardTypeID = "1", PatientID = "P0001", TerminalCode = "T0001" });

            Assert.Contains("<TransCode>6001</TransCode>", sent);
            Assert.Contains("<CardNO>C0001</CardNO>", sent);
            // The model's TerminalCode is expected to appear in the request as UserID.
            Assert.Contains("<UserID>T0001</UserID>", sent);
            Assert.Equal("0", output.Result);
            Assert.Contains(output.list, r => r.LaboratoryNo == "L0001");
        }

        [Fact]
        public void FailingHisResultCodeBecomesFailedResultWithItsMessage()
        {
            var output = new HisClient_XXXX().QueryLaboratoryRecordList(new QueryLaboratoryRecordIn { CardNO = "NOBODY", CardTypeID = "1", PatientID = "NOBODY", TerminalCode = "T0001" });
            Assert.Equal("-1", output.Result);
            Assert.False(string.IsNullOrEmpty(output.Message));
            Assert.Empty(output.list);
        }

        [Fact]
        public void UnreachableHisBecomesResultMinusTwo()
        {
            var client = new HisClient_XXXX();
            // Replaces the private SOAP client with one aimed at port 1 on loopback, where no
            // service is expected to listen; the field name must match exactly, since GetField
            // otherwise returns null and SetValue throws.
            typeof(HisClient_XXXX).GetField("_hisServiceFake", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .SetValue(client, new HIS_XXXXSoapClient(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:1/his/HIS_XXXXSoap.asmx")));
            var output = client.QueryLaboratoryRecordList(new QueryLaboratoryRecordIn { CardNO = "C0001", CardTypeID = "1", PatientID = "P0001", TerminalCode = "T0001" });
            Assert.Equal("-2", output.Result);
        }
    }
}
