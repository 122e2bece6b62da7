/*
 * Handles WeChat Pay work for the hospital service: downloading a day's bill to a CSV file,
 * looking up a stored order, barcode (micro) payment, reversing an order, and mapping generic QR
 * pay requests onto the per-channel Alipay, WeChat and FeiFan calls. Each WeChat call loads a
 * WeChatConfig by seller name, fills a PayLib request entity from it, signs it with the API key,
 * sends it through WeChatAPIProvider, and copies the reply onto an output object. Barcode payment
 * first checks the order number against the database and writes the pay result back through
 * _baseService. The private proxy methods convert between the shared QR input and output shapes
 * and the channel-specific ones. For WeChat they also convert amounts between yuan and fen.
 */
using System;
using System.Linq;
using System.IO;

using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using PayLib.Entity.Config;
using PayLib.Entity.WeChat;
using PayLib.Entity.WeChat.Config;
using PayLib;
using PayLib.WeChat;
using MedicalManage.Common;

namespace MedicalManage.Interface.Service
{
    public partial class Hospital_XXXX
    {
        /// <summary>
        /// 微信账单下载
        /// </summary>
        public WeChatBillDownloadOutput WeChatBillDownload(WeChatBillDownloadInput input)
        {
            // There is no try block in this method, so any exception from loading config, signing,
            // the API call or saving the file reaches the caller directly.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "WeChatBillDownload 微信账单下载 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatBillDownload 微信账单下载 输入参数 ：" + input);
            string softWareName = input.SellerName;
            // The seller name picks which merchant configuration is used, so bills for different
            // sellers come from different appid and merchant accounts.
            WeChatConfig config = WeChatConfig.WeChatConfigUpdate(softWareName);
            //1 构建下载对象
            BillDownloadEntity _downloadEntity = new BillDownloadEntity();
            _downloadEntity.appid = config.AppID;
            _downloadEntity.mch_id = config.MerchantID;
            _downloadEntity.sub_mch_id = config.SubMerchantID;
            _downloadEntity.bill_date = input.bill_date;
            // Signing comes after every request field is set, because WeChat Pay signs the request
            // parameters with the API key.
            _downloadEntity.GenerateSign(config.APIKey);

            //2 调用接口
            APIFactory _apiFactory = new APIFactory();
            WeChatAPIProvider _provider = (WeChatAPIProvider)_apiFactory.CreateAPIProvider(APIType.WeChat);
            BillDownloadResult _result = (BillDownloadResult)_provider.BillDownload(_downloadEntity);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatBillDownload 微信账单下载 请求参数 ：" + _downloadEntity);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatBillDownload 微信账单下载 请求结果 ：" + _result.return_code);
            WeChatBillDownloadOutput _output = new WeChatBillDownloadOutput();
            // The return code and message are copied whether or not the download worked. Result
            // and billFileName stay unset unless the code below finds success.
            _output.return_code = _result.return_code;
            _output.return_msg = _result.return_msg;
            // The comparison is case-insensitive, so "success" and "SUCCESS" are treated alike.
            if (_result.return_code.ToUpper() == "SUCCESS")
            {
                
                string paths = _baseService.GetWeChatBillSavePath();

                // The file is named after bill_date plus ".csv" in the configured folder, so
                // downloading the same date twice targets the same path.
                string _fallPath = Path.Combine(paths, input.bill_date + ".csv");
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatBillDownload 微信账单下载 成功  ");
                SaveBill(_fallPath, _result.billBody);
                // "0" marks success, and billFileName tells the caller where the CSV was written.
                _output.Result = "0";
                _output.billFileName = _fallPath;
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatBillDownload 微信账单下载  输出参数 ：" + _output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "WeChatBillDownload 微信账单下载  结果 end");
            return _output;
        }

