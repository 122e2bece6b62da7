/*
 * Three private payment helpers for the partial hospital service class: find the merchant
 * identifier recorded on a QR-pay order, build an Alipay authorization token from appSettings, and
 * write a downloaded reconciliation bill to disk. They share only the class's _baseService and the
 * Address used in log entries. The order lookup logs and swallows every exception, so its callers
 * see null for failures as well as for missing data.
 */
using System;
using System.Configuration;
using System.IO;
using System.Text;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.Common;

namespace MedicalManage.Interface.Service
{
    /// <summary>
    /// 医院服务 接口实现类：各分部文件调用、但首版未给出的内部方法
    /// </summary>
    public partial class Hospital_XXXX
    {
        /// <summary>
        /// 取订单下单时使用的商户标识（软件标识）。
        /// 订单不存在或未记录商户标识时返回 null，调用方随后按默认商户配置处理。
        /// </summary>
        /// <param name="outTradeNo">外部订单号</param>
        /// <param name="payType">支付渠道</param>
        private string GetOrderSellerName(string outTradeNo, EnumQRPay payType)
        {
            // Null or empty order numbers skip the query entirely.
            if (string.IsNullOrEmpty(outTradeNo))
            {
                return null;
            }
            try
            {
                // Any exception thrown by the query is logged below and ends in the final null
                // return.
                QRPayOrderQueryOutput order = _baseService.QRPayOrderQuery(outTradeNo, payType);
                // An order whose SellerName is empty is treated the same as a missing order.
                if (order != null && !string.IsNullOrEmpty(order.SellerName))
                {
                    return order.SellerName;
                }
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetOrderSellerName$" + LogTypeConstant.ExceptionString + "： ", ex);
            }
            return null;
        }

        /// <summary>
        /// 从配置文件（appSettings：AliPay.app_auth_token、AliPay.app_refresh_token、AliPay.auth_app_id）读取支付宝应用授权令牌。
        /// 未配置 app_auth_token 时返回 null，请求不带授权令牌发出。
        /// </summary>
        private AlipayOpenAuthTokenAppOutput GetAlipayAuthTokenFromConfig()
        {
            string appAuthToken = ConfigurationManager.AppSettings["AliPay.app_auth_token"];
            // A value of only whitespace counts as unset.
            if (string.IsNullOrWhiteSpace(appAuthToken))
            {
                return null;
            }
            // Only the auth token is trimmed; the refresh token and app id are passed as read and
            // are null when their keys are absent.
            return new AlipayOpenAuthTokenAppOutput
            {
                Result = "0",
                AppAuthToken = appAuthToken.Trim(),
                AppRefreshToken = ConfigurationManager.AppSettings["AliPay.app_refresh_token"],
                AuthAppId = ConfigurationManager.AppSettings["AliPay.auth_app_id"]
            };
        }

        /// <summary>
        /// 保存下载的对账单正文到文件（覆盖同名文件，目录不存在时先建目录），UTF-8 编码。
        /// </summary>
        /// <param name="filePath">对账单文件完整路径</param>
        /// <param name="billBody">对账单正文</param>
        private void SaveBill(string filePath, string billBody)
        {
            string dir = Path.GetDirectoryName(filePath);
            // For a bare file name GetDirectoryName gives an empty string, so no directory is
            // created and the file lands relative to the current directory.
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            // A null body produces an empty file; UTF8Encoding(false) writes no byte-order mark.
            File.WriteAllText(filePath, billBody ?? string.Empty, new UTF8Encoding(false));
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$SaveBill$对账单已保存 ：" + filePath);
        }
    }
}
