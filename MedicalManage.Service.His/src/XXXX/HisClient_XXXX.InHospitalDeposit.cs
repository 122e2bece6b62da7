/*
 * Runs four HIS transactions for the self-service terminal: payment-record detail (code 4007),
 * in-hospital patient lookup (5001), inpatient deposit top-up (5002) and deposit-history query
 * (5003). Each method builds a request bean from the terminal input and serialises it to XML. It
 * raises an event with that XML and sends it to _hisServiceFake or through HisResultXml, depending
 * on the DataType app setting. It raises a second event with the reply, then parses the reply into
 * a response bean and copies fields into the terminal's output type. Any exception thrown inside
 * the try block becomes Result "-2" with a fixed message rather than reaching the caller.
 */
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Card;
using MedicalManage.Interface.Query.Terminal.InHospital;
using MedicalManage.Interface.Query.Terminal.Pay;
using MedicalManage.Interface.Query.Terminal.System;
using MedicalManage.Service.His.Base;
using MedicalManage.Service.His.HisServiceFake_XXXX;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;

namespace MedicalManage.Service.His.XXXX
{
    /// <summary>
    /// 测试his接口交互
    /// </summary>
    public partial class HisClient_XXXX
    {
        /// <summary>
        /// 查询缴费记录详细
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<QueryPaymentDetailRecordOut> QueryPayRecordDetail(QueryPaymentDetailRecordIn input)
        {
            //交易码
            string transCode = "4007";
            // Logging runs before the try block, so a null input, or a failure while building this
            // log line, reaches the caller as an exception rather than as a "-2" result.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询缴费记录详细 start");

            // The output starts with an empty list. On a caught failure it is still returned, with
            // only Result and Message overwritten.
            BaseList<QueryPaymentDetailRecordOut> outPut = new BaseList<QueryPaymentDetailRecordOut>();

            // Declared outside the try and reused. It first holds the request XML, then the HIS
            // reply XML that is parsed below.
            string helthCard_In = "";
            try
            {
                #region 拼接xml
                // RecipeNO is sent as the HIS invoice number and RegFlow as the register number.
                // The terminal code doubles as the HIS user ID.
                hisQueryPayRecordDetailIn.Request queryPayRecordDetailIn = new hisQueryPayRecordDetailIn.Request()
                {
                    TransCode = transCode,
                    InvoiceNO = input.RecipeNO,
                    RegisterNO = input.RegFlow,
                    UserID = input.TerminalCode
                };
                helthCard_In = queryPayRecordDetailIn.beanToXml();
                #endregion 拼接xml

                RaiseEvent(helthCard_In, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                // Any value other than "1" takes this branch, including a missing key, because
                // AppSettings returns null and null != "1". That branch calls _hisServiceFake and
                // logs both request and reply here. Only the exact string "1" goes through
                // HisResultXml with the terminal and transaction code.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + helthCard_In);
                    // The fake service takes and returns raw XML strings, so the reply simply
                    // replaces the request in the same variable.
                    helthCard_In = _hisServiceFake.QueryPayRecordDetail(helthCard_In);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + helthCard_In);
                }
                else
                {
                    helthCard_In = HisResultXml(helthCard_In, input.TerminalCode, transCode);
                }
                // Raised with the raw reply before parsing, so listeners see the XML even when
                // xmlToBean later throws.
                RaiseEvent(helthCard_In, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transCode);

                #region 获取并解析his返回参数,返回到自助机接口的out参数
                hisQueryPayRecordDetailOut.Response queryPayRecordDetailOut = new hisQueryPayRecordDetailOut.Response();
                queryPayRecordDetailOut.xmlToBean(helthCard_In);
                // Rows are copied only when ResultCode equals resultstring0. Any other code passes
                // ErrorMsg and ResultCode through unchanged and leaves list empty.
                if (resultstring0 == queryPayRecordDetailOut.ResultCode)
                {
                    // If List were null, foreach would throw NullReferenceException. The general
                    // catch below would turn that into Result "-2" with the interface-error
                    // message.
                    foreach (var item in queryPayRecordDetailOut.List)
                    {
                        var OutRow = new QueryPaymentDetailRecordOut();
                        // Each HIS item becomes one output row in HIS order. Name, quantity, unit,
                        // unit price and cost are copied one to one, with no conversion or
                        // totalling.
                        OutRow.FeeName = item.ItemName;
                        OutRow.ItemNumber = item.Quantity;
                        OutRow.ItemUnit = item.Unit;
                        OutRow.ItemPrice = item.Price;
                        OutRow.Amount = item.Cost;
                        outPut.list.Add(OutRow);
                    }
                    outPut.Message = queryPayRecordDetailOut.ErrorMsg;
                    outPut.Result = queryPayRecordDetailOut.ResultCode;
                }
                else
                {
                    outPut.Message = queryPayRecordDetailOut.ErrorMsg;
                    outPut.Result = queryPayRecordDetailOut.ResultCode;
                }
                #endregion


            }
            catch (TimeoutException e)
            {
                // Timeouts and WCF's EndpointNotFoundException get their own log text and
                // messages. These specific catches must come before the general catch, which
                // handles every other exception. All three paths set Result to "-2", so callers
                // can tell them apart only by Message.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", e);
                outPut.Result = "-2";
                outPut.Message = "his超时！";
            }
            catch (EndpointNotFoundException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", e);
                outPut.Result = "-2";
                outPut.Message = "his连接配置错误！";
            }
            catch (Exception e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", e);
                outPut.Result = "-2";
                outPut.Message = "his接口异常！";
            }

