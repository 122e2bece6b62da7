/*
 * Runs four HIS queries for unpaid items in this part of HisClient_XXXX: unpaid registrations
 * (4001), prescriptions for a registration (4002), fee details for a prescription (4003) and a
 * 4013 variant of the detail query. Each method builds a request object with its function id as
 * TransCode and serializes it to XML. It raises an event with that XML and sends it through
 * _hisServiceFake or HisResultXml, chosen by the DataType app setting. It then raises an event
 * with the reply, parses the reply and copies each row into the terminal-facing output type.
 * Result holds the HIS ResultCode, or "-2" when an exception is caught.
 */
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Pay;
using MedicalManage.Service.His.Base;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;
using MedicalManage.Service.His.HisServiceFake_XXXX;

namespace MedicalManage.Service.His.XXXX
{
    public partial class HisClient_XXXX
    {
        /// <summary>
        /// Lists a patient's unpaid registrations. Rows are copied only when the parsed ResultCode
        /// equals resultstring0. Any other code is passed through unchanged with an empty list, so
        /// callers must check Result rather than list count.
        /// </summary>
        public BaseList<QueryToPayRegInfoOut> QueryToPayRegList(QueryToPayRegInfoIn input)
        {
            // The function id is used three times: as TransCode in the request, as the key into
            // Dictionary.map for every log prefix, and as an argument to HisResultXml.
            string functionId = "4001";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$查询未缴费挂号列表信息 start");
            BaseList<QueryToPayRegInfoOut> output = new BaseList<QueryToPayRegInfoOut>();
            // result first holds the request XML and is then overwritten with the reply XML, so
            // the two RaiseEvent calls see different content.
            string result = "";
            try
            {
                hisQueryToPayRegListIn.Request hisin = new hisQueryToPayRegListIn.Request();
                hisin.TransCode = functionId;
                hisin.PatientID = input.PatientID;
                hisin.UserID = input.TerminalCode;
                hisin.UserID = input.TerminalCode;
                hisin.NucleicCode = input.NucleicCode;
                // Serialization happens inside the try, so a failure here is reported as the
                // generic "-2" interface error, not as a timeout or endpoint error.
                result = hisin.beanToXml();
                RaiseEvent(result, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + functionId);
                // Any value other than exactly "1" takes this branch, including a missing key,
                // because a missing AppSettings entry is null and null != "1". Only in this branch
                // are the raw request and reply logged at Info level.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$输入：" + result);
                    result = _hisServiceFake.QueryToPayRegList(result);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$输出：" + result);
                }
                else
                {
                    // With DataType "1" the request goes to HisResultXml instead. It receives the
                    // terminal code and function id, and no Info logging of the raw XML happens
                    // here.
                    result = HisResultXml(result, input.TerminalCode, functionId);
                }
                RaiseEvent(result, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + functionId);
                var responselt = new hisQueryToPayRegListOut.Response();
                // xmlToBean fills the response object in place. An unparsable reply surfaces as an
                // exception and lands in the generic catch below.
                responselt.xmlToBean(result);
                if (resultstring0 == responselt.ResultCode)
                {
                    // If an exception is thrown partway through this loop, the rows already added
                    // stay in output.list while Result becomes "-2".
                    foreach (var item in responselt.List)
                    {
                        var list = new QueryToPayRegInfoOut();
                        list.RegFlow = item.RegFlow;
                        list.PatientID = item.PatientID;
                        list.PactCode = item.PactCode;
                        list.DepartmentCode = item.DepartmentID;
                        list.DepartmentName = item.DepartmentName;
                        // The names cross over: the HIS field RecipeNO goes to ReceiptNO, and the
                        // HIS RecipeSEQ goes to RecipeNO. Any later query keyed on RecipeNO
                        // therefore receives RecipeSEQ.
                        list.ReceiptNO = item.RecipeNO;
                        list.RecipeNO = item.RecipeSEQ;
                        list.RegTime = item.SeeTime;
                        list.Amount = item.TotalCost;
                        list.DoctorCode = item.DoctorID;
                        list.DoctorName = item.DoctorName;
                        output.list.Add(list);
                    }
                    // Success and failure both copy ErrorMsg and ResultCode unchanged. The two
                    // branches differ only in whether rows are copied.
                    output.Message = responselt.ErrorMsg;
                    output.Result = responselt.ResultCode;
                }
                else
                {
                    output.Message = responselt.ErrorMsg;
                    output.Result = responselt.ResultCode;
                }
            }
            catch (TimeoutException e)
            {
                // The two specific catches must come before the general Exception catch, because
                // C# rejects a catch clause that an earlier one already covers. Every branch sets
                // Result "-2" and differs only in the message.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$Exception：his超时！ ", e);
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (EndpointNotFoundException e)
            {
                // EndpointNotFoundException is the WCF error for an unreachable service address.
                // It gets its own message so a wrong connection setting can be told apart from a
                // timeout.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$Exception：his连接配置错误！ ", e);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$Exception：his接口异常！ ", e);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }
            // These closing logs run on every path, including after a caught exception, because
            // they sit outside the try.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$查询未缴费挂号列表信息 返回参数 ：" + output);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$查询未缴费挂号列表信息 end");
            return output;
        }

        /// <summary>
        /// Lists the prescriptions for one registration. The caller's RegFlow is sent as
        /// RegisterNO, so a RegFlow from QueryToPayRegList can be passed straight in.
        /// </summary>
        public BaseList<QueryToPayRecipeInfoOut> QueryToPayList(QueryToPayRecipeInfoIn input)
        {
            string functionId = "4002";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$查询处方列表信息 start");
            BaseList<QueryToPayRecipeInfoOut> output = new BaseList<QueryToPayRecipeInfoOut>();
            string result = "";
            try
            {
                // The request carries the registration number, patient id and terminal code. The
                // terminal code is sent as UserID, the same as in the other queries here.
                var hisin = new hisQueryToPayListIn.Request { TransCode = functionId, RegisterNO = input.RegFlow, PatientID = input.PatientID, UserID = input.TerminalCode };
                result = hisin.beanToXml();
                RaiseEvent(result, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + functionId);
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$输入：" + result);
                    result = _hisServiceFake.QueryToPayList(result);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$输出：" + result);
                }
                else
                {
                    result = HisResultXml(result, input.TerminalCode, functionId);
                }
                RaiseEvent(result, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + functionId);
                var responselt = new hisQueryToPayListOut.Response();
                responselt.xmlToBean(result);
                // Same success rule as the other queries: rows are copied only when ResultCode
                // equals resultstring0.
                if (resultstring0 == responselt.ResultCode)
                {
                    foreach (var item in responselt.List)
                    {
                        var list = new QueryToPayRecipeInfoOut();
                        list.PatientName = item.PatientName;
                        // The sex code is matched by a linear scan for the first entry whose Key
                        // equals item.Sex, not by an indexer. The Value of that entry becomes
                        // PatientSex.
                        list.PatientSex = Dictionary.sex.FirstOrDefault(p => p.Key == item.Sex).Value;
                        list.PatientBirthday = item.Birthday;
                        // RecipeSEQ is copied into RecipeNO here too. That keeps the prescription
                        // number consistent with what QueryToPayRegList returns in RecipeNO.
                        list.RecipeNO = item.RecipeSEQ;
                        list.DoctorCode = item.DoctorID;
                        list.DoctorName = item.DoctorName;
                        list.DepartmentCode = item.DeptID;
                        list.DepartmentName = item.DeptName;
                        list.SeeNo = item.SeeID;
                        list.PatientIDCardNO = item.IDCardNO;
                        list.PatientTelephone = item.TEL;
                        list.RecipeTime = item.PresDate;
                        list.RegType = item.MedicalType;
                        list.DiagnosisCode = item.DiagnosisCode;
                        list.Diagnosis = item.Diagnosis;
                        // ybxzzd is copied verbatim into YBXZZD with no conversion.
                        list.YBXZZD = item.ybxzzd;
                        // Fee is copied as the prescription amount without any parsing or summing.
                        list.Amount = item.Fee;
                        output.list.Add(list);
                    }
                    output.Message = responselt.ErrorMsg;
                    output.Result = responselt.ResultCode;
                }
                else
                {
                    output.Message = responselt.ErrorMsg;
                    output.Result = responselt.ResultCode;
                }
            }
            catch (TimeoutException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$Exception：his超时！ ", e);
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (EndpointNotFoundException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$Exception：his连接配置错误！ ", e);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$Exception：his接口异常！ ", e);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$查询处方列表信息 返回参数 ：" + output);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$查询处方列表信息 end");
            return output;
        }

