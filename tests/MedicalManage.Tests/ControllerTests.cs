/*
 * Runs end-to-end tests against the running service over HTTP on localhost, using the port from
 * the PORT environment variable or 8080. Each test posts JSON and asserts on the parsed JSON
 * reply. The tests depend on seeded patients, stays and reports, and several of them change that
 * data. Tests that must survive repeated runs use Fresh identifiers for records that must be new.
 * Where an outcome can only occur once, they accept either the first-run result or the
 * already-done result and assert only what holds in both cases.
 */
using System;
using System.Linq;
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

        /// <summary>
        /// A string body is sent as-is, and anything else is serialized with JObject.FromObject.
        /// The calls block on .Result. The HTTP status is not checked; the body is always parsed as
        /// JSON, so a non-JSON reply makes the test fail in JObject.Parse.
        /// </summary>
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
            // Only CardNO is supplied, so the validation message must name the two missing
            // required fields but not the one present. The null Result and InPatientID show that
            // no service produced the reply.
            JObject output = Post("Inhospital/QueryInHospitalPatientInfo", new { CardNO = "C0001" });
            Assert.Contains("CardTypeID", (string)output["Message"]);
            Assert.Contains("TerminalCode", (string)output["Message"]);
            Assert.DoesNotContain("CardNO", (string)output["Message"]);
            Assert.Equal(JTokenType.Null, output["Result"].Type);
            Assert.Equal(JTokenType.Null, output["InPatientID"].Type);
        }

        private static string Fresh(string prefix)
        {
            // Appends 12 upper-case hex characters from a new GUID, for example "PD" plus 12
            // characters, giving a value unique per run for records the service refuses to store
            // twice.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 12).ToUpperInvariant();
        }

        private static JToken Item(JObject output, string listName, string key, string value)
        {
            // FirstOrDefault yields null when no item matches, so indexing the result throws and
            // fails the test rather than passing silently.
            return output[listName].FirstOrDefault(i => (string)i[key] == value);
        }

        [Fact]
        public void L1LabReportsOfThePatientAndTheDetailOfOne()
        {
            JObject list = Post("Laboratory/QueryLaboratoryRecordList", new { CardNO = "C0001", CardTypeID = "1", PatientID = "P0001", TerminalCode = "T0001" });
            Assert.Equal("0", (string)list["Result"]);
            // The order of the report numbers is asserted as well as their presence.
            Assert.Equal(new[] { "L0001", "L0002" }, list["list"].Select(i => (string)i["LaboratoryNo"]).ToArray());
            Assert.Equal("肝功能", (string)Item(list, "list", "LaboratoryNo", "L0002")["LaboratoryType"]);
            Assert.Equal("1", (string)Item(list, "list", "LaboratoryNo", "L0002")["LaboratoryPrintStatus"]);

            JObject detail = Post("Laboratory/QueryLaboratoryDetailRecordList", new { LaboratoryNo = "L0001", LaboratoryClass = "01", TerminalCode = "T0001" });
            Assert.Equal("0", (string)detail["Result"]);
            Assert.Equal("L0001", (string)detail["ReportID"]);
            Assert.Equal("张三", (string)detail["PatientName"]);
            Assert.Equal("检验科", (string)detail["ReportSection"]);
            Assert.Equal(new[] { "WBC", "RBC", "HGB" }, detail["list"].Select(i => (string)i["ItemCode"]).ToArray());
            Assert.Equal("11.2", (string)detail["list"][0]["ItemValue"]);
        }

        [Fact]
        public void L2ExaminationReportsOfThePatientAndTheDetailOfOne()
        {
            JObject list = Post("Laboratory/QueryExaminationRecordList", new { CardNO = "C0001", CardTypeID = "1", PatientID = "P0001", TerminalCode = "T0001" });
            Assert.Equal("0", (string)list["Result"]);
            Assert.Equal(new[] { "E0001" }, list["list"].Select(i => (string)i["ReportID"]).ToArray());
            Assert.Equal("CT", (string)list["list"][0]["ReportClass"]);

            JObject detail = Post("Laboratory/QueryExaminationDetailRecordList", new { ReportID = "E0001", ReportNum = "1", TerminalCode = "T0001" });
            Assert.Equal("0", (string)detail["Result"]);
            Assert.Equal("E0001", (string)detail["ReportID"]);
            Assert.Equal("胸部CT平扫", (string)detail["ItemName"]);
            Assert.Equal(new[] { "检查部位：胸部CT平扫", "检查所见：双肺纹理清晰，未见明显实质性病变。" }, detail["List1"].Select(i => (string)i["Content"]).ToArray());
            Assert.Equal(new[] { "诊断意见：胸部CT平扫未见明显异常。" }, detail["List2"].Select(i => (string)i["Content"]).ToArray());
        }

        [Fact]
        public void L3MarkingReportsPrintedSetsTheirFlagAtTheHis()
        {
            // This test changes the print flags, so the asserted "1" values also hold on every
            // later run.
            JObject lab = Post("Laboratory/UpdateLaboratoryPrintStatus", new { LaboratoryNo = "L0001", LaboratoryItemClass = "01", TerminalCode = "T0001" });
            Assert.Equal("0", (string)lab["Result"]);
            JObject labs = Post("Laboratory/QueryLaboratoryRecordList", new { CardNO = "C0001", CardTypeID = "1", PatientID = "P0001", TerminalCode = "T0001" });
            Assert.Equal("1", (string)Item(labs, "list", "LaboratoryNo", "L0001")["LaboratoryPrintStatus"]);

            JObject exam = Post("Laboratory/UpdateExaminationPrintStatus", new { ReportID = "E0001", TerminalCode = "T0001" });
            Assert.Equal("0", (string)exam["Result"]);
            JObject detail = Post("Laboratory/QueryExaminationDetailRecordList", new { ReportID = "E0001", ReportNum = "1", TerminalCode = "T0001" });
            Assert.Equal("1", (string)detail["ReportPrint"]);
        }

        [Fact]
        public void L4PrintSlipIsStoredOnceAndThenUpdated()
        {
            string transNo = Fresh("PD");
            var upload = new
            {
                TerminalCode = "T0001", RecordDate = "2024-03-15",
                List = new[] { new { TransNO = transNo, PatientID = "P0001", PatientName = "张三", CardNO = "C0001", CardTypeID = "1", PaperType = "1", BussType = "1",
                    Supplier = "S01", OperCode = "ZZJ001", TransDate = "2024-03-15 09:00:00", PrintType = "0", TermianlCode = "T0001", OperType = "1" } }
            };
            // The first upload of a fresh TransNO must succeed. Re-sending the identical body is
            // refused with "−1" and a message naming that TransNO.
            Assert.Equal("0", (string)Post("Laboratory/UploadPrintData", upload)["Result"]);
            JObject again = Post("Laboratory/UploadPrintData", upload);
            Assert.Equal("-1", (string)again["Result"]);
            Assert.Equal("打印数据已存在：" + transNo, (string)again["Message"]);

            var update = new { TransNO = transNo, TransDate = "2024-03-15 09:05:00", PaperType = "1", PrintType = "1", OperType = "2", OperCode = "ZZJ001", BussType = "1", FileUrl = "http://127.0.0.1/slip.pdf", TerminalCode = "T0001" };
            // The update is keyed by the same TransNO, so it finds the record stored just above.
            Assert.Equal("0", (string)Post("Laboratory/UpdatePrintData", update)["Result"]);
        }

        [Fact]
        public void I1I2DepositWithATerminalKeyOrFromTheWeChatAccountIsThenListed()
        {
            // A deposit from an ordinary terminal carries a one-off key from
            // ServiceLayerTests.FreshKey. The service answers with a flow number starting "YJ".
            JObject keyed = Post("Inhospital/DoPrePayInHospital", new
            {
                Key = ServiceLayerTests.FreshKey("T0001"), Serial = Fresh("D"), InPatientID = "ZY0001", PatientName = "张三", Amount = "10.00", PayModeID = "1", PayModeName = "现金", TerminalCode = "T0001"
            });
            Assert.Equal("0", (string)keyed["Result"]);
            Assert.StartsWith("YJ", (string)keyed["TranFlow"]);
            var wechatDeposit = new
            {
                Serial = Fresh("W"), InPatientID = "ZY0001", PatientName = "张三", Amount = "20.00", PayModeID = "3", PayModeName = "微信", TerminalCode = "WXGZH00001"
            };
            // The WeChat terminal code is accepted without a key. Re-posting the same Serial is
            // answered with "−2", so a duplicate is not booked twice.
            JObject wechat = Post("Inhospital/DoPrePayInHospital", wechatDeposit);
            Assert.Equal("0", (string)wechat["Result"]);
            Assert.Equal("-2", (string)Post("Inhospital/DoPrePayInHospital", wechatDeposit)["Result"]);
            // The balance after the second deposit must be the first reply's balance plus 20; for
            // example, 2010.00 must become 2030.00.
            Assert.Equal(decimal.Parse((string)keyed["InBalance"]) + 20m, decimal.Parse((string)wechat["InBalance"]));

            JObject records = Post("Inhospital/QueryInHospitalPrePayRecord", new { InPatientID = "ZY0001", StartDate = "2024-01-01", EndDate = "2099-12-31", TerminalCode = "T0001" });
            Assert.Equal("0", (string)records["Result"]);
            Assert.Equal("10.00", (string)Item(records, "list", "TranFlow", (string)keyed["TranFlow"])["Amount"]);
            Assert.Equal("20.00", (string)Item(records, "list", "TranFlow", (string)wechat["TranFlow"])["Amount"]);
            // YJ0001 is a seeded 2000.00 deposit that must appear next to the two made by this
            // run.
            Assert.Equal("2000.00", (string)Item(records, "list", "TranFlow", "YJ0001")["Amount"]);
        }

        [Fact]
        public void I3SettlementRefundsTheRestOnceAndThenTheStayIsSettled()
        {
            var stay = new { CardNO = "C0002", CardTypeID = "1", InPatientID = "ZY0002", TerminalCode = "T0001" };
            JObject before = Post("Inhospital/QueryInHospitalPayRecord", stay);
            // The settlement is posted before the first result is inspected, so on later runs it
            // simply hits an already-settled stay.
            JObject paid = Post("Inhospital/DoPayInHospital", new { CardNO = "C0002", CardTypeID = "1", InPatientID = "ZY0002", TerminalCode = "T0001", list = new object[0] });
            // The refund figures and the "JS" flow number can only be checked on the run that
            // actually settles the stay.
            if ((string)before["Result"] == "0")
            {
                // first run against this stand-in: 500.00 deposit, 488.00 to pay by the patient → 12.00 back
                Assert.Equal("2", (string)before["SuppleStatus"]);
                Assert.Equal("12.00", (string)before["SuppleFee"]);
                Assert.Equal("0", (string)paid["Result"]);
                Assert.StartsWith("JS", (string)paid["TranFlow"]);
            }
            // Whichever run this is, the stay must now be reported as settled.
            JObject after = Post("Inhospital/QueryInHospitalPayRecord", stay);
            Assert.Equal("-1", (string)after["Result"]);
            Assert.Equal("该患者已结算", (string)after["Message"]);
        }

        [Fact]
        public void I4CostsOfTheStayPerDayAndItemByItem()
        {
            var range = new { InPatientID = "ZY0001", StartDate = "2024-01-01", EndDate = "2099-12-31", TerminalCode = "T0001" };
            JObject days = Post("Inhospital/QueryInHospitalPayRecordList", range);
            Assert.Equal("0", (string)days["Result"]);
            // Each day is checked as date and amount together. The two days total 81.00 + 80.00 =
            // 161.00.
            Assert.Equal(new[] { "2024-03-10:81.00", "2024-03-11:80.00" }, days["list"].Select(i => (string)i["Date"] + ":" + (string)i["Amount"]).ToArray());

            JObject items = Post("Inhospital/QueryInHospitalPayRecordDetail", range);
            Assert.Equal("0", (string)items["Result"]);
            Assert.Equal(new[] { "F001", "D001", "J001", "F001" }, items["list"].Select(i => (string)i["FeeID"]).ToArray());
            // The item amounts must add up to the same 161.00 as the daily totals, which is also
            // the PayAmount asserted for the stay in I8.
            Assert.Equal(161.00m, items["list"].Sum(i => decimal.Parse((string)i["PayAmount"])));
        }

        [Fact]
        public void I5AdmissionNoticeIsTakenUpOnceAndThenShowsTheStay()
        {
            var apply = new
            {
                TerminalCode = "T0001", AppointmentNO = "RY0001", InPatientBedNO = "0105", DepartmentID = "0301", DepartmentName = "心内科",
                PayAmount = "3000.00", PayType = "1", MedicalType = "1", MedicalTypeName = "普通住院", IDCardNO = "110101197501200033"
            };
            // The first admission result is not asserted directly, because on later runs this
            // notice has already been taken up.
            JObject first = Post("Inhospital/DoApplyInHospitalAdmission", apply);
            JObject info = Post("Inhospital/QueryInHospitalAdmissionInfo", new { CardNO = "C0003", CardTypeID = "1", IDCardNO = "110101197501200033", TerminalCode = "T0001" });
            Assert.Equal("0", (string)info["Result"]);
            Assert.Equal("RY0001", (string)info["AppointmentNO"]);
            Assert.Equal("王五", (string)info["InPatientName"]);
            Assert.Equal("1", (string)info["Status"]);
            Assert.StartsWith("ZY", (string)info["InHospitalnumber"]);
            // Only on the run that performs the admission can its reply be compared with the
            // stored stay number and deposit.
            if ((string)first["Result"] == "0")
            {
                Assert.Equal((string)info["InHospitalnumber"], (string)first["InPatientID"]);
                Assert.Equal("3000.00", (string)first["DepositMoney"]);
            }
            // A repeat request is always refused once the notice has been taken up.
            JObject again = Post("Inhospital/DoApplyInHospitalAdmission", apply);
            Assert.Equal("-1", (string)again["Result"]);
            Assert.Equal("该住院申请已办理入院", (string)again["Message"]);
        }

        [Fact]
        public void I6WardDoorScreenShowsTheRoomOfTheTerminalWithItsPatients()
        {
            // The terminal code alone chooses the room; T0002 maps to room 0301-01 with beds 0101
            // and 0102.
            JObject output = Post("Inhospital/GetHospitalRoomInfo", new { TerminalCode = "T0002" });
            Assert.Equal("0", (string)output["Result"]);
            Assert.Equal("0301-01", (string)output["RoomInfo"]["RoomCode"]);
            Assert.Equal("N0301", (string)output["NurseInfo"][0]["id"]);
            Assert.Equal(new[] { "0101", "0102" }, output["BedInfo"].Select(b => (string)b["BedCode"]).ToArray());
            Assert.Equal("张三", (string)Item(output, "BedInfo", "BedCode", "0101")["PatientName"]);
        }

        [Fact]
        public void I7AccompanyCardIsBoundOnceThenUpdatedSwitchedAndQueried()
        {
            var card = new { InPatientID = "ZY0001", CardNO = Fresh("PH"), Name = "张小三", IDCardNo = "110101200001010011", Phone = "13800000001" };
            JObject bind = Post("Inhospital/BindAccompanyCard", card);
            // The binding is keyed by the stay, so on a later run the fresh card number is refused
            // with the already-bound message. Either reply is accepted.
            Assert.True((string)bind["Result"] == "0" || (string)bind["Message"] == "该住院号已绑定陪护卡");
            JObject again = Post("Inhospital/BindAccompanyCard", card);
            Assert.Equal("-1", (string)again["Result"]);
            Assert.Equal("该住院号已绑定陪护卡", (string)again["Message"]);

            // The update accepts the fresh card number even when the stay was bound in an earlier
            // run, so the later query returns this run's number.
            JObject updated = Post("Inhospital/OnlineUpdateAccompanyCard", card);
            Assert.Equal("0", (string)updated["Result"]);
            Assert.Equal(card.CardNO, (string)updated["CardNO"]);
            // Sets the card's state to "0", which the query below must report back.
            Assert.Equal("0", (string)Post("Inhospital/ChangeStateAccompanyCard", new { card.InPatientID, card.CardNO, State = "0" })["Result"]);

            JObject query = Post("Inhospital/QueryAccompanyCard", new { card.InPatientID });
            Assert.Equal("0", (string)query["Result"]);
            Assert.Equal(card.CardNO, (string)query["CardNO"]);
            Assert.Equal("0", (string)query["State"]);
        }

        [Fact]
        public void I8InPatientInfoOfTheCardHolder()
        {
            JObject output = Post("Inhospital/QueryInHospitalPatientInfo", new { CardNO = "C0001", CardTypeID = "1", TerminalCode = "T0001" });
            Assert.Equal("0", (string)output["Result"]);
            Assert.Equal("ZY0001", (string)output["InPatientID"]);
            Assert.Equal("张三", (string)output["PatientName"]);
            Assert.Equal("男", (string)output["PatientSex"]);
            Assert.Equal("0101", (string)output["BedNO"]);
            Assert.Equal("161.00", (string)output["PayAmount"]);
        }

        [Fact]
        public void UnknownPatientGetsTheHisFailingCodeAndMessage()
        {
            // An unknown patient must get the HIS failure code and message together with an empty
            // list; Assert.Empty fails if the list is missing.
            JObject output = Post("Laboratory/QueryLaboratoryRecordList", new { CardNO = "C9999", CardTypeID = "1", PatientID = "P9999", TerminalCode = "T0001" });
            Assert.Equal("-1", (string)output["Result"]);
            Assert.Equal("未找到该患者信息", (string)output["Message"]);
            Assert.Empty(output["list"]);
        }
    }
}