        /// <summary>
        /// 微信订单查询
        /// </summary>
        /// <param name="outTradeNo">外部订单号</param>
        public WeChatOrderInfoOutput GetWeChatOrderInfoFromOutTradeNo(string outTradeNo)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetWeChatOrderInfoFromOutTradeNo $微信订单查询 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetWeChatOrderInfoFromOutTradeNo $微信订单查询 ：" + outTradeNo);
            // The output is created before the try so the finally block can log it even when the
            // lookup throws.
            WeChatOrderInfoOutput _output = new WeChatOrderInfoOutput();
            try
            {
                string trade_no; //微信流水号 
                string total_amount;//订单总金额
                string refund_amount;//已退款金额
                string cash_fee;//现金支付金额
                //1 数据库查询交易流水号
                int _result = _baseService.GetWeChatOrderInfoFromOutTradeNo(outTradeNo, out trade_no, out total_amount, out refund_amount, out cash_fee);

                _output.trade_no = trade_no;
                _output.refund_amount = refund_amount;
                _output.total_amount = total_amount;
                _output.cash_fee = cash_fee;
                // WeChatBarCodePay reads a ReturnValue of "0" as "this order number is already on
                // record".
                _output.ReturnValue = _result.ToString();
            }
            catch (Exception ex)
            {
                // Exceptions are rethrown after the finally logging runs. WeChatBarCodePay's own
                // catch then turns them into Result "-2".
                throw ex;
            }
            finally
            {
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetWeChatOrderInfoFromOutTradeNo $微信订单查询 请求成功 输出参数 ：" + _output);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetWeChatOrderInfoFromOutTradeNo $微信订单查询 请求成功 请求接口 end");
            }
            return _output;
        }

        /// <summary>
        /// 微信条码付
        /// </summary>
        public WeChatBarCodePayOutput WeChatBarCodePay(WeChatBarCodePayInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "WeChatBarCodePayOutput 条码付请求接口 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatBarCodePayOutput 条码付请求接口 输入参数 ：" + input);
            // Result values returned: "-1" for a duplicate order or a pay that did not succeed,
            // "-2" for any exception, otherwise the number returned by the database insert.
            WeChatBarCodePayOutput _output = new WeChatBarCodePayOutput();
            try
            {
                WeChatOrderInfoOutput orderInfo;//订单信息
                //1 判断订单号是否已经存在
                orderInfo = this.GetWeChatOrderInfoFromOutTradeNo(input.OutTradeNo);
                if (orderInfo.ReturnValue.ToString() == "0")
                {
                    _output.ReturnValue = "-1";
                    _output.Message = "外部订单号重复";
                    _output.Result = "-1";
                    // This return still passes through the finally block, so the early exit is
                    // logged like every other path.
                    return _output;
                }
                string softWareName = input.SellerName;
                WeChatConfig weChatConfig = WeChatConfig.WeChatConfigUpdate(softWareName);

                string storeId = weChatConfig.Store_id;
                // An empty store_id falls back to the config's Store_id. The input object itself
                // is changed, and that value is later passed to the database insert.
                if (string.IsNullOrEmpty(input.store_id))
                {
                    input.store_id = storeId;
                }

                MicroPayEntity _payEntity = new MicroPayEntity();
                _payEntity.appid = weChatConfig.AppID;
                _payEntity.mch_id = weChatConfig.MerchantID;
                _payEntity.sub_mch_id = weChatConfig.SubMerchantID;
                _payEntity.body = input.Body;
                _payEntity.out_trade_no = input.OutTradeNo;
                _payEntity.total_fee = input.TotalFee;
                // The device is identified as store and terminal joined by a colon; store "S01"
                // and terminal "T5" give "S01:T5".
                _payEntity.device_info = string.Format("{0}:{1}", input.store_id, input.terminal);
                _payEntity.spbill_create_ip = input.spbill_create_ip;
                _payEntity.auth_code = input.auth_code;
                _payEntity.GenerateSign(weChatConfig.APIKey);
                APIFactory _apiFactory = new APIFactory();
                WeChatAPIProvider _provider = (WeChatAPIProvider)_apiFactory.CreateAPIProvider(APIType.WeChat);
                MicroPayResult _result = (MicroPayResult)_provider.RequestBarCode(_payEntity);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatBarCodePayOutput 条码付请求接口 请求参数 ：" + _payEntity);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatBarCodePayOutput 条码付请求接口 请求结果 ：" + _result);

                _output.out_trade_no = input.OutTradeNo;
                _output.return_code = _result.return_code;
                // Result starts as "-1" and is only raised to "0" (and then to the insert result)
                // on a paid or still-paying order.
                _output.Result = "-1";
                _output.return_msg = _result.return_msg;
                //1成功or下单失败
                if (_result.result_code.ToUpper() == "FAIL")
                {
                    _output.err_code = _result.err_code;
                    _output.err_code_des = _result.err_code_des;
                    // The message is the error description and code joined with a comma; the
                    // success branch below joins with an apostrophe instead.
                    _output.Message = StringHelper.Concat(",", new string[] { _result.err_code_des, _result.err_code });
                    // USERPAYING means the customer still has to confirm on the phone. It is
                    // treated as accepted and recorded, and its final state must be learned later.
                    if (_output.err_code == "USERPAYING")
                    {
                        _output.Result = "0";
                        NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatBarCodePayOutput 条码付请求接口  ：" + _output);
                        // Of the FAIL results, only the still-paying case is written to the
                        // database; every other FAIL code is only logged.
                        int _resProxy = this._baseService.InsertWeChatPayInformation(input, _result);
                        if (_output.Result == "0")
                        {
                            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "WeChatBarCodePayOutput 条码付请求接口 DB 请求成功 ：");
                            _output.Result = _resProxy.ToString();
                        }
                    }
                    else
                    {
                        NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatBarCodePayOutput 条码付请求接口   ：" + _output);
                    }
                }
                else if (_result.return_code.ToUpper() == "SUCCESS")
                {
                    _output.result_code = _result.result_code;
                    _output.err_code = _result.err_code;
                    _output.err_code_des = _result.err_code_des;
                    _output.Message = StringHelper.Concat("'", new string[] { _result.return_msg, _result.err_code_des, _result.err_code });
                    // Only a full success carries a transaction_id and cash_fee. cash_fee is in
                    // fen and is converted later by LocalWeChatBarCodePayRequestProxy.
                    if (_result.result_code.ToUpper() == "SUCCESS")
                    {
                        _output.transaction_id = _result.transaction_id;
                        _output.cash_fee = _result.cash_fee;
                        _output.Result = "0";
                    }
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatBarCodePayOutput 条码付请求接口 请求成功 ：" + _output);
                    int _resProxy = this._baseService.InsertWeChatPayInformation(input, _result);
                    if (_output.Result == "0")
                    {
                        NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "WeChatBarCodePayOutput 条码付请求接口 DB 请求成功 ：");
                        // On success, the caller sees the database insert's return value in Result
                        // rather than "0".
                        _output.Result = _resProxy.ToString();
                    }
                }

            }
            catch (Exception ex)
            {
                _output.Message = ex.Message;
                _output.Result = "-2";
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "WeChatBarCodePayOutput 条码付请求接口 异常 " + ex.Message);
                // The finally block still runs after this return, so the "-2" output is logged as
                // well.
                return _output;
            }
            finally
            {
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "WeChatBarCodePayOutput 条码付请求接口 输出参数 ：" + _output);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "WWeChatBarCodePayOutput 条码付请求接口 end");
            }
            return _output;
        }

        /// <summary>
        /// 撤销订单
        /// </summary>
        public WeChatCancelOrderOutput WeChatReverseOrderRequest(WeChatCancelOrderInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "WeChatCancelOrderRequest 撤销订单 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 撤销订单 输入参数 ：" + input);
            WeChatCancelOrderOutput _output = new WeChatCancelOrderOutput();
            try
            {
                //获取 SellerName
                string sellerName = this.GetOrderSellerName(input.OutTradeNo, EnumQRPay.weixin);

                WeChatConfig weChatConfig = WeChatConfig.WeChatConfigUpdate(sellerName);
                ReverseOrderEntity _orderEntity = new ReverseOrderEntity();
                _orderEntity.appid = weChatConfig.AppID;
                _orderEntity.mch_id = weChatConfig.MerchantID;
                _orderEntity.sub_mch_id = weChatConfig.SubMerchantID;
                _orderEntity.out_trade_no = input.OutTradeNo;
                _orderEntity.GenerateSign(weChatConfig.APIKey);
                // The certificate path and password are attached because the reverse call is made
                // with the merchant's SSL certificate.
                _orderEntity.SSlCert_path = weChatConfig.SSlCert_path;
                _orderEntity.SSLCert_password = weChatConfig.SSLCert_password;
                //获得应答结果
                WeChatAPIProvider _apiProvider = new WeChatAPIProvider();
                ReverseOrderResult _result = (ReverseOrderResult)_apiProvider.OrderReverse(_orderEntity);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 撤销订单 请求参数 ：" + _orderEntity);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 撤销订单 请求结果 ：" + _result);
                _output.return_code = _result.return_code;
                _output.return_msg = _result.return_msg;
                // Detail fields are copied only when the call went through. Otherwise the output
                // holds just return_code and return_msg, and Result stays unset.
                if (_result.return_code.ToUpper() == "SUCCESS")
                { _output.appid = _result.appid; _output.mch_id = _result.mch_id; _output.sign = _result.sign; _output.result_code = _result.result_code; _output.result_msg = _result.result_msg; _output.err_code = _result.err_code; _output.err_code_des = _result.err_code_des;
                    // An empty err_code is what counts as a successful reversal here, not
                    // result_code.
                    if (string.IsNullOrEmpty(_result.err_code))
                    {
                        NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 撤销订单 DB保存 ：" + string.Format("out_trade_no{0}  ", _orderEntity.out_trade_no));
                        _baseService.UpdateWeChatCancelOrder(_orderEntity.out_trade_no);
                        NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 撤销订单 DB保存成功 " + _result);
                    }
                    else
                    {
                        NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 撤销订单 失败 DB未保存 " + _result);
                    }
                    //响应处理
                    if (string.IsNullOrEmpty(_result.err_code))
                    {
                        // Result "0" is set only when err_code is empty; any error code gives
                        // "-1".
                        _output.Result = "0";
                        NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 撤销订单 失败 DB 保存 " + _result);
                        _baseService.UpdateWeChatCancelOrder(input.OutTradeNo);
                    }
                    else
                    {
                        _output.Result = "-1";
                        NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 撤销订单 失败 " + _result);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged as errors and not rethrown. The caller gets whatever
                // fields were filled before the failure, with Result possibly unset.
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 撤销订单 异常 " + ex.Message);
            }
            finally
            {
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 撤销订单  输出参数 ：" + _output);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "WeChatCancelOrderRequest 撤销订单  结果 end");
            }
            return _output;
        }


        #region 二维码支付

        /// <summary>
        /// 获取二维码支付类型
        /// </summary>
        /// <param name="qrpay">二维码类型</param>
        /// <param name="sellerName">软件标识</param>
        private EnumQRCodePayType GetQrCodePayType(EnumQRPay qrpay, string sellerName = null)
        {
            // Passing a null order number makes the other overload read the pay type from
            // configuration instead of the database.
            return GetQrCodePayType(qrpay, null, sellerName);
        }

        /// <summary>
        /// 获取二维码支付类型【内部订单号】
        /// </summary>
        /// <param name="qrpay">二维码支付类型</param>
        /// <param name="outTradeNo">外部订单号</param>
        private EnumQRCodePayType GetQrCodePayType(EnumQRPay qrpay, string outTradeNo, string sellerName = null)
        {
            // Other is the default for any value that does not match below, including an empty
            // one.
            EnumQRCodePayType type = EnumQRCodePayType.Other;//支付类型 

            string val = string.Empty;
            // With no order number, the pay type comes from the QR config. Otherwise it is read
            // from the stored order, so an existing order keeps the type it was created with;
            // an order not on record gives no value (Other for Alipay, WeChat and UnionPay).
            if (string.IsNullOrEmpty(outTradeNo))
            {
                val = this.GetPayTypeValueFomConfig(qrpay, sellerName);//配置文件路径中获取
            }
            else
            {
                //数据库中获取
                QRPayOrderQueryOutput output = _baseService.QRPayOrderQuery(outTradeNo, qrpay);
                val = output != null ? output.PayType : string.Empty;
            }

            // For Alipay and WeChat, "0" maps to NeuNetwork and "1" to NeuLocal.
            if (qrpay == EnumQRPay.alipay)
            {
                if (val == "0")
                {
                    type = EnumQRCodePayType.NeuNetwork;
                }
                else if (val == "1")
                {
                    type = EnumQRCodePayType.NeuLocal;
                }
            }
            else if (qrpay == EnumQRPay.weixin)
            {
                if (val == "0")
                {
                    type = EnumQRCodePayType.NeuNetwork;
                }
                else if (val == "1")
                {
                    type = EnumQRCodePayType.NeuLocal;
                }
            }
            else if (qrpay == EnumQRPay.feifan)
            { type = EnumQRCodePayType.NeuLocal; }
            else if (qrpay == EnumQRPay.chinaUnionPay)
            {
                // UnionPay uses its own codes: "9" means NeuLocal, and "1" means NeuNetwork, the
                // reverse of what "1" means for Alipay and WeChat.
                if (val == "9")
                {
                    type = EnumQRCodePayType.NeuLocal;
                }
                else if (val == "1")
                {
                    type = EnumQRCodePayType.NeuNetwork;
                }
            }
            else
            { type = EnumQRCodePayType.Other; }
            return type;
        }

        /// <summary>
        /// 从配置文件中获取支付类型[二维码配置文件]
        /// </summary>
        private string GetPayTypeValueFomConfig(EnumQRPay qrpay, string sellerName = null)
        {
            string val = string.Empty;
            QrCodePayConfig qrPay = null;
            // With no seller name, the default QR pay configuration is loaded; otherwise the one
            // for that seller.
            if (string.IsNullOrEmpty(sellerName))
            {
                qrPay = QrCodePayConfig.ConfigUpdate();
            }
            else
            {
                qrPay = QrCodePayConfig.ConfigUpdate(sellerName);
            }
            if (qrpay == EnumQRPay.alipay)
            {
                val = qrPay.AlipayType;
            }
            else if (qrpay == EnumQRPay.weixin)
            {
                val = qrPay.WechatType;
            }
            else if (qrpay == EnumQRPay.chinaUnionPay)
            {
                val = qrPay.ChinaUnionPayType;
            }
            // FeiFan and any other channel return an empty string, which GetQrCodePayType turns
            // into Other (FeiFan is special-cased there).
            return val;
        }

        /// <summary>
        ///  支付宝条码付代理接口
        /// </summary>
        private QRBarPayOutput LocalAlipayBarCodePayRequestProxy(QRBarPayInput input)
        {
            // Amounts pass through unchanged in yuan, since the Alipay path needs no fen
            // conversion; BarCode becomes the auth_code.
            AlipayF2FOrderPayInput _aliF2fInput = new AlipayF2FOrderPayInput
            {
                out_trade_no = input.OutTradeNo,
                total_amount = input.TotalAmount,
                subject = input.Subject,
                body = input.Body,
                operator_id = input.OperatorId,
                terminal = input.Terminal,
                patient = input.PatientName,
                idcard = input.IDCardNo,
                patientid = input.PatientID,
                auth_code = input.BarCode,
                store_id = input.StoreId,
                SellerName = input.SellerName
            };
            // These defaults are applied to input after _aliF2fInput has been built, so they do
            // not reach the Alipay request.
            if (string.IsNullOrEmpty(input.OperatorId))
            {
                input.OperatorId = input.Terminal;
            }
            if (string.IsNullOrEmpty(input.termianlIP))
            {
                input.termianlIP = "127.0.0.1";
            }
            // The Alipay result's buyer_logon_id is returned as OpenId, and buyer_pay_amount as
            // PaymentAmount.
            AlipayF2FOrderPayOutput f2fOutput = AliPayF2FBarCodePay(_aliF2fInput);
            QRBarPayOutput proxyOutput = new QRBarPayOutput
            {
                Result = f2fOutput.Result,
                Message = f2fOutput.Message,
                ReturnValue = f2fOutput.ReturnValue,
                TradeNo = f2fOutput.trade_no,
                OutTradeNo = f2fOutput.out_trade_no,
                OpenId = f2fOutput.buyer_logon_id,
                TotalAmount = f2fOutput.total_amount,
                PaymentAmount = f2fOutput.buyer_pay_amount
            };
            return proxyOutput;
        }

        /// <summary>
        ///微信条码付代理接口
        /// </summary>
        private QRBarPayOutput LocalWeChatBarCodePayRequestProxy(QRBarPayInput input)
        {
            // A missing terminal IP defaults to the loopback address before it is copied into
            // spbill_create_ip.
            if (string.IsNullOrEmpty(input.termianlIP))
            {
                input.termianlIP = "127.0.0.1";
            }
            // TotalFee is yuan times 100, formatted with no decimals. For example "12.34" gives
            // 1234.00, which becomes "1234"; a fraction of a fen is rounded away by the "F0"
            // format.
            WeChatBarCodePayInput _f2fInput = new WeChatBarCodePayInput
            {
                OutTradeNo = input.OutTradeNo,
                auth_code = input.BarCode,
                Body = input.Body,
                TotalFee = (Convert.ToDecimal(input.TotalAmount) * (new decimal(100))).ToString("F0"),//微信金额以分为单位，传入值需x100
                spbill_create_ip = input.termianlIP,
                terminal = input.Terminal,
                patient = input.PatientName,
                idcard = input.IDCardNo,
                patientid = input.PatientID,
                operation = input.Operation,
                store_id = input.StoreId,
                SellerName = input.SellerName

            };
            // The full WeChatBarCodePay flow runs here, including the duplicate check and the
            // database insert.
            WeChatBarCodePayOutput f2fOutput = WeChatBarCodePay(_f2fInput);
            // The requested amount in fen is written back onto the output so the conversion below
            // works from what was actually sent. Only cash_fee comes from the pay result.
            f2fOutput.total_fee = _f2fInput.TotalFee;
            decimal totalAmount = new decimal(0);
            decimal cash_fee = new decimal(0);

            int totalFeeFen = 0;
            int cashFeeFen = 0;
            // TryParse leaves 0 when a value is missing or not an integer, so a failed or
            // still-paying order reports a PaymentAmount of "0".
            Int32.TryParse(f2fOutput.total_fee, out totalFeeFen);
            Int32.TryParse(f2fOutput.cash_fee, out cashFeeFen);
            
            // Fen are converted back to yuan: 1234 / 100.0000 gives 12.34. The division is done in
            // double before converting to decimal.
            totalAmount = Convert.ToDecimal(totalFeeFen / 100.0000);
            cash_fee = Convert.ToDecimal(cashFeeFen / 100.0000);
            QRBarPayOutput proxyOutput = new QRBarPayOutput
            {
                Result = f2fOutput.Result,
                Message = f2fOutput.Message,
                ReturnValue = f2fOutput.ReturnValue,
                TradeNo = f2fOutput.transaction_id,
                OutTradeNo = f2fOutput.out_trade_no,
                OpenId=f2fOutput.openid,
                TotalAmount = totalAmount.ToString(),//传输微信数据为以'分'为单位所以需要除以100
                PaymentAmount = cash_fee.ToString()//传输微信数据为以'分'为单位所以需要除以100
            };
            return proxyOutput;
        }

        /// <summary>
        /// 阿里巴巴预下单代理接口
        /// </summary>
        private QRPayPreCreatOutput LocalAlipayPreCreateProxy(QRPayPreCreatInput input)
        {
            // The Alipay pre-create request is filled field by field from the shared QR input,
            // including goods detail and operator id.
            MedicalManage.Interface.Query.Terminal.Common.AlipayF2FOrderPreCreatInput _aliF2fInput = new AlipayF2FOrderPreCreatInput()
            {
                out_trade_no = input.OutTradeNo,
                total_amount = input.TotalAmount,
                subject = input.Subject,
                body = input.Body,
                goods_detail = input.goodsDetail,
                operator_id = input.operatorId,
                terminal = input.Terminal,
                patient = input.PatientName,
                idcard = input.IDCardNo,
                patientid = input.PatientID,
                operation = input.Operation,
                SellerName=input.SellerName
            };
            AlipayF2FOrderPreCreateOutput _f2fOutput = AlipayF2FOrderPreCreateRequest(_aliF2fInput);
            QRPayPreCreatOutput _proxyOutput = new QRPayPreCreatOutput()
            {
                CodeUrl = _f2fOutput.code_url,
                OutTradeNo = _f2fOutput.out_trade_no,
                Result = _f2fOutput.Result,
                Message = _f2fOutput.Message,
                ReturnValue = _f2fOutput.ReturnValue
            };
            return _proxyOutput;
        }
       
        /// <summary>
        /// 微信预下单代理
        /// </summary>
        private QRPayPreCreatOutput LocalWeChatPreCreateProxy(QRPayPreCreatInput input)
        {
            MedicalManage.Interface.Query.Terminal.Common.WeChatOrderPreCreatInput _wxF2fInput = new WeChatOrderPreCreatInput()
            {
                Body = input.Subject,
                TotalFee = (Convert.ToDecimal(input.TotalAmount) * (new decimal(100))).ToString("F0"),//微信金额以分为单位，传入值需x100
                OutTradeNo = input.OutTradeNo,
                ProductID = input.OutTradeNo,
                terminal = input.Terminal,
                idcard = input.IDCardNo,
                patient = input.PatientName,
                patientid = input.PatientID,
                operation = input.Operation,
                SellerName=input.SellerName
            };
            WeChatOrderPreCreatOutput _f2fOutput = WeChatOrderPreCreatRequest(_wxF2fInput);
            QRPayPreCreatOutput _proxyOutput = new QRPayPreCreatOutput()
            {
                CodeUrl = _f2fOutput.code_url,
                OutTradeNo = input.OutTradeNo,
                Result = _f2fOutput.Result,
                Message = _f2fOutput.Message,
                ReturnValue = _f2fOutput.ReturnValue
            };
            return _proxyOutput;
        }
        /// <summary>
        /// 非凡预下单代理
        /// </summary>
        private QRPayPreCreatOutput LocalFeiFanPreCreateProxy(QRPayPreCreatInput input)
        {
            // The FeiFan input has no SellerName field set, and the amount is passed as given,
            // with no fen conversion.
            MedicalManage.Interface.Query.Terminal.Common.FeifanOrderPreCreatInput _feiFanIn = new FeifanOrderPreCreatInput()
            {
                body = input.Body,
                total_amount = input.TotalAmount,
                out_trade_no = input.OutTradeNo,
                subject = input.Subject,
                terminal = input.Terminal,
                idcard = input.IDCardNo,
                patient = input.PatientName,
                patientId = input.PatientID,
                operation = input.Operation
            };
            FeifanOrderPreCreateOutput _f2fOutput = FeifanOrderPreCreateRequest(_feiFanIn);
            QRPayPreCreatOutput _proxyOutput = new QRPayPreCreatOutput()
            {
                CodeUrl = _f2fOutput.code_url,
                OutTradeNo = input.OutTradeNo,
                Result = _f2fOutput.Result,
                Message = _f2fOutput.Message,
                ReturnValue = _f2fOutput.ReturnValue,
                TradeNo = _f2fOutput.trade_no//用于查询的交易ID
            };
            return _proxyOutput;
        }
        #endregion


    }
}
