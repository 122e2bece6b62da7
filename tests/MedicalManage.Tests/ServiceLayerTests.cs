/*
 * Drives key checking and the in-hospital deposit flow end to end: keys come from SSMProvider
 * sessions, and deposit outcomes are read straight from the inhospitaldeposit table through
 * DBClient. The deposit test expects a row to be written even when the HIS call fails, left with
 * status "0" and a null tranflow, while a success sets status "1" and the flow number returned to
 * the caller.
 */
using System;
using System.Linq;
using MedicalManage.Common.UserConvert;
using MedicalManage.Interface.BLL.Service;
using MedicalManage.Interface.DAL;
using MedicalManage.Interface.DAL.Entity;
using MedicalManage.Interface.DAL.GALNOVIK;
using MedicalManage.Interface.Query.Terminal.InHospital;
using MedicalManage.Interface.Service.Base;
using Xunit;

namespace MedicalManage.Tests
{
    /// <summary>
    /// The base service class and BusinessService against MariaDB and the HIS stand-in.
    /// </summary>
    public class ServiceLayerTests
    {
        internal static string FreshKey(string terminal = "T0001")
        {
            // ReturnValue of GetKeyByCode is the session key; the expiry test below finds the
            // session whose id, as text, equals it.
            return new SSMProvider().GetKeyByCode(terminal, "ZZJ", "127.0.0.1").ReturnValue;
        }

        [Fact]
        public void ParseKeyAcceptsAFreshKeyAndRefusesEmptyUnknownAndExpiredOnes()
        {
            var service = new BusinessService();
            string number;
            string key = FreshKey("T0002");
            Assert.True(service.ParseKey(key, out number));
            Assert.Equal("ZZJ002", number);

            Assert.False(service.ParseKey("", out number));
            // An empty key and a key with no matching session row are both refused.
            Assert.False(service.ParseKey("987654321", out number));

            var optr = new NhOperator();
            TableSession session = optr.Query<TableSession>().First(s => s.id.ToString() == key);
            session.timeout = DateTime.Now.AddMinutes(-1).ToString(FormatHelper.DateTimeFormatLong);
            optr.Update(session);
            // Pushing the timeout one minute into the past and saving it makes the same key expire
            // without waiting.
            optr.SaveChanges();
            Assert.False(service.ParseKey(key, out number));
        }

        [Fact]
        public void InHospitalDepositIsRecordedBeforeTheHisCallAndClosedWithItsFlowAfterSuccess()
        {
            string paid = "D" + Guid.NewGuid().ToString("N").Substring(0, 12);
            var output = new Hospital().DoPrePayInHospital(new DoPrePayInHospitalIn
            {
                Key = FreshKey(), Serial = paid, InPatientID = "ZY0001", PatientName = "张三", Amount = "100.00", PayModeID = "1", TerminalCode = "T0001"
            });
            Assert.Equal("0", output.Result);
            Assert.Equal(new object[] { "1", output.TranFlow }, Row(paid));

            string refused = "D" + Guid.NewGuid().ToString("N").Substring(0, 12);
            var failed = new Hospital().DoPrePayInHospital(new DoPrePayInHospitalIn
            {
                Key = FreshKey(), Serial = refused, InPatientID = "NOBODY", Amount = "100.00", PayModeID = "1", TerminalCode = "T0001"
            });
            Assert.NotEqual("0", failed.Result);
            // Assert.Equal compares the two arrays element by element, so status must come back as
            // the string "0" and tranflow as DBNull.
            Assert.Equal(new object[] { "0", DBNull.Value }, Row(refused));
        }

        [Fact]
        public void CheckLicenseFileRefusesWithoutALicence()
        {
            Assert.False(new BusinessService().checkLicenseFile("127.0.0.1"));
        }

        private static object[] Row(string serial)
        {
            using (var connection = DBClient.GetDBConnection())
            {
                connection.Open();
                var command = DBClient.GetDBCommand(connection);
                // Only the first matching row is read, and the Assert on Read() fails the test
                // when no deposit row was recorded for the serial.
                command.CommandText = "select status, tranflow from inhospitaldeposit where serial = @serial";
                command.Parameters.Add(DBClient.GetDBParameter("@serial", serial));
                using (var reader = command.ExecuteReader())
                {
                    Assert.True(reader.Read());
                    return new[] { reader[0], reader[1] };
                }
            }
        }
    }
}
