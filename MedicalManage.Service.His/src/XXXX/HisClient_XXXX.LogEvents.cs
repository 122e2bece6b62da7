/*
 * Builds the request for the HIS transaction keyed "2597", obtains a reply XML and maps it to a
 * ResultBase for the caller. The "DataType" app setting decides where the reply comes from: only
 * when it is "1" does the request go through HisResultXml. Every failure is caught and turned into
 * a result code and message rather than thrown. The file also declares the HIS log event delegate,
 * its argument type and a message-kind enum.
 */
using System;
using System.Collections.Generic;
using MedicalManage.Interface.Query.Terminal;
using MedicalManage.Service.His.HisService;
using MedicalManage.Common;
using MedicalManage.Interface.Query;
using System.ServiceModel;
using System.Configuration;
using MedicalManage.Service.His.HisServiceFake;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using Microsoft.Win32;
using Webservice = MedicalManage.Service.His.HisService.ssxhwebserviceSoapClient;
using Webbind = System.ServiceModel.BasicHttpBinding;
using Webaddre = System.ServiceModel.EndpointAddress;
using MedicalManage.Service.His.Base;
namespace MedicalManage.Service.His.XXXX
{
    public partial class HisClient_XXXX
    {
        /// <summary>
        /// Always returns a ResultBase: Result and Message come from the parsed reply, or from a
        /// catch block below on failure.
        /// </summary>
        public ResultBase YBGetDiseaseBalance(GetDiseaseBalanceIn input)	//医保慢病余额信息
        {
            // Every log line follows the pattern log type $ terminal code $ name looked up by
            // transaction code $ text.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map["2597"] + "$医保慢病余额信息 start");
            ResultBase rb = new ResultBase();
            String xmlParameterIn = "";
            GetDiseaseBalance.Response res;
            try
            {
                // The same "2597" code is passed to HisResultXml and used as the log lookup key.
                xmlParameterIn = new GetDiseaseBalance.Request()
                {
                    TransCode = "2597",
                    PersonalNo = input.PersonalNo,
                    DiseaseBalance = input.DiseaseBalance
                }.beanToXml();
                // Any value other than "1", including a missing setting, takes this branch: the
                // request XML is logged as both input and output and is then parsed below as the
                // reply.
                if (ConfigurationManager.AppSettings["DataType"]!="1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map["2597"] + "$输入：" + xmlParameterIn);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map["2597"] + "$输出：" + xmlParameterIn);
                }
                else 
                {
                    // Replaces the request XML with the reply XML returned for this transaction.
                    xmlParameterIn = HisResultXml(xmlParameterIn, input.TerminalCode, "2597");
                }
                res = new GetDiseaseBalance.Response();
                // xmlParameterIn now holds either the reply or, from the branch above, the request
                // itself.
                res.xmlToBean(xmlParameterIn);
                rb.Message = res.ErrorMsg;
                rb.Result = res.ResultCode;
            }
            catch (TimeoutException e)
            {
                // The catches run from most to least specific, which C# requires. A timeout is the
                // only failure with Result "-2"; endpoint errors and any other exception both give
                // "-1".
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map["2597"] + "$Exception：his超时！ ", e);
                rb.Result = "-2";
                rb.Message = "his超时！";
            }
            catch (EndpointNotFoundException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map["2597"] + "$Exception：his连接配置错误！ ", e);
                rb.Result = "-1";
                rb.Message = "his连接配置错误！";
            }
            catch (Exception e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map["2597"] + "$Exception：his接口异常！ ", e);
                rb.Result = "-1";
                rb.Message = "his接口异常！";
            }
            // Concatenating rb logs whatever its ToString returns.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map["2597"] + "$医保慢病余额信息 返回参数 ：" + rb);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map["2597"] + "$医保慢病余额信息 end");
            return rb;
        }
        #region HIS日志记录
        /// <summary>
        /// The handler's arguments carry a message, a log type and a user ID.
        /// </summary>
        public delegate void HisLogEventHandler(object sender, HisLogEventSource.HisLogEventArgs e);
        public class HisLogEventSource
        {
            public class HisLogEventArgs : EventArgs
            {
                /// <summary>
                /// Readonly, so the constructor's values are fixed for the life of the event.
                /// </summary>
                public readonly string Messager;
                public readonly string LogType;
                public readonly string UserID;

                public HisLogEventArgs(string messager, string logType, string UserID)
                {
                    this.Messager = messager;
                    this.LogType = logType;
                    this.UserID = UserID;
                }
            }
        }
        #endregion
        #region 消息类型
        /// <summary>
        /// Stored as a short, with values 0 through 3.
        /// </summary>
        public enum MessageType : short
        {
            /// <summary>
            /// 系统消息
            /// </summary>
            系统 = 0,
            /// <summary>
            /// 错误消息
            /// </summary>
            错误 = 1,
            /// <summary>
            /// 入参消息
            /// </summary>
            入参 = 2,
            /// <summary>
            /// 出参消息
            /// </summary>
            出参 = 3
        }
        #endregion
    }
}
