/*
 * Downloads daily merchant statement files through WeChatBillDownload and AliPayBillDownload, or
 * takes a file path already supplied, and turns each file into entity lists through _baseService.
 * The Save methods then write those lists to the database and return a saved-row count, or -1 when
 * no file came back; the Get methods return the list itself, or null. Where overloads come in
 * pairs, the two-argument form does the download and passes the resulting file path to the
 * three-argument form, which does the parsing. The Alipay and ChinaUnipay paths unzip the archive
 * into its own directory before parsing, and the DeleteNetPayBillFile app setting controls whether
 * files are removed afterward. The second region builds pre-create and cancel requests for the
 * PayLib Feifan provider by copying same-named input properties, records outcomes through
 * _baseService, and reports results as "0", "-1" or "-2".
 */
using System.Data;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MedicalManage.Common.Http;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.IService;
using MedicalManage.Interface.Query;
using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Interface.Service.Base;
using MedicalManage.Interface.BLL.Service;
using MedicalManage.Service.His;

namespace MedicalManage.Interface.Service
{
    public partial class Hospital_XXXX : Hospital, IHospital_XXXX
    {
        #region 对账单

        /// <summary>
        /// 获取微信对账单
        /// </summary>
        /// <param name="billDate"></param>
        /// <returns></returns>
        public int GetWeChatBill(string billDate)
        {
            // rt adds up the return value of each per-seller save. A save returns -1 when no bill
            // file came back, so the total can go down: two sellers returning 12 and -1 give 11.
            var rt = 0;
            // The seller names in the WeChat config drive one download per merchant. With a null
            // or empty list, a single download runs with a null seller name and its result is
            // returned as it is.
            var names = PayLib.Entity.WeChat.Config.WeChatConfig.GetSellerNames();
            if (names != null && names.Count > 0)
            {
                foreach (var sellerName in names)
                {
                    rt += SaveWeChatBill(billDate, sellerName);
                }
            }
            else
            {
                rt = SaveWeChatBill(billDate, null);
            }
            return rt;
        }

        /// <summary>
        /// 保存支付宝对账单
        /// </summary>
        /// <param name="billDate"></param>
        /// <param name="sellerName"></param>
        /// <returns></returns>
        private int SaveAlipayBill(string billDate, string sellerName)
        {
            // Downloads the Alipay bill for the date and seller, then hands the returned file path
            // to the three-argument overload, which parses and stores it.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "GetAlipayBill下载对账单 start");

            //支付宝对账单下载 
            AlipayBillDownloadOutput output =
                AliPayBillDownload(new AliPayBillDownloadInput() { bill_date = billDate, SellerName = sellerName }); ;
            string billFileName = output.billFileName;
            // When the downloaded file name contains the marker string at any position after the
            // first character, the seller name is swapped for the fixed literal below. The rows
            // are then parsed and stored under that name rather than the caller's.
            if (!string.IsNullOrEmpty(billFileName) && billFileName.IndexOf("<ALIPAY_PARTNER_ID>") > 0)
            {
                sellerName = "beikang";
            }
            return SaveAlipayBill(billDate, sellerName, billFileName);
        }

