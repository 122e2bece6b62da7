/*
 * Pins the text and XML forms of the query models without touching a database or HIS: the ToString
 * output, the Success rule of ResultBase, and beanToXml/xmlToBean round trips.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Laboratory;
using Xunit;

namespace MedicalManage.Tests
{
    /// <summary>
    /// The models' rules the jobs rest on: the text the service layer logs, the XML the HIS client
    /// sends, and how a result reports success.
    /// </summary>
    public class ModelTests
    {
        [Fact]
        public void ModelTextUsesQFieldNamesInDeclarationOrder()
        {
            var input = new QueryExaminationDetailRecordIn { ReportID = "R1", ReportNum = "N1" };
            // ToString writes name=value; pairs using the in-prefixed names rather than the
            // property names, in declaration order, and an unset field such as terminalCode still
            // appears with an empty value.
            Assert.Equal("inReportID=R1;inReportNum=N1;terminalCode=;", input.ToString());
        }

        [Fact]
        public void ResultTextPutsBaseFieldsBeforeTheList()
        {
            var list = new BaseList<QueryExaminationDetailRecordIn> { Result = "0", Message = "ok" };
            list.list.Add(new QueryExaminationDetailRecordIn { ReportID = "R1" });
            Assert.StartsWith("result=0;message=ok;returnValue=;", list.ToString());
            // Each list item is rendered in braces inside square brackets, after the result,
            // message and returnValue pairs.
            Assert.Contains("[{inReportID=R1;inReportNum=;terminalCode=;}]", list.ToString());
        }

        [Fact]
        public void OnlyResultZeroIsSuccess()
        {
            Assert.True(new ResultBase { Result = "0" }.Success);
            Assert.False(new ResultBase { Result = "-2" }.Success);
            // A ResultBase whose Result is never set does not count as a success either.
            Assert.False(new ResultBase().Success);
        }

        [Fact]
        public void HisRequestXmlRoundTripsWithItsElementNames()
        {
            var request = new hisQueryLaboratoryRecordListIn.Request { TransCode = "8001", CardNO = "0001", PatientID = "P1" };
            string xml = request.beanToXml();
            // The root element is Request and each element is named after its property, which lets
            // xmlToBean fill a new instance from the same text.
            Assert.StartsWith("<Request>", xml);
            Assert.Contains("<CardNO>0001</CardNO>", xml);
            var back = new hisQueryLaboratoryRecordListIn.Request();
            back.xmlToBean(xml);
            Assert.Equal("P1", back.PatientID);
            Assert.Equal("8001", back.TransCode);
        }

        [Fact]
        public void HisReplyDeclaringUtf16IsReadBack()
        {
            var deposit = new hisDoPrePayInHospitalOut.Response { ResultCode = "0", TranSerialNO = "F1", InBalance = "20.00" };
            string xml = deposit.beanToXml();
            Assert.Contains("utf-16", xml);
            var back = new hisDoPrePayInHospitalOut.Response();
            back.xmlToBean(xml);
            Assert.Equal("F1", back.TranSerialNO);

            var reports = new hisQueryExaminationRecordListOut.Response();
            // A reply for a different model also reads back from a utf-16 document, and its
            // non-ASCII ErrorMsg must come back unchanged.
            reports.xmlToBean(new hisQueryExaminationRecordListOut.Response { ResultCode = "-1", ErrorMsg = "无" }.beanToXml());
            Assert.Equal("无", reports.ErrorMsg);
        }
    }
}