        /// <summary>
        /// Returns the fee lines of one prescription, keyed by the caller's RecipeTime (sent as
        /// RecipeDate) and RecipeNO (sent as RecipeSEQ).
        /// </summary>
        public BaseList<QueryToPayRecipeDetailInfoOut> QueryToPayDetail(QueryToPayRecipeDetailInfoIn input)
        {
            string functionId = "4003";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$查询处方费用明细 start");
            BaseList<QueryToPayRecipeDetailInfoOut> output = new BaseList<QueryToPayRecipeDetailInfoOut>();
            string result = "";
            try
            {
                // This request type is shared with QueryToPayDetailSI. Only the TransCode and the
                // response type differ between the two.
                var hisin = new hisQueryToPayDetailIn.Request { TransCode = functionId, RecipeDate = input.RecipeTime, RecipeSEQ = input.RecipeNO, UserID = input.TerminalCode };
                result = hisin.beanToXml();
                RaiseEvent(result, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + functionId);
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$输入：" + result);
                    result = _hisServiceFake.QueryToPayDetail(result);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$输出：" + result);
                }
                else
                {
                    result = HisResultXml(result, input.TerminalCode, functionId);
                }
                RaiseEvent(result, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + functionId);
                var responselt = new hisQueryToPayDetailOut.Response();
                responselt.xmlToBean(result);
                if (resultstring0 == responselt.ResultCode)
                {
                    foreach (var item in responselt.List)
                    {
                        var list = new QueryToPayRecipeDetailInfoOut();
                        list.RecipeNO = item.RecipeSEQ;
                        list.ItemNo = item.Num;
                        list.FeeCode = item.Code;
                        list.FeeName = item.Name;
                        list.ItemUnit = item.Unit;
                        list.ItemSpecification = item.Spec;
                        list.ItemPrice = item.Price;
                        list.ItemNumber = item.Quantity;
                        list.Amount = item.Cost;
                        list.Remark = item.Remark;
                        // InsurCode becomes CenterItemCode. The 4013 variant fills the same
                        // property from CenterId instead.
                        list.CenterItemCode = item.InsurCode;
                        list.feedetl_sn = item.feedetl_sn;
                        list.bilg_dept_codg = item.bilg_dept_codg;
                        list.bilg_dept_name = item.bilg_dept_name;
                        list.bilg_dr_codg = item.bilg_dr_codg;
                        list.bilg_dr_name = item.bilg_dr_name;
                        list.acord_dept_codg = item.acord_dept_codg;
                        list.acord_dept_name = item.acord_dept_name;
                        list.orders_dr_code = item.orders_dr_code;
                        list.orders_dr_name = item.orders_dr_name;
                        // Empty or null trace counts default to the string "0", so callers always
                        // get a value. For example, "" becomes "0" and "3" stays "3".
                        list.minpacunt_drug_trac_cnt = string.IsNullOrEmpty(item.minpacunt_drug_trac_cnt) ? "0" : item.minpacunt_drug_trac_cnt;
                        // Same defaulting as the line above: an empty or null count becomes "0".
                        list.mcs_trac_cnt = string.IsNullOrEmpty(item.mcs_trac_cnt) ? "0" : item.mcs_trac_cnt;
                        output.list.Add(list);
                    }
                    output.Message = responselt.ErrorMsg;
                    output.Result = responselt.ResultCode;
                }
                else
                {
                    output.Message = responselt.ErrorMsg;
                    output.Result = responselt.ResultCode;
                }
            }
            catch (TimeoutException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$Exception：his超时！ ", e);
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (EndpointNotFoundException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$Exception：his连接配置错误！ ", e);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$Exception：his接口异常！ ", e);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$查询处方费用明细 返回参数 ：" + output);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$查询处方费用明细 end");
            return output;
        }
        
