/*
 * Adds insurance-related operations to the hospital service class. It builds settlement parameters
 * for online insurance payment, passes chronic-disease info and balance queries through to the his
 * client, and pushes assistant messages to patients. Each public method logs its start and end
 * through NeuLogger and wraps its work in try/catch. It then returns a result object even when the
 * downstream call throws, so callers must inspect Result rather than rely on exceptions. The
 * nested types supply event-args for HIS communication logs, a sequentially laid-out time struct,
 * and a string dictionary that formats typed values and drops empty entries.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Net.NetworkInformation;

using MedicalManage.Interface.IService;
using MedicalManage.Interface.BLL.Service;
using MedicalManage.Common;
using MedicalManage.Common.Log4Net;
using MedicalManage.Common.Serialize;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Service;
using MedicalManage.Interface.Query.Terminal;
using System.Runtime.CompilerServices;

namespace MedicalManage.Interface.Service
{
    public partial class Hospital_XXXX : Base.Hospital, IHospital_XXXX
    {
        /// <summary>
        /// 获取医保结算参数
        /// </summary>
        /// <param name="id"></param>
        /// <param name="openid"></param>
        /// <param name="yibao"></param>
        /// <param name="zifei"></param>
        /// <returns></returns>
        public MedicalManage.Interface.Query.Terminal.MedicalCard.QuerySiOutpuParamOut GetSiOutputParamForOnline(string id, string openid, string yibao, string zifei)
        {
            //日志
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$GetSiOutputParamForOnline start：" + id );
            // output is returned on every path; its Result only becomes "0" at the end of the
            // success branch, so an early return or a caught exception leaves it with whatever
            // default QuerySiOutpuParamOut gives.
            MedicalManage.Interface.Query.Terminal.MedicalCard.QuerySiOutpuParamOut output = new MedicalManage.Interface.Query.Terminal.MedicalCard.QuerySiOutpuParamOut();
            MedicalManage.Interface.Query.Terminal.MedicalCard.SettlementOut outdetail = new MedicalManage.Interface.Query.Terminal.MedicalCard.SettlementOut();
            outdetail.setlinfo = new Query.Terminal.MedicalCard.Setlinfo();
            outdetail.setldetail = new List<Query.Terminal.MedicalCard.SetldetailItem>();
            try
            {
                // Looks up the stored city-care log by business number; only the first match is
                // used, and a null or empty result leaves output untouched.
                var medical = this.QueryMobileCityCareLog(new MedicalManage.Interface.Query.Online.TableMobileCityCareLog() { bizno = id });
                if (medical != null && medical.list.Count > 0)
                {
                    output.yibao = yibao;
                    output.zifei = zifei;
                    // total is the decimal sum of the two strings, e.g. yibao "12.50" and zifei
                    // "7.50" give "20.00"; a non-numeric value throws and falls to the catch with
                    // Result still unset.
                    output.total = (Convert.ToDecimal(yibao) + Convert.ToDecimal(zifei)).ToString();
                    MedicalManage.Interface.Query.Online.TableMobileCityCareLog t = medical.list[0];
                    // The 6201 request and its response, saved as JSON in the log row, supply the
                    // identity fields and the pay order id and token that the 6301 settlement-id
                    // lookup needs.
                    var Input6201 = MelvoBexJsonHelper.Convert<MedicalManage.Service.His.ServiceReference_OnlineYB.ChargeDetailRequest6201Input>(t.c6201Input);
                    var outData = MelvoBexJsonHelper.Convert<MedicalManage.Interface.Query.CityCare.ChargeDetailPayOrderRequestTemp>(t.c6201OutputData);
                    MedicalManage.Service.His.ServiceReference_OnlineYB.GetSetlID6301Input Input = new MedicalManage.Service.His.ServiceReference_OnlineYB.GetSetlID6301Input();
                    Input.orgCodg = Input6201.orgCodg;
                    Input.payOrdId = outData.payOrdId;
                    Input.payToken = outData.payToken;
                    Input.idNo = Input6201.idNo;
                    Input.userName = Input6201.userName;
                    Input.idType = Input6201.idType;

                    // If HIS returns no settlement id, the method returns early with yibao, zifei
                    // and total filled but no insurance messages and no success code.
                    MedicalManage.Service.His.ServiceReference_OnlineYB.GetSetlID6301Output Output = his.GetSetlID(Input);
                    if (Output.extData == null || Output.extData.setlinfo == null || string.IsNullOrEmpty(Output.extData.setlinfo.setlId))
                        return output;
                    // The HIS objects are serialized and converted back into the terminal types,
                    // copying fields by matching JSON names; setlinfo is taken from the SETLINFO1
                    // property of extData.
                    outdetail.setlinfo = MelvoBexJsonHelper.Convert<MedicalManage.Interface.Query.Terminal.MedicalCard.Setlinfo>(MelvoBexJsonHelper.Serialize(Output.extData.SETLINFO1));
                    outdetail.setldetail = MelvoBexJsonHelper.Convert<List<MedicalManage.Interface.Query.Terminal.MedicalCard.SetldetailItem>>(MelvoBexJsonHelper.Serialize(Output.extData.setldetail));
                    // Both messages are wrapped as {"output": ...} JSON objects; the card info
                    // uses the raw JSON text saved from the 11009 card read rather than a
                    // re-serialized object.
                    output.medicalInsuranceMsg = "{\"output\":" + MelvoBexJsonHelper.Serialize(outdetail) + "}";
                    var carInfo = MelvoBexJsonHelper.Convert<MedicalManage.Interface.Query.Terminal.WeChatCityCare.SiCardInfoExtend>(t.c11009Output);
                    output.medicalInsuranceInfo = "{\"output\":" + carInfo.RawData + "}";
                    //日志
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$GetSiOutputParamForOnline 获取结算ID前输出：" + MelvoBexJsonHelper.Serialize(output));
                    output.Result = "0";
                }
            }
            catch (Exception ex)
            {
                // Any failure in parsing, lookup or the HIS call is logged and swallowed; the
                // partially filled output is still returned below.
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + this.Address + "$GetSiOutputParamForOnlineResult_Do$error :", ex);
            }
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + this.Address + "$GetSiOutputParamForOnlineResult_Do :" + MelvoBexJsonHelper.SerializeWithFormat(output));
            return output;
        }

        /// <summary>
        /// 外网互联医保慢病信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ResultBase YBGetDiseaseInfo(GetDiseaseInfoIn input)
        {
            // Passes the request straight to the HIS client; only TerminalCode is logged from the
            // input.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$YBReadCardOut$医保慢病信息 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$YBReadCardOut$医保慢病信息 输入参数 ：" + input.TerminalCode);
            ResultBase result = new ResultBase();
            try
            {
                // If the HIS call throws, the freshly constructed ResultBase is returned instead.
                result = his.YBGetDiseaseInfo(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + this.Address + "$YBGetDiseaseInfo$Exception： ", ex);
            }
            // result is concatenated directly, so the log shows whatever ResultBase.ToString
            // produces.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$YBReadCardOut$医保慢病信息 输出参数 ：" + result);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$YBReadCardOut$医保慢病信息 end");
            return result;
        }

        /// <summary>
        /// 外网互联医保慢病余额信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ResultBase YBGetDiseaseBalance(GetDiseaseBalanceIn input)
        {
            // Same pass-through pattern as YBGetDiseaseInfo, against the HIS balance query.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$YBGetDiseaseBalance$医保慢病余额信息 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$YBGetDiseaseBalance$医保慢病余额信息 输入参数 ：" + input.TerminalCode);
            ResultBase result = new ResultBase();
            try
            {
                // A throwing HIS call leaves the default ResultBase created above as the return
                // value.
                result = his.YBGetDiseaseBalance(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + this.Address + "$YBGetDiseaseBalance$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$YBGetDiseaseBalance$医保慢病余额信息 输出参数 ：" + result);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$YBGetDiseaseBalance$医保慢病余额信息 end");
            return result;
        }        

        /// <summary>
        /// 第三方发送消息服务
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ResultBase SendAssistantMsg(PayLib.Entity.MedicalAssistantInitParam input)
        {
            Query.Service.ResultBase result = new MedicalManage.Interface.Query.Service.ResultBase();
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + this.Address + "$SendAssistantMsg就医助手发送消息 start");
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + this.Address + "$SendAssistantMsg就医助手发送消息 入参：" + MelvoBexJsonHelper.SerializeWithFormat(input));
            try
            {
                //处理消息Id
                if (string.IsNullOrWhiteSpace(input.order_id))
                {
                    // A missing order id is filled with a generated serial number, and a blank
                    // msg_id then reuses that same number so both ids match.
                    input.order_id = GenerateSN().ReturnValue;
                    if (string.IsNullOrWhiteSpace(input.msg_id))
                    {
                        input.msg_id = input.order_id;
                    }
                }

                //处理消息Id
                if (string.IsNullOrWhiteSpace(input.msg_id))
                {
                    // msg_id can still be blank here only when order_id was supplied; it then gets
                    // its own generated serial.
                    input.msg_id = GenerateSN().ReturnValue;
                }

                //未绑卡则直接到公众号发送消息，否则直接由客服号发送小程序消息
                if (string.IsNullOrEmpty(input.open_id))
                {                    
                    // Without an open_id, the patient's linked open ids are found by ID card
                    // number and sent to one by one, reusing input with open_id overwritten for
                    // each recipient.
                    var openIds = baseService.GetPersonOpenidByIdCardNo(input.idCardNo);
                    if (openIds.Count > 0)
                    {
                        bool sendFailed = false;
                        foreach (string openId in openIds)
                        {
                            input.open_id = openId;
                            PayLib.Entity.MedicalAssistantApi api = new PayLib.Entity.MedicalAssistantApi();
                            PayLib.Entity.IMsg msg = api.getMsgTemplate(input, "miniprogram");
                            PayLib.Entity.MsgTemplateOut output = msg.sendMsg();
                            NeuLogger.Info("SendAssistantMsg就医助手发送消息 输出：" + MelvoBexJsonHelper.SerializeWithFormat(output));
                            // The first nonzero errcode stops the loop and its code and message
                            // become the result, so later ids are not sent to and earlier sends
                            // stand.
                            if (output.errcode != 0)
                            {
                                result.Result = output.errcode.ToString();
                                result.Message = output.errmsg;
                                sendFailed = true;
                                break;
                            }
                        }
                        if (!sendFailed)
                        {
                            // Result becomes "0" only when every linked id was sent to without
                            // error.
                            result.Result = "0";
                        }
                    }
                    else
                    {
                        // With no linked ids only Message is set; Result keeps its default.
                        result.Message = "请患者在小程序中完成绑卡，方便接收消息。";
                    }
                }
                else
                {
                    // With an open_id given, a single send is made and its errcode, 0 on success,
                    // becomes Result as a string.
                    PayLib.Entity.MedicalAssistantApi api = new PayLib.Entity.MedicalAssistantApi();
                    PayLib.Entity.IMsg msg = api.getMsgTemplate(input, "miniprogram");
                    PayLib.Entity.MsgTemplateOut output = msg.sendMsg();
                    result.Result = output.errcode.ToString();
                    result.Message = output.errmsg;
                    NeuLogger.Info("SendAssistantMsg就医助手发送消息 输出：" + MelvoBexJsonHelper.SerializeWithFormat(output));
                }

            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + this.Address + "$SendAssistantMsg就医助手发送消息 异常", ex);
                // Message receives the full exception text, including the stack trace.
                result.Message = ex.ToString();
            }
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + this.Address + "$SendAssistantMsg就医助手发送消息 ：" + input.idCardNo + "$result" + MelvoBexJsonHelper.SerializeWithFormat(result));
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + this.Address + "$SendAssistantMsg就医助手发送消息 end");
            return result;


        }

        /// <summary>
        /// 与HIS通讯日志事件委托
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void HisLogEventHandler(object sender, HisLogEventSource.HisLogEventArgs e);

        /// <summary>
        /// Sequential layout keeps the eight ushort fields in declared order, 16 bytes in all, so
        /// the struct can be marshalled to native code expecting that layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct SystemTime
        {
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMiliseconds;
        }

        /// <summary>
        /// Holds only the nested event-args type used by HisLogEventHandler.
        /// </summary>
        public class HisLogEventSource
        {
            //定义EventArgs类用于传递自定义信息  
            public class HisLogEventArgs : EventArgs
            {
                /// <summary>
                /// 日志信息
                /// </summary>
                public readonly string Messager;
                /// <summary>
                /// 日志类型
                /// </summary>
                public readonly string LogType;
                /// <summary>
                /// 日志调用人，默认：000000
                /// </summary>
                public readonly string UserID;
                /// <summary>
                /// The fields are readonly, so a log entry cannot change once constructed.
                /// </summary>
                public HisLogEventArgs(string messager, string logType, string UserID)
                {
                    this.Messager = messager;
                    this.LogType = logType;
                    this.UserID = UserID;
                }
            }
        }


        /// <summary>
        /// String-to-string map whose Add overloads turn typed values into text and silently skip
        /// entries with an empty key or value.
        /// </summary>
        public class AopDictionary : Dictionary<string, string>
        {

            /// <summary>
            /// Used for DateTime values: 24-hour clock with seconds, no milliseconds or offset.
            /// </summary>
            const string DATE_TIME_FORMAT = "yyyy-MM-dd HH:mm:ss";


            public AopDictionary()
            {

            }

            /// <summary>
            /// Copies entries through the base constructor, so the empty key or value filter of Add
            /// is not applied to them.
            /// </summary>
            public AopDictionary(IDictionary<string, string> dictionary) : base(dictionary)
            {

            }

            /// <summary>
            /// Add
            /// </summary>
            /// <param name="key">键</param>
            /// <param name="value">值</param>
            public void Add(string key, object value)
            {
                string val;
                if (value == null)
                {
                    val = null;
                }
                else if (value is string)
                {
                    val = (string)value;
                }
                else if (value is DateTime?)
                {
                    // A boxed DateTime also matches DateTime?, so plain and nullable values both
                    // take this branch; the same holds for the int, long, double and bool checks.
                    val = ((DateTime?)value).Value.ToString(DATE_TIME_FORMAT);
                }
                else if (value is int?)
                {
                    val = ((int?)value).Value.ToString();
                }
                else if (value is long?)
                {
                    val = ((long?)value).Value.ToString();
                }
                else if (value is double?)
                {
                    // double uses default ToString formatting, so the decimal separator follows
                    // the current thread culture.
                    val = ((double?)value).Value.ToString();
                }
                else if (value is bool?)
                {
                    // bool becomes lowercase "true" or "false" rather than .NET's "True" or
                    // "False".
                    val = ((bool?)value).Value.ToString().ToLower();
                }
                else
                {
                    // Any other type, e.g. decimal, falls back to its own ToString.
                    val = value.ToString();
                }

                // val is typed string, so this resolves to the string overload below and its
                // filter applies; a null value therefore adds nothing.
                this.Add(key, val);
            }

            /// <summary>
            /// Add
            /// </summary>
            /// <param name="key"></param>
            /// <param name="value"></param>
            public new void Add(string key, string value)
            {
                // Null or empty keys and values are dropped without error; a duplicate key still
                // reaches base.Add, which throws ArgumentException.
                if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(value))
                {
                    base.Add(key, value);
                }
            }

        }




    }
}