            // These end-of-call entries sit after the try/catch, so they are written both on
            // success and after any caught failure. The output object is concatenated through its
            // string conversion.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询缴费记录详细 返回参数 ：" + outPut);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询缴费记录详细 end");


            return outPut;
        }



        #region 住院预缴款　在院病人

        /// <summary>
        /// 住院病人信息查询
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public QueryPatientInfoOutInHospital QueryInHospitalPatientInfo(QueryPatientInfoIn input)
        {
            //交易码
            string transCode = "5001";
            // Looks up the patient currently in hospital by card number and type. It uses the same
            // request, send and parse path as the payment-detail query.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$患者在院信息查询 start");

            QueryPatientInfoOutInHospital outPut = new QueryPatientInfoOutInHospital();
            string helthCard_In = "";

            try
            {
                #region 拼接xml
                // ConvertCardType maps the terminal's card type to stdCardTypeID. The HIS then
                // receives the string form of that value's GetHashCode result, not its name.
                stdCardTypeID stdCardTypeID = ConvertCardType(input.CardTypeID);
                hisQueryInHospitalPatientInfoIn.Request queryInHospitalPatientInfoIn = new hisQueryInHospitalPatientInfoIn.Request()
                {
                    TransCode = transCode,
                    CardNO = input.CardNO,
                    CardTypeID = stdCardTypeID.GetHashCode().ToString(),
                    UserID = input.TerminalCode
                };
                helthCard_In = queryInHospitalPatientInfoIn.beanToXml();
                #endregion 拼接xml

                RaiseEvent(helthCard_In, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + helthCard_In);
                    helthCard_In = _hisServiceFake.QueryInHospitalPatientInfo(helthCard_In);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + helthCard_In);
                }
                else
                {
                    helthCard_In = HisResultXml(helthCard_In, input.TerminalCode, transCode);
                }
                RaiseEvent(helthCard_In, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transCode);

                #region 获取并解析his返回参数,返回到自助机接口的out参数