        /// <summary>
        /// Uses the same request as QueryToPayDetail but sends TransCode 4013 and parses the reply
        /// with hisQueryToPayDetailSIOut. It fills the same output type with a different set of
        /// properties.
        /// </summary>
        public BaseList<QueryToPayRecipeDetailInfoOut> QueryToPayDetailSI(QueryToPayRecipeDetailInfoIn input)
        {
            string functionId = "4013";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$查询就诊记录对应的明细记录（医保） start");
            BaseList<QueryToPayRecipeDetailInfoOut> output = new BaseList<QueryToPayRecipeDetailInfoOut>();
            string result = "";
            try
            {
                // The field mapping matches QueryToPayDetail, so one QueryToPayRecipeDetailInfoIn
                // can drive either query.
                var hisin = new hisQueryToPayDetailIn.Request { TransCode = functionId, RecipeDate = input.RecipeTime, RecipeSEQ = input.RecipeNO, UserID = input.TerminalCode };
                result = hisin.beanToXml();
                RaiseEvent(result, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + functionId);
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$输入：" + result);
                    // This is a separate _hisServiceFake method, not QueryToPayDetail, even though
                    // the request XML has the same shape.
                    result = _hisServiceFake.QueryToPayDetailSI(result);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$输出：" + result);
                }
                else
                {
                    result = HisResultXml(result, input.TerminalCode, functionId);
                }
                RaiseEvent(result, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + functionId);
                var responselt = new hisQueryToPayDetailSIOut.Response();
                responselt.xmlToBean(result);
                // On success this variant fills DeptCode, DoctCode, OperName, Use and Days. The
                // bilg_*, acord_*, orders_* and trace-count properties set by QueryToPayDetail are
                // left unset.
                if (resultstring0 == responselt.ResultCode)
                {
                    foreach (var item in responselt.List)
                    {
                        var list = new QueryToPayRecipeDetailInfoOut();
                        list.RecipeNO = item.RecipeSEQ;
                        list.ItemNo = item.Num;
                        list.FeeCode = item.Code;
                        list.FeeName = item.Name;
                        list.ItemUnit = item.Unit;
                        list.ItemSpecification = item.Spec;
                        list.ItemPrice = item.Price;
                        list.ItemNumber = item.Quantity;
                        list.Amount = item.Cost;
                        list.DeptCode = item.deptCode;
                        list.DeptName = item.deptName;
                        list.DoctCode = item.doctCode;
                        list.DoctName = item.doctName;
                        list.OperName = item.operName;
                        // CenterItemCode comes from CenterId here, whereas QueryToPayDetail fills
                        // it from InsurCode.
                        list.CenterItemCode = item.CenterId;
                        list.Use = item.Use;
                        // Use and Days are copied as given. Unlike the trace counts in
                        // QueryToPayDetail, empty values get no default.
                        list.Days = item.Days;
                        output.list.Add(list);
                    }
                    output.Message = responselt.ErrorMsg;
                    output.Result = responselt.ResultCode;
                }
                else
                {
                    output.Message = responselt.ErrorMsg;
                    output.Result = responselt.ResultCode;
                }
            }
            catch (TimeoutException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$Exception：his超时！ ", e);
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (EndpointNotFoundException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$Exception：his连接配置错误！ ", e);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$Exception：his接口异常！ ", e);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }
            // The log labels for 4013 describe a medical-insurance visit-detail query. They differ
            // from the 4003 labels even though the request is the same.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$查询就诊记录对应的明细记录（医保） 返回参数 ：" + output);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[functionId] + "$查询就诊记录对应的明细记录（医保） end");
            return output;
        }
    }
}
