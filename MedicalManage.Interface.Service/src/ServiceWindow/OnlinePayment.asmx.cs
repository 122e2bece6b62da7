/*
 * Exposes one SOAP web method that builds a QR payment link for a registration. The caller's
 * strings are copied into a CreatePaymentUrlInput with a fixed subject and operation. A fresh
 * Hospital_XXXX then produces the result string, which is returned as is. Nothing is shared
 * between calls.
 */
using System.Web;
using System.Web.Services;

using MedicalManage.Common.Log4Net;

using MedicalManage.Interface.Query.Terminal.Common;

using Newtonsoft.Json;

namespace MedicalManage.Interface.Service.ServiceWindow
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class OnlinePayment : System.Web.Services.WebService
    {
        /// <summary>
        /// 缴费用二维码生成
        /// </summary>
        /// <param name="OperatorId">操作员</param>
        /// <param name="RegFlow">挂号流水</param>
        /// <param name="PatientID">患者ID</param>
        /// <param name="PatientName">患者姓名</param>
        /// <param name="PatientIdCardNo">患者身份证号</param>
        /// <param name="TotalAmount">缴费总金额</param>
        /// <param name="SellerName">商家名</param>
        /// <returns></returns>
        [WebMethod(Description = "线上支付（缴费用二维码生成）接口"
            + "RegFlow: 挂号流水"
            + "PatientID:患者ID"
            + "PatientName:患者姓名"
            + "PatientIdCardNo:患者身份证号"
            + "TotalAmount: 缴费总金额"
            + "OperatorId: 操作员"
            + "SellerName:商家名")]
        [System.Web.Script.Services.ScriptMethod(UseHttpGet = false)]
        public string CreatePaymentUrl(string RegFlow, string PatientID, string PatientName, string PatientIdCardNo, string TotalAmount, string OperatorId, string SellerName)
        {
            // A null operator falls back to the window default; an empty string is kept, because
            // ?? only replaces null.
            OperatorId = OperatorId ?? "His窗口";
            string result = string.Empty;
            // TotalAmount stays a string here, so any parsing or checks happen inside the called
            // logic; OperatorId is passed on as the Terminal field.
            var input = new CreatePaymentUrlInput
            {
                RegFlow = RegFlow,
                PatientID = PatientID,
                PatientName = PatientName,
                PatientIdCardNo = PatientIdCardNo,
                TotalAmount = TotalAmount,
                Subject = "凭条二维码缴费",
                Operation = "缴费",
                Terminal = OperatorId,
                SellerName = SellerName
            };

            MedicalManage.Interface.Service.Hospital_XXXX logic = new Hospital_XXXX();
            result = logic.TemplateQrCodePay_CreatePaymentUrl(input);

            return result;
        } 
    }
}