                var xmlbean = new hisQueryInHospitalPatientInfoOut.Response();
                xmlbean.xmlToBean(helthCard_In);
                // On success every patient field below is copied. On any other code only Message
                // and Result are set, and the remaining properties keep the values they had when
                // outPut was constructed.
                if (resultstring0 == xmlbean.ResultCode)
                {
                    // InPatientNO feeds InPatientFlow, while InPatientID is kept as a separate
                    // value. The deposit methods below send an InPatientID field to the HIS.
                    outPut.InPatientFlow = xmlbean.InPatientNO;
                    outPut.InPatientID = xmlbean.InPatientID;
                    outPut.PatientName = xmlbean.PatientName;
                    // Sex is resolved by scanning Dictionary.sex with FirstOrDefault instead of
                    // indexing. An unmatched sex ID therefore does not raise a missing-key error
                    // from the lookup itself; PatientSex then takes the Value of the default
                    // element.
                    outPut.PatientSex = Dictionary.sex.FirstOrDefault(x => x.Key == xmlbean.PatientSexID).Value;
                    outPut.PatientBirthday = xmlbean.Birthday;
                    outPut.PatientAge = xmlbean.PatientAge;
                    outPut.InDate = xmlbean.InDate;
                    outPut.BedNO = xmlbean.BedNO;
                    outPut.DepartmentCode = xmlbean.DepartmentCode;
                    outPut.DepartmentName = xmlbean.DepartmentName;
                    // Cost fields are renamed for the terminal: TotalCost becomes PayAmount,
                    // PubCost becomes PactFundAmount, Paycost becomes PactSelfAmount and OwnCost
                    // becomes SelfPayAmount. Values are copied as they are, with no arithmetic.
                    outPut.PayAmount = xmlbean.TotalCost;
                    outPut.PactFundAmount = xmlbean.PubCost;
                    outPut.PactSelfAmount = xmlbean.Paycost;
                    outPut.SelfPayAmount = xmlbean.OwnCost;
                    outPut.PrePayBalance = xmlbean.PrePayBalance;
                    outPut.IDCardNO = xmlbean.IDCardNO;
                    outPut.PactCode= xmlbean.PactCode;
                    outPut.PactName= xmlbean.PactName;
                    outPut.Message = xmlbean.ErrorMsg;
                    outPut.Result = xmlbean.ResultCode;
                }
                else
                {
                    outPut.Message = xmlbean.ErrorMsg;
                    outPut.Result = xmlbean.ResultCode;
                }
                #endregion
            }
            catch (TimeoutException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", e);
                outPut.Result = "-2";
                outPut.Message = "his超时！";
            }
            catch (EndpointNotFoundException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", e);
                outPut.Result = "-2";
                outPut.Message = "his连接配置错误！";
            }
            catch (Exception e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", e);
                outPut.Result = "-2";
                outPut.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$患者在院信息查询 返回参数 ：" + outPut);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$患者在院信息查询 end");


            return outPut;
        }

        /// <summary>
        /// 住院病人押金充值
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public DoPrePayInHospitalOut DoPrePayInHospital(DoPrePayInHospitalIn input)
        {
            //交易码
            string transCode = "5002";
            // Sends a single deposit payment for an inpatient and returns the HIS transaction
            // serial and InBalance on success.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$住院押金充值 start");

            DoPrePayInHospitalOut outPut = new DoPrePayInHospitalOut();
            string helthCard_In = "";


            try
            {
                #region 拼接xml
                // Operator and user are both the terminal code. OperDate is the server's current
                // local time in the current culture's default DateTime format, since ToString() is
                // called without a format.
                hisDoPrePayInHospitalIn.Request doPrePayInHospitalIn = new hisDoPrePayInHospitalIn.Request()
                {
                    TransCode = transCode,
                    InPatientID = input.InPatientID,
                    InPatientName = input.PatientName,
                    OperatorNO = input.TerminalCode,
                    OperDate = DateTime.Now.ToString(),
                    TranNO = input.Serial,
                    UserID = input.TerminalCode,
                    List = new List<hisDoPrePayInHospitalIn.Item>()
                };
                // Exactly one payment item is sent per top-up. input.Serial is used both as TranNO
                // in the request header and as POSTransNO here.
                var doPrePayInHospitalInItem = new hisDoPrePayInHospitalIn.Item()
                {
                    PayTypeID = input.PayModeID,
                    OpenBank = input.PayBank,
                    OpenAccount = input.PayAccount,
                    POSTransNO = input.Serial,
                    Amount = input.Amount
                };
                doPrePayInHospitalIn.List.Add(doPrePayInHospitalInItem);
                helthCard_In = doPrePayInHospitalIn.beanToXml();
                #endregion 拼接xml

                RaiseEvent(helthCard_In, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + helthCard_In);
                    // In the fake branch the full request and reply XML, including PayBank and
                    // PayAccount, are logged at Info level.
                    helthCard_In = _hisServiceFake.DoPrePayInHospital(helthCard_In);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + helthCard_In);
                }
                else
                {
                    helthCard_In = HisResultXml(helthCard_In, input.TerminalCode, transCode);
                }
                RaiseEvent(helthCard_In, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transCode);

                #region 获取并解析his返回参数,返回到自助机接口的out参数

                hisDoPrePayInHospitalOut.Response xmlbean = new hisDoPrePayInHospitalOut.Response();
                xmlbean.xmlToBean(helthCard_In);
                // On success the HIS TranSerialNO and InBalance are returned. Any other code
                // leaves TranFlow and InBalance unset and passes ErrorMsg and ResultCode through.
                if (resultstring0 == xmlbean.ResultCode)
                {
                    outPut.TranFlow = xmlbean.TranSerialNO;
                    outPut.InBalance = xmlbean.InBalance;
                    outPut.Message = xmlbean.ErrorMsg;
                    outPut.Result = xmlbean.ResultCode;
                }
                else
                {
                    outPut.Message = xmlbean.ErrorMsg;
                    outPut.Result = xmlbean.ResultCode;
                }
                #endregion
            }
            catch (TimeoutException e)
            {
                // As in the other methods, all three failure paths give Result "-2". That code
                // does not tell the terminal whether the HIS applied the top-up before the timeout
                // or error occurred.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", e);
                outPut.Result = "-2";
                outPut.Message = "his超时！";
            }
            catch (EndpointNotFoundException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", e);
                outPut.Result = "-2";
                outPut.Message = "his连接配置错误！";
            }
            catch (Exception e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", e);
                outPut.Result = "-2";
                outPut.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$住院押金充值 返回参数 ：" + outPut);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$住院押金充值 end");

            return outPut;
        }

        /// <summary>
        /// 押金明细查询
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<QueryInHospitalPrePayRecordOut> QueryInHospitalPrePayRecord(QueryInHospitalPrePayRecordIn input)
        {
            //交易码
            string transCode = "5003";
            // Lists an inpatient's deposit records between StartDate and EndDate. The rows come
            // back in the order the HIS supplies them.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$押金明细查询 start");

            BaseList<QueryInHospitalPrePayRecordOut> outPut = new BaseList<QueryInHospitalPrePayRecordOut>();

            string helthCard_In = "";
            try
            {
                #region 拼接xml
                // StartDate and EndDate are passed through as given. Their format, range and order
                // are not checked here.
                hisQueryInHospitalPrePayRecordIn.Request queryInHospitalPrePayRecordIn = new hisQueryInHospitalPrePayRecordIn.Request()
                {
                    TransCode = transCode,
                    InPatientID = input.InPatientID,
                    StartDate = input.StartDate,
                    EndDate = input.EndDate,
                    UserID = input.TerminalCode
                };
                helthCard_In = queryInHospitalPrePayRecordIn.beanToXml();
                #endregion 拼接xml

                RaiseEvent(helthCard_In, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + helthCard_In);
                    helthCard_In = _hisServiceFake.QueryInHospitalPrePayRecord(helthCard_In);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + helthCard_In);
                }
                else
                {
                    helthCard_In = HisResultXml(helthCard_In, input.TerminalCode, transCode);
                }
                RaiseEvent(helthCard_In, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transCode);

                #region 获取并解析his返回参数,返回到自助机接口的out参数

                hisQueryInHospitalPrePayRecordOut.Response queryInHospitalPrePayRecordOut = new hisQueryInHospitalPrePayRecordOut.Response();
                queryInHospitalPrePayRecordOut.xmlToBean(helthCard_In);
                // Unlike the other methods, the success branch sets only Result. Message is
                // assigned after the if/else, so both outcomes carry the HIS ErrorMsg.
                if (resultstring0 == queryInHospitalPrePayRecordOut.ResultCode)
                {
                    foreach (var item in queryInHospitalPrePayRecordOut.List)
                    {
                        var OutRow = new QueryInHospitalPrePayRecordOut();
                        // Each deposit row is copied field by field: IsBalance becomes IsSettled,
                        // OperatorNO becomes TerminalCode and OperDate becomes Date. No values are
                        // converted.
                        OutRow.InPatientFlow = item.InPatientNO;
                        OutRow.TranFlow = item.TranSerialNO;
                        OutRow.Amount = item.PrePayCost;
                        OutRow.PayModeName = item.PayWay;
                        OutRow.IsSettled = item.IsBalance;
                        OutRow.TerminalCode = item.OperatorNO;
                        OutRow.Date = item.OperDate;
                        outPut.list.Add(OutRow);
                    }
                    outPut.Result = queryInHospitalPrePayRecordOut.ResultCode;
                }
                else
                {
                    outPut.Message = queryInHospitalPrePayRecordOut.ErrorMsg;
                    outPut.Result = queryInHospitalPrePayRecordOut.ResultCode;
                }
                // Runs for both success and failure codes. It overwrites the Message set in the
                // else branch with the same value.
                outPut.Message = queryInHospitalPrePayRecordOut.ErrorMsg;
                #endregion
            }
            catch (TimeoutException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", e);
                outPut.Result = "-2";
                outPut.Message = "his超时！";
            }
            catch (EndpointNotFoundException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", e);
                outPut.Result = "-2";
                outPut.Message = "his连接配置错误！";
            }
            catch (Exception e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", e);
                outPut.Result = "-2";
                outPut.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$押金明细查询 返回参数 ：" + outPut);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$押金明细查询 end");

            // When a caught exception occurs mid-loop, the returned list may already hold rows
            // copied before it, even though Result is "-2".
            return outPut;
        }

        #endregion
    }
}
