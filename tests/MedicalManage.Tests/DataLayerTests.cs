/*
 * Exercises SSMProvider's session, terminal and daily serial-number operations against a live
 * database whose rows persist between runs. Tests that register a terminal draw a fresh serial,
 * because registering the same serial again returns "-2", and they read results back through
 * SSMProvider or straight from the session table via NhOperator.
 */
using System;
using System.Globalization;
using System.Linq;
using MedicalManage.Common.UserConvert;
using MedicalManage.Interface.DAL;
using MedicalManage.Interface.DAL.Entity;
using MedicalManage.Interface.DAL.GALNOVIK;
using Xunit;

namespace MedicalManage.Tests
{
    /// <summary>
    /// SSMProvider against the MariaDB that start.sh runs with the seed data.
    /// </summary>
    public class DataLayerTests
    {
        private static string NewSerial()
        {
            // Gives "TST" plus the first 10 hex digits of a new GUID, 13 characters in all, so a
            // serial from an earlier run is not reused.
            return "TST" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        [Fact]
        public void GetKeyByCodeGivesAnActiveTerminalOneSessionThatTimesOutInFiveMinutes()
        {
            var provider = new SSMProvider();
            string serial = NewSerial();
            Assert.Equal("0", provider.AutoAddTerminal(serial, "ZZJ", "1", "127.0.0.1").Result);

            var first = provider.GetKeyByCode(serial, "ZZJ", "127.0.0.1");
            var second = provider.GetKeyByCode(serial, "ZZJ", "127.0.0.1");
            Assert.Equal("0", second.Result);
            // Two calls for the same terminal must hand out different keys, yet the session table
            // must still hold a single row for that code, as checked below.
            Assert.NotEqual(first.ReturnValue, second.ReturnValue);

            var sessions = new NhOperator().Query<TableSession>().Where(s => s.code == serial).ToList();
            Assert.Single(sessions);
            Assert.Equal(serial, sessions[0].number);
            DateTime timeout = DateTime.ParseExact(sessions[0].timeout, FormatHelper.DateTimeFormatLong, CultureInfo.InvariantCulture);
            // The 4 to 5.01 minute window allows for the time that passes between the session
            // being written and this line running.
            Assert.InRange((timeout - DateTime.Now).TotalMinutes, 4, 5.01);
        }

        [Fact]
        public void GetKeyByCodeRefusesUnknownAndInactiveTerminals()
        {
            var provider = new SSMProvider();
            Assert.Null(provider.GetKeyByCode("NO-SUCH-TERMINAL", "ZZJ", "127.0.0.1").Result);
            // T0009 is expected to be refused like an unknown code and to leave no session row
            // behind.
            Assert.Null(provider.GetKeyByCode("T0009", "ZZJ", "127.0.0.1").Result);
            Assert.Empty(new NhOperator().Query<TableSession>().Where(s => s.code == "T0009"));
        }

        [Fact]
        public void AutoAddTerminalRegistersOnceAndReadsBack()
        {
            var provider = new SSMProvider();
            string serial = NewSerial();
            Assert.Equal("0", provider.AutoAddTerminal(serial, "ZZJ", "1", "127.0.0.1").Result);
            Assert.Equal("-2", provider.AutoAddTerminal(serial, "ZZJ", "1", "127.0.0.1").Result);

            var info = provider.GetTerminalInfoByCode(serial);
            Assert.Equal("0", info.Result);
            Assert.Equal(serial, info.TerminalNum);
            Assert.Null(provider.GetTerminalInfoByCode("T0009").Result);
        }

        [Fact]
        public void GenerateSNEveryDayGivesConsecutiveNumbersAfterTodaysDate()
        {
            var provider = new SSMProvider();
            string first = provider.GenerateSN_EveryDay().ReturnValue.ToString();
            string second = provider.GenerateSN_EveryDay().ReturnValue.ToString();
            string today = DateTime.Now.ToString(FormatHelper.DateFormatShort);
            Assert.Matches("^" + today + @"\d{6}$", first);
            // Substring(8) takes the six-digit counter after an eight-character date, so a first
            // value ending 000041 requires the second to end 000042; any other call between the
            // two would break this.
            Assert.Equal(long.Parse(first.Substring(8)) + 1, long.Parse(second.Substring(8)));
            Assert.StartsWith(today, second);
        }
    }
}