        /// <summary>
        /// 保存支付宝对账单
        /// </summary>
        /// <param name="billDate"></param>
        /// <param name="sellerName"></param>
        /// <param name="billFileName"></param>
        /// <returns></returns>
        private int SaveAlipayBill(string billDate, string sellerName, string billFileName)
        {
            // A missing path means the download produced no file. Returning -1 keeps that case
            // apart from a successful save of zero rows.
            if (string.IsNullOrEmpty(billFileName))
            {
                return -1;
            }

            string dirPath = Path.GetDirectoryName(billFileName);
            //循环删除已经缓存的对账单文件
            _baseService.RemoveAlipayBillFile(dirPath, billFileName);
            //解压文件
            var helper = new MedicalManage.Common.Compress.ZipHelper();
            helper.UnZip(billFileName, dirPath);
            // The extracted bill, not the zip, is the file that gets parsed. Its path is resolved
            // from dirPath and the archive name.
            string extractFileName1 = _baseService.GetAlipayBillFile(dirPath, billFileName);

            //将文件转成对象列表
            int lineCount = 0;
            // The converter fills lineCount, but nothing later in this method reads it.
            var billList = _baseService.ConvertAlipayBillToEntity(extractFileName1, billDate, sellerName, out lineCount);

            //存储到DB
            var deletedCount = 0;
            // SaveAliPayBill returns the number of rows saved and reports through deletedCount how
            // many rows it removed for this date and seller. Both figures are logged below next to
            // the parsed count, so the three can be compared.
            var saveCount = _baseService.SaveAliPayBill(billList, billDate, sellerName, out deletedCount);

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "GetAlipayBill" + " SaveAliPayBill 删除记录数： " + deletedCount);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "GetAlipayBill" + " SaveAliPayBill 记录数： " + billList.Count);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "GetAlipayBill" + " SaveAliPayBill 保存记录数： " + saveCount);

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "GetAlipayBill下载对账单 end");

            // Cleanup runs only when the app setting is exactly "1". A missing key reads as null
            // and leaves the zip and the extracted files on disk. Extracted files are cleared
            // first, then the archive itself is deleted.
            if (System.Configuration.ConfigurationManager.AppSettings["DeleteNetPayBillFile"] == "1")
            {
                //循环删除已经缓存的对账单文件
                _baseService.RemoveAlipayBillFile(dirPath, billFileName);
                File.Delete(billFileName);
            }
            return saveCount;
        }

        /// <summary>
        /// 下载保存支付宝对账单
        /// </summary>
        /// <param name="billDate"></param>
        /// <param name="sellerName"></param>
        /// <returns></returns>
        private List<AliPayF2FBill> GetAlipayBill(string billDate, string sellerName)
        {
            // Uses the same download step as the two-argument SaveAlipayBill, but the parsed list
            // goes back to the caller instead of the database. The seller-name substitution is not
            // applied on this path.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "GetAlipayBill下载对账单 start");

            //支付宝对账单下载 
            AlipayBillDownloadOutput output =
                AliPayBillDownload(new AliPayBillDownloadInput() { bill_date = billDate, SellerName = sellerName }); ;
            string billFileName = output.billFileName;
            return GetAlipayBill(billDate, sellerName, billFileName);
        }

        /// <summary>
        /// 下载保存支付宝对账单
        /// </summary>
        /// <param name="billDate"></param>
        /// <param name="sellerName"></param>
        /// <param name="billFileName"></param>
        /// <returns></returns>
        private List<AliPayF2FBill> GetAlipayBill(string billDate, string sellerName, string billFileName)
        {
            // Returning null rather than an empty list signals that no bill file was obtained, so
            // callers must check for null before using the result.
            if (string.IsNullOrEmpty(billFileName))
            {
                return null;
            }

            // Same order as in SaveAlipayBill: clear old extracts, unzip beside the archive,
            // locate the extracted file, then parse it.
            string dirPath = Path.GetDirectoryName(billFileName);
            //循环删除已经缓存的对账单文件
            _baseService.RemoveAlipayBillFile(dirPath, billFileName);
            //解压文件
            var helper = new MedicalManage.Common.Compress.ZipHelper();

            helper.UnZip(billFileName, dirPath);
            string extractFileName1 = _baseService.GetAlipayBillFile(dirPath, billFileName);

            //将文件转成对象列表
            int lineCount = 0;
            var billList = _baseService.ConvertAlipayBillToEntity(extractFileName1, billDate, sellerName, out lineCount);

            // Both the extracted files and the archive are removed when the setting is "1". The
            // returned list is already in memory, so deleting the files does not affect it.
            if (System.Configuration.ConfigurationManager.AppSettings["DeleteNetPayBillFile"] == "1")
            {
                //循环删除已经缓存的对账单文件
                _baseService.RemoveAlipayBillFile(dirPath, billFileName);
                File.Delete(billFileName);
            }
            return billList;
        }

        /// <summary>
        /// 下载保存银联对账单
        /// </summary>
        /// <param name="billDate"></param>
        /// <param name="sellerName"></param>
        /// <param name="billFileName"></param>
        /// <returns></returns>
        private int SaveChinaUnipayBill(string billDate, string sellerName, string billFileName)
        {
            // Follows the Alipay save sequence: -1 for no file, clear old extracts, unzip beside
            // the archive, locate and parse the extracted file, then store the rows and return the
            // saved count.
            if (string.IsNullOrEmpty(billFileName))
            {
                return -1;
            }

            string dirPath = Path.GetDirectoryName(billFileName);
            //循环删除已经缓存的对账单文件
            _baseService.RemoveChinaUnipayBillFile(dirPath, billFileName);
            //解压文件
            var helper = new MedicalManage.Common.Compress.ZipHelper();

            helper.UnZip(billFileName, dirPath);
            string extractFileName1 = _baseService.GetChinaUnipayBillFile(dirPath, billFileName);

            //将文件转成对象列表
            int lineCount = 0;
            var billList = _baseService.ConvertChinaUnipayBillToEntity(extractFileName1, billDate, sellerName, out lineCount);

            //存储到DB
            var deletedCount = 0;
            // The deleted and saved counts from SaveChinaUnipayBill are logged below; the parsed
            // list count is not logged on this path.
            var saveCount = _baseService.SaveChinaUnipayBill(billList, billDate, sellerName, out deletedCount);

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "SaveChinaUnipayBill" + "  删除记录数： " + deletedCount);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "SaveChinaUnipayBill" + "  保存记录数： " + saveCount);


            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "SaveChinaUnipayBill" + "下载对账单 end");

            // Only the zip file is deleted here; this method does not remove the files extracted
            // into dirPath.
            if (System.Configuration.ConfigurationManager.AppSettings["DeleteNetPayBillFile"] == "1")
            {
                File.Delete(billFileName);
            }
            return saveCount;
        }

        /// <summary>
        /// 保存微信对账单
        /// </summary>
        /// <param name="billDate"></param>
        /// <param name="sellerName"></param>
        /// <returns></returns>
        private int SaveWeChatBill(string billDate, string sellerName)
        {
            // The download input expects the date without dashes, so a "yyyy-MM-dd" value becomes
            // "yyyyMMdd". billDate itself is passed on unchanged for parsing and storage, and a
            // null billDate throws at this point.
            string dataDate = billDate.Replace("-", string.Empty);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "GetWeiChatBill下载对账单 start");
            WeChatBillDownloadInput intput = new WeChatBillDownloadInput();
            intput.bill_date = dataDate;
            // Every download request built here sets bill_type to the fixed value "SUCCESS".
            intput.bill_type = "SUCCESS";
            intput.SellerName = sellerName;

            //微信对账单下载
            WeChatBillDownloadOutput wechatBillOutput = WeChatBillDownload(intput);
            string billFileName = wechatBillOutput.billFileName;
            return SaveWeChatBill(billDate, sellerName, billFileName);
        }

        /// <summary>
        /// 保存微信对账单
        /// </summary>
        /// <param name="billDate"></param>
        /// <param name="sellerName"></param>
        /// <param name="billFileName"></param>
        /// <returns></returns>
        private int SaveWeChatBill(string billDate, string sellerName, string billFileName)
        {
            // WeChat bill files are parsed directly from the downloaded path, with no unzip or
            // extract lookup, unlike the Alipay and ChinaUnipay paths.
            if (string.IsNullOrEmpty(billFileName))
            {
                return -1;
            }

            //将文件转成对象列表
            int lineCount = 0;
            var billList = _baseService.ConvertWeChatBillToEntity(billFileName, billDate, sellerName, out lineCount);

            //存储到DB
            var deletedCount = 0;
            // deletedCount receives the number of rows SaveWeChatBill removed for this date and
            // seller before saving; it is only logged.
            var saveCount = _baseService.SaveWeChatBill(billList, billDate, sellerName, out deletedCount);

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "SaveWeChatBill" + " SaveWeChatBill 删除记录数： " + deletedCount);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "SaveWeChatBill" + " SaveWeChatBill 保存记录数： " + saveCount);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "SaveWeChatBill" + "下载对账单 end");

            // Only the downloaded file is deleted, because this path extracts nothing.
            if (System.Configuration.ConfigurationManager.AppSettings["DeleteNetPayBillFile"] == "1")
            {
                File.Delete(billFileName);
            }
            return saveCount;
        }

        /// <summary>
        /// 下载微信对账单   配合GetAlipayBill使用
        /// </summary>
        /// <param name="billDate">yyyy-MM-dd</param>
        /// <param name="sellerName">商户名</param>
        /// <returns></returns>
        private List<WeChatBill> GetWeChatBill(string billDate, string sellerName)
        {
            // Mirrors the two-argument SaveWeChatBill download, but returns the parsed list
            // instead of saving it.
            string dataDate = billDate.Replace("-", string.Empty);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "GetWeiChatBill下载对账单 start");
            WeChatBillDownloadInput intput = new WeChatBillDownloadInput();
            intput.bill_date = dataDate;
            intput.bill_type = "SUCCESS";
            intput.SellerName = sellerName;

            //微信对账单下载
            WeChatBillDownloadOutput wechatBillOutput = WeChatBillDownload(intput);
            string billFileName = wechatBillOutput.billFileName;
            return GetWeChatBill(billDate, sellerName, billFileName);
        }

        /// <summary>
        /// 下载微信对账单   配合GetAlipayBill使用
        /// </summary>
        /// <param name="billDate">yyyy-MM-dd</param>
        /// <param name="sellerName">商户名</param>
        /// <param name="billFileName"></param>
        /// <returns></returns>
        private List<WeChatBill> GetWeChatBill(string billDate, string sellerName, string billFileName)
        {
            // As in GetAlipayBill, null here means no file was obtained, not that the bill was
            // empty.
            if (string.IsNullOrEmpty(billFileName))
            {
                return null;
            }

            //将文件转成对象列表
            int lineCount = 0;
            var billList = _baseService.ConvertWeChatBillToEntity(billFileName, billDate, sellerName, out lineCount);

            if (System.Configuration.ConfigurationManager.AppSettings["DeleteNetPayBillFile"] == "1")
            {
                File.Delete(billFileName);
            }
            return billList;
        }

        /// <summary>
        /// 下载保存银联对账单
        /// </summary>
        /// <param name="billDate"></param>
        /// <param name="sellerName"></param>
        /// <param name="billFileName"></param>
        /// <returns></returns>
        private List<ChinaUnipayBill> GetChinaUnipayBill(string billDate, string sellerName, string billFileName)
        {
            // Parses a ChinaUnipay zip without writing to the database. When cleanup is on, both
            // the extracted files and the archive are removed.
            if (string.IsNullOrEmpty(billFileName))
            {
                return null;
            }

            string dirPath = Path.GetDirectoryName(billFileName);
            //循环删除已经缓存的对账单文件
            _baseService.RemoveChinaUnipayBillFile(dirPath, billFileName);
            //解压文件
            var helper = new MedicalManage.Common.Compress.ZipHelper();

            helper.UnZip(billFileName, dirPath);
            string extractFileName1 = _baseService.GetChinaUnipayBillFile(dirPath, billFileName);

            //将文件转成对象列表
            int lineCount = 0;
            var billList = _baseService.ConvertChinaUnipayBillToEntity(extractFileName1, billDate, sellerName, out lineCount);

            if (System.Configuration.ConfigurationManager.AppSettings["DeleteNetPayBillFile"] == "1")
            {
                //循环删除已经缓存的对账单文件
                _baseService.RemoveChinaUnipayBillFile(dirPath, billFileName);
                File.Delete(billFileName);
            }
            return billList;
        }

        #endregion

        #region 飞凡相关

        /// <summary>
        /// 飞凡下单请求接口
        /// </summary>
        /// <param name="input"></param> 
        /// <returns></returns>
        public FeifanOrderPreCreateOutput FeifanOrderPreCreateRequest(FeifanOrderPreCreatInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FeifanOrderPreCreateRequest 预下单请求接口 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FeifanOrderPreCreateRequest 预下单请求接口 输入参数 ：" + input);
            // The configuration is refreshed before any of its fields are read, so store_id,
            // merchant_public_key, HisId and HisName below reflect the updated settings.
            PayLib.Entity.Feifan.Config.FeifanPayConfig.FeifanPayConfigUpdate();

            // amount is set before the property copy, so the fen value travels into bizContent if
            // that type has a matching amount property. This line sits outside the try, so bad
            // input to ConvertYuanToFen throws to the caller instead of producing "-2".
            input.amount = ConvertYuanToFen(input.total_amount);

            var store_id = PayLib.Entity.Feifan.Config.FeifanPayConfig.store_id;
            // A store_id supplied by the caller takes priority; the configured value fills it only
            // when it is null or empty.
            if (string.IsNullOrEmpty(input.store_id))
            {
                input.store_id = store_id;
            }

            FeifanOrderPreCreateOutput output = new FeifanOrderPreCreateOutput();

            PayLib.APIFactory factory = new PayLib.APIFactory();
            var apiProvider = factory.CreateAPIProvider(PayLib.APIType.Feifan);

            PayLib.Entity.Feifan.FeifanTradePrecreateRequest request = new PayLib.Entity.Feifan.FeifanTradePrecreateRequest();
            request.FeifanPublicKey = PayLib.Entity.Feifan.Config.FeifanPayConfig.merchant_public_key;

            PayLib.Entity.Feifan.FeifanTradePrecreateBizContent bizContent = new PayLib.Entity.Feifan.FeifanTradePrecreateBizContent();

            // Copies every public property of the input onto the property of bizContent with the
            // same name. A missing target makes GetProperty return null, and a type mismatch makes
            // SetValue throw; the empty catch skips both, so only names and types that line up are
            // transferred.
            System.Reflection.PropertyInfo[] pis = typeof(FeifanOrderPreCreatInput).GetProperties();
            foreach (System.Reflection.PropertyInfo pi in pis)
            {
                try
                {
                    object value = pi.GetValue(input, null);
                    typeof(PayLib.Entity.Feifan.FeifanTradePrecreateBizContent).GetProperty(pi.Name).SetValue(bizContent, value, null);
                }
                catch { }
            }
            // An empty item list is replaced by null, so the request carries no list at all rather
            // than an empty one. A null list stays null.
            if (bizContent.HisTradeItemList != null && bizContent.HisTradeItemList.Count == 0)
            {
                bizContent.HisTradeItemList = null;
            }

            // These assignments run after the reflection copy, so they override any same-named
            // values it set. hid carries the caller's out_trade_no, and name carries the subject.
            bizContent.hisId = PayLib.Entity.Feifan.Config.FeifanPayConfig.HisId;
            bizContent.hisName = PayLib.Entity.Feifan.Config.FeifanPayConfig.HisName;
            bizContent.hid = input.out_trade_no;
            bizContent.name = input.subject;

            request.BizContentEntity = bizContent;
            try
            {
                // The as cast yields null for an unexpected response type; reading IsError then
                // throws and the catch returns "-2". Request and response are logged only after
                // the call returns.
                var feifanPrecreateResponse = apiProvider.RequestOrder(request) as PayLib.Entity.Feifan.FeifanTradePrecreateResponse;
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FeifanOrderPreCreateRequest预下单请求接口 请求参数 ：" + request);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FeifanOrderPreCreateRequest预下单请求接口 请求结果 ：" + feifanPrecreateResponse);

                // On a provider error, the error code and message are stored against the order
                // number sent as hid. The method then returns "-1" without inserting the order.
                if (feifanPrecreateResponse.IsError)
                {
                    string msg = string.Format("out_trade_no:{0} SubCode:{1} SubMsg{2}", request.BizContentEntity.hid, feifanPrecreateResponse.error, feifanPrecreateResponse.message);
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FeifanOrderPreCreateRequest预下单请求接口 请求失败 ：" + msg);

                    _baseService.UpdateFeifanErrorInfo(request.BizContentEntity.hid, feifanPrecreateResponse.error, feifanPrecreateResponse.message);

                    output.Result = "-1";
                    output.Message = feifanPrecreateResponse.message + "," + feifanPrecreateResponse.error;
                    return output;
                }

                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FeifanOrderPreCreateRequest预下单请求接口 请求成功，更新DB ：" + string.Format(" body:{0} ", feifanPrecreateResponse.Body));
                // A return value of 0 from InsertFeifanOrderInfo is treated as success; any other
                // value takes the failure branch.
                var i = _baseService.InsertFeifanOrderInfo(input, feifanPrecreateResponse.Body, feifanPrecreateResponse.ffanOrderId);

                if (i == 0)
                {
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FeifanOrderPreCreateRequest预下单请求接口 请求成功，更新DB成功 ");

                    output.Result = "0";
                    output.Message = feifanPrecreateResponse.message + "," + feifanPrecreateResponse.error;
                    output.out_trade_no = input.out_trade_no;
                    // trade_no takes the provider's ffanOrderId, and code_url takes the response
                    // token.
                    output.trade_no = feifanPrecreateResponse.ffanOrderId;
                    output.code_url = feifanPrecreateResponse.token;
                    return output;
                }
                else
                {
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FeifanOrderPreCreateRequest预下单请求接口 请求成功，更新DB失败 ");

                    output.ReturnValue = "-1";
                    output.Message = "提交数据库失败！";
                    output.Result = string.Empty;
                    return output;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the provider call, the cast or the database step all end here.
                // The caller receives the exception message with Result "-2".
                output.Message = ex.Message;
                output.Result = "-2";
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FeifanOrderPreCreateRequest预下单请求接口 异常 " + ex.Message);
                return output;
            }
            finally
            {
                // The finally block runs after each return inside the try and catch, so the final
                // output is logged for every outcome they handle.
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FeifanOrderPreCreateRequest预下单请求接口 输出参数 ：" + output);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FeifanOrderPreCreateRequest预下单请求接口 end");
            }
        }

        /// <summary>
        /// 元转分
        /// </summary>
        /// <param name="total_amount"></param>
        /// <returns></returns>
        private static int ConvertYuanToFen(string total_amount)
        {
            string amount = total_amount;
            // Converts a yuan string to whole fen: "12.34" becomes 12.34m × 100 = 1234.00, then
            // "F0" gives "1234", which parses to 1234. The culture in effect decides how the
            // number is read. Non-numeric text throws FormatException, and totals beyond int range
            // throw OverflowException.
            string fenText = (Convert.ToDecimal(amount) * 100).ToString("F0");
            return Convert.ToInt32(fenText);
        }

        /// <summary>
        /// 飞凡撤销订单接口
        /// </summary> 
        public FeifanOrderCancelOutput FeifanOrderCancelRequest(FeifanOrderCancelInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FeifanOrderCancelRequest 撤销订单接口 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FeifanOrderCancelRequest 撤销订单接口 输入参数 ：" + input);
            FeifanOrderCancelOutput output = new FeifanOrderCancelOutput();

            PayLib.APIFactory factory = new PayLib.APIFactory();
            // The cast gives access to OrderCancel. If the factory returns a different type,
            // apiProvider is null and the call at the start of the try throws, which yields "-2".
            var apiProvider = factory.CreateAPIProvider(PayLib.APIType.Feifan) as PayLib.Feifan.FeifanAPIProvider;

            PayLib.Entity.Feifan.FeifanTradeCancelRequest request = new PayLib.Entity.Feifan.FeifanTradeCancelRequest();
            // Unlike the pre-create path, the configuration is not refreshed first;
            // FeifanPayConfig values are read as currently held.
            request.FeifanPublicKey = PayLib.Entity.Feifan.Config.FeifanPayConfig.merchant_public_key;
            PayLib.Entity.Feifan.FeifanTradeCancelBizContent bizContent = new PayLib.Entity.Feifan.FeifanTradeCancelBizContent();

            // Uses the same reflection copy as pre-create: same-named, type-compatible input
            // properties are moved into the cancel biz content, and the rest are skipped silently.
            System.Reflection.PropertyInfo[] pis = typeof(FeifanOrderCancelInput).GetProperties();
            foreach (System.Reflection.PropertyInfo pi in pis)
            {
                try
                {
                    object value = pi.GetValue(input, null);
                    typeof(PayLib.Entity.Feifan.FeifanTradeCancelBizContent).GetProperty(pi.Name).SetValue(bizContent, value, null);
                }
                catch { }
            }

            // AppId and hisId are set on the request object itself, not on bizContent.
            request.AppId = PayLib.Entity.Feifan.Config.FeifanPayConfig.appId;
            request.hisId = PayLib.Entity.Feifan.Config.FeifanPayConfig.HisId;
            request.BizContentEntity = bizContent;
            try
            {
                var feifanCancelResponse = apiProvider.OrderCancel(request) as PayLib.Entity.Feifan.FeifanTradeCancelResponse;
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FeifanOrderCancelRequest 撤销订单接口 请求参数 ：" + request);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FeifanOrderCancelRequest 撤销订单接口 请求结果 ：" + feifanCancelResponse);

                if (feifanCancelResponse.IsError)
                {
                    // Errors are logged and stored against the out_trade_no copied into bizContent
                    // from the input.
                    string msg = string.Format("out_trade_no:{0} SubCode:{1} SubMsg{2}", request.BizContentEntity.out_trade_no, feifanCancelResponse.error, feifanCancelResponse.message);
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FeifanOrderCancelRequest 撤销订单接口 请求失败 ：" + msg);

                    _baseService.UpdateFeifanErrorInfo(request.BizContentEntity.out_trade_no, feifanCancelResponse.error, feifanCancelResponse.message);

                    output.Result = "-1";
                    output.Message = feifanCancelResponse.message + "," + feifanCancelResponse.error;
                    return output;
                }

                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FeifanOrderCancelRequest 撤销订单接口 请求成功，更新DB ：" + string.Format(" body:{0} ", feifanCancelResponse.Body));

                // A return value of 0 from UpdateFeifanCanCelInfo counts as success, and only in
                // that case is the order status queried again.
                if (0 == _baseService.UpdateFeifanCanCelInfo(input, feifanCancelResponse.Body))
                {
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FeifanOrderCancelRequest $撤销订单接口 请求成功，更新DB成功 ：");

                    //验证订单状态
                    FeifanOrderQueryInput qinput = new FeifanOrderQueryInput();
                    // The follow-up query checks the order after cancellation. Its failures are
                    // only logged and stored as error info; they never change the "0" result
                    // returned below.
                    qinput.out_trade_no = input.out_trade_no;
                    qinput.trade_no = input.trade_no;
                    try
                    {
                        NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FeifanOrderCancelRequest $撤销订单接口 请求成功，查询当前订单状态");
                        var query_out_put = FeifanOrderQueryRequest(qinput);
                        if (query_out_put.Result != "0")
                        {
                            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FeifanOrderCancelRequest $撤销订单接口 请求成功，但查询订单状态时返回错误 ：" + query_out_put);
                            _baseService.UpdateFeifanErrorInfo(input.out_trade_no, query_out_put.ReturnValue.ToString(), query_out_put.Message);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // Exceptions from the status query or from storing its error stay in this
                        // inner catch, so the cancel still reports success.
                        NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FeifanOrderCancelRequest $撤销订单接口 请求结果写入DB时异常 ：" + ex.Message);
                    }
                    output.Result = "0";
                    output.Message = feifanCancelResponse.message + "," + feifanCancelResponse.error;
                    output.out_trade_no = input.out_trade_no;
                    output.trade_no = input.trade_no;
                    return output;
                }
                else
                {
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FeifanOrderCancelRequest $撤销订单接口 请求成功，更新DB失败 ：");
                    output.Result = "-1";
                    output.Message = "撤销订单接口失败！";
                    output.Result = string.Empty;
                    return output;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the cancel call, the cast or the database update return their
                // message with Result "-2"; the finally block still logs the output.
                output.Message = ex.Message;
                output.Result = "-2";
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FeifanOrderCancelRequest $撤销订单接口 抛出异常：" + ex.Message);
                return output;
            }
            finally
            {
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FeifanOrderCancelRequest $撤销订单接口 输出参数 ：" + output);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FeifanOrderCancelRequest $撤销订单接口 end");
            }
        }

        #endregion
    }
}
