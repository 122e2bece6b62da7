/*
 * Takes a scanned payment code and routes it by a short payType string ("zfb", "wx" or "yl") to
 * one of three private provider methods. Each of those methods settles the merchant order number,
 * builds a QRBarPayInput tagged with an EnumQRPay value and hands it to PayLogic.BarCodePay. The
 * public BarCodePay then copies that result into the QRBarCodePayOutput returned to the caller.
 * The order query and cancel methods map the same codes to EnumQRPay and pass the request to
 * PayLogic. The file also holds an XmlDocument subclass with external resolution turned off, and a
 * notification base class that reads a WeChat asynchronous callback body into WxPayData, with a
 * subclass that decides the reply. The service class keeps no fields, so no state carries over
 * between calls.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Script.Services;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Reflection;
using MedicalManage.Common.Log4Net;
using MedicalManage.Common.Serialize;
using MedicalManage.Interface.Query.Terminal.Common;
using Newtonsoft.Json.Linq;

namespace MedicalManage.Interface.Service.ServiceWindow
{
    /// <summary>
    /// BarCodePayment 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class BarCodePayment : WebService
    {
        /// <summary>
        /// 支付宝条码支付
        /// </summary>
        /// <param name="_outTradeNo">必填 外部订单号，由商户网站自行生成（不允许重复）</param>
        /// <param name="_barCode">必填 用户的条码内容，由扫码枪扫码获取:</param>
        /// <param name="_subject">必填 商品展示名称,该参数最长为128个汉字</param>
        /// <param name="_body">必填 订单标题:</param>
        /// <param name="_goodsDetail">选填 商品详情:</param>
        /// <param name="_totalAmount">必填 订单总金额，单位为元，精确到小数点后两位</param>
        /// <param name="_operatorId">选填 操作员编号 长度不大于28位，商户可以自行定义</param>
        /// <param name="_terminalCode">必填 机具终端编号 :机具标识，输入"1"表示本地输入，输入"2"表示消息推送到医嘱单，输入"3"表示消息推送到自动发药机</param>
        /// <param name="_patient">选填 患者姓名</param>
        /// <param name="_idcard">选填 身份证</param>
        /// <param name="_patientid">选填 病历号</param>
        /// <param name="_operation">必填 模块名：【 挂号、缴费等】</param>
        /// <returns></returns>
        private QRBarPayOutput AliF2FBarCodePay(string _outTradeNo, string _barCode, string _subject,
                                string _body, string _goodsDetail, string _totalAmount, string _operatorId,
                                string _terminalCode, string _patient, string _idcard, string _patientid,
                                string _operation,string _sellerName)
        {
            string serviceName = MethodBase.GetCurrentMethod().DeclaringType + "AliF2FBarCodePay";
            #region 日志
            NeuLogger.Info(string.Format("支付宝条码支付接口调用开始"));
            #endregion
            // With no order number given, one is generated by RefundLogic.GenerateSn. With one
            // given, PayLogic checks whether an Alipay trade already uses it, and a match ends the
            // call here. That early return sets ReturnValue and Result to "-1", so no payment
            // request is ever built for a duplicate number.
            if (string.IsNullOrEmpty(_outTradeNo))//为空则走系统的生成
            {
                _outTradeNo = new RefundLogic().GenerateSn();
            }
            else
            {
                bool isrepeat = new PayLogic().AlipayTradeNoExist(_outTradeNo);
                if (isrepeat)
                {
                    return new QRBarPayOutput() { ReturnValue = "-1", Message = "外部订单号重复", Result = "-1" };
                }
            }

            if (string.IsNullOrEmpty(_goodsDetail)) _goodsDetail = "{}";
            // Body takes the subject text here, as in the other two provider methods. PayType is
            // what tells PayLogic.BarCodePay which provider this request is for. OutTradeNo is the
            // caller's value or the one generated above, so the output can echo it back.
            QRBarPayInput qrbfi = new QRBarPayInput()
            {
                OutTradeNo = _outTradeNo,
                BarCode = _barCode,
                TotalAmount = _totalAmount,
                Subject = _subject,
                Body = _subject,
                OperatorId = _operatorId,
                Terminal = _terminalCode,
                PatientName = _patient,
                IDCardNo = _idcard,
                PatientID = _patientid,
                Operation = _operation,
                SellerName =_sellerName,
                PayType = EnumQRPay.alipay
            };
            #region 日志
            // Both input and output are written to the log as JSON in this method. The other two
            // provider methods log only qrbfi.ToString() and do not log the output.
            NeuLogger.Info("支付宝条码支付接口入参：" + NewTownJsonHelper.Serialize(qrbfi));
            #endregion
            PayLogic pl = new PayLogic();
            // The provider result is returned unchanged to BarCodePay, which copies its fields
            // into the public output type.
            QRBarPayOutput qrbpo = pl.BarCodePay(qrbfi);
            #region 日志
            NeuLogger.Info("支付宝条码支付接口出参：" + NewTownJsonHelper.Serialize(qrbpo));
            NeuLogger.Info(string.Format("支付宝条码支付接口调用结束"));
            #endregion
            return qrbpo;
        }

        /// <summary>
        /// 银联条码支付
        /// </summary>
        /// <param name="_outTradeNo">必填 外部订单号，由商户网站自行生成（不允许重复）</param>
        /// <param name="_barCode">必填 用户的条码内容，由扫码枪扫码获取:</param>
        /// <param name="_subject">必填 商品展示名称,该参数最长为128个汉字</param>
        /// <param name="_body">必填 订单标题:</param>
        /// <param name="_totalAmount">必填 订单总金额，单位为元，精确到小数点后两位</param>
        /// <param name="_operatorId">选填 操作员编号 长度不大于28位，商户可以自行定义</param>
        /// <param name="_terminalCode">必填 机具终端编号 :机具标识，输入"1"表示本地输入，输入"2"表示消息推送到医嘱单，输入"3"表示消息推送到自动发药机</param>
        /// <param name="_patient">选填 患者姓名</param>
        /// <param name="_idcard">选填 身份证</param>
        /// <param name="_patientid">选填 病历号</param>
        /// <param name="_operation">必填 模块名：【 挂号、缴费等】</param>
        /// <returns></returns>
        private QRBarPayOutput ChinaUnipayBarCodePay(string _outTradeNo, string _barCode, string _subject,
                                string _body, string _totalAmount, string _operatorId,
                                string _terminalCode, string _patient, string _idcard, string _patientid,
                                string _operation, string _sellerName)
        {
            string serviceName = MethodBase.GetCurrentMethod().DeclaringType + "ChinaUnipayBarCodePay";
            #region 日志
            NeuLogger.Info(string.Format("银联支付条码支付接口调用开始"));
            #endregion
            // Unlike the Alipay and WeChat paths, an empty order number is not replaced here, so
            // OutTradeNo goes to PayLogic as it arrived, possibly null or empty. A non-empty
            // number is rejected with "-1" when PayLogic reports it already exists.
            if (!string.IsNullOrEmpty(_outTradeNo))
            {
                bool isrepeat = new PayLogic().AlipayTradeNoExist(_outTradeNo);
                if (isrepeat)
                {
                    return new QRBarPayOutput() { ReturnValue = "-1", Message = "外部订单号重复", Result = "-1" };
                }
            }

            // Same field mapping as the other provider methods, differing only in PayType, which
            // marks the request as UnionPay.
            QRBarPayInput qrbfi = new QRBarPayInput()
            {
                OutTradeNo = _outTradeNo,
                BarCode = _barCode,
                TotalAmount = _totalAmount,
                Subject = _subject,
                Body = _subject,
                OperatorId = _operatorId,
                Terminal = _terminalCode,
                PatientName = _patient,
                IDCardNo = _idcard,
                PatientID = _patientid,
                Operation = _operation,
                SellerName =_sellerName,
                PayType = EnumQRPay.chinaUnionPay
            };
            #region 日志
            NeuLogger.Info(qrbfi.ToString());
            #endregion
            PayLogic pl = new PayLogic();
            QRBarPayOutput qrbpo = pl.BarCodePay(qrbfi);
            #region 日志
            NeuLogger.Info(string.Format("银联支付条码支付接口接口调用结束"));
            #endregion
            return qrbpo;
        }

        /// <summary>
        /// 微信条码支付
        /// </summary>
        /// <param name="_subject">订单标题</param>
        /// <param name="_outTradeNo">商户侧自己的订单号, 要求32个字符内,只能是数字,大小写字母_-|*@ 且在同一个商户号下唯一。 如果不指定会由系统生成</param>
        /// <param name="_barCode">扫码支付授权码，设备读取用户微信中的条码或者二维码信息</param>
        /// <param name="_totalAmount">支付金额</param>
        /// <param name="_operatorId">操作员编号</param>
        /// <param name="_terminalCode">机具终端编号</param>
        /// <param name="_patient">患者姓名</param>
        /// <param name="_idcard">身份证</param>
        /// <param name="_patientid">病历号</param>
        /// <param name="_operation">模块名：【 挂号、缴费】</param>
        /// <returns></returns>
        private QRBarPayOutput WeChatBarCodePay(string _subject, string _outTradeNo, string _barCode, string _totalAmount,
                                string _operatorId, string _terminalCode, string _patient,
                                string _idcard, string _patientid, string _operation,string _sellerName)
        {
            string serviceName = MethodBase.GetCurrentMethod().DeclaringType + "WeChatBarCodePay";
            #region 日志
            NeuLogger.Info(string.Format("微信码支付接口调用开始"));
            #endregion
            // The order number is generated when empty, as on the Alipay path. A supplied number
            // is checked with the WeChat-specific lookup, and a match returns "-1" with the
            // duplicate message.
            if (string.IsNullOrEmpty(_outTradeNo))
            {
                _outTradeNo = new RefundLogic().GenerateSn();
            }
            else
            {
                bool _ispaid = new PayLogic().WeChatTradeNoExist(_outTradeNo);
                if (_ispaid)
                {
                    return new QRBarPayOutput() { ReturnValue = "-1", Message = "外部订单号重复", Result = "-1" };
                }
            } 
            // The parameter order of this method puts subject first, unlike the Alipay and
            // UnionPay methods, so the positional call in BarCodePay must follow this signature.
            QRBarPayInput qrbfi = new QRBarPayInput()
            {
                OutTradeNo = _outTradeNo,
                BarCode = _barCode,
                TotalAmount = _totalAmount,
                Subject = _subject,
                Body = _subject,
                OperatorId = _operatorId,
                Terminal = _terminalCode,
                PatientName = _patient,
                IDCardNo = _idcard,
                PatientID = _patientid,
                Operation = _operation,
                SellerName =_sellerName,
                PayType = EnumQRPay.weixin
            };
            #region 日志
            NeuLogger.Info(qrbfi.ToString());
            #endregion
            PayLogic pl = new PayLogic();
            QRBarPayOutput qrbpo = pl.BarCodePay(qrbfi);
            #region 日志
            NeuLogger.Info(string.Format("微信条码支付接口调用结束"));
            #endregion
            return qrbpo;
        }

        /// <summary>
        /// 查询订单
        /// </summary>
        /// <param name="outTradeNo">商户订单号</param>
        /// <param name="payType">支付类型</param>
        /// <returns></returns>
        [WebMethod(Description = "条码支付接口outTradeNo : 必填 外部订单号不允许重复" +
            "paytype:支付类型 （支付宝：zfb 微信:wx 银联:yl）")]
        public QRPayQueryOutput OrderQueryRequest(string outTradeNo, string payType)
        {
            // The output starts with no fields set. A null payType yields ReturnValue "-1" with
            // the message in Result. A payType that matches none of the three codes returns this
            // empty output without calling PayLogic.
            QRPayQueryOutput output = new QRPayQueryOutput();
            QRPayQueryInput qrpayquery = new QRPayQueryInput();
            if (payType == null)
            {
                output.ReturnValue = "-1";
                output.Result = "支付类型未赋值";
            }
            else
            {
                // The code is lowercased and trimmed before comparing, so " ZFB " selects Alipay.
                // Each branch fills the same query input and differs only in PayType. outTradeNo
                // is passed through without checks.
                if (payType.ToLower().Trim() == "zfb")
                {
                    qrpayquery.OutTradeNo = outTradeNo;
                    qrpayquery.PayType = EnumQRPay.alipay;
                    output = new PayLogic().OrderQueryRequest(qrpayquery);
                }
                else if (payType.ToLower().Trim() == "wx")
                {
                    qrpayquery.OutTradeNo = outTradeNo;
                    qrpayquery.PayType = EnumQRPay.weixin;
                    output = new PayLogic().OrderQueryRequest(qrpayquery);
                }
                else if (payType.ToLower().Trim() == "yl")
                {
                    qrpayquery.OutTradeNo = outTradeNo;
                    qrpayquery.PayType = EnumQRPay.chinaUnionPay;
                    output = new PayLogic().OrderQueryRequest(qrpayquery);
                }
            }
            return output;
        }

        /// <summary>
      /// 取消订单接口
      /// </summary>
      /// <param name="outTradeNo">商户订单号</param>
      /// <param name="payType">支付类型</param>
      /// <returns></returns>
        [WebMethod(Description = "订单取消接口")]
        public QRPayCancelOutput OrderCancelRequest(string outTradeNo, string payType)
        {
            // Follows the same pattern as the query method. A null payType gives "-1", and an
            // unmatched code returns the empty cancel output; otherwise
            // PayLogic.OrderCancelRequest produces the result.
            QRPayCancelOutput output = new QRPayCancelOutput();
            QRPayCancelInput qrpayqcancel = new QRPayCancelInput();
            if (payType == null)
            {
                output.ReturnValue = "-1";
                output.Result = "支付类型未赋值";
            }
            else
            {
                // Each branch sets the order number and the provider enum, then replaces output
                // with PayLogic's result.
                if (payType.ToLower().Trim() == "zfb")
                {
                    qrpayqcancel.OutTradeNo = outTradeNo;
                    qrpayqcancel.PayType = EnumQRPay.alipay;
                    output = new PayLogic().OrderCancelRequest(qrpayqcancel);
                }
                else if (payType.ToLower().Trim() == "wx")
                {
                    qrpayqcancel.OutTradeNo = outTradeNo;
                    qrpayqcancel.PayType = EnumQRPay.weixin;
                    output = new PayLogic().OrderCancelRequest(qrpayqcancel);
                }
                else if (payType.ToLower() == "yl")
                {
                    qrpayqcancel.OutTradeNo = outTradeNo;
                    qrpayqcancel.PayType = EnumQRPay.chinaUnionPay;
                    output = new PayLogic().OrderCancelRequest(qrpayqcancel);
                }

            }
            return output;
        }
        /// <summary>
        /// 微信支付宝与银联码支付Service
        /// </summary>
        /// <param name="subject">订单标题(必填)</param>
        /// <param name="outTradeNo">外部订单号(必填)</param>
        /// <param name="barCode">付款码值(必填)</param>
        /// <param name="totalAmount">订单总金额，单位为元，精确到小数点后两位(必填)</param>
        /// <param name="operatorId">操作员编号(选填)</param>
        /// <param name="terminalCode">机具终端编号(必填)</param>
        /// <param name="patient">患者姓名(选填)</param>
        /// <param name="idCard">身份证(选填)</param>
        /// <param name="patientid">病历号(选填)</param>
        /// <param name="operation">模块名：【 挂号、缴费】(选填)</param>
        /// <param name="payType">支付类型(必填)</param>
        /// <returns></returns>
        [WebMethod(Description = "条码支付接口subject: 必填 订单标题" +
           "outTradeNo : 必填 外部订单号不允许重复" +
           "barCode :必填 用户条码  扫码得到" +
           "totalAmount : 必填 订单总金额，单位为元，精确到小数点后两位" +
           "operatorId : 选填 操作员编号" +
           "terminalCode:必填 机具终端编号" +
           "patient :患者姓名" +
           "idCard :身份证" +
           "patientid :病历号" +
           "operation: 模块名：【 挂号、缴费】" +
           "paytype:支付类型 （支付宝：zfb 微信:wx 银联:yl）"
           +"sellerName:商家名")]
        public QRBarCodePayOutput BarCodePay(string subject, string outTradeNo, string barCode, string totalAmount, string operatorId, string terminalCode, string patient,
                                    string idCard, string patientid, string operation, string payType,string sellerName)
        {
            NeuLogger.Info(string.Format("条码支付接口调用开始"));
            // The result is built by copying fields from the provider method's QRBarPayOutput.
            // When payType is null, only ReturnValue and Result are set. An unrecognised payType
            // returns the output with nothing set.
            QRBarCodePayOutput output = new QRBarCodePayOutput();
            if (payType == null)
            {
                output.ReturnValue = "-1";
                output.Result = "支付类型未赋值";
            }
            else
            {
                // The Alipay method receives subject twice, as subject and as body, plus an empty
                // goods detail. A duplicate or generated order number is handled inside that
                // method before any payment call.
                if (payType.ToLower().Trim() == "zfb")//支付宝
                {
                    QRBarPayOutput zfbpayqueryoutput = AliF2FBarCodePay(outTradeNo, barCode, subject, subject, string.Empty, totalAmount, operatorId, terminalCode, patient, idCard, patientid, operation, sellerName);
                    output.Result = zfbpayqueryoutput.Result;
                    output.ReturnValue = zfbpayqueryoutput.ReturnValue;
                    output.PaymentAmount = zfbpayqueryoutput.PaymentAmount;
                    output.TotalAmount = zfbpayqueryoutput.TotalAmount;
                    output.OpenId = zfbpayqueryoutput.OpenId;
                    output.Message = zfbpayqueryoutput.Message;
                    output.TradeNo = zfbpayqueryoutput.TradeNo;
                    output.OutTradeNo = zfbpayqueryoutput.OutTradeNo;
                }
                else if (payType.ToLower().Trim() == "wx")//微信
                { 
                    // Arguments follow the WeChat method's own order, which begins with subject
                    // rather than the order number.
                    QRBarPayOutput wxpayqueryoutput = WeChatBarCodePay(subject, outTradeNo, barCode, totalAmount, operatorId, terminalCode, patient, idCard, patientid, operation,sellerName);
                    output.Result = wxpayqueryoutput.Result;
                    output.ReturnValue = wxpayqueryoutput.ReturnValue;
                    output.PaymentAmount = wxpayqueryoutput.PaymentAmount;
                    output.TotalAmount = wxpayqueryoutput.TotalAmount;
                    output.OpenId = wxpayqueryoutput.OpenId;
                    output.Message = wxpayqueryoutput.Message;
                    output.TradeNo = wxpayqueryoutput.TradeNo;
                    output.OutTradeNo = wxpayqueryoutput.OutTradeNo;
                }
                else if (payType.ToLower().Trim() == "yl")//银联
                { 
                    // The UnionPay method also receives subject as both subject and body. Its
                    // result is copied into the same output fields as the other branches.
                    QRBarPayOutput upayqueryoutput = ChinaUnipayBarCodePay(outTradeNo, barCode, subject, subject, totalAmount, operatorId, terminalCode, patient, idCard, patientid, operation, sellerName);
                    output.Result = upayqueryoutput.Result;
                    output.ReturnValue = upayqueryoutput.ReturnValue;
                    output.PaymentAmount = upayqueryoutput.PaymentAmount;
                    output.TotalAmount = upayqueryoutput.TotalAmount;
                    output.OpenId = upayqueryoutput.OpenId;
                    output.Message = upayqueryoutput.Message;
                    output.OutTradeNo = upayqueryoutput.OutTradeNo;
                }
            }
            NeuLogger.Info(string.Format("条码支付接口调用结束"));
            return output;
        }


    }

    /// <summary>
    /// 不解析外部实体的XmlDocument
    /// </summary>
    public class SafeXmlDocument : System.Xml.XmlDocument
    {
        /// <summary>
        /// Setting XmlResolver to null stops the document from resolving external entities or DTDs
        /// when it loads XML.
        /// </summary>
        public SafeXmlDocument()
        {
            //关闭外部XML解析
            this.XmlResolver = null;
        }
    }

    /// <summary>
    /// 支付结果通用通知
    /// </summary>
    public class Notify
    {
        /// <summary>
        /// 接受从微信支付异步回调传过来的参数
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public WxPayData GetNotifyData(HttpContext content)
        {
            // The whole request body is read in 1024-byte chunks, and each chunk is decoded as
            // UTF-8 and appended to the builder.
            System.IO.Stream s = content.Request.InputStream;

            int count = 0;
            byte[] buffer = new byte[1024];

            StringBuilder builder = new StringBuilder();

            while ((count = s.Read(buffer, 0, 1024)) > 0)
            {
                builder.Append(Encoding.UTF8.GetString(buffer, 0, count));
            }
            // The input stream is closed and disposed once read, so the body cannot be read again
            // later in the same request.
            s.Flush();
            s.Close();
            s.Dispose();

            WxPayData data = new WxPayData();
            // Parsing runs only for a non-empty body, so an empty request yields an empty
            // WxPayData. An exception thrown by FromXml is caught, and data is still returned in
            // whatever state it reached.
            try
            {
                if (builder != null && builder.Length > 0)
                {
                    data.FromXml(builder.ToString());
                }
            }
            catch (Exception ex)
            {
                WxPayData res = new WxPayData();
                res.SetValue("return_code", "FAIL");
                res.SetValue("return_msg", ex.Message);
            }
            return data;
        }

        //用户的回调函数
        public virtual bool ProcessNotify(WxPayData data, out WxPayData res)
        {
            // The base handler rejects every notification and gives no reply object, so a caller
            // gets a result only through an override.
            res = null;
            return false;
        }
    }

    /// <summary>
    /// 订单查询通知
    /// </summary>
    public class ResultNotify : Notify
    {
        /// <summary>
        /// The outcome rests only on the transaction_id field of the parsed notification. The reply
        /// object always carries return_code SUCCESS or FAIL together with a return_msg.
        /// </summary>
        public override bool ProcessNotify(WxPayData notifyData, out WxPayData res)
        {
            bool ispaid = false;
            #region 第三方确认支付后，用第三方的订单号WxPayData进行查询本地三方平台订单
            // A notification without a transaction_id gets FAIL with the "order number does not
            // exist" message and returns false.
            if (!notifyData.IsSet("transaction_id"))
            {
                //没有微信订单号字段，返回失败
                res = new WxPayData();
                res.SetValue("return_code", "FAIL");
                res.SetValue("return_msg", "支付结果中微信订单号不存在");
                return false;
            }
            string transaction_id = string.Empty;
            if (notifyData != null)
            {
                // A non-empty transaction_id is enough to return true with SUCCESS and OK. An
                // empty one returns false with FAIL.
                transaction_id = notifyData.GetValue("transaction_id").ToString();
                if (!string.IsNullOrEmpty(transaction_id))
                {
                    ispaid = true;
                    res = new WxPayData();
                    res.SetValue("return_code", "SUCCESS");
                    res.SetValue("return_msg", "OK");
                    return ispaid;
                }
                else
                {
                    res = new WxPayData();
                    res.SetValue("return_code", "FAIL");
                    res.SetValue("return_msg", "支付结果中微信订单号未查到");
                    return ispaid;
                }
            }
            else
            {
                res = new WxPayData();
                res.SetValue("return_code", "FAIL");
                res.SetValue("return_msg", "支付结果中微信订单号未查到");
                return false;
            }
            #endregion
        }
    }
}
