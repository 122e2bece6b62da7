/*
 * Parses WeChat Pay and UnionPay reconciliation files into bill objects and replaces the stored
 * rows for one bill date and merchant in wechat_bill and chinaunipay_bill. WeChat rows are mapped
 * by header name through a table of setter delegates. UnionPay lines are kept whole together with
 * their original line number. Both parsers choose UTF-8 or GBK through BillEncoding. Each save
 * method deletes the old rows and inserts the new ones inside one
 * BusinessServicePayDb.InTransaction callback.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.Common;

namespace MedicalManage.Interface.BLL.Service
{
    /// <summary>
    /// 微信、银联对账单入库（表 wechat_bill、chinaunipay_bill）
    /// </summary>
    public partial class BusinessService
    {
        /// <summary>
        /// 微信对账单表头（列名）对应的字段
        /// </summary>
        private static readonly Dictionary<string, Action<WeChatBill, string>> WeChatBillColumns =
            new Dictionary<string, Action<WeChatBill, string>>
            {
                { "交易时间", (b, v) => b.trade_time = v },
                { "公众账号ID", (b, v) => b.appid = v },
                { "商户号", (b, v) => b.mch_id = v },
                { "特约商户号", (b, v) => b.sub_mch_id = v },
                { "子商户号", (b, v) => b.sub_mch_id = v },
                { "设备号", (b, v) => b.device_info = v },
                { "微信订单号", (b, v) => b.transaction_id = v },
                { "商户订单号", (b, v) => b.out_trade_no = v },
                { "用户标识", (b, v) => b.openid = v },
                { "交易类型", (b, v) => b.trade_type = v },
                { "交易状态", (b, v) => b.trade_state = v },
                { "付款银行", (b, v) => b.bank_type = v },
                { "货币种类", (b, v) => b.fee_type = v },
                { "应结订单金额", (b, v) => b.settlement_total_fee = v },
                { "总金额", (b, v) => b.total_fee = v },
                { "代金券金额", (b, v) => b.coupon_fee = v },
                { "代金券或立减优惠金额", (b, v) => b.coupon_fee = v },
                { "微信退款单号", (b, v) => b.refund_id = v },
                { "商户退款单号", (b, v) => b.out_refund_no = v },
                { "退款金额", (b, v) => b.refund_fee = v },
                { "退款状态", (b, v) => b.refund_status = v },
                { "商品名称", (b, v) => b.body = v },
                { "商户数据包", (b, v) => b.attach = v },
                { "手续费", (b, v) => b.poundage = v },
                { "费率", (b, v) => b.poundage_rate = v },
                { "订单金额", (b, v) => b.total_fee = v }
            };

        #region 微信对账单

        /// <summary>
        /// 读微信对账单文件：第一行为表头，其后每行一笔交易（各值以 ` 开头），遇到汇总表头（总交易单数…）即止。
        /// 各列按表头的列名取值，未知的列不取
        /// </summary>
        /// <param name="fileName">对账单文件</param>
        /// <param name="billDate">账单日期</param>
        /// <param name="sellerName">商户名</param>
        /// <param name="lineCount">文件的行数</param>
        /// <returns>账单列表；没有文件时为空列表</returns>
        public List<WeChatBill> ConvertWeChatBillToEntity(string fileName, string billDate, string sellerName, out int lineCount)
        {
            // lineCount stays 0 when the file is missing. Otherwise it counts every physical line,
            // including the header and the summary block.
            lineCount = 0;
            List<WeChatBill> list = new List<WeChatBill>();
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
            {
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$$ConvertWeChatBillToEntity$没有对账单文件 " + fileName);
                return list;
            }
            // The encoding is detected from the whole file before the lines are decoded.
            string[] lines = File.ReadAllLines(fileName, BillEncoding(fileName));
            lineCount = lines.Length;
            // header stays null until the first non-blank line, whose cells then serve as the
            // column names for every later line.
            string[] header = null;
            foreach (string line in lines)
            {
                if (string.IsNullOrWhiteSpace(line))
                {
                    continue;
                }
                // Every non-blank line is split on commas before the header check, so the header
                // row and the data rows are split the same way.
                string[] cells = line.Split(',');
                if (header == null)
                {
                    header = cells;
                    continue;
                }
                // The summary block starts with a 总交易单数 title row. Stopping here keeps that title
                // and the totals row after it from being read as transactions. A leading BOM is
                // removed before the test.
                if (line.TrimStart('\uFEFF').StartsWith("总交易单数", StringComparison.Ordinal))
                {
                    break;
                }
                WeChatBill bill = new WeChatBill();
                // The loop is bounded by both arrays. A row shorter than the header leaves the
                // later fields unset, and cells beyond the header are ignored.
                for (int i = 0; i < cells.Length && i < header.Length; i++)
                {
                    Action<WeChatBill, string> set;
                    // Header names are trimmed and BOM-stripped before lookup, and columns not in
                    // WeChatBillColumns are skipped. Some names share a field: 总金额 and 订单金额, 特约商户号
                    // and 子商户号, and the two 代金券 names. When a row has two of these, the rightmost
                    // column decides the value. Values lose surrounding spaces and their leading
                    // backquote, so `4200001 becomes 4200001.
                    if (WeChatBillColumns.TryGetValue(header[i].Trim().TrimStart('\uFEFF'), out set))
                    {
                        set(bill, cells[i].Trim().TrimStart('`'));
                    }
                }
                // Date and merchant come from the caller and are the pair SaveWeChatBill deletes
                // by.
                bill.BillDate = billDate;
                bill.SellerName = sellerName;
                list.Add(bill);
            }
            return list;
        }

        /// <summary>
        /// 保存微信对账单：同一账单日期、商户的旧记录先删除
        /// </summary>
        /// <param name="billList">账单列表</param>
        /// <param name="billDate">账单日期</param>
        /// <param name="sellerName">商户名</param>
        /// <param name="deletedCount">删除的旧记录数</param>
        /// <returns>保存的记录数</returns>
        public int SaveWeChatBill(List<WeChatBill> billList, string billDate, string sellerName, out int deletedCount)
        {
            // The counts are kept in locals because out parameters cannot be assigned inside the
            // lambda.
            int deleted = 0;
            int saved = 0;
            BusinessServicePayDb.InTransaction(exec =>
            {
                // COALESCE makes a null seller name and an empty one match, so earlier rows saved
                // in either form are replaced.
                deleted = exec("DELETE FROM wechat_bill WHERE bill_date = @p0 AND COALESCE(seller_name, '') = COALESCE(@p1, '')",
                    new object[] { billDate, sellerName });
                // A null list still deletes the day's rows and then saves nothing.
                foreach (WeChatBill b in billList ?? new List<WeChatBill>())
                {
                    // Values bind by position to @p0 to @p24, so this array must stay in the same
                    // order as the column list. For example, settlement_total_fee is @p14 and
                    // total_fee comes last as @p24.
                    saved += exec(
                        "INSERT INTO wechat_bill (bill_date, seller_name, trade_time, appid, mch_id, sub_mch_id, device_info, transaction_id, "
                        + "out_trade_no, openid, trade_type, trade_state, bank_type, fee_type, settlement_total_fee, coupon_fee, refund_id, "
                        + "out_refund_no, refund_fee, refund_status, body, attach, poundage, poundage_rate, total_fee) VALUES (@p0, @p1, @p2, "
                        + "@p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, "
                        + "@p23, @p24)",
                        new object[]
                        {
                            billDate, sellerName, b.trade_time, b.appid, b.mch_id, b.sub_mch_id, b.device_info, b.transaction_id,
                            b.out_trade_no, b.openid, b.trade_type, b.trade_state, b.bank_type, b.fee_type, b.settlement_total_fee,
                            b.coupon_fee, b.refund_id, b.out_refund_no, b.refund_fee, b.refund_status, b.body, b.attach, b.poundage,
                            b.poundage_rate, b.total_fee
                        });
                }
            });
            deletedCount = deleted;
            return saved;
        }

        #endregion

        #region 银联对账单

        /// <summary>
        /// 读银联对账单文件：每个非空行为一条明细，按原文保存（行号从 1 起）
        /// </summary>
        /// <param name="fileName">对账单文件（解压后的明细文件）</param>
        /// <param name="billDate">账单日期</param>
        /// <param name="sellerName">商户名</param>
        /// <param name="lineCount">文件的行数</param>
        /// <returns>账单列表；没有文件时为空列表</returns>
        public List<ChinaUnipayBill> ConvertChinaUnipayBillToEntity(string fileName, string billDate, string sellerName, out int lineCount)
        {
            // lineCount counts every physical line, blank ones included, and stays 0 when the file
            // is missing.
            lineCount = 0;
            List<ChinaUnipayBill> list = new List<ChinaUnipayBill>();
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
            {
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$$ConvertChinaUnipayBillToEntity$没有对账单文件 " + fileName);
                return list;
            }
            string[] lines = File.ReadAllLines(fileName, BillEncoding(fileName));
            lineCount = lines.Length;
            // The index runs over all lines, blank ones included, so LineNo = i + 1 keeps the
            // file's own numbering. For example, when the second line is blank, the records are
            // numbered 1, 3, 4.
            for (int i = 0; i < lines.Length; i++)
            {
                if (string.IsNullOrWhiteSpace(lines[i]))
                {
                    continue;
                }
                // Only trailing whitespace is removed, so leading spaces in a line are stored as
                // they are.
                list.Add(new ChinaUnipayBill
                {
                    LineNo = i + 1,
                    Content = lines[i].TrimEnd(),
                    BillDate = billDate,
                    SellerName = sellerName
                });
            }
            return list;
        }

        /// <summary>
        /// 保存银联对账单：同一账单日期、商户的旧记录先删除
        /// </summary>
        /// <param name="billList">账单列表</param>
        /// <param name="billDate">账单日期</param>
        /// <param name="sellerName">商户名</param>
        /// <param name="deletedCount">删除的旧记录数</param>
        /// <returns>保存的记录数</returns>
        public int SaveChinaUnipayBill(List<ChinaUnipayBill> billList, string billDate, string sellerName, out int deletedCount)
        {
            int deleted = 0;
            int saved = 0;
            BusinessServicePayDb.InTransaction(exec =>
            {
                // A null seller name and an empty one match here, the same as in the other bill
                // tables.
                deleted = exec("DELETE FROM chinaunipay_bill WHERE bill_date = @p0 AND COALESCE(seller_name, '') = COALESCE(@p1, '')",
                    new object[] { billDate, sellerName });
                foreach (ChinaUnipayBill b in billList ?? new List<ChinaUnipayBill>())
                {
                    // Each record stores only its line number and raw text; the contents of the
                    // line are not parsed.
                    saved += exec(
                        "INSERT INTO chinaunipay_bill (bill_date, seller_name, line_no, content) VALUES (@p0, @p1, @p2, @p3)",
                        new object[] { billDate, sellerName, b.LineNo, b.Content });
                }
            });
            deletedCount = deleted;
            return saved;
        }

        #endregion
    }
}
