/*
 * Sends health checkup requests to the HIS and maps the replies onto terminal-facing output
 * objects: a package purchase, a purchase record list, one purchase's details, and checkup
 * results. Each method follows the same sequence: build a request bean, serialise it with
 * beanToXml, raise an input event, get a response string, raise an output event, parse it with
 * xmlToBean, and copy fields only when ResultCode equals resultstring0. The appSetting DataType
 * decides where the response string comes from. Only "1" routes it through HisResultXml. Every
 * exception raised inside the try is turned into Result "-2" with a fixed message, so callers read
 * failures from the returned object.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using MedicalManage.Common;
using MedicalManage.Service.His.HisServiceFake_XXXX;
using System.ServiceModel;
using MedicalManage.Service.His.Base;
using MedicalManage.Interface.Query.Terminal.HealthCheckup;
using MedicalManage.Constant;
using MedicalManage.Common.Log4Net;

namespace MedicalManage.Service.His.XXXX
{
    public partial class HisClient_XXXX
    {
        #region 购买体检套餐

        /// <summary>
        /// 购买体检套餐
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public DoPayHealthCheckupOut DoPayHealthCheckup(DoPayHealthCheckupIn input)
        {
            // This code goes into the request, serves as the key into Dictionary.map for every log
            // line, and labels the RaiseEvent calls, so changing it changes both the wire request
            // and the log labels.
            string transCode = "13003";
            // This line runs before the try, so a null input or a failing Dictionary.map lookup
            // reaches the caller as an exception instead of becoming a "-2" result.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$购买体检套餐 start");
            // The output is created outside the try so every catch block can fill it in, and the
            // caller always gets this same object back.
            DoPayHealthCheckupOut output = new DoPayHealthCheckupOut();
            // The same variable holds the request XML first and then the response XML, and later
            // steps read whatever it holds at that point.
            String result = "";
            try
            {
                //1. 生成 请求xml
                hisBuyHealthCheckup.Request requestBean = new hisBuyHealthCheckup.Request()
                {
                    TransCode = transCode,
                    HealthCheckUpCode = input.HealthCheckUpCode,
                    Amount = input.Amount,
                    PayType = input.PayType,
                    Name = input.Name,
                    IDCardNO = input.IDCardNO,
                    TelNo = input.TelNo,
                    PosSerial = input.PosSerial,
                    ReferenceNo = input.ReferenceNo,
                    UserID = input.TerminalCode//操作员编码放入终端代码，方便排查问题
                };
                // This serialised string is what the input event, the log and the service call all
                // receive, so any field missing from the bean is missing everywhere.
                result = requestBean.beanToXml();
                //2. 调用his服务（目前调用的假服务）返回结果
                RaiseEvent(result, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                // A missing DataType key gives null from AppSettings, and null != "1" is true. So
                // both an absent key and a value such as "0" take the _hisServiceFake branch, and
                // only exactly "1" goes to HisResultXml.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    // Input and output are logged on each side of the call, so a failure between
                    // the two lines shows up as an input entry with no matching output entry.
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + result);
                    result = _hisServiceFake.BuyHealthCheckup(result);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + result);
                }
                else
                {
                    // HisResultXml also receives the terminal code and transaction code, not just
                    // the request XML.
                    result = HisResultXml(result, input.TerminalCode, transCode);
                }
                // The output event fires after either branch, so listeners see the response text
                // no matter which source produced it.
                RaiseEvent(result, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                hisBuyHealthCheckup.Response buyHealthCheckResponse = new hisBuyHealthCheckup.Response();
                // If xmlToBean throws on the response text, the general Exception catch below
                // turns that into Result "-2".
                buyHealthCheckResponse.xmlToBean(result);

                // Only a ResultCode equal to resultstring0 counts as success, and only then is the
                // checkup serial number copied to the output.
                if (resultstring0 == buyHealthCheckResponse.ResultCode)
                {
                    output.CheckUpSnCode = buyHealthCheckResponse.CheckUpSnCode;
                    output.Message = buyHealthCheckResponse.ErrorMsg;
                    output.Result = buyHealthCheckResponse.ResultCode;
                }
                else
                {
                    // On a non-matching ResultCode, CheckUpSnCode keeps its default value, and the
                    // caller gets the HIS message and code unchanged.
                    output.Message = buyHealthCheckResponse.ErrorMsg;
                    output.Result = buyHealthCheckResponse.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                // A timeout is reported with the same Result "-2" as the other failures, so only
                // Message tells a caller which failure occurred.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", ex);
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                // This catch and the timeout catch have to come before the general Exception
                // catch, because C# rejects a catch that can never be reached.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", ex);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                // The catch-all covers anything else raised inside the try, including errors from
                // parsing or copying the response.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", ex);
                output.Result = "-2";
                output.Message = "his接口异常！" ;
            }
            // Logging runs after the try and catches, so it records both success and
            // handled-failure outputs before the method returns.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$购买体检套餐 返回参数 ：" + output.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$购买体检套餐 end");
            return output;
        }

        #endregion

        #region 查询体检购买记录

        /// <summary>
        /// 查询体检购买记录
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public QueryPaymentHealthCheckupRecordOut QueryPaymentHealthCheckupRecord(QueryPaymentHealthCheckupRecordIn input)
        {
            // This transaction code labels this method's request and log lines, separately from
            // the purchase method's "13003".
            string transCode = "13004";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询体检购买记录 start");
            QueryPaymentHealthCheckupRecordOut output = new QueryPaymentHealthCheckupRecordOut();
            String result = "";
            try
            {
                //1. 生成 请求xml
                hisQueryPaymentHealthCheckupRecordIn.Request requestBean = new hisQueryPaymentHealthCheckupRecordIn.Request()
                {
                    TransCode = transCode,
                    IDCardNO = input.IDCardNO,
                    UserID = input.TerminalCode//操作员编码放入终端代码，方便排查问题
                };
                // Only the ID card number and UserID go into this request, so the HIS side decides
                // which purchase records belong to the person.
                result = requestBean.beanToXml();
                //2. 调用his服务（目前调用的假服务）返回结果
                RaiseEvent(result, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                // This uses the same DataType switch as the purchase method: exactly "1" uses
                // HisResultXml, and anything else, including a missing key, uses _hisServiceFake.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + result);
                    // The fake-service call here is QueryBuyHealthCheckupRecord, whose name
                    // differs from this method's name.
                    result = _hisServiceFake.QueryBuyHealthCheckupRecord(result);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + result);
                }
                else
                {
                    result = HisResultXml(result, input.TerminalCode, transCode);
                }
                RaiseEvent(result, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                hisQueryPaymentHealthCheckupRecordOut.Response buyHealthCheckResponse = new hisQueryPaymentHealthCheckupRecordOut.Response();
                // The parsed response supplies both the status fields and the List enumerated
                // below.
                buyHealthCheckResponse.xmlToBean(result);

                // Records are copied only when ResultCode equals resultstring0. Otherwise
                // output.List is left as the output constructor made it.
                if (resultstring0 == buyHealthCheckResponse.ResultCode)
                {
                    // Each response item becomes one QueryPaymentHealthCheckupInfo, appended in
                    // response order. Two items for the same ID card produce two entries, with no
                    // merging or deduplication.
                    foreach (var healthItem in buyHealthCheckResponse.List)
                    {
                        QueryPaymentHealthCheckupInfo paymentHealthCheckupInfo = new QueryPaymentHealthCheckupInfo();
                        paymentHealthCheckupInfo.CheckDate = healthItem.CheckDate;
                        paymentHealthCheckupInfo.Amount = healthItem.Amount;
                        paymentHealthCheckupInfo.PayType = healthItem.PayType;
                        paymentHealthCheckupInfo.Name = healthItem.Name;
                        paymentHealthCheckupInfo.IDCardNO = healthItem.IDCardNO;
                        paymentHealthCheckupInfo.TelNo = healthItem.TelNo;
                        paymentHealthCheckupInfo.OrderDate = healthItem.OrderDate;
                        paymentHealthCheckupInfo.HealthCheckUpHospital = healthItem.HealthCheckUpHospital;
                        paymentHealthCheckupInfo.HealthCheckUpCode = healthItem.HealthCheckUpCode;
                        paymentHealthCheckupInfo.CheckUpSnCode = healthItem.CheckUpSnCode;
                        paymentHealthCheckupInfo.CheckUpFlag = healthItem.CheckUpFlag;
                        paymentHealthCheckupInfo.HealthCheckUpName = healthItem.HealthCheckUpName;
                        // If an exception occurs partway through this loop, the entries already
                        // added stay in output.List while Result becomes "-2".
                        output.List.Add(paymentHealthCheckupInfo);
                    }
                    // Message and Result are set after the loop, so a success code appears in the
                    // output only once every item has been copied.
                    output.Message = buyHealthCheckResponse.ErrorMsg;
                    output.Result = buyHealthCheckResponse.ResultCode;
                }
                else
                {
                    // On failure no items are copied, and only the HIS message and code reach the
                    // caller.
                    output.Message = buyHealthCheckResponse.ErrorMsg;
                    output.Result = buyHealthCheckResponse.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", ex);
                // This failure code is the same one the other methods use, whatever the exception
                // type.
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", ex);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", ex);
                output.Result = "-2";
                output.Message = "his接口异常！" ;
            }
            // The Debug line writes the whole output through ToString, so how much of the list is
            // shown depends on that override.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询体检购买记录 返回参数 ：" + output.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询体检购买记录 end");
            return output;
        }

        #endregion

        #region 查询体检购买记录详细

        /// <summary>
        /// 查询体检购买记录详细
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public QueryPaymentHealthCheckupDetailOut QueryPaymentHealthCheckupDetail(QueryPaymentHealthCheckupDetailIn input)
        {
            // This transaction code keys the log lines and events for the detail query.
            string transCode = "13008";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询体检购买记录详细 start");
            QueryPaymentHealthCheckupDetailOut output = new QueryPaymentHealthCheckupDetailOut();
            String result = "";
            try
            {
                //1. 生成 请求xml
                hisQueryPaymentHealthCheckupDetail.Request requestBean = new hisQueryPaymentHealthCheckupDetail.Request()
                {
                    TransCode = transCode,
                    IDCardNO = input.IDCardNO,
                    UserID = input.TerminalCode//操作员编码放入终端代码，方便排查问题
                };
                // As in the record query, the request identifies the purchase only by ID card
                // number.
                result = requestBean.beanToXml();
                //2. 调用his服务（目前调用的假服务）返回结果
                RaiseEvent(result, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                // This is the same DataType switch: exactly "1" routes the request XML through
                // HisResultXml with the terminal and transaction codes.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + result);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + result);
                }
                else
                {
                    result = HisResultXml(result, input.TerminalCode, transCode);
                }
                RaiseEvent(result, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                hisQueryPaymentHealthCheckupDetail.Response queryHealthCheckupPackageListResponse = new hisQueryPaymentHealthCheckupDetail.Response();
                // The detail response is flat: every field is read straight off the parsed object,
                // with no list.
                queryHealthCheckupPackageListResponse.xmlToBean(result);

                // Sixteen detail fields are copied only when ResultCode equals resultstring0.
                // Otherwise they keep their defaults.
                if (resultstring0 == queryHealthCheckupPackageListResponse.ResultCode)
                {
                    // Each field maps one-to-one onto an output property of the same name, so
                    // adding a field means changing the response bean, the output type and this
                    // block.
                    output.Name = queryHealthCheckupPackageListResponse.Name;
                    output.IDCardNO = queryHealthCheckupPackageListResponse.IDCardNO;
                    output.TelNo = queryHealthCheckupPackageListResponse.TelNo;
                    output.CheckDate = queryHealthCheckupPackageListResponse.CheckDate;
                    output.HealthCheckUpHospital = queryHealthCheckupPackageListResponse.HealthCheckUpHospital;
                    output.HealthCheckUpHospitalBusinessHours = queryHealthCheckupPackageListResponse.HealthCheckUpHospitalBusinessHours;
                    output.BloodCollectionDeadline = queryHealthCheckupPackageListResponse.BloodCollectionDeadline;
                    output.HealthCheckUpHospitalBusinessTel = queryHealthCheckupPackageListResponse.HealthCheckUpHospitalBusinessTel;
                    output.HealthCheckUpHospitalBusinessAddress = queryHealthCheckupPackageListResponse.HealthCheckUpHospitalBusinessAddress;
                    output.HealthCheckUpCode = queryHealthCheckupPackageListResponse.HealthCheckUpCode;
                    output.HealthCheckUpName = queryHealthCheckupPackageListResponse.HealthCheckUpName;
                    output.CheckUpSnCode = queryHealthCheckupPackageListResponse.CheckUpSnCode;
                    output.ReferenceNo = queryHealthCheckupPackageListResponse.ReferenceNo;
                    output.PayDate = queryHealthCheckupPackageListResponse.PayDate;
                    output.PayAmount = queryHealthCheckupPackageListResponse.PayAmount;
                    output.Discount = queryHealthCheckupPackageListResponse.Discount;

                    // Message and Result are copied after the detail fields in this branch too.
                    output.Message = queryHealthCheckupPackageListResponse.ErrorMsg;
                    output.Result = queryHealthCheckupPackageListResponse.ResultCode;
                }
                else
                {
                    // On failure only the HIS message and code are returned, and every detail
                    // property keeps its default.
                    output.Message = queryHealthCheckupPackageListResponse.ErrorMsg;
                    output.Result = queryHealthCheckupPackageListResponse.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", ex);
                // A timeout gives Result "-2" and a fixed message, the same as in the other
                // methods.
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", ex);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", ex);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询体检购买记录 返回参数 ：" + output.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询体检购买记录 end");
            // The output goes back to the caller after the end log line, whether the call
            // succeeded or failed.
            return output;
        }

        #endregion

        #region 体检套餐结果查询

        /// <summary>
        /// 体检套餐结果查询
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public QueryHealthCheckupResultListOut QueryHealthCheckupResultList(QueryHealthCheckupResultListIn input)
        {
            // This transaction code keys the log lines and events for the checkup result query.
            string transCode = "13005";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$体检套餐结果查询 start");
            QueryHealthCheckupResultListOut output = new QueryHealthCheckupResultListOut();
            String result = "";
            try
            {
                //1. 生成 请求xml
                hisQueryHealthCheckupResultList.Request requestBean = new hisQueryHealthCheckupResultList.Request()
                {
                    TransCode = transCode,
                    DateFrom = input.DateFrom,
                    DateTo = input.DateTo,
                    IDCardNO = input.IDCardNO,
                    UserID = input.TerminalCode//操作员编码放入终端代码，方便排查问题
                };
                // This request carries a date range as well as the ID card, and both dates pass
                // through unchanged.
                result = requestBean.beanToXml();
                //2. 调用his服务（目前调用的假服务）返回结果
                RaiseEvent(result, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                // The response source follows the same rule as the other methods: exactly "1" goes
                // to HisResultXml, and anything else goes to _hisServiceFake.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + result);
                    result = _hisServiceFake.QueryHealthCheckupResultList(result);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + result);
                }
                else
                {
                    result = HisResultXml(result, input.TerminalCode, transCode);
                }
                RaiseEvent(result, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                hisQueryHealthCheckupResultList.Response queryHealthCheckupPackageListResponse = new hisQueryHealthCheckupResultList.Response();
                // The parsed object supplies the status code, the message and the result items.
                queryHealthCheckupPackageListResponse.xmlToBean(result);

                // Result items are mapped only on a matching ResultCode. An empty response list
                // still yields success with an empty output list.
                if (resultstring0 == queryHealthCheckupPackageListResponse.ResultCode)
                {
                    // Each response item becomes one QueryHealthCheckupResultInfo, appended in
                    // response order.
                    foreach (var healthItem in queryHealthCheckupPackageListResponse.List)
                    {
                        QueryHealthCheckupResultInfo healthCheckupResult = new QueryHealthCheckupResultInfo();
                        // Code and Name on the response item are renamed here to CheckupCode and
                        // CheckupName, while the remaining fields keep their names.
                        healthCheckupResult.CheckupCode = healthItem.Code;
                        healthCheckupResult.CheckupName = healthItem.Name;
                        healthCheckupResult.CheckupDate = healthItem.CheckupDate;
                        healthCheckupResult.HealthCheckUpHospital = healthItem.HealthCheckUpHospital;
                        healthCheckupResult.CheckupState = healthItem.CheckupState;
                        healthCheckupResult.SoperDate = healthItem.SoperDate;
                        healthCheckupResult.SemplName = healthItem.SemplName;
                        healthCheckupResult.EmplName = healthItem.EmplName;
                        healthCheckupResult.ReportPerson = healthItem.ReportPerson;
                        healthCheckupResult.ReportDate = healthItem.ReportDate;
                        healthCheckupResult.ReportPrintNum = healthItem.ReportPrintNum;
                        healthCheckupResult.CheckupSerial = healthItem.CheckupSerial;
                        // An exception partway through the loop leaves the items already appended
                        // in place next to a "-2" Result.
                        output.List.Add(healthCheckupResult);
                    }
                    // The HIS status is copied after every item has been added.
                    output.Message = queryHealthCheckupPackageListResponse.ErrorMsg;
                    output.Result = queryHealthCheckupPackageListResponse.ResultCode;
                }
                else
                {
                    // On a non-matching ResultCode, output.List stays as constructed, and only the
                    // message and code are set.
                    output.Message = queryHealthCheckupPackageListResponse.ErrorMsg;
                    output.Result = queryHealthCheckupPackageListResponse.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", ex);
                // A timeout in this query gives the same "-2" code and message as in the other
                // three methods.
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", ex);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", ex);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }
            // The returned output is logged at Debug level before the Info end line.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$体检套餐结果查询 返回参数 ：" + output.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$体检套餐结果查询 end");
            // Every handled failure also reaches this return, so callers must check Result instead
            // of relying on an exception.
            return output;
        }

        #endregion
    }
}
