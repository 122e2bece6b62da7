/*
 * Bill download and upload web methods. DownloadDailyBill checks its inputs and defaults the
 * format to json. It then maps the payType code to an EnumQRPay value and returns the string
 * produced by BillDownloadLogic.GetQRPayBill. UploadBills passes a non-empty input string to
 * BillUploadLogic and returns its result. Both return an empty string when required input is
 * missing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Script.Services;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Reflection;
using MedicalManage.Common.Log4Net;
using MedicalManage.Interface.Query.Terminal.Common;

namespace MedicalManage.Interface.Service.ServiceWindow
{
    /// <summary>
    /// Bills 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class Bills : System.Web.Services.WebService
    {

        /// <summary>
        ///账单下载接口
        /// </summary>
        /// <param name="billDate">账单日期 格式为yyyy-mm-dd</param>
        /// <param name="payType">支付类型 （支付宝：zfb 微信:wx 银联:yl）</param>
        /// <param name="format">账单格式 xml / json（默认） </param>
        /// <returns></returns>
        [WebMethod(Description = "账单下载接口" +
            "billDate: 账单日期 yyyy-mm-dd" +
            "paytype:支付类型 （支付宝：zfb 微信:wx）" +
            "format: 账单格式 xml / json（默认） ")]
        [ScriptMethod]
        public string DownloadDailyBill(string billDate, string payType, string format)
        {
            string str = string.Empty;
            string serviceName = MethodBase.GetCurrentMethod().DeclaringType.ToString() + "DownloadDailyBill";
            #region 日志
            NeuLogger.Info(string.Format("第三方调用账单下载接口 DownloadDailyBill billDate：{0} payType：{1}  format：{2}  ", billDate, payType, format));
            #endregion
            // billDate and payType are both required, or the empty string is returned. billDate is
            // passed on as given, with no format check here.
            if (!string.IsNullOrEmpty(billDate) && !string.IsNullOrEmpty(payType))
            {

                if (string.IsNullOrEmpty(format))
                {
                    format = "json";
                }
                // The format is compared case-insensitively. Any value other than xml or json
                // returns the empty string without calling the download logic. The format is
                // passed on with its original casing, for example "XML".
                if (format.ToLower() == "xml" || format.ToLower() == "json")
                {

                    QRPayDownloadBillInput qrpaybill = new QRPayDownloadBillInput() { BillDate = billDate, OutPutFormat = format };
                    // A payType other than zfb, wx or yl leaves PayType at the enum's default
                    // value. GetQRPayBill is still called in that case.
                    if (payType.ToLower() == "zfb")
                    {
                        #region 日志
                        NeuLogger.Info(string.Format("第三方调用账单下载接口  进入支付宝账单下载"));
                        #endregion
                        qrpaybill.PayType = EnumQRPay.alipay;
                    }
                    else if (payType.ToLower() == "wx")
                    {
                        #region 日志
                        NeuLogger.Info(string.Format("第三方调用账单下载接口  进入微信账单下载"));
                        #endregion
                        qrpaybill.PayType = EnumQRPay.weixin;
                    }
                    else if (payType.ToLower() == "yl")
                    {
                        #region 日志
                        NeuLogger.Info(string.Format("第三方调用账单下载接口  进入银联账单下载"));
                        #endregion
                        qrpaybill.PayType = EnumQRPay.chinaUnionPay;
                    }

                   str= new BillDownloadLogic().GetQRPayBill(qrpaybill);

                }
            }

            return str;
        }


        /// <summary>
        /// 账单上传接口
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        [WebMethod]
        public string UploadBills(string input)
        {
            string str = string.Empty;
            string serviceName = MethodBase.GetCurrentMethod().DeclaringType.ToString() + "UploadBills";
            #region 日志
            NeuLogger.Info(string.Format("第三方调用上传下载接口 UploadBills   "));
            #endregion
            // A null or empty input skips the upload and returns the empty string.
            if (!string.IsNullOrEmpty(input))
            {
            
               str= new BillUploadLogic().UploadBills(input);
             

            }

            return str;
        }
    }
}
