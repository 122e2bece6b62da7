/*
 * Handles payment reconciliation bills. It resolves the save folders for Alipay, WeChat and
 * UnionPay bills, and it picks or deletes the files extracted next to a downloaded archive. It
 * also parses Alipay detail text into bill objects, replaces them in alipay_bill, and keeps the
 * HIS upload log and the hisbills table. For Alipay, the path from GetAlipayBillFile feeds
 * ConvertAlipayBillToEntity, whose list feeds SaveAliPayBill, and RemoveAlipayBillFile then clears
 * the extracted files while the archive stays. The file helpers share SamePath and IsZip, and
 * every bill parser uses BillEncoding to choose between UTF-8 and GBK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.Bills;
using MedicalManage.Interface.Query.Terminal.Common;

namespace MedicalManage.Interface.BLL.Service
{
    /// <summary>
    /// 对账单业务
    /// 对账单文件（保存文件夹取 appSettings）、支付宝对账单入库（表 alipay_bill）、上传给 HIS 的账单（表 hisbills、hisbills_log）
    /// </summary>
    public partial class BusinessService
    {
        /// <summary>
        /// 支付宝业务明细文件名中的标记
        /// </summary>
        private const string AlipayBillDetailMark = "业务明细";

        /// <summary>
        /// 支付宝业务明细汇总文件名中的标记
        /// </summary>
        private const string AlipayBillSummaryMark = "汇总";

        #region 对账单文件

        /// <summary>
        /// 支付宝对账单保存文件夹（appSettings AlipayBillSavePath，默认应用根目录下 Bills/Alipay）
        /// </summary>
        /// <returns>文件夹完整路径</returns>
        public string GetAlipayBillSavePath()
        {
            // The first argument is the appSettings key and the second is the relative fallback.
            // Path.Combine builds the fallback with the platform separator, for example
            // Bills\Alipay on Windows. The three folder getters differ only in this key and
            // fallback.
            return BusinessServicePayDb.Folder("AlipayBillSavePath", Path.Combine("Bills", "Alipay"));
        }

        /// <summary>
        /// 微信对账单保存文件夹（appSettings WeChatBillSavePath，默认应用根目录下 Bills/WeChat）
        /// </summary>
        /// <returns>文件夹完整路径</returns>
        public string GetWeChatBillSavePath()
        {
            return BusinessServicePayDb.Folder("WeChatBillSavePath", Path.Combine("Bills", "WeChat"));
        }

        /// <summary>
        /// 银联对账单保存文件夹（appSettings ChinaUnipayBillSavePath，默认应用根目录下 Bills/ChinaUnipay）
        /// </summary>
        /// <returns>文件夹完整路径</returns>
        public string GetChinaUnipayBillSavePath()
        {
            return BusinessServicePayDb.Folder("ChinaUnipayBillSavePath", Path.Combine("Bills", "ChinaUnipay"));
        }

        /// <summary>
        /// 取解压出的支付宝业务明细文件（文件名含“业务明细”、不含“汇总”）
        /// </summary>
        /// <param name="dirPath">解压文件夹</param>
        /// <param name="billFileName">对账单压缩文件</param>
        /// <returns>明细文件完整路径；没有时为 null</returns>
        public string GetAlipayBillFile(string dirPath, string billFileName)
        {
            // A missing folder returns null, the same value as a folder with no matching file, so
            // callers cannot tell the two cases apart.
            if (!Directory.Exists(dirPath))
            {
                return null;
            }
            // The archive is excluded by full-path comparison. A name must contain the detail mark
            // and must not contain the summary mark. For example, with 123_业务明细.csv and
            // 123_业务明细(汇总).csv present, only the first qualifies. If several files qualify, the
            // one written most recently wins.
            return Directory.GetFiles(dirPath)
                .Where(f => !SamePath(f, billFileName))
                .Where(f => Path.GetFileName(f).Contains(AlipayBillDetailMark) && !Path.GetFileName(f).Contains(AlipayBillSummaryMark))
                .OrderByDescending(File.GetLastWriteTime)
                .FirstOrDefault();
        }

        /// <summary>
        /// 删除文件夹中已解压的支付宝业务明细文件（压缩文件本身保留）
        /// </summary>
        /// <param name="dirPath">解压文件夹</param>
        /// <param name="billFileName">对账单压缩文件</param>
        /// <returns>删除的文件数</returns>
        public int RemoveAlipayBillFile(string dirPath, string billFileName)
        {
            // The match tests only the detail mark, so the summary file is deleted too, because
            // its name also contains that mark. RemoveFiles spares the archive.
            return RemoveFiles(dirPath, billFileName, f => Path.GetFileName(f).Contains(AlipayBillDetailMark));
        }

        /// <summary>
        /// 取解压出的银联对账单文件（文件夹中最新的非 zip 文件）
        /// </summary>
        /// <param name="dirPath">解压文件夹</param>
        /// <param name="billFileName">对账单压缩文件</param>
        /// <returns>对账单文件完整路径；没有时为 null</returns>
        public string GetChinaUnipayBillFile(string dirPath, string billFileName)
        {
            if (!Directory.Exists(dirPath))
            {
                return null;
            }
            // Any file that is neither the given archive nor another .zip qualifies. The newest by
            // last write time is returned, or null if none qualifies.
            return Directory.GetFiles(dirPath)
                .Where(f => !SamePath(f, billFileName) && !IsZip(f))
                .OrderByDescending(File.GetLastWriteTime)
                .FirstOrDefault();
        }

        /// <summary>
        /// 删除文件夹中已解压的银联对账单文件（zip 压缩文件保留）
        /// </summary>
        /// <param name="dirPath">解压文件夹</param>
        /// <param name="billFileName">对账单压缩文件</param>
        /// <returns>删除的文件数</returns>
        public int RemoveChinaUnipayBillFile(string dirPath, string billFileName)
        {
            // Deletes every non-zip file in the folder except the named archive, not only the file
            // GetChinaUnipayBillFile picked.
            return RemoveFiles(dirPath, billFileName, f => !IsZip(f));
        }

        /// <summary>
        /// A null, empty or missing folder returns 0 and touches nothing. Otherwise each file that
        /// is not the archive and passes match is deleted and counted. If File.Delete throws, the
        /// exception propagates and the files already deleted stay deleted.
        /// </summary>
        private static int RemoveFiles(string dirPath, string billFileName, Func<string, bool> match)
        {
            if (string.IsNullOrEmpty(dirPath) || !Directory.Exists(dirPath))
            {
                return 0;
            }
            int count = 0;
            foreach (string file in Directory.GetFiles(dirPath))
            {
                if (!SamePath(file, billFileName) && match(file))
                {
                    File.Delete(file);
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Both paths are compared in full form, ignoring case, so a relative archive path still
        /// matches its absolute entry from Directory.GetFiles. A null or empty b never matches, so
        /// callers may omit the archive name.
        /// </summary>
        private static bool SamePath(string a, string b)
        {
            return !string.IsNullOrEmpty(b) && string.Equals(Path.GetFullPath(a), Path.GetFullPath(b), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Only the extension is tested, ignoring case, so a.ZIP counts while a file named zip with
        /// no extension does not.
        /// </summary>
        private static bool IsZip(string file)
        {
            return string.Equals(Path.GetExtension(file), ".zip", StringComparison.OrdinalIgnoreCase);
        }

        #endregion

        #region 支付宝对账单

        /// <summary>
        /// 读支付宝业务明细文件（GBK 文本，# 开头的为说明行，第一行非 # 行为表头，其后每行一笔，逗号分隔，按列序填入账单对象）
        /// </summary>
        /// <param name="fileName">明细文件</param>
        /// <param name="billDate">账单日期</param>
        /// <param name="sellerName">商户名</param>
        /// <param name="lineCount">文件的行数</param>
        /// <returns>账单列表；没有文件时为空列表</returns>
        public List<AliPayF2FBill> ConvertAlipayBillToEntity(string fileName, string billDate, string sellerName, out int lineCount)
        {
            // lineCount stays 0 when the file is missing. Otherwise it counts every physical line,
            // including # and header lines, not just bills.
            lineCount = 0;
            List<AliPayF2FBill> list = new List<AliPayF2FBill>();
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
            {
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$$ConvertAlipayBillToEntity$没有对账单文件 " + fileName);
                return list;
            }
            // BillEncoding reads the whole file once to detect its encoding, and the lines are
            // then decoded with that encoding.
            string[] lines = File.ReadAllLines(fileName, BillEncoding(fileName));
            lineCount = lines.Length;
            // header becomes true on the first line that is neither blank nor #-prefixed, and that
            // line is skipped as the column title row. Each later line that is neither blank nor
            // #-prefixed becomes a bill; # lines are skipped wherever they appear.
            bool header = false;
            foreach (string line in lines)
            {
                if (string.IsNullOrWhiteSpace(line) || line.StartsWith("#", StringComparison.Ordinal))
                {
                    continue;
                }
                if (!header)
                {
                    header = true;
                    continue;
                }
                // Cell i is passed to the bill's indexer as column i. A line with fewer cells than
                // usual sets fewer columns.
                string[] cells = line.Split(',');
                AliPayF2FBill bill = new AliPayF2FBill();
                for (int i = 0; i < cells.Length; i++)
                {
                    // Surrounding whitespace is trimmed first, then tabs and backquotes at either
                    // end, so a cell like \t`2088123` becomes 2088123.
                    bill[i] = cells[i].Trim().Trim('\t', '`');
                }
                // Date and merchant come from the caller, not the file, so every bill from one
                // call carries the pair that SaveAliPayBill deletes by.
                bill.BillDate = billDate;
                bill.SellerName = sellerName;
                list.Add(bill);
            }
            return list;
        }

        /// <summary>
        /// 保存支付宝对账单：同一账单日期、商户的旧记录先删除
        /// </summary>
        /// <param name="billList">账单列表</param>
        /// <param name="billDate">账单日期</param>
        /// <param name="sellerName">商户名</param>
        /// <param name="deletedCount">删除的旧记录数</param>
        /// <returns>保存的记录数</returns>
        public int SaveAliPayBill(List<AliPayF2FBill> billList, string billDate, string sellerName, out int deletedCount)
        {
            // Out parameters cannot be assigned inside a lambda, so the counts are kept in locals
            // captured by the callback and copied out afterwards.
            int deleted = 0;
            int saved = 0;
            BusinessServicePayDb.InTransaction(exec =>
            {
                // COALESCE on both sides makes a null seller name and an empty one match each
                // other, so re-saving a day replaces that merchant's earlier rows in either form.
                deleted = exec("DELETE FROM alipay_bill WHERE bill_date = @p0 AND COALESCE(seller_name, '') = COALESCE(@p1, '')",
                    new object[] { billDate, sellerName });
                // A null list counts as empty. The old rows are still deleted and the method
                // returns 0.
                foreach (AliPayF2FBill b in billList ?? new List<AliPayF2FBill>())
                {
                    // Values bind by position to @p0 to @p26, so this array must stay in the same
                    // order as the column list. For example, trade_no is the third value and binds
                    // to @p2.
                    saved += exec(
                        "INSERT INTO alipay_bill (bill_date, seller_name, trade_no, out_trade_no, bus_type, subject, create_time, complete_time, "
                        + "store_id, store_name, operator_id, terminal_id, buyer_logon_id, total_amount, receive_amount, coupon_amount, "
                        + "point_amount, discount_amount, mdiscount_amount, conpons_amount, conpons_name, mcoupon_amount, card_amount, "
                        + "out_request_no, service_charge, share_profit, body) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, "
                        + "@p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26)",
                        new object[]
                        {
                            billDate, sellerName, b.trade_no, b.out_trade_no, b.bus_type, b.subject, b.create_time, b.complete_time,
                            b.store_id, b.store_name, b.operator_id, b.terminal_id, b.buyer_logon_id, b.total_amount, b.receive_amount,
                            b.coupon_amount, b.point_amount, b.discount_amount, b.mdiscount_amount, b.conpons_amount, b.conpons_name,
                            b.mcoupon_amount, b.card_amount, b.out_request_no, b.service_charge, b.share_profit, b.body
                        });
                }
            });
            deletedCount = deleted;
            return saved;
        }

        /// <summary>
        /// 对账单文本的编码：UTF-8（有 BOM 或内容是合法 UTF-8 时），否则 GBK
        /// </summary>
        private static Encoding BillEncoding(string fileName)
        {
            // The strict decoder (throwOnInvalid true) throws DecoderFallbackException on any
            // invalid UTF-8 sequence. A BOM is valid UTF-8, and a pure ASCII file also passes, so
            // both are read as UTF-8.
            byte[] bytes = File.ReadAllBytes(fileName);
            try
            {
                new UTF8Encoding(false, true).GetString(bytes);
                return Encoding.UTF8;
            }
            catch (DecoderFallbackException)
            {
                // Code page 936 is the GBK fallback named in the summary.
                return Encoding.GetEncoding(936);
            }
        }

        #endregion

        #region 上传给 HIS 的账单

        /// <summary>
        /// 记录账单上传的报文（状态 0 未成功）
        /// </summary>
        /// <param name="input">入参报文</param>
        /// <param name="output">出参报文</param>
        /// <param name="ip">调用方地址</param>
        /// <param name="id">记录ID</param>
        /// <returns>写入的行数</returns>
        public int LogUpdateBillData(string input, string output, string ip, string id)
        {
            // Each log row starts with status 0 and the database time NOW(). The caller supplies
            // the id that UpdateLogHisBillDataSuccess later uses to find the row.
            return BusinessServicePayDb.Execute(
                "INSERT INTO hisbills_log (id, createdAt, input, output, ip, status) VALUES (@p0, NOW(), @p1, @p2, @p3, '0')",
                id, input, output, ip);
        }

        /// <summary>
        /// 未成功的账单上传记录
        /// </summary>
        /// <returns>记录列表（按时间先后）</returns>
        public List<BillsInfo> QueryBillsUnSucess()
        {
            // status <> '1' selects every row not marked successful, ordered oldest first. In SQL
            // a NULL status fails the comparison, so such rows are not returned.
            DataTable table = BusinessServicePayDb.Query(
                "SELECT id, createdAt, input, output, ip, status FROM hisbills_log WHERE status <> '1' ORDER BY createdAt");
            List<BillsInfo> list = new List<BillsInfo>();
            foreach (DataRow row in table.Rows)
            {
                list.Add(new BillsInfo
                {
                    id = BusinessServicePayDb.Text(row, "id"),
                    createdAt = BusinessServicePayDb.Text(row, "createdAt"),
                    input = BusinessServicePayDb.Text(row, "input"),
                    output = BusinessServicePayDb.Text(row, "output"),
                    ip = BusinessServicePayDb.Text(row, "ip"),
                    status = BusinessServicePayDb.Text(row, "status")
                });
            }
            return list;
        }

        /// <summary>
        /// 账单上传记录标为成功（状态 1）
        /// </summary>
        /// <param name="id">记录ID</param>
        /// <returns>更新的行数</returns>
        public int UpdateLogHisBillDataSuccess(string id)
        {
            // Once a record is set to 1 it drops out of QueryBillsUnSucess. An unknown id updates
            // 0 rows.
            return BusinessServicePayDb.Execute("UPDATE hisbills_log SET status = '1' WHERE id = @p0", id);
        }

        /// <summary>
        /// 保存上传的账单（表的列同 HIS 账单表）；给出起止时间时，先删除交易日期在其间的旧账单
        /// </summary>
        /// <param name="dt">账单表</param>
        /// <param name="startTime">起始时间（可空）</param>
        /// <param name="endTime">结束时间（可空）</param>
        /// <returns>保存的账单数</returns>
        public int UploadBills(DataTable dt, string startTime, string endTime)
        {
            // These names are used both as hisbills columns and as DataTable column names, and
            // their order fixes the parameter numbers.
            string[] columns =
            {
                "id", "TransNO", "PatientNO", "PatientName", "InvoiceNO", "OutTransNO", "BankCardNO", "PosNO", "OperCode",
                "TransDate", "PayTypeID", "TotalFee", "BussType", "OutTransNoSurce", "TermianlCode", "OperType", "createdAt",
                "updatedAt", "batch"
            };
            // A null table, or one missing any listed column, returns 0 before the transaction
            // starts, so no old rows are deleted either.
            if (dt == null || columns.Any(c => !dt.Columns.Contains(c)))
            {
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$$UploadBills$账单表没有账单列，未保存");
                return 0;
            }
            int saved = 0;
            // One parameter is built per column by index: id binds to @p0, TransNO to @p1 and
            // batch to @p18. The same SQL text is reused for every row.
            string sql = "INSERT INTO hisbills (" + string.Join(", ", columns) + ") VALUES ("
                + string.Join(", ", columns.Select((c, i) => "@p" + i)) + ")";
            BusinessServicePayDb.InTransaction(exec =>
            {
                // Old rows are removed only when both bounds are given, and both bounds are
                // inclusive. If either bound is missing, the new rows are added alongside the
                // existing ones.
                if (!string.IsNullOrEmpty(startTime) && !string.IsNullOrEmpty(endTime))
                {
                    exec("DELETE FROM hisbills WHERE TransDate >= @p0 AND TransDate <= @p1", new object[] { startTime, endTime });
                }
                foreach (DataRow row in dt.Rows)
                {
                    // Values are read from the DataRow by column name in parameter order. Extra
                    // columns in the DataTable are ignored.
                    saved += exec(sql, columns.Select(c => row[c]).ToArray());
                }
            });
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$$UploadBills$保存账单 " + saved);
            return saved;
        }

        #endregion
    }
}
