/*
 * Sends patient booking transactions to the HIS as XML and turns each reply into the
 * terminal-facing result object: cancelling an appointment, a blacklist check before booking,
 * locking and unlocking a slot, registration sign-in, and a nucleic-acid test booking. Every
 * method follows the same pattern. It sets a local transaction code, builds a request object from
 * the input and serializes it to XML. The DataType app setting then chooses between calling
 * `_hisServiceFake` and calling HisResultXml, and the returned XML is parsed into a response
 * object whose code and message are copied out. The transaction code is also the Dictionary.map
 * key for every log label and is passed to HisResultXml. Timeouts, endpoint lookup failures and
 * any other exception raised inside the try block are logged and turned into a negative Result
 * with a Chinese message instead of propagating.
 */
using System;

using System.Configuration;
using MedicalManage.Interface.Query.Terminal.Reg;
using MedicalManage.Constant;
using MedicalManage.Common.Log4Net;
using MedicalManage.Common.Serialize;
using MedicalManage.Service.His.Base;
using System.ServiceModel;
using MedicalManage.Common;
using System.ServiceModel.Channels;
using MedicalManage.Service.His.HisServiceFake_XXXX;

namespace MedicalManage.Service.His.XXXX
{
    /// <summary>
    /// HIS接口相关类。
    /// 其中His*类，His指His接口，中间的*是接口中定义的参数类。
    /// </summary>
    public partial class HisClient_XXXX
    {
        #region 预约挂号
        /// <summary>
        /// p20009:取消预约，医院可选实现该接口
        /// return 
        ///     1 退号成功
        ///     -1 退号失败
        ///     -2 连接超时 
        /// </summary> 
        public ResultBase CancelOrder(CancelOrderIn input)
        {
            string TransCode = "3010";

            // This start log line runs before the try and reads input.TerminalCode, so a null
            // input throws NullReferenceException to the caller instead of producing a -2 result.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$预约挂号取消 start");
            // 返回
            ResultBase oOut = new ResultBase();
            //请求报文
            string result = "";
            // Everything that talks to the HIS or parses its reply sits inside this try, so once
            // the start log line has run the method always returns a ResultBase.
            try
            {
                //参数拼接
                hisCancelOrderIn.Request request = new hisCancelOrderIn.Request();
                request.TransCode = TransCode;
                request.Date = input.Date;
                request.PatientID = input.PatientID;
                request.CardTypeID = input.CardTypeID;
                request.CardNO = input.CardNO;
                request.RegFlow = input.RegFlow;
                // The terminal's DoctorCode goes into the DoctorID field, and TerminalCode is sent
                // as UserID.
                request.DoctorID = input.DoctorCode;
                request.UserID = input.TerminalCode;
                request.ClinicTime = input.ClinicTime; 

                // beanToXml renders the request as the XML body that both the service call and
                // HisResultXml take.
                string input_ = request.beanToXml();
                // Publishes the raw request XML tagged 入参 with a label naming the terminal and the
                // transaction; the reply is published the same way as 出参 after the call.
                RaiseEvent(input_, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);

                //取消预约，医院可选实现该接口
                if (System.Configuration.ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    // Reached when DataType is anything other than "1", including when the key is
                    // missing, because AppSettings then returns null. The request goes to
                    // `_hisServiceFake`, and both the XML sent and the XML received are written to
                    // the Info log.
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输入：" + input_);
                    result = _hisServiceFake.CancelOrder(input_);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输出：" + result);
                }
                else
                {
                    // With DataType "1", HisResultXml produces the reply from the request XML,
                    // terminal code and transaction code, and this branch writes no log itself.
                    result = HisResultXml(input_,input.TerminalCode, TransCode);
                }
                RaiseEvent(result, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);

                //返回结果
                hisResponseOut.Response outout = new hisResponseOut.Response();
                // xmlToBean fills outout from the reply XML; if it throws, the generic catch below
                // returns Result -2.
                outout.xmlToBean(result);
                // Both branches copy ErrorMsg and ResultCode unchanged, so the code the HIS
                // returns, success or not, is what the caller receives; only exceptions produce
                // the local -2.
                if (resultstring0 == outout.ResultCode)
                {                   
                    oOut.Message = outout.ErrorMsg;
                    oOut.Result = outout.ResultCode;
                }
                else
                {                   
                    oOut.Message = outout.ErrorMsg;
                    oOut.Result = outout.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                // TimeoutException and the WCF EndpointNotFoundException must be caught before
                // Exception, which would otherwise absorb them. All three map to Result -2 and
                // differ only in message and log text.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his超时！ ", ex);
                oOut.Result = "-2";               
                oOut.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his连接配置错误！ ", ex);
                oOut.Result = "-2";             
                oOut.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his接口异常！ ", ex);
                oOut.Result = "-2";               
                oOut.Message = "his接口异常！";
            }

            // Concatenating oOut logs whatever ResultBase.ToString returns.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$预约挂号取消 返回参数 ：" + oOut);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$预约挂号取消 end");
            return oOut;

        }

        /// <summary>
        /// p20010:黑名单查询，医院可选实现该接口。提供给自助机预挂号查询是否存在黑名单，如果已达到最多违约次数则不允许进行预约。
        /// return 
        ///     1 可以进行预约挂号
        ///     -1 已达到最大违约次数
        ///     -2 连接超时 
        ///         
        /// </summary> 
        public ResultBase GetHMD(GetHMDIn input)
        {
            string TransCode = "3011";

            // These log lines omit the terminal code and RaiseEvent uses the fixed label 接口未输入,
            // although TerminalCode is still sent as UserID.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + Dictionary.map[TransCode] + "$黑名单查询 start");
            // 返回
            ResultBase oOut = new ResultBase();
            //请求报文
            string result = "";
            try
            {
                //参数拼接
                hisGetHMDIn.Request request = new hisGetHMDIn.Request();               
                // Only the transaction code, the patient ID and the terminal as UserID go into
                // this request.
                request.TransCode = TransCode;
                request.PatientID = input.PatientID;
                request.UserID = input.TerminalCode;

                string input_ = request.beanToXml();
                RaiseEvent(input_, MessageType.入参, "终端：接口未输入=》业务：" + TransCode);

                //黑名单查询，医院可选实现该接口。提供给自助机预挂号查询是否存在黑名单，如果已达到最多违约次数则不允许进行预约
                if (System.Configuration.ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + Dictionary.map[TransCode] + "$输入：" + input_);
                    result = _hisServiceFake.CheckCardPassword(input_);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + Dictionary.map[TransCode] + "$输出：" + result);
                }
                else
                {
                    result = HisResultXml(input_,input.TerminalCode, TransCode);
                }
                RaiseEvent(result, MessageType.出参, "终端：接口未输入=》业务：" + TransCode);

                //返回结果
                hisResponseOut.Response outout = new hisResponseOut.Response();
                // The reply is read with the same generic hisResponseOut shape that CancelOrder
                // uses.
                outout.xmlToBean(result);
                // As in CancelOrder, ResultCode and ErrorMsg pass through unchanged, so any
                // refusal from the HIS reaches the caller only as its code and message.
                if (resultstring0 == outout.ResultCode)
                {                    
                    oOut.Message = outout.ErrorMsg;
                    oOut.Result = outout.ResultCode;
                }
                else
                {                   
                    oOut.Message = outout.ErrorMsg;
                    oOut.Result = outout.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                // Same exception mapping as CancelOrder: each case gives Result -2 and differs
                // only in message.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + Dictionary.map[TransCode] + "$Exception：his超时！ ", ex);
                oOut.Result = "-2";             
                oOut.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + Dictionary.map[TransCode] + "$Exception：his连接配置错误！ ", ex);
                oOut.Result = "-2";               
                oOut.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + Dictionary.map[TransCode] + "$Exception：his接口异常！ ", ex);
                oOut.Result = "-2";            
                oOut.Message = "his接口异常！";
            }

            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + Dictionary.map[TransCode] + "$黑名单查询 返回参数 ：" + oOut);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + Dictionary.map[TransCode] + "$黑名单查询 end");
            return oOut;

        }

        /// <summary>
        /// p20004:锁定号源 只有排班医院支持
        /// return 
        ///     无
        /// </summary>    
        public LockOrderOut LockOrder(LockOrderIn input)
        {

            string TransCode = "3014";

            // This method fires no RaiseEvent, so event subscribers see neither the request nor
            // the reply for this transaction.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$挂号锁号 start");
            // 返回
            LockOrderOut oOut = new LockOrderOut();
            //请求报文
            string result = "";
            try
            {
                //参数拼接
                hisLockOrderIn.Request request = new hisLockOrderIn.Request();
                
              
                // ScheduleItemCode and TransFlow are sent here. UnlockOrder sends the same two
                // fields together with LockQueueNo.
                request.TransCode = TransCode;
                request.PatientID = input.PatientID;
                request.ScheduleItemCode = input.ScheduleItemCode;
                request.TransFlow = input.TransFlow;
                request.UserID = input.TerminalCode;

                string input_ = request.beanToXml();
                
                //锁定号源 只有排班医院支持
                if (System.Configuration.ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    // Same DataType switch as the other methods; a missing setting takes this
                    // branch.
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输入：" + input_);
                    result = _hisServiceFake.DoReg(input_);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输出：" + result);
                }
                else
                {
                    result = HisResultXml(input_,input.TerminalCode, TransCode);
                }
                //返回结果
                hisLockOrderOut.Response outout = new hisLockOrderOut.Response();
                outout.xmlToBean(result);
                // LockQueueNo and ScheduleItemCode are copied from the reply whatever its
                // ResultCode, so on a refused lock they hold whatever the reply carried.
                oOut.LockQueueNo = outout.LockQueueNo;
                oOut.ScheduleItemCode = outout.ScheduleItemCode;
                oOut.Message = outout.ErrorMsg;
                oOut.Result = outout.ResultCode;
            }
            catch (TimeoutException ex)
            {
                // An exception before the copy above leaves LockQueueNo and ScheduleItemCode as
                // the LockOrderOut constructor set them, so callers must check Result for -2
                // before using them.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his超时！ ", ex);
                oOut.Result = "-2";
                oOut.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his连接配置错误！ ", ex);
                oOut.Result = "-2";
                oOut.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his接口异常！ ", ex);
                oOut.Result = "-2";
                oOut.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$挂号 返回参数 ：" + oOut);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$挂号 end");
            return oOut;
        }

        /// <summary>
        /// p20005:取消锁定 只有排班医院支持
        /// return 
        ///     无
        /// </summary>    
        public UnlockOrderOut UnlockOrder(UnlockOrderIn input)
        {
            string TransCode = "3015";

            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$挂号解锁 start");
            // 返回 
            UnlockOrderOut oOut = new UnlockOrderOut();
            //请求报文
            string result = "";
            try
            {
                //参数拼接
                hisUnlockOrderIn.Request request = new hisUnlockOrderIn.Request();


                request.TransCode = TransCode;
                request.PatientID = input.PatientID;
                request.ScheduleItemCode = input.ScheduleItemCode;
                request.TransFlow = input.TransFlow;
                // LockQueueNo is the field LockOrder copies out of its reply. It is sent with
                // ScheduleItemCode and TransFlow to name the hold.
                request.LockQueueNo = input.LockQueueNo;
                request.UserID = input.TerminalCode;

                string input_ = request.beanToXml();

                //取消锁定 只有排班医院支持
                if (System.Configuration.ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输入：" + input_);
                    result = _hisServiceFake.DoReg(input_);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输出：" + result);
                }
                else
                {
                    result = HisResultXml(input_,input.TerminalCode, TransCode);
                }
                //返回结果
                hisUnlockOrderOut.Response outout = new hisUnlockOrderOut.Response();
                // Only ErrorMsg and ResultCode are read from the reply, so the caller gets a code
                // and message and nothing else.
                outout.xmlToBean(result);
                oOut.Message = outout.ErrorMsg;
                oOut.Result = outout.ResultCode;
            }
            catch (TimeoutException ex)
            {
                // Same mapping as LockOrder: every exception here yields Result -2.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his超时！ ", ex);
                oOut.Result = "-2";
                oOut.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his连接配置错误！ ", ex);
                oOut.Result = "-2";
                oOut.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his接口异常！ ", ex);
                oOut.Result = "-2";
                oOut.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$挂号 返回参数 ：" + oOut);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$挂号 end");
            return oOut;
        }

        /// <summary>
        /// p20025:挂号签到 只有排班医院支持
        /// return 
        ///     无
        /// </summary>    
        public RegSignOut RegSign(RegSignIn input)
        {
            string TransCode = "3016";

            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$挂号签到 start");
            // 返回 
            RegSignOut oOut = new RegSignOut();
            //请求报文
            string result = "";
            try
            {
                //参数拼接
                hisRegSignIn.Request request = new hisRegSignIn.Request();


                // This request carries patient, department, doctor, SeeNo, ID card and
                // ExtUserCode, but no TransCode or UserID. The transaction code is used only for
                // logging and as the HisResultXml argument.
                request.PatientName = input.PatientName;
                request.PatientID = input.PatientID;
                request.DepartmentName = input.DepartmentName;
                request.DepartmentCode = input.DepartmentCode;
                request.DoctorName = input.DoctorName;
                request.DoctorCode = input.DoctorCode;
                request.SeeNo = input.SeeNo;
                request.IDCardNO = input.IDCardNO;
                request.ExtUserCode = input.ExtUserCode;

                // Serialized with SerializeHelper.ConvertObjectToXml instead of beanToXml and read
                // back below with SerializeHelper.Deserialize, so the XML shape follows that
                // helper.
                string input_ = SerializeHelper.ConvertObjectToXml(request);
                RaiseEvent(result, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);

                //挂号签到
                hisRegSignOut.Response outout = null;
                if (System.Configuration.ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输入：" + input_);                 
                }
                else
                {
                    // With DataType "1", the HisResultXml reply replaces input_, and that reply is
                    // what the deserializer below reads.
                    input_ = HisResultXml(input_, input.TerminalCode, TransCode);
                }
                // The as cast yields null if Deserialize returns null or another type. Reading
                // outout.ResultCode then throws NullReferenceException, which the generic catch
                // turns into Result -2.
                outout = SerializeHelper.Deserialize(typeof(hisRegSignOut.Response),input_) as hisRegSignOut.Response; 
                RaiseEvent(result, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);

                //返回结果
                oOut.item = new Interface.Query.Terminal.Reg.Item();
                // Success needs ResultCode "0" and at least one list entry, and only list[0] is
                // used. For example, "0" with two entries maps the first and ignores the second.
                // "0" with an empty list falls to the else branch and returns Result "0" with an
                // empty item. Because && short-circuits, list is read only when the code is "0",
                // and a null list then throws and ends as -2.
                if ("0"==outout.ResultCode && outout.list.Count > 0)
                {
                    oOut.item.PatientID = outout.list[0].PatientID;
                    oOut.item.RegistTime = outout.list[0].RegistTime;
                    oOut.item.RegistDate = outout.list[0].RegistDate;
                    oOut.item.DepartmentName = outout.list[0].DepartmentName;
                    oOut.item.status = outout.list[0].Status;
                    oOut.item.DoctorCode = outout.list[0].DoctorCode;
                    oOut.item.WaitNum = outout.list[0].WaitNum;
                    oOut.item.PatientName = outout.list[0].PatientName;
                    oOut.item.DoctorName = outout.list[0].DoctorName;
                    oOut.item.Tip = outout.list[0].Tip;
                    // This response type carries its message in errInfo, not in the ErrorMsg field
                    // the other replies use.
                    oOut.Message = outout.errInfo;
                    oOut.Result = resultstring0;
                }
                else
                {
                    // A refused sign-in returns the HIS code and errInfo directly, with item still
                    // empty.
                    oOut.Message = outout.errInfo;
                    oOut.Result = outout.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                // Each exception type yields Result -2 here, as in the booking methods above.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his超时！ ", ex);
                oOut.Result = "-2";
                oOut.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his连接配置错误！ ", ex);
                oOut.Result = "-2";
                oOut.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his接口异常！ ", ex);
                oOut.Result = "-2";
                oOut.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$挂号签到 返回参数 ：" + oOut);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$挂号签到 end");
            return oOut;
        }

        #endregion

        #region 核酸预约
        /// <summary>
        /// p20015:核酸预约接口
        ///     医院实现接口，解析报文并能实现报文提到的接口逻辑
        /// </summary> 
        public ResultBase HSYY(HSYYIn input)
        {

            string TransCode = "3017";

            // Log labels for this transaction read 核酸预约, and no RaiseEvent is fired for it.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$核酸预约 start");
            // 返回
            ResultBase oOut = new ResultBase();
            //请求报文
            string result = "";
            try
            {
                //参数拼接
                hisHSYYIn.Request request = new hisHSYYIn.Request();

                request.TransCode = TransCode;
                request.PatientID = input.PatientID;
                request.CardNO = input.CardNO;
                request.UserID = input.TerminalCode;
                // Type is copied from the input as it stands, with no check on its value.
                request.Type = input.Type;

                string input_ = request.beanToXml();

                //核酸预约
                if (System.Configuration.ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输入：" + input_);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输出：" + input_);
                }
                else
                {
                    // With DataType "1", the HisResultXml reply overwrites input_, which is the
                    // variable parsed below.
                    input_ = HisResultXml(input_, input.TerminalCode, TransCode);
                }

                //返回结果
                hisHSYYOut.Response outout=new hisHSYYOut.Response();
                // xmlToBean fills ErrorMsg and ResultCode, and both are passed to the caller
                // unchanged.
                outout.xmlToBean(input_);
                oOut.Message = outout.ErrorMsg;
                oOut.Result = outout.ResultCode;
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his超时！ ", ex);
                oOut.Result = "-2";
                oOut.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                // Here only a timeout gives -2, while an endpoint lookup failure or any other
                // exception gives -1, so callers can't treat -2 as the only failure code for this
                // method.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his连接配置错误！ ", ex);
                oOut.Result = "-1";
                oOut.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his接口异常！ ", ex);
                oOut.Result = "-1";
                oOut.Message = "his接口异常！";
            }
            // The end log lines run on every path that reaches them, including after a caught
            // exception, so each call that logged a start also logs an end.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$核酸预约 返回参数 ：" + oOut);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$核酸预约 end");
            return oOut;

        }
        #endregion
    }
}
