/*
 * Runs the payment jobs end to end: each test calls the ServiceWindow classes directly (SOAP-style
 * classes by method, HTTP handlers through a hand-built HttpContext) and then checks the outcome
 * in three places. It checks the returned objects, the trade kept by TradeStore and the rows read
 * back from the database with Scalar. A trade only turns paid when a test calls
 * TradeStore.MarkPaid, so each test sets the payment state by the order in which it makes that
 * call relative to its queries, refunds and callbacks. Every test makes fresh order numbers, so
 * tests share no trades or rows.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml.Linq;
using MedicalManage.Common.Serialize;
using MedicalManage.Interface.DAL;
using MedicalManage.Interface.Query.Online;
using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Interface.Service;
using MedicalManage.Interface.Service.ServiceWindow;
using Newtonsoft.Json.Linq;
using PayLib.Stand;
using Xunit;

namespace MedicalManage.Tests
{
    /// <summary>
    /// The payment jobs P1-P10 through the ServiceWindow classes (the asmx and ashx classes, in process) down to
    /// the PayLib stand-in (in process: a trade is paid only by TradeStore.MarkPaid), MariaDB and the HIS stand-in.
    /// </summary>
    public class PaymentJobTests
    {
        /// <summary>
        /// Under Mono the first use of System.Web (HttpRuntime, which every WebService touches) swaps the configuration
        /// system for the web one, which outside a web host reads no application config: no connection string, no
        /// client endpoints. Put the test's App.config back once System.Web is set up.
        /// </summary>
        static PaymentJobTests()
        {
            // Forces the static setup of HttpRuntime to run now, so the web configuration system
            // is already installed before it is replaced below; otherwise the first WebService
            // would swap it in later and undo the restore.
            RuntimeHelpers.RunClassConstructor(typeof(HttpRuntime).TypeHandle);
            // ChangeConfigurationSystem and ClientConfigurationSystem are non-public, so both are
            // found by reflection.
            MethodInfo change = typeof(ConfigurationManager).GetMethod("ChangeConfigurationSystem", BindingFlags.Static | BindingFlags.NonPublic);
            Type client = typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem");
            // If either member is not found, nothing is replaced and the configuration stays as
            // the runtime set it.
            if (change != null && client != null)
            {
                // The true argument lets Activator use the non-public constructor of
                // ClientConfigurationSystem.
                change.Invoke(null, new[] { Activator.CreateInstance(client, true) });
            }
        }

        /// <summary>
        /// Builds "PJ" plus the first 16 hex digits of a new GUID, which gives 18 characters. A
        /// fresh number per call keeps each test clear of rows left by earlier runs.
        /// </summary>
        private static string NewOutTradeNo()
        {
            return "PJ" + Guid.NewGuid().ToString("N").Substring(0, 16);
        }

        /// <summary>
        /// Every argument is fixed except the order number and the pay type, so each trade is
        /// created for the amount "0.01" on terminal "T0001".
        /// </summary>
        private static QRBarCodePayOutput BarCodePay(string outTradeNo, string payType)
        {
            return new BarCodePayment().BarCodePay("挂号费", outTradeNo, "280000000000000001", "0.01", "op1", "T0001", "张三", "",
                "P0001", "挂号", payType, "");
        }

        [Fact]
        public void P1BarCodePayOfAnUnpaidCodeWaitsForThePayerAndARepeatedOrderNumberIsRefused()
        {
            string outTradeNo = NewOutTradeNo();
            QRBarCodePayOutput first = BarCodePay(outTradeNo, "zfb");
            Assert.Equal("0", first.Result);
            Assert.Contains("等待用户付款", first.Message);
            Assert.Equal(outTradeNo, first.OutTradeNo);
            // The order row is written at pay time with state WAIT_BUYER_PAY, because MarkPaid has
            // not been called yet.
            Assert.Equal("WAIT_BUYER_PAY", Scalar("select trade_state from qrpay_order where out_trade_no = @p", outTradeNo));

            // The same order number sent a second time must be refused with "-1" and the duplicate
            // message, rather than starting a second trade.
            QRBarCodePayOutput again = BarCodePay(outTradeNo, "zfb");
            Assert.Equal("-1", again.Result);
            Assert.Equal("外部订单号重复", again.Message);

            // A null pay type is rejected through ReturnValue "-1", not through Result.
            Assert.Equal("-1", BarCodePay(NewOutTradeNo(), null).ReturnValue);
        }

        [Fact]
        public void P2TradeQueryServiceAnswersSuccessOnlyOnceTheOrderIsPaid()
        {
            string outTradeNo = NewOutTradeNo();
            Assert.Equal("0", BarCodePay(outTradeNo, "wx").Result);
            // paytype=5 goes with the "wx" order here. Before MarkPaid the handler's JSON has
            // success false.
            Assert.False((bool)Get(new TradeQueryService(), "outTradeNo=" + outTradeNo + "&paytype=5")["success"]);

            TradeStore.MarkPaid(outTradeNo);
            Assert.True((bool)Get(new TradeQueryService(), "outTradeNo=" + outTradeNo + "&paytype=5")["success"]);
            // Besides answering success, the query also updates the stored order state to SUCCESS.
            Assert.Equal("SUCCESS", Scalar("select trade_state from qrpay_order where out_trade_no = @p", outTradeNo));

            // Leaving out paytype makes the handler answer with the incomplete-input message
            // instead of a query result.
            Assert.Contains("参数输入不全", (string)Get(new TradeQueryService(), "outTradeNo=" + outTradeNo)["msg"]);

            string alipayOrder = NewOutTradeNo();
            BarCodePay(alipayOrder, "zfb");
            // An order paid with "zfb" but queried as "wx" must not come back as Result "0".
            Assert.NotEqual("0", new BarCodePayment().OrderQueryRequest(alipayOrder, "wx").Result);
        }

        [Fact]
        public void P3OrderCancelClosesTheTradeAndMarksTheOrderRevoked()
        {
            string outTradeNo = NewOutTradeNo();
            BarCodePay(outTradeNo, "zfb");
            // Cancelling the unpaid trade closes it in TradeStore and sets the row to REVOKED.
            // Both checks follow.
            QRPayCancelOutput cancel = new BarCodePayment().OrderCancelRequest(outTradeNo, "zfb");
            Assert.Equal("0", cancel.Result);
            Assert.True(TradeStore.Find(outTradeNo).Closed);
            Assert.Equal("REVOKED", Scalar("select trade_state from qrpay_order where out_trade_no = @p", outTradeNo));

            // As with paying, a null pay type on cancel gives ReturnValue "-1".
            Assert.Equal("-1", new BarCodePayment().OrderCancelRequest(outTradeNo, null).ReturnValue);
        }

        [Fact]
        public void P4RefundFeeRefundsAPaidTradeAndRefusesMoreThanIsLeft()
        {
            string outTradeNo = NewOutTradeNo();
            BarCodePay(outTradeNo, "zfb");
            TradeStore.MarkPaid(outTradeNo);

            // The whole 0.01 of the trade is refunded under request number "R1" plus the order
            // number, so RefundedAmount becomes 0.01.
            Refund.RefundRetult refund = new Refund().RefundFee(outTradeNo, "0.01", "", "zfb", "R1" + outTradeNo, "T0001");
            Assert.Equal("0", refund.ReturnCode);
            Assert.Equal(0.01m, TradeStore.Find(outTradeNo).RefundedAmount);

            // A second 0.01 under a new request number exceeds the 0.00 left (0.01 paid minus 0.01
            // refunded). It gives ReturnCode "-15" and leaves RefundedAmount at 0.01.
            Refund.RefundRetult more = new Refund().RefundFee(outTradeNo, "0.01", "", "zfb", "R2" + outTradeNo, "T0001");
            Assert.Equal("-15", more.ReturnCode);
            Assert.Equal(0.01m, TradeStore.Find(outTradeNo).RefundedAmount);
        }

        [Fact]
        public void P5RefundQueryFindsTheRefundMadeAndNotAnUnknownOne()
        {
            string outTradeNo = NewOutTradeNo();
            BarCodePay(outTradeNo, "zfb");
            TradeStore.MarkPaid(outTradeNo);
            Assert.Equal("0", new Refund().RefundFee(outTradeNo, "0.01", "", "zfb", "R1" + outTradeNo, "T0001").ReturnCode);

            QRPayRefundQueryOutput found = new Refund().RefundQuery(outTradeNo, "R1" + outTradeNo, "zfb");
            Assert.Equal("0", found.Result);
            Assert.True(found.TradeState);
            // The amount is parsed with the invariant culture, so the reply "0.01" reads as 0.01
            // whatever the machine culture is.
            Assert.Equal(0.01m, decimal.Parse(found.RefundAmount, CultureInfo.InvariantCulture));

            // "R9" was never used as a refund request number, so the query must not return Result
            // "0".
            Assert.NotEqual("0", new Refund().RefundQuery(outTradeNo, "R9" + outTradeNo, "zfb").Result);

            string weChatOrder = NewOutTradeNo();
            BarCodePay(weChatOrder, "wx");
            TradeStore.MarkPaid(weChatOrder);
            // The "wx" order is paid but never refunded, so querying refund "R1" for it must fail
            // too.
            Assert.NotEqual("0", new Refund().RefundQuery(weChatOrder, "R1" + weChatOrder, "wx").Result);
        }

        [Fact]
        public void P6DailyBillListsTheTradePaidThatDayInJsonAndInXml()
        {
            string outTradeNo = NewOutTradeNo();
            BarCodePay(outTradeNo, "wx");
            TradeStore.MarkPaid(outTradeNo);
            // The bill is asked for the local current day in yyyy-MM-dd form, the same form
            // BillDate is compared against.
            string day = DateTime.Now.ToString("yyyy-MM-dd");

            // The JSON reply is an array whose first element carries BillDate and a Data part that
            // must include the new order.
            JArray json = JArray.Parse(new Bills().DownloadDailyBill(day, "wx", "json"));
            Assert.Equal(day, (string)json[0]["BillDate"]);
            Assert.Contains(outTradeNo, json[0]["Data"].ToString());

            // The same bill asked as "xml" comes back as XML whose root is ArrayOfBillItem.
            XDocument xml = XDocument.Parse(new Bills().DownloadDailyBill(day, "wx", "xml"));
            Assert.Equal("ArrayOfBillItem", xml.Root.Name.LocalName);
            Assert.Contains(outTradeNo, xml.ToString());

            // An empty pay type yields an empty string rather than an error or an empty array.
            Assert.Equal("", new Bills().DownloadDailyBill(day, "", "json"));
        }

        [Fact]
        public void DownloadedAlipayBillIsConvertedAndSavedForItsDay()
        {
            string outTradeNo = NewOutTradeNo();
            BarCodePay(outTradeNo, "zfb");
            TradeStore.MarkPaid(outTradeNo);
            string day = DateTime.Now.ToString("yyyy-MM-dd");

            // Saving the alipay bill for today must write the paid trade into alipay_bill under
            // that bill_date.
            QRPaySaveBillOutput saved = new Hospital_XXXX().SaveQRPayBill(new QRPaySaveBillInput { BillDate = day, PayType = EnumQRPay.alipay });
            Assert.Equal("0", saved.Result);
            Assert.Equal(day, Scalar("select bill_date from alipay_bill where out_trade_no = @p", outTradeNo));
        }

        [Fact]
        public void P7UploadBillsStoresTheBillsAndRefusesUnreadableInput()
        {
            string transNo = NewOutTradeNo();
            // A single-item request with TotalFee 12.50. TransNO and OutTransNO both carry the
            // fresh number, so the row can be found by TransNO.
            string input = "<Request><TransCode>11001</TransCode><BillDate>2024-03-15</BillDate><List><Item>"
                           + "<TransNO>" + transNo + "</TransNO><PatientNO>P0001</PatientNO><PatientName>张三</PatientName>"
                           + "<InvoiceNO>INV0001</InvoiceNO><OutTransNO>" + transNo + "</OutTransNO><OperCode>op1</OperCode>"
                           + "<TransDate>2024-03-15 10:00:00</TransDate><PayTypeID>4</PayTypeID><TotalFee>12.50</TotalFee>"
                           + "<BussType>1</BussType><TermianlCode>T0001</TermianlCode><OperType>1</OperType></Item></List></Request>";

            string reply = new Bills().UploadBills(input);
            Assert.Contains("<ResultCode>0</ResultCode>", reply);
            // Scalar converts with the invariant culture, so the stored fee reads back as "12.50".
            Assert.Equal("12.50", Scalar("select TotalFee from hisbills where TransNO = @p", transNo));

            // Truncated XML that cannot be parsed must still produce a reply, with ResultCode -1,
            // rather than an exception.
            Assert.Contains("<ResultCode>-1</ResultCode>", new Bills().UploadBills("<Request><List>"));
        }

        [Fact]
        public void P8CreatePaymentUrlGivesTheQrCodeOfANewOrder()
        {
            string url = new OnlinePayment().CreatePaymentUrl("MZ0001", "P0001", "张三", "", "0.01", "op1", "");
            Assert.StartsWith("https://", url);
            // The last path segment of the returned URL is the trade number, which is used to find
            // the trade created for this order.
            StandTrade trade = TradeStore.FindByTradeNo(url.Substring(url.LastIndexOf('/') + 1));
            // The order number must be "T" followed by today's yyyyMMdd and six digits.
            Assert.Matches("^T" + DateTime.Now.ToString("yyyyMMdd") + @"\d{6}$", trade.OutTradeNo);
            // An empty first argument gives back an empty string instead of a URL.
            Assert.Equal("", new OnlinePayment().CreatePaymentUrl("", "P0001", "张三", "", "0.01", "op1", ""));
        }

        [Fact]
        public void P9OpenAuthExchangesACodeOnceAndRefreshesTheToken()
        {
            // The issued code is bound to app id "2000000000000002", which the exchange must echo
            // back as AuthAppId.
            string code = AuthStore.IssueCode("2000000000000002");
            var openAuth = new OpenAuth();
            AlipayOpenAuthTokenAppOutput token = openAuth.GepAlipayOpenAuthTokenApp(code, "");
            Assert.Equal("0", token.Result);
            Assert.Equal("2000000000000002", token.AuthAppId);
            Assert.False(string.IsNullOrEmpty(token.AppAuthToken));

            // Refreshing with the refresh token must produce a new auth token that differs from
            // the first one.
            AlipayOpenAuthTokenAppOutput refreshed = openAuth.RefreshAlipayOpenAuthTokenApp(token.AppRefreshToken);
            Assert.Equal("0", refreshed.Result);
            Assert.NotEqual(token.AppAuthToken, refreshed.AppAuthToken);

            // Using the same code again is refused with "isv.code-invalid", so a code can be
            // exchanged only once.
            Assert.Equal("isv.code-invalid", openAuth.GepAlipayOpenAuthTokenApp(code, "").ReturnValue);
        }

        [Fact]
        public void P10AlipayNotificationOfAPaidTemplateOrderPaysTheFeeAtTheHis()
        {
            string outTradeNo = NewOutTradeNo();
            BarCodePay(outTradeNo, "zfb");
            // the record CreatePaymentUrl (P8) keeps for the callback: the order's register flow and patient
            var hospital = new Hospital_XXXX();
            string body = NewTownJsonHelper.Serialize(new CreatePaymentUrlInput
            {
                RegFlow = "MZ0001", PatientID = "P0001", PatientName = "张三", TotalAmount = "0.01", Subject = "凭条二维码缴费", Operation = "缴费", Terminal = "op1"
            });
            // The record starts with payStatus 0 and hisStatus 0. The callback is expected to move
            // both to 1.
            Assert.True(hospital.SaveBizInfo(new SaveBizInfoInput { BizNo = outTradeNo, Body = body, payStatus = 0, hisStatus = 0 }).Success);
            TradeStore.MarkPaid(outTradeNo);

            // The callback answers "success" at once, but the fee is paid at the HIS afterwards,
            // so the result is polled below.
            Assert.Equal("success", Post(new TradeCallBackService_zfb(), "out_trade_no=" + outTradeNo));
            QueryOnlineBizInfoOutput biz = null;
            // Polls up to 120 times, 500 ms apart (60 seconds at most), until a record exists and
            // hisStatus is no longer 0. If time runs out, the asserts below fail on the last value
            // read.
            for (int i = 0; i < 120 && (biz == null || biz.hisStatus == 0); i++)
            {
                Thread.Sleep(500);
                biz = hospital.QueryBizInfo(new QueryOnlineBizInfoInput { BizNo = outTradeNo });
            }
            Assert.Equal(1, biz.payStatus);
            Assert.Equal(1, biz.hisStatus);

            // A form without out_trade_no must be answered "fail".
            Assert.Equal("fail", Post(new TradeCallBackService_zfb(), "x=1"));
        }

        /// <summary>
        /// Runs a handler on a GET with the given query string and collects its response in a
        /// StringWriter. The reply must be a JSON object, or JObject.Parse throws.
        /// </summary>
        private static JObject Get(IHttpHandler handler, string query)
        {
            var output = new StringWriter();
            handler.ProcessRequest(new HttpContext(new HttpRequest("", "http://127.0.0.1/handler.ashx", query), new HttpResponse(output)));
            return JObject.Parse(output.ToString());
        }

        private static string Post(IHttpHandler handler, string form)
        {
            var request = new FormPost(form);
            var context = new HttpContext(request);
            handler.ProcessRequest(context);
            // The response is buffered, so it must be flushed before the worker request has
            // received any bytes to return.
            context.Response.Flush();
            return request.Output;
        }

        private static string Scalar(string sql, string value)
        {
            using (var connection = DBClient.GetDBConnection())
            {
                connection.Open();
                var command = DBClient.GetDBCommand(connection);
                command.CommandText = sql;
                command.Parameters.Add(DBClient.GetDBParameter("@p", value));
                object result = command.ExecuteScalar();
                return result == null || result is DBNull ? null : Convert.ToString(result, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// A form POST to a handler, its reply kept in <see cref="Output"/>.
        /// </summary>
        private sealed class FormPost : HttpWorkerRequest
        {
            /// <summary>
            /// UTF-8 bytes of the url-encoded form. They serve both as the whole request body and
            /// as its Content-Length.
            /// </summary>
            private readonly byte[] _body;
            private readonly MemoryStream _output = new MemoryStream();

            public FormPost(string form)
            {
                _body = Encoding.UTF8.GetBytes(form);
            }

            public string Output
            {
                get { return Encoding.UTF8.GetString(_output.ToArray()); }
            }

            public override string GetUriPath() { return "/handler.ashx"; }
            public override string GetQueryString() { return ""; }
            public override string GetRawUrl() { return "/handler.ashx"; }
            public override string GetHttpVerbName() { return "POST"; }
            public override string GetHttpVersion() { return "HTTP/1.0"; }
            public override string GetRemoteAddress() { return "127.0.0.1"; }
            public override int GetRemotePort() { return 40000; }
            public override string GetLocalAddress() { return "127.0.0.1"; }
            public override int GetLocalPort() { return 80; }

            public override string GetKnownRequestHeader(int index)
            {
                // The url-encoded content type lets the runtime parse the body into Request.Form.
                // Every header other than this one and Content-Length is reported as absent.
                if (index == HeaderContentType)
                {
                    return "application/x-www-form-urlencoded; charset=utf-8";
                }
                return index == HeaderContentLength ? _body.Length.ToString(CultureInfo.InvariantCulture) : null;
            }

            public override byte[] GetPreloadedEntityBody() { return _body; }
            public override int GetPreloadedEntityBodyLength() { return _body.Length; }
            public override int GetTotalEntityBodyLength() { return _body.Length; }
            /// <summary>
            /// The whole body is handed over up front through GetPreloadedEntityBody, so the
            /// runtime never asks to read more of it.
            /// </summary>
            public override bool IsEntireEntityBodyIsPreloaded() { return true; }
            public override void SendStatus(int statusCode, string statusDescription) { }
            public override void SendKnownResponseHeader(int index, string value) { }
            public override void SendUnknownResponseHeader(string name, string value) { }
            /// <summary>
            /// Only the response bytes are kept: status, headers, file sends and flush signals are
            /// dropped, and Output decodes these bytes as UTF-8.
            /// </summary>
            public override void SendResponseFromMemory(byte[] data, int length) { _output.Write(data, 0, length); }
            public override void SendResponseFromFile(string filename, long offset, long length) { }
            public override void SendResponseFromFile(IntPtr handle, long offset, long length) { }
            public override void FlushResponse(bool finalFlush) { }
            public override void EndOfRequest() { }
        }
    }
}
