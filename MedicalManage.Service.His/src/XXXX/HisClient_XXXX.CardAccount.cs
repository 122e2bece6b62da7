/*
 * Sends five card and account requests to the his service from the partial HisClient_XXXX class:
 * creating or updating a patient record, listing the cards held under an ID number, binding and
 * unbinding a bank card, and topping up a prepaid balance. Each method runs the same pipeline. It
 * maps its input onto a request object, serializes it with beanToXml, raises an 入参 event and gets
 * a response string, then raises an 出参 event, parses the response with xmlToBean and copies fields
 * into its own result. The AppSettings key DataType decides how the response string is obtained,
 * and the shared resultstring0 field is the success code that every ResultCode is compared
 * against. Timeouts, endpoint-not-found errors and any other exception inside the try become
 * Result "-2" with a fixed Chinese message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MedicalManage.Constant;
using MedicalManage.Common;
using MedicalManage.Common.Log4Net;
using System.Configuration;
using MedicalManage.Service.His.Base;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Card;
using MedicalManage.Service.His.HisServiceFake_XXXX;
using MedicalManage.Interface.Query.Terminal;

namespace MedicalManage.Service.His.XXXX
{
    public partial class HisClient_XXXX
    {
        /// <summary>
        /// 建档/更新患者信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public DoCreatCardInfoOut UpdateCardInfo(DoCreatCardInfoIn input)
        {
            // Transaction code 1006 is written into the request and also indexes Dictionary.map
            // for every log line. This first lookup runs before the try, so a code missing from
            // the map throws to the caller instead of becoming a -2 result.
            string TransCode = "1006";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis +"$"+ input.TerminalCode + "$" + Dictionary.map[TransCode] + "$实名认证/更新患者信息  start");
            // Created before the try so that each catch block can fill Result and Message on the
            // same object that is finally returned.
            DoCreatCardInfoOut result = new DoCreatCardInfoOut();

            string inputString = "";
            try
            {               
                hisUpdateCardInfoIn.Request innerHisInput = new hisUpdateCardInfoIn.Request();

                innerHisInput.TransCode = TransCode;
                innerHisInput.CardTypeID = input.CardTypeID;      //卡操作类型
                innerHisInput.CardNO = input.CardNO;              //卡号
                innerHisInput.PatientName = input.PatientName;    //姓名

                // Reverse lookup: finds the first entry whose value equals the caller's sex text
                // and sends its key. If nothing matches, FirstOrDefault yields a default pair, so
                // the key sent is the key type's default (null for a string key).
                innerHisInput.PatientSexID = Dictionary.sex.FirstOrDefault(i => i.Value == input.PatientSex).Key; ;  //性别
                innerHisInput.Birthday = input.PatientBirthday;
                innerHisInput.PatientAge = input.PatientAge;
                innerHisInput.IDCardNO = input.PatientIDCardNO;   //身份证号
                innerHisInput.Address = input.PatientAddress;     //住址
                innerHisInput.Mobile = input.PatientTelephone;    //电话           
                innerHisInput.Password = input.PatientCardPassword;//密码
                // UserID carries the terminal code, the same value that tags every log line of
                // this call.
                innerHisInput.UserID = input.TerminalCode;
                innerHisInput.PatientID = input.PatientID;
                innerHisInput.IsFormal = input.IsFormal;
                innerHisInput.PersonType = input.PersonType;

                // inputString holds the request XML here. It is overwritten by the response text
                // below, so after the DataType branch it must be read as the response.
                inputString = innerHisInput.beanToXml();

                RaiseEvent(inputString, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);
                // Only the exact string "1" routes to HisResultXml. Any other value, including a
                // missing key (which reads as null), takes this branch.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    // Every occurrence of the password in the XML is replaced by "******", even
                    // inside other fields; with password 1234, a phone number 13912345678 would
                    // also be masked. Replace is skipped for an empty password because
                    // string.Replace throws on an empty search string. The masked copy is used
                    // only for these log lines, and inputString itself is left unchanged.
                    string logString = (string.IsNullOrEmpty(inputString) || string.IsNullOrEmpty(innerHisInput.Password)) ? inputString : inputString.Replace(innerHisInput.Password, "******");
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输入：" + logString);

                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输出：" + logString);
                    
                }
                else
                {
                    // HisResultXml receives the request XML with the terminal and transaction
                    // code, and its return value replaces inputString as the response to parse.
                    inputString = HisResultXml(inputString, input.TerminalCode,TransCode);
                }

                // Raised after the branch, so listeners receive exactly the text that is about to
                // be parsed as the response.
                RaiseEvent(inputString, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);
                hisResponseOut.Response innerHisOutput = new hisResponseOut.Response();
                // xmlToBean fills ResultCode and ErrorMsg from the response text. Any exception
                // thrown while parsing is handled by the general catch below.
                innerHisOutput.xmlToBean(inputString);

                // Success means ResultCode equals the shared resultstring0 field. For this call,
                // both outcomes copy only the message and code, so callers must read Result to
                // tell success from failure.
                if (resultstring0 == innerHisOutput.ResultCode)
                {
                    result.Message = innerHisOutput.ErrorMsg;
                    result.Result = innerHisOutput.ResultCode;
                }
                else
                {
                    result.Message = innerHisOutput.ErrorMsg;
                    result.Result = innerHisOutput.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                // The handler order is required: the two specific exception types must come before
                // Exception, which takes everything else. All three set Result "-2" and differ
                // only in the log text and Message.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$" + "Exception：his超时！ ", ex);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$" + "Exception：his连接配置错误！ ", ex);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$" + "Exception：his接口异常！ ", ex);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }
            // Logged after the try/catch, so the final result is recorded on both success and
            // error paths; result is appended through its string conversion.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$建立档案信息 返回参数 ：" + result);

            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$建立档案信息 end");
            return result;
        }


        /// <summary>
        /// 检查用户是否已持卡
        /// </summary>
        /// <param name="IDCardNO">身份证号码</param>
        /// <param name="terminalCode">终端号</param>
        /// <returns></returns>
        public BaseList<CheckUserHaveCardOut> CheckUserHaveCard(string IDCardNO, string terminalCode)
        {
            // Transaction 1007 uses its own request and response types
            // (hisChenkUserHaveCardIn/Out), whose response carries a list of cards rather than
            // only a status.
            string TransCode = "1007";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[TransCode] + "$检查用户是否已持卡  start");
            BaseList<CheckUserHaveCardOut> result = new BaseList<CheckUserHaveCardOut>();

            string inputString = "";
            try
            {
                hisChenkUserHaveCardIn.Request innerHisInput = new hisChenkUserHaveCardIn.Request();

                innerHisInput.TransCode = TransCode;
                innerHisInput.IDCardNO = IDCardNO;
                // Only the ID number and terminal code are sent; the response decides which cards
                // are returned.
                innerHisInput.UserID = terminalCode;

                inputString = innerHisInput.beanToXml();

                RaiseEvent(inputString, MessageType.入参, "终端：" + terminalCode + "=》业务：" + TransCode);
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[TransCode] + "$输入：" + inputString);

                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[TransCode] + "$输出：" + inputString);
                   
                }
                else
                {
                    // Same DataType switch as in UpdateCardInfo. No password is involved, so the
                    // request XML is logged without masking.
                    inputString = HisResultXml(inputString, terminalCode,TransCode);
                }

                RaiseEvent(inputString, MessageType.出参, "终端：" + terminalCode + "=》业务：" + TransCode);
                hisChenkUserHaveCardOut.Response innerHisOutput = new hisChenkUserHaveCardOut.Response();
                innerHisOutput.xmlToBean(inputString);

              // Card entries are copied only when ResultCode equals resultstring0; on any other
              // code nothing from the response reaches result.list. For example, a success
              // response listing two cards yields two CheckUserHaveCardOut items, in the order the
              // response list enumerates them.
              if (resultstring0 == innerHisOutput.ResultCode)
                {
                    // A null List would throw here, inside the try, and end as the generic -2
                    // his接口异常 result rather than as the response's own message.
                    foreach (var item in innerHisOutput.List)
                    {
                        CheckUserHaveCardOut resultItem = new CheckUserHaveCardOut();
                        // Only CardNO and CardStatus are carried over from each response item.
                        resultItem.CardNO = item.CardNO;
                        resultItem.CardStatus = item.CardStatus;
                        result.list.Add(resultItem);
                    }
                    result.Message = innerHisOutput.ErrorMsg;
                    result.Result = innerHisOutput.ResultCode;
                }
                else
                {
                    result.Message = innerHisOutput.ErrorMsg;
                    result.Result = innerHisOutput.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[TransCode] + "$" + "Exception：his超时！ ", ex);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[TransCode] + "$" + "Exception：his连接配置错误！ ", ex);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[TransCode] + "$" + "Exception：his接口异常！ ", ex);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[TransCode] + "$检查用户是否已持卡 返回参数 ：" + result);

            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[TransCode] + "$检查用户是否已持卡 end");
            return result;
        }

        /// <summary>
        /// 银行卡绑定
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ResultBase BindBankCard(BindBankCardIn input)
        {
            // Binding and unbinding share the request type hisBindBankCardIn and the generic
            // hisResponseOut response. Within this file, their only difference is the transaction
            // code: 1008 here, 1009 in UnBindBankCard.
            string TransCode = "1008";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$银行卡绑定  start");
            // BaseArrayList is returned through the ResultBase return type, so callers see only
            // Result and Message.
            BaseArrayList result = new BaseArrayList();

            string inputString = "";
            try
            {
                hisBindBankCardIn.Request innerHisInput = new hisBindBankCardIn.Request();

                innerHisInput.TransCode = TransCode;
                // The card type is fixed to "4" instead of being taken from input, so every
                // binding request is sent with that type.
                innerHisInput.CardTypeID = "4";            //银行卡支付
                innerHisInput.CardNO = input.CardNO;       //卡号
                innerHisInput.PatientName = input.PatientName;    //姓名

                innerHisInput.IDCardNO = input.PatientIDCardNO;   //身份证号
                // The bank card request carries no password, which is why this method logs the
                // request XML without masking.
                innerHisInput.UserID = input.TerminalCode;

                inputString = innerHisInput.beanToXml();

                RaiseEvent(inputString, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输入：" + inputString);

                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输出：" + inputString);
                  
                }
                else
                {
                    inputString = HisResultXml(inputString, input.TerminalCode,TransCode);
                }

                RaiseEvent(inputString, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);
                hisResponseOut.Response innerHisOutput = new hisResponseOut.Response();
                innerHisOutput.xmlToBean(inputString);

                // As in UpdateCardInfo, both outcomes copy the same two fields, and Result is the
                // only signal of success.
                if (resultstring0 == innerHisOutput.ResultCode)
                {
                    result.Message = innerHisOutput.ErrorMsg;
                    result.Result = innerHisOutput.ResultCode;
                }
                else
                {
                    result.Message = innerHisOutput.ErrorMsg;
                    result.Result = innerHisOutput.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$" + "Exception：his超时！ ", ex);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$" + "Exception：his连接配置错误！ ", ex);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$" + "Exception：his接口异常！ ", ex);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$银行卡绑定 返回参数 ：" + result);

            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$银行卡绑定 end");
            return result;
        }

        /// <summary>
        /// 银行卡解绑
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ResultBase UnBindBankCard(BindBankCardIn input)
        {
            // Builds the same request as BindBankCard, including the fixed card type "4".
            // TransCode 1009 is the only field that differs.
            string TransCode = "1009";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$银行卡解绑  start");
            // The result is created outside the try so that the -2 error codes set in the catch
            // blocks are returned on the same object.
            BaseArrayList result = new BaseArrayList();

            string inputString = "";
            try
            {
                hisBindBankCardIn.Request innerHisInput = new hisBindBankCardIn.Request();

                innerHisInput.TransCode = TransCode;
                innerHisInput.CardTypeID = "4";            //银行卡支付
                innerHisInput.CardNO = input.CardNO;       //卡号
                innerHisInput.PatientName = input.PatientName;    //姓名

                innerHisInput.IDCardNO = input.PatientIDCardNO;   //身份证号
                innerHisInput.UserID = input.TerminalCode;

                inputString = innerHisInput.beanToXml();

                RaiseEvent(inputString, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输入：" + inputString);

                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输出：" + inputString);
                    
                }
                else
                {
                    inputString = HisResultXml(inputString, input.TerminalCode,TransCode);
                }

                RaiseEvent(inputString, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);
                hisResponseOut.Response innerHisOutput = new hisResponseOut.Response();
                innerHisOutput.xmlToBean(inputString);

                // Success and failure are reported the same way, so the caller checks Result
                // against the same success code.
                if (resultstring0 == innerHisOutput.ResultCode)
                {
                    result.Message = innerHisOutput.ErrorMsg;
                    result.Result = innerHisOutput.ResultCode;
                }
                else
                {
                    result.Message = innerHisOutput.ErrorMsg;
                    result.Result = innerHisOutput.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$" + "Exception：his超时！ ", ex);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$" + "Exception：his连接配置错误！ ", ex);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$" + "Exception：his接口异常！ ", ex);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$银行卡解绑 返回参数 ：" + result);

            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$银行卡解绑 end");
            return result;
        }

        /// <summary>
        /// 预交金充值
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public DoPrepayOut DoPrepay(DoPrepayIn input)
        {
            // Top-up call 2001 uses hisDoPrePayIn and hisDoPrePayOut. On success it also returns
            // the transaction serial number, time and balance.
            string TransCode = "2001";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$预交金充值 start");
            DoPrepayOut result = new DoPrepayOut();

            string inputString = "";
            try
            {
                hisDoPrePayIn.Request innerHisInput = new hisDoPrePayIn.Request();

                innerHisInput.TransCode = TransCode;

                innerHisInput.CardNO = input.CardNO;      //卡号
                innerHisInput.CardTypeID = input.CardTypeID;     //卡类型编码
                // PatientID is sent alongside the card number and card type.
                innerHisInput.PatientID = input.PatientID;

                innerHisInput.UserID = input.TerminalCode;


                // The request holds a list of payment items, but exactly one item is built from
                // the input, so each call submits one payment line.
                innerHisInput.List = new List<hisDoPrePayIn.Item>();
                hisDoPrePayIn.Item item = new hisDoPrePayIn.Item();

                item.PayTypeID = input.PayMode;      //支付方式ID
                // The opening bank is always sent as an empty string, and only the paying card
                // number goes in OpenAccount.
                item.OpenBank = "";
                item.OpenAccount = input.PayCardNO;//银行交易卡号  
                // Seven bank terminal fields are joined with "|" in a fixed order, and string
                // concatenation turns null parts into empty text. Example: PosSerial 000123,
                // BatchNo 0001, ReferenceNo R9, BankTerminalNo T1, MerchantsNo M2, BankServerDate
                // 0101 and a null BankServerTime give "000123|0001|R9|T1|M2|0101|", with the
                // trailing separator kept.
                item.POSTransNO = input.PosSerial + "|" + input.BatchNo + "|" + input.ReferenceNo + "|" + input.BankTerminalNo + "|" + input.MerchantsNo + "|" + input.BankServerDate + "|" + input.BankServerTime;
                // The amount is passed through exactly as given; no conversion or range check is
                // done here.
                item.Amount = input.Amount;
                innerHisInput.List.Add(item);

                inputString = innerHisInput.beanToXml();

                RaiseEvent(inputString, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输入：" + inputString);

                    // In this method the local branch passes the request XML to
                    // _hisServiceFake.DoPrePay and treats its return value as the response,
                    // logging it as the output.
                    inputString = _hisServiceFake.DoPrePay(inputString);

                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输出：" + inputString);
                }
                else
                {
                    // With DataType "1", the response comes from HisResultXml, as in the other
                    // methods.
                    inputString = HisResultXml(inputString, input.TerminalCode,TransCode);
                }

                RaiseEvent(inputString, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);
                hisDoPrePayOut.Response innerHisOutput = new hisDoPrePayOut.Response();
                innerHisOutput.xmlToBean(inputString);

                // TranFlow, TranTime and Balance are set only on success. After a failure code or
                // an exception they keep whatever value the DoPrepayOut constructor gave them.
                if (resultstring0 == innerHisOutput.ResultCode)
                {
                    result.TranFlow = innerHisOutput.TranSerialNO;     //交易流水号
                    result.TranTime = innerHisOutput.TranTime;        //交易时间
                    result.Balance = innerHisOutput.Balance;
                    result.Message = innerHisOutput.ErrorMsg;
                    result.Result = innerHisOutput.ResultCode;
                }
                else
                {
                    result.Message = innerHisOutput.ErrorMsg;
                    result.Result = innerHisOutput.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$" + "Exception：his超时！ ", ex);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$" + "Exception：his连接配置错误！ ", ex);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$" + "Exception：his接口异常！ ", ex);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }
            // The debug line logs the result whether it came from the response or from a catch
            // block.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$预交金充值 返回参数 ：" + result);

            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$预交金充值 end");
            return result;
        }
    }
}
