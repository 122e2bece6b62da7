/*
 * Updates Alipay face-to-face order rows in qrpay_order and reads medical-insurance mobile payment
 * logs from mobilecitycarelog, all through BusinessServicePayDb with positional @pN parameters.
 * The two update methods filter every write by the Alipay channel plus the merchant order number,
 * so an order of another channel with the same number is left untouched. The query method copies
 * each returned row into a log entity field by field and sets Result to 0 when it returns.
 */
using System.Data;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Online;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.BLL.Service
{
    /// <summary>
    /// 支付宝当面付订单状态（表 qrpay_order）、医保移动支付日志（表 mobilecitycarelog）
    /// </summary>
    public partial class BusinessService
    {
        #region 支付宝

        /// <summary>
        /// 由支付宝条码支付或订单查询的结果更新订单的支付状态
        /// </summary>
        /// <param name="outTradeNo">商户订单号</param>
        /// <param name="tradeNo">支付宝交易号</param>
        /// <param name="tradeStatus">交易状态（TRADE_SUCCESS、WAIT_BUYER_PAY…）</param>
        /// <param name="buyerPayAmount">买家实付金额（元）；空时保留原值</param>
        /// <param name="payTime">支付时间</param>
        /// <returns>更新的订单数</returns>
        public int UpdateAliPayF2FPayInformation(string outTradeNo, string tradeNo, string tradeStatus, string buyerPayAmount, string payTime)
        {
            // The log line records only the order number and the new status, not the amount, trade
            // number or pay time.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$$UpdateAliPayF2FPayInformation$更新支付宝支付状态 " + outTradeNo + " " + tradeStatus);
            // An empty trade number or pay time is sent as null so the COALESCE keeps the stored
            // column instead of blanking it. trade_state has no COALESCE and is always
            // overwritten, even by an empty status. The return is the affected-row count, which is
            // 0 when no Alipay order has that number.
            return BusinessServicePayDb.Execute(
                "UPDATE qrpay_order SET trade_no = COALESCE(@p0, trade_no), trade_state = @p1, pay_time = COALESCE(@p2, pay_time), "
                + "cash_fee = COALESCE(@p3, cash_fee) WHERE channel = @p4 AND out_trade_no = @p5",
                string.IsNullOrEmpty(tradeNo) ? null : tradeNo, tradeStatus, string.IsNullOrEmpty(payTime) ? null : payTime,
                BusinessServicePayDb.Amount(buyerPayAmount), PayChannelAlipay, outTradeNo);
        }

        /// <summary>
        /// 支付宝订单已撤销
        /// </summary>
        /// <param name="outTradeNo">商户订单号</param>
        /// <returns>更新的订单数</returns>
        public int UpdateAliPayF2FCancelOrder(string outTradeNo)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$$UpdateAliPayF2FCancelOrder$支付宝订单撤销 " + outTradeNo);
            // REVOKED is written whatever state the order held before, including a paid one. A
            // result of 0 means no Alipay order with that number exists.
            return BusinessServicePayDb.Execute(
                "UPDATE qrpay_order SET trade_state = 'REVOKED' WHERE channel = @p0 AND out_trade_no = @p1",
                PayChannelAlipay, outTradeNo);
        }

        #endregion

        #region 医保移动支付日志

        /// <summary>
        /// 查询医保移动支付日志：业务单号 bizno 的记录（给出 id 时只取该条），新的在前
        /// </summary>
        /// <param name="query">查询条件（bizno，可选 id）</param>
        /// <returns>Result 0，list 为日志记录</returns>
        public BaseList<TableMobileCityCareLog> QueryMobileCityCareLog(TableMobileCityCareLog query)
        {
            BaseList<TableMobileCityCareLog> result = new BaseList<TableMobileCityCareLog>();
            // An empty or null id is sent as null, which makes (@p1 IS NULL OR id = @p1) true for
            // every row of the bizno. When id is given, only rows with that id are returned. ORDER
            // BY id DESC puts higher ids first.
            DataTable table = BusinessServicePayDb.Query(
                "SELECT id, bizno, body, payautono, payuserinfo, c11009input, c11009output, c6201input, c6201outputsecret, "
                + "c6201outputdata, c6202input, c6202outputsecret, c6202outputdata, c_sw001, c_sw002, c_sw003, c_sw004, c_sw005 "
                + "FROM mobilecitycarelog WHERE bizno = @p0 AND (@p1 IS NULL OR id = @p1) ORDER BY id DESC",
                query.bizno, string.IsNullOrEmpty(query.id) ? null : query.id);
            // Each column in the SELECT is copied as text through BusinessServicePayDb.Text under
            // its lower-case name. A column renamed in the query must be renamed in this mapping
            // too.
            foreach (DataRow row in table.Rows)
            {
                result.list.Add(new TableMobileCityCareLog
                {
                    id = BusinessServicePayDb.Text(row, "id"),
                    bizno = BusinessServicePayDb.Text(row, "bizno"),
                    body = BusinessServicePayDb.Text(row, "body"),
                    payAutoNo = BusinessServicePayDb.Text(row, "payautono"),
                    payUserInfo = BusinessServicePayDb.Text(row, "payuserinfo"),
                    c11009Input = BusinessServicePayDb.Text(row, "c11009input"),
                    c11009Output = BusinessServicePayDb.Text(row, "c11009output"),
                    c6201Input = BusinessServicePayDb.Text(row, "c6201input"),
                    c6201OutputSecret = BusinessServicePayDb.Text(row, "c6201outputsecret"),
                    c6201OutputData = BusinessServicePayDb.Text(row, "c6201outputdata"),
                    c6202Input = BusinessServicePayDb.Text(row, "c6202input"),
                    c6202OutputSecret = BusinessServicePayDb.Text(row, "c6202outputsecret"),
                    c6202OutputData = BusinessServicePayDb.Text(row, "c6202outputdata"),
                    c_sw001 = BusinessServicePayDb.Text(row, "c_sw001"),
                    c_sw002 = BusinessServicePayDb.Text(row, "c_sw002"),
                    c_sw003 = BusinessServicePayDb.Text(row, "c_sw003"),
                    c_sw004 = BusinessServicePayDb.Text(row, "c_sw004"),
                    c_sw005 = BusinessServicePayDb.Text(row, "c_sw005")
                });
            }
            // Result is 0 whether or not any row matched, so an empty list is the only sign that
            // no log exists.
            result.Result = "0";
            return result;
        }

        #endregion
    }
}
